/*
 * The constructor starts a log in the doing state with zero progress, and mFinishCount keeps its
 * default of zero.
 */
using LuaInterface;

/// <summary>
/// 任务配置表的当前完成情况的数据
/// </summary>
[LuaExportAttribute]
public class QuestLog
{
    public int mQuestProId;    //任务配置表id
    public QuestState mStatus;    //任务的状态
    public int mSpeed;           //任务的完成进度
    public int mFinishCount;     //当前任务已经完成几次

    public QuestLog()
    {
        mQuestProId = 0;
        mStatus = QuestState.QUEST_STATUS_FLAG_DOING;
        mSpeed = 0;
    }
}
