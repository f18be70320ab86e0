/*
 * Parses one tab-separated quest row of twenty-five columns keyed by the quest ID, and may record
 * the quest ID in static fields shared by every instance. Two columns become int arrays split on
 * '|'. The title and description go through StringParse.MultiLanguageString, the three talk texts
 * and the icon name stay trimmed strings, and the rest are ints. After every column parses, the
 * finish condition decides whether this ID goes into one of the statics. Failures are logged with
 * the row and rethrown.
 */
using System;

/// <summary>
/// 任务配置表
/// </summary>
[LuaExport]
public class QuestPro : IGetKey, IAutoLoad
{
    //任务ID	
    public int tId;
    //类型	
    public int tType;
    //接取条件
    public int[] tGetCondition;
    public int[] tGetConditionValue;
    //允许接取任务NPC对白	
    public string tNPCGetQuestTalk;
    //接取任务依赖的上个任务ID	
    public int tFrontQuest;
    //开启支线引导任务	
    public int tFollowQuest;
    //标题	
    public string tTitle;
    //描述	
    public string tDesc;
    //完成条件
    public int tFinishCondition;
    public int tFinishConditionID;
    //接取人先对话才能完成	
    public string tTalkWithNPCQuestTalk;
    //完成条件数值
    public int tFinishConditionValue;
    public int tFinishConditionValue_2;
    //完成条件次数
    public int tFinishConditionNum;
    //非等级任务时填0
    public int tSubmitNpcId;
    //提交任务NPC对白	
    public string tFinishNPCQuestTalk;
    //奖励ID
    public int tRewardId;
    //快速完成花费ID
    public int tFastFinishCostId;
    //任务权重	
    public int tQuestWeight;
    //快速接取日常任务消耗
    public int tGetBackDailyQuestCostId;
    //触发剧情
    public int tPlotPlay;
    //任务图标
    public string tIconName;
    //是否自动完成(如果为1，任务完成直接跳转下一任务阶段)
    public int tAutoFinish;
    //进度是否固定（如果为1，任务有固定的进度）
    public int tProgressDis;

    /// <summary>
    /// These are static and shared by every QuestPro. Each holds the ID of the last parsed quest
    /// whose finish condition was 106, 107 or 108 respectively, and stays 0 if no such row was
    /// seen.
    /// </summary>
    public static int mLunchQuestId;
    public static int mDinnerQuestId;
    public static int mLateSnackQuestId;

    public QuestPro()
    {

    }

    public QuestPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            string readNext;
            readNext = reader.ReadTab();
            tId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tType = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // StringParse.StringToIntList splits both condition lists on '|' into int arrays. They
            // come from two separate columns and are kept side by side.
            tGetCondition = StringParse.StringToIntList(readNext.Trim(), "|");
            readNext = reader.ReadTab();
            tGetConditionValue = StringParse.StringToIntList(readNext.Trim(), "|");
            readNext = reader.ReadTab();
            tNPCGetQuestTalk = readNext.Trim();
            readNext = reader.ReadTab();
            tFrontQuest = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tFollowQuest = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTitle = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            tDesc = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            tFinishCondition = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tFinishConditionID = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tTalkWithNPCQuestTalk = readNext.Trim();
            readNext = reader.ReadTab();
            tFinishConditionValue = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tFinishConditionValue_2 = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tFinishConditionNum = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tSubmitNpcId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tFinishNPCQuestTalk = readNext.Trim();
            readNext = reader.ReadTab();
            tRewardId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tFastFinishCostId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tQuestWeight = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tGetBackDailyQuestCostId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tPlotPlay = int.Parse(readNext.Trim());

            readNext = reader.ReadTab();
            tIconName = readNext.Trim();
            readNext = reader.ReadTab();
            tAutoFinish = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tProgressDis = int.Parse(readNext.Trim());

            //三餐任务的内容完成
            if (tFinishCondition == 106)
            {
                // This is reached only after all twenty-five columns parse, so a row that throws
                // earlier never updates the statics. A later row with the same condition
                // overwrites the earlier ID: if rows 501 and 502 both have condition 106,
                // mLunchQuestId ends at 502.
                mLunchQuestId = tId;
            }
            // These are separate ifs, but at most one can match because tFinishCondition holds a
            // single value.
            if (tFinishCondition == 107)
            {
                mDinnerQuestId = tId;
            }
            if (tFinishCondition == 108)
            {
                mLateSnackQuestId = tId;
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("QuestPro Error : " + e + "  " + text);
            throw;
        }
    }
}
