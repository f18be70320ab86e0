/// <summary>
/// Each value is a message type code that client and server must agree on. Renumbering an existing
/// member breaks messages exchanged with a server built on the old numbers, so add new codes with
/// fresh values instead. The underlying type is int, and every member is given an explicit value,
/// so the order of declaration has no effect on the codes.
/// </summary>
public enum Opcodes
{
    /// <summary>
    /// Zero is also the default of an uninitialised Opcodes field, so a message that never had its
    /// type set looks the same as this code.
    /// </summary>
    PROC_CLIENT_SUCCESS = 0,			// 服务器验证客户端成功

    LOGIN = 1,							// 玩家请求登陆

    CREATE_ROLE = 2,					// 玩家请求建立角色	

    REGISTER_ACCOUNT = 3,				// 注册账户

    GET_RECOMMEND_SERVER = 4,			// 登陆成功后，随机请求一个可以进入的服务器	

    ENTER_GAME = 5,						// 玩家请求进入游戏世界

    KEEP_ALIVE = 6,						// AUTH服务器内部使用

    TIME_SYNC = 7,

    PING = 8,

    /// <summary>
    /// Codes 9 to 12 and 19 to 21 are separate platform and login variants. They are not
    /// interchangeable even though several share the same comment text.
    /// </summary>
    LOGIN_PLAT_BY_TYPE = 12,			// 平台登陆，分各类平台

    LOGIN_SESSION = 13,					// 玩家请求用session登陆服务器

    //最终使用的账户密码登陆系统
    LOGIN_PLAT_BY_TYPE_WITH_PWD = 15,	// 平台登陆，分各类平台

    REGISTER_PLAT_BY_TYPE_WITH_PWD = 16,	// 平台注册，依类型而定

    QUICK_REGISTER = 17,

    BIND_ACCOUNT = 18,					// 绑定平台登陆帐号 返回服务器截秒时间和POD系统时间。

    DEVICE_CS_STAT = 19,				// 请求设备统计码，返回设备统计码

    LOGIN_PLAT_BY_TYPE_WITH_DEVICEID = 21,	// 平台登陆，分各类平台

    SECRET_SEND = 22,					//传送密文

    ANNOUNCE_CLEARN = 23,               //公告清除

    ANNOUNCE_CHANGE = 24,               //公告改变

    CHANNEL_STATUS = 25,                //冲值渠道改变

    /// <summary>
    /// Codes from 50 to 57 form the mail block. The _MANY codes carry several mails in one
    /// exchange, where the single forms carry one.
    /// </summary>
    USER_VERSION_CODE = 26,             //客户端对比版本通知服务器版本代码

    PHP_CLIENT_MSG = 27,		//PHP端发送数据给客户端

    GM_SERVER_LIST=28,		//gm用户请求服务器列表

    SERVER_CONNECT_CHECK = 29,  //检测服务器连接

    ANNOUNCE_POP_VIEW = 30,     //弹出公告界面

    ANNOUNCE_WEB_ADDR = 31,     //公告界面网址

    /// <summary>
    /// Per its comment, one change may need two or more of these messages before every display
    /// reflects it. A handler should not treat a single one as the complete update.
    /// </summary>
    INT_PRO_CHANGE = 32,    //int属性的属性改变，根据条件必须发两个或更多才能让所有表现都改变

    /// <summary>
    /// Per its comment, every client should use the time returned by the cross server for
    /// cross-server features.
    /// </summary>
    SYN_CROSS_SVR_NOW_TIME = 33,   //跨服服务器请求同时跨服服务器返回的时间,所有客户端都要使用跨服返回的时间

    CLIENT_JUMP_GUIDE=34,   //客户端跳转指引请求

    FACE_BOOK_LOGIN = 36,   //fb登陆

    //邮件///////////////////////////////////////////////////////
    MAIL_INIT=50,       //邮件数据初始化
    MAIL_GET_NEW=51,    //邮件搜索新邮件
    MAIL_READ_MAIL=52,  //玩家读邮件
    MAIL_DELETE=53, //玩家删除邮件
    MAIL_RECEIVE_REWARDS=54,    //玩家领取邮件物品
    MAIL_PLAYER_SEND_MAIL=55,   //玩家向其他玩家、帮派玩家发送邮件
    MAIL_RECEIVE_REWARDS_MANY = 56,    //玩家领取邮件物品
    MAIL_DELETE_MANY = 57,    //玩家删除邮件
    /////////////////////////////////////////////////////////////

    USER_NEED_CREATE_ROLE = 100,		// 通知玩家请求建立角色(第一次进游戏)

    USER_ENTER_LOBBY = 101,				// 玩家进入大厅的完成信息

    USER_CREATE_ROLE = 102,				// 建立玩家角色

    USER_GET_RECOMEND_NICK_NAME = 103,	// 通知玩家召回的昵称

    USER_ATTR_INIT = 104,				// 玩家属性初始化

    USER_ATTR_CHANGE = 105,				// 玩家属性改变

    USER_INFO = 106,					// 玩家更新

    USER_BEEN_KILL = 107,				// 玩家被打败，看是否需要进入拷贝

    USER_CREATE_ROLE_BY_HERO = 109,		// 选择职业的同时建立角色

    USER_INFO_CHANGE = 110,				// 玩家信息改变

    /// <summary>
    /// Pause and pause-back are paired codes, and the comment states a usual pause of 10 seconds.
    /// </summary>
    USER_PAUSE=114,						// 玩家暂停（常规操作是使用10秒暂停）
    USER_PAUSE_BACK=115,				// 玩家暂停返回

    USER_LOACL_TABLE_VERSION = 118,			//客户端请求数据表版本

    USER_UP_LV = 119,					// 玩家角色升级

    USER_BATTLE_EFFECT_CHANGE = 120,	// 战斗力修改

    USER_INVALID = 121,					// 玩家超时未选择职业，帐号失效

    BUY_COUNT = 122,					// 购买次数
    USER_GET_RECOMEND_NICK_NAME_HAS_ENTERLOBBY = 123,// 通知玩家召回的昵称有进入大厅

    USER_CLIENT_CLEAN_CACHE = 124,  //客户端清缓存

    USER_VIP_IS_NEED_SHOW = 125,    //玩家vip是否需要显示

    /// <summary>
    /// The hero block spans 200 to 255. Values from 250 upward carry skill and breakthrough
    /// notifications sent to the client.
    /// </summary>
    HERO_INIT = 200,					// 玩家的英雄初始化

    HERO_ADD = 201,						// 玩家获得一个英雄

    HERO_DISMISS = 204,					// 玩家遣散一个英雄

    HERO_CHANGE_UP = 205,				// 玩家的英雄升级（正常升级和英雄遣散的时候的自动升级）

    HERO_COLOR_UP = 206,				// 玩家的英雄进阶

    HERO_STARS_UP = 207,				// 英雄升星

    HERO_SC_LV_UP = 208,				// 英雄升级

    HERO_LEARN_SP_SKILL = 209,			// 英雄学习特殊技能

    HERO_UP_LV_SP_SKILL = 210,			// 英雄特殊技能升级

    HERO_COLOR_ADD_EXP = 211,			// 英雄资质进阶

    HERO_GET_SP_SKILL = 212,			// 英雄加特殊技能的经验

    HERO_SC_INIT_SP_SKILL = 213,		// 英雄的特殊技能初始化

    HERO_DEBRIS_COMBINE = 214,			// 英雄碎片合成

    HERO_USE_EXP_ITEM = 215,			// 英雄使用经验道具

    HERO_SC_DEL = 216,					// 英雄被遣散通知客户端

    HERO_CHANGE_PROFESSION = 217,		// 切换英雄的职业

    HERO_COLOR_SC_ADD_VALUE = 218,		// 英雄品阶加经验，成功后增加属性，通知客户端

    HERO_GRADE_ADD_EXP = 219,			// 为英雄升阶加经验

    HERO_SOUL_STAR_COMPOUND = 220,	//星灵合成

    HERO_SC_STAR_MAP_UP = 221,		//星图升级

    HERO_SC_CHANGE_STAR_LINE = 222,		//星图属性加成改变

    HERO_SC_SOUL_STAR_INIT = 223,		//星图属性加成初始化

    HERO_SC_CHANGE_HERO_FIGHT_ATT = 224,		//战斗中英雄属性改变

    HERO_SC_HERO_BATTLE_CHANGER = 225,		//英雄状态改变

    HERO_SC_SOUL_DEL = 226,		//英雄星灵消失

    HERO_SC_CHANGE_HERO_BATTLE = 227,		//英雄互换位置

    HERO_SC_CHANGE_SOUL_MAP = 228,		//星灵位置改变

    HERO_CHECK_ATT = 229,			//看英雄属性

    HERO_CHANGE = 230,		//替换英雄

