/*
 * Lists the player's bag as pages of 24 slots, filtered by the selected tab. A tab click reads
 * items or equipment from UserDataManager's bag data and filters it, either by item type from
 * DownLoadDataManager.itemProList or by whether the equipment is unworn. It then sets curBagType,
 * rebuilds the zero-keyed page dictionary and shows page 1. The page buttons move curPageNum
 * within 1..pageTotalNum and redraw through ShowItemPage or ShowEquipPage, chosen by curBagType.
 * Any received packet rebuilds the remembered tab, and Start and the enable hooks hand over to Lua
 * when UseLua returns true.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 快捷背包管理器
/// </summary>
[LuaExport]
public class EasyBagManage : HotFixBridge {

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
	public UIGrid grid;
	public GameObject prefab;
	public UIScrollView scrollView;

	/// <summary>    
	/// 总页数
	/// </summary>
	private int pageTotalNum;

	/// <summary>
	/// 当前页数
	/// </summary>
	private int curPageNum;

	/// <summary>
	/// 背包物品(包括碎片)的页码字典
	/// </summary>
	private Dictionary<int,List<ItemData>> itemPageDataDic;

    /// <summary>
    /// 物品数据列表
    /// </summary>
    private List<ItemData> itemdataList;

    /// <summary>
    /// 背包装备页码字典
    /// </summary>
    private Dictionary<int, List<EquipData>> equipPageDataDic;

    /// <summary>
    /// 未装备的装备列表
    /// </summary>
    private List<EquipData> noWearEquipList;

    /// <summary>
    /// 每页卡牌数量
    /// </summary>
    private int cardNumPerPage = 24;

    /// <summary>
    /// 当前背包类型（1物品，2装备）
    /// </summary>
    private int curBagType = -1;

	////////////////////////////////////面板初始化部分///////////////////////////////////////
	
	/// <summary>
	/// 面板初始化
	/// </summary>
    protected override void Start()
    {
        // When UseLua returns true, the Lua side handles Start and none of the listeners below are
        // bound.
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(normalBtn).onClick = TypeTabOnClick;
		UIEventListener.Get(equipBtn).onClick = TypeTabOnClick;
		UIEventListener.Get(gemBtn).onClick = TypeTabOnClick;
        UIEventListener.Get(chipBtn).onClick = TypeTabOnClick;
        UIEventListener.Get(materialBtn).onClick = TypeTabOnClick;
		// Selecting the normal tab here fills curBtn, curBagType and the page dictionaries, which
		// the page buttons and OnReceive depend on afterwards.
		TypeTabOnClick(normalBtn);
		UIEventListener.Get(frontPageBtn).onClick = FrontPanel;
		UIEventListener.Get(nextPageBtn).onClick = NextPanel;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
	}

    /// <summary>
    /// 类型标签按钮点击
    /// </summary>
    private void TypeTabOnClick( GameObject sender )
	{
        Dictionary<int, ItemData> itemDic = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData;
        Dictionary<int, EquipData> equipDic = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;

        if (normalBtn == sender)
		{
            // The normal tab keeps items whose configured tItemType is 1, looked up through each
            // item's tItemProID.
            itemdataList = itemDic.Values.Where(item => DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType == 1).ToList();
            curBagType = 1;
        }

		if (equipBtn == sender)
		{
            // The equipment tab keeps only pieces with tEuqipWearHeroID equal to 0, meaning not
            // worn by any hero; itemdataList is left as the previous tab set it.
            noWearEquipList = equipDic.Values.Where(equipData => equipData.tEuqipWearHeroID == 0).ToList();
            curBagType = 2;
        }

		if (gemBtn == sender)
		{
            itemdataList = itemDic.Values.Where(item => DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType == 2).ToList();
            curBagType = 1;
        }

        if (chipBtn == sender)
        {
            // The chip tab collects types 3, 6, 11 and 12.
            itemdataList = itemDic.Values.Where(item => DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType == 3 || DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType == 6 || DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType == 11 || DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType == 12).ToList();
            curBagType = 1;
        }

		if (materialBtn == sender)
		{
            // The material tab takes every type except 1, 2, 3, 6 and 11, so type 12 items match
            // both this tab and the chip tab.
            itemdataList = itemDic.Values.Where(item => DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType != 1 
                && DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType != 2 
                && DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType != 3 
                && DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType != 6
                && DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemType != 11).ToList();
            curBagType = 1;
        }

		// curBtn is remembered so that OnReceive can rebuild the same tab after a server packet.
		curBtn = sender;
		curBtn.GetComponent<UIToggle>().value = true;
		// Scrolls the grid back to its start whenever the tab changes.
		scrollView.ResetPosition();
		// Both dictionaries must be emptied before rebuilding, because the page builders use Add
		// with keys 0..n-1 and would throw on keys left from the previous tab.
		if(itemPageDataDic == null)
			itemPageDataDic = new Dictionary<int, List<ItemData>>();
		else
			itemPageDataDic.Clear();

		if(equipPageDataDic == null)
			equipPageDataDic = new Dictionary<int, List<EquipData>>();
		else
			equipPageDataDic.Clear();

		// If sender matches none of the tab buttons, curBagType and the lists keep their previous
		// values and the previous tab's data is paged again.
		if(curBagType == 1)
		{
			SetAllItemPageData();
		}
		if(curBagType == 2)
		{
			SetAllEquipPageData();
		}
	}
	
	/// <summary>
	/// 设置卡片页码数据
	/// </summary>
	private void SetAllItemPageData()
	{
		// An empty list still yields one page of 24 nulls, so the grid shows empty slots and the
		// label reads 1/1.
		if(itemdataList.Count == 0)
		{
			curPageNum = 1;
			pageTotalNum = 1;
			List<ItemData> itemData = new List<ItemData>();
			for(int i = 0; i < cardNumPerPage; i++)
			{
				itemData.Add(null);
			}
			itemPageDataDic.Add(0, itemData);
		}
		else
		{
            // The page count is the ceiling of count / 24; for example, 50 items give 50 / 24 = 2
            // with remainder 2, so 3 pages keyed 0, 1 and 2.
            int mod = itemdataList.Count % cardNumPerPage;
            pageTotalNum = itemdataList.Count / cardNumPerPage;
			if(mod != 0)	
			{
				pageTotalNum = pageTotalNum + 1;
			}

			curPageNum = 1;
			for(int i = 0; i < pageTotalNum; i++)
			{
				//为每一页初始化卡片列表
				List<ItemData> itemData = new List<ItemData>();
				for(int j = 0; j < cardNumPerPage; j++)
				{
					//对当前阵容卡片数据中的有效位置分配卡片
                    if(itemdataList.Count > i * cardNumPerPage + j)
						itemData.Add(itemdataList[i * cardNumPerPage + j]);
					else//其余位置赋予空数据
						itemData.Add(null);
				}
				itemPageDataDic.Add(i,itemData);
			}
		}
		
	    // Building always resets the view to page 1.
	    ShowItemPage(curPageNum);
	}
    
    /// <summary>
    /// 设置装备页码数据
    /// </summary>
    private void SetAllEquipPageData()
    {
		// Same layout as the item pages: an empty equipment list gives a single page of nulls.
		if(noWearEquipList.Count == 0)
		{
			curPageNum = 1;
			pageTotalNum = 1;
            List<EquipData> equipData = new List<EquipData>();
			for(int i = 0; i < cardNumPerPage; i++)
			{
                equipData.Add(null);
			}
			equipPageDataDic.Add(0, equipData);
		}
		else
		{
            // For example, 24 unworn pieces give remainder 0 and exactly one full page.
            int mod = noWearEquipList.Count % cardNumPerPage;
            pageTotalNum = noWearEquipList.Count / cardNumPerPage;
			if(mod != 0)	
			{
				pageTotalNum = pageTotalNum + 1;
			}

			curPageNum = 1;
			for(int i = 0; i < pageTotalNum; i++)
			{
				//为每一页初始化卡片列表
                List<EquipData> equipData = new List<EquipData>();
				for(int j = 0; j < cardNumPerPage; j++)
				{
					//对当前阵容卡片数据中的有效位置分配卡片
                    if(noWearEquipList.Count > i * cardNumPerPage + j)
                        equipData.Add(noWearEquipList[i * cardNumPerPage + j]);
					else//其余位置赋予空数据
                        equipData.Add(null);
				}
                equipPageDataDic.Add(i, equipData);
			}
		}

		ShowEquipPage(curPageNum);
    }
	
	/// <summary>
	/// 显示物品页码内容
	/// </summary>
	private void ShowItemPage(int curPageNum)
	{
		// The loop below reads grid child i for every page entry, so the grid must end up with at
		// least cardNumPerPage children after this call.
		GlobalCommonFunc.InitGridFunc(cardNumPerPage, grid, prefab);
		// The parameter shadows the field; dictionary keys are zero-based while page numbers are
		// one-based, hence the -1.
		for(int i = 0; i < itemPageDataDic[curPageNum-1].Count; i++)
		{
			//空物品初始化以及有物品的物品初始化，此处要保证有空物品的初始化
			grid.transform.GetChild(i).GetComponent<EasyBagItem>().Init(itemPageDataDic[curPageNum-1][i]);
		}
		// Shows current over total, e.g. "2/3".
		pageLab.text = curPageNum + "/" + pageTotalNum;
	}

    /// <summary>
    /// 显示装备页码内容
    /// </summary>
    private void ShowEquipPage(int curPageNum)
    {
        // Mirrors ShowItemPage, feeding EquipData entries (null for empty slots) to the same
        // EasyBagItem cells.
        GlobalCommonFunc.InitGridFunc(cardNumPerPage, grid, prefab);
        for (int i = 0; i < equipPageDataDic[curPageNum - 1].Count; i++)
        {
            grid.transform.GetChild(i).GetComponent<EasyBagItem>().Init(equipPageDataDic[curPageNum - 1][i]);
        }
        pageLab.text = curPageNum + "/" + pageTotalNum;
    }

    /// <summary>
    /// 上一页
    /// </summary>
    private void FrontPanel(GameObject sender)
	{
		// On page 1 a localized "first page" tip is shown instead of moving.
		if(curPageNum > 1)
		{
			curPageNum--;
            if (curBagType == 1)
            {
                ShowItemPage(curPageNum);
            }

			if(curBagType == 2)
			{
                ShowEquipPage(curPageNum);
			}
		}
		else
		{
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsFirstPage"));
		}
	}

    /// <summary>
    /// 下一页
    /// </summary>
    private void NextPanel(GameObject sender)
	{
		// On the last page a localized tip is shown instead of moving past pageTotalNum.
		if(curPageNum < pageTotalNum)
		{
			curPageNum++;
            if (curBagType == 1)
            {
                ShowItemPage(curPageNum);
            }

            if (curBagType == 2)
            {
                ShowEquipPage(curPageNum);
            }
        }
		else
		{
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsLastPage"));
        }
	}

    /// <summary>
    /// 专门处理本地消息的地方
    /// 特别加注意！
    /// 本地事件是静态的！此处必须有OnDisable！并且事件订阅之前必须判断！
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // PacketManager.OnReceiveEvent is static, so this subscription stays attached after the
        // panel closes unless OnDisable removes it.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    /// <summary>
    /// 销毁当前脚本时取消消息接收
    /// </summary>
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// Every opcode, not only BAG_ITEM_USE, ends in a full rebuild of the current tab, which also
    /// returns the view to page 1.
    /// </summary>
    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            //道具使用成功
            case Opcodes.BAG_ITEM_USE:
                // After a successful item use, GoodsDownManager.ShowDown is called with null and
                // false before the bag is refreshed.
                GoodsDownManager.ShowDown(null, false);
                break;
        }

        TypeTabOnClick(curBtn);
    }

    /// <summary>
    /// 关闭面板
    /// </summary>
    private void ClosePanel (GameObject sender) {
		// Closing goes through PopViewManager with this panel's GameObject.
		PopViewManager.ClosePopPanel (gameObject);
	}
}
