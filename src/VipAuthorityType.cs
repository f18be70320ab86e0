/// <summary>
/// Ids are explicit and have gaps: 27, 30 to 40 and 42 are unused. Keep each id as it is, not
/// renumbered.
/// </summary>
public enum VipAuthorityType
{    
	VIP_NONE	                = 0,// none
	VIP_NEED_RECHARGE_GOLD_NUM	= 1,// 充值达到日需求总量表中需求数量
	VIP_GIFT	                = 2,// 礼包
	VIP_BUY_STRENGTH	        = 3,// 购买体力
	VIP_RESET_ELITE_GATE_TIMES	= 4,// 重置精英副本挑战次数
	VIP_BUY_MONSTERNEST_TIMES	= 5,// 购买怪物网挑战次数
	VIP_BUY_ARENA_TIMES	        = 6,// 购买竞技场挑战次数
	VIP_FOLLOWER_EXPLORE_TIMES	= 7,// 跟班探索次数
	VIP_FREE_COIN_LOTTERY_ACTIVITY		= 8,    //金币免费抽卡增加次数
	VIP_FREE_GOLD_LOTTERY_ACTIVITY		= 9,    //钻石免费抽卡增加次数
	VIP_TREASRE_TIMES	        = 10,// 重置寻宝礼包次数
    VIP_GET_BACK_DAY_QUEST      = 11,// 找回缺失的日常任务
    VIP_FAST_COMPLETE_DAY_QUEST = 12,// 日常任务快速完成
    VIP_OPEN_HIHGER_SHOP        = 13,// 开启更高级的商店
    VIP_OPEN_AUTO_FIGHT         = 14,// VIP可以自动战斗
    VIP_DAY_SEND_SWEEP_SCROLL   = 15,// VIP每天赠与扫荡卷
    VIP_ARENA_CDFREE_CLEAR      = 16,// 竞技场中VIP玩家可以免费清除时间间隔
    VIP_FAST_COMPLETE_BREAD_TIMES = 17,// 快速完成面包房倒计时
    VIP_FAST_MAKE_MINE_TIMES_TO_MAX = 18,// 即刻将生产时间增加到最大
    VIP_FAST_INTENSIFY          = 19,// 一键强化
    VIP_GOBLIN_SHOP_ALWAY_THERE = 20,// 地精商店中永久可用的功能(具体看策划解释)
    VIP_COMMON_GATE_DOUBLE_DROP_OUT = 21,// VIP普通副本掉落翻倍
    VIP_ELITE_GATE_DOUBLE_DROP_OUT = 22,// VIP精英副本掉落翻倍
    VIP_STRENGTH_LIMIT_ADD = 23,// VIP体力上限增加
    VIP_HAND_OF_MIDAS = 24,// 国王之手可用
    VIP_DAILY_GIFT = 25,// VIP每天获得礼包
    VIP_DAILY_QUEST_FAST_FINISH = 26,// VIP快速完成每日任务
    VIP_PRACTICETOWER_OPENSWEEP = 28,// 扫荡三倍试炼圣塔
    VIP_PRACTICETOWER_FINISHSWEEP = 29,// 试练之塔VIP立即完成功能
    VIP_FRIEND_NUM_MAX          = 41, // vip好友数量上限
    VIP_SKIP_TREASURE_ABTTLE_COUNT = 43, //寻宝战斗跳过次数
}
