/// <summary>
/// Profession ids: NONE is 0, and the six professions take values 1 through 6 in order.
/// </summary>
public enum ProfressionEnum
{
    PROFRESSION_TYPE_ENUM_NONE = 0,      

    PROFRESSION_TYPE_ENUM_ARCHER = 1,   //弓箭手

    PROFRESSION_TYPE_ENUM_PALADIN = 2,  //圣骑

    PROFRESSION_TYPE_ENUM_FIGHTER = 3,  //战士

    PROFRESSION_TYPE_ENUM_MAGE = 4,     //法师

    PROFRESSION_TYPE_ENUM_HUNTER = 5,   //猎人

    PROFRESSION_TYPE_ENUM_PRIEST = 6,   //牧师
}
