/// <summary>
/// Flags go from 0 for not taken up to 3 for complete.
/// </summary>
public enum QuestState
{
	QUEST_STATUS_FLAG_NOT_GET  = 0,	//无此状态
	QUEST_STATUS_FLAG_DOING    = 1, //进行中
	QUEST_STATUS_FLAG_CAN_DONE = 2,	//可完成
	QUEST_STATUS_FLAG_COMPLETE = 3,	//完成
}
