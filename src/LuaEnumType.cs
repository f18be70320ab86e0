/// <summary>
/// Four members coded 1 to 4, so default zero names none.
/// </summary>
public enum LuaEnumType
{
    AAA = 1,
    BBB = 2,
    CCC = 3,
    DDD = 4,
}