    HERO_UP_SKILL = 231,		//升级普通技能

    HERO_DEBRIS_DECOMPOSE = 232,

    HERO_BREAKTHROUGH = 233,		//英雄突破

    HERO_SWAP = 234,		//英雄互换


    HERO_ADD_SKILL_SC = 250,				// 通知英雄增加了一个技能

    HERO_SKILL_INIT_SC = 251,				// 英雄的技能初始化

    HERO_CHANGE_SKILL_SC = 252,				// 角色的技能改变

    HERO_SC_CHANGE_BREAKTHROUGH = 253,		//突破改变

    HERO_SC_INIT_BREAKTHROUGH = 254,		//突破初始化

    HERO_CHANGE_PRO_ID = 255,       //职业转移

    /// <summary>
    /// Within the bag block, the BAG_SC_ codes are sent by the server, while BAG_ITEM_ codes are
    /// player requests.
    /// </summary>
    BAG_SC_ITEM_INIT = 300,				// 背包中的物品初始化 

    BAG_SC_ITEM_CHANGE = 301,			// 背包中物品的属性发生改变 

    BAG_SC_ITEM_DEL = 302,				// 背包中物品被删除 

    BAG_ITEM_DEL = 303,					// 玩家删除背包中的指定物品			

    BAG_ITEM_USE = 304,					// 玩家使用道具

    BAG_ITEM_SELL = 305,				// 玩家出售道具

    BAG_ITEM_BUY = 306,					// 玩家购买道具

    PROROOM_CREATE_FIGHT_ROOM = 400,	// 建立战斗房间

    PROROOM_JOIN_FIGHT_ROOM = 401,		// 加入战斗房间

    PROROOM_QUIT_FIGHT_ROOM = 402,		// 退出战斗房间

    PROROOM_SEARCH_FIGHT_ROOM = 403,	// 搜寻战斗房间

    PROROOM_FLUSHT_FIGHT_ROOM = 404,	// 刷新战斗房间

    PROROOM_FIGHT_READY = 405,			// 战斗准备

    PROROOM_FIGHT_CANCEL = 406,			// 玩家取消准备

    PROROOM_FIGHT_BEGIN = 407,			// 战斗开始

    PROROOM_FIGHT_END = 408,			// 战斗结束

    PROROOM_KICK_USER = 409,			// 将房间内玩家赶出战斗房间

    PROROOM_USER_FLEE = 410,			// 玩家逃跑了

    // 战斗房间中会使用的协议，拷贝玩家信息，同时准备时间协议（准备时间，减为0的时候才可以战斗）

    PROROOM_FIGHT_ROOM_USER_HERO_INFO = 450,//玩家的战斗信息
    PROROOM_FIGHT_ROOM_READY_TIME_INFO = 451,//玩家战斗房间内的等待时间

    /// <summary>
    /// The dungeon (gate) block uses 500 to 509 for entering and winning stages, and 554 and above
    /// for rewards, sweeps, activity gates and the endless-void mode.
    /// </summary>
    GATE_CHANGE = 500,					// 副本改变

    GATE_INIT = 501,					// 副本信息初始化

    GATE_CHAPTER_CHANGE = 502,			// 章节的状态改变

    GATE_CHAPTER_INIT = 503,			// 章节的状态初始化信息

    GATE_COMMON_START_BATTLE = 504,		// 普通关卡开始战斗

    GATE_COMMON_WIN = 505,				// 普通关卡战胜

    GATE_COMMON_SUB_WIN = 506,			// 普通战斗中的拷贝战胜

    GATE_ELITE_START_BATTLE = 507,		// 精英关卡开始战斗

    GATE_ELITE_WIN = 508,				// 精英关卡战胜

    GATE_ELITE_SUB_WIN = 509,			// 精英战斗中的拷贝战胜

    GATE_COMMON_CHAPTER_REWARD_RECEIVE = 554,//通关章节兑换领取

    GATE_ELITE_CHAPTER_REWARD_RECEIVE = 555,//精英章节兑换领取

    GATE_COMMON_SWEEP = 556,            //副本扫荡


    GATE_ELITE_SWEEP = 557,             //精英副本扫荡

    /// <summary>
    /// Per its comment, the elite reset clears the cooldown first and then resets the attack count,
    /// both within one request.
    /// </summary>
    GATE_ELITE_RESET_ATTACK_TIMES = 558,//重置精英攻击次数（包含先重置冷却，再重置次数）

    GATE_COMMON_KNOW_REMIND = 559, //关卡必知提示

    GATE_ELITE_KNOW_REMIND = 560,   //精英必知提示

    GATE_ACTIVITY_DATA_INIT = 561,      //活动关卡数据初始化

    GATE_ACTIVITY_DATA_CHANGE = 562,    //活动关卡数据修改

    GATE_ACTIVITY_BATTLE_BEGIN = 563,  //活动关卡进入战斗

    GATE_ACTIVITY_BATTLE_END=564,       //活动关卡战斗结束

    GATE_REMOVE = 565,      //有时活动关卡需要删除

    GATE_ACTIVITY_BUY_COUNT = 566,      //活动副本购买次数通知服务器

    GATE_COMMON_SWEEP_FOR_ITEM = 568,   //普通副本扫荡道具

    GATE_ELITE_SWEEP_FOR_ITEM = 569,    //精英副本扫荡道具

    GATE_SUPER_SPACE_INIT = 570,    //无尽虚空初始化

    GATE_SUPER_SPACE_BEGIN = 571,   //无尽虚空开始

    GATE_SUPER_SPACE_END = 572, //无尽虚空结束

    GATE_SUPER_SPACE_RESET_HERO = 573,  //无尽虚空重置英雄

    GATE_SUPER_SPACE_RESET_GATE = 574,  //无尽虚空重置关卡

    GATE_SUPER_SPACE_BUY_RESET_HERO_COUNT = 575,    //无尽虚空购买重置英雄次数

    GATE_SUPER_SPACE_BUY_RESET_GATE_COUNT = 576,    //无尽虚空购买重置关卡次数

    /// <summary>
    /// The troop codes are not declared in numeric order (602 comes before 601). Only the explicit
    /// values matter.
    /// </summary>
    TROOP_SEAT_INIT = 600,				// 玩家的出战英雄信息初始化

    TROOP_BEGIN = 602,					// 开始队伍：进入战斗或者竞技场之前

    TROOP_SEAT_CHANGE = 601,			// 玩家出战位置改变

    TROOP_CREATE = 603,					// 建立出战队伍，用于特殊的情况

    TROOP_CHOOSE_HEADER = 605,			// 官员布置队长

    TROOP_SEAT_CHANGE_LIST = 606,       // 玩家出战位置改变

    TROOP_SEAT_SC_CHANGE = 607,			// 玩家出站另一个阵容



    /// <summary>
    /// The arena codes have gaps, for example 702 and 704 to 706 are unused. Any switch over them
    /// must list the values exactly.
    /// </summary>
    ARENA_ENTER = 700,					// 玩家进入竞技场游戏界面


    ARENA_START_BATTLE = 701,			// 玩家开始挑战竞技场

    ARENA_BATTLE_OVER = 703,			// 玩家竞技场战斗结束

    ARENA_ENTER_BATTLE = 707,			// 玩家进入战斗

    ARENA_BATTLE_ENEMY = 708,			// 玩家开始战斗竞技场

    ARENA_BUY_ATTACK_TIMES = 709,		// 玩家购买竞技场攻击次数

    ARENA_CLEAR_CD = 710,               // 玩家竞技场冷却

    ARENA_BATTLE_LOG_INIT = 711,		//竞技场战斗记录初始化

    ARENA_BATTLE_LOG_REMOVE = 712,		//疲劳度已满清除记录并更新疲劳度

    ARENA_BATTLE_LOG_ADD = 713,			//竞技场添加战斗记录

    ARENA_REWARD_INIT = 714,            //竞技场积分初始化

    ARENA_REWARD_RECEIVE = 715,         //竞技场积分领取

    ARENA_BEAT_BACK_START  = 716,     //竞技场反击开始

    ARENA_BEAT_BACK_ENTER = 717,	//进入竞技场反击战斗

    ARENA_BEAT_BACK_OVER = 718,		//竞技场反击战斗结束

    ARENA_VIEW_BATTLE_LOG = 719,//查看战报

    ARENA_CLEAR_ENEMY_USER_INFO = 720,  //清除竞技场玩家信息


    BATTLE_ROOM_SYNC_SKILL = 900,		// 战斗服务器通知DPC服务器，英雄附加了一个技能

    BATTLE_ENEMY_TROOP_SEAT_LIST = 901,	// 敌人出战英雄列表

    BATTLE_ENEMY_HERO_LIST = 902,		// 敌人的英雄列表

    BATTLE_ENEMY_SIMP_INFO = 903,		// 敌人的简略信息

