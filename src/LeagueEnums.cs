// 公会boss位置
public enum LeagueBossPositionEnum
{
	/// <summary>
	/// Positions start at 1, and there is no zero member.
	/// </summary>
	LEAGUE_BOSS_POSITION_1 = 1,				// boss1位置
	LEAGUE_BOSS_POSITION_2 = 2,				// boss2位置
	LEAGUE_BOSS_POSITION_3 = 3,				// boss3位置
}

// 公会匹配 不能匹配送轮空的原因
public enum LeagueCantMatchEnum
{
	/// <summary>
	/// Zero is NONE, the default; 6 means the match succeeded.
	/// </summary>
	LEAGUE_CANT_MATCH_NONE = 0,				// 无原因
	LEAGUE_CANT_MATCH_NUM_LIMIT = 1,	   	// 玩家数量限制  不能匹配
	LEAGUE_CANT_MATCH_LV_LIMIT = 2,    	    // 玩家等级限制
	LEAGUE_CANT_MATCH_BYE = 3,	   			// 被安排轮空
	LEAGUE_CANT_MATCH_NEW_CREATE = 4,		// 新创建工会不可匹配
	LEAGUE_CANT_MATCH_TIME_OUT = 5,			// 匹配时间结束
	LEAGUE_CANT_MATCH_SUCCESS = 6			// 匹配成功 基本用不到
}

// 公会config_con项ID 对应项目都在config_con表里面
public enum LeagueConEnum
{
	/// <summary>
	/// These are keys into the config_con table, so each value must stay fixed.
	/// </summary>
	LEAGUE_CON_WAR_NEED_LEAGUE_LV = 1,						// 公会等级限制
	LEAGUE_CON_WAR_NEED_LEAGUE_NUM = 2,						// 公会人数限制
	LEAGUE_CON_WAR_MATCH_TIME_STR = 3,						// 匹配时间
	LEAGUE_CON_WAR_OPEN_WEEK_STR = 4,						// 对战开启时间
	LEAGUE_CON_WAR_OPEN_TIME_STR = 5,						// 开启时间
	LEAGUE_CON_WAR_CLOSE_TIME_STR = 6,						// 结束时间
	LEAGUE_CON_WAR_CHALLENGE_COUNT = 7,						// 可挑战次数
	LEAGUE_CON_WAR_PASSIVITY_CHALLENGE_COUNT = 8,			// 可被挑战次数
	/// <summary>
	/// The _1 suffix means level 0, _2 level 1 and _3 level 2. Each pairs with the factor key three
	/// above it, for example factor 2 times an opponent score of 100 gives 200.
	/// </summary>
	LEAGUE_CON_WAR_USER_POINT_LV_1 = 9,						// 玩家总积分0级=系数*对手积分
	LEAGUE_CON_WAR_USER_POINT_LV_2 = 10,					// 玩家总积分1级=系数*对手积分
	LEAGUE_CON_WAR_USER_POINT_LV_3 = 11,					// 玩家总积分2级=系数*对手积分
	LEAGUE_CON_WAR_USER_POINT_1 = 12,						// 玩家总积分0级=系数
	LEAGUE_CON_WAR_USER_POINT_2 = 13,						// 玩家总积分1级=系数
	LEAGUE_CON_WAR_USER_POINT_3 = 14,						// 玩家总积分2级=系数
	/// <summary>
	/// 15 to 17 pair with 18 to 20 the same way, using total power in place of opponent score.
	/// </summary>
	LEAGUE_CON_WAR_POINT_LV_1 = 15,							// 公会总积分0级=系数*玩家总战力
	LEAGUE_CON_WAR_POINT_LV_2 = 16,							// 公会总积分1级=系数*玩家总战力
	LEAGUE_CON_WAR_POINT_LV_3 = 17,							// 公会总积分2级=系数*玩家总战力
	LEAGUE_CON_WAR_POINT_1 = 18,							// 公会总积分0级=系数
	LEAGUE_CON_WAR_POINT_2 = 19,							// 公会总积分1级=系数
	LEAGUE_CON_WAR_POINT_3 = 20,							// 公会总积分2级=系数
	/// <summary>
	/// For example, a factor of 2 with total score 1000 and total power 500 gives 2×1000/500 = 4.
	/// </summary>
	LEAGUE_CON_WAR_POINT_OTHER = 21,						// 灭团系数 灭团积分=系数*总积分/总战力
	/// <summary>
	/// Rank n is key 21+n, so rank 11 is 32.
	/// </summary>
	LEAGUE_CON_WAR_REWARD_1 = 22,							// 个人排名1排名固定奖励
	LEAGUE_CON_WAR_REWARD_2 = 23,							// 个人排名2排名固定奖励
	LEAGUE_CON_WAR_REWARD_3 = 24,							// 个人排名3排名固定奖励
	LEAGUE_CON_WAR_REWARD_4 = 25,							// 个人排名4排名固定奖励
	LEAGUE_CON_WAR_REWARD_5 = 26,							// 个人排名5排名固定奖励
	LEAGUE_CON_WAR_REWARD_6 = 27,							// 个人排名6排名固定奖励
	LEAGUE_CON_WAR_REWARD_7 = 28,							// 个人排名7排名固定奖励
	LEAGUE_CON_WAR_REWARD_8 = 29,							// 个人排名8排名固定奖励
	LEAGUE_CON_WAR_REWARD_9 = 30,							// 个人排名9排名固定奖励
	LEAGUE_CON_WAR_REWARD_10 = 31,							// 个人排名10排名固定奖励
	LEAGUE_CON_WAR_REWARD_11 = 32,							// 个人排名11排名固定奖励

