/// <summary>
/// Result code at the head of every server packet, and the open state of each function in
/// FunctionDataManager.mFunctionOpenDic. 0 is success, spelled three ways by the callers; row 1 of
/// ErrorCodePro is the generic failure text, so the server-controlled codes start at 2.
/// </summary>
public enum Errcode
{
    ERR_SUCCESS = 0,
    SUCCESS = 0,
    OK = 0,
    ERR_USER_KICK_OFF_LINE = 2,                 // 被踢下线
    ERR_CONTROL_SERVER_CLOSE_LOADING = 3,       // 后端关闭loading，不提示
    ERR_CONTROL_SERVER_TEXT = 4,                // 后端控制提示文字
    ERR_CONTROL_SERVER_WINDOW = 5,              // 后端控制弹窗
    ERR_CONTROL_SERVER_WINDOW_NOT_CLOSE = 6,    // 后端控制不能关闭的弹窗
    ERR_CONTROL_URL_JUMP = 7,                   // 后端控制跳转连接的弹窗
}

/// <summary>
/// Yes-or-no flag of the tables and packets, read through a byte. Every false spelling the files
/// use is 0.
/// </summary>
public enum BoolEnum : byte
{
    BOOL_FALSE = 0,
    FALSE = 0,
    False = 0,
    eFalse = 0,
    No = 0,
    BOOL_ENUM_FALSE = 0,
    SYS_FALSE = 0,
    BOOL_TRUE = 1,
}

/// <summary>
/// Player attribute ids, the keys of UserAttrPro and of the USER_ATTR packets. ATTR_BASE is the
/// unset value. ATTR_COIN is 5 (BattleDataManager and ShowAwardManager test card id 5 for coin) and
/// ATTR_EQUIP_GRADE, the iron (Fe) of the practice tower, is 12 (FightJinbi, FightEndPanelMan).
/// </summary>
public enum AttrType
{
    ATTR_BASE = 0,
    ATTR_LV = 1,                            // 等级
    ATTR_EXP = 2,                           // 经验
    ATTR_VIP_LV = 3,                        // VIP等级
    ATTR_GOLD = 4,                          // 钻石
    ATTR_COIN = 5,                          // 金币
    ATTR_STRENGTH = 6,                      // 体力
    ATTR_ENERGY = 7,                        // 活力
    ATTR_HONOR = 8,                         // 荣誉
    ATTR_EXPLOIT = 9,                       // 功勋
    ATTR_SKILL_POINT = 10,                  // 技能点
    ATTR_TALENT_POINT = 11,                 // 天赋点
    ATTR_EQUIP_GRADE = 12,                  // 精铁
    ATTR_MARK_CHIP = 13,
    ATTR_SOUL_STONE = 14,                   // 魂石
    ATTR_LOTTERY_POINT = 15,                // 宝箱积分
    ATTR_LEAGUE_DONATE = 16,                // 公会贡献
    ATTR_CRUSADE_COIN = 17,                 // 符文密令
    ATTR_RUNES_CHIP = 18,
    ATTR_RUNES_EXP = 19,
    ATTR_RECHARGE_GOLD = 20,
    ATTR_REWARD_VIP_EXP = 21,
    ATTR_SPEAK_NUM = 22,                    // 喇叭
    ATTR_ARENA_TIMES = 23,
    ATTR_ARENA_CD = 24,
    ATTR_SCORE_ARENA_COUNT = 25,
    ATTR_TMONSTERNEST_TIMES = 26,
    ATTR_FOLLOWER_EXPLORE_TIMES = 27,
    ATTR_FOLLOW_SPECIAL_CLOSE = 28,
    ATTR_GROUND_MAZE_COUNT = 29,
    ATTR_MYSTERY_HOUSE_COUNT = 30,
    ATTR_GREEDY_HOUSE_COUNT = 31,
    ATTR_EVOLUTION_HOUSE_COUNT = 32,
    ATTR_SUPER_SPACE_RESET_GATE_COUNT = 33,
    ATTR_SUPER_SPACE_RESET_HERO_COUNT = 34,
    ATTR_EXP_GATE = 35,
    ATTR_TREASEUR_LAST_COUNT = 36,
    ATTR_LAST_SKIP_TREASURE_ABTTLE_COUNT = 37,
    ATTR_WORLD_BOSS_LAST_COUNT = 38,
    ATTR_TEAM_BATTLE_ATK_NUM = 39,
    ATTR_BREAD_ROOM_BAKE_COUNT = 40,
    ATTR_LEAGUE_BOSS_COUNT = 41,
    ATTR_LEAGUE_CHALLENGE_COUNT = 42,
    ATTR_LEAGUE_SEND_MAIL_COUNT = 43,
    ATTR_LEAGUE_WAR_POINT = 44,
    ATTR_ATTACK_CITY_SCORE = 45,
    ATTR_MARK_LUCK_NUM = 46,
    ATTR_HERO_REBIRTH_EXP_VALUE = 47,
    ATTR_HERO_REBIRTH_BREAD_VALUE = 48,
    ATTR_EQUIP_HEROGRADEUPEXP = 49,
    ATTR_RANDQUEST_ID = 50,
    ATTR_RANDQUEST_RESET_CD = 51,
    ATTR_RANDQUEST_GIVEUP_CD = 52,
    ATTR_NOTICE_OA_UPDATE = 53,
}

