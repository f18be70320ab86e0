/// <summary>
/// Fight types, the FightTypePro ids. None is no fight; LOBBY and BattleExit mark the way back to
/// the lobby and have no table row.
/// </summary>
public enum BattleType
{
    None = 0,
    COMMON = 1,
    ELITE = 2,
    MonsterNest = 3,
    TREASURE = 4,
    Practise = 5,
    GroundMaze = 6,
    MysteryHouse = 7,
    ElixirHouse = 8,
    EvolveHouse = 9,
    PRACTICE_TOWN = 10,
    TEAM_BATTLE_COMMON = 11,
    GREENPINE_FOREST = 12,
    CONVENT = 13,
    THEMOST_BEACH = 14,
    SEARING_GORGE = 15,
    BADLUCK_CAVE = 16,
    ARENA = 17,
    GRADE_ARENA = 18,
    FRIEND_PK = 19,
    PVP = 20,
    FIRST_FIGHT = 21,
    PLUNDER = 22,
    WORLD_BOSS = 23,
    TEAM_BATTLE_BOSS = 24,
    SOCIETY_BOSS = 25,
    SOCIETY_WAR = 26,
    GOLDGOBLIN_BOSS = 27,
    MACROSS = 28,
    Expedition = 29,
    LOBBY = 30,
    BattleExit = 31,
}

public enum AllFightType
{
    None,
    FightAborted,
    FightExit,
    FightAgin,
    FightNext,
}

/// <summary>
/// NORMAL is unset; 1 and 2 are ProfessionPro.tAttackType (FightController.CreatDamage).
/// </summary>
public enum AttackTypeEnum
{
    NORMAL = 0,
    PHYSIC = 1,
    MAGIC = 2,
}

/// <summary>
/// NORMAL is skill hurt type 0, SKILL types 1 and 2, then in the order FightController assigns them.
/// </summary>
public enum DamageTypeEnum
{
    NORMAL = 0,
    SKILL = 1,
    HOLY = 2,
    DEAD = 3,
    BACK = 4,
    SUCK = 5,
}

public enum CriticalTypeEnum
{
    CRITICAL,
    IMMUNE,
    MISS,
    COUNTER,
    BLOCKED,
}

/// <summary>
/// SkillBuffPro.tValueType: the stat a buff value scales from.
/// </summary>
public enum BuffValueType
{
    attack = 1,
    defence = 2,
    nowBlood = 3,
    maxBlood = 4,
}

/// <summary>
/// Keys of FightPersonController.personStateDic read by FightDamage. The normal and skill reflect
/// heals are the life-steal states; a dead target takes no more damage.
/// </summary>
public static class PlayerBuffType
{
    public const int BUFF_IMMUNE = (int)PersonStateEnum.DEAD;
    public const int BUFF_DAMAGE_TO_BLOOD = (int)PersonStateEnum.DAMAGE_TO_BLOOD;
    public const int BUFF_DAMAGE_BACK = (int)PersonStateEnum.DAMAGE_BACK;
    public const int BUFF_ABSORB_DAMAGE = (int)PersonStateEnum.ABSORB_DAMAGE;
    public const int BUFF_CUT_DAMAGE = (int)PersonStateEnum.CUT_DAMAGE;
    public const int SUCK_BLOOD_DOWN = (int)PersonStateEnum.SUCK_BLOOD_DOWN;
    public const int BUFF_NORMAL_BACK = (int)PersonStateEnum.SUCK_BLOOD_NORMAL_ATTACK;
    public const int BUFF_SKILL_BACK = (int)PersonStateEnum.SUCK_BLOOD_SKILL_ATTACK;
}
