/// <summary>
/// This numbering is separate from ShopEnum: goblin is 2 here and 4 there.
/// </summary>
public enum ShopTypeEnum
{
	SHOP_TYPE_NORMAL			= 1,	// 正常显示
	SHOP_TYPE_GOBLIN			= 2,	// 地精商店
	SHOP_TYPE_SMITHY			= 3,	// 铁匠铺
	SHOP_TYPE_TIME				= 4,	// 限时特惠
}
