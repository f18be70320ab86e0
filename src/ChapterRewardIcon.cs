/*
 * Shows one chapter star-reward box. It is created and positioned by GateChapterReward, which
 * passes in the reward list, the chapter and slot, the player's stars, the stars needed and a
 * claimed flag. The flag and the star counts choose the box sprite and whether its button can be
 * clicked. A click sends a claim request for the common or elite chapter. The reward list is also
 * handed to the parent popup, which shows it when the server replies.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExportAttribute]
public class ChapterRewardIcon : HotFixBridge
{
	public UILabel startNumLab;
	public GameObject getRewardBtn;
	public UILabel btnLab;
	public GameObject gateRewardPro;
	public UISprite boxSprite;

	private UIButton butt;
	private BoxCollider cllider;
	
	private int rewardGateType;
	private int rewardChapterId;
	private int currRewardIndex;
	private int rewardStarNum;
	private int getRewardNeedStarNum;
	private List<RewardGoodPro> currRewardList;
	/// <summary>
	/// Claimed flag from the parent: 1 shows the box as opened or received, and 0 as not yet
	/// claimed.
	/// </summary>
	private int currCanGetRewardList ;

	public GameObject btnMarkSpr;
	public GameObject canGetRewardTip;

	private GameObject rewIcon;

	protected override void Start()
	{
		if(UseLua("Start"))
		{
			base.Start();
			return;
		}
		UIEventListener.Get(getRewardBtn).onClick = RewardBtnOnclick;
	}
	protected override void OnEnable()
	{
		if (UseLua ("OnEnable")) {
			base.OnEnable();
			return;	
		}
		PacketManager.OnReceiveEvent += OnRecive;
	}

	protected override void OnDisable()
	{
		if (UseLua ("OnDisable")) {
		    base.OnDisable();
			return;
		}
		PacketManager.OnReceiveEvent -= OnRecive;
	}

	void OnRecive(Opcodes codes)
	{
		if (UseLua ("OnRecive", codes))
			return;
		switch (codes)
		{
		case Opcodes.GATE_COMMON_CHAPTER_REWARD_RECEIVE:

			break;
		case Opcodes.GATE_ELITE_CHAPTER_REWARD_RECEIVE:

			break;
			
		}
	}
	
	public void IniInfo(List<RewardGoodPro> rewardList,int gateType,int currchapterId,int rewardIndex,int starNum,int needStarNum,int canGetReward)
	{
		if (UseLua ("IniInfo", rewardList, gateType, currchapterId, rewardIndex, starNum, needStarNum, canGetReward))
			return;
		// The collider on the get-reward button is what SetInfofalse and SetInfoTure switch off
		// and on.
		cllider = getRewardBtn.GetComponent<BoxCollider>();
		rewardGateType = gateType;
		rewardChapterId = currchapterId;
		currRewardIndex = rewardIndex;
		rewardStarNum = starNum;
		getRewardNeedStarNum = needStarNum;
		currRewardList = rewardList;
		currCanGetRewardList = canGetReward;
		startNumLab.text = getRewardNeedStarNum.ToString();
		boxSprite.gameObject.GetComponent<BoxChapterReward>().InitRewardInfo(currRewardList);
		// The reward preview is created once and reused on later calls. It shows the first entry,
		// so the list must not be empty.
		if(rewIcon == null) {
			rewIcon = NGUITools.AddChild(gameObject,gateRewardPro);
		}
		rewIcon.transform.localPosition = new Vector3(33f,-34f,0f);
		rewIcon.GetComponent<RewardIconInfo> ().IniRewardInfo (currRewardList [0]);
		rewIcon.GetComponent<BoxCollider>().enabled = true;
		
		// Slot 0, 1 or 2 selects the box art. For any other index, SetBtnAndBox is not called and
		// the button keeps its previous state.
		switch(currRewardIndex)
		{
		case 0:
			SetBtnAndBox("tieBox","tieBox_open");
			break;
		case 1:
			SetBtnAndBox("yinBox","yinBox_open");
			break;
		case 2:
			SetBtnAndBox("jinBox","jinBox_open");
			break;
		}

	}

	void RewardBtnOnclick(GameObject sender)
	{
		if (UseLua ("RewardBtnOnclick", sender)) {
			return;	
		}
		
		// Hands the list to the parent popup, which reads mShowMsgDataList when the claim reply
		// arrives.
		GateChapterReward gateReward = gameObject.GetComponentInParent<GateChapterReward>();
		
		// Gate type 1 claims through the common-chapter request and type 2 through the elite one.
		// Any other type sends nothing.
		if(rewardGateType == 1)
		{
			gateReward.mShowMsgDataList = currRewardList;
	
			UserDataManager.Instance.mShowMsgDataManager.mShowMsgDataList.Clear();
			SendPacket.Instance.GATE_COMMON_CHAPTER_REWARD_RECEIVE(rewardChapterId,currRewardIndex);
		}
		if(rewardGateType == 2)
		{
			gateReward.mShowMsgDataList = currRewardList;
		
			UserDataManager.Instance.mShowMsgDataManager.mShowMsgDataList.Clear();
			SendPacket.Instance.GATE_ELITE_CHAPTER_REWARD_RECEIVE(rewardChapterId,currRewardIndex);
			
		}
	}
	
	void SetBtnAndBox(string boxName,string openBoxName)
	{
		if (UseLua ("SetBtnAndBox", boxName, openBoxName)) {
			return;	
		}
		btnLab.text = LabelDescManager.GetStr("Chaper_Reward_NotGot");

		canGetRewardTip.SetActive(false);
		boxSprite.GetComponent<TweenRotation>().enabled = false;
		// Unclaimed with too few stars: closed box, button off.
		if(currCanGetRewardList.Equals(0) && rewardStarNum < getRewardNeedStarNum)
		{
			SetInfofalse(boxName);			
		}
		// Unclaimed with enough stars: the button is enabled, and the tip and the rotation tween
		// draw attention to it.
		if(currCanGetRewardList.Equals(0) && rewardStarNum >= getRewardNeedStarNum)
		{
			SetInfoTure(boxName);
			canGetRewardTip.SetActive(true);
			boxSprite.GetComponent<TweenRotation>().PlayForward();
		}
		// Claimed: the opened sprite and the "received" label, with the button off.
		if(currCanGetRewardList.Equals(1) && rewardStarNum >= getRewardNeedStarNum)
		{
			SetInfofalse(openBoxName);
			btnLab.text = LabelDescManager.GetStr("Chaper_Reward_HaveGot");
		}
		if(currCanGetRewardList.Equals(1) && rewardStarNum < getRewardNeedStarNum)
		{
			SetInfofalse(boxName);
		}
	}
	
	void SetInfofalse(string name)
	{
		if (UseLua ("SetInfofalse", name)) {
		    return;	
		}
		boxSprite.spriteName = name;
		cllider.enabled = false;
	}
	void SetInfoTure(string name)
	{
		if (UseLua ("SetInfoTure", name)) {
		    return;	
		}
		boxSprite.spriteName = name;
		cllider.enabled = true;
	}
}