    /// <summary>
    /// Per its comment, this code was replaced by a monster-battle-over message. Its value stays
    /// reserved so it is not reused.
    /// </summary>
    BATTLE_OUT_TIME = 904,				// 战斗超时告诉服务器 2010-10-29 废弃,改为monsterBattleOver

    //聊天

    CHAT_BROADCAST = 1000,  //广播聊天消息改变（聊天公告）

    CHAT_MSG_ADD_ONE = 1001,    //世界聊天消息

    CHAT_INIT_MSG = 1002,   //世界聊天消息初始化

    CHAT_CS_ENTER_FRIEND_VIEW = 1003,   //客户端进入好友聊天窗口

    CHAT_FRIEDN_INIT = 1004,    //聊天好友初始化

    CHAT_FRIEND_CHANGE = 1005,  //聊天好友改变

    CHAT_CS_FRIEND_ADD = 1006,  //添加好友

    CHAT_CS_FRIEND_MSG_REQ = 1007,   //好友信息请求

    CHAT_FRIEND_MSG_INIT = 1008,    //好友聊天信息初始化

    CHAT_FRIEND_MSG_CHANGE = 1009,  //好友聊天信息改变

    CHAT_CS_AGREE_ADD_FRIEND = 1010,//请求同意加为好友

    CHAT_CS_PRIVATE = 1011, //私聊

    CHAT_CS_DELETE_FRIEND = 1012,   //请求删除好友

    CHAT_CS_BLACK_FRIEND = 1013,    //请求拉黑好友

    CHAT_CS_GET_FRIEND_TROOP = 1014,//客户端请求查看好友队伍

    CHAT_CS_SEARCH_USER = 1015,     //客户端请求查找玩家

    CHAT_CS_DELETE_MSG = 1016,  //删除聊天信息

    CHAT_CS_CLEAR_CHAT_FRIEND_STATUS = 1017,    //客户端请求清空聊天状态

    CHAT_CS_FRIEND_BATTLE_START = 1018, //好友切磋开始

    CHAT_CS_BUY_SPEAK_NUM = 1019,   //购买发言次数

    CHAT_CS_REPORT_USER = 1020,     //举报他人

    CHAT_CS_GET_RECOMMEND_FRIEND = 1021,//客户端请求服务器推荐好友

    CHAT_FRIEND_LIST_INIT = 1022,   //好友列表信息初始化

    CHAT_CS_FRIEND_REQ_LIST = 1023, //服务器客户端刷新好友请求列表

    CHAT_FRIEND_REQ_LIST = 1024,    //服务器返回好友请求列表

    CHAT_CS_SEND_REWARD = 1025, //赠予赠送好友金币

    CHAT_CS_SEND_REWARD_ALL = 1026, //一键赠予

    CHAT_CS_GET_SEND_REWARD = 1027, //一键领取

    CHAT_CS_GET_SEND_REWARD_ALL = 1028,//一键领取所有

    CHAT_CS_FRIEND_AGREE_ALL = 1029,   //一键通过好友

    CHAT_CS_FRIEND_ADD_ALL = 1030,   //一键添加好友

    CHAT_CS_RECOMMENT_LIST_CHANGE = 1031,//换一批推荐好友

    CHAT_CS_FRIEND_PK_BATTLE_OVER = 1032,//好友pk结束


    /// <summary>
    /// The quest block runs from 1100 to 1113, and 1113 settles several quests in one message.
    /// </summary>
    QUEST_INIT = 1100,                  // 玩家任务初始化

    QUEST_ADD_QUEST = 1101,             // 给玩家一个任务

    QUEST_FINISH_QUEST = 1102,          // 玩家完成任务

    QUEST_UPDATE = 1103,                // 任务的更新

    QUEST_FAST_FINISH = 1104,           // 玩家立即完成任务

    QUEST_DAILY_GET_BACK_PACK_INIT = 1105,// 每日任务找回初始化

    QUEST_DAILY_GET_BACK = 1106,          // 每日任务找回

    QUEST_GET_NEW_RAND_QUEST = 1107,      // 领取新的随机任务

    QUEST_GIVE_UP_RAND_QUEST = 1108,      // 刷新随机任务

    QUEST_CHECK_FOOD_QUEST = 1109,          //检查是否有随机喂食宠物奇遇

    QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT = 1110,          //检查是否可以立即完成喂食宠物奇遇

    QUEST_RECEIVE_VIP_DAILY_GIFT = 1111,    //领取vip每日礼物

    QUEST_UPDATE_STATUS = 1112, //开启与关闭任务功能

    QUEST_FINISH_QUEST_MANY = 1113,



    NPC_SCENSE_ENTER = 1200,            // 玩家进入NPC场景

    NPC_GET_QUEST = 1201,               // 玩家收到来自NPC的任务

    NPC_DATA_UPATE = 1202,              // NPC数据初始化

    NPC_DATA_DELETE = 1203,             // NPC数据删除



    /// <summary>
    /// Sent when the same account logs in again while already connected.
    /// </summary>
    SS_USER_HAS_LOGIN= 1300,        // 玩家重复登陆

    //GM命令
    GM_COMMAND = 1400,              // gm指令
    GM_NEW_CMD = 1401,              // 客户端操作
    GM_OTHER_USER_INFO = 1402,      // 获取其他玩家的信息

    GM_OTHER_USER_ACCOUNT_INFO=1403,    // 获取其他玩家独立账号的信息
    GM_GET_SERVER_LIST=1404,    // GM请求返回服务器列表

    GM_GET_MAIL_USER_RESPONSE = 1405,    // GM请求返回邮件玩家表
    GM_SEND_BUG_REPORT = 1406,
    GM_SEND_USER_DIALOG = 1407, //玩家bug记录对话,ios评价记录

    PLAT_INFO_REQ = 1409,
    PLAT_VERSION_INFO       =   1410,               //安卓平台版本信息改变

    JPUSH_SET_REGISTEATION  =  1411,//设置jpush rid

    PAY_FINISH_ORDER        =   1412,               //ios平台充值订单状态

    PAY_FINISH_KY_ORDER = 1413,     //cp充值订单状态

    GM_TEST_DB = 1414,              //测试db

    GM_SEND_USER_INFO = 1415,       //服务器发送玩家属性(玩家反馈bug时发送)


    GM_SEND_PRO_MSG =  1416,        //gm发送属性变化

    JPUSH_SET_TAG   =   1417,       //jpush设定tag

	/// <summary>
	/// Player chat at 1500 is a block separate from the friend chat codes at 1000.
	/// </summary>
	USER_CHAT = 1500,		//玩家聊天

	USER_CHAT_SHOW_GOODS = 1501,    //聊天时展示物品

	USER_CHAT_LOOK_GOODS_INFO = 1502,   //查看物品

	USER_CHAT_LOOK_USER_INFO = 1503,    //查看玩家

    //入夜的 

    USE_BREAD_STOVE = 1600, //使用烤炉

    GET_BREAD = 1601,   //领取面包

    BREAD_ROOM_SC_INIT = 1602,  //面包房初始化

    RESET_BREAD_STOVE_CD = 1603,//重置烤炉cd

    BREAD_ROOM_SC_INIT_1 = 1604,//烤箱任务数据初始化 

    BREAD_ROOM_SC_ADD = 1605,   //增加烤箱数据

    GET_RANDOM_POS = 1606,      //获得随机位置,开烤用

    BREAD_ROOM_UP_MAX_POS = 1607,   //烤箱升最大位置


    //商店模块
    BUY_GOODS = 1700,       //购买物品

    REFRESH_GOODS = 1701,   //刷新物品

    GET_GOODS = 1702,       //领取物品

    /// <summary>
    /// Shop codes from 1750 up are server updates and initialisations. Codes 1700 to 1702 are
    /// player actions.
    /// </summary>
    SHOP_SC_CHANGE_GOODS = 1750,    //玩家商店物品更新

    SHOP_SC_SYS_CHANGE_GOODS = 1751,    //官方商店物品更新

    SHOP_SC_CHANGE_SHOP = 1752, //商店更新

    SHOP_SC_INIT_SHOP_GOODS = 1753, //商店物品初始化

    SHOP_SC_INIT_SYS_SHOP_GOODS = 1754, //官方商店物品初始化

    SHOP_SC_CHANGE_GOBLIN_SHOP = 1757,  //哥布林商店数据初始化

    SHOP_SC_INIT_SHOP_GOODS_1 = 1759,   //其他商店商品初始化

    //系统消息
    SHOW_MSG_SC = 1800,     //通用打包信息提示 

    //签到
    GET_SIGN_REWARD = 1900,//获得签到奖励 

    GET_SIGN_STAGE_REWARD = 1901,//获得签到阶段奖励

    //加速器
    REWARD_GET_CHOOSE = 2000,//增加选中器 

