/// <summary>
/// EXP is 0, so a default reward type means experience.
/// </summary>
public enum RewardType
{
	EXP		= 0,	// 经验
	BREAD	= 1,	// 面包钻石
	COIN	= 2,	// 金币
}
