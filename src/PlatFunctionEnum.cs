/// <summary>
/// Values must match the ItemId field in cfg_sdk.csv. Renumbering breaks that match.
/// </summary>
public enum PlatFunctionEnum
{
	//平台功能枚举(需要与cfg_sdk.csv中的ItemId字段值一致)
	PLATFORM_RECHARGE = 1,			// 充值中心
	PLATFORM_WEIXIN = 2,			// 微信
	PLATFORM_CDCODE = 3,			// 礼包码
	PLATFORM_FRIENDINVITE = 4,		// 好友邀请
	PLATFORM_EVALUATE = 5,			// 评分
}
/// <summary>
/// Closed is 0, so a default value reads as closed.
/// </summary>
public enum PlatFuntionState
{
	PLATFUN_OPEN = 1,				// 平台功能开
	PLATFUN_CLOSE = 0,				// 平台功能关
}
