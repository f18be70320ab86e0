/// <summary>
/// Exposes the UI component BlackListItem to Lua scripts through LuaScriptMgr. Register builds one
/// table of callable methods and one table of fields, each field being a getter/setter pair, and
/// hands both to RegisterLib under the Lua name "BlackListItem". Every accessor follows the same
/// path: it resolves the Lua value at stack index 1 to a BlackListItem, raises a Lua error if that
/// fails, then either pushes the field's value (one result) or stores the value from stack index 3
/// (no results). Init forwards a ChatUser to the component, and __eq compares two values as Unity
/// objects. The only shared state is the cached classType returned by GetClassType.
/// </summary>
public class BlackListItemWrap {
    public BlackListItemWrap() {
    }
    /// <summary>
    /// Cached once per type load; GetClassType pushes this same Type object on every call.
    /// </summary>
    private static System.Type classType = typeof(BlackListItem);
    public static void Register(System.IntPtr L) {
        // Keys are the names Lua code sees. "New" is mapped to a function that only raises an
        // error, so scripts cannot construct this component. "__eq" is installed as the equality
        // metamethod for the == operator.
        LuaMethod[] methods = new LuaMethod[]{new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateBlackListItem)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))};
        // Each entry pairs a getter with a setter for one member of BlackListItem. The Lua name
        // must stay identical to the member name used in that accessor's error messages, or the
        // messages will name the wrong member.
        LuaField[] fields = new LuaField[]{new LuaField("playerName", new LuaInterface.LuaCSFunction(get_playerName), new LuaInterface.LuaCSFunction(set_playerName)), new LuaField("playerLv", new LuaInterface.LuaCSFunction(get_playerLv), new LuaInterface.LuaCSFunction(set_playerLv)), new LuaField("Icon", new LuaInterface.LuaCSFunction(get_Icon), new LuaInterface.LuaCSFunction(set_Icon)), new LuaField("bounder", new LuaInterface.LuaCSFunction(get_bounder), new LuaInterface.LuaCSFunction(set_bounder)), new LuaField("giveBtn", new LuaInterface.LuaCSFunction(get_giveBtn), new LuaInterface.LuaCSFunction(set_giveBtn)), new LuaField("receiveBtn", new LuaInterface.LuaCSFunction(get_receiveBtn), new LuaInterface.LuaCSFunction(set_receiveBtn)), new LuaField("mChatUser", new LuaInterface.LuaCSFunction(get_mChatUser), new LuaInterface.LuaCSFunction(set_mChatUser)), new LuaField("playStateLab", new LuaInterface.LuaCSFunction(get_playStateLab), new LuaInterface.LuaCSFunction(set_playStateLab))};
        // Registration must run before any script touches BlackListItem, because scripts reach
        // these callbacks only through the tables built here.
        LuaScriptMgr.RegisterLib(L, "BlackListItem", typeof(BlackListItem), methods, fields, typeof(HotFixBridge));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateBlackListItem(System.IntPtr L) {
        // luaL_error raises a Lua error and does not return normally, so a script calling
        // BlackListItem.New sees this message. The return 0 below only satisfies the C# signature.
        LuaInterface.LuaDLL.luaL_error(L, "BlackListItem class does not have a constructor function");
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        // Returns 1 because the callback reports the number of values it left on the Lua stack,
        // here just the Type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_playerName(System.IntPtr L) {
        // Index 1 is the receiver, as in item.playerName. GetLuaObject maps it to the managed
        // object, and the result is null when nothing usable is found.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            // The Lua type picks the message. A table receiver means a plain Lua table was indexed
            // with a name it lacks. Anything else, such as nil, is reported as indexing a nil
            // value.
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerName");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
            }
        }
        // The generic Push keeps UILabel as the static type, so Lua receives the label itself. One
        // result is returned.
        LuaScriptMgr.Push<UILabel>(L, item.playerName);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_playerLv(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerLv");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerLv on a nil value");
            }
        }
        // Same shape as the playerName getter, but it reads the playerLv label.
        LuaScriptMgr.Push<UILabel>(L, item.playerLv);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Icon(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name Icon");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
            }
        }
        // Icon is a UISprite, so the sprite-typed overload is used.
        LuaScriptMgr.Push<UISprite>(L, item.Icon);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_bounder(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name bounder");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index bounder on a nil value");
            }
        }
        // bounder is also a UISprite and is pushed the same way as Icon.
        LuaScriptMgr.Push<UISprite>(L, item.bounder);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_giveBtn(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name giveBtn");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index giveBtn on a nil value");
            }
        }
        // giveBtn is a plain GameObject rather than a UI widget component.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, item.giveBtn);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_receiveBtn(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name receiveBtn");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index receiveBtn on a nil value");
            }
        }
        // receiveBtn mirrors giveBtn and is pushed as a GameObject.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, item.receiveBtn);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mChatUser(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mChatUser");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mChatUser on a nil value");
            }
        }
        // ChatUser is read back with GetNetObject rather than GetUnityObject, so it is pushed with
        // the untyped PushObject instead of Push<T>.
        LuaScriptMgr.PushObject(L, item.mChatUser);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_playStateLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name playStateLab");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index playStateLab on a nil value");
            }
        }
        LuaScriptMgr.Push<UILabel>(L, item.playStateLab);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_playerName(System.IntPtr L) {
        // Setters check the receiver at index 1 in the same way as the getters, so a bad receiver
        // fails before any value is read.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerName");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
            }
        }
        // The new value is taken from stack index 3, not 2. GetUnityObject is given the expected
        // type UILabel, and the result is cast to that type before it is stored. Returning 0
        // pushes nothing back to Lua.
        item.playerName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_playerLv(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerLv");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerLv on a nil value");
            }
        }
        // Same as playerName: the UILabel at index 3 replaces the playerLv label.
        item.playerLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Icon(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name Icon");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
            }
        }
        // The value at index 3 is requested as a UISprite to match the Icon field's type.
        item.Icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_bounder(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name bounder");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index bounder on a nil value");
            }
        }
        // bounder takes a UISprite from index 3, the same way Icon does.
        item.bounder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_giveBtn(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name giveBtn");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index giveBtn on a nil value");
            }
        }
        // The value is requested as a GameObject, matching the giveBtn field rather than a
        // component type.
        item.giveBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_receiveBtn(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name receiveBtn");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index receiveBtn on a nil value");
            }
        }
        // receiveBtn is assigned the same way as giveBtn.
        item.receiveBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_mChatUser(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mChatUser");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mChatUser on a nil value");
            }
        }
        // GetNetObject is used because ChatUser is handled as a plain managed object. This matches
        // the PushObject call in the getter.
        item.mChatUser = (ChatUser)LuaScriptMgr.GetNetObject(L, 3, typeof(ChatUser));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_playStateLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        BlackListItem item = (BlackListItem)obj;
        if (item == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name playStateLab");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index playStateLab on a nil value");
            }
        }
        item.playStateLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Init(System.IntPtr L) {
        // Exactly two stack values are required: the component and the user, as in
        // item:Init(user).
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The receiver is fetched with GetUnityObjectSelf, and the string "BlackListItem" is
        // passed along with it.
        BlackListItem item = (BlackListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BlackListItem");
        ChatUser user = (ChatUser)LuaScriptMgr.GetNetObject(L, 2, typeof(ChatUser));
        // All work is delegated to the component's own Init. Nothing is pushed back to Lua, so 0
        // is returned.
        item.Init(user);
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L) {
        // __eq is called with both operands, so exactly two arguments are expected.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-cast yields null for any value that is not a UnityEngine.Object, such as a number
        // or a Lua table.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's overloaded ==, not reference equality. Two non-Unity operands
        // both become null and compare true. Comparing an item with a number gives item == null,
        // which is false while the item is alive.
        bool equal = left == right;
        // Pushes the boolean and returns 1, its single result.
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
