/// <summary>
/// World boss is 3 here but 5 in RankType, so keep the two enums apart.
/// </summary>
public enum RankTypeEnum
{
	RANK_TYPE_MAX_BATTLE_EFFECT		= 1,	// 战斗力排行
	RANK_TYPE_TOWER					= 2,	// 爬塔排行
	RANK_TYPE_WORLD_BOSS			= 3,	// 世界BOSS
	RANK_TYPE_GOBLIN_KILL_NUM       = 4,    // 地精击杀数
    RANK_TYPE_RANDOM_GATE_DAMAGE    = 5,    // 随机副本伤害排行
    RANK_TYPE_ARENA                 = 6,    // 竞技场伤害
	RANK_TYPE_SCORE_ARENA           = 7, 	// 积分竞技场
	RANK_ATTACK_CITY_SCORE			= 8,	// 弓箭手积分
	RANK_GATE_NUM					= 9,	// 远征 通关副本数
}
