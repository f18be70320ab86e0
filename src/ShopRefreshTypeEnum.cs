/// <summary>
/// Refresh kinds split by cost: 1 for diamonds, 2 for all others.
/// </summary>
public enum ShopRefreshTypeEnum
{
	ACTIVE_REFRESH_TYPE_GOLD	= 1,	// 钻石刷新
	ACTIVE_REFRESH_TYPE_OTHER	= 2,	// 非钻石刷新
}
