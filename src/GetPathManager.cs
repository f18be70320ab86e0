/*
 * Displays a pop-up listing the ways to obtain a card (a user attribute, an item or equipment),
 * along with its icon, name, owned count, gold and equip-grade balances, and optional buy and
 * exchange entries. Show either creates the panel through PopViewManager and keeps the component
 * in the static instance, or reuses the existing instance; then Init fills every widget from the
 * card. ShowSpecialItem places the path grid according to which special entries are visible. While
 * enabled, the panel listens for packets and re-runs Init with the stored card after purchase
 * opcodes, so counts refresh in place. ClosePanel and OnDestroy clear instance, so the next Show
 * builds a fresh panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GetPathManager : HotFixBridge
{
    /// <summary>
    /// These are vertical positions for the path grid: itemPosY1 when no special entry is shown,
    /// itemPosY2 when one is, and itemPosY3 when both are. The list moves down by 115 for each
    /// visible special entry.
    /// </summary>
    private const int itemPosY1 = 115;
    private const int itemPosY2 = 0;
    private const int itemPosY3 = -115;
    public UIPanel[] panels;
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel numLab;
    public UIGrid grid;
    public UIGrid specialGrid;
    public UILabel goldLab;
    public UILabel feLab;
    public GameObject addFeBtn;
    public GameObject addGoldBtn;
    public GameObject pathPrefab;
    public GetPathBuyItem buyItem;
    public GetPathExchangeItem exchangeItem;
    public GameObject[] closeBtns;
    /// <summary>
    /// Holds the obtain paths for the current card as (function, value) pairs in source-array
    /// order. The list is cleared and reused on each Init rather than reallocated.
    /// </summary>
    private List<KeyValuePair<FunctionType, int>> getWayDic;
    /// <summary>
    /// The card and name flag are kept so that OnReceive can call Init again with the same
    /// arguments.
    /// </summary>
    private ICard mCard;
    private bool showEquipName;
    /// <summary>
    /// The single live panel. Show's creation callback sets it, and ClosePanel and OnDestroy clear
    /// it.
    /// </summary>
    private static GetPathManager instance;

    public static void Show(ICard mCard, bool showEquipName = false)
    {
        // When no panel exists, the component is fetched from the created object and initialised
        // inside the callback. Otherwise the existing panel is re-initialised with the new card.
        if (instance == null)
        {
            Action<GameObject> action = (obj) =>
                {
                    instance = obj.GetComponent<GetPathManager>();
                    instance.Init(mCard, showEquipName);
                };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GetPathPanel, action);
        }
        else
        {
            instance.Init(mCard, showEquipName);
        }
        // Each panel gets a consecutive depth starting one above DepthManager.nextUnusedDepth. For
        // example, a next unused depth of 20 with three panels gives 21, 22 and 23, keeping the
        // pop-up above what is already drawn.
        int nextUnusedDepth = DepthManager.nextUnusedDepth;
        for (int i = 0; i < instance.panels.Length; i++)
        {
            instance.panels[i].depth = nextUnusedDepth + 1 + i;
        }
    }

    private void Init(ICard mCard, bool showEquipName)
    {
        // When UseLua returns true, the rest of the method is skipped; the same early return
        // guards every method below.
        if (UseLua("Init", mCard, showEquipName))
        {
            return;
        }
        this.mCard = mCard;
        this.showEquipName = showEquipName;
        // Close handlers are reassigned on every call. Assigning onClick replaces the delegate, so
        // repeated Init calls do not stack handlers.
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel;
        }
        // Balances are read fresh on each Init, which is how OnReceive refreshes them after a
        // purchase.
        goldLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD).ToString();
        feLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE).ToString();
        if (getWayDic != null)
        {
            getWayDic.Clear();
        }
        else
        {
            getWayDic = new List<KeyValuePair<FunctionType, int>>();
        }
        int useLength = 0;
        switch (mCard.GetObjectType())
        {
            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                UserAttrPro userAttrPro = (UserAttrPro)mCard;
                useLength = userAttrPro.getWayTypes.Length;
                // Types and values are parallel arrays paired by index, and FUNCTION_TYPE_BASE
                // entries are dropped. For example, types [A, BASE, C] with values [5, 0, 7] yield
                // [(A, 5), (C, 7)].
                for (int i = 0; i < useLength; i++)
                {
                    if (userAttrPro.getWayTypes[i] != FunctionType.FUNCTION_TYPE_BASE)
                    {
                        getWayDic.Add(new KeyValuePair<FunctionType, int>(userAttrPro.getWayTypes[i], userAttrPro.getWayValues[i]));
                    }
                }
                KitBagAtlasManager.SetSprite(iconSprite, userAttrPro.GetIcon());
                KitBagAtlasManager.SetSprite(iconBoundSprite, userAttrPro.GetBoundIcon());
                nameLab.text = userAttrPro.GetName();
                // For an attribute card, the owned amount is the user's attribute value for its
                // tId.
                numLab.text = LabelDescManager.GetStr("GetPathManager_Num") + ":" + Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(userAttrPro.tId);
                // Attribute cards show neither the buy nor the exchange entry.
                ShowSpecialItem(false, false, null);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                ItemPro itemPro = (ItemPro)mCard;
                useLength = itemPro.getWayTypes.Length;
                for (int i = 0; i < useLength; i++)
                {
                    if (itemPro.getWayTypes[i] != FunctionType.FUNCTION_TYPE_BASE)
                    {
                        getWayDic.Add(new KeyValuePair<FunctionType, int>(itemPro.getWayTypes[i], itemPro.getWayValues[i]));
                    }
                }
                KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
                KitBagAtlasManager.SetSprite(iconBoundSprite, itemPro.GetBoundIcon());
                switch ((ItemType)itemPro.tItemType)
                {
                    // Bread items show a fixed localised name and no count.
                    case ItemType.ITEM_HERO_BREAD:
                        nameLab.text = LabelDescManager.GetStr("GetPathManager_Bread");
                        numLab.text = string.Empty;
                        break;
                    case ItemType.ITEM_TYPE_COMMON:
                        nameLab.text = itemPro.GetName();
                        // A positive tUserAttrType means the count comes from a user attribute;
                        // otherwise it comes from the bag.
                        if (itemPro.tUserAttrType > 0)
                        {
                            // The int is cast to AttrType. If reading the attribute throws, the
                            // error is logged and the count label is blanked instead of aborting
                            // Init.
                            try
                            {
                                AttrType type = (AttrType)itemPro.tUserAttrType;
                                numLab.text = LabelDescManager.GetStr("GetPathManager_Num") + ":" + Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(type);
                            }
                            catch (Exception e)
                            {
                                Debuger.LogError(e);
                                numLab.text = string.Empty;
                            }
                        }
                        else
                        {
                            ItemData mItemData = null;
                            // TryGetValue leaves mItemData null when the item is not in the bag,
                            // and that case is shown as a count of 0.
                            Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out mItemData);
                            numLab.text = mItemData == null ? LabelDescManager.GetStr("GetPathManager_Num") + ":" + 0 : LabelDescManager.GetStr("GetPathManager_Num") + ":" + mItemData.tNum;
                        }
                        break;
                    default:
                        nameLab.text = itemPro.GetName();
                        ItemData mItemData2 = null;
                        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out mItemData2);
                        numLab.text = mItemData2 == null ? LabelDescManager.GetStr("GetPathManager_Num") + ":" + 0 : LabelDescManager.GetStr("GetPathManager_Num") + ":" + mItemData2.tNum;
                        break;
                }
                // The buy entry appears for items bought with CURRENCY_TYPE_ENUM_COST_ID, and the
                // exchange entry appears for ITEM_EQUIP_BOX items. When both appear, the grid is
                // lowered furthest.
                ShowSpecialItem((CurrencyTypeEnum)itemPro.tItemBuyType == CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COST_ID, itemPro.tItemType == (int)ItemType.ITEM_EQUIP_BOX, itemPro);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                EquipPro equipPro = (EquipPro)mCard;
                useLength = equipPro.getWayTypes.Length;
                for (int i = 0; i < useLength; i++)
                {
                    if (equipPro.getWayTypes[i] != FunctionType.FUNCTION_TYPE_BASE)
                    {
                        getWayDic.Add(new KeyValuePair<FunctionType, int>(equipPro.getWayTypes[i], equipPro.getWayValues[i]));
                    }
                }
                KitBagAtlasManager.SetSprite(iconSprite, equipPro.GetIcon());
                KitBagAtlasManager.SetSprite(iconBoundSprite, equipPro.GetBoundIcon());
                // Equipment shows its own name only when the caller passed showEquipName; the
                // count is left blank.
                nameLab.text = showEquipName ? equipPro.tName : LabelDescManager.GetStr("GetPathManager_RoleEquip");
                numLab.text = string.Empty;
                ShowSpecialItem(false, false, null);
                break;
        }
        int index = 0;
        // InitGridFunc receives the path count before the loop, and the loop then addresses grid
        // children by index. The grid must therefore hold at least getWayDic.Count children, in
        // list order.
        GlobalCommonFunc.InitGridFunc(getWayDic.Count, grid, pathPrefab);
        foreach (var item in getWayDic)
        {
            grid.transform.GetChild(index).GetComponent<GetPathItem>().Init(item.Key, item.Value, mCard);
            index++;
        }
        // The add button beside the equip-grade balance shows only when that attribute names a
        // backing item (tAttItemId > 0) that is bought with the COST_ID currency. The dictionary
        // indexers throw if either id is missing from the downloaded tables.
        UserAttrPro power = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE];
        if (power.tAttItemId > 0)
        {
            ItemPro itempro = DownLoadDataManager.Instance.itemProList[power.tAttItemId];
            if ((CurrencyTypeEnum)itempro.tItemBuyType == CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COST_ID)
            {
                addFeBtn.SetActive(true);
                // The handler captures itempro, so the buy panel opens for the item found on this
                // Init.
                UIEventListener.Get(addFeBtn).onClick = (o) =>
                    {
                        OnBuyManager.Show(itempro);
                    };
            }
            else
            {
                addFeBtn.SetActive(false);
            }
        }
        else
        {
            addFeBtn.SetActive(false);
        }
        // The gold button asks for confirmation first, and only the confirm callback switches to
        // the VIP panel.
        UIEventListener.Get(addGoldBtn).onClick = (o) =>
            {
                Action TransToVipCallBack = () =>
                    {
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
                    };
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathManager_TransToRecharge"), TransToVipCallBack);
            };
    }

    /// <summary>
    /// Shows the special item.
    /// </summary>
    /// <param name="showBuyItem">是否显示道具商城购买</param>
    /// <param name="showExchange">是否显示神符兑换</param>
    /// <param name="itemPro">道具.</param>
    private void ShowSpecialItem(bool showBuyItem, bool showExchange, ItemPro itemPro = null)
    {
        if (UseLua("ShowSpecialItem", showBuyItem, showExchange, itemPro))
        {
            return;
        }
        // The four branches cover every combination of the two flags, and each sets the grid's
        // local y and toggles both entries. For example, buy-only puts the grid at y 0 and hides
        // the exchange entry.
        if (showBuyItem && showExchange)
        {
            Transform grid = this.grid.GetComponent<Transform>();
            Vector3 localPos = grid.localPosition;
            localPos.y = itemPosY3;
            grid.localPosition = localPos;
            buyItem.gameObject.SetActive(true);
            // Init is called only on entries being shown, so itemPro may be null whenever both
            // flags are false.
            buyItem.Init(itemPro);
            exchangeItem.gameObject.SetActive(true);
            exchangeItem.Init(itemPro);
        }
        else if (showBuyItem && !showExchange)
        {
            Transform grid = this.grid.GetComponent<Transform>();
            Vector3 localPos = grid.localPosition;
            localPos.y = itemPosY2;
            grid.localPosition = localPos;
            buyItem.gameObject.SetActive(true);
            buyItem.Init(itemPro);
            exchangeItem.gameObject.SetActive(false);
        }
        else if (!showBuyItem && showExchange)
        {
            Transform grid = this.grid.GetComponent<Transform>();
            Vector3 localPos = grid.localPosition;
            localPos.y = itemPosY2;
            grid.localPosition = localPos;
            exchangeItem.gameObject.SetActive(true);
            exchangeItem.Init(itemPro);
            buyItem.gameObject.SetActive(false);
        }
        else if (!showBuyItem && !showExchange)
        {
            Transform grid = this.grid.GetComponent<Transform>();
            Vector3 localPos = grid.localPosition;
            localPos.y = itemPosY1;
            grid.localPosition = localPos;
            buyItem.gameObject.SetActive(false);
            exchangeItem.gameObject.SetActive(false);
        }
        // Re-lays out the special grid after entries are shown or hidden.
        specialGrid.Reposition();
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // The subscription lives only while the panel is enabled. OnDisable removes the same
        // handler, so a disabled panel ignores purchase packets.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
        {
            return;
        }
        // Item purchases and shop purchases both change balances and counts, so the whole panel is
        // rebuilt from the stored card. Other opcodes are ignored.
        switch (opCode)
        {
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                Init(mCard, showEquipName);
                break;
        }
    }

    private void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender))
        {
            return;
        }
        // Clearing instance before closing makes the next Show create a new panel instead of
        // reusing this one.
        instance = null;
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // When isUseOnDestroy is set, instance is left as it is.
        if (isUseOnDestroy)
        {
            return;
        }
        instance = null;
    }
}
