/// <summary>
/// Keys for the game's numeric config entries. Each value is the key itself, so a member must keep
/// its number and a new member needs a free one. Values skip numbers (18, 22, 111 and 112 among
/// them), and the blocks are not in numeric order.
/// </summary>
public enum IntProEnum
{
	INI_ATTACT_ADD_ENERGY_SELF = 1,		//攻击加能量（自身）
	INI_HURT_ADD_ENERGY_SELF = 2,		//受伤加能量（自身）
	INT_ATTACK_ADD_ENERGY_OTHER = 3,	//攻击加能量（敌人）
	INI_HURT_ADD_ENERGY_OTHER = 4,		//受伤加能量（敌人）
	INI_ADD_ENERGY_SECOND = 5,			//能量回复速度 
	INI_NUM_OF_SKILLCELL = 6,			//技能卡格数
	INI_NUM_OF_SP = 7,					//必杀技能个数
	INT_COUNT_OR_TIME_SP = 8,			//技能计量方式
	INI_MAX_ENERGY = 9,					//英雄能量上限

	INI_BLOOD_OF_PVP = 10,					//竞技场英雄净血还是带入剩余血量
	INI_COMMON_ATTACK_HURT_PLAYER = 11,		//玩家英雄普通攻击血量系数
	INI_COMMON_ATTACK_HURT_COMPUTER = 12,	//电脑英雄普通攻击血量系数
	INI_MAX_SKILL_CONNECT = 13,				//同种颜色技能卡池包含上限
	/// <summary>
	/// The factor is used in the shape A/(A+3B). For example, A = 100 and B = 100 gives
	/// 100/(100+300) = 0.25.
	/// </summary>
	INI_DEFENCE_FACTOR = 14,				// A/(A+3B)
	INI_SKILLBUTTON_CREAT_CD = 15,			//全体技能卡生成影响冷却时间 
	INI_ARENA_GAME_TIME = 16,				//竞技场单次中间倒计时时间(s)
	INI_PVP_GAME_TIME = 17,						//Pvp单次游戏时间（s）

	INI_FIGHT_HURT_NUM = 19,					//战斗伤害公式参数
	INI_FIRST_FIGHT_COMMON_GATE = 20,			//第一次进入普通本战斗力提示
	INI_SPECIAL_FIGHT_MONSTER_FACTOR = 21,	//副本中强制BOSS战斗力系数N

	INT_GODLIN_SHOP_ID = 23,			//神秘商店ID
	INI_ARENA_BLOOD_FACTOR = 24,		//竞技场英雄血量系数

	INI_AUDIO_SYSTEM = 25,			//是否开启音效
	INI_AUDIO_HERO_SPEEK = 26,		//是否开启英雄台词
	INI_AUDIO_BACKGROUND = 27,		//是否开启背景音乐
	INI_AUDIO_SKILL_EFFECT = 28,	//是否开启必杀音效
	INI_AUDIO_ATTACK = 29,			//是否开启攻击音效
	INI_AUDIO_BEATTACK = 30,		//是否开启被击音效
	INI_AUDIO_DEATH = 31,			//是否开启死亡音效

	// *添加队长技发动概率值* //
	INI_MY_TEAM_LEADER_SKILL_RATE = 32,		//配置队长技发动概率，上下都浮动[x,x]区间

	INT_GM_TOGGLE = 33,			// GM开关
	INT_PROMPTNOBATTLEHERO_EQUIPTIPS = 34,	//主力提示装备强化
	INT_GONGLUE_OPEN = 35,				// 攻略开启等级

	/// <summary>
	/// The sample config is three comma-separated entries, each two numbers joined by '|', for
	/// example "1|200000".
	/// </summary>
	INT_SOCIATY_COINDONATE = 36,			//公会铜币捐献配置  “1|200000,1|1000000,1|2000000”
	INT_SOCIATY_DIAMOND = 37,				//公会钻石捐献的配置，  还是类似公会捐献的

	INT_BOSS_MONSTER_BLOOD_TIME = 38,		//j世界BOSS怪物加血的时间
	INT_RECHARGE_SWITCH = 39,				//充值开关
	INT_PUBLIC_NOTICE_SWITCH = 40,			//公告系统开关
	INT_BOXINTEGRAL_BOTTON = 41,			//宝箱积分按钮的开关
	RANDOM_TASK_SWITCH = 42,				//随机任务开关

	CHAR_MAX_NUM = 43,				//同名玩家数量配置

