/*
 * Shows one icon cell for either a hero or an equipment item, filling the icon and frame sprites
 * from the matching data. The hero form also shows the main-hero marker and marks whether any
 * owned hero shares the shown hero's pro id. The equipment form keeps the parallel equipment lists
 * it is given. On click it opens the equipment manager popup on the entry that matches this cell.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class HeroIconCell : HotFixBridge
{
    public UISprite mainSprite;
    public UISprite mainFrame;
    public GameObject haveLabObj;
    public GameObject mainHeroObj;
    public HeroData HeroData { get { return mHeroData; } }//上阵图标需要的data

    private EquipPro mEquipPro;
    private EquipData mEquipData;
    private HeroData mHeroData;
    private List<EquipData> mEquipDataList = new List<EquipData>();     // 装备列表(供一键装备使用)
    private List<EquipPro> mEquipProList = new List<EquipPro>();         // 装备属性列表(供一键装备使用)
    private int _currentSelect = 0;                                  // 当前点击装备的索引
    public void Init(HeroData tHeroData)
    {
        // Stored before the UseLua check, so the HeroData property returns this hero even when
        // UseLua handles the call and the rest is skipped.
        mHeroData = tHeroData;
        if (UseLua<HeroData>("Init", mHeroData)) return;

        KitBagAtlasManager.SetSprite(mainSprite, mHeroData.GetIcon);
        KitBagAtlasManager.SetSprite(mainFrame, mHeroData.GetColorIcon());
        haveLabObj.SetActive(false);
        mainHeroObj.SetActive(false);
        if (mHeroData.mHeroPro.tIfMainHero)
        {
            mainHeroObj.SetActive(true);
        }

        //判断是否是未上阵(拥有武将）
        foreach (var info in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
        {
            // The owned marker shows when any entry in the owned-hero map has the same pro id, so
            // another hero instance of the same kind also counts; the break stops at the first
            // match.
            if (mHeroData.mHeroProId == info.mHeroProId)
            {
                haveLabObj.gameObject.SetActive(true);
                break;
            }
        }
    }

    public void Init(EquipData mEquipData, List<EquipData> mEquipDataList, List<EquipPro> mEquipProList)
    {
        // Returns before any field is set, so when UseLua handles the call this cell keeps its
        // previous equipment data and click handler.
        if (UseLua<EquipData, List<EquipData>>("Init", mEquipData, mEquipDataList)) return;
        this.mEquipData = mEquipData;
        this.mEquipDataList = mEquipDataList;
        this.mEquipProList = mEquipProList;
        haveLabObj.SetActive(false);
        mainHeroObj.SetActive(false);
        // Looks up the equipment's static entry by its pro id; this same object is searched for in
        // mEquipProList on click.
        mEquipPro = DownLoadDataManager.Instance.equipProList[mEquipData.tEquipProID];
        KitBagAtlasManager.SetSprite(mainSprite, mEquipPro.tIcon);
        KitBagAtlasManager.SetSprite(mainFrame, mEquipPro.tColor);
        UIEventListener.Get(this.gameObject).onClick = OnEquipClick;
    }

    private void OnEquipClick(GameObject sender)
    {
        System.Action<UnityEngine.GameObject> functionHandler = (GameObject obj) =>
        {
            // The index is found at click time by locating this cell's entry in the pro list, then
            // used to pick from the data list, so both lists must hold matching items at the same
            // positions.
            _currentSelect = mEquipProList.IndexOf(mEquipPro);
            var script = obj.GetComponent<EquipManager>();
            script.Type = 4;
            script.changeEquipDataList = mEquipDataList;
            script.Init(mEquipDataList[_currentSelect], null);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipManagerPanel, functionHandler);
    }
}
