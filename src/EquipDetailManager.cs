/*
 * Fills an equipment detail view from one equipment instance. Name, grade, main attribute value,
 * enhancement level and suit name come from the instance and its config, followed by the grade
 * stars and four gem sockets. Init must run before UpdateStar and RefreshGems, because both read
 * the equipdata and equipPro it stores. Each method first offers itself to UseLua and returns when
 * that reports it handled the call.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 装备详情
/// </summary>
public class EquipDetailManager : HotFixBridge
{
    #region 组件及变量
    public UISprite iconSprite;              //图标
    public UISprite iconBoundSprite;              //边框
    public UILabel nameLab;                  //名称
    public UILabel gradeLab;                 //等阶
    public UILabel attackLab;                //攻击
    public UILabel sthengthenLab;                //强化等级
    public UILabel lvLab;
    public UILabel suitLab;             //套装名称
    public UIGrid starGrid;              //星星
    public UISprite[] starSprites;        //星星
    public UISprite[] gemSprites;                     //宝石
    public UISprite[] gemSpriteBgs;                     //宝石
    public UILabel[] gemLabs;                        //宝石描述属性
    public UILabel[] gemLvLabs;               //宝石等级
    public GameObject[] gemLockObjs;                 //宝石解锁
    private EquipData equipdata;            //装备
    private EquipPro equipPro;              //装备表
    private int[] tGemTypeArray;
    #endregion
    public void Init(EquipData equipdata)
    {
        if (UseLua("Init", equipdata))
            return;

        this.equipdata = equipdata;
        equipPro = DownLoadDataManager.Instance.equipProList[this.equipdata.tEquipProID];

        KitBagAtlasManager.SetSprite(iconSprite, equipPro.GetIcon());
        // The frame is set from the config's tColor rather than from a bound icon.
        KitBagAtlasManager.SetSprite(iconBoundSprite, equipPro.tColor);

        nameLab.text = equipPro.GetName();
        gradeLab.text = LabelDescManager.GetStr("EquipDetail_Grade") + ":" + equipdata.tEquipGradeLv;
        // The main attribute name is paired with the value GlobalCalculateTool computes for this
        // instance.
        attackLab.text = equipPro.MainAttrNam + ":" + GlobalCalculateTool.GetEquipAttrValue(this.equipdata, -1);
        sthengthenLab.text = LabelDescManager.GetStr("EquipDetail_SthengthenLv") + ":" + equipdata.tEquipInteLv;
        // lvLab and sthengthenLab both show tEquipInteLv; this label shows it as a bare number.
        lvLab.text = equipdata.tEquipInteLv.ToString();
        suitLab.text = equipPro.SuitComPro.tSuitName;
        UpdateStar();

        RefreshGems();
    }

    /// <summary>
    /// 星星刷新
    /// </summary>
    private void UpdateStar()
    {
        if (UseLua("UpdateStar"))
            return;

        // Grade level minus one is split into Sun, Moon and Star counts. All stars are reactivated
        // first, because a previous Init may have hidden some, and then the counts fill
        // consecutive ranges and the rest are hidden. The counts' sum must not exceed
        // starSprites.Length.
        Dictionary<string, int> starNumDic = GlobalCalculateTool.GetSumMoonStarByStar((int)equipdata.tEquipGradeLv - 1);
        for (int i = 0; i < starSprites.Length; i++)
        {
            starSprites[i].gameObject.SetActive(true);
        }
        for (int i = 0; i < starNumDic["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }

        for (int i = starNumDic["Sun"]; i < starNumDic["Sun"] + starNumDic["Moon"]; i++)
        {
            starSprites[i].spriteName = "xx-xh";
        }
        for (int i = starNumDic["Sun"] + starNumDic["Moon"]; i < starNumDic["Sun"] + starNumDic["Moon"] + starNumDic["Star"]; i++)
        {
            starSprites[i].spriteName = "xx-xy";
        }
        for (int i = starNumDic["Sun"] + starNumDic["Moon"] + starNumDic["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].gameObject.SetActive(false);
        }

        // Flags the grid to lay out again on its next update instead of repositioning at once,
        // which closes up the hidden stars.
        starGrid.repositionNow = true;
    }

    private void RefreshGems()
    {
        if (UseLua("RefreshGems"))
            return;

        var gemTypeCfgDic = DownLoadDataManager.Instance.equipGemTypeProList;
        
        // Walks socket positions 1 to 4; index = (int)pos - 1 maps them onto the four parallel
        // widget arrays, so the enum values must run consecutively to keep index at 0 to 3.
        for (EquipGemPosEnum pos = EquipGemPosEnum.EQUIP_GEM_POS_1; pos <= EquipGemPosEnum.EQUIP_GEM_POS_4; pos++)
        {
            int index = (int)pos - 1;
            // A locked socket is blanked and shows its lock; an unlocked one hides the lock and
            // shows either its gem or blanks.
            if (equipdata.IsUnlockGemByPart(index))
            {
                bool hasGem = false;
                if (equipdata.EquipPosGemMap.ContainsKey(pos))
                {
                    // 有镶嵌宝石
                    ItemPro gemItemPro = ItemPro.GetItemProById(equipdata.EquipPosGemMap[pos].iGemItemID);
                    KitBagAtlasManager.SetSprite(gemSprites[index], gemItemPro.GetIcon());
                    KitBagAtlasManager.SetSprite(gemSpriteBgs[index], gemItemPro.GetBoundIcon());
                    hasGem = true;

                    // The gem item's tItemTypeValue selects its attribute config, which supplies
                    // the value and the gem level.
                    EquipGemAttrPro gemAttrCfg = DownLoadDataManager.Instance.equipGemAttrProList[gemItemPro.tItemTypeValue];
                    EquipGemTypePro gemTypeCfg = DownLoadDataManager.Instance.equipGemTypeProList[gemAttrCfg.tGemType];
                    int gemValue = gemAttrCfg.tGemAttrValue;
                    int gemValue2 = gemAttrCfg.tGemAttr;
                    string dValues = string.Empty;
                    // A positive tGemAttrValue is a percentage scaled by a million, so 25000 /
                    // 1000000 * 100 = 2.5 is shown as 2.50%; otherwise a positive flat tGemAttr is
                    // shown as is, and anything else shows 0.
                    if (gemValue > 0)
                    {
                        dValues = (gemValue / 1000000f * 100) .ToString("f2") + "%";
                    }
                    else if (gemValue2 > 0)
                    {
                        dValues = gemValue2.ToString();
                    }
                    else
                    {
                        dValues = "0";
                    }
                    // The description comes from the type stored on the socket's gem entry and is
                    // followed by +value.
                    gemLabs[index].text = string.Format("{0}{1}+{2}", string.Empty, gemTypeCfgDic[equipdata.EquipPosGemMap[pos].iGemType].tGemDesc, dValues);
                    gemLvLabs[index].text = string.Format(LabelDescManager.GetStr("EquipDetailManager_FormatLv"), gemAttrCfg.tGemLv);
                }
                // An unlocked socket without a gem is cleared so that a gem from equipment shown
                // earlier does not remain.
                if (!hasGem)
                {
                    gemLabs[index].text = string.Empty;
                    gemLvLabs[index].text = string.Empty;
                    gemSprites[index].spriteName = string.Empty;
                    gemSpriteBgs[index].spriteName = string.Empty;
                }
                gemLockObjs[index].SetActive(false);
            }
            else
            {
                gemLabs[index].text = string.Empty;
                gemLvLabs[index].text = string.Empty;
                gemSprites[index].spriteName = string.Empty;
                gemSpriteBgs[index].spriteName = string.Empty;
                gemLockObjs[index].SetActive(true);
            }
        }
    }
}
