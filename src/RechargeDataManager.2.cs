/*
 * Keeps the client's recharge product records in mUserRechargeMap, keyed by product id and filled
 * from binary server packets, and handles the order-info and recharge-success replies.
 * ReadRechargeData and ReadRechargeData_1 each parse one record layout and store it into the map;
 * InitReChargeData clears the map before reading a batch, while InitReChargeData_1 adds to what is
 * already there. RechargeGetInfo saves the returned order number and forwards the error code and
 * order number to mhander. RECHARGE_SC_SUCCESS_PACK shows an alert using iSuccessGoldNum as a
 * baseline, then resets it. The query methods scan the map for month-card state.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// 充值数据管理
/// 用户的充值记录,充值产品编号
/// </summary>
public class RechargeDataManager
{
    /// <summary>
    /// 用户当前充值产品信息
    /// </summary>
    public Dictionary<int, UserRecharge> mUserRechargeMap = new Dictionary<int, UserRecharge>();

    /// <summary>
    /// 充值订单号
    /// </summary>
    public string mStrOrderNum;

    /// <summary>
    /// 当前生成订单的充值产品Id，每次申请新订单后必须修改这个值
    /// </summary>
    public int iRechargeProId;
    public float mCostRMB; // 当前充值产品的人名币价格

    public string mSourceMd5;
    public string mHashMd5; 

    /// <summary>
    /// 成功的产品ID
    /// </summary>
    public int iSuccessProId;

    /// <summary>
    /// 成功获得的钻石数量
    /// </summary>
    public int iSuccessGoldNum;

    public LuaHander mhander;

    public void ReadRechargeData(UserRecharge pData, BinaryReader pStream)
    {
        // A leading length int comes before the product id, so it must be read here to line up the
        // rest of the fields.
        int len = pStream.ReadInt32();
        // Fields are read in the exact order the packet writes them; reading one out of order
        // shifts every later field.
        pData.iProduceId = pStream.ReadInt32();
        // 充值数量 人名币（分）
        pData.iNum = pStream.ReadInt32();
        pData.strName = DataReadUtil.ReadString(pStream);
        pData.enType = (CHARGE_TYPE)pStream.ReadInt32();
        pData.iValue = pStream.ReadInt32();
        // The price arrives as a double and is narrowed to float.
        pData.mCostRMB = (float)pStream.ReadDouble();
        // 首冲钻石加倍(1:金币翻倍、2:羽毛翻倍 、3:经验翻倍 4.钻石奖励、5:一次性经验奖励)
        pData.iParam1 = pStream.ReadInt32();
        // 首冲普通奖励的礼包ID
        pData.iParam2 = pStream.ReadInt32();
        // 首冲特别奖励的礼包ID
        pData.iParam3 = pStream.ReadInt32();
        // 后续充值加倍(1:LIMIT_TYPE_GIFT_MONEY、2LIMIT_TYPE_GIFT_MERITPOINT、3LIMIT_TYPE_GIFT_EXP 4.钻石奖励、5:一次性经验奖励)
        pData.iParam4 = pStream.ReadInt32();
        pData.pName = DataReadUtil.ReadString(pStream);
        pData.pDesc = DataReadUtil.ReadString(pStream);
        pData.iBuyNum = pStream.ReadInt32();
        pData.startTime = DataReadUtil.ReadString(pStream);
        pData.endTime = DataReadUtil.ReadString(pStream);
        pData.iRemain = pStream.ReadInt32();
        pData.iParam5 = pStream.ReadInt32();
        // A record whose id is already in the map replaces the earlier entry.
        mUserRechargeMap[pData.iProduceId] = pData;
    }

    /// <summary>
    /// Shorter layout with no length prefix: id, amount, name, remaining count, image.
    /// </summary>
    public void ReadRechargeData_1(UserRecharge pData, BinaryReader pStream)
    {
        pData.iProduceId = pStream.ReadInt32();
        // 充值数量 人名币（分）
        pData.iNum = pStream.ReadInt32();
        pData.strName = DataReadUtil.ReadString(pStream);
        pData.iRemain = pStream.ReadInt32();
        pData.iImage = pStream.ReadInt32();
        // Writes into the same map and does not clear it, so records read earlier stay.
        mUserRechargeMap[pData.iProduceId] = pData;
    }

    /// <summary>
    /// 充值回执
    /// </summary>
    /// <param name="pStream"></param>
    public void InitReChargeData_1(BinaryReader pStream)
    {
        // Count prefix; zero reads nothing further.
        int iSize = pStream.ReadInt32();
        List<UserRecharge> rechargeList = new List<UserRecharge>();
        for (int i = 0; i < iSize; i++)
        {
            UserRecharge pData = new UserRecharge();
            // Each record reaches callers through mUserRechargeMap, which ReadRechargeData_1
            // writes.
            ReadRechargeData_1(pData, pStream);
            rechargeList.Add(pData);
        }
    }

    public void InitReChargeData(BinaryReader pStream)
    {
        // Cleared first so products missing from this packet do not linger from an earlier one.
        mUserRechargeMap.Clear();
        // Length int and then record count, in that order.
        int len = pStream.ReadInt32();
        int iSize = pStream.ReadInt32();
        List<UserRecharge> rechargeList = new List<UserRecharge>();
        for (int i = 0; i < iSize; i++)
        {
            UserRecharge pData = new UserRecharge();
            ReadRechargeData(pData, pStream);
        }
    }


    /*
     * 更新充值数据
     */  
      
    public void ChangeChargeData(BinaryReader pStream)  
    {  
      
    }

    public void RechargeGetInfo(BinaryReader pStream)
    {
        Debug.Log("RechargeGetInfo");
        errorCode error = (errorCode)pStream.ReadInt32();
        Debug.Log("error:" + error);
        StringKeyValue keyValue = new StringKeyValue();
        // Value always carries the numeric error code; Key is set only on success.
        keyValue.Value = ((int)error).ToString();

        switch (error)
        {
            case errorCode.ERROR_NONE:
                string json = DataReadUtil.ReadString(pStream);
                Debug.Log("json:" + json);
                Hashtable hash = (Hashtable)JSONDataManager.JsonToObject(json);
                // The JSON field chargeSN is cast straight to int and becomes the order number
                // kept in mStrOrderNum.
                var chargeSN = (int)hash["chargeSN"];
                keyValue.Key = chargeSN.ToString();
                mStrOrderNum = keyValue.Key;
                Debug.Log("chargeSN:" + chargeSN);
                break;
        }

        // The handler is called for every error code, not just success, so Lua receives failures
        // as well.
        if (mhander != null)
        {
            mhander.call((int)PlatformOperateType.GetRechargeInfo, keyValue);
        }
    }

    /// <summary>
    /// 充值成功
    /// </summary>
    /// <param name="pStream"></param>
    public void RECHARGE_SC_SUCCESS_PACK(BinaryReader pStream)
    {
        // Works on the manager registered with DataManager, which need not be this object.
        RechargeDataManager rechargeDataMgr = DataManager.Manager<RechargeDataManager>();
        //1充值SN错误,2无效的充值流水号,3重复的充值流水号
        errorCode error = (errorCode)pStream.ReadInt32();

        string json;
        Hashtable hash;
        int chargeSN;
        string platformOrderSN;
        int goodNum;

        switch (error)
        {
            case errorCode.ERROR_NONE:
                json = DataReadUtil.ReadString(pStream);
                hash = (Hashtable)JSONDataManager.JsonToObject(json);
                chargeSN = (int)hash["chargeSN"];
                platformOrderSN = (string)hash["platformOrderSN"];
                rechargeDataMgr.mStrOrderNum = chargeSN.ToString();


                // Current gold asset total after the recharge.
                goodNum = (int)DataManager.Manager<AssetManager>().GetData(AssetType.TYPE_ASSET_GOLD);
                // For product 16 the alert shows the stored iSuccessGoldNum as is; for any other
                // product it shows the gain over that stored baseline, e.g. baseline 100 and total
                // 160 shows 60. Both branches then set the baseline to the current total.
                if (rechargeDataMgr.iSuccessProId == 16)
                {
                    AlertManager.Instance.ShowCommonAlert("充值成功,获得" + rechargeDataMgr.iSuccessGoldNum + "" + GoodsNameManager.Instance.GetDiamondName());
                    rechargeDataMgr.iSuccessGoldNum = goodNum;
                }
                else
                {
                    AlertManager.Instance.ShowCommonAlert("充值成功,共获得" + (goodNum - rechargeDataMgr.iSuccessGoldNum) + "" + GoodsNameManager.Instance.GetDiamondName());
                    rechargeDataMgr.iSuccessGoldNum = goodNum;
                }
                break;
            default:
                // Any non-zero error only shows an error alert and leaves the stored fields
                // unchanged.
                AlertManager.Instance.ShowErrorMsg(error);
                break;
        }
    }

    /// <summary>
    /// 领取月卡
    /// </summary>
    /// <param name="iValue"></param>
    public bool CanGetCardReward(FinishCondition iValue)
    {
        // Returns false as soon as any record's iParam5 equals the condition value; true when none
        // match, including an empty map.
        var enR = mUserRechargeMap.GetEnumerator();
        while (enR.MoveNext())
        {
            if (enR.Current.Value.iParam5 == (int)iValue)
            {
                return false;
            }
        }

        return true;
    }

    //金卡月卡是否已经购买
    public int GetSuperMonthCardId()
    {
        // Returns the first active super month card found, in the dictionary's enumeration order,
        // or -1 if there is none.
        var enR = mUserRechargeMap.GetEnumerator();
        while (enR.MoveNext())
        {
            if (CHARGE_TYPE.CHARGE_SUPER_MONTH_CARD == enR.Current.Value.enType && enR.Current.Value.iRemain > 0)
            {
                return enR.Current.Value.iProduceId;
            }
        }

        return -1;
    }

    //是否需要显示充值特效
    public bool CheckRechargeEffect(int nextId)
    {
        // Returns true when there is no active card, when no record exists at card id minus one,
        // when that record has no remaining count, or when nextId is unknown; otherwise true only
        // if nextId is also a super month card. E.g. card 5 active, record 4 with remaining 2,
        // nextId 7 of another type gives false.
        int nMonthCard = GetSuperMonthCardId();
        if (nMonthCard <= 0 || mUserRechargeMap == null) return true;

        UserRecharge preRechar = null;
        if (!mUserRechargeMap.TryGetValue(nMonthCard - 1, out preRechar)) return true;

        if (preRechar.iRemain <= 0) return true;

        UserRecharge nextRechar = null;
        if (!mUserRechargeMap.TryGetValue(nextId, out nextRechar)) return true;

        return nextRechar.enType == CHARGE_TYPE.CHARGE_SUPER_MONTH_CARD;       
    }
}
