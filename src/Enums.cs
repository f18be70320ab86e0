/// <summary>
/// Numbers are sparse and not contiguous (gaps at 81, 96 to 100 and 114 to 500, then blocks at 501
/// and 1051 upward), so never iterate or size arrays by value, and append new features at fresh
/// numbers rather than renumbering.
/// </summary>
public enum FunctionType
{
    /// <summary>
    /// Zero is the default value of an unset field, so 0 reads as "no feature" when a field is
    /// uninitialized.
    /// </summary>
    FUNCTION_TYPE_BASE = 0,
    FUNCTION_TYPE_LUCKY_BOX = 1,        // 幸运抽奖
    FUNCTION_TYPE_HERO = 2,             // 神将
    FUNCTION_TYPE_MAIN_QUEST = 3,       // 主线关卡
    FUNCTION_TYPE_COMMON_GATE = 4,      // 普通关卡
    FUNCTION_TYPE_LEADER = 5,           // 领队
    FUNCTION_TYPE_TROOP = 6,            // 超级魔法阵
    FUNCTION_TYPE_EQUIP = 7,            // 装备列表
    FUNCTION_TYPE_HERO_ADVANCE = 8,     // 神将进阶
    FUNCTION_TYPE_EQUIP_STRENGTHEN = 9, // 装备强化或升级
    FUNCTION_TYPE_HERO_START = 10,      // 神将升星
    FUNCTION_TYPE_FEDDER_QUEST = 11,    // 突破吞噬页面
    FUNCTION_TYPE_COMBINE = 12,         // 合成系统
    FUNCTION_TYPE_ACHIEVE_QUEST = 13,   // 成就任务
    FUNCTION_TYPE_DAILY_QUEST = 14,     // 每日任务
    FUNCTION_TYPE_STORE = 15,           // 商店系统
    FUNCTION_TYPE_ELITE_GATE = 16,      // 精英关卡
    FUNCTION_TYPE_TREASURE = 17,        // 挖宝
    FUNCTION_TYPE_MINE = 18,            //矿石矿场
    FUNCTION_TYPE_FOLLOW_ADVENTURE = 19,    // 扎根探险
    FUNCTION_TYPE_DECOMPOSITION = 20,   // 装备分解
    FUNCTION_TYPE_RANDOM_QUEST = 21,    // 随机副本
    FUNCTION_TYPE_BAKERY         = 22,  // 面包坊
    FUNCTION_TYPE_ARENA = 23,           // 竞技场
    FUNCTION_TYPE_MONSTERNEST = 24,     // 魔魔巢穴
    FUNCTION_TYPE_SKILL_CHANGE   = 25,  // 技能替换
    FUNCTION_TYPE_SKILL_UPGRAD   = 26,  // 技能升级
    FUNCTION_TYPE_SCORE_UPGRAD   = 27,  // 进阶竞技场
    FUNCTION_TYPE_EQUIPMENT_SET  = 28,  // 装备套装
    FUNCTION_TYPE_RANK = 29,  // 排行榜
    FUNCTION_TYPE_GROUND_MAZE = 30,  // 地宫
    FUNCTION_TYPE_MYSTERY_HOUSE = 31,   // 秘之屋
    FUNCTION_TYPE_GREEDY_HOUSE = 32,    // 餐之屋
    FUNCTION_TYPE_EVOLUTION_HOUSE = 33, // 进化突破小屋
    FUNCTION_TYPE_COMMON_SHOP = 34,     // 普通商店
    FUNCTION_TYPE_HERO_SHOP = 35,       // 神魔商店
    FUNCTION_TYPE_EQUIP_SHOP = 36,      // 装备商店
    FUNCTION_TYPE_HONOR_SHOP = 37,      // 荣誉商店
    /// <summary>
    /// This entry shares its comment text with FUNCTION_TYPE_EXCHANGESOUL at 90; the two are
    /// distinct values, so pick by number, not by comment.
    /// </summary>
    FUNCTION_TYPE_AUTO_BATTLE = 38,     // 兑换石
    FUNCTION_TYPE_FE_EXCHANGE = 39,     // 荣誉兑换
    FUNCTION_TYPE_GOBLIN_SHOP = 40,     // 阿拉丁商店
    FUNCTION_TYPE_ATTATK_CITY = 41,     // 系统城市
    /// <summary>
    /// Members with the FUNTION_ prefix are spelled that way in code; references must use that
    /// exact spelling.
    /// </summary>
    FUNTION_TYPE_EQUIP_EVOLVE = 42,// 装备升级
    FUNTION_TYPE_TRIAL_TOWER = 43, //试炼塔
    FUNTION_TYPE_Team_Battle = 44, //组队战斗
    FUNCTION_TYPE_WORLD_BOSS = 45, //世界BOSS
    FUNCTION_TYPE_BOXINTEGRAL  = 46,  //外服扭蛋积分
    FUNCTION_TYPE_SOCIATY_TEC  = 47, //公会技能
    FUNCTION_TYPE_SOCIATY_FIGHT = 48, //公会争霸
    FUNCTION_TYPE_SOCIATY_BOSS = 49, //公会世界boss
    FUNCTION_TYPE_HERO_DISMISS = 50,//卡片分解
    FUNCTION_TYOE_BOX_EXTRACTHERO = 51, //扭蛋积分
    FUNCTION_TYPE_SCORE_ARENA = 52, //积分商店
    FUNCTION_TYPE_GATR_SWEEP = 53, //扫荡
    FUNCTION_TYPE_MACROSS_HOUSE = 54, //麦隆之家
    FUNCTION_TYPE_GOLDGOBLIN = 55,    //黄金哥布林
    FUNCTION_TYPE_Greenpine_forest    = 56, //积分购买体力
    FUNCTION_TYPE_Convent = 57,
    FUNCTION_TYPE_Themost_Beach       = 58,
    FUNCTION_TYPE_Searing_Gorge       = 59,
    FUNCTION_TYPE_Badluck_Cave        = 60,
    FUNCTION_TYPE_NOT_OPEN = 61,	//未开放
    FUNCTION_TYPE_EXPEDITION        = 62, //殖民地
    FUNCTION_TYPE_MARKSHOP = 63, //炼金商店
    FUNCTION_TEAMBATTLE_HARD = 64,//组队高难度副本
    FUNCTION_HERO_FATE = 65, //缘分
    FUNCTION_TYPE_VIPSHOP = 66, //vip商点
    FUNCTION_COMMBINE_EFF_HERO = 67,//魔衣
    FUNCTION_COMMBINE_EFF_EQUIP = 68,//专属装备
    FUNCTION_COMMBINE_EFF_RoleChange = 69,//换位
    FUNCTION_COMMBINE_EFF_JOB = 70,//改装
    FUNCTION_COMMBINE_EFF_HEROATTRIBUTE = 71,//属性改造
    FUNCTION_FRIEND_INVITE = 72,//邀请好友
    FUNCTION_WALL = 73,//星星墙
    FUNCTION_HERO_LVUP = 74,//神将升级
    FUNCTION_TYPE_ONEKEY_ADDBREAD = 75,//一键加面包
    FUNCTION_TYPE_DECOMPOSECHIP = 76,//碎片分解
    FUNCTION_GATE_AUTOFIGHT = 77,//自动战斗
    FUNCTION_TYPE_ONEKEYSYNTHSTARSOUL = 78,//一键合成星魂
    FUNCTION_TYPE_QUICKGETSTARSOULMAT =79,//快速获得星魂材料

