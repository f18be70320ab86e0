/// <summary>
/// This enum is not public, so it is visible only inside its assembly.
/// </summary>
enum RechargeTypeEnum
{
	RECHARGE_TYPE_NONE		= 0,	// 默认值
	RECHARGE_TYPE_MONTH		= 1,	// 月卡
}
