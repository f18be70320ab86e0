/// <summary>
/// Value 4 belongs to daily sign-in, not to hero display.
/// </summary>
public enum ShowValueTypeEnum
{
	SHOW_VALUE_TYPE_STAR		= 1,	// 英雄星级
	SHOW_VALUE_TYPE_COLOR		= 2,	// 英雄颜色
	SHOW_VALUE_TYPE_GRADE		= 3,	// 英雄品级

	REWARD_UNIQUE_ID			= 4,	// 每日签到:唯一ID
}
