/*
 * Makes ChatMsgTypePro usable from Lua as a plain C# object, with System.Object passed as the base
 * type. Register installs GetKey, SetData, New and GetClassType, plus read/write accessors for the
 * two int fields tId and tMsgFormatProId. New picks a constructor by argument count, so Lua can
 * build instances itself. The accessors guard slot 1 against a missing instance and convert Lua
 * numbers to int. GetKey and SetData fetch their instance with GetNetObjectSelf under the type
 * name "ChatMsgTypePro".
 */
using System;
using LuaInterface;

public class ChatMsgTypeProWrap {
    public ChatMsgTypeProWrap() {
    }
    /// <summary>
    /// Cached Type pushed by GetClassType.
    /// </summary>
    private static System.Type classType = typeof(ChatMsgTypePro);
    public static void Register(System.IntPtr L) {
        LuaMethod[] a = new LuaMethod[] { new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)), new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateChatMsgTypePro)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)) };
        LuaField[] b = new LuaField[] { new LuaField("tId", new LuaInterface.LuaCSFunction(get_tId), new LuaInterface.LuaCSFunction(set_tId)), new LuaField("tMsgFormatProId", new LuaInterface.LuaCSFunction(get_tMsgFormatProId), new LuaInterface.LuaCSFunction(set_tMsgFormatProId)) };
        LuaScriptMgr.RegisterLib(L, "ChatMsgTypePro", typeof(ChatMsgTypePro), a, b, typeof(System.Object));
    }

    /// <summary>
    /// Dispatches on the number of Lua arguments. ChatMsgTypePro.New() uses the parameterless
    /// constructor and ChatMsgTypePro.New(s) the string one. Two or more arguments, such as
    /// New("a", 1), fall through to the "invalid arguments" error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateChatMsgTypePro(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0) {
            ChatMsgTypePro obj = new ChatMsgTypePro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        } else if (count == 1) {
            string arg0 = LuaScriptMgr.GetString(L, 1);
            ChatMsgTypePro obj = new ChatMsgTypePro(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: ChatMsgTypePro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Slot 1 guard as in the other wrappers. The int field is then pushed as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tId(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatMsgTypePro obj = (ChatMsgTypePro)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tId");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tMsgFormatProId(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatMsgTypePro obj = (ChatMsgTypePro)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tMsgFormatProId");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tMsgFormatProId on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.tMsgFormatProId);
        return 1;
    }

    /// <summary>
    /// The new value comes from slot 3, after the object in slot 1 and the key in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tId(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatMsgTypePro obj = (ChatMsgTypePro)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tId");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }
        // The (int) cast truncates the Lua number toward zero, so assigning 7.9 stores 7 and
        // assigning -2.5 stores -2.
        obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tMsgFormatProId(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatMsgTypePro obj = (ChatMsgTypePro)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tMsgFormatProId");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tMsgFormatProId on a nil value");
            }
        }
        // Same truncation applies to tMsgFormatProId, e.g. 3.99 becomes 3.
        obj.tMsgFormatProId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetKey returns object, and PushVarObject pushes it according to the runtime type GetKey
        // produced, not a type fixed by this wrapper.
        ChatMsgTypePro obj = (ChatMsgTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChatMsgTypePro");
        object o = obj.GetKey();
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ChatMsgTypePro obj = (ChatMsgTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChatMsgTypePro");
        // Slot 2 is read with GetLuaString, whereas New reads its single string argument with
        // GetString.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        return 0;
    }
}
