/// <summary>
/// Ranking kinds numbered 0 to 7; unlike RankTypeEnum, these start at zero.
/// </summary>
public enum RankType
{
	// 排行榜前缀枚举
	ForceRank	= 0,
	ArenaRank	= 1,
	PracticeTowerRank	= 2,
	PracticeRank		= 3,
	UnionRank			= 4,
    WorldBoss			= 5,	// 世界BOSS
    GoblinKill          = 6,    // 地精击杀数
    RandomGate          = 7,    // 随机副本伤害排行
}