    REWARD_SC_CHOOSE = 2001,//选择器列表改变 

    GET_REWARD_LIST = 2002,//客户端请求取打开的奖励列表 

    RECHARGE = 2100,//玩家发起充值请求 

    RECHARGE_RESULT = 2101,//充值平台返回充值结果 

    RECHARGE_SC_CHANGE = 2102, //充值列表信息更新

    RECHARGE_SC_INIT = 2103,//充值列表初始化 

    RECHARGE_GET_DAILY_GOLD = 2104,//领取免费每日元宝 

    PAY_GET_ORDER_ID = 2105,    //请求订单号，用于新的支付方式

    RECHARGE_SC_SUCCESS = 2106,//充值表以充值成功充值数据 

    RECHARGE_SC_INIT_1 = 2107,//充值列表信息初始化

    //系统开关
    SYSTEM_SWITCH = 2200,//系统开关初始化 
    SYSTEM_SWITCH_SC_INIT = 2201,
    
    //玩家修改名字 
    CHANGE_NAME = 2202,//客户玩家端修改名字 

    CHANE_ROLE_HEAD = 2203,//更换玩家头像 

    CHANGE_NAME_CREATE_ROLE = 2204,//创建角色时更换名字
    //新手指引
    GUIDE_SC_TRIGGER = 2300,  //服务器通知客户端指引
    GUIDE_TRIGGER_FINISH = 2301,//客户端通知服务器主线指引完成 
    GUIDE_FINISH_ALL = 2302,//客户端通知服务器所有指引已经完不用再发了 
    GUIDE_SUB_FINISH = 2303,//客户端通知服务器子线指引完成 
    //每日重置
    REFRESH_DAILY = 2400,//ac服务器刷新日goc服务器 

    RESET_DAILY = 2401,

    GROUND_MAZE_ENTER = 2501,//进入地牢

    GROUND_MAZE_RESULT = 2502,//返回地牢结果

    GM_RELOAD_TABLE = 2600,//gm工具要求所有服务器加载表格

    /// <summary>
    /// The guild (league) block runs from 2700 to 2766. Values from 2750 up are server
    /// notifications to the client; below that are requests.
    /// </summary>
    LEAGUE_CREATE = 2700,   //创建公会

    LEAGUE_SET = 2701,  //设置公会信息

    LEAGUE_CLEAN_REQUEST_USER = 2702,   //清空申请

    LEAGUE_REQUEST_JOIN = 2703, //申请加入公会

    LEAGUE_ALLOW_JOIN = 2704,   //同意加入公会

    LEAGUE_KICK_USER = 2706,    //踢出公会

    LEAGUE_USER_OPEN = 2707,    //开启或关闭公会成员邀请或公会

    LEAGUE_USER_CLOSE = 2708,   //关闭公会成员邀请

    LEAGUE_CHANGE_POSITION = 2709,  //更改成员职位

    LEAGUE_SEND_MAIL = 2712,    //公会邮件

    LEAGUE_DONATE = 2713,   //公会捐献

    LEAGUE_GET_LIST = 2714, //请求公会列表

    LEAGUE_USER_GET_LIST = 2715,    //成员列表请求

    LEAGUE_QUIT = 2716, //退出公会

    LEAGUE_IMPEACH_CHAIR_MAN = 2717,    //弹劾会长

    LEAGUE_DISSOLVE = 2718, //解散公会

    /*
    *@功能:请求其他公会信息
   */
    LEAGUE_GET_OTHER_LEAGUE_INFO = 2719,

    /*
     *@功能:请求玩家信息
     */
    LEAGUE_GET_OTHER_INFO = 2720,   //请求其他玩家信息

    /*
    *@功能:获得可以申请的公会列表
    */
    LEAGUE_GET_CAN_REQUEST_LIST = 2721,

    LEAGUE_SCIENCE_UP_LV = 2722,    //会长提升公会科技，科技是公会升级用的

    LEAGUE_WAR_GET_MATCH_INFO = 2723,   //获取公会战对战信息

    LEAGUE_WAR_CHALLENGE = 2724,    //挑战

    /*
    *@功能:挑战结果
    */
    LEAGUE_WAR_CHALLENGE_RESULT = 2725,

    LEAGUE_WAR_GET_DAY_SORT = 2726, //获得公会战周积分排名

    LEAGUE_WAR_GET_WEEK_SORT = 2727, //获得公会战周排名

    LEAGUE_WAR_GET_USER_SORT = 2728, //获得玩家公会战积分排行

    LEAGUE_BOSS_CHOOSE = 2729,  //选择挑战的boss

    LEAGUE_BOSS_WAR_ENTER = 2730,   //进入boss战

    LEAGUE_GET_BOSS_LIST = 2731,    //获得boss列表

    LEAGUE_BOSS_WAR_LEAVE = 2732,   //离开boss战

    LEAGUE_BOSS_ATTACK = 2733,  //boss战攻击

    LEAGUE_BOSS_GET_DAMAGE_SORT = 2734, //boss战获得当前伤害排行

    LEAGUE_BOSS_GET_REWARD = 2735,  //领取boss奖励

    LEAGUE_BOSS_BUY_VIP_BOSS = 2736,    //vip购买打boss

    LEAGUE_WAR_GET_OPPOSITE_INFO = 2737,    //获取敌对公会战力随意信息

    LEAGUE_GET_REQUEST_LIST = 2738,    //请求公会申请列表

    LEAGUE_GET_LOG_LIST = 2739,    //请求公会日志列表

    LEAGUE_USER_WAR_OPEN = 2740,    //开启或关闭是否自动参与公会战

    LEAGUE_USER_WAR_CLOSE = 2741,    //关闭公会战

    LEAGUE_SC_INFO_INIT = 2750, //玩家加入公会，通知客户端初始化公会信息

    LEAGUE_SC_INFO_CHANGE = 2751,   //公会信息改变

    LEAGUE_SC_INFO_DEL = 2752,  //解散公会，删除公会信息

    LEAGUE_SC_USER_INFO_CHANGE = 2753,  //公会玩家信息改变

    LEAGUE_SC_USER_INFO_DEL = 2754, //公会玩家信息删除

    LEAGUE_SC_REQUEST_USER_INFO_CHANGE = 2755,  //申请玩家改变

    LEAGUE_SC_REQUEST_USER_INFO_DEL = 2756, //删除申请玩家

    /// <summary>
    /// Per its comment, the client removes all pending applicants when this arrives after the
    /// player has been accepted.
    /// </summary>
    LEAGUE_SC_REQUEST_USER_INFO_DEL_ALL = 2757, //删除所有申请玩家（被同意加入后客户端删除）

    LEAGUE_SC_USER_JOIN = 2758, //同意加入告诉被踢用户

    LEAGUE_SC_POSITION_CHANGE = 2759,   //成员职务改变

    LEAGUE_SC_IMPEACH_INFO_CHANGE = 2760,   //弹劾信息改变

    LEAGUE_SC_USER_INFO_ADD = 2761, //添加成员

    LEAGUE_SC_LOG_ADD = 2762,//添加新日志

    LEAGUE_SC_LOG_DEL = 2763, //删除日志

    LEAGUE_SCIENCE_INIT = 2764, //科技初始化

    LEAGUE_SC_OTHER_USER_INFO = 2764,  //其他玩家信息（没加入公会）

    SOCIETY_BOSS_FRIEND_CHANGE = 2765,    //漫游仙境好友数据

    LEAGUE_SC_CHANGE_LEAGUE_WAR = 2766, //通知公会开启或关闭公会战

    /*************************************
     * 大本营部分协议 
     * *************************************/
    ATTACK_CITY_FIND_ENEMY = 2800,  //大本营寻找玩家敌人

    ATTACK_CITY_BATTLE_ENTER = 2801,    //大本营进入战斗

    ATTACK_CITY_BATTLE_OVER = 2802, //大本营战斗结束

    ATTACK_CITY_FIND_ENEMY_ID = 2803,   //大本营寻找指定玩家

    ATTACK_CITY_INIT = 2804,   //大本营数据初始化

    ATTACK_CITY_WIN_BUILDING = 2805,   //大本营占领建筑，需客户端处理

    ATTACK_CITY_LOG_CHANGE = 2806,   //大本营攻略别人记录

    ATTACK_CITY_BUY_ATTACK_CD = 2807, //大本营购买cd

    ATTACK_CITY_BUY_COUNT = 2808, //大本营购买次数

    ATTACK_CITY_CLEAR_CD = 2809,    //大本营重置CD

    ATTACK_CITY_LOOK_ENEMY_INFO = 2810, //查询活动冒险数据

    ATTACK_CITY_REMOVE_LOG = 2811,  //删除记录

    ATTACK_CITY_ATK_BACK_BEGIN = 2812,  //反击开始

