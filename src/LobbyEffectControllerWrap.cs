/*
 * Exposes the Unity component LobbyEffectController to Lua scripts through LuaInterface. Register
 * publishes one method, OnAniComplete, plus the effEnum field, a "New" that refuses construction,
 * GetClassType and an equality metamethod. The accessors resolve their target from Lua stack slot
 * 1 through GetTarget. OnAniComplete unpacks four Lua arguments and forwards them to the
 * component's own handler.
 */
using System;
using LuaInterface;

public class LobbyEffectControllerWrap
{
    private static Type classType = typeof(LobbyEffectController);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("OnAniComplete", OnAniComplete),
            new LuaMethod("New", _CreateLobbyEffectController),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq)
        };
        LuaField[] fields = new LuaField[]
        {
            new LuaField("effEnum", get_effEnum, set_effEnum)
        };
        LuaScriptMgr.RegisterLib(L, "LobbyEffectController", typeof(LobbyEffectController), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateLobbyEffectController(IntPtr L)
    {
        LuaDLL.luaL_error(L, "LobbyEffectController class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    private static LobbyEffectController GetTarget(IntPtr L, string memberName)
    {
        // Resolves slot 1 to the component. If that fails, it raises an "unknown member" error for
        // a table and a "nil value" error for anything else.
        LobbyEffectController controller = (LobbyEffectController)LuaScriptMgr.GetLuaObject(L, 1);
        if (controller == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return controller;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_effEnum(IntPtr L)
    {
        LobbyEffectController controller = GetTarget(L, "effEnum");
        LuaScriptMgr.Push<LobbyEffectEnum>(L, controller.effEnum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_effEnum(IntPtr L)
    {
        LobbyEffectController controller = GetTarget(L, "effEnum");
        // The enum arrives as a boxed .NET object from slot 3 and is cast to LobbyEffectEnum. Slot
        // 1 holds the target.
        controller.effEnum = (LobbyEffectEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LobbyEffectEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnAniComplete(IntPtr L)
    {
        // Slot 1 must be the component, slot 2 a Spine.AnimationState, and slots 3 and 4 numbers.
        // The (int) casts drop any fractional part, so a Lua 2.7 becomes track 2.
        LuaScriptMgr.CheckArgsCount(L, 4);
        LobbyEffectController controller = (LobbyEffectController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LobbyEffectController");
        Spine.AnimationState state = (Spine.AnimationState)LuaScriptMgr.GetNetObject(L, 2, typeof(Spine.AnimationState));
        int trackIndex = (int)LuaScriptMgr.GetNumber(L, 3);
        int loopCount = (int)LuaScriptMgr.GetNumber(L, 4);
        controller.OnAniComplete(state, trackIndex, loopCount);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        // Operands that are not Unity objects become null through "as". Unity's == then compares
        // them, treating a destroyed object as null.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object first = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object second = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool equal = first == second;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