    FUNCTION_TYPE_FOLLOW_ADVENTURE_SEND_ALL_HERO = 80,  //扎根探险一键获取英雄
    /// <summary>
    /// 81 is unassigned, so casting 81 to this enum yields an unnamed value.
    /// </summary>
    FUNCTION_TYPE_FOLLOW_RANK_SHOW = 82,  //扎根探险排行榜

    FUNCTION_TYPE_GOLDMINE_AUTO_GETREWARD = 83,  //自动领取矿产
    FUNCTION_TYPE_BREADROOM_EASY_TO_LEVELUP = 84,  //面包房更容易升级
    FUNCTION_TYPE_CHORONO_AUOTO_FIGHT = 85,//时空幻境自动战斗

    FUNCTION_TYPE_TEAMBATTLE_AUOTO_FIGHT = 86,//组队自动战斗

    FUNCTION_TYPE_FAST_FIGHT = 87,  //快速战斗
    FUNCTION_TYPE_VIP_PANEL = 88,  //VIP专区

    FUNCTION_TYPE_TAST_ONEKEY_GETREWARD = 89,//任务一键领取

    FUNCTION_TYPE_EXCHANGESOUL = 90,//兑换石

    FUNCTION_TYPE_VIPSEVER = 91,//冒险团

    FUNCTION_TYPE_PREROGATIVESHOP = 92,  //神力商店

