/// <summary>
/// Ids run from 1 to 34 with no gaps. Entries 15 to 17 and 19 to 21 hold yes-or-no flags, going by
/// their comments.
/// </summary>
public enum UserActionEnum
{
	User_Action_Enum_tMonsterNestTimes		= 1,	// 怪物网副本可进入次数
	/// <summary>
	/// Holds a weekday from 1 to 7.
	/// </summary>
	User_Action_Enum_tMonsterNestWeekDayID	= 2,	// 怪物网副本当前关卡天[1,2,3,4,5,6,7]
	User_Action_Enum_tFollowerExploreTimes	= 3,	// 跟班可探索次数
	User_Action_Enum_tWashTimes				= 4,	// 今日洗练次数
	User_Action_Enum_tSignTimes				= 5,	// 签到次数
	User_Action_Enum_tResetSignTimes		= 6,	// 过天重置签到次数
	User_Action_Enum_tbSign					= 7,	// 今日是签到
	User_Action_Enum_tBreadRoomReset		= 8,	// 面包生产次数
	User_Action_Enum_tBuildingReset			= 9,	// 产业生产次数
	User_Action_Enum_tGroundMazeCount		= 10,	// 大地迷宫扫荡次数
	User_Action_Enum_tMysteryHouseCount		= 11,	// 神秘商店扫荡次数
	User_Action_Enum_tGreedyHouseCount		= 12,	// 贪婪商店扫荡次数
	User_Action_Enum_tEvolutionHouseCount	= 13,	// 进化商店扫荡
	User_Action_Enum_tLeagueSendMailCount	= 14,	// 公会发邮件次数
	User_Action_Enum_tbLeagueDonateType_1	= 15,	// 公会今日是否捐赠_小
	User_Action_Enum_tbLeagueDonateType_2	= 16,	// 公会今日是否捐赠_中
	User_Action_Enum_tbLeagueDonateType_3	= 17,	// 公会今日是否捐赠_大

	User_Action_Enum_tLeagueBossCount		= 18,	// 公会Boss次数
	User_Action_Enum_tbLeagueBossReward_1	= 19,	// 公会Boss奖励是否已拿_小
	User_Action_Enum_tbLeagueBossReward_2	= 20,	// 公会Boss奖励是否已拿_中
	User_Action_Enum_tbLeagueBossReward_3	= 21,	// 公会Boss奖励是否已拿_大 
	User_Action_Enum_tLeagueBossRecoverySec	= 22,	// 公会boss恢复时段时间
	User_Action_Enum_tLeagueChallengeCount	= 23,	// 公会挑战次数
	User_Action_Enum_tLeagueOtherChallengeCount	= 24,	// 公会里校场挑战次数
	User_Action_Enum_tLeagueWarWinCount		= 25,	// 公会军团战剩余攻击次数

	User_Action_Enum_tBreadRoomTotalReset	= 26,	// 面包房每天开始面包的次数
	User_Action_Enum_tSignStageId			= 27,	// 签到类型的stageId
	User_Action_Enum_tSignStageOnLineTime	= 28,	// 签到类型在线时间
	User_Action_Enum_tSignStageGetTime		= 29,	// 每天领取奖励的次数
	User_Action_Enum_tSignStageDayId		= 30,	// 每日在线领取的天数
	User_Action_Enum_tSignStageCount		= 31,	// 记录每天在线领取奖励的次数

	User_Action_Enum_tTalentTreeId			= 32,	// 记录某天天赋的代表
	/// <summary>
	/// 0 means the diamond reward was never claimed, and 1 means it was.
	/// </summary>
	User_Action_Enum_tEvaluateStatus		= 33,	// 记录平台法评分的状态： 0 还从未领取过钻石奖励; 1 已经领取过钻石奖励
	User_Action_Enum_tPopPannelStatus		= 34,	// 记录删档测试期局域网弹出窗口状态
}
