/*
 * Shows one row of the synthesis list for a bag item and passes the row's three clicks on to
 * callbacks given by the list owner. Init must run first. It stores the item and its config row,
 * hides or empties every widget, then switches on the item type to fill the count and cost labels
 * and to pick which button is shown: combine or get-path. The click handlers only pass the stored
 * item on, so the owner decides what each click does. Each method first offers the call to a Lua
 * override and skips its C# body when UseLua returns true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SynthItem : HotFixBridge
{
    #region 面板控件
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel numLab;
    public UILabel consumeCoinLab;
    public GameObject synthBtn;
    public GameObject getPathBtn;
    public GameObject btnEffect;

    #endregion

    #region 数据变量
    /// <summary>
    /// Set only by Init. itemPro is the config row looked up by itemdata.tItemProID, and it drives
    /// the icon, the name and the type switch.
    /// </summary>
    ItemData itemdata;
    ItemPro itemPro;
    /// <summary>
    /// Supplied by the owner on each Init. A null callback makes its click do nothing.
    /// </summary>
    Action<ItemData> SelectItem;
    Action<ItemData> GetPath;
    Action<ItemData> SynthFunc;
    #endregion


    #region 界面初始化
    public void Init(ItemData itemdata, Action<ItemData> SelectItem, Action<ItemData> GetPath, Action<ItemData> SynthFunc)
    {
		// When the Lua side handles Init, none of the fields below are assigned, so the click
		// handlers would forward a null item if they ran in C#.
		if (this.UseLua("Init", itemdata, SelectItem, GetPath, SynthFunc))
		{
			return;
		}

        GlobalColorTool.InitToWhileColor(new UILabel[] { nameLab, numLab, consumeCoinLab });
        this.itemdata = itemdata;
        this.SelectItem = SelectItem;
        this.GetPath = GetPath;
        this.SynthFunc = SynthFunc;
        // Throws KeyNotFoundException if the item's pro id has no config row, before any label is
        // filled.
        this.itemPro = DownLoadDataManager.Instance.itemProList[this.itemdata.tItemProID];
        KitBagAtlasManager.SetSprite(this.iconSprite, itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(this.iconBoundSprite, itemPro.tItemColor);
        nameLab.text = "[744C1C]" + itemPro.GetName();
        // Every conditional widget is reset here because rows are reused across rebuilds. Without
        // this, a row that last showed a combinable item would keep its combine button and effect.
        consumeCoinLab.text = string.Empty;
        getPathBtn.SetActive(false);
        synthBtn.SetActive(false);
        btnEffect.SetActive(false);
        // Plain assignment, not +=, so calling Init again on a reused row does not stack handlers.
        UIEventListener.Get(this.gameObject).onClick = OnSelectItem;
        UIEventListener.Get(getPathBtn).onClick = OnGetPath;
        UIEventListener.Get(synthBtn).onClick = OnSynthFunc;

        #region 根据道具类型进行初始化处理
        // Declared once outside the switch because several case branches share these locals.
        List<RewardGoodPro> rewardGoodList = null;
        HeroDebrisCombinePro heroPro;
        bool tbHasHero;
        EquipChipCombinePro equipPro;
        ObjectTypeEnum objType;
        switch ((ItemType)itemPro.tItemType)
        {
            case ItemType.ITEM_HERO_DEBRIS:
                heroPro = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[itemPro.tItemTypeValue];
                tbHasHero = false;
                // Linear scan of owned heroes, looking for one built from the hero this debris
                // combines into. It stops at the first match.
                foreach (var dic in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap)
                {
                    if (dic.Value.mHeroProId == heroPro.tHeroProId)
                    {
                        tbHasHero = true;
                        break;
                    }
                }
                // Not owned: the row offers combine when the count is enough, otherwise get-path.
                // For example, 12 pieces with tNeedNum 30 shows "12/30" with the count in the
                // shortfall color tag and the get-path button, while 30 or more shows the combine
                // button.
                if (!tbHasHero)
                {
                    if (this.itemdata.tNum < heroPro.tNeedNum)
                    {
                        getPathBtn.SetActive(true);
                        numLab.text = "[D4380E]" + this.itemdata.tNum.ToString() + "/[744C1C]" + heroPro.tNeedNum;
                    }
                    else
                    {
                        synthBtn.SetActive(true);
                        numLab.text = "[744C1C]" + this.itemdata.tNum.ToString() + "/" + heroPro.tNeedNum;
                    }
                    // Only the first consume entry is shown, and only when its object type is a
                    // user attribute. Other types leave the cost label empty.
                    rewardGoodList = DownLoadDataManager.Instance.GetConsume(heroPro.tConsumeIndex);
                    if (rewardGoodList.Count > 0)
                    {
                        objType = rewardGoodList[0].mCard.GetObjectType();
                        switch (objType)
                        {
                            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                                consumeCoinLab.text = "[744C1C]" + rewardGoodList[0].mCard.GetName() + ":[744C1C]" + rewardGoodList[0].mRewardNum;
                                break;
                        }
                    }

                    // The highlight effect depends on the item's own CanSynthHero check, not on
                    // the count comparison above.
                    if (this.itemdata.CanSynthHero())
                        btnEffect.SetActive(true);
                }
                else
                {
                    // The hero is already owned, so this branch always shows get-path and never
                    // shows the combine button or the effect, whatever the count.
                    getPathBtn.SetActive(true);
                    if (this.itemdata.tNum < heroPro.tNeedNum)
                    {
                        numLab.text = "[D4380E]" + this.itemdata.tNum.ToString() + "/[744C1C]" + heroPro.tNeedNum;
                    }
                    else
                    {
                        numLab.text = "[744C1C]" + this.itemdata.tNum.ToString() + "/" + heroPro.tNeedNum;
                    }
                    // Adds a second line with the "already owned" text to the count label built
                    // just above.
                    numLab.text = numLab.text + "[744C1C]\n" + LabelDescManager.GetStr("SynthItem_Have");
                    rewardGoodList = DownLoadDataManager.Instance.GetConsume(heroPro.tConsumeIndex);
                    if (rewardGoodList.Count > 0)
                    {
                        objType = rewardGoodList[0].mCard.GetObjectType();
                        switch (objType)
                        {
                            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                                consumeCoinLab.text = "[744C1C]" + rewardGoodList[0].mCard.GetName() + ":[744C1C]" + rewardGoodList[0].mRewardNum;
                                break;
                        }
                    }
                }
                break;
            case ItemType.ITEM_EQUIP_CHIP:
                // Same count rule as the unowned hero case, read from the equip chip combine
                // table. The combine button shows at or above tNeedNum, and get-path shows below
                // it.
                equipPro = DownLoadDataManager.Instance.mEquipChipCombineProDic[itemPro.tItemTypeValue];
                if (this.itemdata.tNum < equipPro.tNeedNum)
                {
                    getPathBtn.SetActive(true);
                    numLab.text = "[D4380E]" + this.itemdata.tNum.ToString() + "/[744C1C]" + equipPro.tNeedNum;
                }
                else
                {
                    synthBtn.SetActive(true);
                    numLab.text = "[744C1C]" + this.itemdata.tNum.ToString() + "/" + equipPro.tNeedNum;
                }
                rewardGoodList = DownLoadDataManager.Instance.GetConsume(equipPro.tConsumeId);
                if (rewardGoodList.Count > 0)
                {
                    objType = rewardGoodList[0].mCard.GetObjectType();
                    switch (objType)
                    {
                        case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                            consumeCoinLab.text = "[744C1C]" + rewardGoodList[0].mCard.GetName() + ":[744C1C]" + rewardGoodList[0].mRewardNum;
                            break;
                    }
                }
                if (this.itemdata.CanSynthEquip())
                    btnEffect.SetActive(true);
                break;
            case ItemType.ITEM_TYPE_GEM:
                // Gems show only the count, with no requirement or cost, and always get the
                // combine button. Whether an upgrade exists is checked later by the owner's
                // combine callback.
                numLab.text = "[744C1C]" + this.itemdata.tNum.ToString();
                consumeCoinLab.text = string.Empty;
                synthBtn.SetActive(true);
                if (this.itemdata.CanSynthGem())
                    btnEffect.SetActive(true);
                break;
        }
        #endregion
    }
    #endregion

    void OnSelectItem(GameObject sender)
    {
		if (this.UseLua("OnSelectItem", sender))
		{
			return;
		}

        if (SelectItem != null)
            SelectItem(itemdata);
    }
    void OnGetPath(GameObject sender)
    {
		if (this.UseLua("OnGetPath", sender))
		{
			return;
		}

        if (GetPath != null)
            GetPath(itemdata);
    }
    void OnSynthFunc(GameObject sender)
    {
		if (this.UseLua("OnSynthFunc", sender))
		{
			return;
		}

        // The combine callback runs only when the combine function check passes. If SynthFunc is
        // null, the check is not made at all.
        if (SynthFunc != null)
            if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, true))
                SynthFunc(itemdata);
    }
}
