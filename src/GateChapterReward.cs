/*
 * Runs the chapter star-reward popup. IniRewardState stores the chapter, difficulty and reward id.
 * SetRewardIcon then reads up to five star thresholds from the chapter's reward config, pairs each
 * one with the player's claim log, and lays out a pooled ChapterRewardIcon per threshold, centred
 * on a background resized to fit. When a claim reply arrives, ShowReward displays the list left in
 * mShowMsgDataList by the clicked icon and rebuilds every icon's state.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[LuaExportAttribute]
public class GateChapterReward : HotFixBridge
{
	public GameObject closeRewardBtn;

	private int currchapterId;

	private int chapterRewardId;

	public int currstartNum;

	//showReward
	public GameObject gotRewardShowObj;
	/// <summary>
	/// The starting position of the reward-show object, saved in Start so SetIni can put it back
	/// after its position tween.
	/// </summary>
	Vector3 gotRewardPosi;

	public GameObject getRewardIcon;
	public UILabel showRewardNumLab;

	private int currChapterType;

	public GameObject rewardIconPro;
	private Vector3 iconPsi = new Vector3(-340f,0.0f,0.0f);
	
	private List<ChapterRewardIcon> chapterGoList = new List<ChapterRewardIcon>();
	private UIPanel panel;

	public GameObject closeMask;

	public TweenScale popviewScale;

	/// <summary>
	/// Set by ChapterRewardIcon on click and read by ShowReward when the claim reply arrives.
	/// </summary>
	public List<RewardGoodPro> mShowMsgDataList;

	public UISprite centerBgSpri ;

	protected override void Start()
	{
		if(UseLua("Start"))
		{
			base.Start();
			return;
		}
		UIEventListener.Get(closeRewardBtn).onClick = CloseCurr;
		UIEventListener.Get(closeMask).onClick = CloseCurr;
		gotRewardPosi = gotRewardShowObj.transform.localPosition;
		panel = GetComponent<UIPanel> ();

		panel.depth = DepthManager.nextUnusedDepth;
	}

	protected override void OnEnable()
	{
		if (UseLua ("OnEnable")) {
			base.OnEnable();
			return;	
		}
		PacketManager.OnReceiveEvent += OnRecive;
		popviewScale.PlayForward();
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
			ShowReward();
			break;
		case Opcodes.GATE_ELITE_CHAPTER_REWARD_RECEIVE:
			ShowReward();
			break;
			
		}
	}
	
	public void IniRewardState(GateData data,int starNum)
	{
		if (UseLua ("IniRewardState", data, starNum))
			return;
		
		currChapterType = data.mGatePro.tDifficulty;
		currchapterId = data.mGatePro.tChapterId;
		chapterRewardId = data.mGatePro.tChapterRewardId ;
		currstartNum = starNum;
		IniRewardState ();

	}
	public void IniRewardState()
	{
		if (UseLua ("IniRewardState"))
			return;
		SetRewardIcon();

	}

	void SetRewardIcon()
	{
		if (UseLua ("SetRewardIcon"))
			return;

		int count = 0;
		
		List<int> logValue = new List<int> ();
		List<int> rewardNum = new List<int> ();
		List<int> rewardId = new List<int> ();
		
		// A chapter without config, or with a reward id of 0, logs an error and leaves the icons
		// as they were.
		if(DownLoadDataManager.Instance.mChapterRewardProDic.ContainsKey(currchapterId) && chapterRewardId != 0)
		{
			
			if(!UserDataManager.Instance.mGateDataManager.mChapterRewardLog.ContainsKey(currchapterId))
			{
				Debuger.Log("-------------------------"+currchapterId);
				return;
			}
			// Copies this chapter's claim flags. Slot i reads logValue[i], so the log needs at
			// least as many entries as there are rewards.
			for(int i=0;i<UserDataManager.Instance.mGateDataManager.mChapterRewardLog[currchapterId].mReceiveRewardLog.Count;i++)
			{
				logValue.Add(UserDataManager.Instance.mGateDataManager.mChapterRewardLog[currchapterId].mReceiveRewardLog[i]);	
			}

			ChapterRewardPro tempChapterReward = DownLoadDataManager.Instance.mChapterRewardProDic[currchapterId];
			
			// A star threshold of 0 marks an unused slot. Used slots are kept in order, so
			// rewardNum[i] and rewardId[i] stay paired.
			if(tempChapterReward.tTotalStarNum1 != 0)
			{
				rewardNum.Add(tempChapterReward.tTotalStarNum1);
				rewardId.Add(tempChapterReward.tRewardId1);
				
			}
			if(tempChapterReward.tTotalStarNum2 != 0)
			{
				rewardNum.Add(tempChapterReward.tTotalStarNum2);
				rewardId.Add(tempChapterReward.tRewardId2);
			}
			if(tempChapterReward.tTotalStarNum3 != 0)
			{
				rewardNum.Add(tempChapterReward.tTotalStarNum3);
				rewardId.Add(tempChapterReward.tRewardId3);
			}
			if(tempChapterReward.tTotalStarNum4 != 0)
			{
				rewardNum.Add(tempChapterReward.tTotalStarNum4);
				rewardId.Add(tempChapterReward.tRewardId4);
			}
			if(tempChapterReward.tTotalStarNum5 != 0)
			{
				rewardNum.Add(tempChapterReward.tTotalStarNum5);
				rewardId.Add(tempChapterReward.tRewardId5);
			}
		}
		else
		{
			Debuger.LogError("dont contain this Key: "+currchapterId);
			return;
		}

		// Removes 140 units of width for each missing slot. For example, 3 rewards give 726 -
		// 2*140 = 446.
		centerBgSpri.width = 726 - (5 - rewardNum.Count)*140;
		centerBgSpri.height = 372;
		
		for(int i = 0;i < rewardId.Count ;i++)
		{
			List<RewardGoodPro> temploaclRewardList = DownLoadDataManager.Instance.GetReward(rewardId[i], 1000f);
			// Icons are pooled; extras from an earlier larger layout are hidden after this loop.
			if(count >= chapterGoList.Count)
			{
				GameObject temp = NGUITools.AddChild(popviewScale.gameObject,rewardIconPro);
				chapterGoList.Add(temp.GetComponent<ChapterRewardIcon>());
			}
			chapterGoList[count].gameObject.SetActive(true);
			// Centres the row by shifting it 70 units per missing slot. With 3 rewards the x
			// values are -200, -60 and 80.
			chapterGoList[count].gameObject.transform.localPosition = new Vector3(iconPsi.x+i*140+(5-rewardId.Count)*70,iconPsi.y,0f);
			
			chapterGoList[count].IniInfo(temploaclRewardList,currChapterType,currchapterId,i,currstartNum,rewardNum[i],logValue[i]);
			count++;
		}
		for(int j = count; j < chapterGoList.Count; j++)
		{
			chapterGoList[j].gameObject.SetActive(false);
		}
		
	}
	void ShowReward()
	{
		if (UseLua ("ShowReward"))
			return;
		Debuger.Log("mShowMsgDataList:L  "+mShowMsgDataList.Count);
		RewardPanelManager.Show(mShowMsgDataList);
		SetIni();
	}

	void SetIni()
	{
		if (UseLua ("SetIni"))
			return;
		gotRewardShowObj.SetActive(false);
		gotRewardShowObj.GetComponent<TweenPosition>().enabled = false;
		gotRewardShowObj.transform.localPosition = gotRewardPosi;
		// Rebuilds the icons so the claimed box shows as opened.
		IniRewardState(currchapterId);
	}

	public void IniRewardState(int chapterId)
	{
		if (UseLua ("IniRewardState", chapterId))
			return;
		currchapterId = chapterId;
		IniRewardState();
	}


	
	void CloseCurr(GameObject sender)
	{
		if (UseLua ("CloseCurr", sender)) {
			return;	
		}

		popviewScale.PlayReverse();
		// Waits for the reverse scale tween to finish before hiding the popup.
		StartCoroutine(Close(popviewScale));
	
	}

	private IEnumerator Close(TweenScale scale)
	{
		yield return new WaitForSeconds(scale.duration);
		gameObject.SetActive(false);
	}
}
