public enum ItemType
{
	/// <summary>
	/// Zero is NONE, which is the default of any unset ItemType.
	/// </summary>
	ITEM_TYPE_NONE					= 0,
	ITEM_TYPE_COMMON				= 1,	// 道具类型
	ITEM_TYPE_GEM					= 2,	// 宝石类型
	ITEM_EQUIP_CHIP					= 3,	// 装备碎片类型

	ITEM_EQUIP_BUILDING_CONSUME		= 4,	// 武将装备基建消耗品

	/// <summary>
	/// Per the comments, values 5 and 6 share one handling path, so a change to one must hold for
	/// both.
	/// </summary>
	ITEM_HERO_BREAD					= 5,	// 武将培养面包，此种面包与ITEM_HERO_DEBRIS共用同一套逻辑

	ITEM_HERO_DEBRIS				= 6,	// 武将培养碎片，此种面包与ITEM_HERO_BREAD共用同一套逻辑
	ITEM_GEM_FUSE					= 7,	// 宝石合成

	//装备
	ITEM_EQUIP_WASH					= 8,	// 装备洗练物品
	ITEM_HERO_EXP					= 9,	// 武将经验物品

	ITEM_SWEEP_ROLL					= 10,	// 扫荡卷轴

	ITEM_HERO_DEBRIS_MAIN			= 11,	// 主角碎片可合成武将
	ITEM_STAR_DEBRIS				= 12,	// 星级碎片可重置武将星级

	ITEM_HERO_ESSENCE				= 13,	// 武将精华
	ITEM_HERO_ESSENCE_MAIN			= 14,	// 主角精华可合成武将

	ITEM_MONEY_GIFT					= 15,	// 铜币礼包 el:{"type":6}

	ITEM_EQUIP_SCROLL				= 16,	// 装备卷轴藏宝图
	ITEM_EQUIP_BOX					= 17,	// 装备宝箱：按职业去装备商店兑换
}