    ATTACK_CITY_ATK_BACK_ENTER = 2813,  //反击进入战斗

    ATTACK_CITY_ATK_BACK_END = 2814, //反击战斗结束

    /*************************************
     * 试炼塔部分协议 
     * *************************************/

    TRIAL_TOWER_DATA_CHANGE = 2900, //试炼塔数据变化

    TRIAL_TOWER_ATTACK_BEGIN = 2901,    //试练塔攻击开始

    TRIAL_TOWER_ATTACK_OVER = 2902, //试炼塔攻击结束

    TRIAL_TOWER_ATTACK_DROP = 2903, //试炼塔攻击中途退出

    TRIAL_TOWER_GET_REWARD = 2904,  //试炼塔获得奖励

    TRIAL_TOWER_RESET = 2905,   //试练塔重置

    TRIAL_TOWER_SWEEP = 2906,   //试练塔扫荡

    TRIAL_TOWER_SWEEP_FAST_FINISH = 2907,   //试炼塔扫荡立即完成

    TRIAL_TOWER_ATTACK_RUN_AWAY = 2908, //试炼塔逃跑

    TRIAL_TOWER_SWEEP_STOP = 2909,  //试炼塔扫荡终止

    TRIAL_TOWER_OPEN_PANEL = 2910,  //重新打开试练塔界界面

    SYS_NOTICE_SC_CHANGE = 3000,    //系统跑马灯滚动公告

    SYS_TIME_NOTICE_SC_CHANGE = 3001,   //定时滚动公告

    MARK_INIT = 3100, //勋章系统初始化

    MARK_CHANGE = 3101, //勋章

    MARK_DELETE = 3102, //服务器来删除勋章

    MARK_CS_SELL = 3103,   //客户端请求卖出徽章

    MARK_CS_WEAR = 3104, //客户端请求装备勋章

    MARK_CS_LV_UP = 3105, //客户端请求升级徽章

    MARK_LUCK_INIT = 3106, //幸运大转盘初始化

    MARK_CS_LUCK = 3107, //客户端请求幸运大转盘

    MARK_CS_LUCK_GET_REWARD = 3108, //客户端领取幸运大转盘奖励

    MARK_CS_BUY_ATK_NUM = 3109, //客户端购买幸运次数

    MARK_REWARD_LIB = 3110, //幸运翻牌奖励库

    MARK_CS_SET_AUTO_PART = 3111,   //客户端请求设置自动拆分品阶

    MARK_CS_BUY = 3112, //客户端购买幸运次数

    MARK_CS_AUTO_PART = 3113,   //客户端请求设置自动拆分品阶

    MARK_COIN_NOT_ENOUGH = 3114,    //金币不够

    TALENT_UP_LV = 3200, //角色的天赋升级

    TALENT_TREE_UNLOCK = 3201, //解锁天赋树

    TALENT_TREE_RESET = 3202, //重置天赋树

    TALENT_TREE_CHOOSE = 3203, //选择天赋树

    /// <summary>
    /// Talent codes 3200 to 3203 are requests and 3250 to 3254 are server notifications, the same
    /// split as the other blocks.
    /// </summary>
    TALENT_SC_TALENT_INIT = 3250, //天赋初始化

    TALENT_SC_TALENT_CHANGE = 3251, //天赋改变

    TALENT_SC_TALENT_DEL = 3252, //天赋删除

    TALENT_TREE_SC_TALENT_CHANGE = 3253, //天赋树加天赋改变

    TALENT_TREE_SC_TALENT_POINT_CHANGE = 3254, //天赋树天赋点改变

    EVALUATE = 3300 , //游戏评价


    //跨服相关
    CROSS_SERVER_TRANSMIT = 3400, //拆分并转发协议

    CROSS_SERVER_ERR_CODE = 3401, //错误码

    /// <summary>
    /// Team-battle room data for the cross server lives at 3500. The main team-battle block is at
    /// 6600.
    /// </summary>
    CROSS_SERVER_TEAM_BATTLE_CREATE_ROOM = 3500, //组队战的房间数据

    CROSS_SERVER_TEAM_BATTLE_MIN_ATK_NUM = 3501, //组队战匹配到体力最少的

    VIP_GET_REWARD = 3600, //玩家vip升级奖励

    VIPLV_SC_INIT = 3650, //vip等级信息初始化

    VIPLV_SC_CHANGE = 3651, //vip新加等级信息

    //弹窗有关
    POP_PANNEL = 3700, //弹窗数数据初始化

    POP_PANNEL_SINGLE = 3701, //弹窗关掉

    POP_PANNEL_SINGLE_INIT = 3750,  //单个弹窗初始化

    POP_PANNEL_SINGLE_CHANGE = 3751,  //单个弹窗修改

    PUSH_INFO = 3800, //推送的功能提示

    PUSHINFO_SC_INIT = 3850, //推送的功能提示服务端初始化

    PUSHINFO_SC_CHANGE = 3851, //推送的功能提示状态改变 

    CLIENT_LOG = 3900, //客户端预留日志

    APPS_FLAYERS_TRACKING = 4000, //开服统计


    TITLE_LOAD = 4100, //装备称号

    TITLE_UNLOAD = 4101, //卸载称号

    /// <summary>
    /// As in other blocks, 4150 and up are title notifications from the server and 4100 to 4101 are
    /// player actions.
    /// </summary>
    TITLE_SC_INIT = 4150, //称号初始化

    TITLE_SC_CHANGE = 4151, //玩家称号修改

    TITLE_USER_SC_CHANGE = 4152, //称号通知

    TITLE_SC_DEL = 4153, //称号过期

    CHECK_FIGHT_DATA = 4200, //验证战斗数据
    /*************************************************
     * 测试用的协议
     * 
     * ***********************************************/
    TEST
=5000,    // 测试用的协议

    /************************************************装备相关协议
     * 
     * 
    **************************************************/

    //强化
    EQUIP_INTENSIFY = 5100,              // 装备的强化

    //洗练
    EQUIP_WASH = 5101,                      // 装备的洗练

   // 更换洗练属性锁定
    EQUIP_REPLACE_LOCK_ATTR = 5110,

    //强化与洗练的通知
    EQUIP_SC_CHANGE_ATTR = 5150,

    //增加一个装备
    EQUIP_SC_ADD_BAG = 5152,

    //删除一个装备
    EQUIP_SC_DEL_BAG = 5153,

    //装备初始化
    EQUIP_SC_INIT_BAG = 5154,

    //洗练属性改变
    EQUIP_SC_CHANGE_WASH_ATTR = 5155,

    //装备孔上的宝石的改变
    EQUIP_SC_CHANGE_GEM = 5156,

    //英雄穿着的装备初始化
    EQUIP_SC_INIT_HERO_WEAR = 5157,

    //铭文强化
    EQUIP_SC_INSCRIPTION_UP = 5158,

    //铭文属性改变
    EQUIP_SC_CHANGE_INSCRIPTION = 5159,

    //铭文初始化
    EQUIP_SC_INSCRIPTION_INIT = 5160,

    //铭文消失
    EQUIP_SC_INSCRIPTION_DEL = 5161,

    //铭文大改变
    EQUIP_SC_INSCRIPTION_CHANGE = 5162,

    //装备宝石补空
    EQUIP_SC_AMEND_EQUIP_GEM = 5163,

    //镶嵌宝石
    EQUIP_INLAY_GEM = 5103,

    //卸下宝石
    EQUIP_TAKE_DOWN_GEM = 5104,

    //装备进化
    EQUIP_EVOLUTION = 5105,

    //装备升品
    EQUIP_GRADE_UP = 5106,

    //碎片合成
    EQUIP_CHIP_COMBINE = 5107,

    //穿装备
    EQUIP_WEAR = 5108,

    //脱装备
    EQUIP_TAKE_OFF = 5109,

    //宝石合成
    EQUIP_GEM_COMBINE = 5111,

    //装备卖出
    EQUIP_SELL = 5112,

    //装备分解
    EQUIP_DECOMPOSE = 5113,
    //铭文升级
    EQUIP_INSCRIPTION = 5114,

    /// <summary>
    /// The equipment block spans 5100 to 5163. Its request codes (5103 to 5116) are declared after
    /// the notifications (5150 to 5163); only the values count.
    /// </summary>
    EQUIP_HERO_FIRST_GET = 5115,   //获得英雄第一次发

    EQUIP_HERO_FAST_BUY = 5116, //快速购买

    EQUIP_SC_CHANGE_ATT = 5117, //通知客户端装备属性次数里程碑


    //转健 抽卡
    LOTTERY_ACTIVITY = 5200, //转健 抽卡

    LOTTERY_ACTIVITY_SC_INIT = 5201, //转健 抽卡列表初始化

    LOTTERY_ACTIVITY_SC_TIME_INIT = 5202, //转健 活动开启结束时间

