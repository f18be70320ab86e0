/*
 * Drives one row of a setup panel showing a recharging resource: stamina, arena attempts, or the
 * lucky box cooldown. Each row has a title, an amount, a countdown and a progress slider. Init
 * picks the resource by index, fills the labels and starts a coroutine that refreshes them once
 * per second. Each coroutine computes the remaining time from a stored timestamp and a synced
 * clock, and stops itself once the resource is full or the countdown ends. Every method first
 * offers itself to UseLua and returns early when that call reports it handled the work.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class ActivityElemSetup :  HotFixBridge
{
	public UILabel activityLab;

	public UILabel currentAmount;

	public UILabel CDLab;
	
	public UILabel cdNameLab;

	public int buildingId;

	public UISlider mSlider;

	private int lotteryCD;

    public enum SetupActivity
    {
		SETUPACTIVITY_STRENGTH,

		SETUPACTIVITY_ARENA,

        SETUPACTIVITY_BOX,
    }
	// Use this for initialization
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // The loop keeps overwriting buildingId, so it ends up holding the last entry the
        // enumeration visits. If the map is empty, buildingId keeps whatever value it already had.
        foreach (BuildingData data in Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values)
        {
            buildingId = data.tBuildingProID;
        }
	}
	
	public void Init(int i, int Lv, int vipLv)
    {
        if (this.UseLua("Init", i, Lv, vipLv))
        {
            return;
        }
        // This is read before the switch for every index. LotteryCDTime uses it as the full
        // cooldown, the denominator of its slider fraction.
        lotteryCD = DownLoadDataManager.Instance.lotteryActivityProList[2].tLotterySecCD;
        switch (i)
        {
            case 0:
                activityLab.text = LabelDescManager.GetStr("Setup_Strength");
                cdNameLab.text = LabelDescManager.GetStr("Setup_StrengthRecoverTime");
                StrengthSetData();
                // Stopping by name before starting means a repeated Init call cannot leave two
                // loops writing to the same labels. The same pattern is used in the other two
                // cases.
                StopCoroutine("StrengthRecovery");
                StartCoroutine("StrengthRecovery");
                break;
            case 1:
                activityLab.text = LabelDescManager.GetStr("Setup_Arena");
                cdNameLab.text = LabelDescManager.GetStr("Setup_ArenaRecoverTime");
                ArenaSetData();
                StopCoroutine("ArenaCdTime");
                StartCoroutine("ArenaCdTime");
                break;
            case 2:
                activityLab.text = LabelDescManager.GetStr("Setup_LuckyBox");
                cdNameLab.text = LabelDescManager.GetStr("Setup_LuckBoxRecoverTime");
                currentAmount.text = string.Empty;
                // With no entry under key 2, there is no running cooldown. The row shows a zero
                // timer and a full slider and starts no coroutine, since LotteryCDTime reads key 2
                // directly.
                if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap.ContainsKey(2))
                {
                    int time = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[2].tLotterySecCD;
                    CDLab.text = TimeManager.GetTimeString(time, "HH:mm:ss");
                    StopCoroutine("LotteryCDTime");
                    StartCoroutine("LotteryCDTime");
                }
                else
                {
                    CDLab.text = "00:00:00";
                    mSlider.value = 1;
                }
                break;
        }
	}

	
	void ArenaSetData()
    {
        if (UseLua("ArenaSetData"))
        {
            return;
        }
        int allTimes = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ARENA_TIMES_RECOVERY_EVERYDAY].tValue;
        int currentTimes = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_TIMES);

        currentAmount.text = string.Format("{0}/{1}", currentTimes, allTimes);
        // The cast makes this a float division. For example, 3 attempts out of 5 shows "3/5" and
        // sets the slider to 0.6.
        mSlider.value = (float)currentTimes / allTimes;
    }

	void StrengthSetData()
    {
        if (UseLua("StrengthSetData"))
        {
            return;
        }
		var userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        
        VipAuthorityPro vipPro = DownLoadDataManager.Instance.mVipAuthorityProDic[VipAuthorityType.VIP_STRENGTH_LIMIT_ADD];
        int vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        // The VIP list is indexed by the player's VIP level. The cap is the level table limit plus
        // that bonus. For example, a limit of 120 plus 10 gives 130, so strength 65 shows "65/130"
        // with the slider at 0.5.
        int strengthAdd = vipPro.mVipAuthorityList[vipLv];
        int userStrength = userAttr.GetAttr(AttrType.ATTR_STRENGTH);
        int strengthLimit = DownLoadDataManager.Instance.mHeroLvUpProDic[userAttr.GetAttr(AttrType.ATTR_LV)].tStrengthLimit + strengthAdd;
        currentAmount.text = userStrength + "/" + strengthLimit;
        mSlider.value = (float)userStrength / strengthLimit;
	}

    IEnumerator ArenaCdTime()
    {
        while (true)
        {
            int cd = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_ARENA].tRecoverySpeed;

            // The remaining seconds are the last recovery time plus the recovery interval minus
            // the current synced time. For example, 1000 + 600 − 1300 = 300 shows 00:05:00. A
            // value at or below zero shows zeros.
            cd = Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.mCountRecoveryDic[CountRecoveryType.CRCY_ARENA].tLastRecoveryUT + cd - TimeManager.GetEpochSyn();
            ArenaSetData();
            if (cd > 0)
            { 
                CDLab.text = TimeManager.GetTimeString(cd, "HH:mm:ss"); 
            }
            else
            {
                CDLab.text = TimeManager.GetTimeString(0, "HH:mm:ss");
            }
            // Once attempts reach the daily cap, the timer is forced to zero and the loop ends.
            // The amount and slider have already been refreshed by ArenaSetData above.
            if(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_TIMES) >= (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ARENA_TIMES_RECOVERY_EVERYDAY].tValue)
            {
                CDLab.text = TimeManager.GetTimeString(0, "HH:mm:ss");
                StopCoroutine("ArenaCdTime");
            }
            yield return new WaitForSeconds(1);
        }
    }

    IEnumerator  LotteryCDTime()
    {
        while (true)
        {
            string str = string.Empty;
            int time = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[2].tLotterySecCD;
            int countDownTime = TimeManager.GetFitureSyn(time);
            str = TimeManager.GetTimeString(countDownTime, "HH:mm:ss");
            CDLab.text = str;

            // The slider shows the elapsed fraction of the cooldown. For example, with lotteryCD
            // 600 and 150 seconds left, it sets (600 − 150) / 600 = 0.75.
            mSlider.value =(float)( lotteryCD - countDownTime) / lotteryCD;

            // Only an exact zero ends the loop, and it forces the slider full.
            if (countDownTime == 0)
            {
                mSlider.value = 1;
                StopCoroutine("LotteryCDTime");
            }
            yield return new WaitForSeconds(1);
        }
    }
    IEnumerator StrengthRecovery()
    {
        int t = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_STRENGTH_RECOVERY);

        while (true)
        {
			
            // When strength is at the level table limit, the timer shows zeros and the loop ends.
            // This check does not add the VIP bonus.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH) >= 
                DownLoadDataManager.Instance.mHeroLvUpProDic[Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV)].tStrengthLimit)
            {
                CDLab.text = "00:00:00";
                StopCoroutine("StrengthRecovery");
            }
            else
            {
                StrengthSetData();
                // The remaining time is the last recovery time plus interval t minus now. While it
                // is negative, a STRENGTH_RECOVER packet is sent on every one-second tick.
                int time = Singleton<UserDataManager>.Instance.mStrengthRecoveryDataManager.mLastRecoveryUT + t - TimeManager.GetEpochSyn();
                if (time >= 0)
                {
				    CDLab.text = TimeManager.GetTimeString(time,"HH:mm:ss");
                }
                else
                {
                    Singleton<SendPacket>.Instance.STRENGTH_RECOVER();
				    CDLab.text = "00:00:00";
                }
            }
            yield return new WaitForSeconds(1);
        }
    }
}