    FUNCTION_TYPE_TITLESYSTEM = 93, //头衔
    FUNCTION_TYPE_HERO_FATE_ATT = 94,//宿命之泪
    FUNCTION_TYPE_GOLDMINE_AUTO_GETBREAD = 95,//矿产自动收取面包
    /// <summary>
    /// Values jump from 95 to 101 here; 96 to 100 have no member.
    /// </summary>
    FUNCTION_TYPE_QUEST = 101,  //任务
    FUNCTION_TYPE_SINGLE_ACTIVITY = 102,

    FUNCTION_TYPE_SMITHY = 103,  //铁匠铺

    FUNCTION_TYPE_CLOSERASKREWARD = 104,//关闭5星好评奖励

    FUNCTION_TYPE_SOCIATY = 105,//公会
    FUNCTION_TYPE_FATERUNE = 106,//宿命石
    FUNCTION_TYPE_FIGHT_DAMAGE = 107,//战力激增
    FUNCTION_TYPE_TIGERRUNE = 108,//虎符

    FUNCTION_TYPE_TIGERHERO = 109,//虎符神将

    FUNCTION_TYPE_TIGERSHOP = 110,//虎符商城
    FUNCTION_TYPE_FIVESTARTIPS = 111,//5星好评弹窗

    FUNCTION_TYPE_FACEBOOK_SHARE = 112,//faceBook分享
    FUNCTION_TYPE_FACEBOOK_INVITE = 113,//faceBook点赞

    /// <summary>
    /// Operational features start a new block at 501.
    /// </summary>
    FUNCTION_TYPE_MULTI_STHENGTHEN 		= 501,//装备鸡蛋

    FUNCTION_TYPE_OPERATINGACTIVITIES = 502,//运营活动
    FUNCTION_TYPE_TURNTABLE = 503,//转盘
    FUNCTION_TYPE_STRENGTHGUIDE = 504,//冒险指引

    /// <summary>
    /// The 1051 and later block is grouped by tens (1051, 1061, 1081...), with consecutive values
    /// inside a group such as 1121 to 1124 and 1231 to 1233.
    /// </summary>
    FUNCTION_TYPE_CLEAN_ARENACD =1051,           // 清楚竞技场cd时间
    FUNCTION_TYPE_STRENGTHEN = 1052,//魔衣强化

    FUNCTION_TYPE_DAILYACTIVE = 1061,//每日活跃
    FUNCTION_TYPE_GOBLINMECHANT = 1081,//哥布林商店
    FUNCTION_TYPE_LUXURY = 1091,//豪华通行证
    FUNCTION_TYPE_NORMALLEVELS_DOUBLE = 1101,//普通关卡双倍掉落
    FUNCTION_TYPE_ELITELEVEL_DOUBLE = 1111,//精英关卡双倍掉落
    FUNCTION_TYPE_FRIEND = 1121,//好友
    FUNCTION_TYPE_MARK = 1122,//神符
    FUNCTION_TYPE_HERODATA_GRADEUP = 1123,//卡片升级 升阶 升星 神符升级
    FUNCTION_TYPE_VOID_DOOR =1124,			// 裂空之门

    FUNCTION_TYPE_SIGN_IN                   = 1221,     //每日签到
    FUNCTION_TYPE_STRATEGY_HERO             = 1231,     //神魔攻略
    FUNCTION_TYPE_STRATEGY_EQUIP            = 1232,     //装备攻略
    FUNCTION_TYPE_STRATEGY_PLOT             = 1233,     //剧情攻略
    /// <summary>
    /// Set to one above the highest real value, 1233; raise it when adding anything above it, since
    /// code treating it as an upper bound would otherwise miss the new entry.
    /// </summary>
    FUNCTION_TYPE_MAX = 1234

};

