/// <summary>
/// Values 1 to 3 are tap skills, 4 is the sp skill, 5 to 7 are passives and 8 is the privilege
/// skill; Max is one past the last.
/// </summary>
public enum SkillTypeEnum
{
    Skill_Type_Enum_Active_1 = 1,     //点击释放技能1
    Skill_Type_Enum_Active_2 = 2,     //点击释放技能2
    Skill_Type_Enum_Active_3 = 3,     //点击释放技能3
    Skill_Type_Enum_Sp = 4,     //sp技能
    Skill_Type_Enum_Passive_1 = 5,     //被动1
    Skill_Type_Enum_Passive_2 = 6,     //被动2
    Skill_Type_Enum_Passive_3 = 7,     //被动3
    Skill_Type_Enum_Month = 8,     //特权加成技能
    Skill_Type_Enum_Max,
}
