/// <summary>
/// Implicit from 0: NONE = 0, ITEM = 1, through GATE = 10 and MAX = 11. Insert new kinds before MAX
/// so it stays the bound.
/// </summary>
public enum ObjectTypeEnum
{
    OBJECT_TYPE_NONE,
    OBJECT_TYPE_ITEM,
    OBJECT_TYPE_EQUIP,
    OBJECT_TYPE_USER_ATT,
    OBJECT_TYPE_HERO,
    OBJECT_TYPE_EXP,
    OBJECT_TYPE_REWARD,
    OBJECT_MARK,
    OBJECT_TYPE_HERO_AUTO_ITEM,
    OBJECT_TYPE_RUNES,
    OBJECT_TYPE_GATE,
    OBJECT_TYPE_MAX,
}
