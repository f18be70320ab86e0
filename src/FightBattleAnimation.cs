/// <summary>
/// Names of the fighters' Spine animations (FightPersonController plays them and maps them to its
/// AnimationState).
/// </summary>
public static class FightBattleAnimation
{
    public const string STAY = "idle";
    public const string WALK = "walk";
    public const string NORMAL = "run";
    public const string HURT = "hitted";
    public const string ATTACK_01 = "attack_01";
    public const string ATTACK_02 = "attack_02";
    public const string SKILL_01 = "skill_01";
    public const string SKILL_02 = "skill_02";
    public const string SKILL_03 = "skill_03";
    public const string SKILL_04 = "skill_04";
    public const string SKILL_05 = "skill_05";
    public const string SKILL_06 = "skill_06";
    public const string STAY_NORMAL = "stun";
    public const string DEATH = "dead";
    public const string WIN = "win";
}
