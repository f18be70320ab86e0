/// <summary>
/// Team battle difficulty: NORMAL is 0 and the default, HARD is 1.
/// </summary>
public enum TeamBattleType
{
	NORMAL = 0,
	HARD   = 1,
}
