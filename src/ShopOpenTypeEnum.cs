/// <summary>
/// Values start at 1, so 0 means no open condition.
/// </summary>
public enum ShopOpenTypeEnum
{
	SHOP_OPEN_CONDITION_DATE		= 1,	// 达到某个日期出现商店
	SHOP_OPEN_CONDITION_LV			= 2,	// 等级大于等于开启
	SHOP_OPEN_CONDITION_QUEST		= 3,	// 完成某个任务开启
	SHOP_OPEN_CONDITION_VIP_LV		= 4,	// VIP等级开启
}
