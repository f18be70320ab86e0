/// <summary>
/// NONE is 0. Shops 7 to 12 are ProfressionEnum plus 6. For example, mage 4 maps to shop 10.
/// </summary>
public enum ShopEnum
{
	SHOP_TYPE_NONE			= 0,	// 默认值
	SHOP_TYPE_UNIVERSAL		= 1,	// 万能商店
	SHOP_TYPE_NORMAL		= 2,	// 普通商店
	SHOP_TYPE_MATE			= 3,	// 情侣商店
	SHOP_TYPE_GOBLIN		= 4,	// 地精商店
	SHOP_TYPE_EQUIP			= 5,	// 装备商店
	SHOP_TYPE_HONOR			= 6,	// 荣誉商店
	SHOP_TYPE_ARCHER		= 7,	// 弓箭手商店
	SHOP_TYPE_PALADIN		= 8,	// 圣骑商店
	SHOP_TYPE_FIGHTER		= 9,	// 战士商店
	SHOP_TYPE_MAGE			= 10,	// 法师商店
	SHOP_TYPE_HUNTER		= 11,	// 猎人商店
	SHOP_TYPE_PRIEST		= 12,	// 牧师商店
	SHOP_TYPE_PROFERTIONAL	= 13,	// 专业装备商店
	SHOP_TYPE_BOXINTEGRAL	= 14,	// 宝箱积分商店
	SHOP_TYPE_MARK			= 15,	// 徽记
	SHOP_TYPE_SOCIATY       = 16,   // 公会
	SHOP_TYPE_VIPSHOP       = 17,   // VIP商店
	SHOP_TYPE_PREROGATIVE   = 18,   // 特权
	SHOP_TYPE_EXPEDITION    = 19,   // 远征商店
	SHOP_TYPE_TIGHTRUNSHOP  = 20,   // 秘武商店
	RUNECHIP_SHOP           = 21,   // 符文商店
}