/// <summary>
/// States run implicitly 0 to 3 in declaration order; inserting a member shifts every later value.
/// </summary>
public enum FightRoomStateEnum
{
    FightRoomInit = 0,
    FightRoomWait,              // 等待
    FightRoomReady,             // 准备
    FightRoomFight,             // 战斗
};

/// <summary>
/// Starts at 1, unlike the room states, so Wait is 1, Ready 2, Fight 3 and 0 has no member.
/// </summary>
public enum FightRoomUserStateEnum
{
    FightRoomUserWait = 1,           // 等待
    FightRoomUserReady,             // 准备
    FightRoomUserFight,             // 战斗
};

/// <summary>
/// NORMAL (0) is the default and stands for no decided outcome.
/// </summary>
public enum FightResultEnum
{
    NORMAL = 0,
    LOST = 1,                   // 失败
    WIN = 2,                    // 胜利
    BOSS_RUN = 3,               // Boss逃跑
};

public enum HintTypeEnum
{
    BASE = 0,
    HINT_CHAT = 1,              // 聊天提示
    HINT_BOX = 2,               // 积分兑换提示
    HINT_SMITHY = 3,            // 铁匠升级提示
    HINT_HERO = 4,              // 突破进阶提示
    HINT_SKILL = 5,             // 技能替换及升级提示
    HINT_QUEST = 6,             // 任务提示
    HINT_SHOP = 7,              // 商店提示
    HINT_MAIL = 8,              // 邮件提示
    HINT_ACTIVITY = 9,          // 活动提示
    HINT_MINE = 10,             // 矿场提示
    HINT_BAKERY = 11,           // 面包提示
    HINT_FOLLOWEREXPLORE = 12,  // 探险提示
    HINT_SIGN = 13,             // 每日签到提示
    HINT_FRIENDINVITE = 14,     // 邀请好友提示
    HINT_SOCIATY = 15,          // 公会提示
    HINT_FRIEND = 16,           // 好友赠送
    HINT_WORLDBOSS = 17,        // 世界Boss
    HINT_WALL = 18,             // 星之墙
    HINT_GENACTIVE = 19,        // 每日活跃度
    HINT_WEEKDAY = 20,          // 周活动
    HINT_VIPRECHARGE = 21,      // VIP充值
    HINT_GATEREWARDBOX = 22     // 主线关卡奖励木箱
};


/// <summary>
/// Starts at 1, so a zero field matches no maze type.
/// </summary>
public enum GroundMazeType
{
    Ground_Maze = 1,
    Mystery_House = 2,
    Elixir_House = 3,
    Evolve_House = 4,
    MACROSS_House = 5,
    Greenpine_forest = 6,
    Convent = 7,
    Themost_Beach = 8,
    Searing_Gorge = 9,
    Badluck_Cave = 10,
    
};

/// <summary>
/// Values 11 to 23 are unassigned; 24 and 25 sit apart from the reward kinds.
/// </summary>
public enum GiveTypeEnum
{
    GIVE_COIN = 1,        // 奖励金钱
    GIVE_STRENGTH = 2,    // 奖励体力
    GIVE_EXP = 3,         // 经验
    GIVE_ITEM = 4,        // 物品掉落
    GIVE_HERO = 5,        // 新神将
    GIVE_GOLD = 6,        //钻石
    GIVE_REWARD = 7,        //魔法币
    GIVE_EQUIP = 8,        //装备
    GIVE_HONOR = 9,        //荣誉值
    GIVE_EQUIP_GRADE = 10,        //装备进化代数