/// <summary>
/// Currency of ShopPro/ShopGoodsPro.tConsumeType, CostPro.tCostType and ItemPro.tItemBuyType.
/// GOLD is the diamond; COST_ID, buying through the cost table, is 9, the buy type HeroTrainManager
/// looks for. The two names without _ENUM_ come last.
/// </summary>
public enum CurrencyTypeEnum
{
    CURRENCY_TYPE_ENUM_UNKNOW = 0,
    CURRENCY_TYPE_ENUM_GOLD = 1,
    CURRENCY_TYPE_ENUM_DIAMOND = 1,
    CURRENCY_TYPE_ENUM_COIN = 2,
    CURRENCY_TYPE_ENUM_HONOR = 3,
    CURRENCY_TYPE_ENUM_GRADE = 4,
    CURRENCY_TYPE_ENUM_MARK_CHIP = 5,
    CURRENCY_TYPE_ENUM_SOUL_STONE = 6,
    CURRENCY_TYPE_ENUM_LEAGUE_DONATE = 7,
    CURRENCY_TYPE_ENUM_LOTTERY_POINT = 8,
    CURRENCY_TYPE_ENUM_COST_ID = 9,
    CURRENCY_TYPE_CRUSADE_COIN = 10,
    CURRENCY_TYPE_RUNECHIP = 11,
}

/// <summary>
/// ItemPro.tItemType, the same column as ItemType: where the two name one kind they share its value;
/// the kinds ItemType lacks follow its last value.
/// </summary>
public enum ItemTypeEnum
{
    ITEM_GEM = 2,                       // 宝石分类=2
    ITEM_TYPE_GEM = 2,
    ITEM_TYPE_HERO_TRAINITEM = 5,       // 武将培养面包
    ITEM_TYPE_HERO_BREACH = 5,
    ITEM_COMPOSE_PRO = 7,               // 宝石合成
    ITEM_TYPE_EXPCARD = 9,              // 武将经验物品
    ITEM_TYPE_MAINHERO_DEBRIS = 11,     // 主角碎片
    ITEM_TYPE_ESSENCE = 13,             // 武将精华
    ITEM_TYPE_MAINHEROJINGHUA = 14,     // 主角精华
    ITEM_TYPE_ENUM_CLONE_DEBRIS = 18,
    ITEM_TYPE_ENUM_CLONE_ESSENCE = 19,
    ITEM_TYPE_SOUL = 20,
    ITEM_TYPE_EQUIP_GEM = 21,
    ITEM_TYPE_EQUIP_SUIT = 22,
    ITEM_TYPE_HERO_LIFT_STONE = 23,
    ITEM_TYPE_HERO_SKIN = 24,
}

/// <summary>
/// LETTER_CLICK_USE is ItemPro.tItemUseType 1 (usable); LETTER_ITEM_UPDATE is the item type whose
/// rows chain through tItemUpgradeID, the gem.
/// </summary>
public enum LetterEnum
{
    LETTER_CLICK_USE = 1,
    LETTER_ITEM_UPDATE = 2,
}

/// <summary>
/// Kind of goods shown in chat; the server echoes the ObjectTypeEnum the client sent.
/// </summary>
public enum BagType
{
    BAG_TYPE_NORMAL = 1,    // OBJECT_TYPE_ITEM
    BAG_TYPE_EQUIP = 2,     // OBJECT_TYPE_EQUIP
    BAG_TYPE_MARK = 7,      // OBJECT_MARK
}