	LEAGUE_CON_WAR_REWARD_WIN_REWARD = 33,					// 胜利每一次对战固定奖励
	LEAGUE_CON_WAR_REWARD_FAILD_REWARD = 34,				// 失败每一次对战固定奖励

	LEAGUE_CON_WAR_USER_POINT_NO_FIGHT = 35,				// 轮空的对局玩家积分全局设定
	LEAGUE_CON_WAR_POINT_NO_FIGHT = 36,						// 轮空的对局公会积分全局设定

	LEAGUE_CON_WAR_TIMS_SEC = 37,				// 刷新请求时间
	LEAGUE_CON_WAR_WEEK_SORT = 38,				// 这个公共战的第几轮

	LEAGUE_CON_WAR_USER_SORT_MAX_SHOW_NUM = 39,		// 个人排名最大显示条数

	LEAGUE_CON_BOSS_DAILY_COUNT = 40,			// boss每天可挑战次数
	LEAGUE_CON_BOSS_OPEN_TIME_STR = 41,			// boss开始活动时间
	LEAGUE_CON_BOSS_CLOSE_TIME_STR = 42,		// boss结束活动时间
	/// <summary>
	/// The value is in seconds, counted from settlement after all three boss fights.
	/// </summary>
	LEAGUE_CON_BOSS_SAVE_SEC = 43,				// boss三个对决完之后以结算时间为准，保留生成的阶位和 BOSS  秒数
	LEAGUE_CON_BOSS_OPEN_COST_ID = 44,			// 开启公会BOSS花销costID
	LEAGUE_CON_BOSS_IF_OPEN = 45,				// 按照时间开启是否自动开启公会BOSS

	LEAGUE_CON_BOSS_COUNT_RECOVERY = 46,		// boss挑战次数恢复时间
	LEAGUE_CON_BOSS_SORT_TIME_CD = 47,			// 个人排名刷新时间CD

	/// <summary>
	/// Level band n is key 47+n, so band 11 is 58.
	/// </summary>
	LEAGUE_CON_WAR_DAY_USER_REWARD_1 = 48,				// 每日未报名玩家奖励 等级区间1
	LEAGUE_CON_WAR_DAY_USER_REWARD_2 = 49,				// 每日未报名玩家奖励 等级区间2
	LEAGUE_CON_WAR_DAY_USER_REWARD_3 = 50,				// 每日未报名玩家奖励 等级区间3
	LEAGUE_CON_WAR_DAY_USER_REWARD_4 = 51,				// 每日未报名玩家奖励 等级区间4
	LEAGUE_CON_WAR_DAY_USER_REWARD_5 = 52,				// 每日未报名玩家奖励 等级区间5
	LEAGUE_CON_WAR_DAY_USER_REWARD_6 = 53,				// 每日未报名玩家奖励 等级区间6
	LEAGUE_CON_WAR_DAY_USER_REWARD_7 = 54,				// 每日未报名玩家奖励 等级区间7
	LEAGUE_CON_WAR_DAY_USER_REWARD_8 = 55,				// 每日未报名玩家奖励 等级区间8
	LEAGUE_CON_WAR_DAY_USER_REWARD_9 = 56,				// 每日未报名玩家奖励 等级区间9
	LEAGUE_CON_WAR_DAY_USER_REWARD_10 = 57,				// 每日未报名玩家奖励 等级区间10
	LEAGUE_CON_WAR_DAY_USER_REWARD_11 = 58,				// 每日未报名玩家奖励 等级区间11