    GIVE_OPENPOP = 24,
    GIVE_OPENRENAMEPANEL = 25,

}
/// <summary>
/// Conditions are grouped by hundreds (101 series online/login, 201 recharge/purchase, 301
/// battle/gate and so on), with larger groups of hundreds from 1001 upward; add new ones inside the
/// matching group.
/// </summary>
public enum FinishCondition
{
    QUEST_FINISH_FLAG_NONE = 0,
    QUEST_FINISH_FLAG_SPEAKTO = 1,  // 对话任务
    /// <summary>
    /// Per the comment each 15 minutes of accumulated online time counts as one, so 45 minutes
    /// gives a progress of 3.
    /// </summary>
    QUEST_FINISH_FLAG_KEEP_ONLINE_TIMES = 101,  // 累计在线时间（每累计15分钟增加1次）
    QUEST_FINISH_FLAG_BATTLE_EFFECT_TO = 102,   // 战力达成
    QUEST_FINISH_FLAG_VIP_LV_TO = 103,          // vip等级达成
    QUEST_FINISH_FLAG_LV_UP_TO = 104,           // 用户等级达成
    QUEST_FINISH_FLAG_LOGIN_DAY_COUNT = 105,    // 累计登录天数
    QUEST_FINISH_FLAG_RECEIVE_STRENGTH_LUNCH = 106,    // 累计领取午餐补偿体力次数
    QUEST_FINISH_FLAG_RECEIVE_STRENGTH_DINNER = 107,    // 累计领取晚餐补偿体力次数
    QUEST_FINISH_FLAG_RECEIVE_STRENGTH_LATE_SNACK = 108,    // 累计领取宵夜补偿体力次数

    QUEST_FINISH_FLAG_TOTAL_RECHARGE_GOLD_TO = 201, // 累计充值钻石
    QUEST_FINISH_FLAG_BUY_STRENGTH = 202, // 累计购买体力次数
    QUEST_FINISH_FLAG_GOID_LOTTERY = 203, // 累计扭蛋转盘次数
    QUEST_FINISH_FLAG_GOID_LOTTERY_SERIES = 204, // 累计扭蛋转盘连抽
    QUEST_FINISH_FLAG_LOTTERY_STAR_HERO = 205, // 累计扭蛋转盘4星卡片次数
    QUEST_FINISH_FLAG_SHOPING_NUM = 206, // 累计购物次数
    QUEST_FINISH_FLAG_POINT_GOLD = 207,//累计预览积分购买次数
    QUEST_FINISH_FLAG_RECEIVE_MONTH_CARD = 208,//累计月卡领取次数
    QUEST_FINISH_FLAG_RECEIVE_YEAR_CARD = 209,//累计季卡领取次数
    QUEST_FINISH_FLAG_RECEIVE_SUPER_CARD = 210,//累计年卡领取次数

    QUEST_FINISH_FLAG_KILL = 301,               // 累计击杀怪物
    QUEST_FINISH_FLAG_WIN_SUB_GATE = 302,       // 战胜关卡(固定)
    QUEST_FINISH_FLAG_WIN_GATE = 303,           // 战胜关卡（总）
    QUEST_FINISH_FLAG_WIN_RANDOM_SUB_GATE = 304,//战胜随机关卡
    QUEST_FINISH_FLAG_WIN_RANDOM_GATE = 305,    // 战胜随机关卡（总）
    QUEST_FINISH_FLAG_COMMON_GATE_STAR_NUM_TO = 306,    // 累计达成主线关卡关卡星级
    QUEST_FINISH_FLAG_ELITE_GATE_STAR_NUM_TO = 307, // 累计达成精英关卡关卡星级
    QUEST_FINISH_FLAG_COMMON_GATE_3_STAR_NUM = 308, // 通关n次3星级主线关卡
    QUEST_FINISH_FLAG_ELITE_GATE_3_STAR_NUM = 309,  // 通关n次3星级精英关卡
    QUEST_FINISH_FLAG_WIN_ELITE_GATE = 310,     // 战胜精英关卡（总）
    QUEST_FINISH_FLAG_SUPER_SPACE_COUNT = 311,  // 完成多少次超时空挑战任务
    QUEST_FINISH_FLAG_MALE_GATE_COUNT = 312,    // 男排行榜n次
    QUEST_FINISH_FLAG_FEMALE_GATE_COUNT = 313,  // 女排行榜n次
    QUEST_FINISH_FLAG_SHORT_GATE_COUNT = 314,   // 近距离排行榜n次
    QUEST_FINISH_FLAG_LONG_GATE_COUNT = 315,    // 远距离排行榜n次
    QUEST_FINISH_FLAG_SUPPORT_GATE_COUNT = 316, // 支援排行榜n次
    QUEST_FINISH_FLAG_TEAM_GATE_COUNT = 317,    // 完成多少次 组队副本
    QUEST_FINISH_FLAG_SUPER_SPACE_ACHIEVE = 318,// 超时空挑战成就
    QUEST_FINISH_FLAG_MYSTERY_HOUSE_COUNT = 319,// 完成多少次秘之屋
    QUEST_FINISH_FLAG_GREEDY_HOUSE_COUNT = 320,// 完成多少次饕餮屋
    QUEST_FINISH_FLAG_EVOLUTION_HOUSE_COUNT = 321,// 完成多少次进化之路
    QUEST_FINISH_FLAG_WIN_SUB_CHAPTER = 322,    //战胜子章节固定副本

