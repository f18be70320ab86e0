/// <summary>
/// Fills the unused argument slots of the UseLua and CallMethod overloads of HotFixBridge and
/// LuaHander. Its one value, mArgs, is null, so a Lua function sees those slots as nil.
/// </summary>
public class ArgsHolder
{
    public static readonly ArgsHolder mArgs = null;
}
