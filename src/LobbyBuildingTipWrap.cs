/*
 * Exposes the Unity component LobbyBuildingTip to Lua scripts through the LuaInterface binding
 * layer. Register builds one table of callable methods and one table of property accessors, then
 * hands both to LuaScriptMgr.RegisterLib under the name "LobbyBuildingTip". Each accessor fetches
 * its target from Lua stack slot 1 through GetTarget. It then pushes a component reference to Lua,
 * or assigns one from Lua to the C# field. Every callback returns how many values it left on the
 * Lua stack.
 */
using System;
using LuaInterface;

public class LobbyBuildingTipWrap
{
    /// <summary>
    /// Cached once per type so that GetClassType can push the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(LobbyBuildingTip);

    public static void Register(IntPtr L)
    {
        // Lua names map to wrapper callbacks, and "__eq" supplies Lua's equality metamethod for
        // these objects.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Show", Show),
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateLobbyBuildingTip),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq)
        };
        // Each entry pairs a field name with its getter and setter, so Lua reads and writes of
        // these five names reach the C# fields below.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("icon", get_icon, set_icon),
            new LuaField("nameLabel", get_nameLabel, set_nameLabel),
            new LuaField("lvLabel", get_lvLabel, set_lvLabel),
            new LuaField("descLabel", get_descLabel, set_descLabel),
            new LuaField("mask", get_mask, set_mask)
        };
        // Must run against a live Lua state before any script uses "LobbyBuildingTip", since the
        // methods and fields above only become visible to Lua here.
        LuaScriptMgr.RegisterLib(L, "LobbyBuildingTip", typeof(LobbyBuildingTip), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateLobbyBuildingTip(IntPtr L)
    {
        // The type cannot be created from Lua, so New raises a Lua error instead of returning an
        // object.
        LuaDLL.luaL_error(L, "LobbyBuildingTip class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Shared by every getter and setter: it resolves stack slot 1 to the component. On failure it
    /// raises a Lua error whose wording depends on what slot 1 held.
    /// </summary>
    private static LobbyBuildingTip GetTarget(IntPtr L, string memberName)
    {
        LobbyBuildingTip tip = (LobbyBuildingTip)LuaScriptMgr.GetLuaObject(L, 1);
        if (tip == null)
        {
            // A table in slot 1 that maps to no component is reported as an unknown member, while
            // any other value, such as nil, is reported as indexing a nil value.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return tip;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_icon(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "icon");
        LuaScriptMgr.Push<UISprite>(L, tip.icon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nameLabel(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "nameLabel");
        LuaScriptMgr.Push<UILabel>(L, tip.nameLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lvLabel(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "lvLabel");
        LuaScriptMgr.Push<UILabel>(L, tip.lvLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_descLabel(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "descLabel");
        LuaScriptMgr.Push<UILabel>(L, tip.descLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mask(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "mask");
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, tip.mask);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_icon(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "icon");
        // The new value comes from stack slot 3, because slot 1 holds the target. It is read as a
        // Unity object of the field's exact type before being stored.
        tip.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nameLabel(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "nameLabel");
        tip.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lvLabel(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "lvLabel");
        tip.lvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_descLabel(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "descLabel");
        tip.descLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mask(IntPtr L)
    {
        LobbyBuildingTip tip = GetTarget(L, "mask");
        tip.mask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Show(IntPtr L)
    {
        // Show is static, so it takes no instance: argument 1 is the building string and argument
        // 2 the FunctionType value, passed straight to LobbyBuildingTip.Show.
        LuaScriptMgr.CheckArgsCount(L, 2);
        string building = LuaScriptMgr.GetLuaString(L, 1);
        FunctionType functionType = (FunctionType)LuaScriptMgr.GetNetObject(L, 2, typeof(FunctionType));
        LobbyBuildingTip.Show(building, functionType);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        // Unlike Show, Init is an instance call, so slot 1 must be the component itself and the
        // two data arguments shift to slots 2 and 3.
        LobbyBuildingTip tip = (LobbyBuildingTip)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LobbyBuildingTip");
        string building = LuaScriptMgr.GetLuaString(L, 2);
        FunctionType functionType = (FunctionType)LuaScriptMgr.GetNetObject(L, 3, typeof(FunctionType));
        tip.Init(building, functionType);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both operands go through "as UnityEngine.Object", so a value that is not a Unity object
        // becomes null. Unity's overloaded == then decides equality, and it treats a destroyed
        // object as equal to null.
        UnityEngine.Object first = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object second = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool equal = first == second;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
