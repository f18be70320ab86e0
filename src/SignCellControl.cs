/*
 * Renders one day of the sign-in calendar. SignManage calls Init with a global day index. Init
 * picks the first VIP tier whose multiplier exceeds 1, fetches the reward scaled by it, and sets
 * the icon, count, frame, hero grade, mark overlay and day number. JudgeMaskShow and GlodFrameShow
 * compare that index with the user's sign count and today's signed flag: they mask past days and
 * give today a gold frame with a looping light sweep. Clicking today's unsigned cell requests the
 * reward from the server; any other cell opens SignManage's detail panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SignCellControl : HotFixBridge
{
	public UILabel cellNumLabel;
	//单元格奖励数量
	public UISprite cellSprite;
	//单元格奖励
	public UILabel vipDoubleLabel;
	//vip加倍数量
	public GameObject signedSprite;
	//签到遮罩

	/*以下为属性*/
	public UISprite vipDouble;
	//vip加倍显示背景
	public GameObject signCellBtn;
	//按钮
	public UISprite awardFrame;
	//奖励框体
	public GameObject cellFrame;
	//金色框体
	public UILabel num;
	//第几天签到
	public UISprite gradeSprite;
	//英雄星级
	public RewardGoodPro rewardGood;
	public GameObject lightObj;
	//光特效物体
	private int showVIPIndex;
	private int index;
	private SignManage mSignManage;

	private List<RewardGoodPro> mRewardGoodPro = new List<RewardGoodPro>();

	/// 光特效运动参数

	private Vector3 beginPos = new Vector3(-104, -85, 0);

	private Vector3 endPos = new Vector3(138, 85, 0);

	private float time = 0.7f;

	private float timeSpace = 1f;

	protected override void Start()
	{
		if (isUseLua)
		{
			base.Start();
			return;
		}
		UIEventListener.Get(gameObject).onClick = OnSignCellBtnClick;
	}

	public void Init(SignPro mSignPro, int index, SignManage mSignManage)
	{
		if (isUseLua)
		{
			CallMethod("Init", mSignPro, index, mSignManage);
			return;
		}
		gradeSprite.enabled = false;
		cellFrame.SetActive(false);
		this.mSignManage = mSignManage;
		this.index = index;

		// Dictionary enumeration order decides which tier counts as first; the loop stops at the
		// first factor above 1, and every smaller factor met before it hides the VIP badge.
		foreach (int i in mSignPro.tStrVipFactorDic.Keys)
		{
			if (mSignPro.tStrVipFactorDic[i] > 1)
			{
				showVIPIndex = i;
				vipDoubleLabel.text = string.Format(LabelDescManager.GetStr("Sign_Magnification_Change"), showVIPIndex, mSignPro.tStrVipFactorDic[showVIPIndex]) + "[-]";
				vipDouble.gameObject.SetActive(true);
				break;
			}
			else
			{
				vipDouble.gameObject.SetActive(false);
			}
		}

		JudgeMaskShow();

		GlodFrameShow();

		// A factor of 2 passes 2000 here, matching the 1000 used for an unscaled stage reward.
		mRewardGoodPro = DownLoadDataManager.Instance.GetReward(mSignPro.tRewardId, mSignPro.tStrVipFactorDic[showVIPIndex] * 1000f);

		// Every reward writes the same widgets, so with several rewards the last one is shown and
		// is what a click reports.
		foreach (RewardGoodPro item in mRewardGoodPro)
		{
			awardFrame.gameObject.SetActive(true);
			KitBagAtlasManager.SetSprite(awardFrame, item.BoundName);
			rewardGood = item;
			KitBagAtlasManager.SetSprite(cellSprite, rewardGood.IconName);


			// Counts of 10000 or more are divided by 10000 and shown with a W suffix.
			if (rewardGood.mRewardNum >= 10000)
			{
				cellNumLabel.text = "x" + rewardGood.mRewardNum / 10000 + "W[-]";
			}
			else
			{
				cellNumLabel.text = "x" + rewardGood.mRewardNum + "[-]";
			}
			SetHeroGrade(item);

			if (item.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_MARK)
			{
				MarkPro mark = item.mCard as MarkPro;
				GlobalCommonFunc.AddMarkMask(cellSprite, mark.GetAttrIcon());
			}
			else
			{
				GlobalCommonFunc.DeleteMarkMask(cellSprite, string.Empty);
			}
		}

		int signDays = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SIGN_DAYS].tValue;
		// The day label restarts in each block of signDays: with signDays 30, index 31 gives 31 +
		// 1 - 1 * 30 = 2. signDays must be non-zero.
		num.text = (index + 1 - index / signDays * signDays).ToString() + "[-]";
	}

	///签到框体显示与隐藏控制  当前天数为金色框
	public void GlodFrameShow()
	{
		if (isUseLua)
		{
			CallMethod("GlodFrameShow");
			return;
		}
		// Today is the cell whose zero-based index equals tSignTimes - 1; it gets the gold frame
		// and light only while today's sign is still unclaimed.
		if (UserDataManager.Instance.mDailyActivityData.tbSign == BoolEnum.BOOL_FALSE && index == UserDataManager.Instance.mDailyActivityData.tSignTimes - 1)
		{
			cellFrame.SetActive(true);
			lightObj.SetActive(true);
			StartCoroutine("LightAction");
		}
		else
		{
			cellFrame.SetActive(false);
			lightObj.SetActive(false);
			StopCoroutine("LightAction");
		}
	}

	/// 判断遮罩显示
	private void JudgeMaskShow()
	{
		// Days before tSignTimes are masked; the tSignTimes day is masked only once tbSign is
		// true; later days stay clear.
		if (index + 1 < UserDataManager.Instance.mDailyActivityData.tSignTimes)
		{
			signedSprite.SetActive(true);
		}
		else if (index + 1 == UserDataManager.Instance.mDailyActivityData.tSignTimes && UserDataManager.Instance.mDailyActivityData.tbSign == BoolEnum.BOOL_FALSE)
		{
			signedSprite.SetActive(false);
		}
		else if (index + 1 == UserDataManager.Instance.mDailyActivityData.tSignTimes && UserDataManager.Instance.mDailyActivityData.tbSign == BoolEnum.BOOL_TRUE)
		{
			signedSprite.SetActive(true);
		}
		else
		{
			signedSprite.SetActive(false);
		}
	}

	/// 光特效运动
	IEnumerator LightAction()
	{
		while (true)
		{
			// Each cycle snaps the light back to beginPos, tweens it to endPos over time seconds,
			// then waits time plus timeSpace (1.7 s) before repeating.
			lightObj.transform.localPosition = beginPos;
			iTween.MoveTo(lightObj, iTween.Hash("position", endPos, "time", time, "islocal", true, "easeType", "linear"));
			yield return new WaitForSeconds(time + timeSpace);
		}
	}
	/// 英雄星级
	private void SetHeroGrade(RewardGoodPro mRewardGood)
	{
		if (mRewardGood.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
		{
			// Only heroes turn the grade sprite on; Init disables it first so a reused cell does
			// not keep a previous hero's grade.
			gradeSprite.enabled = true;
			gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[mRewardGood.mHeroGrade].tStrHeroGradeIcon;
		}
	}

	/// 领取此天奖励的方法
	private void OnSignCellBtnClick(GameObject sender)
	{
		// Stored before branching so the detail panel opened through JudgePanelOpen shows this
		// cell's reward.
		mSignManage.mRewardGoods = rewardGood;
		if (UserDataManager.Instance.mDailyActivityData.tbSign == BoolEnum.BOOL_FALSE && index == UserDataManager.Instance.mDailyActivityData.tSignTimes - 1)
		{
			Singleton<SendPacket>.Instance.GET_SIGN_REWARD();
		}
		else
		{
			mSignManage.isSignMessagePanelOpen = true;
			mSignManage.JudgePanelOpen();
		}
	}	
}