    LOTTERY_ACTIVITY_SC_CHANGE = 5203, //转健 抽卡列表变化

    PLOT_SC_TRIGGER = 5300,  //服务器通知客户端剧情

    PLOT_TRIGGER_FINISH = 5301, //客户端通知服务器主线剧情完成

    //建造设施
    BUILDING_UP_LV = 5400,//活动设施升级

    BUILDING_DESTROY = 5401,//活动设施拆除

    BUILDING_SC_INIT = 5402,//活动设施初始化

    BUILDING_GET_REWARD = 5403,//活动设施领取设施奖励

    BUILDING_SC_CHANGE = 5404, //活动设施设施建设属性刷新

    BUILDING_CREATE = 5405,//新建活动设施

    BUILDING_COMPLETE_GET_REWARD = 5406,//活动设施建造完成领取奖励


    //魔兽巢穴
    MONSTERNEST_ENTER = 5505,//进入魔兽巢穴

    MONSTERNEST_RESULT = 5506,//魔兽巢穴返回

    //冒险
    FOLLOWER_EXPLORE = 5600,//增加一个冒险

    FOLLOWER_EXPLORE_GETREWARD = 5601,//领取冒险奖励

    FOLLOWER_EXPLORE_REFRESH = 5602,//奖励刷新

    FOLLOWER_EXPLORE_SC_INIT = 5603,//冒险初始化

    FOLLOWER_EXPLORE_SC_DEL = 5604,//冒险结束

    FOLLOWER_EXPLORE_SC_CHANGE = 5605,//冒险属性变化

    FOLLOWER_EXPLORE_RESET_TIME = 5606,//重置冒险时间

    FOLLOWER_EXPLORE_GET_RESULT = 5607,//获取冒险结果

    FOLLOWER_EXPLORE_SC_RATE = 5608,//冒险的倍率改变

    FOLLOWER_EXPLORE_CLOSE_SPECIAL = 5609,//关闭特殊冒险

    DAILY_ACTIVITY_SC_INIT = 5700,//日常活动初始化

    DAILY_ACTIVITY_SC_CHANGE = 5701,//日常活动改变

    GET_SC_SHOW_MSG = 5800,//获得pvp结束没玩的信息展示

    CLEAN_SC_SHOW_MSG = 5801,//清除pvp结束没玩的信息展示

    TEAM_BATTLE_SHOW_MSG = 5802,//组队战开服展示信息


    //寻宝
    TREASURE_SEARCH_TREASURE = 5901, //点击寻找按钮

    TREASURE_START_BATTLE = 5902,  //开始战斗

    TREASURE_WIN = 5903, //战斗胜利

    TREASURE_BUY_COUNT = 5904,   //购买次数

    TREASURE_SKIP_BATTLE = 5905, //跳过战斗


    //动态价格

    COSTLOG_NEXT_PRICE_INIT = 6000, //下次价格初始化

    COSTLOG_NEXT_PRICE_CHANGE = 6001, //下次价格改变


    STENGTH_BUY = 6100, //购买体力 体力兑换金币

    POINT_GOLD = 6101,  //发送信息，通知客户端得金币数额
    EXCHANGE_CARD_USE = 6102,  //兑换卡兑换

    /// <summary>
    /// Per its comment, invitation data arrives in a message of its own because it comes from two
    /// separate units.
    /// </summary>
    INVITE_INIT_INFO = 6103, //邀请码数据初始化，因为两个unit的消息，所以单独一条

    INVITE_SET_SELF_INVITER = 6104, //邀请码客户端通知服务端设置邀请者

    INVITE_NEW_INVITER = 6105, //邀请码通知数据


    STRENGTH_RECOVERY_LOG_INIT = 6106, //体力回复日志,自己查看

    /// <summary>
    /// Per its comment, recovery is limited by a count and does not happen while stamina is at its
    /// maximum.
    /// </summary>
    STRENGTH_RECOVER = 6107, //体力回复，有次数限制，上限体力时不回复

    COUNT_RECOVERY_INIT = 6108, //次数回复信息初始化

    COUNT_RECOVERY_CHANGE = 6109, //次数回复信息更新


    ENERGY_BUY = 6110,  //购买体力，体力兑换金币

    EXCHANGE_CARD_USE_GM = 6111,  //兑换卡兑换

    VIP_USER_QQ = 6112, //vip,qq号

    VIP_USER_INFO = 6113, //新账号vip

    /**
     * @通知服务器获得能力排行信息
     */
    RANK_GET_RANK_INFO = 6200,

    /**
     * @通知服务器获得简略排行信息
     */
    RANK_GET_SIMP_RANK_INFO = 6201,
    
    /// <summary>
    /// The OA block runs from 6300 to 6316. Codes 6311 to 6314 are unused.
    /// </summary>
    OA_INIT = 6300,      //玩家的oa初始化

    OA_CHANGE = 6301,    //玩家oa更新

    OA_RECEIVE_REWARDS = 6302,  //玩家领取成就奖励

    OA_NEW_USE_LUCKBOX = 6303,  //使用幸运转盘

    OA_NEW_GET_LUCKBOX_LUCK_USERS = 6304,   //获得转盘纪录

    OA_GIFTLOG_INIT = 6305,  //充值记录初始化

    OA_GIFTLOG_CHANGE = 6306,    //充值记录更新 

    OA_PRO_INIT = 6307,

    OA_PRO_CHANGE = 6038,

    OA_UPDATE_ONE_SUBOA_DATA = 6309,   //二级oa中数据变化

    OA_KNOW_UPDATE=6310,   //重置玩家氪金币相关数据

    OA_SHOP_GOODS_CHANGE = 6315,   //商店数据变化

    OA_LUCKY_BOX_OPEN = 6316,    //转盘打开

    FUNCTION_DATA_INIT = 6400,//功能总数据

    FUNCTION_DATA_CHANGE = 6401,//功能总数据改变

    FUNCTION_SET_FUN_NOT_FIRST = 6402,//设置功能不是第一次进入

    GM_CHAT_USER_DATA_INIT = 6500,//初始化玩家数据

    GM_CHAT_USER_SEND_MSG = 6501,//服务端发送的消息

    /// <summary>
    /// The team-battle block runs from 6600 to 6662. Code 6640 is unused, so handlers cannot assume
    /// a contiguous range.
    /// </summary>
    TEAM_BATTLE_ENTER_LOBBY = 6600, //进入组队战的大厅

    TEAM_BATTLE_ROOM_LOBBY_CHANGE = 6601,//大厅的信息修改通知

    TEAM_BATTLE_ROOM_DELETE = 6602, //房间删除通知

    TEAM_BATTLE_CREATE_ROOM = 6603, //创建队伍

    TEAM_BATTLE_ROOM_SEAT_INIT = 6604,//房间队员初始化

    TEAM_BATTLE_ROOM_SEAT_CHANGE = 6605,//房间队员改变

    TEAM_BATTLE_JOIN = 6606,//玩家加入

    TEAM_BATTLE_KICK = 6607,//踢出

    TEAM_BATTLE_BEEN_KICK = 6608, //被踢出

    TEAM_BATTLE_EXIT = 6609, //退出

    TEAM_BATTLE_SELF_ROOM = 6610, //退出后不在队伍了返回给自己数据

    TEAM_BATTLE_SET_PWD = 6611, //修改密码

    TEAM_BATTLE_SELF_ROOM_CHANGE = 6612, //更新自己房间的数据

    TEAM_BATTLE_CHANGE_READY_STATUS = 6613, //修改准备状态

    TEAM_BATTLE_BUY_ATK_NUM = 6614,// 购买次数

    TEAM_BATTLE_ENTER_BOOS = 6615, //进入boss战

    TEAM_BATTLE_MAP_INFO = 6616,//地图信息

    TEAM_BATTLE_DICE = 6617,//摇骰子

    TEAM_BATTLE_DICE_MOVE = 6618,//移动

    TEAM_BATTLE_MOVE_EVENT = 6619,//地图上的事件

    TEAM_BATTLE_QUESTION = 6620, //答题

    TEAM_BATTLE_ACTION_EVENT = 6621,//事件

    TEAM_BATTLE_ANSWER = 6622,//答题

    TEAM_BATTLE_ADD_BUFF = 6623,//添加状态

    TEAM_BATTLE_INIT_MONSTER = 6624,//初始化怪物

    TEAM_BATTLE_MONSTER_BATTLE_OVER = 6625,//战斗结束 胜利

    TEAM_BATTLE_SYNC_LIFE = 6626,//奖励生命

    TEAM_BATTLE_FRONT_OR_BACK = 6627, //前后选择

    TEAM_BATTLE_LIFE_CHANGE = 6628,//生命改变

    TEAM_BATTLE_FINISH_FRONT_OR_BACK = 6629,//结束前后选择

