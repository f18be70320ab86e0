/*
 * Shows one layer of a hero's star map. Init receives the layer index, a pair of map id and lit
 * positions (keys 1 to 12), the owning manager and the hero, loads the config rows for that map id
 * and routes clicks on the row to the manager's OnClickLayerPrefab. SetAttrGrid adds up the
 * bonuses from lit star souls, from the whole map when all 12 positions are lit and it is not the
 * hero's current map, and from active star lines, then writes one label per attribute.
 * ShowAttrInfo opens or closes the attribute panel with a tween.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HeroStarMapLayerItem : HotFixBridge {
    public UISprite backGroundSprite;
    public UISprite layerIconSprite;

    public UILabel layerNameLab;
    public UILabel addLab;

    public TweenScale attrTweenScale;

    public GameObject selectObj;

    public UIGrid attrGrid;
    public GameObject attrPrefab;

    public GameObject progressContainer;
    public GameObject[] progressObjs;

    public GameObject activeTipObj;
    public GameObject noActiveTipObj;

    /// <summary>
    /// Key is the star map id; the value's keys are the lit soul positions.
    /// </summary>
    KeyValuePair<int, Dictionary<int, int>> heroStarMap;
    HeroStarMapManager heroStarMapManager;
    int layerIndex;
    HeroData herodata;

    List<HeroStarMapPro> starMapList;

    /// <summary>
    /// Old finish handlers are cleared so only the latest callback runs, and a callback is attached
    /// only when opening.
    /// </summary>
    public void ShowAttrInfo(bool flag, EventDelegate.Callback action = null) {
        attrTweenScale.onFinished.Clear();
        if (flag) {
            selectObj.SetActive(true);
            attrTweenScale.onFinished.Add(new EventDelegate(action));
            attrTweenScale.PlayForward();
        } else {
            selectObj.SetActive(false);
            attrTweenScale.PlayReverse();
        }
    }

    public void Init(int tLayerIndex, KeyValuePair<int, Dictionary<int, int>> tHeroStarMap, HeroStarMapManager tHeroStarMapManager, HeroData tHerodata) {
        this.layerIndex = tLayerIndex;
        this.heroStarMap = tHeroStarMap;
        this.heroStarMapManager = tHeroStarMapManager;
        this.herodata = tHerodata;
        // The first config row supplies the layer's name, icon and text, so the list must not be
        // empty.
        this.starMapList = HeroStarMapPro.GetHeroStarMapProListById(tHeroStarMap.Key);
        var starMap = this.starMapList[0];
        this.layerNameLab.text = starMap.tStrLayerName;
        this.layerIconSprite.spriteName = starMap.tStrLayerIcon;
        this.addLab.text = starMap.tAddStr;

        // The handler reads layerIndex when clicked, so a later Init with a new index is honoured.
        UIEventListener.Get(this.gameObject).onClick = (o) => {
            tHeroStarMapManager.OnClickLayerPrefab(this.layerIndex);
        };
        SetAttrGrid();
    }

    void SetAttrGrid() {
        Dictionary<int, int> attrMap = new Dictionary<int, int>();
        Dictionary<int, int> attrFactorMap = new Dictionary<int, int>();

        //星魂
        var canActiveStarMap = true;
        int activeSoulNum = 0;
        // Walks soul positions 1 to 12: each lit one adds its values and factors and is counted,
        // and any unlit one blocks the whole-map bonus.
        for (int i = 0; i < 12; i++) {
            var ss = starMapList[0].GetStarSoulListByPosition(i + 1)[0];
            if (heroStarMap.Value.ContainsKey(i + 1)) {
                var soulAttrMap = GlobalCalculateTool.GetIAttrbuteValue(starMapList[0].GetStarSoulListByPosition(i + 1));
                GlobalCalculateTool.CombineAddAttrValue(attrMap, soulAttrMap);

                var soulAttrFactorMap = GlobalCalculateTool.GetIAttrbuteFactor(starMapList[0].GetStarSoulListByPosition(i + 1));
                GlobalCalculateTool.CombineAddAttrFactor(attrFactorMap, soulAttrFactorMap);
                activeSoulNum++;
            } else {
                canActiveStarMap = false;
            }
        }
        // Progress pips appear only for the hero's current map. Example: 5 lit souls turn pips 0
        // to 4 on and 5 to 11 off, so progressObjs needs at least 12 entries.
        if ((int)herodata.tStarMapId == heroStarMap.Key) {
            progressContainer.SetActive(true);
            //显示进度
            for (int i = 0; i < activeSoulNum; i++) {
                progressObjs[i].SetActive(true);
            }
            for (int i = activeSoulNum; i < 12; i++) {
                progressObjs[i].SetActive(false);
            }
        } else {
            progressContainer.SetActive(false);
        }


        //星图
        if (canActiveStarMap && (int)herodata.tStarMapId != heroStarMap.Key) {
            var mapAttrMap = GlobalCalculateTool.GetIAttrbuteValue(starMapList);
            GlobalCalculateTool.CombineAddAttrValue(attrMap, mapAttrMap);

            var mapAttrFactorMap = GlobalCalculateTool.GetIAttrbuteFactor(starMapList);
            GlobalCalculateTool.CombineAddAttrFactor(attrFactorMap, mapAttrFactorMap);


            backGroundSprite.spriteName = "anniu";
            TextureToGray.ChangeToNormal(layerIconSprite);
            activeTipObj.SetActive(true);
            noActiveTipObj.SetActive(false);
        } else {
            backGroundSprite.spriteName = "anniu1";
            TextureToGray.ChangeToGray(layerIconSprite);
            activeTipObj.SetActive(false);
            noActiveTipObj.SetActive(true);
        }

        //星图线
        for (int i = 0; i < 6; i++) {
            var starLineList = starMapList[0].GetStarLineListByPosition(i + 1);
            Dictionary<int, int> tmpAttrMap = new Dictionary<int, int>();
            Dictionary<int, int> tmpAttrFactorMap = new Dictionary<int, int>();
            var lineAttrMap = GlobalCalculateTool.GetIAttrbuteValue(starLineList);
            GlobalCalculateTool.CombineAddAttrValue(tmpAttrMap, lineAttrMap);

            var lineAttrFactorMap = GlobalCalculateTool.GetIAttrbuteFactor(starLineList);
            GlobalCalculateTool.CombineAddAttrFactor(tmpAttrFactorMap, lineAttrFactorMap);

            if (HeroStarMapPro.IsActiveStarLineAtPosition(heroStarMap.Value, i + 1)) {
                GlobalCalculateTool.CombineAddAttrValue(attrMap, lineAttrMap);
                GlobalCalculateTool.CombineAddAttrFactor(attrFactorMap, lineAttrFactorMap);

            }
        }
        // Grid child count matches the total entries; flat values fill the first children and
        // factors continue from the same index.
        GlobalCommonFunc.InitGridFunc(attrMap.Count + attrFactorMap.Count, attrGrid, attrPrefab);

        var tran = attrGrid.transform;
        int index = 0;
        foreach (var item in attrMap) {
            HeroAttributePro heroAttr = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel tmpLab = tran.GetChild(index).GetComponent<UILabel>();
            tmpLab.text = string.Format("{0}{1}{2}+{3}",string.Empty, heroAttr.tStrName, string.Empty, item.Value);
            index++;
        }
        foreach (var item in attrFactorMap) {
            HeroAttributePro heroAttr = DownLoadDataManager.Instance.mHeroAttributeProDic[item.Key];
            UILabel tmpLab = tran.GetChild(index).GetComponent<UILabel>();
            // Factors are shown as percentages with float division: 25000 * 100 / 1000000.0 = 2.5,
            // shown as "+2.5%".
            tmpLab.text = string.Format("{0}{1}{2}+{3}%", string.Empty, heroAttr.tStrName, string.Empty, item.Value * 100 / 1000000.0f);
            index++;
        }
    }
}
