/*
 * Runs the friend-list panel. Init copies the friend list, sorts it, shows the friend count
 * against the VIP-level limit, fills one BlackListItem per friend and rebuilds the collect-all
 * button. The give-all button sends gifts to every friend who has not yet been sent one. While the
 * panel is enabled it listens for the gift packet replies and calls Init again on each, so rows
 * and buttons follow the server state.
 */
using UnityEngine;
using System.Collections.Generic;

public class BlackListManage : HotFixBridge {

	public UIGrid mGrid;
	public GameObject prefab;
	public GameObject closeBtn;
	public GameObject closeArea;
	public UILabel friendNumLab;
	public GameObject giveBtn;
	public GameObject receiveBtn;

	private List<ChatUser> tempList = new List<ChatUser>();
	/// <summary>
	/// GiveGift and ReceiveGift both reuse this list, and each clears it before filling it.
	/// </summary>
	private List<int> userIdList = new List<int>();

	protected override void Start()
	{
		if (UseLua("Start"))
			return;
		UIEventListener.Get(closeArea).onClick = CloseOnClick;
		UIEventListener.Get(closeBtn).onClick = CloseOnClick;
		UIEventListener.Get(giveBtn).onClick = GiveGift;
	}

	public void Init()
	{
		if (UseLua("Init"))
			return;
		if(tempList.Count != 0)
		{
			tempList.Clear();
		}
		
		tempList.AddRange(Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendChatUserList);

		tempList.Sort(Sort);

		// The friend limit is looked up per VIP level: an int property selects the VIP table
		// entry, and that entry's list is indexed by the player's current VIP level.
		VipAuthorityPro tVipAuthorityPro = DownLoadDataManager.Instance.mVipAuthorityProDic[(VipAuthorityType)DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_FRIEND_MAX_NUM)];
		int tCurVipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
		
		friendNumLab.text = LabelDescManager.GetStr("Friend_FriendNum") + "  " + Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendChatUserList.Count
			+ "/" + tVipAuthorityPro.mVipAuthorityList[tCurVipLv];

		// Once the grid holds as many children as there are friends, child i is initialised with
		// the i-th sorted user.
		GlobalCommonFunc.InitGridFunc(tempList.Count, mGrid, prefab);
		if (tempList.Count != 0)
		{
			for (int i = 0; i < tempList.Count; i++)
			{
				mGrid.transform.GetChild(i).GetComponent<BlackListItem>().Init(tempList[i]);
			}
		}
		mGrid.repositionNow = true;
		mGrid.Reposition();
		ReceiveGift();
	}

	void CloseOnClick(GameObject go)
	{
		this.gameObject.SetActive(false);
	}

	void GiveGift(GameObject go)
	{
		if (UseLua("GiveGift", go))
			return;
		if (userIdList.Count != 0)
		{
			userIdList.Clear();
		}
		List<ChatUser> tempListL = new List<ChatUser>(tempList).FindAll(o => !o.tIsSend);
		for (int i = 0; i < tempListL.Count; i++)
		{
			userIdList.Add(tempListL[i].tUserId);
		}
		if (userIdList.Count != 0)
		{
			Singleton<SendPacket>.Instance.CHAT_CS_SEND_REWARD_ALL(userIdList);	
		}
		else
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Friend_SendGiftTips"));
		}
	}

	void ReceiveGift()
	{
		if (UseLua("ReceiveGift"))
			return;
		if (userIdList.Count != 0)
		{
			userIdList.Clear();
		}
		List<ChatUser> tempListL = new List<ChatUser>(tempList).FindAll(o => o.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeCanGetReward);
		for (int i = 0; i < tempListL.Count; i++)
		{
			userIdList.Add(tempListL[i].tUserId);
		}
		receiveBtn.SetActive(userIdList.Count != 0);
		if (userIdList.Count != 0)
		{
			// A copy is captured because later calls clear and refill userIdList, so the handler
			// keeps the ids from this refresh.
			List<int> receiveIdList = new List<int>(userIdList);
			UIEventListener.Get(receiveBtn).onClick = (o) => {Singleton<SendPacket>.Instance.CHAT_CS_GET_SEND_REWARD_ALL(receiveIdList);};
		}
	}

	#region override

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

	void OnReceive(Opcodes opCode)
	{
		if (UseLua("OnReceive", opCode))
			return;
		switch (opCode)
		{
		case Opcodes.CHAT_CS_GET_SEND_REWARD:
		case Opcodes.CHAT_CS_GET_SEND_REWARD_ALL:
			Init();
			GoodsDownManager.ShowDown(null, false);
			break;
		case Opcodes.CHAT_CS_SEND_REWARD:
		case Opcodes.CHAT_CS_SEND_REWARD_ALL:
			Init();
			break;
		default:
			break;
		}
	}

	#endregion
	/// <summary>
	/// Collectable friends come first, already-collected ones come last, and ties go to the later
	/// login time. For example, if a is collectable, b is not and both logged in at the same time,
	/// then t1 = 1, t2 = 0 and t3 = 0, so the result is -2 and a sorts first. If a has already
	/// collected instead, t2 = 1 gives 2 and a sorts after b.
	/// </summary>
	int Sort(ChatUser a, ChatUser b)
	{
		int ret = 0;
		if (UseLua("Sort", out ret, a, b))
			return ret;

		int t1 = System.Convert.ToInt32(a.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeCanGetReward).CompareTo(System.Convert.ToInt32(b.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeCanGetReward));
		int t2 = System.Convert.ToInt32(a.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeHasGetReward).CompareTo(System.Convert.ToInt32(b.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeHasGetReward));
		
		int t3 = a.tLoginTime.CompareTo(b.tLoginTime);

		return -(t3 - t2 * 2 + t1 * 2);
	}
}
