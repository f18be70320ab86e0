/*
 * Displays one exploration task row. Init fills the labels from the task's static data and then
 * takes one of two paths: a task not under way shows its duration and hero count, while a task
 * under way shows that state and starts the Countdown coroutine. Init then builds the reward
 * icons. Countdown updates the remaining time and progress bar every second; at zero it requests
 * the result and notifies another manager, and OnDisable stops it. Clicking the row opens a detail
 * panel for the task, and the complete-now button offers to finish it for gold.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class Task : HotFixBridge
{
	public UILabel gradeLabel;
	public UILabel taskName;
	public UILabel timeLable;
	public UILabel hourLable;
	public UILabel minuteLable;
	public GameObject underwayLabel;
	public GameObject immediatelayCompleteBtn;
	public UITexture taskBgTexyure;
	public UISprite taskBgSpr;
	public RewardShow rewardShowPre;
	public UIGrid rewardUiGrid;
	public UILabel peopleNum;
	public UILabel expNumLable;
	public GameObject expObj;
	public UISlider timeSlider;

	/// <summary>
	/// 关联的task
	/// </summary>
	FollowerExplore mFollowerExplore;

	public UISprite bgAlpha;

	#region Unity API

	protected override void Start()
	{
		if (UseLua("Start"))
			return;
		UIEventListener.Get(this.gameObject).onClick += OnClickLookTesk;
		UIEventListener.Get(immediatelayCompleteBtn).onClick += OnClickImmediatelyComplete;
	}

	#endregion


	#region Public Methods
	public void Init(FollowerExplore mFollowerExplore, int index = 1)
	{
		if (UseLua("Init", mFollowerExplore, index))
			return;
		// Alternating rows get different background alpha: an odd index, including the default of
		// 1, gives 0.62 and an even index gives 0.86.
		if (index % 2 == 1)
		{
			bgAlpha.alpha = 0.62f;
		}
		else
		{
			bgAlpha.alpha = 0.86f;
		}

		this.mFollowerExplore = mFollowerExplore;
		gradeLabel.text = mFollowerExplore.mFollowerExplorePro.tExploreLv.ToString();
		expNumLable.text = ":" + mFollowerExplore.mFollowerExplorePro.tExploreExp;
		taskName.text = mFollowerExplore.mFollowerExplorePro.tExploreName;
		taskBgSpr.spriteName = mFollowerExplore.mFollowerExplorePro.tStrTaskChoeseBackground.ToString();
		peopleNum.text = mFollowerExplore.mFollowerExplorePro.tExploreHeroNum.ToString();
		// Stopping first keeps a reused row from running two countdowns when Init is called again.
		StopCoroutine("Countdown");

		if (mFollowerExplore.IsTeskNoUnderway())
		{
			// For example, 5400 seconds gives 1 hour 30 minutes and uses the combined text. 3600
			// gives hours only, 1800 gives minutes only, and anything under 60 hides the label.
			int tHourNum = mFollowerExplore.mFollowerExplorePro.tExploreSecond/3600;
			int tMiniteNum = (mFollowerExplore.mFollowerExplorePro.tExploreSecond%3600)/60;
            hourLable.gameObject.SetActive(true);
            if(tHourNum>0 && tMiniteNum>0)
            {
                hourLable.text = string.Format(LabelDescManager.GetStr("FollowerExplore_Hour_Minute"), tHourNum, tMiniteNum);
            }
            else if (tHourNum > 0 && tMiniteNum <= 0)
            {
                hourLable.text = string.Format(LabelDescManager.GetStr("FollowerExplore_Hour"), tHourNum);
            }
            else if (tHourNum <= 0 && tMiniteNum > 0)
            {
                hourLable.text = string.Format(LabelDescManager.GetStr("FollowerExplore_Minute"), tMiniteNum);
            }
            else
            {
                hourLable.gameObject.SetActive(false);
            }
			timeLable.gameObject.SetActive(false);			
			underwayLabel.SetActive(false);
            immediatelayCompleteBtn.SetActive(false);
			peopleNum.gameObject.SetActive(true);
            expObj.gameObject.SetActive(true);
		}
		// This is checked separately from the branch above, so a task in neither state changes no
		// visibility here.
		if (mFollowerExplore.IsUnderway())
		{
			underwayLabel.SetActive(true);
			immediatelayCompleteBtn.SetActive(true);
            peopleNum.gameObject.SetActive(false);
            expObj.gameObject.SetActive(false);
			//计时
			StartCoroutine("Countdown");
		}

		LoadRewardIcon();
	}
	#endregion
	#region Private Methods
	/// <summary>
	/// 加载奖励
	/// </summary>
	void LoadRewardIcon()
	{
		if (UseLua("LoadRewardIcon"))
			return;
		List<RewardGoodPro> tBaoXiangList = DownLoadDataManager.Instance.GetReward(mFollowerExplore.mFollowerExplorePro.tRewardID
			, 1000f);
		List<RewardGoodPro> tShowRewardList = new List<RewardGoodPro>();
		foreach (var item in tBaoXiangList)
		{
			if (item.mbShow==BoolEnum.BOOL_TRUE)
			{
				tShowRewardList.Add(item);
			}
		}
		// Only rewards flagged for display are shown; the grid is given their count and child i
		// gets the i-th reward.
		GlobalCommonFunc.InitGridFunc(tShowRewardList.Count, rewardUiGrid, rewardShowPre.gameObject);
		for (int i = 0; i < tShowRewardList.Count; i++)
		{
			rewardUiGrid.transform.GetChild(i).GetComponent<RewardShow>().Init(tShowRewardList[i], mFollowerExplore);
		}
	}


	#endregion
	#region Coroutines
	IEnumerator Countdown()
	{
		hourLable.gameObject.SetActive(false);
		minuteLable.gameObject.SetActive(false);
		timeLable.gameObject.SetActive(true);
		int contentsTime = TimeManager.GetFitureSyn(mFollowerExplore.tExploreTimeSec);
		if (contentsTime > 0)
		{
			timeLable.text = TimeManager.GetTimeString(contentsTime, "HH:MM:SS");
			// Progress is elapsed time over total time; for example, 3600 seconds total with 900
			// left gives 0.75.
			timeSlider.value = (float)(mFollowerExplore.mFollowerExplorePro.tExploreSecond - contentsTime) / mFollowerExplore.mFollowerExplorePro.tExploreSecond;
			yield return new WaitForSeconds(1);
			// After each one-second wait the coroutine starts a fresh copy of itself by name,
			// which is how the display keeps ticking.
			StopCoroutine("Countdown");
			StartCoroutine("Countdown");
		}
else 		{
	timeLable.text = string.Format(LabelDescManager.GetStr("FollowerExploration_TaskTime") , 0, 0);
	Debuger.Log("run");
	// At zero the result is requested from the server and InManage is told to run InitUnderway.
	Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
	LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "InitUnderway");
	StopCoroutine("Countdown");
}
	}

	#endregion
	#region Listeners
	
	/// <summary>
	/// 立即完成
	/// </summary>
	/// <param name="sender"></param>
	void OnClickImmediatelyComplete(GameObject sender)
	{
		if (UseLua("OnClickImmediatelyComplete", sender))
			return;
		int tiTimeFiture = TimeManager.GetFitureSyn(mFollowerExplore.tExploreTimeSec);
		int costGoldTime = mFollowerExplore.mFollowerExplorePro.tConsumeGoldTime;
		int costGoldType = mFollowerExplore.mFollowerExplorePro.tConsumeGold;
		// Gold is charged per started block of tConsumeGoldTime seconds. For example, 1000 seconds
		// left with 600-second blocks at 5 gold gives ceil(1.67) = 2 blocks, which is 10 gold.
		int iNeedGold = Mathf.CeilToInt((float)tiTimeFiture /costGoldTime) * costGoldType;
		System.Action action = () =>
		{
			// Gold is checked again when the player confirms, not when the price is shown.
			if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < iNeedGold)
			{
				GlobalModule.Instance.IsGoldEnough(iNeedGold, false);
			}
			else
			{
				Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_RESET_TIME(mFollowerExplore.mFollowerExplorePro.tExploreID);
			}
		};
		string str = string.Format(LabelDescManager.GetStr("FollowerExploration_SureCost"), "[763712]" + iNeedGold + "[-]");
		GlobalModule.Instance.ShowTips(str, action);
	}
	void OnClickLookTesk(GameObject sender)
	{
		// The callback hands this row's task to the created panel's RiskTaskManage.
		System.Action<GameObject> backAction = (go) =>
		{
			go.GetComponent<RiskTaskManage>().mFollowerExplore = this.mFollowerExplore;
		};
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerExplorationRiskTaskPanel, backAction);
	}
	#endregion

	#region override
	protected override void OnDisable()
	{
		if (UseLua("OnDisable"))
			return;
		// Stopping here ends the countdown while the row is hidden, and only another Init call
		// restarts it.
		StopAllCoroutines();
	}
	#endregion
}
