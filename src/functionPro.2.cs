using LitJson;




/// <summary>
/// Numeric values are given explicitly and leave gaps (for example 7, 63 to 65, 78 to 80 and 82 to
/// 89 are unused). The numbers, not the member order, identify a feature, so keep existing values
/// unchanged when adding or reordering members.
/// </summary>
public enum FunctionType
{
    /// <summary>
    /// Zero is the default for an unset tType on a new FunctionPro, so a record whose type was
    /// never assigned reads as this member.
    /// </summary>
    FUCTION_NONE = 0,
    FUCTION_RONG_LIAN = 1,//熔炼
    FUCTION_XL_LIGHTUP = 2,//星魂轮盘
    FUCTION_SHOP = 3,//神秘商店
    FUCTION_XILIAN = 4,//洗练
    FUCTION_JINBIZHAOCAI = 5,//招财
    FUCTION_PETSKILL = 6,  //宠物技能学习,
    FUCTION_RELIONDUNGEON = 8,//社会关系副本
    FUCTION_GUANGGUKUANGREN = 9,//光骨矿刃
    FUCTION_MULTI_LINE_CHAT = 10, // 多行聊天
    FUCTION_BUDDHA_STATUE = 11, // 佛像
    FUCTION_REVIVE = 12, // 屠城复活点
    FUCTION_PERSONALBOSS = 13, //个人boss
    FUCTION_GUILDBOSS = 14, //公会boss
    FUCTION_SERVERBOSS = 15, //游历boss
    FUCTION_WORLDBOSS = 16, //世界boss
    FUCTION_REFININGFORGING = 17, // 精炼技术
    FUCTION_EQUIPSTRENGTH = 18, // 装备强化
    FUCTION_STAR_UPDATE = 19, // 结婚升星
    FUCTION_DRAGON_SOUL_RONG_LIAN = 20,//龙魂熔炼
    FUCTION_STITCH_POINT = 21,//元神附体
    FUCTION_STITCH_POINT_COMBINATION = 22,//元神附体属性
    FUCTION_LIAN_YU = 23,//炼玉
    FUCTION_STAR_EQUIP_REFINE = 24,//周天星辰陨石精炼
    FUCTION_STAR_EQUIP_ELVES_FEED = 25,//周天星辰喂养
    FUCTION_TRANSFORM_SIGN_UP = 26, // 化灵突破
    FUCTION_TRANSFORM_TRAIN = 27, // 化灵培养
    FUCTION_REBORN_ONE = 28, //摸骨// 转生一重
    FUCTION_REBORN_TWO = 29, //炼骨// 转生二重
    FUCTION_REBORN_THREE = 30, //析骨 // 转生三重
    FUCTION_REBORN_SOUL_EXCHANGE = 31, //神魂兑换 // 转生神魂兑换
    FUCTION_REBORN_QUALITY_PROMOTE = 32, //仙灵进阶 // 转生仙灵进阶
    FUCTION_REBORN_QUALITY_TRANSFORM = 33, //仙灵炼化 // 转生仙灵炼化
    FUCTION_TRANSFORM_SHOP_BUY = 34, // 化灵商店购买
    FUCTION_TRANSFORM_SHOP_FOU = 35, // 化灵商店讨价还价
    FUCTION_TRANSFORM_SOUL_SELL = 36, // 出售散落将魂
    FUCTION_RESETREBORN = 37, // 重新转生
    FUCTION_STARS_NEW_SERVER = 38, // 开服星耀之王
    FUCTION_SCONSUME = 39, // 开服豪礼 消费排行
    FUCTION_SRECHARGE = 40, // 开服豪礼 充值排行
    FUCTION_SITEM = 41, // 开服豪礼 活动物品
    FUCTION_MXFUBEN = 42, // 梦幻幻境
    FUCTION_KANBAN = 43, // 看板娘
    FUCTION_YSLZ = 44, // 云上龙舟
    FUCTION_LQSDZL = 45, // 龙裔守护之灵
    FUCTION_HJHHL = 46, // 皓甲辉煌炉
    FUCTION_YZBX = 47, // 游戏宝箱
    FUCTION_CJHJ = 48, // 神秘黑盒
    FUCTION_JBQ = 49, // 金币奇
    FUCTION_FUWU_HZ_RESET_ADD = 50, // 跨服主战(英雄)日常挑战次数
    FUCTION_FUWU_HZ_BUY = 51, // 跨服主战(英雄)购买资格
    FUCTION_FAITHSTATUE = 52,//信仰佛像
    FUCTION_IMMORTAL_CAMP_USE = 53,//仙盟集结，跨服战
    FUCTION_TOWER = 54, // 镇妖塔
    FUCTION_BORN = 55, // 神格
    FUCTION_SHINES = 56, // 星曜系统
    FUCTION_VIP18_DAIJI = 57, // vip18 伏神攻略
    FUCTION_BIRTH_PARTY = 58,
    FUCTION_FIGHT_FAIRY = 59,