public enum ChatMsgType
{
    ChatMsgTypeNormal,
    ChatMsgTypeSysNotic,
    ChatMsgTypeNotice,
    ChatMsgTypeFriendBeenReq,
}

/// <summary>
/// Chat channels 1 to 6 (UserDataManager.ChatMsgInit); the system, league, team and private names
/// are spelled CHANNET_.
/// </summary>
public enum ChannelTypeEnum
{
    CHANNEL_TYPE_WORLD = 1,
    CHANNET_TYPE_SYSTEM = 2,
    CHANNET_TYPE_LEAGUE = 3,
    CHANNET_TYPE_TEAM = 4,
    CHANNET_TYPE_PRIVATE = 5,
}

public enum ChildPlatEnum
{
    ChildEnumBase = 0,
}

public enum CountRecoveryType
{
    CRCY_TREASURE = 1,
    CRCY_ARENA = 2,
    CRCY_ENERGY = 3,
    CRCY_SKILL_POINT = 4,
    CRCY_SOCIATY_BOSS = 5,
}

public enum CountDownStatus
{
}

public enum BuildingTypeEnum
{
    BUILDING_TYPE_MINES = 1,
    BUILDING_TYPE_WALL = 2,
    BUILDING_TYPE_BREAD = 3,
    BUILDING_TYPE_RETINUE = 4,
}

/// <summary>
/// CommonGatePro.tDifficulty: 1 common and 2 elite (SweepContr); the five activity gates are the
/// difficulties 13 to 17 that Troops sends in GATE_ACTIVITY_BATTLE_BEGIN.
/// </summary>
public enum CommonGateDiffcultyType
{
    Normal = 1,
    Common = 1,
    Elite = 2,
    COM_GATE_DIFF_ONLY_MALE = 13,
    COM_GATE_DIFF_ONLY_FEMALE = 14,
    COM_GATE_DIFF_ONLY_LONG_RANGE = 15,
    COM_GATE_DIFF_ONLY_SHORT_RANGE = 16,
    COM_GATE_DIFF_SUPPORT = 17,
}

public enum AtkGateStarLv
{
    Star_Two = 2,
    Star_Thr = 3,
}

/// <summary>
/// CombineEffectPro.tType. The equipment screens and GlobalCalculateTool name the same five kinds
/// twice (suit 1, as SuitScript reads; strengthen; gem per piece; gem total; grade); the hero kinds
/// are 10 to 14 (JobCombineManage).
/// </summary>
public enum AttributeType
{
    EQUIP_SUIT_TYPE = 1,
    HERO_EQUIP_COLOR = 1,
    EQUIP_GRADE = 1,
    EQUIP_STRONG = 2,
    HERO_EQUIP_STRENGTH = 2,
    EQUIP_SCULPTURE_TYPE = 3,
    HERO_EQUIP_GEM_SMALL = 3,
    GEM_BIGADD = 4,
    HERO_EQUIP_GEM_BIG = 4,
    EQUIP_SCORE = 5,
    HERO_EQUIP_STAR = 5,
    TROOP_HERO_STAR = 6,
    TROOP_HERO_GRADE = 7,
    TROOP_HERO_STAMP = 8,
    HERO_PROFESSION = 10,
    HERO_LV = 11,
    HERO_GRADE = 12,
    HERO_STARNUM = 13,
    HERO_MARK = 14,
}

/// <summary>
/// Equipment slots, keyed 1 to 6 in HeroWearEquip.EquipPartMap.
/// </summary>
public enum EquipPartTypeEnum
{
    EQUIP_PART_WEAPON = 1,
    EQUIP_PART_HEAD = 2,
    EQUIP_PART_CLOTHES = 3,
    EQUIP_PART_HAND = 4,
    EQUIP_PART_PANTS = 5,
    EQUIP_PART_SHOES = 6,
}

/// <summary>
/// Gem slots 1 to 4; the loops step from POS_1 to POS_4.
/// </summary>
public enum EquipGemPosEnum
{
    EQUIP_GEM_POS_NONE = 0,
    EQUIP_GEM_POS_1 = 1,
    EQUIP_GEM_POS_4 = 4,
}