	INT_SOCIATY_COIN_CONTRIBUTE = 44,		//公会铜币1次捐献对应的功勋
	INT_SOCIATY_COIN_EXPERIENCE = 45,		//公会铜币1次捐献对应的公会经验
	INT_SOCIATY_DIAMOND_CONTRIBUTE = 46,	//公会钻石1次捐献对应的功勋
	INT_SOCIATY_DIAMOND_EXPERIENCE = 47,    //公会钻石1次捐献对应的公会经验
	INT_TEAMBATTLE_KICK_LEADER = 48,			//队长踢人最大时间
	INT_TEAMBATTLE_FIGHT_SELF = 49,				//战斗结束后自动开启一次自动战斗查时间段
	INT_TEAMBATTLE_FIGHT_BOTTING = 50,			//队长牵引后牵引位置自动开启一次自动战斗查时间段
	INT_TEAMBATTLE_AUTO_FIGHT = 51,				//挂机状态点点小助手自动施法间隔时间
	INT_CANSYNTHGEM_MAXLV = 52,					//哪些阶宝石可以合成到满阶
	INT_WORLDBOSS_RANK_REFRESHTIME = 53,		//世界BOSS网络请求间隔时间
	/// <summary>
	/// This key is separate from 53 even though its comment is the same; each is read under its own
	/// value.
	/// </summary>
	INT_GoldGoblin_RANK_REFRESHTIME = 54,		//世界BOSS网络请求间隔时间
	INT_COMMONGATE_MAXSWEEPTIMES_ONETIME = 55,	//最大扫荡
	/// <summary>
	/// The OPEN and CLOSE members here and at 73/74 are four distinct keys, not one switch.
	/// </summary>
	INT_MAIN_TASK_ARROW_OPEN = 56,				//主线任务开关
	INT_MAIN_TASK_ARROW_CLOSE = 57,				//主线任务开关
	INT_DAILY_TASK_ARROW_OPEN = 58,				//日常任务开关
	INT_DAILY_TASK_ARROW_CLOSE = 59,				//日常任务开关
	INT_TURN_BTN_OPEN = 60,						//转盘按钮开关
	INT_ARENA_REFRESH_CD = 61,					//竞技场迎战对手的操作时间
	INT_MARK_MAX_LV = 62,						//精灵上限
	INT_SOCIATY_DEMOTE = 63,						//公会解散保护期

	INI_SKILLBUTTON_CREAT_CD_3P = 64,				//3p特有的卡牌生产冷却时间
	INI_MAIN_HERO_CREAT_SKILL_FACTOR = 65,			//主角单次生成技能卡数量

	/// <summary>
	/// 66, 67 and 68 go with troop flags 1, 2 and 3 in the same order.
	/// </summary>
	INT_ATTACK_CITY_TROOP_ONE = 66,					//城池掠夺队伍中标志位为1的武将位置
	INT_ATTACK_CITY_TROOP_TWO = 67,					//城池掠夺队伍中标志位为2的武将位置
	INT_ATTACK_CITY_TROOP_THREE = 68,				//城池掠夺队伍中标志位为3的武将位置
	INT_PLUNDER_MAX_SHOW_NUM = 69,					//一次获得可掠夺的最大的数量
	INT_REVENGE_FOR_PLUND_OPEN_LV = 70,				//玩家A掠夺了B的资源，B的主角达到指定等级后，可以从掠夺后台刷出A，B掠夺A
	INT_ELITNGATE_MAXSWEEPTIMES_ONETIME = 71,		//精英本最大扫荡次数
	INT_SHIELDING_BOXSYSTEM = 72,					//屏蔽宝箱系统
	INT_SHIELDING_EQUIPSTHENGTHENSYSTEM = 73,		//屏蔽装备强化系统
	INT_SHIELDING_EXPEDITION = 74,					//屏蔽远征
	INT_GATECHAPTERNUM = 75,						//关卡章节数量

	INT_SHOW_MAINHERO_GRADEUPBTN = 76,				//主角突破显示等级
	INT_SHOW_NORMALHERO_GRADEUPBTN = 77,			//副角突破显示等级
	INT_TEAMBATTLE_BOOTING_LIMIT = 78,				//队长牵引冷却时间
	INT_SHOW_GRADEUPTEXT = 79,						//突破提示

	/// <summary>
	/// 80 to 85 form one run of skip-battle-report settings; a new step needs a value outside it.
	/// </summary>
	INT_GATE_AUTOFIGHT_JUMPTROOPS = 80,					//跳过战报关卡
	INT_GATE_AUTOFIGHT_JUMPWIN_QUIT = 81,					//跳过战报胜利退出
	INT_GATE_AUTOFIGHT_JUMPWIN_NEXT = 82,					//跳过战报胜利战斗下一关
	INT_GATE_AUTOFIGHT_JUMPWIN_QUSETTOREWARD = 83,		//跳过战报胜利领取任务奖励
	INT_GATE_AUTOFIGHT_JUMPWIN_REWARDTOGATE = 84,			//跳过战报胜利任务奖励界面领取并返回章节地图
	INT_GATE_AUTOFIGHT_JUMPWIN_PLOTPLAYER = 85,			//跳过战报胜利剧情
	INT_FIGHT_FAST_BTN = 86,								//MOBA加速开关