    FUCTION_ADVANCED_EQUIP_STRENGTH = 60, //高级装备强化升级
    FUCTION_MARRIAGESHOP = 61,//仙缘商店
    FUCTION_COLLECTIONEQUIP = 62,//神秘商店--》仙装部分
    /// <summary>
    /// These two members drop the FUCTION_ prefix that the rest of the enum uses. Scripts that look
    /// members up by name must use them exactly as written.
    /// </summary>
    MONTHCARD = 66,// 月卡
    SUPER_MONTH_CARD = 67,//超级月卡
    FUCTION_SHENMOHUIDIAN = 68, // 神魔秘砖
    FUCTION_MJMW = 69, // 妙钱铭文
    FUCTION_LCMW = 70, // 绿铭文
    FUCTION_LCDF = 71, // 蓝铭文
	FUCTION_HYXC =72, //幻域寻宝
	FUCTION_SHCX = 73, //三皇抽卡
	FUCTION_LICENSE = 74, // 骑行证书
    FUCTION_AWARD = 75,
    FUCTION_MIJIAN = 76,  //密鉴
    FUCTION_JBHZHQ = 77,  //积宝
    FUCTION_FLOOR = 81, //某面板消息刷新通知

    //仙灵系统
    FUCTION_ANIMASTONE = 90,//炼魇石
    FUCTION_COLLECT = 91,//炼魔塔体验
    FUCTION_MITOSSPURE = 92,//魔钻精纯
    FUCTION_RUNEHALL = 93,//灵碑大厅
    FUCTION_ANIMAAID = 94,//帮助炼魂——20180730新增内容

    /// <summary>
    /// Per its comment, this marks the red-dot split point. Range checks against it depend on the
    /// numeric ordering, so new members below it must stay under 100.
    /// </summary>
    FUNCTION_MODEL1_GAP = 100, //红点分割线

    /// <summary>
    /// Per its comment, values from 1000 up are the trigger-unlock group. The marker itself is a
    /// value, so code that tests "&gt;= 1000" also includes it.
    /// </summary>
    TRIGGER_UNLOCK_TYPE = 1000,//触发解锁的开始标识
    UNLOCK_FACTORY = 1001,//魔窟
    UNLOCK_HEFUMH = 1002, //合服抽奖
	UNLOCK_ZSZQ_RECOVERY = 1003, //周天星辰回收
    FUCTION_YXJR = 1005,
	UNLOCK_MA_CHANG =1006,
    UNLOCK_ADVEQUIP_UPGRADE = 1007,
    UNLOCK_EXIT_TRAINING = 1008, //退出活动红点


	FUCTION_HSZH = 1011, //混沌之海
	FUCTION_YHZM = 1012, //勇闯蓬莱
	FUCTION_ZWHD = 1013, //沙滩快乐运动会
	FUCTION_HYJH = 1014, //节日狂欢（三团活动）
    FUCTION_KFZZ_RANK_AWARD = 41001,   // 天道争霸法则积分排名奖励
    FUCTION_KFZZ_ENTRY = 41002,   // 天道争霸法则入口

    /// <summary>
    /// This member has no explicit value, so it takes the previous value plus one. That makes it
    /// 41003, not a count of members. Any member added after 41002 without a value shifts it.
    /// </summary>
    FUCTION_MAX,
}

//阶段性任务绑定的功能
public enum STAGE_FUCTION_TYPE
{
   
};


/// <summary>
/// These numbers match the 0/1 convention documented for tOpenQuestStatus, so that field can be
/// compared against this enum after a cast.
/// </summary>
public enum FunctionQuestStatus
{
    UnOpen = 0,
    Open = 1,
}

/// <summary>
/// 功能开放
/// </summary>
public class FunctionPro : BaseProperty
{
    /// <summary>
    /// Both constructors pass the same model name to the base, so every record of this class is
    /// filed under FUCTION_PRO however it is created.
    /// </summary>
    public FunctionPro()
        : base(ModelName.FUCTION_PRO)
    {
    }

    /// <summary>
    /// The string is passed straight to the base constructor. How it is parsed into the fields is
    /// decided there, not in this class.
    /// </summary>
    public FunctionPro(string data)
        : base(ModelName.FUCTION_PRO, data)
    {
    }

    /// <summary>
    /// 功能类型  在 FunctionType
    /// </summary>
    public FunctionType tType;
    /// <summary>
    /// 功能描述
    /// </summary>
    public string tDesc;
    /// <summary>
    /// 等级需求
    /// </summary>
    public int tOpenLevel;
    /// <summary>
    /// 需要完成的任务ID
    /// </summary>
    public int tOpenQuestId;
    /// <summary>
    /// 任务状态，0为未开放，1为开放
    /// </summary>
    public int tOpenQuestStatus;
    /// <summary>
    /// 是否需要重置 0=不需要，1=需要
    /// </summary>
    public int tNeedReset;
    /// <summary>
    /// 忽略
    /// </summary>
    public string tResetTime;
    /// <summary>
    /// 所需VIP等级
    /// </summary>
    public string tStrVipDesc;
    /// <summary>
    /// 图片
    /// </summary>
    public string tStrIcon;
    /// <summary>
    /// 名称
    /// </summary>
    public string tStrName;
    /// <summary>
    /// 是否在访问中显示入口 0，不显示 1，显示
    /// </summary>
    public int tShowInVisitor;
    /// <summary>
    /// 图标名称，显示在打开这个功能界面的顶栏左上角
    /// </summary>
    public string tSmallHead;
    /// <summary>
    /// 抽取比例
    /// </summary>
    public string tExtract;
    /// <summary>
    /// 开通vip等级
    /// </summary>
    public int tOpenVipLv;

    /// <summary>
    /// 关闭开关
    /// </summary>
    public int tCdtRelation;

    /// <summary>
    /// 后台控制该系统，所有人的红点开关
    /// </summary>
    public int tHint;

    /// <summary>
    /// 新手建议
    /// </summary>
    public int Tips;
}
