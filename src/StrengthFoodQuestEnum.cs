/// <summary>
/// QUEST_NONE is 0, the default.
/// </summary>
public enum StrengthFoodQuestEnum
{
	QUEST_NONE=0,	//默认值
	QUEST_LUNCH=1,  //午餐效果
	QUEST_DINNER=2, //晚餐效果
	QUEST_LATE_SNACK=3, //夜宵效果
}
