/*
 * Shows how many explorations have rewards to collect. Start asks the server for the exploration
 * result. OnEnable, which Unity runs before Start, subscribes to packet replies, and the result
 * reply fills the count label.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class TaskReportManager : HotFixBridge {

	public UILabel rewardLable;
	public GameObject getBtn;

	private List<FollowerExplore> reskGetRewardList = new List<FollowerExplore>();

	protected override void Start()
	{
		if (UseLua("Start"))
			return;
		Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
		UIEventListener.Get(getBtn).onClick = OnClickGet;
	}

	void Init()
	{
		reskGetRewardList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.MGetRewardList();
		rewardLable.text = reskGetRewardList.Count.ToString();
	}

	void OnClickGet(GameObject sender)
	{
		System.Action<GameObject> finishAction = (obj) => 
		{
			// The callback's argument is replaced by this panel, so the report popup is what gets
			// closed, not the object passed in.
			obj = this.gameObject;
			PopViewManager.ClosePopPanel(obj);
		};
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerGetRewardShowPanel,finishAction);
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
		switch (opCode)
		{
		case Opcodes.FOLLOWER_EXPLORE_GET_RESULT:
			Init();
			break;
		default:
			break;
		}
	}

	#endregion
	
}  
