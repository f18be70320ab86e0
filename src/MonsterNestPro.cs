/*
 * Parses one monster-nest activity row directly in its constructor: a weekday, free attempts, a
 * time limit, win and loss reward ids, a monster id, an icon name and two texts. It has no SetData
 * or GetKey, so it is built only through this constructor.
 */
using System;

/// <summary>
/// 怪物巢穴活动表
/// </summary>
[LuaExport]
public class MonsterNestPro
{
    public int tWeekDay;            // 开启星期几
    public int tDailyFreeTimes;     // 每日免费次数
    public int tFightTimeLimitSec;  // 战斗时限
    public int tSuccessRewardID;    // 胜利奖励ID
    public int tFailureRewardID;    // 失败奖励ID
    public int tMonsterID;          // 怪物ID
    public string tMonsterIcon;     // 怪物头像
    public string tDesc;            // 怪物描述文本
    public string tWeakDesc;        // boss抗性文本


    public MonsterNestPro(string text)
    {
        // Empty text returns before anything is read, which leaves every field at its default.
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader token = new CustomStringReader(text);

        try
        {
            tWeekDay = Int32.Parse(token.ReadTab());
            tDailyFreeTimes = int.Parse(token.ReadTab());
            tFightTimeLimitSec = int.Parse(token.ReadTab());
            tSuccessRewardID = int.Parse(token.ReadTab());
            tFailureRewardID = int.Parse(token.ReadTab());
            tMonsterID = int.Parse(token.ReadTab());
            tMonsterIcon = token.ReadTab();
            // Only tDesc goes through MultiLanguageString; tWeakDesc and tMonsterIcon keep the raw
            // column text.
            tDesc = StringParse.MultiLanguageString(token.ReadTab());
            tWeakDesc = token.ReadTab();
        }
        catch (System.Exception ex)
        {
            Debuger.LogError("MonsterNestpro Error : " + ex + "  " + text);
            throw;
        }
    }
}