    TEAM_BATTLE_FINISH_LIFE_CHANGE = 6630,//结束前后生命改变

    TEAM_BATTLE_FINISH_BOSS_CHANGE = 6631,//结束前boss生命改变

    TEAM_BATTLE_FINISH_LUCKY_BOX = 6632,// 结束前幸运宝箱

    TEAM_BATTLE_LUCKY_BOX_REWARD = 6633,//奖励

    TEAM_BATTLE_BOSS_HP = 6634,//boss血量

    TEAM_BATTLE_FORCE_CHANGE_STATUS = 6635,// 强制修改状态

    TEAM_BATTLE_BEAT_BOSS_START = 6636,//开始打Boss

    TEAM_BATTLE_BEAT_BOSS_SYN_HP = 6637,//同步Boss血量

    TEAM_BATTLE_BEAT_BOSS_DEAD = 6638,//打死Boss了

    TEAM_BATTLE_OVER = 6639,//胜利了多轨协议

    TEAM_BATTLE_BATTLE_SYN_HP_EVENT = 6641,// 战斗同步buff

    TEAM_BATTLE_FAIL = 6642,//组队战失败了

    TEAM_BATTLE_GAME_OVER = 6643,//游戏结束了

    TEAM_BATTLE_FINISH_MOVE_NEXT = 6644, //结束前行走下一步

    TEAM_BATTLE_MOVE_NEXT = 6645, //行走下一步

    TEAM_BATTLE_TEAM_MATE_EXIT = 6646, //队友退出

    TEAM_BATTLE_CLEAR = 6647,//清理队伍数据

    TRAM_BATTLE_BACK_MATE_DATA_INIT = 6648, // 返回给其他队友初始化队友信息

    TEAM_BATTLE_BACK_BUFF_INIT = 6649,// 返回给其他队友的BUFF状态

    TEAM_BATTLE_REWARD_CHANGE = 6650, //奖励改变

    TEAM_BATTLE_TEAM_USER_BUFF = 6651, //队友状态
    TEAM_BATTLE_BACK_TEAM_USER_BACK = 6652, //队友结束状态
    TEAM_BATTLE_BOSS_START_SYN_DATA = 6653,    //组队boss开始同步数据


    TEAM_BATTLE_PRO_INIT = 6654,  //组队战人员职业初始化
    TEAM_BATTLE_FRIEND_INIT = 6655, //好友信息初始化
    TEAM_BATTLE_FRIEND_CHANGE = 6656, //好友状态改变
    TEAM_BATTLE_MAIN_HERO_INFO_CHANGE = 6657, //主英雄信息改变
    TEAM_BATTLE_ONLINE_EVENT = 6658, //组队战事件战斗

    TEAM_BATTLE_CS_IS_LIMIT_CHANGE = 6659,  //限制是否删除或做其他操作

    //多轨表
    TEAM_BATTLE_CS_FINISH_KONG_DI = 6660, //完成吭前
    TEAM_BATTLE_DOUBLE_TIME = 6661, //双倍时间到
    TEAM_BATTLE_TITLE_CHANGE = 6662, //称号修改

    /// <summary>
    /// Codes from 6700 to 6706 pass currency, payment and task events to the analytics reporting
    /// path, per their comments.
    /// </summary>
    TDGA_ON_REWARD_GOLD = 6700, //通知数数收钻石

    TDGA_GOLD_USE = 6701, //通知数数消耗钻石

    TDGA_CHARGE_REQUEST = 6702, //通知数数充值请求

    TDGA_CHARGE_FINISH = 6703, //通知数数充值完成

    TDGA_TASK_BEGEGIN = 6704, //通知数数任务开始

    TDGA_TASK_FINISH = 6705, //通知数数任务结束

    TDGA_TASK_FAIL = 6706, //通知数数任务失败

    WORLD_BOSS_OPEN_PANEL = 6801, //主页点开世界boss

    WORLD_BOSS_BATTLE_ENTER = 6802, //进入世界boss战

    WORLD_BOSS_BATTLE_QUIT = 6803, //退出世界boss战

    WORLD_BOSS_SYN_HP = 6804, //同步生命 

    WORLD_BOSS_GET_HP_WITHOUT_BATTLE = 6805,  //获得世界boss的生命

    WORLD_BOSS_NEW_OTHER_ATKER = 6806, //世界boss，有来攻击boss的人了

    WORLD_BOSS_BUY_COUNT = 6807, //购买次数

    WORLD_BOSS_GET_OPEN_INFO = 6808, //点开界面，获得开启状态


    SCORE_ARENA_GET_USER_INFO = 6900,

    SCORE_ARENA_OPEN_PANEL = 6901, //点开界面

    SCORE_ARENA_GET_BATTLE_DATA = 6902, //获得匹配到的对手信息

    SCORE_ARENA_ENTER_BATTLE = 6903, //进入战斗

    SCORE_ARENA_QUIT_BATTLE = 6904, //退出战斗

    SCORE_ARENA_UPDATE_ENEMY = 6905, //刷新对手

    SCORE_ARENA_BUY_COUNT = 6906, //购买挑战次数


    RANDOM_GATE_INIT = 7000, //随机关卡初始化

    RANDOM_GATE_ATK_BEGIN = 7001, //随机关卡开始战斗

    RANDOM_GATE_ATK_END = 7002 , //随机关卡结束

    RANDOM_GATE_GET_SUM_HP = 7003, //随机关卡获得总血量


    CRUSADE_ENEMY_DATA_INIT = 7100, //讨伐队伍数据初始化

    CRUSADE_ENEMY_DATA_CHANGE = 7101, //讨伐队伍数据改变

    CRUSADE_GET_NEW_GATE_DATA = 7102, //讨伐获得新关卡

    CRUSADE_HERO_HP_INIT = 7103, //讨伐英雄血量初始化

    CRUSADE_HERO_HP_CHANGE = 7104, //讨伐英雄血量改变

    CRUSADE_BATTLE_ENEMY_DATA = 7105, //讨伐战斗对手数据，进入战斗调用

    CRUSADE_BATTLE_BEGIN = 7106, //讨伐战斗开始，进入

    CRUSADE_BATTLE_END = 7107, //讨伐战斗结束，进入

    CRUSADE_ENEMY_HP_CHANGE = 7108, //讨伐对手血量改变

    CRUSADE_OPEN_BOX = 7109, //打开宝箱

    CRUSADE_RESET = 7110, //讨伐一键重置

    CRUSADE_HERO_RESET = 7111, //讨伐重置单人
    /// <summary>
    /// The rune block runs from 7800 to 7813. The Facebook invite and share codes continue the same
    /// numbering from 7814 to 7820.
    /// </summary>
    RUNES_EXCHANGE = 7800,  //抽符文

    RUNES_REWARD_DATA_INIT = 7801,  //符文奖励数据初始化

    RUNES_DATA_INIT = 7802,  //符文数据初始化

    RUNES_DATA_CHANGE = 7803,  //符文数据改变

    RUNES_BASE_REWARD_INIT = 7804,  //符文基础属性奖励

    RUNES_DECOMPOSE = 7805,   //分解符文

    RUNES_DELETE = 7806,   //删除符文

    RUNES_CHANGE_TROOP = 7807,  //符文换位置

    RUNES_UP_LV = 7808,  //符文升级

    RUNES_AUTO_DECOMPOSE_SET = 7809,   //符文自动分解品阶设定
    RUNES_EXCHANGE_QUICK = 7810,  //快速抽符文

    RUNES_EXCHANGE_QUICK_REWARD = 7811,  //快速获得各种稀有度的符文

    RUNES_BASE_INFO = 7812,  //符文基础属性

    RUNES_TROOP_CHANGE = 7813,  //队伍改变

    SET_FB_INVATE_INIT = 7814,  //设置fb邀请奖励

    SET_FB_INVATE_CHANGE = 7815,  //设置fb邀请奖励更新

    SET_CS_FB_INVITE_GET_REWARD = 7816,  //客户端请求fb邀请奖励

    SET_CS_FB_INVITE_ADD = 7817,  //客户端角色生效后通知服务器fb邀请成功

    FB_SHARE_INIT = 7818,  //fb分享初始化

    FB_SHARE = 7819,  //fb分享

    FB_SHARE_GET_REWARDD = 7820, //fb分享领取奖励

    /*************************************************
     * Names the code uses beside the ones above. Where one message has two names (PacketManager's
     * and a screen's or the request's) the second name takes the first one's value; the others
     * have values of their own from 7900 on.
     * ***********************************************/
    LOGIN_PLAT = 15,                    // 平台账号登陆（账号、md5密码），同 LOGIN_PLAT_BY_TYPE_WITH_PWD

    REGISTER_ACCOUNT_PLAT = 16,         // 平台账号注册，同 REGISTER_PLAT_BY_TYPE_WITH_PWD

