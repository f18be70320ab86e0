using System;
using System.Reflection;

/// <summary>
/// Registers the game's Lua bindings when LuaScriptMgr starts: every class named *Wrap that has a
/// static Register(IntPtr), so a binding left out of the build is simply not registered.
/// </summary>
public static class LuaBinder
{
    public static void Bind(IntPtr L)
    {
        foreach (Type type in typeof(LuaBinder).Assembly.GetTypes())
        {
            if (!type.Name.EndsWith("Wrap")) continue;
            MethodInfo register = type.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null);
            if (register != null) register.Invoke(null, new object[] { L });
        }
    }
}