    QUEST_FINISH_FLAG_ATTEND_ARENA = 401,      // 名人堂
    QUEST_FINISH_FLAG_ARENA_RANKING_ACHIEVE = 402,  // 战胜名人堂玩家

    QUEST_FINISH_FLAG_GET_BREAD_GATE = 501,     // 面包兑换材料次数

    QUEST_FINISH_FLAG_EQUIP_INTENSIFY = 601,    // 装备强化次数
    QUEST_FINISH_FLAG_EQUIP_WASH = 602,         // 装备洗练次数
    QUEST_FINISH_FLAG_GEM_COMPOSE_COUNT = 603,  // 宝石合成

    QUEST_FINISH_FLAG_TREASURE_COUNT = 701,     // 挖宝次数

    QUEST_FINISH_FLAG_MONSTER_NEST_COUNT = 801, // 魔魔巢穴次数

    QUEST_FINISH_FLAG_FOLLOWER_COUNT = 901,  // 跟随者探险次数
    QUEST_FINISH_FLAG_HERO_MAIN_UP_STAR = 902, // 神将升级（XXX神将升XX星*n次）
    QUEST_FINISH_FLAG_HERO_MAIN_UP_COLOR = 903, // 神将升级（XXX神将升XX颜色*n次）
    
    QUEST_FINISH_FLAG_BUILD_LV = 1001,      // 装备打造

    QUEST_FINISH_FLAG_FRIEND_INVITE_LV_TO = 1101,      // 邀请完成
    QUEST_FINISH_FLAG_INVITE_SOME_FRIEND = 1102,	   // 邀请几个朋友加入公会

    /// <summary>
    /// 1201 depends on intervalId as named in the comment, which this enum does not hold.
    /// </summary>
    QUEST_FINISH_FLAG_FINISHED_ONE_QUEST = 1201,       // 对intervalId的任务完成1次

    QUEST_FINISH_FLAG_LEAFGFUE_DONATION = 1301,			// 公会捐献
    QUEST_FINISH_FLAG_LEAFGFUE_BATTLE_ATTEND = 1302,	// 公会大混战参与战力满足条件
    QUEST_FINISH_FLAG_LEAFGFUE_BOSS_ATTEND = 1303,	// 公会BOSS战参与战力满足条件
    QUEST_FINISH_FLAG_LEAFGFUE_SCIENCE_UP = 1304,	//  公会科技提升
    QUEST_FINISH_FLAG_LEAFGFUE_SHOP_BUY_GOODS = 1305,	//  公会仓库购买物品

    QUEST_FINISH_FLAG_SCORE_ARENA_COUNT = 1401,        // 龙
    QUEST_FINISH_FLAG_SCORE_ARENA_LV_ACHIEVE = 1402,   // 鹏

    QUEST_FINISH_FLAG_TIRAL_TOWER_COUNT = 1501,	   // 试炼塔

    QUEST_FINISH_FLAG_WORLD_BOSS_COUNT = 1601,	   // 世界boss空神次数（失利不算
    QUEST_FINISH_FLAG_WORLD_BOSS_LAST_ATK = 1602,  // 世界boss空神，补刀

    QUEST_FINISH_FLAG_ATTACK_CITY_COUNT = 1701,    // 城市攻打次数

    QUEST_FINISH_FLAG_KILL_RANDOM_BOSS_NUM = 1801, // 击杀剑豪x次
    QUEST_FINISH_FLAG_FRIEND_NUM           = 1901, // 好友数量达到X

    QUEST_FINISH_FLAG_EXPEDITION_NUM       = 2001,   // 殖民地通过n次

};

public enum FBShareBthStarus
{
    FBShareBthStarusClose = 0,
    FBShareBthStarusNeedShare = 1,
    FBShareBthStarusCanGetReward = 2,
}

