/*
 * Parses one lottery activity row of 33 tab-separated columns into level, day and time windows,
 * cost, cooldown and text fields, keyed by tLotteryID. The descriptions go through
 * StringParse.MultiLanguageString, while tName is stored as read. Seven columns are read and
 * discarded only to keep the later ones aligned.
 */
using System;

/// <summary>
/// 天降好礼表
/// </summary>
[LuaExport]
public class LotteryActivityPro : IGetKey, IAutoLoad
{
    public int tLotteryID;          // 活动ID
    public string tName;            // 活动名字
    public string tRuleDesc;        // 活动描述
    public int tOpenLv;             // 开放等级
    public int tCloseLv;            // 关闭等级
    public int tOpenDay;            // 开放日
    public int tOpenSecond;         // 开放时间
    public int tCloseDay;           // 关闭日
    public int tCloseSecond;        // 关闭时间
    public int tLimitDay;           // 限制日
    public int tLimitTimes;         // 限制次数
    public bool tCanntJoinIfShow;   // 不可参加是否显示
    public bool tCashLotteryIfIgnoreCD;   // 元宝抽奖是否忽略cd
    public int tDailyFreeTimes;     // 每日免费次数
    public int tLotterySecCD;       // 抽奖间隔时间
    public int tCostType;           // 抽奖消耗物品
    public int tCostValue;          // 抽奖消耗数量
    public int tLotteryTimes;       // 抽奖次数
    public int tLotteryFactor;      // 抽奖系数
    public int tSound;              // 音效
    public int tPrizeIndex;         // 奖品索引
    public int tAssociationPriIndex; // 联动性系数索引
    public int tSingleConsumeId;    // 单抽消费id
    public int tMultiConsumeId;     // 多倍消费id
    public string tActivityDec;     // 活动描述
    public string tDisCountDesc;    // 折扣描述


    public LotteryActivityPro()
    {
    }

    public LotteryActivityPro(string text)
    {
        SetData(text);
    }


    public void SetData(string text)
    {
        // An empty row returns early, which leaves the numbers at 0, the flags false and the
        // strings null.
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader token = new CustomStringReader(text);

        try
        {
            tLotteryID = int.Parse(token.ReadTab());
            tName = token.ReadTab();
            tRuleDesc = StringParse.MultiLanguageString(token.ReadTab());
            // The level, day and second fields are stored as raw integers, with no range or
            // ordering check between the open and close values.
            tOpenLv = int.Parse(token.ReadTab());
            tCloseLv = int.Parse(token.ReadTab());
            tOpenDay = int.Parse(token.ReadTab());
            tOpenSecond = int.Parse(token.ReadTab());
            tCloseDay = int.Parse(token.ReadTab());
            tCloseSecond = int.Parse(token.ReadTab());
            tLimitDay = int.Parse(token.ReadTab());
            tLimitTimes = int.Parse(token.ReadTab());
            // Both flags are true only when their column parses to 1.
            tCanntJoinIfShow = int.Parse(token.ReadTab()) == 1;
            tCashLotteryIfIgnoreCD = int.Parse(token.ReadTab()) == 1;
            tDailyFreeTimes = int.Parse(token.ReadTab());
            tLotterySecCD = int.Parse(token.ReadTab());
            tCostType = int.Parse(token.ReadTab());
            tCostValue = int.Parse(token.ReadTab());
            tLotteryTimes = int.Parse(token.ReadTab());
            tLotteryFactor = int.Parse(token.ReadTab());
            tSound = int.Parse(token.ReadTab());
            tPrizeIndex = int.Parse(token.ReadTab());
            tAssociationPriIndex = int.Parse(token.ReadTab());
            // These six reads skip columns the record does not keep; removing any of them would
            // shift tSingleConsumeId and everything after it onto the wrong column.
            token.ReadTab();//NotFestivalReward
            token.ReadTab();//FestivalTimes
            token.ReadTab();//FestivalDate
            token.ReadTab();//SpringFestivalReward
            token.ReadTab();//NewYearSecondsAfter
            token.ReadTab();//IsFestivalReward
            tSingleConsumeId = int.Parse(token.ReadTab());
            tMultiConsumeId = int.Parse(token.ReadTab());
            // Skips one more unused column so that the two description columns line up.
            token.ReadTab();//IconName
            tActivityDec = StringParse.MultiLanguageString(token.ReadTab());
            tDisCountDesc = StringParse.MultiLanguageString(token.ReadTab());
        }
        catch (System.Exception ex)
        {
            Debuger.LogError("BuildingPro Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tLotteryID;
    }
}
