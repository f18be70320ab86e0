/*
 * Runs the paged mark-bag pop-up. Start clears the detail pane and wires close, paging and the
 * optional add button, then builds the pages. SetAllItemPageData copies the user's marks into a
 * list and splits it into fixed-size pages padded with nulls, stored under zero-based keys in
 * markDataPageDic. ShowCurrentPage fills the grid for the one-based curPageNum. Clicking a cell
 * shows that mark in detailsContainer, and packets received while the pop-up is enabled rebuild
 * the pages after a sale or an automatic decompose.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MarkBagManager : HotFixBridge {
    private GameObject curBtn;
    public GameObject closeBtn;

    public GameObject frontPageBtn;
    public GameObject nextPageBtn;

    public UILabel pageLab;

    public MarkBagDetail detailsContainer;

    public UIGrid grid;
    public GameObject prefab;

    public UIScrollView scrollView;

    private int pageTotalNum;
    private int curPageNum;

    private List<Mark> markList;
    public UIPanel[] uiPanelList;
    private Dictionary<int, List<Mark>> markDataPageDic;
    /// <summary>
    /// Cells per page. Every page list holds exactly this many entries, so page lists and grid
    /// children line up index for index.
    /// </summary>
    private int cardNumPerPage = 24;

    public GameObject stopPos;
    public GameObject addBtn;
    public GameObject yinshiPrefab;
    public UIPanel animPanel;
    /// <summary>
    /// Holds the effect objects that PlayAnim spawns, so that Destroy can remove them afterwards.
    /// </summary>
    public List<GameObject> tempObj = new List<GameObject>();

    protected override void Start() {
        if (UseLua("Start")) {
            return;
        }
        HideDetailsInfo();
        UIEventListener.Get(closeBtn).onClick = ClosePanel;

        UIEventListener.Get(frontPageBtn).onClick = FrontPanel;
        UIEventListener.Get(nextPageBtn).onClick = NextPanel;

        UserAttrPro markAttrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP];
        // The add button only gets a handler when the chip attribute names an item ID above 0.
        // Otherwise this code sets no handler on it.
        if (markAttrPro.tAttItemId > 0) {
            ItemPro item = DownLoadDataManager.Instance.itemProList[markAttrPro.tAttItemId];
            UIEventListener.Get(addBtn).onClick = (obj) => {
                GetPathManager.Show(item);
            };
        }
        InitItem();
    }

    /// <summary>
    /// Gives each panel in uiPanelList a consecutive depth just above baseDepth, in array order.
    /// With baseDepth 5 and three panels, they get 6, 7 and 8.
    /// </summary>
    public void Init(int baseDepth)
	{
		if(UseLua("Init",baseDepth)){
			return;
		}

		int depth=baseDepth;
		for (int i = 0; i < uiPanelList.Length; i++) {
			uiPanelList[i].depth=++depth;
		}
	}

	private void InitItem()
	{
		// A reused dictionary must be cleared, because SetAllItemPageData uses Add, which throws
		// on a key that already exists.
		if (markDataPageDic == null) {
			markDataPageDic=new Dictionary<int, List<Mark>>();
		}
		else
		{
			markDataPageDic.Clear();
		}
		SetAllItemPageData ();
	}

	public void HideDetailsInfo()
	{
		if(UseLua("HideDetailsInfo")){
			return;
		}

		detailsContainer.InitNull();
	}

	private void SetAllItemPageData()
	{
		if(UseLua("SetAllItemPageData")){
			return;
		}

		Dictionary<int,Mark> mDic=Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic;
		this.markList=new List<Mark>(mDic.Values);

		// An empty bag still gets one page of 24 nulls, so page 1 exists and the grid shows blank
		// cells.
		if (this.markList.Count ==0) {
			curPageNum=1;
			pageTotalNum=1;
			List<Mark> markPageDataList=new List<Mark> ();
			for (int i = 0; i < this.cardNumPerPage; i++) {
				markPageDataList.Add (null);
			}
			this.markDataPageDic.Add(0,markPageDataList);
		}else{
			// The page count is rounded up. For example, 50 marks give 50 / 24 = 2 full pages with
			// 2 left over, so 3 pages, the last holding 2 marks and 22 nulls.
			int lastPageCardNum = this.markList.Count % cardNumPerPage;
			this.pageTotalNum = this.markList.Count / this.cardNumPerPage;
			if (lastPageCardNum != 0) {
				this.pageTotalNum++;
			}
			// Every rebuild returns to page 1, even after a change made while a later page was
			// showing.
			this.curPageNum = 1;
			for (int i = 0; i < pageTotalNum; i++) {
				List<Mark> markPageDataList=new List<Mark> ();
				for (int j = 0; j < this.cardNumPerPage; j++) {
					if (this.markList.Count > (i*cardNumPerPage + j)) {
						markPageDataList.Add (this.markList[i*cardNumPerPage+j]);
					}
					else{
						markPageDataList.Add (null);
					}
				}
				this.markDataPageDic.Add(i,markPageDataList);
			}
		}
		ShowCurrentPage (curPageNum);
	}

	private void FrontPanel(GameObject sender)
	{
		if (curPageNum > 1) {
			curPageNum--;
			ShowCurrentPage (curPageNum);
		}
		else{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsFirstPage"));
		}
	}

	private void NextPanel(GameObject sender)
	{
		if (curPageNum < pageTotalNum) {
			curPageNum++;
			ShowCurrentPage (curPageNum);
		}else{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsLastPage"));
		}
	}

	private void ShowCurrentPage(int curPageNum)
	{
		GlobalCommonFunc.InitGridFunc(cardNumPerPage,grid,prefab);
		// Page numbers shown to the player start at 1 while dictionary keys start at 0, hence
		// curPageNum - 1. GetChild(i) expects the grid to have a child for each page entry once
		// InitGridFunc has run.
		for (int i = 0; i < markDataPageDic[curPageNum-1].Count; i++) {
			Transform markBagElemPanel=grid.transform.GetChild(i);
			MarkBagElem mMarkBagElem=markBagElemPanel.GetComponent<MarkBagElem>();
			mMarkBagElem.Init(markDataPageDic[curPageNum-1][i],ShowMarkDetailsInfo);
		}
		pageLab.text = curPageNum + "/" + pageTotalNum;
	}

	public void ShowMarkDetailsInfo(Mark markData)
	{
		detailsContainer.Init(markData,HideDetailsInfo);
	}

	protected override void OnEnable() {
		if(UseLua("OnEnable")){
			return;
		}

		PacketManager.OnReceiveEvent += OnReceive;
	}
    protected override void OnDisable() {
		if(UseLua("OnDisable")){
			return;
		}

		PacketManager.OnReceiveEvent -= OnReceive;
	}
	
	private void OnReceive(Opcodes  opCode)
	{
		if(UseLua("OnReceive",opCode)){
			return;
		}

		// After a sale, the detail pane first refreshes (or hides through its callback if the mark
		// is gone), then the pages are rebuilt, and finally the pane is blanked, so it always ends
		// empty.
		switch (opCode) {
		    case Opcodes.MARK_CS_SELL:
			    GoodsDownManager.ShowDown();
			    detailsContainer.OnReceiveRefresh();
			    InitItem();
			    detailsContainer.InitNull();
			break;
		    case Opcodes.MARK_CS_AUTO_PART:
			    InitItem();
			break;
            // Purchase packets are matched here but need no action.
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                break;
		}
	}
    /// <summary>
    /// Spawns one flying effect per decomposed chip, capped at 20 and started 0.1 seconds apart,
    /// each moving over 0.6 seconds to a fixed local point. After a further second it removes the
    /// effects, hides animPanel and rebuilds the pages. For example, 35 chips give 20 effects.
    /// </summary>
    IEnumerator PlayAnim()
    {
        Vector3 stopPos = new Vector3(-596, 276, 0);
        int showCount = EasyDecomposeScript.totalDecomposeChipNum > 20 ? 20 : EasyDecomposeScript.totalDecomposeChipNum;
        for (int i = 0; i < showCount; i++)
        {
            yield return new WaitForSeconds(0.1f);
            GameObject pathElem = NGUITools.AddChild(animPanel.gameObject, yinshiPrefab);
            tempObj.Add(pathElem);
            iTween.MoveTo(pathElem, iTween.Hash("x", stopPos.x, "y", stopPos.y, "time", 0.6f, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", this.gameObject));
        }
        yield return new WaitForSeconds(1f);
        Destroy();
        animPanel.gameObject.SetActive(false);
        InitItem();
    }

    void Destroy()
    {
        for (int i = 0; i < tempObj.Count; i++)
        {
            DestroyImmediate(tempObj[i]);
        }
    }
    private void ClosePanel(GameObject sender) {
		PopViewManager.ClosePopPanel(this.gameObject);
	}

}