	//引导显示判断
	INT_TIPSISOPEN_HEROLVUP = 87,					//是否开启武将等级引导
	INT_TIPSISOPEN_HEROTRAINUP = 88,				//是否开启武将培养引导
	INT_TIPSISOPEN_HEROADVANCEDUP = 89,				//是否开启武将进阶引导
	INT_TIPSISOPEN_HEROSTARLVUP = 90,				//是否开启武将升星引导
	INT_TIPSISOPEN_HEROGRADELVUP = 91,				//是否开启武将突破引导
	INT_TIPSISOPEN_HEROSKILLLVUP = 92,				//是否开启武将技能强化引导
	INT_TIPSISOPEN_HEROMARKLVUP = 93,				//是否开启武将纹章强化引导
	INT_TIPSISOPEN_EQUIPSTHENGTHENLVUP = 94,		//是否开启装备强化引导
	INT_TIPSISOPEN_EQUIPEVOLUTION = 95,				//是否开启装备进化引导
	INT_TIPSISOPEN_EQUIPMOSAIC = 96,				//是否开启装备镶嵌引导
	INT_TIPSISOPEN_EQUIPGRADELVUP = 97,				//是否开始装备突破引导


	INT_SP_EFFECT_STOP = 98,						//必杀特效是否停住
	INT_VIPSEVER_QQ = 99,							// vip客服的QQ号

	INT_IS_PLAY_MOVIE = 100,					//是否播放过剧情动画
	INT_IS_PLAY_MOVIE_NEED_CONTROL = 101,		//是否播放过剧情动画(需要玩家操作的)


	INT_MAX_STAR_NUM_WITH_GRADE = 102, 			// 武将能升级的最高星级
	INT_FIVE_STAR_GETREWARD_TIME = 103, 		//给领取五星推送间隔

	INT_TEAMBATTLE_KICK_ROOMER_TIME = 104,		// 房员长时间未战斗踢出房间时间

	// 泰国
	INT_THAI_FACEBOOK_INVITE = 105,				//泰国FACEBOOK好友邀请
	INT_THAI_FACEBOOK_APP_DETAIL = 106,			//泰国FACEBOOK应用详情
	INT_THAI_TRUE_MONEY = 107,					//泰国TrueMoney支付

	INT_FOLLOWEREXPLOER_REFRNSH_SHOW = 108,		//随从探索刷新次数小于多少时显示花费数字，大于则默认免费
	INT_GRADE_RANK_FORCE_SHOW		 = 109,			// 突破排行战斗力上限
	INT_MOONCARD_SKILL_USEBTN_SHOW		 = 110,			// 月卡技能回归使用按钮显示开关
	/// <summary>
	/// The value jumps from 110 to 113; 111 and 112 are not used here.
	/// </summary>
	INT_FBSHARE_REWARDID 			= 113,					// facebook领取奖励ID
	INT_OPEN_SHARE_BTN				= 114,					// 显示鼓励分享按钮
	INT_OPEN_INVITE_BTN				= 115,					// 显示鼓励分享按钮
	INT_MOVIE_TIME					= 116,					// 录视频最大时长(s)

	/// <summary>
	/// Hand-allotted stat conversions start at 1000, well away from the low block.
	/// </summary>
	INT_HERO_MANUAL_TO_LIFE = 1000,					//手动加点，耐力对生命值转换
	INT_HERO_POWER_TO_PHYSICSATTACK = 1001,			//手动加点，力量对物理攻击转换
	INT_HERO_MENTALILY_TO_MAGICATTACK = 1002,		//手动加点，体力对魔法攻击转换
	INT_HERO_AGILIT_TO_PHYSICSDEFENCE = 1003,		//手动加点，敏捷对物理防御转换
	INT_HERO_ENDURANCE_TO_MAGICDEFENCE = 1004,		//手动加点，耐力对魔法防御转换


	INT_CHAT_SPEAK_CARK_PRICE = 1005, 		//喇叭单价
	INT_CHAT_SPEAK_CARK_BUY_NUM = 1006,		//一次购买的数量

	INT_FRIEND_MAX_NUM = 1007,				//好友最大数量

	INT_SIGN_STAGE_IF_ONINE_TIME = 1010,	//阶段奖励，人物等级对应在线的时间档

	INT_TROOP_HERO_MAX = 1101,				//上阵英雄最大数量
	INT_STRENGTH_RECOVERY = 1102,			//体力恢复时间
	INT_STRENGTH_BUY_COST_ID = 1105,		//购买体力花费的config_costID
	INT_STRENGTH_BUG_ADD_NUM = 1106,		//购买体力的固定基础数量 

