/*
 * Shows one equipment piece in the smithy list and reports clicks to a callback. The two-argument
 * Init fills the labels and sprites from the equipment's config and suit, and resets the markers.
 * The three-argument Init then marks the row as worn, and so not selectable, or as already chosen
 * for decomposition. A click clears the new flag and passes the equipment to the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SmithyEquipItem : HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel suitLvLab;
    public UILabel lvLab;
    public UILabel attrLab;
    public UILabel wearHeroNameLab;
    public GameObject unableSelectObj;
    public GameObject selectObj;
    public GameObject newObj;
    
    public List<EquipData> decomposeEquipdataList;
    public EquipData equipdata;
    Action<EquipData> SelectEquip;

    public void Init(EquipData item, Action<EquipData> SelectEquip, List<EquipData> list)
    {
        if (this.UseLua("Init", item, SelectEquip, list))
        {
            return;
        }
        // The marker states are set after the two-argument Init runs, because that Init turns both
        // markers off.
        decomposeEquipdataList = list;
        Init(item, SelectEquip);
        // Worn equipment shows the blocked marker and is never marked as selected, even if it is
        // in the list.
        if (equipdata.tEuqipWearHeroID != 0)
        {
            unableSelectObj.SetActive(true);
        }
        else if (decomposeEquipdataList != null && decomposeEquipdataList.Contains(equipdata))
        {
            selectObj.SetActive(true);
        }
    }

    public void Init(EquipData equipdata, Action<EquipData> SelectEquip)
    {
        if (this.UseLua("Init", equipdata, SelectEquip))
        {
            return;
        }
        this.equipdata = equipdata;
        this.SelectEquip = SelectEquip;
        UIEventListener.Get(this.gameObject).onClick = SelectEquipFunc;
        EquipPro nowEquipPro = DownLoadDataManager.Instance.equipProList[this.equipdata.tEquipProID];
        KitBagAtlasManager.SetSprite(iconSprite, nowEquipPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, nowEquipPro.tColor);
        nameLab.text = nowEquipPro.GetName();
        // The level shown is the suit's level, and the strengthen level comes from the equipment
        // itself.
        EquipSuitPro nowEquipSuitPro = DownLoadDataManager.Instance.equipSuitProList[nowEquipPro.tSuit];
        lvLab.text = string.Format(LabelDescManager.GetStr("SmithyEquipItem_FormatLv"), nowEquipSuitPro.tLv);
        suitLvLab.text = LabelDescManager.GetStr("SmithyEquipItem_SthengthenLv") + ":" + this.equipdata.tEquipInteLv;
        attrLab.text = nowEquipPro.MainAttrNam + ":" + GlobalCalculateTool.GetEquipAttrValue(this.equipdata);

        // A wear hero id of 0 means the piece is not worn, so no hero name is shown. Any other id
        // must be a key in the hero map.
        if (this.equipdata.tEuqipWearHeroID == 0)
        {
            wearHeroNameLab.gameObject.SetActive(false);
        }
        else
        {
            HeroData wearHeroData = UserDataManager.Instance.mHeroDataManager.mHeroMap[this.equipdata.tEuqipWearHeroID];
            wearHeroNameLab.gameObject.SetActive(true);
            wearHeroNameLab.text = DownLoadDataManager.Instance.heroDic[wearHeroData.mHeroProId].GetName();
        }
        newObj.SetActive(false);
        // The new marker shows only when the equipment's id is in the bag's list of new equipment.
        if (UserDataManager.Instance.mBagDataManager.newEquipIdList.Contains(this.equipdata.tEquipID))
        {
            newObj.SetActive(true);
        }
        unableSelectObj.SetActive(false);
        selectObj.SetActive(false);
    }

    private void SelectEquipFunc(GameObject sender)
    {
        if (this.UseLua("SelectEquipFunc", sender))
        {
            return;
        }
        // Nothing happens until the two-argument Init has set both the callback and the equipment.
        if (SelectEquip != null && equipdata != null)
        {
            //如果是新装备，那么标记为完新装备
            if (equipdata.IsNewEquip)
            {
                equipdata.ChangeToOldEquip();
                newObj.SetActive(false);
            }
            SelectEquip(equipdata);
        }
    }
}
