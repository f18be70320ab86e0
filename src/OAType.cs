/// <summary>
/// Codes 1 to 47 are explicit and contiguous, so a new type takes 48. Zero has no member, so
/// default(OAType) names no activity.
/// </summary>
public enum OAType
{
    OA_Type_SingleChongzhi = 1,//单服充值
    OA_Type_TotalChongzhi = 2,//累计充值
    OA_Type_LoginGetRewardAchivevDays = 3,//开服累计登录	
    OA_Type_ColloctGoods = 4,
    OA_Type_ExchangeGoods = 5,//兑换商店
    OA_Type_WinGate = 6,//通关关卡
    OA_Type_LoginGetRewardEveryDay = 7,//每天领取奖励（条件为权限）
    OA_Type_UserLvAchieve = 8, //角色等级
    OA_Type_SomeHeroLvAchieve = 9,//某个武将等级
    OA_Type_ArenaRankAchieve = 10,//比武榜排名
    OA_Type_MainHeroColorAchieve = 11,//主角品鉴
    OA_Type_SomeHeroColorAchieve = 12,//某某武将品鉴
    OA_Type_MainHeroStarLvAchieve = 13,//主角星级
    OA_Type_SomeHeroStarLvAchieve = 14,//某个武将星级
    OA_Type_VipGift = 15,//VIP等级礼包（条件为vip等级）
    OA_Type_WIN_COMMON_GATE = 16,
    OA_Type_WIN_ELITE_GATE = 17,
    OA_Type_ATTEND_ARENA = 18,
    OA_Type_SCORE_ATTEND_ARENA = 19,
    OA_Type_SCORE_KILL_GOBLIN = 20,
    OA_Type_COMBINE_GEM = 21,
    OA_Type_GET_MARK = 22,
    OA_Type_Equip_Lv_To = 23,
    OA_Type_Equip_Color_To = 24,
    OA_Type_Equip_Grade_To = 25,
    OA_Type_Ins_Gem = 26,
    OA_Type_Rand_Expedition = 27,
    OA_Type_City_Fight_Time = 28,
    OA_Type_City_Fight = 29,
    OA_Type_GrandRank = 30,
    OA_Type_PracticeTower_Layer = 31,
    OA_Type_Macross = 32,
    OA_Type_Invest = 33,
    OA_Type_DiscountGoods = 34,
	/// <summary>
	/// The prefix switches from OA_Type_ to OA_TYPR_ for 35 to 42, but the numbers continue the
	/// same sequence. These names are used as they stand.
	/// </summary>
	OA_TYPR_TEAMBATTLE = 35, //开服竞赛 组队副本场次
    OA_TYPR_EXPEDITION = 36, //开服竞赛 远征关卡开启
    OA_TYPR_AMASS_CONSUME = 37, //累计消费
    OA_TYPR_AMASS_ONLINE = 38,//累计在线
    OA_TYPR_LUCKYBOX = 39,//幸运宝箱
    OA_TYPR_RECHARGE_REBATA = 40,//充值返利
    OA_TYPR_FIRST_RECHARGE = 41,//首充赠送
    OA_TYPR_WEICHART_ACTIVITY = 42,//微信诱导
    /// <summary>
    /// This entry is numbered after the OA_TYPR_ block rather than next to SingleChongzhi = 1, so
    /// the two are not adjacent values.
    /// </summary>
    OA_Type_SingleChongzhi_No_Reset = 43,//单服充值(玩家当前累计充值额度读取不可升级不重置)
    OA_Type_SevenActivity = 44,//开服七天活动
    OA_Type_OSSevenReward = 45,//开服亲王
    OA_Type_UnlockGate = 46,
    OA_Type_DiscountTask = 47,
}
