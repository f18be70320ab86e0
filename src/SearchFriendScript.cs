/*
 * Drives the add-friend popup with two tabs: recommended players with search and apply-to-all, and
 * incoming friend requests with agree-all and refuse-all. Start wires the buttons, sets panel
 * depths and requests recommendations. The list fills when the reply arrives through OnReceive,
 * which calls Init for search, add and recommend packets and InitApplyList for agree packets. The
 * id lists filled by Init and InitApplyList are what the bulk apply, agree and refuse buttons
 * send. Start, Init, InitApplyList, OnEnable, OnDisable and AllAgreeEvent defer to Lua first.
 */
using System.Collections.Generic;
using UnityEngine;

public class SearchFriendScript : HotFixBridge
{
	public UIInput mInput;
	public GameObject searchIdBtn;
	public GameObject closeBtn;
	public GameObject closeArea;
	public GameObject searchPanel;

	public UIGrid mGrid;
	public UIGrid applyGrid;
	public GameObject prefab;

	public GameObject changeRecommandBtn;

	public GameObject allApplyBtn;

	public UIScrollView mScrollView;
	public UIScrollView applyScrollView;

	// tab
	public GameObject AddFriendTab;
	public GameObject ApplyTab;

	public GameObject addFriendPanel;
	public GameObject applyPanel;

	public GameObject friendApplyPrefab;

	public GameObject allAgreeBtn;
	public GameObject allRefuseBtn;

	private GameObject curSelectObj;

	public GameObject redPoint;

	/// <summary>
	/// User ids of the pending requests shown, rebuilt by InitApplyList. This is the list the
	/// agree-all and refuse-all packets carry.
	/// </summary>
	private List<int> reqUserIdList = new List<int>();
	private List<int> recUserIdlist = new List<int>();	// 推荐好友id 列表

	protected override void Start()
	{
		if (UseLua("Start"))
			return;

		// Uses = rather than +=, so this replaces any click handler already on these objects.
		UIEventListener.Get(searchIdBtn).onClick = SearchFriendById;
		UIEventListener.Get(closeBtn).onClick = ClosePop;
		UIEventListener.Get(closeArea).onClick = ClosePop;

		UIEventListener.Get(changeRecommandBtn).onClick = ChangeRecFriend;

		UIEventListener.Get(allApplyBtn).onClick = AllApplyEvent;

		UIEventListener.Get(AddFriendTab).onClick = ButtonEvent;
		UIEventListener.Get(ApplyTab).onClick = ButtonEvent;

		UIEventListener.Get(allAgreeBtn).onClick = AllAgreeEvent;
		UIEventListener.Get(allRefuseBtn).onClick = AllRefuseEvent;


		int depth = DepthManager.nextUnusedDepth;
		this.GetComponent<UIPanel>().depth = depth;
		// Both scroll views sit one above the popup panel so their clipped content draws over the
		// background.
		mScrollView.GetComponent<UIPanel>().depth = depth + 1;
		applyScrollView.GetComponent<UIPanel>().depth = depth + 1;

		mInput.defaultText = LabelDescManager.GetStr("Friend_SearchTitle");

		addFriendPanel.SetActive(true);
		applyPanel.SetActive(false);

		Singleton<SendPacket>.Instance.CHAT_CS_GET_RECOMMEND_FRIEND();

		// The red dot shows pending friend requests before the apply tab is ever opened.
		redPoint.SetActive(Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendReqList.Count != 0);

	}

	void Init()
	{
		if (UseLua("Init"))
			return;

		recUserIdlist.Clear();

		List<RecommendFriend> recFriendList = Singleton<UserDataManager>.Instance.mUserChatDataManager.mRecommendFriendList;
		// The grid gets one child per recommendation, and child i is bound to recFriendList[i].
		GlobalCommonFunc.InitGridFunc(recFriendList.Count, mGrid, prefab);
		for (int i = 0; i < recFriendList.Count; i++)
		{
			mGrid.transform.GetChild(i).GetComponent<SearchFriendElem>().Init(recFriendList[i]);
			recUserIdlist.Add(recFriendList[i].tUserId);
		}
	}

	// 初始化 好友请求
	void InitApplyList()
	{
		if (UseLua("InitApplyList"))
			return;

		redPoint.SetActive(Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendReqList.Count != 0);

		reqUserIdList.Clear();

		List<RecommendFriend> reqList = Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendReqList;
		GlobalCommonFunc.InitGridFunc(reqList.Count, applyGrid, friendApplyPrefab);
		for (int i = 0; i < reqList.Count; i++)
		{
			applyGrid.transform.GetChild(i).GetComponent<FriendApplyItem>().Init(reqList[i]);
			reqUserIdList.Add(reqList[i].tUserId);
		}
	}