    USER_CREATE_ROLE_BY_PROID = 109,    // 按英雄模板id建立角色，同 USER_CREATE_ROLE_BY_HERO
    ANNOUNCE_CLEAN = ANNOUNCE_CLEARN,
    BAG_ITEM_CHANGE = BAG_SC_ITEM_CHANGE,
    BAG_ITEM_INIT = BAG_SC_ITEM_INIT,
    BREAD_GET_BREAD = GET_BREAD,
    BREAD_STOVE_CD_INIT = RESET_BREAD_STOVE_CD,
    BREAD_USE_STOVE = USE_BREAD_STOVE,
    CHAT_FRIEND_INIT = CHAT_FRIEDN_INIT,
    CRUSADE_SC_ENEMY_HP_CHANGE = CRUSADE_ENEMY_HP_CHANGE,
    CRUSADE_SC_HERO_HP_CHANGE = CRUSADE_HERO_HP_CHANGE,
    CRUSADE_SC_HERO_HP_INIT = CRUSADE_HERO_HP_INIT,
    EQUIP_SC_CHANGE_ATT_PACK = EQUIP_SC_CHANGE_ATT,
    GATE_SUPER_SPACE_BATTLE_BEGIN = GATE_SUPER_SPACE_BEGIN,
    GATE_SUPER_SPACE_OVER = GATE_SUPER_SPACE_END,
    GMCHAT_USER_DATA_INIT = GM_CHAT_USER_DATA_INIT,
    GMCHAT_USER_SEND_MSG = GM_CHAT_USER_SEND_MSG,
    GUIDE_TRIGGER = GUIDE_SC_TRIGGER,
    HARO_SC_CHANGE_HERO_BATTLE = HERO_SC_CHANGE_HERO_BATTLE,
    HARO_SC_CHANGE_SOUL_MAP = HERO_SC_CHANGE_SOUL_MAP,
    HERO_CHANGE_PROFESSION_PACK = HERO_CHANGE_PROFESSION,
    HERO_DATA_INIT = HERO_INIT,
    HERO_SC_LVUP = HERO_SC_LV_UP,
    INVITE_APPS_FLAYERS_TRACKING = APPS_FLAYERS_TRACKING,
    JPUSH_JPUSH_SET_TAG = JPUSH_SET_TAG,
    LOGIN_OPCODE = LOGIN,
    LOTTERY_SC_TIME_INIT = LOTTERY_ACTIVITY_SC_TIME_INIT,
    MARK_LUCKY_INIT = MARK_LUCK_INIT,
    MARK_REWARD_LIB_INIT = MARK_REWARD_LIB,
    OA_GIFT_LOG_CHANGE = OA_GIFTLOG_CHANGE,
    OA_GIFT_LOG_INIT = OA_GIFTLOG_INIT,
    PING_OPCODE = PING,
    PLAT_LOGIN_OPCODE = CHANNEL_STATUS,
    PLAT_VERSION_INF = PLAT_VERSION_INFO,
    POP_PANNEL_CHANGE = POP_PANNEL_SINGLE_CHANGE,
    POP_PANNEL_INIT = POP_PANNEL_SINGLE_INIT,
    REWARD_LIST_CHANGE = GET_REWARD_LIST,
    RUNES_INIT = RUNES_DATA_INIT,
    TEAM_BATTLE_BATTLE_EXIT_ROOM = TEAM_BATTLE_EXIT,
    TEAM_BATTLE_INSPIRE_SYNC_LIFE = TEAM_BATTLE_SYNC_LIFE,
    TEAM_BATTLE_QUESTION_INIT = TEAM_BATTLE_QUESTION,
    TEAM_BATTLE_ROOM_INIT = TEAM_BATTLE_ROOM_SEAT_INIT,
    TEAM_BATTLE_SC_CHANGE_FRIEND = TEAM_BATTLE_FRIEND_CHANGE,
    TEAM_BATTLE_SC_CLEAR_DATA = TEAM_BATTLE_CLEAR,
    TEAM_BATTLE_SC_DOUBLE_TIME = TEAM_BATTLE_DOUBLE_TIME,
    TEAM_BATTLE_SC_FRIEND = TEAM_BATTLE_FRIEND_INIT,
    TEAM_BATTLE_SC_LIFE_CHANGE = TEAM_BATTLE_LIFE_CHANGE,
    TEAM_BATTLE_SC_MOVE_NEXT = TEAM_BATTLE_MOVE_NEXT,
    USER_GET_BREAD = HERO_COLOR_SC_ADD_VALUE,

    ARENA_BEAT_BACK_BATTLE_BEGIN = 7900,
    ARENA_ENEMYINFO = 7901,
    CHAT_FRIEND_CHANGE_LOOK_DOWN = 7902,
    CHAT_FRIEND_CHANGE_LOOK_UP = 7903,
    CHAT_FRIEND_DATA_INIT = 7904,
    CHAT_FRIEND_INVITE_CHANGE = 7905,
    CHAT_GET_RECOM_LIST = 7906,
    CHAT_GET_RECOM_NEW = 7907,
    CHAT_MSG_INIT = 7908,
    CHAT_OPCODE = 7909,
    CRUSADE_BEGIN_BATTLE = 7910,
    CRUSADE_SC_ENEMYINFO = 7911,
    CRUSADE_SC_LOG_CHANGE = 7912,
    CRUSADE_SC_LOG_INIT = 7913,
    CRUSADE_SC_RESET = 7914,
    CRUSADE_SC_RESET_HERO = 7915,
    FBINVITE_INIT = 7916,
    FBINVITE_INIT_SELF = 7917,
    FBINVITE_INIT_SELF_SHARE = 7918,
    GATE_ANSWER_SWEEP_NEW = 7919,
    GATE_BATTLE_BEGIN = 7920,
    GATE_OVER = 7921,
    GATE_SUPER_SPACE_SWEEP_NEW = 7922,
    GATE_SWEEP = 7923,
    GATE_SWEEP_ALERT = 7924,
    GET_SC_SHOW_MSG_BY_ID = 7925,
    HERO_REMOVE = 7926,
    HERO_SC_CHANGE = 7927,
    LEAGUE_BOSS_WAR_REPORT_POS = 7928,
    LEAGUE_SC_FRIEND_CHANGE = 7929,
    LEAGUE_SC_WAR_CHANGE = 7930,
    League_GET_LOG_LIST = 7931,
    OA_NEW_OPEN_OR_CLOSE = 7932,
    OA_SHOP = 7933,
    RELOAD_MY_START = 7934,
    RUNESDATA_CHANGE = 7935,
    RUNES_CHANGE = 7936,
    RUNES_CHANGE_AUTO_AUTH = 7937,
    RUNES_CHANGE_WEAR = 7938,
    RUNES_INIT_FAST_REWARD = 7939,
    RUNES_INIT_REWARD_BASE_PRO_LIST = 7940,
    RUNES_INIT_REWARD_LIST = 7941,
    TEAM_BATTLE_ACTION_TYPE = 7942,
    TEAM_BATTLE_ADD_GEM_EFFECT = 7943,
    TEAM_BATTLE_ANSWER_MSG = 7944,
    TEAM_BATTLE_BATTLE_CREAT_ROOM = 7945,
    TEAM_BATTLE_BATTLE_JOIN_ROOM = 7946,
    TEAM_BATTLE_CHANGE_HERO_TITLE = 7947,
    TEAM_BATTLE_DICE_INIT = 7948,
    TEAM_BATTLE_EFFECT_PRO_LIST = 7949,
    TEAM_BATTLE_EVENT_PRO = 7950,
    TEAM_BATTLE_LIFE_INIT = 7951,
    TEAM_BATTLE_MAIN_HERO = 7952,
    TEAM_BATTLE_SC_ALL_DEAD = 7953,
    TEAM_BATTLE_SC_BACK_DATA = 7954,
    TEAM_BATTLE_SC_BOS_INIT = 7955,
    TEAM_BATTLE_SC_CHANGE_LIFE = 7956,
    TEAM_BATTLE_SC_HISTORY_GEM_EFFECT = 7957,
    TEAM_BATTLE_SC_HISTORY_INSPIRE = 7958,
    TEAM_BATTLE_SC_HISTORY_MONSTER = 7959,
    TEAM_BATTLE_SC_LIST_SKILL_BUFF = 7960,
    TEAM_BATTLE_SC_MAX_SEAT_NUM = 7961,
    TEAM_BATTLE_SC_MOVE_STEP = 7962,
    TEAM_BATTLE_SC_START_BATTLE = 7963,
    TEAM_BATTLE_SC_USER_MOVE_NEXT = 7964,
    TREASURE_GATE_OVER = 7965,
    USER_SC_QQ = 7966,
    VIP_ENTER = 7967,
    WEB_ADDR_CHANGE = 7968,
}
