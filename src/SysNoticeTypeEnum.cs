public enum SysNoticeTypeEnum
{
	SYS_NOTICE_TYPE_LOTTERY				= 1,	// 抽卡
	SYS_NOTICE_TYPE_LEAGUE				= 2,	// 公会
	SYS_NOTICE_TYPE_ARENA				= 3,	// 竞技场
	SYS_NOTICE_TYPE_UP_COLOR			= 4,	// 英雄升品级
	SYS_NOTICE_TYPE_UP_STAR				= 5,	// 英雄升星级
	SYS_NOTICE_TYPE_VIP_LOGIN			= 6,	// 进入游戏贵宾榜
	SYS_NOTICE_TYPE_GRADE_ARENA			= 7,	// 段位竞技
	SYS_NOTICE_TYPE_EXPEDITION			= 8,	// 远征
	SYS_NOTICE_TYPE_UP_GRADE			= 9,	// 英雄升品阶
	SYS_NOTICE_LEAGUE_WAR_NOT_OPEN		= 10,	// 世界军团战未开启
	SYS_NOTICE_TYPE_LUCK_BOX			= 11,	// 宝箱
	SYS_NOTICE_TYPE_UP_VIP				= 12,	// VIP升级
	SYS_NOTICE_TYPE_SUPER_MONTH_CARD	= 13,	// 升级为超级会员
	SYS_NOTICE_TYPE_DESC				= 14,	// 系统公告的描述的替换变量
	SYS_NOTICE_TYPE_TITLE				= 15,	// 系统公告的标题的替换变量
}
