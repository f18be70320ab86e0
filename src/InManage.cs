/*
 * Runs the follower exploration panel. It loads three task lists from the daily activity data
 * manager: explorable, in progress, and finished with rewards. It shows each under its own toggle
 * tab and keeps the tab labels, counters, button positions and upgrade hint in step with those
 * lists. The explorable and in-progress lists are drawn with pooled Task rows that are refilled
 * through UIWrapContent callbacks, so only the rows that fit on screen exist. Clicks either send
 * packets or open pop panels. Server replies reach OnReceive and local messages reach
 * OnLocalReceive, and both reload the lists and rebuild the shown tab. Many methods first call
 * UseLua and skip their C# body when it returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

#region UnityEngine
using UnityEngine;
#endregion

[LuaExport]
public class InManage : HotFixBridge
{
#region public

	/// <summary>
	/// Shows the building effect value set in Init. It is hidden when the retinue building's
	/// tEffect is 1000 or its property entry is missing.
	/// </summary>
	public UILabel buildLVLabel;
	/// <summary>
	/// Tab for explorable tasks. OnReceive reads its UIToggle value to decide which list to rebuild
	/// after a result reply.
	/// </summary>
	public GameObject canExplorationBtn;
	public UILabel canExplorationLable;
	public UILabel canExplorationLable2;
	public UILabel canExplorationNumLaable;
	public UILabel canExplorationNumLaable2;

	public GameObject underwayBtn;
	public UILabel underwayLable;
	public UILabel underwayLable2;
	public UILabel underwayNumLable;
	public UILabel underwayNumLable2;

	public GameObject completeBtn;
	public UILabel completeLable;
	public UILabel completeLable2;
	public UILabel completeNumLable;
	public UILabel completeNumLable2;

	public GameObject taskBtn;
	public GameObject heroBtn;

	public GameObject exitBtn;
	public GameObject refreshBtn;
	/// <summary>
	/// Prefab cloned for every pooled row and for the start-animation copy. It needs a Task
	/// component, and an Animator for TaskAnimation.
	/// </summary>
	public GameObject taskPre;

	public GameObject upgradeBtn;
	/// <summary>
	/// Upgrade highlight, shown by Init only when every upgrade cost is covered, a next level
	/// exists and the player level is above the building level.
	/// </summary>
	public GameObject btnEffect;
	/// <summary>
	/// Active when the retinue building has no next level, meaning its tUpLvNextID is 0.
	/// </summary>
	public GameObject hideSpr;

	public GameObject canExplorarionGrid;
	/// <summary>
	/// Parent of the explorable pooled rows. Its itemSize and the height of its parent panel decide
	/// how many rows are created.
	/// </summary>
	public UIWrapContent canExplorarionWrapContent;

	public GameObject underwayExpGrid;
	public UIWrapContent underwayExpWrapContent;

	public UILabel explorationNumLable;
	public UILabel exSurplusNumLable;
	public UILabel exTotalNumLable;

	public UIScrollView TaskScrollview;

	/// <summary>
	/// Shown while the reward list is non-empty. MoveButtonPos also moves it to follow the complete
	/// tab.
	/// </summary>
	public UISprite completeTips;

	public UIScrollBar scrollBar;

	public UISprite toggleSprite;

	public GameObject AddTaskNumBtn;

	public GameObject frameAnimator;

	/// <summary>
	/// Shown only when Init finds both the explorable and the in-progress lists empty.
	/// </summary>
	public GameObject finishRaskTip;

	/// <summary>
	/// Visible only when the INT_FOLLOWEREXPLOER_REFRNSH_SHOW setting equals 1.
	/// </summary>
	public GameObject refreshContain;

#endregion

	// 可探索
	List<FollowerExplore> teskNoUnderwayList = new List<FollowerExplore>();
	// 已排序的探索队伍
	List<FollowerExplore> sortUnderwayList = new List<FollowerExplore>();
	/// <summary>
	/// Pool of Task rows under underwayExpWrapContent. LoadUnderwayList grows or trims it to the
	/// visible row count.
	/// </summary>
	List<Task> taskTempUnderwayList = new List<Task>();
	// 进行中的探险队
	List<FollowerExplore> teskUnderwayList = new List<FollowerExplore>();
	// 可探索
	List<Task> teskTempNoUnderwayList = new List<Task>();
	// 已排序的探索队伍
	List<FollowerExplore> sortNoUnderwayList = new List<FollowerExplore>();

	// 创建动画界面
	GameObject taskAnimationPanel;
	//完成的探险队
	List<FollowerExplore> teskGetRewardList = new List<FollowerExplore>();

	/// <summary>
	/// Becomes true after the first FOLLOWER_EXPLORE_GET_RESULT reply. The report panel therefore
	/// opens at most once for each instance of this component.
	/// </summary>
	bool isShowTaskReport;
	/// <summary>
	/// Property ID of the retinue building, found in Init. It stays 0 until such a building is
	/// seen, and Upgrade uses it.
	/// </summary>
	int buildingID;
	/// <summary>
	/// Filled with 0 to 29 in Start. It is read with the same row number as the sorted list, so
	/// each row passes its own position as the second Task.Init argument.
	/// </summary>
	List<int> bgIndex;

    public InManage()
    {
    }

	protected override void Awake()
	{
        // LuaInit is called before the first UseLua check in this component.
        LuaInit();

        if (UseLua("Awake"))
            return;

		// Both containers start active. Start then hides the in-progress one, and Init hides both
		// before showing one.
		canExplorarionWrapContent.gameObject.SetActive(true);
		underwayExpWrapContent.gameObject.SetActive(true);
	}

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

		// The refresh area appears only when the downloaded setting is exactly 1.
		refreshContain.SetActive(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_FOLLOWEREXPLOER_REFRNSH_SHOW) == 1 ? true : false);
		bgIndex = new List<int>();
		for (int i = 0; i < 30; i++)
		{
			bgIndex.Add(i);
		}

		CreateTaskAnimationPanel();

		underwayExpWrapContent.gameObject.SetActive(false);

		UIEventListener.Get(exitBtn).onClick += OnClickExitBtn;
		UIEventListener.Get(canExplorationBtn).onClick += OnClickCanExplorationBtn;
		UIEventListener.Get(underwayBtn).onClick += OnClickUnderwayBtn;
		UIEventListener.Get(completeBtn).onClick += OnClickComplate;
		UIEventListener.Get(refreshBtn).onClick += OnClickRefresh;
		UIEventListener.Get(heroBtn).onClick += OnClickHeroBtn;
		UIEventListener.Get(AddTaskNumBtn).onClick += OnClickResetRefreshNum;
		UIEventListener.Get(upgradeBtn).onClick += Upgrade;
		
		// Asks the server for exploration results. The reply reloads the lists in OnReceive and
		// may open the report panel.
		Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
		// Loads the current local lists so that Init below has data before the server reply
		// arrives.
		InitListTask();

		// Without a retinue building, a BUILDING_CREATE request is sent instead of calling Init.
		// The BUILDING_CREATE reply in OnReceive then runs Init.
		if (!Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingTypeDataMap.ContainsKey(BuildingTypeEnum.BUILDING_TYPE_RETINUE))
		{
			List<int> tList = new List<int>();
			tList.Clear();
			tList.Add(4);
			Singleton<SendPacket>.Instance.BUILDING_CREATE(tList);
		}
		else
			Init();

		InitExplorationNum();
	}

	#region 开始动画演示面板
	/// <summary>
	/// Creates an empty child with its own UIPanel at depth 3, which holds start-animation copies.
	/// Its x of -8 is the rest position that TaskAnimation restores.
	/// </summary>
	void CreateTaskAnimationPanel()
	{
		taskAnimationPanel = new GameObject();
		taskAnimationPanel.name = "TaskAnimationPanel";
		taskAnimationPanel.layer = LayerMask.NameToLayer("UI");
		taskAnimationPanel.transform.parent = transform;
		taskAnimationPanel.transform.localScale = new Vector3(1, 1, 1);
		taskAnimationPanel.transform.localPosition = new Vector3(-8, 0, 0);
		taskAnimationPanel.AddComponent<UIPanel>();
		taskAnimationPanel.GetComponent<UIPanel>().depth = 3;
	}
	#endregion

	#region 初始化可探索
	/// <summary>
	/// Sorts the explorable tasks and sizes the row pool to the viewport, then rebinds the wrap
	/// content to this list.
	/// </summary>
	void InitList()
	{
        if (UseLua("InitList"))
            return;

        if (teskNoUnderwayList.Count > 0)
		{
			// Selects the explorable tab only when it has tasks. The container below is activated
			// either way.
			OnClickButtonChange(canExplorationBtn);
			canExplorationBtn.GetComponent<UIToggle>().value = true;
		}
		canExplorarionWrapContent.gameObject.SetActive(true);
		// Level has weight 4, which exceeds the combined 3 of the other two keys, so level sorts
		// ascending first. Hero count then sorts descending, and duration descending after that.
		// Example with equal levels: heroes 3 vs 2 gives h=1, worth -2, and seconds 600 vs 300
		// gives i=1, worth -1. The total is -3, so o goes first.
		teskNoUnderwayList.Sort((o, oo) => {
			int p = DownLoadDataManager.Instance.mFollowerExploreProDic[o.tExploreID].tExploreLv.CompareTo(DownLoadDataManager.Instance.mFollowerExploreProDic[oo.tExploreID].tExploreLv);
			int h = DownLoadDataManager.Instance.mFollowerExploreProDic[o.tExploreID].tExploreHeroNum.CompareTo(DownLoadDataManager.Instance.mFollowerExploreProDic[oo.tExploreID].tExploreHeroNum);
			int i = DownLoadDataManager.Instance.mFollowerExploreProDic[o.tExploreID].tExploreSecond.CompareTo(DownLoadDataManager.Instance.mFollowerExploreProDic[oo.tExploreID].tExploreSecond);
			return -i + -(h * 2) + (p * 4);
		});
		// This assignment shares the same list object rather than copying it, so both fields refer
		// to one list until InitListTask replaces teskNoUnderwayList.
		sortNoUnderwayList = teskNoUnderwayList;
		UIPanel tempPanel = canExplorarionWrapContent.GetComponentInParent<UIPanel>();
		// Two spare rows are added beyond those that fit. For example, height 500 and itemSize 120
		// give 4 + 2 = 6 rows; with only 3 tasks, count becomes 3.
		int tempItemCount = (int)(tempPanel.height / canExplorarionWrapContent.itemSize) + 2;
		int count = tempItemCount > sortNoUnderwayList.Count ? sortNoUnderwayList.Count : tempItemCount;

		int a = 0;
		// The counter a reaches count, and a row is instantiated only when the pool is smaller
		// than the rows needed so far.
		for (int i = 0; i < count; ++i)
		{
			if (a >= teskTempNoUnderwayList.Count)
			{
				GameObject go = NGUITools.AddChild(canExplorarionWrapContent.gameObject, taskPre);
				teskTempNoUnderwayList.Add(go.GetComponent<Task>());
			}
			a++;
		}

		// Rows beyond count are destroyed immediately and then removed from the pool, so the pool
		// size equals count afterwards.
		if (a < teskTempNoUnderwayList.Count)
		{
			for (int i = a; i < teskTempNoUnderwayList.Count; ++i)
			{
				GameObject.DestroyImmediate(teskTempNoUnderwayList[i].gameObject);
			}
			teskTempNoUnderwayList.RemoveRange(a, teskTempNoUnderwayList.Count - a);
		}

		// The index range and the callback are set between the scroll reset and WrapReset.
		canExplorarionWrapContent.ReSetScroll(false);
		OnUpdateItem();
		canExplorarionWrapContent.WrapReset(false);
	}
	#endregion

	#region 更新List

	void OnUpdateItem()
	{
		// Real indices run from 0 down to -(Count-1). For example, 10 tasks give a range of -9 to
		// 0, and Mathf.Abs maps these back to list positions 0 to 9.
		canExplorarionWrapContent.minIndex = -(sortNoUnderwayList.Count - 1);
		canExplorarionWrapContent.maxIndex = 0;
		canExplorarionWrapContent.onInitializeItem = OnUpdaTeItemGood;
	}

	void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
	{
		Task p = go.GetComponent<Task>();
		int realidx = Mathf.Abs(realIndex);
		// bgIndex has 30 entries, matching the list position one to one.
		p.Init(sortNoUnderwayList[realidx], bgIndex[Mathf.Abs(realIndex)]);
	}

	#endregion

	#region 加载进行中list
	/// <summary>
	/// Does the same as InitList for in-progress tasks, using its own pool and wrap content.
	/// </summary>
	void LoadUnderwayList()
	{
		if (UseLua("LoadUnderwayList"))
            return;

		if (teskUnderwayList.Count > 0)
		{
			OnClickButtonChange(underwayBtn);
			underwayBtn.GetComponent<UIToggle>().value = true;
		}
		underwayExpWrapContent.gameObject.SetActive(true);
		// Sorts by exploration level only, with higher levels first because the comparison is
		// negated.
		teskUnderwayList.Sort((o, oo) => {
			int p = DownLoadDataManager.Instance.mFollowerExploreProDic[o.tExploreID].tExploreLv.CompareTo(DownLoadDataManager.Instance.mFollowerExploreProDic[oo.tExploreID].tExploreLv);            
			return -p;
		});
		sortUnderwayList = teskUnderwayList;
		UIPanel tempPanel = underwayExpWrapContent.GetComponentInParent<UIPanel>();
		// Uses the same pool sizing rule as InitList: the rows that fit plus two, capped at the
		// list length.
		int tempItemCount = (int)(tempPanel.height / underwayExpWrapContent.itemSize) + 2;
		int count = tempItemCount > sortUnderwayList.Count ? sortUnderwayList.Count : tempItemCount;

		int a = 0;
		for (int i = 0; i < count; ++i)
		{
			if (a >= taskTempUnderwayList.Count)
			{
				GameObject go = NGUITools.AddChild(underwayExpWrapContent.gameObject, taskPre);
				taskTempUnderwayList.Add(go.GetComponent<Task>());
			}
			a++;
		}

		if (a < taskTempUnderwayList.Count)
		{
			for (int i = a; i < taskTempUnderwayList.Count; ++i)
			{
				GameObject.DestroyImmediate(taskTempUnderwayList[i].gameObject);
			}
			taskTempUnderwayList.RemoveRange(a, taskTempUnderwayList.Count - a);
		}
		
		underwayExpWrapContent.ReSetScroll(false);
		OnUpdateItem1();
		underwayExpWrapContent.WrapReset(false);
	}

	void OnUpdateItem1()
	{
		// Same index mapping as OnUpdateItem, but reads from sortUnderwayList.
		underwayExpWrapContent.minIndex = -(sortUnderwayList.Count - 1);
		underwayExpWrapContent.maxIndex = 0;
		underwayExpWrapContent.onInitializeItem = OnUpdaTeItemGood1;
	}

	void OnUpdaTeItemGood1(GameObject go, int wrapIndex, int realIndex)
	{
		Task p = go.GetComponent<Task>();
		int realidx = Mathf.Abs(realIndex);
		p.Init(sortUnderwayList[realidx], bgIndex[Mathf.Abs(realIndex)]);
	}

	#endregion

	
	/// <summary>
	/// Hides both containers and shows exactly one list. Explorable tasks come first, then
	/// in-progress tasks; when both are empty, the finished tip is shown. It then refreshes the tab
	/// visibility and the retinue building's upgrade state.
	/// </summary>
	void Init()
	{
        if (UseLua("Init"))
            return;

		InitBtnLable();
		finishRaskTip.SetActive(false);
		underwayExpWrapContent.gameObject.SetActive(false);
		canExplorarionWrapContent.gameObject.SetActive(false);
		if (teskNoUnderwayList.Count > 0)
		{
			InitList();
		}
		else if (teskUnderwayList.Count > 0)
		{
			LoadUnderwayList();
		}
		else
		{
			finishRaskTip.SetActive(true);
		}
		HideTaskButton();
		// Every building is scanned, so if several are of the retinue type, the last one visited
		// sets buildingID.
		foreach (BuildingData building in Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values)
		{
			if (building.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_RETINUE)
			{
				buildingID = building.tBuildingProID;
				BuildingPro tBuildingPro = DownLoadDataManager.Instance.buildingProList[buildingID];

				hideSpr.SetActive(DownLoadDataManager.Instance.buildingProList[buildingID].tUpLvNextID == 0 ? true : false);
				// The highlight needs wood, mineral, metal and coin all at or above the upgrade
				// costs, a next level, and a player level strictly above the building level.
				btnEffect.gameObject.SetActive(DownLoadDataManager.Instance.CheckResource(tBuildingPro.tUpConsWoodID) >= tBuildingPro.tUpConsWoodNum
					&& DownLoadDataManager.Instance.CheckResource(tBuildingPro.tUpConsMineralID) >= tBuildingPro.tUpConsMineralNum
					&& DownLoadDataManager.Instance.CheckResource(tBuildingPro.tUpConsMetalID) >= tBuildingPro.tUpConsMetalNum
					&& Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= tBuildingPro.tUpConsCoin
					&&DownLoadDataManager.Instance.buildingProList[buildingID].tUpLvNextID != 0
					&&Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) > tBuildingPro.tLevel? true : false);
			}
		}
		if (DownLoadDataManager.Instance.buildingProList.ContainsKey(buildingID))
		{
			BuildingPro tBuilding = DownLoadDataManager.Instance.buildingProList[buildingID];
			// A tEffect of 1000 hides the label. Otherwise the value passed is (1000 - tEffect) /
			// 10; for example, 850 gives 15.
			buildLVLabel.gameObject.SetActive(tBuilding.tEffect == 1000 ? false : true);

			if (tBuilding.tEffect != 1000)
				buildLVLabel.text = string.Format(LabelDescManager.GetStr("FollowerExplore_BuildLV"), (1000 - DownLoadDataManager.Instance.buildingProList[buildingID].tEffect) / 10f);
		}
		else
		{
			buildLVLabel.gameObject.SetActive(false);
		}
	}

	#region 初始化任务
	/// <summary>
	/// Called at the start of the animation coroutine. It reloads the lists and rebuilds the
	/// explorable tab from fresh data.
	/// </summary>
	void InitStartTask()
	{
		InitListTask();
		underwayExpWrapContent.gameObject.SetActive(false);
		canExplorarionWrapContent.gameObject.SetActive(false);
		InitList();
		HideTaskButton();
	}
	#endregion

	#region 显示领取提示
	void ShowCompleteTips()
	{
		// The finished-task badge follows the reward list: shown when it is non-empty and hidden
		// when it is empty.
		if (teskGetRewardList.Count > 0)
		{
			completeTips.gameObject.SetActive(true);
		}
		else
		{
			completeTips.gameObject.SetActive(false);			
		}
	}
	#endregion

	#region 探险次数
	/// <summary>
	/// The free count comes from the attribute table's daily refresh number and the total from
	/// daily activity data. For example, 5 and 3 produce "5 " and "3/" in separate labels.
	/// </summary>
	void InitExplorationNum()
	{
        if (UseLua("InitExplorationNum"))
            return;

		int freeTime = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_FOLLOWER_EXPLORE_TIMES].tDailyRefreshNum;
		int totalTime = Singleton<UserDataManager>.Instance.mDailyActivityData.tFollowerExploreTimes;
		exSurplusNumLable.text =  freeTime + " ";
		exTotalNumLable.text = totalTime + "/";
		explorationNumLable.text = LabelDescManager.GetStr("FollowerExploration_TaskNumber");
	}
	/// <summary>
	/// Only the total label is rewritten. OnReceive calls this after BUY_COUNT and RESET_DAILY
	/// replies.
	/// </summary>
	void RefreshExplorationTaskNum()
	{
		Debuger.Log(Singleton<UserDataManager>.Instance.mDailyActivityData.tFollowerExploreTimes);
		exTotalNumLable.text = Singleton<UserDataManager>.Instance.mDailyActivityData.tFollowerExploreTimes + "/";
	}
	#endregion

	#region 隐藏按钮
	/// <summary>
	/// Applies HideButton to each tab with its own list. InitListTask or MoveButtonPos must have
	/// loaded the lists first.
	/// </summary>
	void HideTaskButton()
	{
		HideButton(completeBtn, teskGetRewardList);
		HideButton(canExplorationBtn, teskNoUnderwayList);
		HideButton(underwayBtn, teskUnderwayList);
	}
	/// <summary>
	/// An empty list makes the tab invisible by setting alpha to 0, without deactivating it.
	/// </summary>
	void HideButton(GameObject button, List<FollowerExplore> list)
	{
		if (UseLua("HideButton", button, list))
            return;

		UISprite showlable = button.GetComponent<UISprite>();
		if (list.Count <= 0)
		{	
			showlable.alpha = 0;
		}
		else
		{
			showlable.alpha = 1;
		}
		// If another toggle in group 10 is active, this tab's toggle is switched off, leaving the
		// active tab alone.
		UIToggle ctoggle = UIToggle.GetActiveToggle(10);
		if (ctoggle != null && ctoggle.gameObject != button)
		{
			button.GetComponent<UIToggle>().value = false;
		}
	}
	#endregion
	
	#region 初始化 进行中
	/// <summary>
	/// Rebuilds the in-progress tab after refreshing the labels and hiding both containers. It
	/// relies on the lists already loaded.
	/// </summary>
	void InitUnderway()
	{
		InitBtnLable();
		underwayExpWrapContent.gameObject.SetActive(false);
		canExplorarionWrapContent.gameObject.SetActive(false);
		HideTaskButton();
		LoadUnderwayList();
	}
	#endregion

	#region 初始化  按钮label
	void InitBtnLable()
	{
		// Each count is inserted into a localized format, and the second label copies the first.
		canExplorationNumLaable.text = string.Format(LabelDescManager.GetStr("FollowerExploration_CanExploration_New"), teskNoUnderwayList.Count.ToString());
		canExplorationNumLaable2.text = canExplorationNumLaable.text;
		underwayNumLable.text = string.Format(LabelDescManager.GetStr("FollowerExploration_Underway_New"), teskUnderwayList.Count.ToString());
		underwayNumLable2.text = underwayNumLable.text;
		completeNumLable.text = string.Format(LabelDescManager.GetStr("FollowerExploration_TeskCompleteNumber_New"), teskGetRewardList.Count.ToString());
		completeNumLable2.text = completeNumLable.text;
	}
	#endregion

	#region 初始化任务
	/// <summary>
	/// Replaces all three lists with those returned by the data manager. Pooled rows and labels are
	/// not changed until Init or a list rebuild runs.
	/// </summary>
	void InitListTask()
	{
		teskUnderwayList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.GetUnderwayList();
		teskNoUnderwayList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.TeskNoUnderwayList();
		teskGetRewardList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.MGetRewardList();

		ShowCompleteTips();

	}
	#endregion

	#region 点击可探索

	void OnClickCanExplorationBtn(GameObject sender)
	{
		// Init may show the in-progress list when there are no explorable tasks, but this tab's
		// toggle is still set to true afterwards.
		Init();
		OnClickButtonChange(sender);
		sender.GetComponent<UIToggle>().value = true;
	}

	#endregion

	#region 点击进行中

	void OnClickUnderwayBtn(GameObject sender)
	{
		InitUnderway();
		OnClickButtonChange(sender);
		HideTaskButton();
		ShowCompleteTips();
		sender.GetComponent<UIToggle>().value = true;

	}

	#endregion

	#region 点击完成
	/// <summary>
	/// Sends a new result request and opens the reward panel straight away, without waiting for the
	/// reply.
	/// </summary>
	void OnClickComplate(GameObject sender)
	{
		OnClickButtonChange(sender);
		HideTaskButton();
		ShowCompleteTips();

		Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
		sender.GetComponent<UIToggle>().value = true;
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FolloweGetRewardPanel);
	}
	#endregion
	#region 点击退出按钮
	void OnClickExitBtn(GameObject sender)
	{
		PopViewManager.ClosePopPanel(gameObject);
	}
	#endregion
	/// <summary>
	/// The base OnDestroy runs first. When isUseOnDestroy is set, the exploration tips check is
	/// skipped.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();

		if (isUseOnDestroy) return;

		// 是否显示探险队tips
		HintManager.Instance.FollowerExplotionTips();

	}
	#region 点击按钮改变
	/// <summary>
	/// Sets all three tab sprites, including the sender's, to 236 by 62.
	/// </summary>
	void OnClickButtonChange(GameObject sender)
	{
		canExplorationBtn.GetComponent<UISprite>().width = 236;
		canExplorationBtn.GetComponent<UISprite>().height = 62;

		underwayBtn.GetComponent<UISprite>().width = 236;
		underwayBtn.GetComponent<UISprite>().height = 62;

		completeBtn.GetComponent<UISprite>().width = 236;
		completeBtn.GetComponent<UISprite>().height = 62;

		sender.GetComponent<UISprite>().width = 236;
		sender.GetComponent<UISprite>().height = 62;
	}
	#endregion
	#region 点击刷新
	/// <summary>
	/// Before the confirmation dialog is shown, this checks that a refresh is still allowed and
	/// that explorable tasks exist.
	/// </summary>
	void OnClickRefresh(GameObject sender)
	{
		if (UseLua("OnClickRefresh", sender))
            return;

        int freeTime = 0;
        int costTime = 0;
        int consumeID = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_FOLLOWER_EXPLORE_REFRESH_CONSUME);
        int costID = DownLoadDataManager.Instance.mCostProDic[consumeID].tCostId;
        // The gold cost is read now, but the gold balance is checked only when the player
        // confirms.
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(costID);

        int restTimes = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_FOLLOWER_EXPLORE_REFRESH_CONSUME);
        DownLoadDataManager.Instance.GetLastCanCostCount(restTimes, out freeTime, out costTime);

        // When free minus cost count is 0 or less, a VIP tip panel is shown instead, with its text
        // set through the creation callback.
        if ((freeTime - costTime) <= 0)
        {
            Action<GameObject> action = (obj) => 
            {
                ViPTipMan panel = obj.GetComponent<ViPTipMan>();
                panel.Init(LabelDescManager.GetStr("Follow_Comm_VipTip_Refrensh_Lab"));
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VipTipPanel, action); 
            return;
        }
        // A refresh with no explorable tasks is refused with a text tip.
        if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.TeskNoUnderwayList().Count <= 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Follow_Reflesh_Tip_Lab"));
            return;
        }
        System.Action action1 = () =>
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) >= needGold)
                Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_REFRESH();
            else
            {
                GlobalModule.Instance.IsGoldEnough(needGold, false);
            }
        };
		// The cost is wrapped in NGUI colour markup before it is inserted into the localized
		// confirmation text.
		string tempStr = string.Format(LabelDescManager.GetStr("FollowerExploration_SureRefresh"), "[763712]" + needGold + "[-]");
		GlobalModule.Instance.ShowTips(tempStr, action1);
	}
	#endregion

	#region 增加后面两任务
	/// <summary>
	/// Buys one more exploration attempt after a gold check at confirmation. It is refused with a
	/// tip once today's count reaches the daily maximum.
	/// </summary>
	void OnClickResetRefreshNum(GameObject sender)
	{
		if (UseLua("OnClickResetRefreshNum", sender))
            return;

		int freeTime = 0;
		int costTime = 0;

		int costType = DownLoadDataManager.Instance.mResetTimesProDic[19].tResetCost;
		int needGold = DownLoadDataManager.Instance.GetNextCostNum(costType);

		int costAmount = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_FOLLOWER_EXPLORE_TIMES].tCostId;
		DownLoadDataManager.Instance.GetLastCanCostCount(costAmount, out freeTime, out costTime);

		int restTimes = Singleton<UserDataManager>.Instance.mDailyActivityData.tFollowerExploreTimes;
		// The daily maximum comes from INT_FOLLOWER_EXPLORE_DAILY_TIMES. For example, with a
		// maximum of 5 and restTimes at 5, the else branch shows the no-buy tip.
		int maxValue = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_FOLLOWER_EXPLORE_DAILY_TIMES].tValue;
		System.Action onAction = () =>
		{
			if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < needGold)
				GlobalModule.Instance.IsGoldEnough(needGold, false);
			else
			{
				Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_FOLLOWER_EXPLORE_TIMES, 1);
			};
		};

		string msg = string.Format(LabelDescManager.GetStr("FollowerExploretion_ExplorationTaskBuyNum"), "[763712]" + needGold + "[-]");
		if (restTimes < maxValue)
		{
			// When HaveItem returns true for this attribute, nothing is shown here.
			if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_FOLLOWER_EXPLORE_TIMES))
			{
				// With no remaining purchases, a VIP tip is shown instead of the gold
				// confirmation.
				if ((freeTime - costTime) <= 0)
				{
					Action<GameObject> action = (obj) =>
					{
						ViPTipMan panel = obj.GetComponent<ViPTipMan>();
						panel.Init(LabelDescManager.GetStr("Follow_VipTip_Lab"));
					};
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VipTipPanel, action); 
				}
				else
					GlobalModule.Instance.ShowTips(msg, onAction);
			}
		}
		else
		{
			string tipsText = string.Format(LabelDescManager.GetStr("FollowerExplore_ExplorationTaskNumNoBuy"), restTimes);
			GlobalModule.Instance.ShowTextTips(tipsText);
		}
	}
	#endregion

	/// <summary>
	/// Opens the upgrade panel for buildingID when a next level exists; otherwise it shows the
	/// max-level tip.
	/// </summary>
	void Upgrade(GameObject go)
	{
		if (DownLoadDataManager.Instance.buildingProList[buildingID].tUpLvNextID != 0)
		{
			System.Action<GameObject> action = obj =>
			{
				BuildingUpgradeScript building = obj.GetComponent<BuildingUpgradeScript>();
				building.Init(buildingID);
			};
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_UpgradePanel, action);
		}
		else
		{
			GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GoldMine_LvMax"), LabelDescManager.GetStr("Building_Rentiue")));
		}
	}

	#region 监听
	/// <summary>
	/// Handlers are attached while the component is enabled and removed in OnDisable, so replies
	/// are ignored while it is disabled.
	/// </summary>
	protected override void OnEnable()
	{
		if (UseLua("OnEnable"))
            return;

		LocalMessage.OnLocalRecive += OnLocalReceive;
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable"))
            return;

		LocalMessage.OnLocalRecive -= OnLocalReceive;
		PacketManager.OnReceiveEvent -= OnReceive;
	}
	#endregion

	#region 移动按钮的位置
	/// <summary>
	/// Reloads the lists and packs the non-empty tabs from the left into slots pos1, pos2 and pos3.
	/// </summary>
	void MoveButtonPos()
	{
        if (UseLua("MoveButtonPos"))
            return;

		teskUnderwayList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.GetUnderwayList();
		teskNoUnderwayList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.TeskNoUnderwayList();
		teskGetRewardList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.MGetRewardList();

		// The slots step right by about 241 to 243 units, while the badge positions step the
		// opposite way. With all three lists empty, no branch matches and nothing moves.
		Vector3 pos1 = new Vector3(-375.2f, 224f, 0);
		Vector3 pos2 = new Vector3(-133.8f, 224f, 0);
		Vector3 pos3 = new Vector3(109.4f, 224f, 0);
		Vector3 tipspos1 = new Vector3(14f, 239f, 0);
		Vector3 tipspos2 = new Vector3(-227f, 239f, 0);
		Vector3 tipspos3 = new Vector3(-470f, 239f, 0);

		//只有可探索任务
		if (teskNoUnderwayList.Count > 0 && teskUnderwayList.Count == 0 && teskGetRewardList.Count == 0)
		{
			canExplorationBtn.transform.localPosition = pos1;
		}

		//只有可进行中
		if (teskNoUnderwayList.Count == 0 && teskUnderwayList.Count > 0 && teskGetRewardList.Count == 0)
		{
			underwayBtn.transform.localPosition = pos1;
		}

		//只有可完成
		if (teskNoUnderwayList.Count == 0 && teskUnderwayList.Count == 0 && teskGetRewardList.Count > 0)
		{
			completeBtn.transform.localPosition = pos1;
			// When complete is the only tab, it sits in the leftmost slot, and its badge uses
			// tipspos3, at x -470.
			completeTips.transform.localPosition = tipspos3;
		}

		//可探索 可进行中
		if (teskNoUnderwayList.Count > 0 && teskUnderwayList.Count > 0 && teskGetRewardList.Count == 0)
		{
			canExplorationBtn.transform.localPosition = pos1;
			underwayBtn.transform.localPosition = pos2;
		}

		//可探索 可领取奖励
		if (teskNoUnderwayList.Count > 0 && teskUnderwayList.Count == 0 && teskGetRewardList.Count > 0)
		{
			canExplorationBtn.transform.localPosition = pos1;
			completeBtn.transform.localPosition = pos2;
			completeTips.transform.localPosition = tipspos2;
		}

		if (teskNoUnderwayList.Count == 0 && teskUnderwayList.Count > 0 && teskGetRewardList.Count > 0)
		{
			underwayBtn.transform.localPosition = pos1;
			completeBtn.transform.localPosition = pos2;
			completeTips.transform.localPosition = tipspos2;
		}

		if (teskNoUnderwayList.Count > 0 && teskUnderwayList.Count > 0 && teskGetRewardList.Count > 0)
		{
			canExplorationBtn.transform.localPosition = pos1;
			underwayBtn.transform.localPosition = pos2;
			completeBtn.transform.localPosition = pos3;
			completeTips.transform.localPosition = tipspos1;
		}
	}
	#endregion

	#region 开始任务接收数据
	/// <summary>
	/// Handles server replies for this panel. Result and refresh replies reload the lists; count
	/// and building replies update labels or rerun Init.
	/// </summary>
	void OnReceive(Opcodes opCode)
	{
        if (UseLua("OnReceive", (int)opCode))
            return;

		switch (opCode)
		{
			case Opcodes.FOLLOWER_EXPLORE_RESET_TIME://重置探险队时间
				// A time reset is followed by a new result request, so the lists update through
				// the GET_RESULT case.
				Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
				break;
			case Opcodes.FOLLOWER_EXPLORE_GET_RESULT://完成探险队任务
				InitListTask();
				// The report opens only on the first result reply that has rewards, because
				// isShowTaskReport is set to true even when no report is shown.
				if (!isShowTaskReport && teskGetRewardList.Count > 0)
				{
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerTeskReportPanel);
				}
				isShowTaskReport = true;
				// The tab currently toggled on is rebuilt. If the in-progress tab has emptied, the
				// view switches to the explorable tab.
				if (underwayBtn.GetComponent<UIToggle>().value)
				{
					InitUnderway();
					if (teskUnderwayList.Count <= 0)
					{
						canExplorationBtn.GetComponent<UIToggle>().value = true;
						Init();
					}
				}
				else if (canExplorationBtn.GetComponent<UIToggle>().value)
				{
					Init();
				}
				else
				{
					HideTaskButton();
					InitBtnLable();
					Init();
				}
				MoveButtonPos();
				break;
			case Opcodes.FOLLOWER_EXPLORE_REFRESH://刷新探险队
				InitListTask();
				Init();
				break;
			// Both cases refresh only the total attempts label.
			case Opcodes.BUY_COUNT:
			case Opcodes.RESET_DAILY:
				RefreshExplorationTaskNum();
				break;
			case Opcodes.BUILDING_UP_LV:
			// Either reply may change the building level or create the building, so Init
			// recalculates buildingID and the upgrade state.
			case Opcodes.BUILDING_CREATE:
				Init();
				break;
			default:
				break;
		}
	}
	#endregion

	#region 本地接收
	/// <summary>
	/// Dispatches local messages sent to InManage by their string key; unknown keys do nothing.
	/// </summary>
	void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
	{
		if (UseLua("OnLocalReceive", (int)arg1, arg2, arg3))
            return;

		switch (arg1)
		{
			case LocalOpcodes.InManage:
				switch (arg2)
				{
					// Reloads and rebuilds, then selects the first non-empty tab in the order
					// explorable, in progress, complete.
					case "Init":
						//发送协议成功初始化
						InitListTask();
						Init();
						if (teskNoUnderwayList.Count > 0)
						{
							OnClickButtonChange(canExplorationBtn);
							canExplorationBtn.GetComponent<UIToggle>().value = true;
						}
						else if (teskUnderwayList.Count > 0)
						{
							OnClickButtonChange(underwayBtn);
							underwayBtn.GetComponent<UIToggle>().value = true;
						}
						else if (teskGetRewardList.Count > 0)
						{
							OnClickButtonChange(completeBtn);
							completeBtn.GetComponent<UIToggle>().value = true;
						}
						break;
					case "InitList":
						InitListTask();
						break;
					case "InitBtnLable":
						InitBtnLable();
						break;
					case "InitUnderway":
						// The in-progress list is rebuilt only while its tab is selected.
						if (underwayBtn.GetComponent<UIToggle>().value != false)
						{
							InitUnderway();
						}
						break;
					case "InitExplorationNum":
						InitExplorationNum();
						break;
					case "TaskAnimation":
						// Expects arg3[0] to hold a FollowerExplore, and casts it without
						// checking.
						TaskAnimation((FollowerExplore)arg3[0]);
						break;
					case "MoveButtonPos":
						MoveButtonPos();
						break;
				}
				break;
		}
	}
	#endregion
	
	#region 点击召集
	/// <summary>
	/// Checks that at least one hero can be sent before closing this panel and opening the follower
	/// manager.
	/// </summary>
	void OnClickHeroBtn(GameObject sender)
	{
		if (UseLua("OnClickHeroBtn", sender))
            return;

		List<HeroData> herolist = new List<HeroData>();
		// When the hero state switch is 1, heroes with a non-zero mIfTroop are also excluded; the
		// main hero is always excluded.
		if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue == 1)
		{
			List<HeroData> tableList = new List<HeroData>();
			// 遍历整理空闲英雄
			foreach (HeroData it in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
			{
				if (it.mIsMainHero != BoolEnum.BOOL_TRUE && (int)it.mIfTroop == 0)
				{
					tableList.Add(it);
				}
			}
			// If each comparison returns -1, 0 or 1, state sorts ascending first, then level
			// descending, profession ascending, and star level ascending.
			tableList.Sort((o, oo) => 
			{   
		         int p = o.mHeroState.CompareTo(oo.mHeroState);
		         int level = o.mLv.CompareTo(oo.mLv);
				int occupation = o.mProfession.CompareTo(oo.mProfession);
				int rank = o.mStarLv.CompareTo(oo.mStarLv);
				return rank + (occupation * 2) + (-level * 4) + (p * 8);
			});
			herolist = tableList;
		}
		else
		{
			List<HeroData> tableList = new List<HeroData>();
			// 遍历整理空闲英雄
			foreach (HeroData it in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
			{
				if (it.mIsMainHero != BoolEnum.BOOL_TRUE)
				{
					tableList.Add(it);
				}
			}
			tableList.Sort((o, oo) => 
			{   
		         int p = o.mHeroState.CompareTo(oo.mHeroState);
		         int level = o.mLv.CompareTo(oo.mLv);
				int occupation = o.mProfession.CompareTo(oo.mProfession);
				int rank = o.mStarLv.CompareTo(oo.mStarLv);
				return rank + (occupation * 2) + (-level * 4) + (p * 8);
			});
			herolist = tableList;
		}
		
		// Only the count is used to decide what happens; the sorted order is not passed on.
		if (herolist.Count > 0)
		{
			PopViewManager.ClosePopPanel(gameObject);
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerManagerPanel);
		}
		else
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FollowerExplore_NoHero"));
		}
	}
	#endregion

	#region 点击任务
	/// <summary>
	/// Opens the exploration panel without changing this one.
	/// </summary>
	void OnClickTaskBtn(GameObject sender)
	{
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerExplorationINPanel);
	}
	#endregion
	
	#region 任务动画表演
	/// <summary>
	/// Plays the start animation on a copy of the started task in the animation panel. The panel
	/// slides left when no explorable tasks remain.
	/// </summary>
	void TaskAnimation(FollowerExplore mFollowerExplore)
	{
		if (UseLua("TaskAnimation", mFollowerExplore))
            return;

		if (mFollowerExplore != null)
		{
			// The panel is moved back to its rest x of -8 before each run, which undoes the
			// previous slide.
			taskAnimationPanel.transform.localPosition = new Vector3(-8, 0, 0);
			GameObject insTask = GameObject.Instantiate(taskPre) as GameObject;
			insTask.transform.parent = taskAnimationPanel.transform;
			insTask.GetComponent<Task>().Init(mFollowerExplore, 1);
			Animator triggerPos = insTask.GetComponent<Animator>();
			triggerPos.enabled = true;
			// The clone's Animator is enabled and receives the "Play" trigger, and the coroutine
			// then cleans it up.
			triggerPos.SetTrigger("Play");
			StartCoroutine(AgainPlayTweenPosition(insTask));

			//创建后移动.
			if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.TeskNoUnderwayList().Count <= 0)
			{
				// The tween is added only once and reused, moving the panel from x -8 to x -232
				// over 1.05 seconds.
				NGUITools.AddMissingComponent<TweenPosition>(taskAnimationPanel);
				TweenPosition tp = taskAnimationPanel.GetComponent<TweenPosition>();
				tp.from = new Vector3(-8, 0, 0);
				tp.to = new Vector3(-232, 0, 0);
				tp.duration = 1.05f;
				tp.PlayForward();
			}
		}
	}

	/// <summary>
	/// Rebuilds the list at once. After 1.4 seconds it shows the frame effect, refreshes the labels
	/// and destroys the clone, then hides the effect 0.5 seconds later, 1.9 seconds in total.
	/// </summary>
	IEnumerator AgainPlayTweenPosition(GameObject tp)
	{
		InitStartTask();
		yield return new WaitForSeconds(1.4f);
		frameAnimator.gameObject.SetActive(true);
		InitBtnLable();
		Destroy(tp.gameObject);
		yield return new WaitForSeconds(0.5f);
		frameAnimator.gameObject.SetActive(false);
	}
	#endregion
}