public enum FBBtnStatus
{
    NOT_GET_CAN_GET = 0, ///<= 未领取可领取 
    NOT_GET_CAN_NOT_GET = 1, ///<= 未领取不可领取 
    HAS_GET = 2,  ///<= 已领取 
}
public enum ExpType
{
    /**
  *  获得随从英雄经验的方式
  */
    EXP_TYPE_FOLOWER_HERO = 1,  // 随从英雄
    EXP_TYPE_MAIN_HERO = 2,     // 主角
    EXP_TYPE_ALL = 3,  // 随从和主角
}

public enum FriendGetRewardType
{
    FriendGetRewardTypeNotSend = 1,        ///< 未领取赠送 
    FriendGetRewardTypeCanGetReward = 2,   ///< 已经领取赠送
    FriendGetRewardTypeHasGetReward = 3,   ///< 已经领取赠送奖励

}

public enum FriendType
{

    FriendTypeFriend = 1,       // 好友类型
    FriendTypeBlack = 2,        // 黑名单
    FriendTypeStranger = 3,     // 陌生人

}


/// <summary>
/// 补给掉落概率类型
/// </summary>
public enum GoodsType
{
    GOODS_TYPE_ITEM = 1,        //物品
    GOODS_TYPE_COIN = 2,        //钱币
};

/// <summary>
/// Implicit values: UNKNOW 0, MALE 1, FEMALE 2; UNKNOW is what an unset field holds.
/// </summary>
public enum Gender
{
    UNKNOW,
    MALE,
    FEMALE
};

public enum HeroAttEnum
{
    HeroAttEnumtBreakThrough = 1,   // 突破
};

// 转化公式所用属性枚举
public enum HeroAttrEnum
{    
    LV = 0,         //等级

    LIFE,      //生命
    PHYSICATTACK, // 物理攻击
    PHYSICDEFENCE, // 物理防御
    MAGICATTACK,  // 魔法攻击
    MAGICDEFENCE,  // 魔法防御
};

// 用于显示Hero详情的
public enum HeroFightAttrEnum
{
    // 基础
    HERO_ATTR_MANUAL            = 1,    // 体质

    HERO_ATTR_POWER             = 2,    // 力量
    HERO_ATTR_AGILITY           = 3,    // 敏捷
    HERO_ATTR_MENTALILY         = 4,    // 智慧
    HERO_ATTR_ENDURANCE         = 5,    // 耐力

    // 战斗
    HERO_ATTR_LIFE              = 6,    // 生命
    HERO_ATTR_PHYSICS_ATTACK    = 7,    // 物理攻击
    HERO_ATTR_MAGIC_ATTACK      = 8,    // 魔法攻击
    HERO_ATTR_PHYSICS_DEFENCE   = 9,    // 物理防御
    HERO_ATTR_MAGIC_DEFENCE     = 10,   // 魔法防御
    HERO_ATTR_CRICITAL_VALUE    = 11,   // 触发暴击值
    HERO_ATTR_CRICITAL          = 12,   // 暴击
    HERO_ATTR_BLOCKED           = 13,   // 格挡
    HERO_ATTR_SKILL_CRICITAL    = 14,   // 技能暴击
    HERO_ATTR_SKILL_BLOCKED     = 15,   // 技能防御
    HERO_ATTR_HIT               = 16,   // 命中
    HERO_ATTR_DODGE             = 17,   // 闪避
    HERO_ATTR_SKILL_HIT         = 18,   // 技能命中
    HERO_ATTR_SKILL_DODGE       = 19,   // 技能闪避
    
    HERO_ATTR_BREAK_DEFENCE_VALUE   = 20,   // 破防值触发
    HERO_ATTR_BREAK_DEFENCE         = 21,   // 破防
    HERO_ATTR_TOUGH             = 22,   // 韧性

    /// <summary>
    /// Implicitly 23, one past the last combat stat; stats 100 and above lie outside the range it
    /// bounds.
    /// </summary>
    HERO_ATTR_MAX,

    /// <summary>
    /// Durability and the speed overrides at 101 to 104 are kept out of the counted 1 to 22 range.
    /// </summary>
    HERO_ATTR_DURBILITY         = 100,  // 耐久