/// <summary>
/// Gem stat, in the order and with the values of HeroFightAttrEnum's base stats.
/// </summary>
public enum EquipGemTypeEnum
{
    EQUIP_GEM_TYPE_MANUAL = 1,
    EQUIP_GEM_TYPE_POWER = 2,
    EQUIP_GEM_TYPE_AGILITY = 3,
    EQUIP_GEM_TYPE_MENTALILY = 4,
    EQUIP_GEM_TYPE_ENDURANCE = 5,
}

public enum EquipGemCombineEnum
{
    EQUIP_GEM_COMBINE_SINGLE = 0,
    EQUIP_GEM_COMBINE_MULTI = 1,
}

public enum EquipGoUpType
{
    GradeUp,
    Evolution,
    Sthengthen,
}

/// <summary>
/// RunesPro.tCommonColorType; the frame sprites NormalColor_2 to NormalColor_5 give the values.
/// </summary>
public enum CommonColorTypeEnum
{
    COMMON_COLOR_TYPE_NULL = 0,
    COMMON_COLOR_GREEN = 2,
    COMMON_COLOR_BLUE = 3,
    COMMON_COLOR_PURPLE = 4,
    COMMON_COLOR_GOLD = 5,
}

public enum ArenaBattleType
{
    ABT_ATTACK = 1,
    ABT_BE_ATTACK = 2,
}

public enum ArenaBattleResult
{
    ABR_LOSE = 0,
    ABR_WIN = 1,
}

public enum ArenaFightType
{
    FightBegin,
    FightNow,
    FightAgain,
    ChallangeSomeOne,
}

public enum EnterPlayerMessType
{
    MemberEnter,
    RankMessageEnter,
}

/// <summary>
/// AudioClipPro ids. FightUIController plays 102 on a loss, FightJinbi 100 for a falling coin;
/// CoinChangeEffect uses 108 and 109.
/// </summary>
public enum AudioClipEnum
{
    GOLD_FALLOW = 100,
    FIGHT_WIN = 101,
    FIGHT_LOST = 102,
    FIGHT_BOSS_TITTLE = 103,
    CLICK = 104,
    CLICK_OPEN = 105,
    POPUP_OPEN = 106,
    UPGRADE_LV = 107,
    COMMON_EQUIP_UP = 110,
    HAMMER_AUDIO_ONE = 111,
    HAMMER_AUDIO_THREE = 112,
    LUCKY_DRAW = 113,
    LUCKYBOX_GET = 114,
    REWARD_BOX = 115,
    REWARD_RESOURSE = 116,
    GET_RUNES = 117,
}

/// <summary>
/// AudioClipPro.tType, in the order of AudioControlManager.GetPath.
/// </summary>
public enum AudioClipType
{
    SYSTEM = 1,
    BACK_GROUND = 2,
    HERO = 3,
    SKILL = 4,
    ATTACK = 5,
    BEATTACK = 6,
    DEATH = 7,
    PLOT = 8,
}

/// <summary>
/// Background groups (AudioClipPro.tBackType); 0 is no music.
/// </summary>
public enum BackGroundAudioEnum
{
    NONE = 0,
    NOT_AUDIO = 0,
    LOGINS = 1,
    LOBBY = 2,
    BOSS = 3,
}

public enum AudioPlayTypeEnum
{
    NORMAL,
    SINGLE,
}

/// <summary>
/// HeroGradePro ids, matched against the ObscuredInt HeroData.mGrade, so int constants; SS is 4
/// (DecomposeChipManager).
/// </summary>
public static class HeroGradEnum
{
    public const int B = 1;
    public const int A = 2;
    public const int S = 3;
    public const int SS = 4;
}

/// <summary>
/// Arena keys of DownLoadDataManager.intDic.
/// </summary>
public static class SpecialIntValueKey
{
    public const int ARENA_COUNT_MAX = (int)IntProEnum.INT_ARENA_TIMES_RECOVERY_EVERYDAY;
    public const int ARENA_COST_ID = (int)IntProEnum.INI_ARENA_TIMES_BUY_COSTID;
    public const int COST_MAX = (int)IntProEnum.INT_ARENA_CAN_NOT_ATTACK_CD_NUM;
    public const int ARENA_CD_UNIT = (int)IntProEnum.INT_ARENA_CLEAR_CD_PRICE;
    public const int ARENA_MAX_ENEMY = (int)IntProEnum.INT_TROOP_HERO_MAX;
}
