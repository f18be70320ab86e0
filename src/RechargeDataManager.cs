/*
 * Holds the player's recharge records and the current payment order, and answers card-reward and
 * card-status queries. Records arrive in two parts: InitReChargeData rebuilds mUserRechargeMap
 * with count, claimed days and claim flag, and InitReChargeData_1 then adds create and end times
 * to those same records. ChangeChargeData reads both parts for a single record. RechargeGetInfo
 * checks the order fields against the server's source string and MD5 hash before passing the order
 * to SdkBridge.Pay. Both query methods first try a Lua override through mhander.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// Per-recharge-id state for the player; the first three values come from ReadRechargeData and the
/// two times from ReadRechargeData_1.
/// </summary>
public class UserRecharge
{
	public int tRechargeId;
	public int tRechargeCount;
	public int tGetDays;
	public int tCreateTime;
	public int tEndTime;
	public BoolEnum tIfGet;
}

[LuaExport]
public class RechargeDataManager
{
	public string mStrOrderNum;
    public int iRechargeProId;
    /// <summary>
    /// Order price as a float: the packet's integer divided by 1000, so 6000 becomes 6.
    /// </summary>
    public float mCostRMB;
	public string mSourceMd5;
	public string mHashMd5;
	public int iSuccessProId;
	public int iSuccessGoldNum;
    /// <summary>
    /// Lua handler bound to this instance in the constructor and disposed in the finalizer.
    /// </summary>
    public LuaHander mhander;

	public Dictionary<int,UserRecharge> mUserRechargeMap = new Dictionary<int, UserRecharge>();
	
	/*------------public functions------------*/
	~RechargeDataManager()
	{
		mhander.Dispose();
	}

    public RechargeDataManager()
    {
        mhander = LuaHander.GetInstance("Data/RechargeDataManagerLua", this);
	}

    /**
     * 
     * 检查月卡，年卡状态 
     */
    public bool CanGetCardReward(FinishCondition typeEnum)
    {
        bool tResult;
        // When the handler reports a Lua result, that result is returned instead of running the C#
        // check.
        if (mhander.UseLua("CanGetCardReward", out tResult, typeEnum))
        {
            return tResult;
        }

        // Conditions other than month card and year card leave the id at -1, which matches a
        // record only if that key was stored.
        int cardId = -1;
        switch (typeEnum)
        {
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_MONTH_CARD:
                cardId = (int)DownLoadDataManager.Instance.intDic[1801].tValue;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_YEAR_CARD:
                cardId = (int)DownLoadDataManager.Instance.intDic[1802].tValue;
                break;
        }
        // There is no reward when the card record is missing, already flagged as claimed, or its
        // claimed days have reached the configured tGetDays; for example, 29 of 30 can still claim
        // and 30 of 30 cannot.
        if (!mUserRechargeMap.ContainsKey(cardId))
        {
            return false;
        }
        
        if(mUserRechargeMap[cardId].tIfGet == BoolEnum.BOOL_TRUE)
        {
            return false;
        }

        if (mUserRechargeMap[cardId].tGetDays >= DownLoadDataManager.Instance.mRechargeProDic[cardId].tGetDays)
        {
            return false;
        }

        return true;
    }

	/*------------CLI SVR CMD------------*/
	public void ReadRechargeData(UserRecharge tagUserRecharge, BinaryReader br)
	{
		// Reads three Int32 values in order: recharge count, claimed days and claim flag.
		tagUserRecharge.tRechargeCount = br.ReadInt32();
		tagUserRecharge.tGetDays = br.ReadInt32();
		tagUserRecharge.tIfGet = (BoolEnum)br.ReadInt32();
	}

	public void ReadRechargeData_1(UserRecharge tagUserRecharge, BinaryReader br)
	{
		// Reads create time, then end time, as Int32.
		tagUserRecharge.tCreateTime = br.ReadInt32();
		tagUserRecharge.tEndTime = br.ReadInt32();
	}


	public void InitReChargeData_1(BinaryReader br)
	{
		int tCount = br.ReadInt32();

        if (GlobalCalculateTool.CheckCount(tCount))
        {
            return;
        }

		for (int i = 0; i < tCount; ++i)
		{
			int tRechargeId = br.ReadInt32();
            // The record must already exist from InitReChargeData; an unknown id makes the indexer
            // throw KeyNotFoundException, so this packet has to follow that one.
            UserRecharge tUserRecharge = mUserRechargeMap[tRechargeId];
			ReadRechargeData_1(tUserRecharge, br);
		}
	}

	public void InitReChargeData(BinaryReader br)
	{
		// Rebuilds the map from scratch: earlier records are dropped, including any times read by
		// InitReChargeData_1.
		mUserRechargeMap.Clear();
		int tCount = br.ReadInt32();

        if (GlobalCalculateTool.CheckCount(tCount))
        {
            return;
        }

		for (int i = 0; i < tCount; ++i)
		{
			UserRecharge tUserRecharge = new UserRecharge();
			tUserRecharge.tRechargeId = br.ReadInt32();
			ReadRechargeData(tUserRecharge, br);
			mUserRechargeMap[tUserRecharge.tRechargeId] = tUserRecharge;
		}
	}

	/**
	 * @brief 充值进度改变
	 */
	public void ChangeChargeData(BinaryReader br)
	{
		int tRechargeId = br.ReadInt32();
		UserRecharge tUserRecharge;
		// Unknown ids get a new record, and then both field groups are read in the same order as
		// the two init packets.
		if (mUserRechargeMap.ContainsKey(tRechargeId))
		{
			tUserRecharge = mUserRechargeMap[tRechargeId];
		}
		else
		{
			tUserRecharge = new UserRecharge();
			tUserRecharge.tRechargeId = tRechargeId;
			mUserRechargeMap[tRechargeId] = tUserRecharge;
		}
		ReadRechargeData(tUserRecharge, br);
		ReadRechargeData_1(tUserRecharge, br);
	}

	/**
	 * @brief 充值订单消息初始化
	 * */ 
	public void RechargeGetInfo(BinaryReader br)
	{
		mStrOrderNum = Singleton<PacketManager>.Instance.GetString(br);
		iRechargeProId = br.ReadInt32();
		mCostRMB = br.ReadInt32()/1000.0f;
		mSourceMd5 = Singleton<PacketManager>.Instance.GetString(br);
		mHashMd5 = Singleton<PacketManager>.Instance.GetString(br);
        Debuger.Log("RechargeGetInfo mStrOrderNum " + mStrOrderNum);
        Debuger.Log("RechargeGetInfo iRechargeProId " + iRechargeProId);
        Debuger.Log("RechargeGetInfo mCostRMB " + mCostRMB);
        Debuger.Log("RechargeGetInfo mSourceMd5 " + mSourceMd5);
        Debuger.Log("RechargeGetInfo mHashMd5 " + mHashMd5);
        // The source joins the order number, product id and float price as text; for example,
        // order X1, id 5 and price 6 give X156. It must equal the server's string exactly and its
        // MD5 must equal the sent hash, otherwise USER_INVALID is sent and no payment starts.
        string selfSource = mStrOrderNum + iRechargeProId + mCostRMB;
		if (selfSource != mSourceMd5)
		{
			Debuger.Log("PayGetOrderIdMsgInit selfSource err, selfSource = "+selfSource+" md5Source = "+mSourceMd5);
			Singleton<SendPacket>.Instance.USER_INVALID();
			return;
		}
		if (Md5.GetMd5Str( selfSource) != mHashMd5)
		{
            Debuger.Log("PayGetOrderIdMsgInit Md5.GetMd5Str( selfSource ) != md5Hash, Md5.GetMd5Str( selfSource ) = " + 
				Md5.GetMd5Str( selfSource ) + " md5Hash = "+mHashMd5 + " selfSource = " + selfSource);
			Singleton<SendPacket>.Instance.USER_INVALID();
			return;
		}
        if (Md5.GetMd5Str(selfSource) != mHashMd5)
		{
			Debuger.Log("PayGetOrderIdMsgInit Md5.GetMd5Str( md5Source ) != md5Hash Md5.GetMd5Str( md5Source ) = "
				+Md5.GetMd5Str( selfSource ) + " md5Hash = "+mHashMd5 + " md5Source = "+mSourceMd5);
			Singleton<SendPacket>.Instance.USER_INVALID();
			return;
		}
		// A product id with no config entry skips the payment call without any message.
		RechargePro tRechargePro = null;
		DownLoadDataManager.Instance.mRechargeProDic.TryGetValue(iRechargeProId, out tRechargePro);
		if(tRechargePro != null)
			SdkBridge.Instance.Pay ( tRechargePro, mCostRMB, NGUIText.StripSymbols(tRechargePro.tSDKName),
				tRechargePro.tGetGoldNum, mStrOrderNum, Singleton<PlatDataManager>.Instance.mDefaultUrl, string.Empty );
	}

	/**
	 * 充值成功消息
	 * */
	public void RECHARGE_SC_SUCCESS_PACK(BinaryReader br)
	{
		iSuccessProId = br.ReadInt32();
		iSuccessGoldNum = br.ReadInt32();
        Debuger.Log("RECHARGE_SC_SUCCESS_PACK iSuccessProId " + iSuccessProId);
        Debuger.Log("RECHARGE_SC_SUCCESS_PACK iSuccessGoldNum " + iSuccessGoldNum);
    }

    //超级月卡阈值
    public int GetSuperMonthCardId()
    {
        return DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SUPER_MONTH_CARD);
    }

    //购买月卡/年卡状态
    public bool CheckRechargeEffect(int iRechargeId)
    {
        bool tResult;
        if (mhander.UseLua("CheckRechargeEffect", out tResult, iRechargeId))
        {
            return tResult;
        }

        // Returns true only for a positive id that has both a config record and a player record,
        // and whose tEndTime is still later than the synced current time.
        if (iRechargeId > 0)
        {
            if (!DownLoadDataManager.Instance.mRechargeProDic.ContainsKey(iRechargeId)) return false;
            RechargePro tRechargePro = DownLoadDataManager.Instance.mRechargeProDic[iRechargeId];
            if (!mUserRechargeMap.ContainsKey(iRechargeId)) return false;
            UserRecharge tUserRecharge = mUserRechargeMap[iRechargeId];

            if (TimeManager.GetEpochSyn() < tUserRecharge.tEndTime)
            {
                return true;
            }
        }

        return false;
    }
}//end class