	//竞技场训练
	INT_ARENA_SHOW_NUM = 1110,			//每次能挑战的对手数量，现在服务器包装5个对手给客户端
	INT_ARENA_TIMES_RECOVERY_EVERYDAY = 1111,	//每天恢复的开战次数
	INI_ARENA_TIMES_BUY_COSTID = 1112,  //购买开战次数花费的config_costID
	INT_ARENA_ATTACK_ADD_CD = 1113,    //攻击一次对手后增加自己的冷却时间
	INT_ARENA_CAN_NOT_ATTACK_CD_NUM = 1114,  //开战次数为0时，再次攻击增加的冷却时间
	INT_ARENA_CLEAR_CD_PRICE = 1115,      //清除CD的每秒价格
	INT_ARNEA_BATTLE_LOG_SAVE_NUM = 1116,		//竞技场战报保存数量
	/// <summary>
	/// Per the comment, the reward goes out every 30 minutes.
	/// </summary>
	INT_ARNEA_REWARD_UT = 1117,			//每30分钟发放奖励

	INI_FIGHT_ROOM_FLUSH_NUM = 1300,			// 程序需求本次人工连接内能够刷新房间的次数
	INI_FIGHT_ROOM_WAIT_TIME = 1301,			// 房间内空闲等待时间(s)

	//战斗效果上下限调整
	INT_ADJUST_BATTLE_EFFECT = 1312,			//战斗效果调整开关
	INT_HERO_BATTLE_EFFECT_ATTACK_FACTOR = 1313,			//战斗效果调整因子_武将攻击因子
	INT_HERO_BATTLE_EFFECT_DEFENSE_FACTOR = 1314,			//战斗效果调整因子_武将防御因子
	INT_HERO_BATTLE_EFFECT_LIFE_FACTOR = 1315,				//战斗效果调整因子_武将生命因子

	//武将培养系统
	INT_BAG_SHOW_NUM = 1350,				//背包显示格子数量
	INT_SINGLE_BAG_ITEM_MAX_NUM = 1351,		//同一道具，最大数量
	INT_HERO_MAX_NUM = 1352,				//武将持有量
	INT_HERO_SP_SKILL_COLOR_LIMIT = 1353,	//武将强化时无法使用必杀技的颜色限制
	INT_ITEM_USE_NUM_LIMIT = 1354,			//影响大于等于该数量的道具，必须二次确认
	INT_SINGLE_BAG_EQUIP_MAX_NUM = 1355,	//每种装备类型（装备/碎片/卷轴/精华）背包中最大格子数
	INT_SINGLE_OTHER_MAX_NUM = 1356,		//除了武将/装备之外的物品，初始化背包的时候每个物品占用的格子

	// 活动
	INT_REFRESH_TIME_SEC = 1404,			//客户端数据刷新间隔（秒：需要刷新的数据，一旦收到网络返回，不会执行该逻辑）

	//随从探索
	INT_FOLLOWER_EXPLORE_LOWER_LIMIT_FACTOR = 1407,		//随从探索结果预览界面，下限显示因子
	INT_FOLLOWER_EXPLORE_UPPER_LIMIT_FACTOR = 1408,		//随从探索结果预览界面，上限显示因子
	INT_FOLLOWER_EXPLORE_DAILY_TIMES = 1409,			//随从探索累计恢复次数
	INT_FOLLOWER_EXPLORE_NUM_LIMIT = 1410,				//随从探索同时最大数量
	INT_FOLLOWER_EXPLORE_REFRESH_CONSUME = 1411,		//探索一次需要花费黄金数量
	INT_GEM_UP_COMBINE_NEED_NUM = 1412,					//升阶一次合成使用几颗低阶宝石
	INT_GEM_MAX_LV = 1413,								//宝石最高可升的阶数

	INT_DAILY_WASH_FREE_TIMES = 1414,					//洗练每日免费次数

	INT_CHAT_WORLD_LV_LIMIT = 1415,						//世界频道发送段位限制
	INT_CHAT_WORLD_CD_TIME = 1416,						//世界频道CD
	INT_CHAT_CHANNEL_MSG_NUM_LIMIT = 1417,				//聊天频道，抓取数量
	INT_CHAT_MSG_WORD_NUM = 1418,						//聊天输入字数

