/// <summary>
/// Holds one shared static LuaStringBuffer, null until some code assigns it.
/// </summary>
public static class TestProtol
{
    public static LuaStringBuffer data;
}
