/// <summary>
/// Two shop close conditions numbered from 1, so 0 matches neither.
/// </summary>
public enum ShopCloseTypeEnum
{
	SHOP_CLOSE_CONDITION_DATE		= 1,	// 达到某个日期关闭商店
	SHOP_CLOSE_CONDITION_BUY		= 2,	// 购买某个商品商店失效
}
