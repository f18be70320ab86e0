/*
 * Stores per-player activity state keyed by index and sub-index, and loads the OAPro definitions
 * that state depends on into DownLoadDataManager.mOADataDic. OAProChange must have loaded a
 * definition before OADataInit or OADataChange meets its index/subIndex pair. ReadOneOAData needs
 * the OAPro to decide whether three status fields are present, and it returns null when none is
 * found. OADataInit rebuilds mOADataMap and the trailing day lists, OADataChange merges entries,
 * and OARewardReceived adjusts one entry. Lucky box results, gift logs and shop weight overrides
 * are separate packets parsed here too.
 */
using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine;

[LuaExport]
public class SubOAData
{
    /// <summary>
    /// index and subIndex are the keys under which this entry sits, in mOADataMap and in the
    /// OAData's mOneOADic.
    /// </summary>
    public int index;
    public int subIndex;
    public OAButtonStatus mButtonStatus; //按钮状态
    public int mSpeed;                   //消耗点数  （生命签约，消耗点数，优惠信息。只需要根据index级别即可）
    public int mLastReceiveCount;        //剩余领取次数;
    /// <summary>
    /// Raw Int32 values in wire order; they are not interpreted here.
    /// </summary>
    public List<int> SubOADataList = new List<int>();      //其它信息列表
}

[LuaExport]
public class OAData
{
    /// <summary>
    /// Keyed by subIndex; a repeated subIndex replaces the earlier SubOAData.
    /// </summary>
    public Dictionary<int, SubOAData> mOneOADic = new Dictionary<int, SubOAData>();
}

[LuaExport]
[LuaExport]
public class OADataManager
{
    public int mLuckIndex = 0;
    /// <summary>
    /// Set by OADataInit only after every activity entry has parsed.
    /// </summary>
    public int mOpenSvrUT = 0; 
    public Dictionary<int, OAData> mOADataMap = new Dictionary<int, OAData>();										// key 运营活动的index, OAData运营活动信息
    /// <summary>
    /// Replaced whole by each UpdateLuckBoxUsers packet.
    /// </summary>
    public List<LuckBoxLog> mOtherLuckUsersList = new List<LuckBoxLog>();                                       //幸运宝箱：最近5次抽中的人名以及对应物品
    public Dictionary<int, OAGiftLog> mOAGiftLogTypeIdMap = new Dictionary<int, OAGiftLog>();
    /// <summary>
    /// Rebuilt by OADataInit from an Int32 count and that many Int32 values, read right after
    /// mOpenSvrUT; mCreateRoleOADayList follows in the same format.
    /// </summary>
    public List<int> mOpenSvrOADayList = new List<int>();           //原来的开服每日必会添了true/false,现在改成连续登录天数数组
    public List<int> mCreateRoleOADayList = new List<int>();
    public bool tIsLuckOpen = true;



    // 初始化的是全部的OA活动信息
    public void OADataInit(BinaryReader br)
    {
        // Wire format: an Int32 group count; for each group, an Int32 entry count and that many
        // entries for ReadOneOAData; then an Int32 mOpenSvrUT and two Int32-counted lists of Int32
        // days.
        Debuger.Log("==========运营活动数据初始化========");
        mOADataMap.Clear();
        int count = br.ReadInt32();
        // Any early return here or below skips mOpenSvrUT and both day lists, which keep their
        // previous values, while mOADataMap stays partly filled.
        if (GlobalCalculateTool.CheckCount(count))
        {
            return;
        }
        for (int i = 0; i < count; i++)
        {
            int subCount = br.ReadInt32();
            if (GlobalCalculateTool.CheckCount(subCount))
            {
                return;
            }
            for (int j = 0; j < subCount; j++)
            {
                SubOAData oaData = ReadOneOAData(br);
                // An unknown entry's remaining bytes are unread, so the rest can't be parsed.
                if (oaData == null)
                {
                    return;
                }
                OAData data;
                // Entries are grouped by their own index, and the OAData is created on first
                // sight; a group in the stream is not tied to a single index.
                if (mOADataMap.ContainsKey(oaData.index))
                {
                    data = mOADataMap[oaData.index];
                }
                else
                {
                    data = new OAData();
                    mOADataMap[oaData.index] = data;
                }
                data.mOneOADic[oaData.subIndex] = oaData;
            }
        }
        mOpenSvrUT = br.ReadInt32();

        mOpenSvrOADayList.Clear();
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            int tDay = br.ReadInt32();
            mOpenSvrOADayList.Add(tDay);
        }