	//随从探索
	INT_FOLLOWER_EXPLORE_LV_ADJUST = 1419,				//随从探索按自己主角等级调整战斗力
	INT_FOLLOWER_EXPLORE_LEVEL_WEIGHT = 1420,			//随从探索情报等级权重
	INT_FOLLOWER_EXPLORE_GIFT_WEIGHT = 1421,			//随从探索天赋等级权重
	INT_FOLLOWER_EXPLORE_HERO_COLOR_WEIGHT = 1422,		//随从探索颜色权重
	INT_FOLLOWER_EXPLORE_HERO_STAR_WEIGHT = 1423,		//随从探索星级权重
	INT_FOLLOWER_EXPLORE_HERO_GRADE_WEIGHT = 1424,		//随从探索转职等级权重
	INT_FOLLOWER_EXPLORE_PROFESSION_WEIGHT = 1425,		//随从探索职业权重
	INT_FOLLOWER_EXPLORE_ENVIRONMENT_WEIGHT = 1426,		//随从探索时机权重
	INT_FOLLOWER_EXPLORE_LEVEL_ADJUST = 1427,			//随从探索情报等级值调整功能开启
	INT_FOLLOWER_EXPLORE_GIFT_ADJUST = 1428,			//随从探索天赋等级值调整功能开启
	INT_FOLLOWER_EXPLORE_HERO_COLOR_ADJUST = 1429,		//随从探索颜色值调整功能开启
	INT_FOLLOWER_EXPLORE_HERO_STAR_ADJUST = 1430,		//随从探索星级值调整功能开启
	INT_FOLLOWER_EXPLORE_HERO_GRADE_ADJUST = 1431,		//随从探索转职等级值调整功能开启
	INT_FOLLOWER_EXPLORE_PROFESSION_ADJUST = 1432,		//随从探索职业值调整功能开启
	INT_FOLLOWER_EXPLORE_ENVIRONMENT_ADJUST = 1433,		//随从探索时机值调整功能开启
	/// <summary>
	/// The unit is per ten thousand, so 2500 means 25%.
	/// </summary>
	INT_FOLLOWER_EXPLORE_PER_LIMIT = 1434,				//随从探索概率限制比例（单位万分比）
	FOLLOWER_ORDER_BY = 1435,							// 随从列表是否排除上阵英雄（1排除）

	//邮件
	INT_MAX_MAIL_NUM = 1500,					//最大邮件保存数量
	INT_MAX_MAIL_HOLD_DAY = 1501,				//最大保存天数
	INT_MAIL_TITLE_MAX_BYTE = 1502,				//邮件标题最大字节数
	INT_MAIL_TEXT_MAX_BYTE = 1503,				//邮件内容最大字节数

	//排行榜(单次只能访问2位)
	INT_EXACT_RANK_NUM = 1600,					//精粹排行榜建内精确的玩家登记;策划那边还没有定，以200为例
	INT_RANK_SHOW_NUM = 1601,					//排行榜显示的最大数量;现在策划那边还没有定值，以200为例

	 //关卡
	INT_GATE_ELITE_FREE_ATTACK_TIMES = 1700,					//精英本每日免费扫荡次数
	INT_GATE_SWEEP_10_TIMES_NEED_VIP_LEVEL = 1702,				//扫荡10次需要的VIP等级
	/// <summary>
	/// 0, the default, blocks sweeping; 1 allows it.
	/// </summary>
	INT_GATE_SWEEP_CAN_FINISHED_QUEST = 1703,					//关卡可进行扫荡：0默认为不能扫荡！1为可以扫荡

	//商城
	INT_SHOP_SHOP_MAX_NUM = 1710,								//商店最大挂载商店数量

	// 签到与月卡
	INT_SIGN_DAYS = 1800,						//签到总天数
	INT_MONTH_CARD = 1801,						//月卡价格
	INT_YEAR_CARD = 1802,						//年卡价格

	//邀请
	INT_SET_INVITE_USER_MAX_LV = 1803,					//能限制被玩家邀请的最大人物等级
	INT_MAX_INVITE_NUM = 1804,							//单个玩家最大能接受的邀请数量

	INT_PRIVITE_CHAR_LV_LIMIT = 1805,					// 发送私聊的人物等级限制

	INI_TROOPS_HERO_MIN_NUMBER = 1806,					// 出战最少人数

	INT_HERO_DISMISS_GET_EXP_FACTOR = 1807,				// 武将遣散得到的经验比例
	INT_HERO_DISMISS_GET_SMALL_EXPITEM_LV = 1808,		// 低级武将小经验道具数量  1默认 2 80%
	INT_HERO_DISMISS_GET_MIDDLE_EXPITEM_LV = 1809,		// 低级武将中经验道具数量  1默认 2 80%
	INT_HERO_DISMISS_GET_BIG_EXPITEM_LV = 1810,			// 低级武将大经验道具数量  1默认 2 80%
	INT_HERO_SMALL_EXPITEM_ID = 1811,					// 小经验武将道具ID
	INT_HERO_MIDDLE_EXPITEM_ID = 1812,					// 中经验武将道具ID
	INT_HERO_BIG_EXPITEM_ID = 1813,						// 大经验武将道具ID
	INT_HERO_WEAR_LV_LIMIT = 1814,						// 武将装备等级限制
	INT_HERO_STATE_SWITCH = 1815,						// 武将遣散和自动幻化开关

