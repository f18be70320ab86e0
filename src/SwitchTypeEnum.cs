public enum SwitchTypeEnum
{
	SWITCH_TYPE_NONE		= 0,	// 默认值
	SWITCH_TYPE_BOX			= 1,	// 装备自动分解格子
	SWITCH_TYPE_MUSIC		= 2,	// 是否播放音乐
	SWITCH_TYPE_SOUND		= 3,	// 是否播放音效
	SWITCH_TYPE_VOICE		= 4,	// 是否播放声音
	SWITCH_TYPE_MOONCARD	= 5,	// 月卡
	/// <summary>
	/// MAX is 6, one past the last switch, and works as a bound.
	/// </summary>
	SWITCH_TYPE_MAX			= 6,	// 最大值
}
