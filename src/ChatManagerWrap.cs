/*
 * Exposes the ChatManager component to Lua through LuaScriptMgr. Register builds a table of
 * callable methods and a table of field accessors, then installs both under the Lua name
 * "ChatManager" with HotFixBridge passed as the base type. Every callback receives the Lua state
 * L, reads its arguments from fixed stack slots and returns how many values it pushed. The field
 * getters and setters share one guard on slot 1 that raises a Lua error when no ChatManager
 * instance is there, while Init and SwitchChannel fetch their instance through GetUnityObjectSelf.
 * Lua code cannot create instances, because New only raises an error.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Lua绑定ChatManager
/// </summary>
public class ChatManagerWrap {
    public ChatManagerWrap() {
    }
    /// <summary>
    /// Cached Type object returned by GetClassType, so every call pushes the same Type instance.
    /// </summary>
    private static System.Type classType = typeof(ChatManager);
    /// <summary>
    /// Must run against a Lua state before scripts index the ChatManager table. The strings in
    /// these arrays are the keys Lua code uses, so renaming one changes the script-facing name
    /// while the C# callback stays the same.
    /// </summary>
    public static void Register(System.IntPtr L) {
        LuaMethod[] a = new LuaMethod[] { new LuaMethod("GetChatString", new LuaInterface.LuaCSFunction(GetChatString)), new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)), new LuaMethod("SwitchChannel", new LuaInterface.LuaCSFunction(SwitchChannel)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateChatManager)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)) };
        // Each LuaField pairs a getter with a setter for one public ChatManager field. Of these
        // seven fields, toggleList is the only one whose getter pushes an array and whose setter
        // reads one back.
        LuaField[] b = new LuaField[] { new LuaField("scrollList", new LuaInterface.LuaCSFunction(get_scrollList), new LuaInterface.LuaCSFunction(set_scrollList)), new LuaField("sendBtn", new LuaInterface.LuaCSFunction(get_sendBtn), new LuaInterface.LuaCSFunction(set_sendBtn)), new LuaField("chatInput", new LuaInterface.LuaCSFunction(get_chatInput), new LuaInterface.LuaCSFunction(set_chatInput)), new LuaField("channelLabel", new LuaInterface.LuaCSFunction(get_channelLabel), new LuaInterface.LuaCSFunction(set_channelLabel)), new LuaField("exitBtn", new LuaInterface.LuaCSFunction(get_exitBtn), new LuaInterface.LuaCSFunction(set_exitBtn)), new LuaField("menuPanel", new LuaInterface.LuaCSFunction(get_menuPanel), new LuaInterface.LuaCSFunction(set_menuPanel)), new LuaField("toggleList", new LuaInterface.LuaCSFunction(get_toggleList), new LuaInterface.LuaCSFunction(set_toggleList)) };
        LuaScriptMgr.RegisterLib(L, "ChatManager", typeof(ChatManager), a, b, typeof(HotFixBridge));
    }

    /// <summary>
    /// Bound as ChatManager.New. It always raises a Lua error, so Lua only receives ChatManager
    /// instances that C# code pushes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateChatManager(System.IntPtr L) {
        LuaDLL.luaL_error(L, "ChatManager class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Returns one value, the cached Type of ChatManager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Slot 1 holds the object being indexed. When GetLuaObject yields null, the cast keeps null
    /// and the check below picks an error message. A non-null object of another type makes the cast
    /// throw InvalidCastException before the check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scrollList(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            // A Lua table in slot 1 means the name was looked up on a plain table rather than on
            // an instance, so the message reports an unknown member. Any other value, nil
            // included, gets the nil-index message.
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name scrollList");
            } else {
                LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
            }
        }
        // In the Lua C API, luaL_error raises the error and does not return, so this dereference
        // runs only with a non-null obj.
        LuaScriptMgr.Push(L, obj.scrollList);
        return 1;
    }

    /// <summary>
    /// Same guard as get_scrollList. Only the field name inside the two messages changes, so the
    /// Lua error identifies sendBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sendBtn(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name sendBtn");
            } else {
                LuaDLL.luaL_error(L, "attempt to index sendBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.sendBtn);
        return 1;
    }

    /// <summary>
    /// chatInput is read as its UIInput reference after the same slot 1 guard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_chatInput(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name chatInput");
            } else {
                LuaDLL.luaL_error(L, "attempt to index chatInput on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.chatInput);
        return 1;
    }

    /// <summary>
    /// channelLabel follows the identical guard and pushes the UILabel field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_channelLabel(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name channelLabel");
            } else {
                LuaDLL.luaL_error(L, "attempt to index channelLabel on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.channelLabel);
        return 1;
    }

    /// <summary>
    /// exitBtn shares the guard and is pushed like sendBtn, as a GameObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_exitBtn(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name exitBtn");
            } else {
                LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.exitBtn);
        return 1;
    }

    /// <summary>
    /// menuPanel is pushed as its ChatItemMenuPanel reference after the guard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_menuPanel(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name menuPanel");
            } else {
                LuaDLL.luaL_error(L, "attempt to index menuPanel on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.menuPanel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_toggleList(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name toggleList");
            } else {
                LuaDLL.luaL_error(L, "attempt to index toggleList on a nil value");
            }
        }
        // PushArray is used instead of Push because toggleList is an array of ChatToggleChannel.
        // This is the only getter here that hands Lua a collection.
        LuaScriptMgr.PushArray(L, obj.toggleList);
        return 1;
    }

    /// <summary>
    /// Setters read the new value from stack slot 3, matching the (object, key, value) arguments of
    /// a Lua __newindex call. The key in slot 2 is not read, because each setter serves exactly one
    /// field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scrollList(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name scrollList");
            } else {
                LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
            }
        }
        // GetUnityObject converts slot 3 to a CommonScrollList before the assignment. Returning 0
        // tells Lua the setter leaves no results.
        obj.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sendBtn(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name sendBtn");
            } else {
                LuaDLL.luaL_error(L, "attempt to index sendBtn on a nil value");
            }
        }
        // sendBtn and exitBtn both accept any GameObject. The type passed to GetUnityObject is the
        // only constraint on what Lua can assign.
        obj.sendBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_chatInput(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name chatInput");
            } else {
                LuaDLL.luaL_error(L, "attempt to index chatInput on a nil value");
            }
        }
        // chatInput takes a UIInput and channelLabel a UILabel. Each setter names its component
        // type explicitly to GetUnityObject.
        obj.chatInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_channelLabel(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name channelLabel");
            } else {
                LuaDLL.luaL_error(L, "attempt to index channelLabel on a nil value");
            }
        }
        obj.channelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_exitBtn(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name exitBtn");
            } else {
                LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
            }
        }
        obj.exitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_menuPanel(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name menuPanel");
            } else {
                LuaDLL.luaL_error(L, "attempt to index menuPanel on a nil value");
            }
        }
        // menuPanel is read as ChatItemMenuPanel through the same GetUnityObject call pattern.
        obj.menuPanel = (ChatItemMenuPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(ChatItemMenuPanel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_toggleList(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatManager obj = (ChatManager)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name toggleList");
            } else {
                LuaDLL.luaL_error(L, "attempt to index toggleList on a nil value");
            }
        }
        // GetArrayObject<ChatToggleChannel> turns the Lua value in slot 3 into a ChatToggleChannel
        // array. It is the read-side counterpart of PushArray in get_toggleList.
        obj.toggleList = LuaScriptMgr.GetArrayObject<ChatToggleChannel>(L, 3);
        return 0;
    }

    /// <summary>
    /// Static helper taking exactly one argument and no self, so Lua must call it with a dot:
    /// ChatManager.GetChatString(data). A colon call would put the class table in slot 1, make the
    /// count 2 and fail CheckArgsCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetChatString(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Slot 1 is read as a UserChatData, and the resulting string is pushed as the single
        // result.
        UserChatData obj = (UserChatData)LuaScriptMgr.GetNetObject(L, 1, typeof(UserChatData));
        string o = ChatManager.GetChatString(obj);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Expects exactly two slots: the ChatManager instance in slot 1 and the channel in slot 2. Lua
    /// therefore calls it with a colon, as manager:Init(channel).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ChatManager obj = (ChatManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatManager");
        // The channel comes out of GetNetObject boxed. It is unboxed as int and then cast to
        // ChannelTypeEnum, and a C# enum cast accepts any int, defined member or not.
        ChannelTypeEnum arg0 = (ChannelTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(ChannelTypeEnum));
        obj.Init(arg0);
        return 0;
    }

    /// <summary>
    /// Same argument layout and conversion as Init, forwarded to SwitchChannel, with no value
    /// returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SwitchChannel(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ChatManager obj = (ChatManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatManager");
        ChannelTypeEnum arg0 = (ChannelTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(ChannelTypeEnum));
        obj.SwitchChannel(arg0);
        return 0;
    }

    /// <summary>
    /// Installed as __eq, so Lua's == on two ChatManager values lands here. Both operands go
    /// through `as`, so anything that is not a UnityEngine.Object becomes null. Unity's overloaded
    /// == then also counts a destroyed object as null. For example, two references to one live
    /// component yield true, and two components that have both been destroyed also yield true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = arg0 == arg1;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