	INT_HERO_DISMISS_NUM_LIMIT = 1816,					// 武将遣散数量限制
	INT_HERO_DISMISS_COST_ID = 1817,					// 武将遣散花费类型
	INT_HERO_FAST_BUY_CONSUMEID = 1818,					// 武将快速购买ID
	INT_HERO_CH_PRO_NEED_HERO_LV = 1819,				// 武将转职需要的武将等级
	INT_HERO_CH_PRO_COST_ID = 1820,						// 武将转职花费costid
	INT_HERO_CH_PRO_CONSUME_ID = 1821,					// 武将转职物品ID
	INT_HERO_CH_PRO_RETAIN_SUB_COLOR = 1822,			// 武将转职神秘色装备保留
	INT_HERO_CH_PRO_RETAIN_COLOR = 1823,				// 武将转职武将颜色保留
	INT_HERO_CH_PRO_RETAIN_STAR = 1824,					// 武将转职武将星级保留
	INT_HERO_CH_PRO_RETAIN_GRADE = 1825,				// 武将转职武将突破保留
	INT_HERO_CH_PRO_RETAIN_MARK = 1826,					// 武将转职武将纹章保留
	INT_HERO_CH_PRO_RETAIN_EQUIP_LV = 1827,				// 武将转职武将装备等级保留
	INT_HERO_CH_PRO_RETAIN_EQUIP_EVOLUTION = 1828,		// 武将转职武将装备进化保留
	INT_HERO_CH_PRO_RETAIN_EQUIP_GRADE = 1829,			// 武将转职武将装备突破保留
	INT_HERO_CH_PRO_RETAIN_EQUIP_GEM = 1830,			// 武将转职武将装备宝石保留

	INT_HERO_DISMISS_CONSUME_ID = 1831,					// 武将遣散消耗物品ID
	INT_SUPER_MONTH_CARD = 1832,						// 超级月卡价格
	INT_EXTREME_CARD = 1833,							// 至尊卡价格
	INT_HERO_CHANGE_PROFESSION_EQUIP = 1834,			// 是否转职武器之外的装备
	INT_HERO_IS_SWAP_COLOR = 1835,						// 是否是变色武将
	// 战斗属性
	INI_CRICITAL = 1900,		// 暴击
	INI_BLOCKED = 1901,		// 格挡
	INI_SUCKBLOOD = 1902,		// 吸血
	INI_THORNS = 1903,		// 反弹
	INI_SKILL_CRICITAL = 1904,	// 技能暴击

	// 每日任务
	INT_QUEST_RAND_GIVE_UP_CD = 2100,	 	// 随机任务放弃CD
	INT_QUEST_RAND_RESET_CD = 2101,	 		// 随机任务重置CD
	/// <summary>
	/// Each BEGIN key is one below its END key (2102/2103, 2104/2105, 2106/2107), and all six are
	/// in seconds.
	/// </summary>
	INT_QUEST_STRENGTH_LUNCH_BEGIN = 2102,	// 随机体力午餐开始时间戳(单位：秒)
	INT_QUEST_STRENGTH_LUNCH_END = 2103,	// 随机体力午餐结束时间戳(单位：秒)
	INT_QUEST_STRENGTH_DINNER_BEGIN = 2104,	// 随机体力晚餐开始时间戳(单位：秒)
	INT_QUEST_STRENGTH_DINNER_END = 2105,	// 随机体力晚餐结束时间戳(单位：秒)
	INT_QUEST_STRENGTH_LAST_SNACK_BEGIN = 2106, // 随机体力宵夜开始时间戳(单位：秒)
	INT_QUEST_STRENGTH_LAST_SNACK_END = 2107,	// 随机体力宵夜结束时间戳(单位：秒)

	// 人物
	INT_CHANGE_NAME_COST_ID = 2200,		// 改名花费物品
	/// <summary>
	/// The value is in seconds, for example 86400 for one day.
	/// </summary>
	INT_CHANGE_NAME_CD_LIMIT = 2201,    // 改名限制(单位：秒)

	// GM
	INT_GM_CHAT_MAX_COUNT_EVERY_TIMES = 2301,    // 每次获取gm对话次数
	INT_GM_CHAT_MAX_CHARACTER = 2302,			// 最大字符个数

	// 指引
	INT_GUIDE_SWITCH = 2303, 	// 指引开关
	INT_GUIDE_SUB_LOG = 2305,   // 指引日志