	LEAGUE_CON_DISSOLVE_SECOND = 59, 					// 公会解散倒计时秒
}

// 创建公会方式类型枚举
public enum LeagueCreateEnum
{
	/// <summary>
	/// There is no zero member, so a default value matches neither creation method.
	/// </summary>
	LEAGUE_CREATE_ENUM_COIN = 1,				// 铜币方式
	LEAGUE_CREATE_ENUM_GOLD = 2,				// 货币方式
}

// 公会捐献类型枚举
public enum LeagueDonateTypeEnum
{
	/// <summary>
	/// Value 3 is the ten-time diamond donation, not a third currency.
	/// </summary>
	LEAGUE_DONATE_TYPE_1 = 1,     // 铜币捐献
	LEAGUE_DONATE_TYPE_2 = 2,     // 钻石一次捐献
	LEAGUE_DONATE_TYPE_3 = 3,     // 钻石十次捐献
}

// 公会加入类型枚举
public enum LeagueJoinTypeEnum
{
	LEAGUE_JOIN_TYPE_NONE = 0,			// 不限缺省
	LEAGUE_JOIN_TYPE_AGREE = 1,	   		// 自由加入
	LEAGUE_JOIN_TYPE_ALL = 2,    	    // 被拒绝的，申请者下次申请被拒绝提示
	LEAGUE_JOIN_TYPE_REFUSE = 3,	   	// 会长，批准加入
}

// 公会日子类型枚举
public enum LeagueLogTypeEnum
{
	LEAGUE_LOG_TYPE_USERADD = 1,	   		// 玩家加入公会
	LEAGUE_LOG_TYPE_USERDEL = 2,	   		// 玩家被踢出公会
	LEAGUE_LOG_TYPE_POSITION_CHANGE = 3,		// 玩家职位变更
	LEAGUE_LOG_TYPE_DONATE = 4,	   			// 玩家捐赠
	LEAGUE_LOG_TYPE_USER_QUIT=5,	   		// 退出公会
	LEAGUE_LOG_TYPE_KILL_BOSS = 6,		   	// 击杀BOSS
	LEAGUE_LOG_TYPE_WAR_RANKING = 7,		// 对战排名
}

// 所在公会职位类型枚举
public enum LeaguePositionTypeEnum
{
	/// <summary>
	/// There is no zero member; 1 is the chairman.
	/// </summary>
	LEAGUE_POSITION_TYPE_CHAIRMAN = 1,				// 会长
	LEAGUE_POSITION_TYPE_VICE_CHAIRMAN = 2,			// 副会长
	LEAGUE_POSITION_TYPE_MEMBER = 3,	   			// 长老
	LEAGUE_POSITION_TYPE_OFFICE = 4,	   			// 普通成员
}

// 申请加入状态
public enum LeagueRequstEnum
{
	LEAGUE_REQUST_ENUM_CAN = 1,						//可以申请
	LEAGUE_REQUST_ENUM_ALREADY = 2,					//已经申请
	LEAGUE_REQUST_ENUM_CAN_NOT = 3,					//不可申请
}

// 公会修改类型枚举
public enum LeagueSetTypeEnum
{
	/// <summary>
	/// Values 1 to 5 have no gaps, and there is no zero member.
	/// </summary>
	LEAGUE_SET_TYPE_ICON = 1,       // 修改公会图标
	LEAGUE_SET_TYPE_NAME = 2,    	// 修改公会名称
	LEAGUE_SET_TYPE_NOTICE = 3,    	// 修改公会宣言
	LEAGUE_SET_TYPE_JOIN_TYPE = 4,  // 修改公会加入类型
	LEAGUE_SET_TYPE_JOIN_LV = 5,    // 修改玩家最低 必选限制
}
