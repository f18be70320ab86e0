/// <summary>
/// ForceParent is 0, which is the default.
/// </summary>
public enum RankParentType
{
    ForceParent = 0, // 战力
	ArenaParent = 1, //竞技
	ActiveParent = 2, //活动
	UnionParent = 3, //公会
}