	// 公会
	INT_LEAGUE_CREATE_NEED_VIPLV = 2400,		//  创建公会需要的vip等级
	INT_LEAGUE_CREATE_NEED_LV = 2401,			//  创建公会需要的玩家等级
	INT_LEAGUE_CREATE_NEED_COIN = 2402,			//  创建公会需要花费的铜币数量
	INT_LEAGUE_CREATE_NEED_GOLD = 2403,			//  创建公会需要花费的钻石数量
	INT_LEAGUE_COIN_EXP = 2405,					//  铜币捐献获得公会经验
	INT_LEAGUE_COIN_DONATE = 2406,				//  铜币捐献获得贡献值
	INT_LEAGUE_GOLD_EXP = 2407,					//  钻石捐献获得公会经验
	INT_LEAGUE_GOLD_DONATE = 2408,				//  钻石捐献获得贡献值
	INT_LEAGUE_REQUEST_USER_NUM_LIMIT = 2410,	//  公会申请人数上限
	INT_LEAGUE_CREATE_CONSUME_ID = 2411,		//  公会创建消耗物品ID
	INT_LEAGUE_CHANGE_NAME_COST_ID = 2412,		//  公会修改公会名花费元宝
	INT_LEAGUE_SEND_MAIL_COUNT_LIMIT = 2413,	//  公会全体邮件发送次数限制
	INT_LEAGUE_CHANGE_ICON_COST_ID = 2414,		//  公会修改公会旗帜花费元宝
	INT_LEAGUE_QUIT_CD_SECOND = 2415,			//	公会退出公会CD
	INT_LEAGUE_IMPEACHE_TIME_SECOND = 2416,		//	弹劾会长必须得时间间隔
	INT_LEAGUE_COIN_DONATE_1 = 2417,			//  铜币捐献成功给玩家奖励
	INT_LEAGUE_GOLD_DONATE_2 = 2418,			//  钻石捐献成功给玩家奖励
	INT_LEAGUE_GOLD_DONATE_3 = 2419,			//  钻石捐献成功给公会奖励
	INT_LEAGUE_LOG_NUM_LIMIT = 2420,			//  日志最大数量
	INT_LEAGUE_NUM_LIMIT = 2421,				//  公会数量上限

	// 队伍
	INT_TEAM_BATTLE_ATK_NUM_COST_ID = 2500, // 队伍挑战次数costID
	INT_TEAM_BATTLE_ATK_FREE_TIMES = 2501,	// 队伍挑战次数免费次数

	// 试练塔
	INT_TRIAL_TOWER_RESET_COST_ID = 2900,			// 重置消费costID

	// 精灵
	INT_MARK_LUCKY_DAILY_SEND_NUM = 3100,	// 竞技场今日精灵
	INT_MARK_LUCKY_BUY_NUM_COST = 3101,			// 精灵购买道具使用信物是2个1组

	INT_EVALUATE_GET_REWARD_ID = 3300,		// 为游戏评级客户端带有的奖励ID
	INT_WEIXIN_GET_REWARD_ID = 3301,			// 微信游戏客户端带入奖励ID

	INT_CLIENT_LOG = 3900,			// 客户端日志

	// 装备
	INT_EQUIP_DECOMPOSE_NUM_LIMIT = 5000,				// 分解一次数量上限

	//抽奖
	INT_LOTTERY_POINT_COIN	= 5200,			// 铜币抽奖次数设定
	INT_LOTTERY_POINT_COIN_MULTI = 5201,	// 铜币抽奖倍数次数设定
	INT_LOTTERY_POINT_GOLD	= 5202,			// 钻石抽奖次数设定
	INT_LOTTERY_POINT_GOLD_MULTI = 5203,	// 钻石抽奖倍数次数设定

	//....基地建筑
	INI_BUILDING_VIP_NUM_LIMIT = 5400,		//	基地最大数量 
	INI_BUILDING_VIP_LV = 5401,				//	基地需求vip等级

	// 全服公告开关
	//后缀  SYSNOTIC_
	INT_SYSNOTIC_LOTTERY_HERO_GRADE = 3000,		//	系统公告抽卡获得武将阶级触发
	INT_SYSNOTIC_UP_HERO_COLOR = 3001,			//	系统公告武将进阶到某种颜色触发
	INT_SYSNOTIC_UP_HERO_STAR = 3002,			//	系统公告武将进阶到某种星级触发
	INT_SYSNOTIC_VIP_LV = 3003,					//	系统公告有人提升到VIP某等级触发
	INT_SYSNOTIC_ARENA_RANKING = 3004,			//	系统公告竞技场胜利排名强制触发
	INT_SYSNOTIC_UP_HERO_GRADE = 3005,			//系统公告试炼塔转职找到章节强制触发
	INT_SYSNOTIC_VIP_UP_LV = 3006,				//	系统公告vip等级强制触发


	//602-----------月神系统---------------------
	INT_EXCHANGE_STARTOMOON = 6000,  // 兑换石头换月亮

	INT_EXCHANGE_MOONTOSUN = 6001,  // 兑换月亮换太阳

	INT_CAN_UNLOADEQUIP = 6002,  // 武将装备等级大于0可否出装备


	//701----------积分竞技场----------------------
	INT_SCORE_ARENA_DAILY_FREE_ATK_COUT = 7001,  //积分赛每日免费攻击次数
	INT_SCORE_ARENA_BUY_ATK_COUNT_COST_ID = 7002,  //购买积分赛攻击次数花费的config_costID

	INT_SCORE_ARENA_REWARD_DAY_WEEK = 7003,  //积分赛每周发奖日
	/// <summary>
	/// This counts seconds from midnight, for example 3600 is 01:00.
	/// </summary>
	INT_SCORE_ARENA_REWARD_DAY_SECOND_TO_ZERO = 7004,  //积分赛发奖时间，零点开始计时，单位秒

