/*
 * Lists the player's bag as fixed-size pages of cells, with one tab each for ordinary items,
 * unequipped equipment, gems, chips and materials. A tab click filters the bag data from
 * UserDataManager into itemdataList or noWearEquipList and sets curBagType. It then rebuilds the
 * page dictionaries and shows the current page in the grid. The page buttons move curPageNum and
 * redraw through the same Show methods. Packet events re-run the handler for the tab in curBtn so
 * the view follows server-side changes. Every method first offers itself to UseLua and returns
 * early when that call reports true.
 */
using System.Collections.Generic;
using UnityEngine;

public class BagManager : HotFixBridge
{

    public GameObject normalBtn;
    public GameObject equipBtn;
    public GameObject gemBtn;
    public GameObject chipBtn;
    public GameObject materialBtn;

    private GameObject curBtn;

    public GameObject closeBtn;

    public GameObject frontPageBtn;
    public GameObject nextPageBtn;

    public UILabel pageLab;

    public BagItemDetails detailsContainer;

    public UIGrid grid;
    public GameObject prefab;

    public UIScrollView scrollView;

    /// <summary>
    /// Cells per page; both the page split and the grid size use this value.
    /// </summary>
    int cardNumPerPage = 20;

    int pageTotalNum = 0;
    int curPageNum = 0;

    /// <summary>
    /// Selects which page dictionary the Show and paging methods use: 1 means the item pages, 2
    /// means the equipment pages, and -1 means nothing has been built yet.
    /// </summary>
    int curBagType = -1;

    /// <summary>
    /// Keys are zero-based page indexes, while curPageNum is one-based, so page n is stored under
    /// key n - 1.
    /// </summary>
    Dictionary<int, List<ItemData>> itemPageDataDic;
    List<ItemData> itemdataList;

    Dictionary<int, List<EquipData>> equipPageDataDic;
    List<EquipData> noWearEquipList;

