/*
 * Builds the sign-in calendar page and coordinates its popups. Init asks the server to refresh
 * daily data and works out which block of iSignDays days the sign count falls in. It then updates
 * the tip text and starts refreshList, which creates or reuses one SignCellControl per configured
 * day in that block. While enabled, a GET_SIGN_REWARD packet opens the reward panel and marks
 * today's cell signed. JudgePanelOpen shows or hides both popups from the two open flags.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SignManage : HotFixBridge
{
	public UIGrid signGrid;
	public GameObject signCellPre;
	public UILabel signTipLabel;
	public bool isSignMessagePanelOpen;
	public bool isAwardPanelOpen;
	public UIPanel awardMessagePanel;
	
	/// 签到次数
	private int iSignDays;
	/// <summary>
	/// Zero-based block number; month holds that block's first global day index, t * iSignDays.
	/// </summary>
	private int t;
	private int month;

	/// 奖品的信息
	public RewardGoodPro mRewardGoods;

	private List<SignCellControl> mSignCellControl = new List<SignCellControl>();

	/// 首页显示签到按钮
	public static bool isShowSignPanel = true;

	protected override void Start()
	{
		if (isUseLua)
		{
			base.Start();
			return;
		}
		isSignMessagePanelOpen = false;
		isAwardPanelOpen = false;
		Init();
	}
	/// 初始换签到面板内容
	public void Init()
	{
		if (isUseLua)
		{
			CallMethod("Init");
			return;
		}
		Singleton<SendPacket>.Instance.REFRESH_DAILY();
		iSignDays = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SIGN_DAYS].tValue;
		// With iSignDays 30 and tSignTimes 31: t = 30 / 30 = 1 and month = 30, so the page shows
		// configured days 31 to 60.
		t = (UserDataManager.Instance.mDailyActivityData.tSignTimes - 1) / iSignDays;
		month = t * iSignDays;
		ChangeSignTip();
		StartCoroutine(refreshList());
	}

	IEnumerator refreshList()
	{
		Dictionary<int, SignPro> tempDic = new Dictionary<int, SignPro>();
		var enumrator = DownLoadDataManager.Instance.mSignProDic.GetEnumerator();
		while (enumrator.MoveNext())
		{
			// Keeps keys in the range (t * iSignDays, (t + 1) * iSignDays]; their order follows
			// mSignProDic's enumeration.
			if (enumrator.Current.Key > t * iSignDays)
			{
				if (enumrator.Current.Key <= (t + 1) * iSignDays)
				{
					tempDic.Add(enumrator.Current.Key, enumrator.Current.Value);
				}
			}
		}
		int index = 0;
		yield return new WaitForEndOfFrame();
		foreach (var mSignPro in tempDic.Values)
		{
			// Cells are pooled: new ones are instantiated only when the block has more days than
			// existing cells, and surplus cells are hidden after the loop.
			if (index >= mSignCellControl.Count)
			{
				GameObject obj = NGUITools.AddChild(signGrid.gameObject, signCellPre);
				mSignCellControl.Add(obj.GetComponent<SignCellControl>());
			}
			// Adding month gives each cell its global day index, which its mask and highlight
			// checks compare with tSignTimes.
			mSignCellControl[index].Init(mSignPro, index + month, this);
			mSignCellControl[index].gameObject.SetActive(true);
			mSignCellControl[index].gameObject.name = "00" + (index + 1);
			index++;
		}
		while (index < mSignCellControl.Count)
		{
			mSignCellControl[index].gameObject.SetActive(false);
			index++;
		}
		signGrid.Reposition();
	}

	/// 修改签到提示文本
	public void ChangeSignTip()
	{
		// Once today is signed the count includes today, otherwise it does not, so tSignTimes 31
		// with month 30 reads 1 or 0.
		if (UserDataManager.Instance.mDailyActivityData.tbSign == BoolEnum.BOOL_TRUE)
		{
			signTipLabel.text = (string.Format(LabelDescManager.GetStr("Sign_SignedOfDays"), (UserDataManager.Instance.mDailyActivityData.tSignTimes - month + "[-]"))) + "[-]";
		}
		else
		{
			signTipLabel.text = (string.Format(LabelDescManager.GetStr("Sign_SignedOfDays"), (UserDataManager.Instance.mDailyActivityData.tSignTimes - month - 1 + "[-]"))) + "[-]";
		}
	}

	protected override void OnEnable()
	{
		if (isUseLua)
		{
			base.OnEnable();
			return;
		}
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
		if (isUseLua)
		{
			base.OnDisable();
			return;
		}
		PacketManager.OnReceiveEvent -= OnReceive;
	}

	private void OnReceive(Opcodes opCode)
	{
		switch (opCode)
		{
			case Opcodes.GET_SIGN_REWARD:
				isAwardPanelOpen = true;
				JudgePanelOpen();
				ChangeSignTip();
				// Today's position within the page: tSignTimes 31 with month 30 gives index 0.
				int index = UserDataManager.Instance.mDailyActivityData.tSignTimes - month - 1;
				mSignCellControl[index].signedSprite.SetActive(true);
				mSignCellControl[index].GlodFrameShow();
				break;
		}
	}

	public void JudgePanelOpen()
	{
		if (isUseLua)
		{
			CallMethod("JudgePanelOpen");
			return;
		}
		// The award flag is one-shot and is cleared right after RewardPanelManager.Show.
		// isSignMessagePanelOpen stays set until the detail panel's close button resets it.
		if (isAwardPanelOpen)
		{
			RewardPanelManager.Show();
			isAwardPanelOpen = false;
		}
		if (isSignMessagePanelOpen)
		{
			awardMessagePanel.gameObject.SetActive(true);
			awardMessagePanel.GetComponent<SignMessagePanel>().popTweenScale.PlayForward();
			awardMessagePanel.GetComponent<SignMessagePanel>().Init(mRewardGoods, this);
		}
		else
		{
			awardMessagePanel.gameObject.SetActive(false);
		}
	}

	/// 关闭按钮按钮
	private void OnCloseBtnClick(GameObject sender)
	{
		gameObject.SetActive(false);
	}
}
