/*
 * Parses activity rows and turns their open and close settings into timestamps. For open-server
 * and create-player activities, SetData stores day numbers with the whole days of the show-ahead
 * and show-delay times folded in; for other activities it stores absolute times. It also collects
 * up to eight condition values and five rewards. GetOpenTime and GetCloseTime combine those day
 * numbers with the player's server-open or creation time and the leftover seconds, and a static
 * field remembers the last loaded row whose entrance panel is 3.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DG.Tweening;
using LitJson;


/// <summary>
/// One condition value, holding either a reward built from a goods string or a plain number;
/// mGoodsValue stays null in the number case and mNumValue stays 0 in the goods case.
/// </summary>
public class OA_Value
{
    public int mNumValue;
    public RewardGoodPro mGoodsValue;
    public OA_Value()
    {
        mNumValue = 0;
    }
}
    [LuaExport]
    public class OAPro : IGetKey, IAutoLoad
    {
        public int tIndex;
        public int tSubIndex;
        public int tOASystem;
        public int tOpenUT;
        public int tOpenDay;
        public int tCloseUT;
        public int tCloseDay;
        public int tPanelShowAheadTime;
        public int tPanelShowDelayTime;
        public int tEntrancePanel;
        public int tPeriods;
        public string tName;
        public string tDesc;
        public int tType;
        public int tDayReset;
        public int tReceiveCount;
        public string tDescConditionValue;
        public string tOapBackground;
        public bool tIsDescOA;
        public int tSort;
        public int tSortSubIndex;
        public string tSpecialDec;
        /// <summary>
        /// Both lists start empty and SetData only appends to them, so calling SetData twice on one
        /// instance accumulates entries.
        /// </summary>
        public List<OA_Value> mOAValueVec = new List<OA_Value>();
        public OARewardSendType tRewardSendType;
        public List<RewardGoodPro> tRewardVec = new List<RewardGoodPro>();

        public OAPro() { }
        public OAPro(string text)
        {
            SetData(text);
        }
        /// <summary>
        /// Shared by all rows: each row parsed with tEntrancePanel equal to 3 overwrites it, so
        /// after loading it holds the last such row, or null if there is none.
        /// </summary>
        public static OAPro mFirstChargeOA = null;
        public object GetKey()
        {
            return tIndex;
        }
        public void SetData(string text)
        {
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                tIndex = int.Parse(customStringReader.ReadTab().Trim());
                tSubIndex = int.Parse(customStringReader.ReadTab().Trim());
                tOASystem = int.Parse(customStringReader.ReadTab().Trim());
                string open = customStringReader.ReadTab().Trim();
                string close = customStringReader.ReadTab().Trim();
                tPanelShowAheadTime = int.Parse(customStringReader.ReadTab().Trim());
                // Day-based systems subtract the whole days of lead time. With open "3" and
                // tPanelShowAheadTime 90000, 90000 / 86400 = 1.04 truncates to 1, so tOpenDay is
                // 2; the remaining 3600 seconds are subtracted later in GetOpenTime.
                if (tOASystem == (int)OASystemType.OA_OPEN_SERVER)
                    tOpenDay = int.Parse(open) - (int)(Mathf.Ceil(tPanelShowAheadTime) / 86400f);
                else if (tOASystem == (int)OASystemType.OA_CREAT_PLAYER)
                    tOpenDay = int.Parse(open) - (int)(Mathf.Ceil(tPanelShowAheadTime) / 86400f);
                else
                    tOpenUT = TimeManager.GetUTFromFullTimeString(open);
                tPanelShowDelayTime = int.Parse(customStringReader.ReadTab().Trim());
                // Close days mirror this by adding the whole days of tPanelShowDelayTime to the
                // close column; other systems parse both columns as full time strings.
                if (tOASystem == (int)OASystemType.OA_OPEN_SERVER)
                    tCloseDay = int.Parse(close) + (int)(Mathf.Ceil(tPanelShowDelayTime) / 86400f);
                else if (tOASystem == (int)OASystemType.OA_CREAT_PLAYER)
                    tCloseDay = int.Parse(close) + (int)(Mathf.Ceil(tPanelShowDelayTime) / 86400f);
                else
                    tCloseUT = TimeManager.GetUTFromFullTimeString(close);
                tEntrancePanel = int.Parse(customStringReader.ReadTab().Trim());
                if (tEntrancePanel == 3)
                    mFirstChargeOA = this;
                tPeriods = int.Parse(customStringReader.ReadTab().Trim());
                tName = customStringReader.ReadTab().Trim();
                tDesc = customStringReader.ReadTab().Trim();
                // Eight condition columns follow. A "0" is skipped, so entries in mOAValueVec are
                // packed and their indexes need not match column positions.
                for (int i = 0; i < 8; ++i)
                {
                    string t = customStringReader.ReadTab().Trim();
                    if (t.Equals("0"))
                        continue;

                    OA_Value oav = new OA_Value();
                    Goods mGoods = new Goods();
                    // Text that Goods.GetFromString accepts becomes a reward entry; any other text
                    // must be an integer, or int.Parse throws and the row fails.
                    if (mGoods.GetFromString(t))
                    {
                        oav.mGoodsValue = DownLoadDataManager.Instance.CreateRewardPro(mGoods, BoolEnum.No, BoolEnum.No);
                    }
                    else
                    {
                        oav.mNumValue = int.Parse(t);
                    }
                    mOAValueVec.Add(oav);
                }
                tType = int.Parse(customStringReader.ReadTab().Trim());
                tDayReset = int.Parse(customStringReader.ReadTab().Trim());
                tReceiveCount = int.Parse(customStringReader.ReadTab().Trim());
                // Five reward columns follow; unlike the condition columns, text that
                // GetFromString rejects is dropped without an error.
                for (int i = 0; i < 5; ++i)
                {
                    string t = customStringReader.ReadTab().Trim();
                    if (t.Equals("0"))
                        continue;
                    Goods mGoods = new Goods();
                    if (mGoods.GetFromString(t))
                    {
                        tRewardVec.Add(DownLoadDataManager.Instance.CreateRewardPro(mGoods, BoolEnum.No, BoolEnum.No));
                    }
                }
                tDescConditionValue = StringParse.StringReplase(customStringReader.ReadTab().Trim());
                tOapBackground = customStringReader.ReadTab().Trim();
                tIsDescOA = int.Parse(customStringReader.ReadTab().Trim()) != 0;
                tSort = int.Parse(customStringReader.ReadTab().Trim());
                tSortSubIndex = int.Parse(customStringReader.ReadTab().Trim());
                // This last column is not trimmed, so only an exact "0" yields an empty
                // description; any other text is localized.
                string des = customStringReader.ReadTab();
                if (des == "0")
                {
                    tSpecialDec = string.Empty;
                }
                else
                {
                    tSpecialDec = StringParse.MultiLanguageString(des);
                }
            }
            catch (Exception e)
            {
                Debuger.LogError("OAPro Error : " + e + "  " + text);
                throw;
            }
        }
        /// <summary>
        /// Returns the time the activity's panel opens. Day-based rows add tOpenDay days to
        /// GetStartDay of the server-open or creation time, subtract one second, then subtract the
        /// leftover seconds: tOpenDay 2 with lead time 90000 gives start + 172800 - 1 - 3600. Other
        /// rows subtract the full show-ahead time from tOpenUT.
        /// </summary>
        public static int GetOpenTime(OAPro mOAPro)
        {
            int tOpenTime = 0;
            if (mOAPro.tOASystem == (int)OASystemType.OA_OPEN_SERVER)
                tOpenTime = TimeManager.GetStartDay(Singleton<UserDataManager>.Instance.mOADataManager.mOpenSvrUT) + mOAPro.tOpenDay * 86400 - 1;
            else if(mOAPro.tOASystem == (int)OASystemType.OA_CREAT_PLAYER)
                tOpenTime = TimeManager.GetStartDay(Singleton<UserDataManager>.Instance.mUserAttr.tCreateTime) + mOAPro.tOpenDay * 86400 - 1;
            else
                tOpenTime = mOAPro.tOpenUT;
            bool tDayBased = mOAPro.tOASystem == (int)OASystemType.OA_OPEN_SERVER || mOAPro.tOASystem == (int)OASystemType.OA_CREAT_PLAYER;
            return tOpenTime - (tDayBased ? mOAPro.tPanelShowAheadTime % 86400 : mOAPro.tPanelShowAheadTime);
        }
        /// <summary>
        /// Mirror of GetOpenTime for closing: day-based rows add the leftover seconds of
        /// tPanelShowDelayTime to the day boundary, and other rows add the full delay to tCloseUT.
        /// </summary>
        public static int GetCloseTime(OAPro mOAPro)
        {
            int tCloseTime = 0;
            if (mOAPro.tOASystem == (int)OASystemType.OA_OPEN_SERVER)
                tCloseTime = TimeManager.GetStartDay(Singleton<UserDataManager>.Instance.mOADataManager.mOpenSvrUT) + mOAPro.tCloseDay * 86400 - 1;
            else if (mOAPro.tOASystem == (int)OASystemType.OA_CREAT_PLAYER)
                tCloseTime = TimeManager.GetStartDay(Singleton<UserDataManager>.Instance.mUserAttr.tCreateTime) + mOAPro.tCloseDay * 86400 - 1;
            else
                tCloseTime = mOAPro.tCloseUT;
            bool tDayBased = mOAPro.tOASystem == (int)OASystemType.OA_OPEN_SERVER || mOAPro.tOASystem == (int)OASystemType.OA_CREAT_PLAYER;
            return tCloseTime + (tDayBased ? mOAPro.tPanelShowDelayTime % 86400 : mOAPro.tPanelShowDelayTime);
        }
    }