    public UIPanel[] uiPanelList;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        HideDetailsInfo();
        UIEventListener.Get(normalBtn).onClick = TypeTabOnClick;
        UIEventListener.Get(equipBtn).onClick = TypeTabOnClick;
        UIEventListener.Get(gemBtn).onClick = TypeTabOnClick;
        UIEventListener.Get(chipBtn).onClick = TypeTabOnClick;
        UIEventListener.Get(materialBtn).onClick = TypeTabOnClick;
        // Set before the first tab click because SetAllItemPageData compares curPageNum with
        // pageTotalNum and then shows that page.
        curPageNum = 1;
        TypeTabOnClick(normalBtn);
        UIEventListener.Get(frontPageBtn).onClick = FrontPanel;
        UIEventListener.Get(nextPageBtn).onClick = NextPanel;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;

    }

    private void TypeTabOnClick(GameObject sender)
    {
        if (UseLua("TypeTabOnClick", sender))
            return;
        var dic_1 = UserDataManager.Instance.mBagDataManager.mBagItemData;
        var dic_2 = UserDataManager.Instance.mBagDataManager.mBagEquipData;

        if (normalBtn == sender)
        {
            // Items are split across four tabs by the tBagTag of their ItemPro. The lookup indexes
            // itemProList directly, so each tItemProID in the bag must exist there.
            itemdataList = new List<ItemData>(dic_1.Values).FindAll(o => DownLoadDataManager.Instance.itemProList[o.tItemProID].tBagTag == ItemPro.BagTag.normalBag);
            curBagType = 1;
        }

        if (equipBtn == sender)
        {
            // Only equipment with no wearer (tEuqipWearHeroID of 0) is listed in the bag.
            noWearEquipList = new List<EquipData>(dic_2.Values).FindAll(o => o.tEuqipWearHeroID == 0);
            curBagType = 2;
        }
        if (gemBtn == sender)
        {
            itemdataList = new List<ItemData>(dic_1.Values).FindAll(o => DownLoadDataManager.Instance.itemProList[o.tItemProID].tBagTag == ItemPro.BagTag.gemBag);
            curBagType = 1;
        }
        if (chipBtn == sender)
        {
            itemdataList = new List<ItemData>(dic_1.Values).FindAll(o => DownLoadDataManager.Instance.itemProList[o.tItemProID].tBagTag == ItemPro.BagTag.chipBag);
            curBagType = 1;
        }
        if (materialBtn == sender)
        {
            itemdataList = new List<ItemData>(dic_1.Values).FindAll(o => DownLoadDataManager.Instance.itemProList[o.tItemProID].tBagTag == ItemPro.BagTag.materialBag);
            curBagType = 1;
        }

        // Remembered so OnReceive can rebuild whichever tab is open.
        curBtn = sender;
        curBtn.GetComponent<UIToggle>().value = true;

        scrollView.ResetPosition();


        // Both dictionaries are emptied before a rebuild because the SetAll methods use Add with
        // keys from 0 up, and Add throws on a key that is already present.
        if (itemPageDataDic == null)
        {
            itemPageDataDic = new Dictionary<int, List<ItemData>>();
        }
        else
        {
            itemPageDataDic.Clear();
        }

        if (equipPageDataDic == null)
        {
            equipPageDataDic = new Dictionary<int, List<EquipData>>();
        }
        else
        {
            equipPageDataDic.Clear();
        }
        if (curBagType == 1)
            SetAllItemPageData();
        if (curBagType == 2)
            SetAllEquipPageData();
    }

    /// <summary>
    /// Splits itemdataList into pages of cardNumPerPage entries and pads the last page with nulls,
    /// so every grid cell receives an Init call.
    /// </summary>
    void SetAllItemPageData()
    {
        if (UseLua("SetAllItemPageData"))
            return;
        if (itemdataList.Count == 0)
        {
            // An empty tab still gets one page of nulls, so the label reads 1/1 and the grid cells
            // are initialised empty.
            pageTotalNum = 1;

            List<ItemData> sublist_ = new List<ItemData>();
            for (int b_ = 0; b_ < cardNumPerPage; b_++)
            {
                sublist_.Add(null);
            }
            itemPageDataDic.Add(0, sublist_);
        }
        else
        {
            // Ceiling division: 45 items at 20 per page gives 45 / 20 = 2 with remainder 5, so
            // there are 3 pages. Page key 2 holds items 40 to 44 followed by 15 nulls.
            int remainder = itemdataList.Count % cardNumPerPage;
            pageTotalNum = itemdataList.Count / cardNumPerPage;
            if (remainder != 0)
            {
                pageTotalNum += 1;
            }

            for (int i = 0; i < pageTotalNum; i++)
            {
                List<ItemData> sublist = new List<ItemData>();

                for (int j = 0; j < cardNumPerPage; j++)
                {
                    if (itemdataList.Count > i * cardNumPerPage + j)
                    {
                        sublist.Add(itemdataList[i * cardNumPerPage + j]);
                    }
                    else
                    {
                        sublist.Add(null);
                    }
                }
                itemPageDataDic.Add(i, sublist);
            }
        }

        // The page is kept across rebuilds unless it no longer exists. For example, on page 3
        // after the item count drops to 30, only 2 pages remain and the view returns to page 1.
        if (curPageNum > pageTotalNum)
        {
            curPageNum = 1;
        }

        ShowItemPage(curPageNum);
    }

    /// <summary>
    /// Equipment counterpart of SetAllItemPageData, with the same page split, null padding and page
    /// reset.
    /// </summary>
    void SetAllEquipPageData()
    {
        if (UseLua("SetAllEquipPageData"))
            return;
        if (noWearEquipList.Count == 0)
        {
            pageTotalNum = 1;

            List<EquipData> sublist_ = new List<EquipData>();
            for (int b_ = 0; b_ < cardNumPerPage; b_++)
            {
                sublist_.Add(null);
            }
            equipPageDataDic.Add(0, sublist_);
        }
        else
        {
            int remainder = noWearEquipList.Count % cardNumPerPage;
            pageTotalNum = noWearEquipList.Count / cardNumPerPage;
            if (remainder != 0)
            {
                pageTotalNum += 1;
            }

            for (int i = 0; i < pageTotalNum; i++)
            {
                List<EquipData> sublist = new List<EquipData>();

                for (int j = 0; j < cardNumPerPage; j++)
                {
                    if (noWearEquipList.Count > i * cardNumPerPage + j)
                    {
                        sublist.Add(noWearEquipList[i * cardNumPerPage + j]);
                    }
                    else
                    {
                        sublist.Add(null);
                    }
                }
                equipPageDataDic.Add(i, sublist);
            }
        }

        if (curPageNum > pageTotalNum)
        {
            curPageNum = 1;
        }
        ShowEquipPage(curPageNum);
    }

    /// <summary>
    /// The parameter shadows the field and is one-based. The loop reads grid child i for every
    /// entry, and each page holds exactly cardNumPerPage entries.
    /// </summary>
    void ShowItemPage(int curPageNum)
    {
        if (UseLua("ShowItemPage", curPageNum))
            return;
        GlobalCommonFunc.InitGridFunc(cardNumPerPage, grid, prefab);
        for (int i = 0; i < itemPageDataDic[curPageNum - 1].Count; i++)
        {
            grid.transform.GetChild(i).GetComponent<BagItem>().Init(itemPageDataDic[curPageNum - 1][i], ShowItemDetailsInfo);
        }
        // Produces text such as "2/3".
        pageLab.text = curPageNum + "/" + pageTotalNum;
    }

    void ShowEquipPage(int curPageNum)
    {
        if (UseLua("ShowEquipPage", curPageNum))
            return;
        GlobalCommonFunc.InitGridFunc(cardNumPerPage, grid, prefab);
        for (int i = 0; i < equipPageDataDic[curPageNum - 1].Count; i++)
        {
            grid.transform.GetChild(i).GetComponent<BagItem>().Init(equipPageDataDic[curPageNum - 1][i], ShowEquipDetailsInfo);
        }
        pageLab.text = curPageNum + "/" + pageTotalNum;
    }

    void FrontPanel(GameObject sender)
    {
        if (UseLua("FrontPanel", sender))
            return;
        // At page 1 a tip is shown instead of moving, so curPageNum never drops below 1.
        if (curPageNum > 1)
        {
            curPageNum--;
            if (curBagType == 1)
                ShowItemPage(curPageNum);
            if (curBagType == 2)
                ShowEquipPage(curPageNum);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsFirstPage"));
        }
    }

    void NextPanel(GameObject sender)
    {
        if (UseLua("NextPanel", sender))
            return;
        // Stops at pageTotalNum and shows a last-page tip instead.
        if (curPageNum < pageTotalNum)
        {
            curPageNum++;
            if (curBagType == 1)
                ShowItemPage(curPageNum);
            if (curBagType == 2)
                ShowEquipPage(curPageNum);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsLastPage"));
        }

    }

    public void HideDetailsInfo()
    {
        if (UseLua("HideDetailsInfo"))
            return;
        detailsContainer.InitNull();
    }

    public void ShowEquipDetailsInfo(EquipData equipData)
    {
        if (UseLua("ShowEquipDetailsInfo", equipData))
            return;
        // HideDetailsInfo is passed in so the details view can clear itself.
        detailsContainer.Init(equipData, HideDetailsInfo);
    }

    public void ShowItemDetailsInfo(ItemData itemData)
    {
        if (UseLua("ShowItemDetailsInfo", itemData))
            return;
        detailsContainer.Init(itemData, HideDetailsInfo);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;
        // Subscribing here and unsubscribing in OnDisable means a hidden panel does not rebuild on
        // packets.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            case Opcodes.EQUIP_DECOMPOSE:
                // Decomposition alone also calls GoodsDownManager.ShowDown before the common
                // refresh.
                GoodsDownManager.ShowDown(null, false);
                TypeTabOnClick(curBtn);
                detailsContainer.OnReceiveRefresh();
                break;
            case Opcodes.EQUIP_SC_CHANGE_ATTR:      //洗练属性结果
            case Opcodes.EQUIP_SC_ADD_BAG:          //装备添加
            case Opcodes.EQUIP_SC_DEL_BAG:          //装备删除
            case Opcodes.EQUIP_SC_CHANGE_WASH_ATTR: //保存洗练属性
            case Opcodes.EQUIP_SC_CHANGE_GEM:       // 更换宝石
            case Opcodes.EQUIP_SC_INIT_HERO_WEAR:
            case Opcodes.BAG_SC_ITEM_CHANGE:        // 物品 增加或者更新
            case Opcodes.BAG_SC_ITEM_DEL:           // 物品删除
            case Opcodes.BAG_ITEM_USE:              // 使用物品
            case Opcodes.EQUIP_GEM_COMBINE:// 宝石合成
                // Re-filters and re-pages the open tab; curPageNum survives unless it now exceeds
                // the page count.
                TypeTabOnClick(curBtn);
                detailsContainer.OnReceiveRefresh();
                break;
        }
    }

    private void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender))
            return;
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