        mCreateRoleOADayList.Clear();
        int iCount2 = br.ReadInt32();
        for (int i = 0; i < iCount2; i++)
        {
            int tDay = br.ReadInt32();
            mCreateRoleOADayList.Add(tDay);
        }
    }
    //// 变化的是其中的某一些运营活动
    public void OADataChange(BinaryReader br)
    {
        // Merges into mOADataMap without clearing, so activities absent from the packet are kept;
        // a count of zero or less changes nothing.
        int tCount = br.ReadInt32();
        for (int i = 0; i < tCount; i++)
        {
            SubOAData oaData = ReadOneOAData(br);
            // An unknown entry's remaining bytes are unread, so the rest can't be parsed.
            if (oaData == null)
            {
                return;
            }
            OAData data;
            if (mOADataMap.ContainsKey(oaData.index))
            {
                data = mOADataMap[oaData.index];
            }
            else
            {
                data = new OAData();
                mOADataMap[oaData.index] = data;
            }
            data.mOneOADic[oaData.subIndex] = oaData;
        }
    }

    /// <summary>
    /// Reads index and subIndex, then requires a matching OAPro. For example, if OAPro (7, 2) has
    /// tIsDescOA false, the entry continues with button status, mSpeed and mLastReceiveCount, then
    /// an Int32-counted list. If tIsDescOA is true, it goes straight to the list and the three
    /// fields stay at their defaults.
    /// </summary>
    public SubOAData ReadOneOAData(BinaryReader br)
    {
        int index = br.ReadInt32();
        int subIndex = br.ReadInt32();
        Debuger.Log("----  index: " + index + " subIndex: " + subIndex);
        if (!DownLoadDataManager.Instance.mOADataDic.ContainsKey(index))
        {
            Debuger.LogError("不存在 index: " + index + " subIndex: " + subIndex);
            return null;
        }
        Dictionary<int, OAPro> subMap = DownLoadDataManager.Instance.mOADataDic[index];
        if (!subMap.ContainsKey(subIndex))
        {
            Debuger.LogError("不存在 index: " + index + " subIndex: " + subIndex);
            return null;
        }

        OAPro oaPro = subMap[subIndex];

        SubOAData oaData = new SubOAData();
        oaData.index = index;
        oaData.subIndex = subIndex;
        if (!oaPro.tIsDescOA)
        {
            oaData.mButtonStatus = (OAButtonStatus)br.ReadInt32();
            oaData.mSpeed = br.ReadInt32();
            oaData.mLastReceiveCount = br.ReadInt32();
        }

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            int data = br.ReadInt32();
            oaData.SubOADataList.Add(data);
        }
        Debuger.Log("index: " + oaData.index + " subIndex: " + oaData.subIndex + " ButtonStatus: " + oaData.mButtonStatus + " mSpeed: " + oaData.mSpeed + " mLastReceiveCount: " + oaData.mLastReceiveCount);
        return oaData;
    }

    public void OARewardReceived(BinaryReader br)
    {
        // All three Int32 values are read before the lookup, so the stream stays aligned even when
        // the entry is unknown and the update is dropped.
        int index = br.ReadInt32();
        int subIndex = br.ReadInt32();
        OAButtonStatus status = (OAButtonStatus)br.ReadInt32();
        if (mOADataMap.ContainsKey(index) && mOADataMap[index].mOneOADic.ContainsKey(subIndex))
        {
            // Decremented by one per received reward, so 3 remaining becomes 2.
            mOADataMap[index].mOneOADic[subIndex].mLastReceiveCount--;
            mOADataMap[index].mOneOADic[subIndex].mButtonStatus = status;
        }
    }

    public void NewOA_LuckBox(BinaryReader br)
    {
        mLuckIndex = br.ReadInt32();
        Debuger.Log("======  幸运宝箱抽中 " + mLuckIndex);
    }

    public void UpdateLuckBoxUsers(BinaryReader br)
    {
        // The list is replaced, not merged; each entry is a nickname string then an Int32 lucky
        // index.
        mOtherLuckUsersList.Clear();
        int tCount = br.ReadInt32();
        for (int i = 0; i < tCount; i++)
        {
            LuckBoxLog tLog = new LuckBoxLog();
            tLog.mNickName = Singleton<PacketManager>.Instance.GetString(br);
            tLog.mLuckIndex = br.ReadInt32();
            mOtherLuckUsersList.Add(tLog);
        }
    }

    /// <summary>
    /// Clears, then delegates, so the init packet uses the same format as a change packet.
    /// </summary>
    public void OAGiftLogInit(BinaryReader br)
    {
        mOAGiftLogTypeIdMap.Clear();
        OAGiftLogChange(br);
    }

    public void OAGiftLogChange(BinaryReader br)
    {
        // Wire format: an Int32 count, then for each log an Int32 id, a goods string parsed by
        // Goods.GetFromString and an Int32 time. A repeated id replaces the earlier log.
        int tCount = br.ReadInt32();
        Debuger.Log("count: " + tCount);
        if (GlobalCalculateTool.CheckCount(tCount))
        {
            return;
        }
        for (int i = 0; i < tCount; i++)
        {
            OAGiftLog oaGiftLog = new OAGiftLog();
            oaGiftLog.tLogId = br.ReadInt32();
            oaGiftLog.goods.GetFromString(Singleton<PacketManager>.Instance.GetString(br));
            oaGiftLog.tGiftUT = br.ReadInt32();
            
            Debuger.Log("id: " + oaGiftLog.tLogId + " goods: " + oaGiftLog.goods.ToString());
            mOAGiftLogTypeIdMap[oaGiftLog.tLogId] = oaGiftLog;
        }
    }

    /// <summary>
    /// Reads nothing from br. It removes every definition whose index is 10000 or more from
    /// DownLoadDataManager.mOADataDic. Keys are collected first because removing from a Dictionary
    /// while enumerating it throws InvalidOperationException.
    /// </summary>
    public void OAProInit(BinaryReader br)
    {
        var delIndexList = new List<int>();
        foreach (var index in DownLoadDataManager.Instance.mOADataDic.Keys)
        {
            if (index >= 10000)
            {
                delIndexList.Add(index);
            }
        }
        foreach (var i in delIndexList)
        {
            DownLoadDataManager.Instance.mOADataDic.Remove(i);
        }
    }

    public void ShopGoodsProRateChange(BinaryReader br)
    {
        // Every weight is reset to its default before overrides are applied, so a shop item
        // missing from this packet reverts to tGoodsWeightDefault.
        foreach (var kv in DownLoadDataManager.Instance.mShopGoodsProDic)
        {
            kv.Value.tGoodsWeight = kv.Value.tGoodsWeightDefault;
        }

        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            int shopGoodsProId = br.ReadInt32();
            int goodsWeight = br.ReadInt32();

            // Ids that yield null are skipped, but their weight Int32 has already been read, so
            // the stream stays aligned.
            ShopGoodsPro shopGoodsPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mShopGoodsProDic, shopGoodsProId, true);
            if (shopGoodsPro != null)
            {
                shopGoodsPro.tGoodsWeight = goodsWeight;
            }
        }
    }

    public void OAProChange(BinaryReader br)
    {
        // Each record replaces DownLoadDataManager.mOADataDic[tIndex][tSubIndex], creating the
        // inner map on first use. The field order on the wire must match the reads below exactly.
        int count = br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            OAPro oa = new OAPro();
            oa.tIndex = br.ReadInt32();
            oa.tSubIndex = br.ReadInt32();
            oa.tOASystem = br.ReadInt32();
            oa.tOpenUT = br.ReadInt32();
            oa.tCloseUT = br.ReadInt32();
            oa.tPanelShowAheadTime = br.ReadInt32();
            oa.tPanelShowDelayTime = br.ReadInt32();
            // Only systems 3 and 4 get tOpenDay and tCloseDay. The offset is the time divided by
            // 86400 and truncated by the int cast: with tOpenUT 10 and tPanelShowAheadTime 129600,
            // 129600 / 86400 = 1.5 becomes 1, so tOpenDay is 9.
            if (oa.tOASystem == 3 || oa.tOASystem == 4)
            {
                oa.tOpenDay = oa.tOpenUT - (int)(Mathf.Ceil(oa.tPanelShowAheadTime) / 86400f);
            }
            if (oa.tOASystem == 3 || oa.tOASystem == 4)
            {
                oa.tCloseDay = oa.tCloseUT + (int)(Mathf.Ceil(oa.tPanelShowDelayTime) / 86400f);               
            }           
            oa.tPeriods = br.ReadInt32();
            oa.tName = Singleton<PacketManager>.Instance.GetString(br);
            oa.tDesc = Singleton<PacketManager>.Instance.GetString(br);
            int valueCount = br.ReadInt32();
            for (int vi = 0; vi < valueCount; vi++)
            {
                OA_Value value = new OA_Value();
                value.mNumValue = br.ReadInt32();

                string strGoodsValue = Singleton<PacketManager>.Instance.GetString(br);
                // A string of "0" or an empty string means no goods; a string that GetFromString
                // rejects is also dropped.
                if (!strGoodsValue.Equals("0") && string.Empty != strGoodsValue)
                {
                    Goods tRewardGoods = new Goods();

                    bool ret = tRewardGoods.GetFromString(strGoodsValue);

                    if (ret)
                    {
                        value.mGoodsValue = DownLoadDataManager.Instance.CreateRewardPro(tRewardGoods, BoolEnum.eFalse, BoolEnum.eFalse);
                        oa.mOAValueVec.Add(value);
                    }
                }

                // A value whose goods string was empty or rejected is still kept when mNumValue is
                // nonzero.
                if (value.mNumValue != 0)
                {
                    oa.mOAValueVec.Add(value);
                }
                // Read only to advance past the third field of each value record.
                string strWorldValue = Singleton<PacketManager>.Instance.GetString(br);
            }
            oa.tType = br.ReadInt32();
            oa.tDayReset = br.ReadInt32();
            oa.tReceiveCount = br.ReadInt32();

            // Reward list: an Int32 count, then that many goods strings, with "0", empty and
            // unparsable ones dropped.
            valueCount = br.ReadInt32();
            for (int vi = 0; vi < valueCount; vi++)
            {
                string strRewardValue = Singleton<PacketManager>.Instance.GetString(br);
                if (!strRewardValue.Equals("0") && string.Empty != strRewardValue)
                {
                    Goods tRewardGoods = new Goods();

                    bool ret = tRewardGoods.GetFromString(strRewardValue);

                    if (ret)
                    {
                        oa.tRewardVec.Add(DownLoadDataManager.Instance.CreateRewardPro(tRewardGoods, BoolEnum.eFalse, BoolEnum.eFalse));
                    }
                }
            }

            // The next four fields are strings. tIsDescOA, set from the third, is true only for
            // the text "1", and it later decides whether ReadOneOAData reads the three status
            // fields.
            oa.tDescConditionValue = Singleton<PacketManager>.Instance.GetString(br);

            // 此运营活动的背景，仅特惠和在线奖励活动拥有
            oa.tOapBackground = Singleton<PacketManager>.Instance.GetString(br);
            // 运营活动类型，现根据后台填值才判断也可以
            oa.tIsDescOA = (Int32.Parse(Singleton<PacketManager>.Instance.GetString(br)) == 1);
            // Parsed with Int32.Parse, which throws FormatException on non-numeric text. A value
            // of 3 stores this record in the static OAPro.mFirstChargeOA, and the last such record
            // wins.
            oa.tEntrancePanel = Int32.Parse(Singleton<PacketManager>.Instance.GetString(br));
            if (oa.tEntrancePanel == 3)
            {
                OAPro.mFirstChargeOA = oa;
            }
            oa.tSort = br.ReadInt32();
            oa.tSortSubIndex = br.ReadInt32();
            oa.tSpecialDec = Singleton<PacketManager>.Instance.GetString(br);

            oa.tRewardSendType = (OARewardSendType)br.ReadInt32();

            if (!DownLoadDataManager.Instance.mOADataDic.ContainsKey(oa.tIndex))
            {
                DownLoadDataManager.Instance.mOADataDic[oa.tIndex] = new Dictionary<int, OAPro>();
            }
            DownLoadDataManager.Instance.mOADataDic[oa.tIndex][oa.tSubIndex] = oa;
        }
    }
}

/// <summary>
/// One record from UpdateLuckBoxUsers: a nickname and the Int32 lucky index read after it.
/// </summary>
public class LuckBoxLog
{
    public string mNickName;
    public int mLuckIndex;
}

/// <summary>
/// One gift log from OAGiftLogChange; goods starts as an empty Goods so GetFromString can fill it
/// directly.
/// </summary>
public class OAGiftLog
{
    public int tLogId;
    public Goods goods = new Goods();
    public int tGiftUT;
}
