public enum LobbyEffectEnum
{
	// 大厅特殊特效
	KUANG_CHE = 1,				// 矿车
	MIAN_BAO_FANG = 2,			// 面包坊
	YUAN_ZHENG = 3,				// 远征
	SUI_CONG_DA_TING = 4,		// 随从大厅
	GONG_HUI = 5,				// 公会
	TIE_JIANG_PU = 6,			// 铁匠铺
	LUO_YE_1 = 7,				// 3条落叶
	NIAO_1 = 8,					// 小鸟1
	QI_ZI = 9,					// 棋子
	NIAO_2 = 10,				// 两只小鸟 Tween
	LUO_YE_2 = 11,				// 大落叶
	TU_ZI_1 = 12,				// 兔子1
	TU_ZI_2 = 13				// 兔子2
}
