/*
 * Binds ChatNotice to Lua as a plain object, with System.Object as the base type. Register exposes
 * ReadChatNotice, New and GetClassType, along with getters and setters for mStrChatId (a string)
 * and mCharValueVec (a List<string>). New accepts only zero arguments. ReadChatNotice forwards a
 * BinaryReader supplied by Lua to the instance method of that name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class ChatNoticeWrap {
    public ChatNoticeWrap() {
    }
    /// <summary>
    /// Cached Type pushed by GetClassType.
    /// </summary>
    private static System.Type classType = typeof(ChatNotice);
    public static void Register(System.IntPtr L) {
        LuaMethod[] a = new LuaMethod[] { new LuaMethod("ReadChatNotice", new LuaInterface.LuaCSFunction(ReadChatNotice)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateChatNotice)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)) };
        LuaField[] b = new LuaField[] { new LuaField("mStrChatId", new LuaInterface.LuaCSFunction(get_mStrChatId), new LuaInterface.LuaCSFunction(set_mStrChatId)), new LuaField("mCharValueVec", new LuaInterface.LuaCSFunction(get_mCharValueVec), new LuaInterface.LuaCSFunction(set_mCharValueVec)) };
        LuaScriptMgr.RegisterLib(L, "ChatNotice", typeof(ChatNotice), a, b, typeof(System.Object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateChatNotice(System.IntPtr L) {
        // Any argument count other than zero raises "invalid arguments to method: ChatNotice.New",
        // so ChatNotice.New("x") fails.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0) {
            ChatNotice obj = new ChatNotice();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: ChatNotice.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Slot 1 guard shared by every accessor in this file, followed by a push of the string field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mStrChatId(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatNotice obj = (ChatNotice)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mStrChatId");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mStrChatId on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.mStrChatId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mCharValueVec(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatNotice obj = (ChatNotice)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mCharValueVec");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mCharValueVec on a nil value");
            }
        }
        // mCharValueVec goes through PushObject, while the string field mStrChatId uses Push.
        LuaScriptMgr.PushObject(L, obj.mCharValueVec);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mStrChatId(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatNotice obj = (ChatNotice)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mStrChatId");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mStrChatId on a nil value");
            }
        }
        // The string for mStrChatId is read from slot 3 with GetString.
        obj.mStrChatId = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mCharValueVec(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatNotice obj = (ChatNotice)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mCharValueVec");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mCharValueVec on a nil value");
            }
        }
        // Slot 3 is fetched with GetNetObject for the exact type List<string> and then cast before
        // being stored.
        obj.mCharValueVec = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReadChatNotice(System.IntPtr L) {
        // Requires two slots: the ChatNotice instance in slot 1 and the BinaryReader in slot 2. A
        // dot call without the instance fails CheckArgsCount. Nothing is pushed back, so the Lua
        // call returns no values.
        LuaScriptMgr.CheckArgsCount(L, 2);
        ChatNotice obj = (ChatNotice)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChatNotice");
        BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
        obj.ReadChatNotice(arg0);
        return 0;
    }
}