	protected override void OnEnable()
	{

		if (UseLua("OnEnable"))
			return;

		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{

		if (UseLua("OnDisable"))
			return;

		PacketManager.OnReceiveEvent -= OnReceive;
	}

	// 按id查找好友
	void SearchFriendById(GameObject go)
	{
		try
		{
			// Text that parses as an int is searched as a user id with mode 1. Any parse failure,
			// such as non-digits, empty text or overflow, falls to a name search with mode 0.
			// Example: "12345" searches id 12345, and "abc" searches the name "abc".
			Singleton<SendPacket>.Instance.CHAT_CS_SEARCH_USER(int.Parse(mInput.value), null, 1);
			mInput.value = string.Empty;
		}
		catch
		{
			Singleton<SendPacket>.Instance.CHAT_CS_SEARCH_USER(0, mInput.value.ToString(), 0);
			mInput.value = string.Empty;
		}
	}

	void ClosePop(GameObject go)
	{
		PopViewManager.ClosePopPanel(gameObject);
	}

	void ButtonEvent(GameObject go)
	{
		// Tabs are told apart by GameObject name. ApplyTab's object must be named FriendApplyTab
		// for its branch to run.
		if(go.name == "AddFriendTab")
		{
			addFriendPanel.SetActive(true);
			applyPanel.SetActive(false);

			Init();
		}
		if(go.name == "FriendApplyTab")
		{
			addFriendPanel.SetActive(false);
			applyPanel.SetActive(true);

			InitApplyList();
		}
	}

	void ChangeRecFriend(GameObject go)
	{
		Singleton<SendPacket>.Instance.CHAT_CS_GET_RECOMMEND_FRIEND();
	}

	// 一键申请好友
	void AllApplyEvent(GameObject go)
	{
		// Sends the ids from the last Init. It sends an empty list if the recommendations have not
		// arrived yet.
		Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_ADD_ALL(string.Empty, recUserIdlist);
	}

	void AllAgreeEvent(GameObject go)
	{
		if(UseLua<GameObject>("AllAgreeEvent", go))
			return;

		// The quota row is chosen by the INT_FRIEND_MAX_NUM setting, and its list is indexed by
		// VIP level to get the friend cap. Example: if the cap at the player's VIP level is 30 and
		// they have 30 friends, the agree is blocked with a tip.
		VipAuthorityPro pro = DownLoadDataManager.Instance.mVipAuthorityProDic[(VipAuthorityType)DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_FRIEND_MAX_NUM)];

		int vipValue = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);

		if (reqUserIdList.Count == 0)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Friend_NoOneApply"));
		}
		else if (Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendChatUserList.Count >= pro.mVipAuthorityList[vipValue])
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Friend_LimiteOfFriendNum"));
		}
		else
		{
			// The first argument is 1 for agree here and 0 in AllRefuseEvent.
			Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_AGREE_ALL(1, reqUserIdList);
		}
	}

	void AllRefuseEvent(GameObject go)
	{
		if(reqUserIdList.Count == 0)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Friend_NoOneApply"));
		}
		else 
		{
			Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_AGREE_ALL(0, reqUserIdList);
		}
	}

	void OnReceive(Opcodes opCode)
	{
		switch (opCode)
		{
			case Opcodes.CHAT_CS_FRIEND_ADD_ALL:
			case Opcodes.CHAT_CS_FRIEND_ADD:
			case Opcodes.CHAT_CS_SEARCH_USER:	// 搜索好友
			case Opcodes.CHAT_CS_GET_RECOMMEND_FRIEND:
				Init();
				break;
			case Opcodes.CHAT_CS_FRIEND_AGREE_ALL:
			case Opcodes.CHAT_CS_AGREE_ADD_FRIEND:
				InitApplyList();
				break;
		}
	}

	public static string LeaveTime(RecommendFriend rec)
	{
		string result = string.Empty;
		if (LuaHander.UseLuaStatic<string>("Login/SearchFriendScript_Lua.LeaveTime", out result, rec))
			return result;

		// Seconds since last login, bucketed. Examples: 59 gives one minute ago; 150 gives 2
		// minutes; 7200 gives 2 hours; 90000 gives 90000 / 3600 / 24 = 1 day. Anything from 604800
		// upward is capped at 7 days. A negative gap falls in the first bucket.
		int time = TimeManager.GetEpochSyn() - rec.tLoginTime;
		if (time < 60)
		{
			return LabelDescManager.GetStr("Friend_OneMinAgo");
		}
		if (time >= 60 && time < 3600)
		{
			return string.Format(LabelDescManager.GetStr("Friend_MinAgo"), time / 60);
		}
		if (time >= 3600 && time < 86400)
		{
			return string.Format(LabelDescManager.GetStr("Friend_HourAgo"), time / 3600);
		}
		if (time >= 86400 && time < 604800)
		{
			return string.Format(LabelDescManager.GetStr("Friend_DayAgo"), time / 3600 / 24);
		}
		if (time >= 604800)
		{
			return string.Format(LabelDescManager.GetStr("Friend_DayAgo"), 7);
		}

		return null;
	}
}
