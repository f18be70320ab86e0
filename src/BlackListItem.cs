/*
 * Fills one row of a friend list from a ChatUser and lets the player send a gift to that user or
 * collect a gift from them. Init stores the user and its id, fills the name, level, head icon,
 * star-colour border and online or last-seen text, then sets both buttons from the user's flags.
 * The click handlers wired in Start send packets that carry the stored id. Each method except the
 * click handlers first offers the call to UseLua and skips its C# body when that returns true.
 */
using UnityEngine;

public class BlackListItem : HotFixBridge {

	public UILabel playerName;
	public UILabel playerLv;
	public UISprite Icon;
	public UISprite bounder;
	public GameObject giveBtn;
	public GameObject receiveBtn;
	public ChatUser mChatUser;
	public UILabel playStateLab;

	private int id;

	protected override void Start()
	{
		if (UseLua("Start"))
			return;
		UIEventListener.Get(giveBtn).onClick = OnGiveBtn;
		UIEventListener.Get(receiveBtn).onClick = OnReceiveBtn;
	}

	public void Init(ChatUser chatUser)
	{
		if (UseLua("Init", chatUser))
			return;
		mChatUser = chatUser;
		id = chatUser.tUserId;
		playerName.text = chatUser.tNickName;
		KitBagAtlasManager.SetSprite(Icon, chatUser.tHeadImg);
		playerLv.text = string.Format(LabelDescManager.GetStr("Common_Lv"), chatUser.tLv);
		playStateLab.text = chatUser.tIsOnline ? LabelDescManager.GetStr("Friend_OnLine") : LeaveTime();
		KitBagAtlasManager.SetSprite(bounder, mChatUser.mHeroStarsPro.GetColorIcon());
		SetReceiveBtnState();
		SetGiveBtnState();
	}

	void SetGiveBtnState()
	{
		if (UseLua("SetGiveBtnState"))
			return;
		// Once a gift has been sent, the button is greyed, its collider is turned off so it cannot
		// be clicked again, and it is relabelled. Otherwise all three are restored, which matters
		// when a row is reused for another user.
		if (mChatUser.tIsSend)
		{
			TextureToGray.ChangeToGray(giveBtn.GetComponent<UISprite>());
			giveBtn.GetComponent<BoxCollider>().enabled = false;
			giveBtn.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("Friend_HaveGive");
			
		}
		else
		{
			TextureToGray.ChangeToNormal(giveBtn.GetComponent<UISprite>());
			giveBtn.GetComponent<BoxCollider>().enabled = true;
			giveBtn.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("Friend_Give");
		}
	}

	void SetReceiveBtnState()
	{
		if (UseLua("SetReceiveBtnState"))
			return;
		// There are three cases: nothing sent hides the button, already collected shows it greyed
		// and unclickable, and any other reward type shows it active and clickable.
		if (mChatUser.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeNotSend)
		{
			receiveBtn.SetActive(false);
			
		}else if (mChatUser.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeHasGetReward)
		{
			receiveBtn.SetActive(true);
			TextureToGray.ChangeToGray(receiveBtn.GetComponent<UISprite>());
			receiveBtn.GetComponent<BoxCollider>().enabled = false;
			receiveBtn.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("Friend_HaveReceived");
	 	}
		else
		{
			receiveBtn.SetActive(true);
			TextureToGray.ChangeToNormal(receiveBtn.GetComponent<UISprite>());
			receiveBtn.GetComponent<BoxCollider>().enabled = true;
			receiveBtn.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("Friend_Receive");
		}
	}
	void OnGiveBtn(GameObject go)
	{
		Singleton<SendPacket>.Instance.CHAT_CS_SEND_REWARD(id);
	}

	void OnReceiveBtn(GameObject go)
	{
		Singleton<SendPacket>.Instance.CHAT_CS_GET_SEND_REWARD(id);
	}

	string LeaveTime()
	{
		string val = string.Empty;
		if (UseLua("LeaveTime", out val))
			return val;

		// This is the number of seconds since the last login. For example, 150 gives 2 minutes,
		// 7200 gives 2 hours and 200000 gives 2 days, while anything from a week up is shown as 7
		// days.
		int t = TimeManager.GetEpochSyn() - mChatUser.tLoginTime;

		if (t < 60)
		{
			return LabelDescManager.GetStr("Friend_OneMinAgo");
		}
		else if (t >= 60 && t < 3600)
		{
			return string.Format(LabelDescManager.GetStr("Friend_MinAgo"), t / 60);
		}
		else if (t >= 3600 && t < 86400)
		{
			return string.Format(LabelDescManager.GetStr("Friend_HourAgo"), t / 3600);
		}
		else if (t >= 86400 && t < 604800)
		{
			return string.Format(LabelDescManager.GetStr("Friend_DayAgo"), t / 3600 /24);
		}
		else if (t >= 604800)
		{
			return string.Format(LabelDescManager.GetStr("Friend_DayAgo"), 7);
		}
		return null;
	}

}