    // 其他超控属性
    HERO_ATTR_ATTACK_SPEED      = 101,  // 攻击速度
    HERO_ATTR_MOVE_SPEED        = 102,  // 移动速度
    HERO_ATTR_ANIMATE_SPEED     = 103,  // 动作速度
    HERO_ATTR_CREAT_SKILL_SPEED = 104,  // 出手速度
};

public enum HeroState
{
    HERO_STATE_INIT = 0,
    HERO_STATE_FOLLOWER_EXPLORE = 1,    // 探险中
};

/// <summary>
/// all (0) means every hero; 1 to 3 are by range and 4 to 5 by gender, so the categories overlap
/// and are not exclusive.
/// </summary>
public enum HeroType
{
    all = 0,          // 所有英雄
    jinzhan = 1,      // 近战
    yuancheng = 2,    // 远战
    zhiyuan = 3,      // 支援
    male =4,         // 男性英雄
    female = 5,       // 女性
};

/// <summary>
/// 神将类型
/// </summary>
public enum HeroTypeEnum
{
    HERO_TYPE_CONMMON = 1,  // 正常英雄
    HERO_TYPE_CLONE = 2,    // 克隆 
    HERO_TYPE_MONSTER =3    // 怪物
};

/// <summary>
/// Only the listed server numbers exist; gaps such as 1 to 3, 6, 7, 10 and 11 have no member.
/// </summary>
public enum ForceLoginServerEnum
{
    ForceLoginServerEnumNo = 0,
    ForceLoginServerEnumChinaTest = 4,   // 请求表平台
    ForceLoginServerEnumTht = 5,
    ForceLoginServerEnumHjq = 8,
    ForceLoginServerEnumFlh = 9,
    ForceLoginServerEnumWowqOninle = 12,  //官服
    ForceLoginServerEnumWowqReview = 13,  //审核服
    ForceLoginServerEnumBusiness = 14,  //商店机
    ForceLoginServerEnumYzdelOnline = 15,  //官服
    ForceLoginServerEnumYzdelReview = 16,  //审核服
    ForceLoginServerEnumQihu360Online = 17,  //官服
    ForceLoginServerEnumQihu360Review = 18,  //审核服
    ForceLoginServerEnumBuiness2 = 19,  //商店机
    ForceLoginServerEnumDnyOnline = 20,  //官服
    ForceLoginServerEnumDnyReview = 21,  //审核服
    ForceLoginServerEnumHeitaoOnline = 22,  //官服
    ForceLoginServerEnumTaiguoOnline = 23,  //官服
    ForceLoginServerEnumBiliHeitaoOnline = 24,  //官服
    ForceLoginServerEnumTwOnline = 25, //台湾服
    ForceLoginServerEnumDevLocal = 26, //本地服
    ForceLoginServerEnumBiliTwOnline = 27, //台湾服
    ForceLoginServerEnumEnglishOnline = 28, //英文服
};

/// <summary>
/// Implicit values 0 to 3 in declaration order.
/// </summary>
public enum HeroGoUpType
{
    StarUp = 0,         // 星级上升
    GradeUp,            // 品阶上升
    MarkUp,             // 神符上升
    Advanced,           // 英雄进阶
}


/// <summary>
/// 英雄职业
/// </summary>
public enum HeroProfessionTypeEnum
{
    CLOSECOMBAT                         = 0,    // 近战
    LONGDISTANCE                         = 1,   // 远程
    SUPPORT                             = 2,   // 支援
    ZHANSHI                             = 3,   // 战士
    SHENGQI                             = 4,   // 圣骑
    GONGJIAN                            = 5,   // 弓箭
    HUOQIANG                            = 6,   // 火枪
    FASHI                               = 7,   // 法师
    MUSHI                               = 8,   // 牧师
    NONE                                = 9,   // 无属性
};

public enum FuncSpecialType
{
    None = 0,
    HideNoOpenFuncBtn = 1,
};

/// <summary>
/// Init 0, Enter 1, Finish 2, set implicitly by order.
/// </summary>
public enum EvaluateStatusEnum
{
    EvaluateStatusEnumInit = 0,
    EvaluateStatusEnumEnter,                ///< 进入
    EvaluateStatusEnumFinish,               ///< 结束
}
