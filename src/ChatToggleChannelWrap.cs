/*
 * Exposes a ChatToggleChannel component to Lua by registering a library of static callbacks with
 * LuaScriptMgr. Register builds the method and field tables, and each field getter or setter acts
 * on the instance at Lua stack index 1. New always raises a Lua error, so scripts can only get
 * instances that C# pushes to them. Equality compares the two operands as Unity objects.
 */
using LuaInterface;
using System;

/// <summary>
/// 频道切换的Lua绑定
/// </summary>
public class ChatToggleChannelWrap
{
    /// <summary>
    /// Cached once so GetClassType can push the same Type each time without reflection.
    /// </summary>
    private static Type classType = typeof(ChatToggleChannel);

    /// <summary>
    /// Must run against the Lua state before any script touches ChatToggleChannel, since it binds
    /// the names listed below under that library name.
    /// </summary>
    public static void Register(IntPtr L) {
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("OnToggleChange", new LuaCSFunction(OnToggleChange)),
            new LuaMethod("New", new LuaCSFunction(_CreateChatToggleChannel)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[] {
            new LuaField("mChatManager", new LuaCSFunction(get_mChatManager), new LuaCSFunction(set_mChatManager)),
            new LuaField("cChannel", new LuaCSFunction(get_cChannel), new LuaCSFunction(set_cChannel)),
        };

        LuaScriptMgr.RegisterLib(L, "ChatToggleChannel", typeof(ChatToggleChannel), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateChatToggleChannel(IntPtr L) {
        // Per Lua's API, luaL_error does not return normally; the return value only satisfies the
        // delegate signature.
        LuaDLL.luaL_error(L, "ChatToggleChannel class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mChatManager(IntPtr L) {
        ChatToggleChannel toggle = (ChatToggleChannel)LuaScriptMgr.GetLuaObject(L, 1);

        // A table at index 1 that is not a wrapped object is reported as an unknown member, and
        // anything else is treated as indexing nil.
        if (toggle == null) {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mChatManager");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mChatManager on a nil value");
            }
        }

        LuaScriptMgr.Push<ChatManager>(L, toggle.mChatManager);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cChannel(IntPtr L) {
        ChatToggleChannel toggle = (ChatToggleChannel)LuaScriptMgr.GetLuaObject(L, 1);

        if (toggle == null) {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name cChannel");
            } else {
                LuaDLL.luaL_error(L, "attempt to index cChannel on a nil value");
            }
        }

        LuaScriptMgr.Push<ChannelTypeEnum>(L, toggle.cChannel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mChatManager(IntPtr L) {
        ChatToggleChannel toggle = (ChatToggleChannel)LuaScriptMgr.GetLuaObject(L, 1);

        if (toggle == null) {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mChatManager");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mChatManager on a nil value");
            }
        }

        // The value comes from index 3 because an assignment passes the object, then the field
        // name at index 2, then the new value.
        toggle.mChatManager = (ChatManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(ChatManager));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_cChannel(IntPtr L) {
        ChatToggleChannel toggle = (ChatToggleChannel)LuaScriptMgr.GetLuaObject(L, 1);

        if (toggle == null) {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name cChannel");
            } else {
                LuaDLL.luaL_error(L, "attempt to index cChannel on a nil value");
            }
        }

        // GetNetObject yields a boxed value that is cast back to the enum.
        toggle.cChannel = (ChannelTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ChannelTypeEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnToggleChange(IntPtr L) {
        // Exactly one argument is expected, the instance itself, as in toggle:OnToggleChange().
        LuaScriptMgr.CheckArgsCount(L, 1);
        ChatToggleChannel toggle = (ChatToggleChannel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatToggleChannel");
        toggle.OnToggleChange();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts give null for non-Unity values. Unity's overloaded == treats destroyed
        // objects as null, so two destroyed components, or a destroyed one and nil, compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