	INT_SCORE_ARENA_NOOB_LV = 7005,			// 积分竞技场新手段位
	/// <summary>
	/// 7006 and 7007 are win-streak lengths for gaining two and three stars.
	/// </summary>
	INT_SCORE_ARENA_2_STAR_SERIES_WIN_COUNT = 7006,		// 连胜两场升两星
	INT_SCORE_ARENA_3_STAR_SERIES_WIN_COUNT = 7007,		// 连胜三场升三星

	INT_SCORE_ARENA_ENEMYUSER_NUM = 7008,		// 积分竞技场敌军数目


	//随机难度关卡
	INT_RANDOM_GATE_NEED_LV_OFFSET = 7100,		//随机难度关卡，刷出的敌人推荐等级比玩家高多少才出
	/// <summary>
	/// The value is in seconds and needs converting to days, for example 86400 is one day.
	/// </summary>
	INT_RANDOM_GATE_TRIGGER_KEEP_SECOND = 7101,		//延迟随机关卡触发，在上一次结束之后多久随机（时间保护，第二天可以重新触发，单位秒，注意要换算为天）
	/// <summary>
	/// 0 means no randomness; per the comment, that always gives a level-50 enemy.
	/// </summary>
	INT_RANDOM_GATE_RAND_FUNCTION_ID = 7102,		//随机函数id，nil=0默认不随机（最简单的，必然出50级敌人）
	/// <summary>
	/// This counts seconds after midnight, for example 7200 is 02:00.
	/// </summary>
	INT_RANDOM_GATE_GIVE_RANK_REWARD_SECOND = 7103,  //随机关卡排行榜奖励开启时间（凌晨多少秒开启）

	//天界试炼
	INT_SUPERGATE_RESET_HERO = 7201,		// 天界重置武将
	INT_SUPERGATE_RESET_GATE = 7202,		// 天界可重置关卡

	INT_SUPER_SPACE_DAILY_RESET_HERO_COUNT = 7203,		//天界试炼每日重置武将次数
	INT_SUPER_SPACE_DAILY_RESET_GATE_COUNT = 7204,		//天界试炼每日重置关卡次数

	INT_SUPER_SPACE_BUY_RESET_HERO_COUNT_COSTID = 7205,		//购买重置武将花费的config_costID
	INT_SUPER_SPACE_BUY_RESET_GATE_COUNT_COSTID = 7206,		//购买重置关卡花费的config_costID

	//活力
	INT_ATTR_ENERGY_MAX_NUM = 7301,			//活力上限（不含活力基地提升值）
	INT_ATTR_ENERGY_BUY_COST_ID = 7302,		//购买活力花费的config_costID
	INT_ATTR_ENERGY_BUY_ADD_NUM = 7303,		//购买活力奖励

	//世界BOSS
	INT_WORLD_BOSS_MIN_ADDITION = 7401,			//世界BOSS最小战力加成
	INT_WORLD_BOSS_MAX_ADDITION = 7402,			//世界BOSS最大战力加成
	INT_WORLD_BOSS_DAILT_FREE_COUNT = 7403,		//世界BOSS单日免费挑战次数
	INT_WORLD_BOSS_BUY_COUNT_COST_ID = 7404,	//世界BOSS购买挑战花费


	//远征
	INT_EXPEDITION_RESET_GATE_COST_ID = 7702,				//远征重置关卡花费
	INT_EXPEDITION_RESETH_ERO_COST_ID = 7703,				//远征重置武将花费
	/// <summary>
	/// The value is HP restored per hour.
	/// </summary>
	INT_EXPEDITION_RESTORE_HP = 7704,				//远征每小时恢复血量

	//符文
	INT_RUNES_GOLD10_COST = 7800,				//黄金抽符文花费
	INT_RUNES_COIN1_COST = 7801,				//铜币抽符文花费
	INT_RUNES_COIN10_COST = 7802,				//铜币十连抽符文花费

	INT_RUNES_GOLD10_ADD_CHIP = 7803,			//黄金十连抽物品_好友抽卡券_添加次数
	INT_RUNES_COIN1_ADD_CHIP = 7804,			//铜币单抽物品_好友抽卡券_添加次数
	INT_RUNES_COIN10_ADD_CHIP = 7805,			//铜币十连抽物品_好友抽卡券_添加次数
	INT_RUNES_KIT_BAG_MAX = 7806,				//符文兜袋最大
	/// <summary>
	/// 20234 to 20236 are far above every other block, and they are kept in source order at the
	/// end.
	/// </summary>
	INT_HERO_SWAP_NEED_USER_LV = 20234,				// 武将变色_主角等级限制
	INT_HERO_SWAP_CONSUME_ID = 20235,				// 武将变色水晶消耗
	INT_HERO_SWAP_COST_ID = 20236,					// 武将变色金币消耗

}
