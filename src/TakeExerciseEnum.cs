/// <summary>
/// Values 0 to 3: NORMAL first, then three FORGE variants.
/// </summary>
public enum TakeExerciseEnum
{
	NORMAL = 0,
	FORGE_HEROMAIN = 1,
	FORGE_IRONHOME = 2,
	FORGE_LUCKBOX  = 3,

}
