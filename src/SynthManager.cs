/*
 * Drives the synthesis tab. Three type tabs (hero debris, equip chip, gem) each rebuild a grid of
 * SynthItem rows from the bag, and each tab gets a red point when any bag item of that type can be
 * combined. Init is the single rebuild path: tab clicks and combine replies from the server both
 * call it again with the current type. Row clicks come back through SelectItem, GetPath and
 * SynthFunc, which open preview panels, a get-path panel, or send combine requests. While enabled,
 * the component listens for packets. After a hero or equip combine reply, it compares the current
 * heroes or equips with the id snapshot taken at the last Init to find and show the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SynthManager : HotFixBridge
{
    public GameObject heroChipBtn;
    public GameObject gemBtn;
    public GameObject equipChipBtn;

    public GameObject redPointOfHeroChip;
    public GameObject redPointOfGem;
    public GameObject redPointOfEquipChip;

    public GameObject prefab;
    public UIScrollView scrollView;
    public UIGrid grid;
    ItemType itemType;

    /// <summary>
    /// Snapshots of owned hero ids and bag equip ids. Each is refreshed only when Init runs with
    /// its own type, and OnReceive diffs against it to spot what a combine just produced.
    /// </summary>
    List<int> recordHeroIdList;
    List<int> recordEquipIdList;
    # region 界面初始化
    public void Init(ItemType itemType)
    {
		if (this.UseLua("Init", itemType))
		{
			return;
		}

        // Assigned on every Init, and assignment replaces the earlier handler, so repeated
        // rebuilds never register a tab twice.
        UIEventListener.Get(heroChipBtn).onClick = OnTabClick;
        UIEventListener.Get(equipChipBtn).onClick = OnTabClick;
        UIEventListener.Get(gemBtn).onClick = OnTabClick;
        # region 各式红点

        // Cleared first and then set by the scan, so a red point turns off once its last
        // combinable item is used up.
        redPointOfHeroChip.SetActive(false);
        redPointOfEquipChip.SetActive(false);
        redPointOfGem.SetActive(false);

        // Scans the whole bag with no early exit, because each type has its own red point.
        foreach (var itemdata in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
        {
            var itemPro = DownLoadDataManager.Instance.itemProList[itemdata.Value.tItemProID];
            switch ((ItemType)itemPro.tItemType)
            {
                case ItemType.ITEM_HERO_DEBRIS:
                    if (itemdata.Value.CanSynthHero())
                    {
                        redPointOfHeroChip.SetActive(true);
                    }
                    break;
                case ItemType.ITEM_TYPE_GEM:
                    if (itemdata.Value.CanSynthGem())
                    {
                        redPointOfGem.SetActive(true);
                    }
                    break;
                case ItemType.ITEM_EQUIP_CHIP:
                    if (itemdata.Value.CanSynthEquip())
                    {
                        redPointOfEquipChip.SetActive(true);
                    }
                    break;

            }
        }
        #endregion

        // Resets the scroll position before the grid is refilled, so a new list starts at its top
        // rather than at the old offset.
        scrollView.ResetPosition();
        var itemProDic = DownLoadDataManager.Instance.itemProList;
 
        switch (itemType)
        {
            case ItemType.ITEM_HERO_DEBRIS:
                heroChipBtn.GetComponent<UIToggle>().Set(true);
                // Taken before any combine is sent, so a hero added later by HERO_DEBRIS_COMBINE
                // is absent from this list and can be found by OnReceive.
                recordHeroIdList = new List<int>(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Keys);
                break;
            case ItemType.ITEM_EQUIP_CHIP:
                equipChipBtn.GetComponent<UIToggle>().Set(true);
                recordEquipIdList = new List<int>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Keys);
                break;
            case ItemType.ITEM_TYPE_GEM:
                gemBtn.GetComponent<UIToggle>().Set(true);
                break;
        }

		// Must be set before the filter below, because the FindAll lambda reads this.itemType when
		// it runs.
		this.itemType = itemType;
        var itemList = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values);
        // Keeps only bag items whose config type equals the current tab. Any item whose pro id has
        // no config row throws here.
        itemList = itemList.FindAll(o => itemProDic[o.tItemProID].tItemType == (int)this.itemType);
        switch (this.itemType)
        {
            case ItemType.ITEM_TYPE_GEM:
            case ItemType.ITEM_HERO_DEBRIS:
                // Descending by count. For example, counts 3, 10 and 5 become 10, 5, 3.
                itemList.Sort((o, oo) => -o.tNum.CompareTo(oo.tNum));
                break;
            case ItemType.ITEM_EQUIP_CHIP:
				itemList.Sort((o, oo) =>
				{
					var num = o.tNum.CompareTo(oo.tNum);
					var lv = DownLoadDataManager.Instance.equipProList[DownLoadDataManager.Instance.itemProList[o.tItemProID].tItemTypeValue].Lv
						.CompareTo(DownLoadDataManager.Instance.equipProList[DownLoadDataManager.Instance.itemProList[oo.tItemProID].tItemTypeValue].Lv);
					// Level outweighs count. When levels differ, lv is ±1, so num + lv * 2 falls
					// in 1..3 or -3..-1 and its sign follows the level. When levels match, the
					// sign follows the count. After negation the order is highest level first,
					// then the larger count. For example, lv 5 with 2 pieces comes before lv 4
					// with 9 pieces.
					return -(num + lv * 2);
				});
                break;
        }
        // Prepares the grid for this many rows from the prefab. The loop below assumes child i
        // exists for every list index.
        GlobalCommonFunc.InitGridFunc(itemList.Count, grid, prefab);
        for (var i = 0; i < itemList.Count; i++)
        {
            grid.transform.GetChild(i).GetComponent<SynthItem>().Init(itemList[i], SelectItem, GetPath, SynthFunc);
        }
    }
    #endregion


    void OnTabClick(GameObject sender)
    {
		if (this.UseLua("OnTabClick", sender))
		{
			return;
		}

        // Each tab does a full rebuild through Init, which also updates the red points and toggles
        // that tab.
        if (sender == heroChipBtn)
            Init(ItemType.ITEM_HERO_DEBRIS);

        if (sender == equipChipBtn)
            Init(ItemType.ITEM_EQUIP_CHIP);

        if (sender == gemBtn)
            Init(ItemType.ITEM_TYPE_GEM);
    }
    #region 根据ItemData类型切换处理方式
    /// <summary>
    /// Opens a preview of what the item combines into. The preview uses a hero model built at the
    /// initial level, color and star configs, or a fresh equip, so the result is shown without any
    /// owned data. Item types other than the three cases do nothing.
    /// </summary>
    void SelectItem(ItemData itemdata)
    {
		if (this.UseLua("SelectItem", itemdata))
		{
			return;
		}

        var itemPro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        HeroData herodata = null;
        HeroPro heroPro = null;
        Action<GameObject> action = null;
        switch ((ItemType)itemPro.tItemType)
        {
            case ItemType.ITEM_HERO_DEBRIS_MAIN:
                // Uses the hero flagged as the main hero. If none has that flag, Find returns null
                // and the next line throws.
                var pHeroData = new List<HeroData>(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values).Find(o => o.mIsMainHero == BoolEnum.BOOL_TRUE);
                heroPro = DownLoadDataManager.Instance.heroDic[pHeroData.mHeroProId];
                herodata = GlobalCalculateTool.HeroModule(heroPro, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv);
                action = (obj) =>
                {
                    var compent = obj.GetComponent<HeroMainManager>();
                    compent.Init(herodata, 2, null);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, action);
                UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
                break;
            case ItemType.ITEM_HERO_DEBRIS:
                heroPro = DownLoadDataManager.Instance.heroDic[itemPro.tItemTypeValue];
                herodata = GlobalCalculateTool.HeroModule(heroPro, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv);
                action = (obj) =>
                {
                    var compent = obj.GetComponent<HeroMainManager>();
                    compent.Init(herodata, 2, null);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, action);
                UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
                break;
            case ItemType.ITEM_EQUIP_CHIP:
                var equipPro = DownLoadDataManager.Instance.equipProList[DownLoadDataManager.Instance.mEquipChipCombineProDic[itemPro.tItemTypeValue].tEquipProID];
                // Built only for display in the equip panel, which is opened with Type 3.
                var equipdata = new EquipData(equipPro, 0, -1, -1);
                action = (obj) =>
                {
                    var compent = obj.GetComponent<EquipManager>();
                    compent.Type = 3;
                    compent.Init(equipdata, null);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipManagerPanel, action);
                UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
                break;

        }
    }
    #endregion
    #region 获取碎片途径
    void GetPath(ItemData itemdata)
    {
		if (this.UseLua("GetPath", itemdata))
		{
			return;
		}

        var itemPro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        // Only the item's config row is passed, so the get-path panel depends on the item type,
        // not on the stack.
        GetPathManager.Show(itemPro, false);
        UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
    }
    #endregion

    #region 各种合成方式
    void SynthFunc(ItemData itemdata)
    {
		if (this.UseLua("SynthFunc", itemdata))
		{
			return;
		}

        var itemPro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        switch ((ItemType)itemPro.tItemType)
        {
            // For the main-hero debris type, the request carries the main hero's id. Plain hero
            // debris below sends 0 in that place.
            case ItemType.ITEM_HERO_DEBRIS_MAIN:
                var pHeroData = new List<HeroData>(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values).Find(o => o.mIsMainHero == BoolEnum.BOOL_TRUE);
                Singleton<SendPacket>.Instance.HERO_DEBRIS_COMBINE(itemdata.tItemID, pHeroData.mHeroId);
                UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
                break;
            case ItemType.ITEM_HERO_DEBRIS:

                Singleton<SendPacket>.Instance.HERO_DEBRIS_COMBINE(itemdata.tItemID, 0);
                UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
                break;
            case ItemType.ITEM_EQUIP_CHIP:
                Singleton<SendPacket>.Instance.EQUIP_CHIP_COMBINE(itemdata.tItemID);
                UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
                break;
            case ItemType.ITEM_TYPE_GEM:
                var gemPro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
                // A gem can be combined only if its upgrade target exists in the item table.
                // Otherwise a max-level tip is shown and no panel opens.
                if (DownLoadDataManager.Instance.itemProList.ContainsKey(gemPro.tItemUpgradeID))
                {
                    ShowSynthGemPanel(itemdata);
                    UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
                }
                else
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SynthManager_IsMaxLvGem"));
                    UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
                }
                break;
        }
    }

    #region 宝石合成界面
    private void ShowSynthGemPanel(ItemData itemdata)
    {
		if (this.UseLua("ShowSynthGemPanel", itemdata))
		{
			return;
		}

        SynthGemManager.Show(DownLoadDataManager.Instance.itemProList[itemdata.tItemProID], true);
    }
    #endregion
    #endregion

    protected override void OnEnable()
    {
		if (this.UseLua("OnEnable"))
		{
			base.OnEnable();
			return;
		}

        // Packet handling is tied to the enabled state, so a hidden tab stops rebuilding.
        // OnDisable removes the same handler, which keeps subscriptions balanced across repeated
        // enable cycles.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
		if (this.UseLua("OnDisable"))
		{
			base.OnDisable();
			return;
		}

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    # region 接收合成协议
    void OnReceive(Opcodes opCode)
    {
		if (this.UseLua("OnReceive", opCode))
		{
			return;
		}

        switch (opCode)
        {
            case Opcodes.HERO_DEBRIS_COMBINE:
                // Finds the first owned hero id missing from the snapshot and shows that hero as
                // the combine result, at most one per reply. If the snapshot was never taken
                // because the hero tab was not opened, Contains is called on null.
                foreach (var dic in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap)
                {
                    if (!recordHeroIdList.Contains(dic.Key))
                    {
                        Action<GameObject> action2 = (obj) =>
                        {
                            obj.GetComponent<SetModelPanelMsg>().Init(dic.Value.mHeroPro, false, null);
                        };
                        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GetHeroModelPanel, action2);
                        break;
                    }
                }
                // Rebuilds with the current tab. When that tab is hero debris, this also takes a
                // new snapshot, so the same hero is not shown again on the next reply.
                Init(itemType);
                break;
            case Opcodes.EQUIP_CHIP_COMBINE:
                foreach (var dic in Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData)
                {
                    // Same diff for equips: the first bag equip id missing from the snapshot is
                    // shown as a one-item reward.
                    if (!recordEquipIdList.Contains(dic.Key))
                    {
                        var equipPro = DownLoadDataManager.Instance.equipProList[dic.Value.tEquipProID];
                        // Builds a one-item equip reward from the new equip's config id, so the
                        // reward panel can show it like any other reward.
                        var tmpRewardPro = new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_EQUIP, equipPro.GetProID(), 1, 0);
                        var tmpReward = DownLoadDataManager.Instance.CreateRewardPro(tmpRewardPro);
                        List<RewardGoodPro> reward = new List<RewardGoodPro> { tmpReward };
                        RewardPanelManager.Show(reward, false);
                        break;
                    }
                }
                Init(itemType);
                break;
           // These replies only change counts or the bag, so a rebuild with no result popup is
           // enough.
           case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
            case Opcodes.EQUIP_GEM_COMBINE:
                Init(itemType);
                break;
        }
    }
    #endregion
}
