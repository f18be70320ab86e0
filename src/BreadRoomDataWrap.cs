/*
 * Exposes BreadRoomData to Lua scripts through the LuaInterface binding layer. Register hands the
 * library a constructor, a type accessor and six field entries, and each entry pairs a getter
 * callback with a setter callback. Every field callback first resolves the BreadRoomData at stack
 * slot 1 and raises a Lua error when none is found. Getters then push the field and report one
 * result, while setters read the new value from slot 3 and report none. Register must run against
 * a Lua state before scripts can reach any of these callbacks.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own apart from the cached Type. Every callback works only through the Lua
/// state pointer passed to it.
/// </summary>
public class BreadRoomDataWrap {
    public BreadRoomDataWrap() {
    }
    /// <summary>
    /// Built once, when the class is first used, so GetClassType pushes the same Type object on
    /// every call.
    /// </summary>
    private static Type classType = typeof(BreadRoomData);
    /// <summary>
    /// Publishes the type under the library name BreadRoomData, with object as its base type. The
    /// strings given to each LuaField are the member names Lua code must use, so renaming one
    /// changes the script-facing name without touching the C# field.
    /// </summary>
    public static void Register(IntPtr L) {
        // New acts as the script-side constructor and GetClassType returns the System.Type.
        // Neither entry reads an object from the stack.
        LuaMethod[] regs = new LuaMethod[]{new LuaMethod("New", _CreateBreadRoomData), new LuaMethod("GetClassType", GetClassType)};
        LuaField[] fields = new LuaField[]{new LuaField("tStoveProID", get_tStoveProID, set_tStoveProID), new LuaField("tOutFactor", get_tOutFactor, set_tOutFactor), new LuaField("mReWardList_1", get_mReWardList_1, set_mReWardList_1), new LuaField("mReWardList_2", get_mReWardList_2, set_mReWardList_2), new LuaField("tPos", get_tPos, set_tPos), new LuaField("tOutPutTims", get_tOutPutTims, set_tOutPutTims)};
        LuaScriptMgr.RegisterLib(L, "BreadRoomData", typeof(BreadRoomData), regs, fields, typeof(object));
    }
    /// <summary>
    /// The attribute marks each callback for invocation from native code through the LuaCSFunction
    /// delegate.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateBreadRoomData(IntPtr L) {
        // The argument count alone decides the outcome. BreadRoomData.New() builds an object,
        // while BreadRoomData.New(5) has a count of 1 and reaches the error.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0) {
            BreadRoomData obj = new BreadRoomData();
            LuaScriptMgr.PushObject(L, obj);
            // Returning 1 tells Lua that exactly one value, the new object, was pushed.
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: BreadRoomData.New");
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        // One result: the cached Type from the static field.
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_tStoveProID(IntPtr L) {
        // Slot 1 holds the object being indexed. A null from GetLuaObject stays null through the
        // cast and leads into the error branch below.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            // The message depends on the Lua type at slot 1. A table there produces the
            // unknown-member message, and anything else, nil included, produces the nil-index
            // message.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tStoveProID");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tStoveProID on a nil value");
            }
        }
        // Pushes the field value and returns 1, so Lua receives it as the result of the field
        // read.
        LuaScriptMgr.Push(L, obj.tStoveProID);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_tOutFactor(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tOutFactor");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tOutFactor on a nil value");
            }
        }
        // Same resolve-then-push sequence as tStoveProID; only the member name in the messages
        // differs.
        LuaScriptMgr.Push(L, obj.tOutFactor);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mReWardList_1(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mReWardList_1");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mReWardList_1 on a nil value");
            }
        }
        // The lists go through PushObject, the same call New uses for a fresh instance, rather
        // than the Push used for the numeric fields.
        LuaScriptMgr.PushObject(L, obj.mReWardList_1);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mReWardList_2(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mReWardList_2");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mReWardList_2 on a nil value");
            }
        }
        // Same as mReWardList_1 but for the second list; the two fields are read independently.
        LuaScriptMgr.PushObject(L, obj.mReWardList_2);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_tPos(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tPos");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tPos on a nil value");
            }
        }
        // tPos is pushed with Push like the other integer fields.
        LuaScriptMgr.Push(L, obj.tPos);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_tOutPutTims(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tOutPutTims");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tOutPutTims on a nil value");
            }
        }
        // The last getter, following the same pattern: one pushed value, one reported result.
        LuaScriptMgr.Push(L, obj.tOutPutTims);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_tStoveProID(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tStoveProID");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tStoveProID on a nil value");
            }
        }
        // Setters skip slot 2 and read the assigned value from slot 3. The cast to int truncates
        // toward zero, so assigning 2.9 from Lua stores 2 and assigning -2.9 stores -2. Returning
        // 0 means no values go back to Lua.
        obj.tStoveProID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_tOutFactor(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tOutFactor");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tOutFactor on a nil value");
            }
        }
        // tOutFactor goes through the same truncating cast, so 1.5 is stored as 1.
        obj.tOutFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mReWardList_1(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mReWardList_1");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mReWardList_1 on a nil value");
            }
        }
        // The value at slot 3 is fetched with GetNetObject, asking for a List<RewardGoodPro>, and
        // is cast to that type before it replaces the field.
        obj.mReWardList_1 = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mReWardList_2(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name mReWardList_2");
            } else {
                LuaDLL.luaL_error(L, "attempt to index mReWardList_2 on a nil value");
            }
        }
        // Uses the same list type as mReWardList_1, but assigning one list field leaves the other
        // unchanged.
        obj.mReWardList_2 = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_tPos(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tPos");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tPos on a nil value");
            }
        }
        // tPos is stored with the same truncating cast, so 7.5 becomes 7.
        obj.tPos = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_tOutPutTims(IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomData obj = (BreadRoomData)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name tOutPutTims");
            } else {
                LuaDLL.luaL_error(L, "attempt to index tOutPutTims on a nil value");
            }
        }
        // The final setter stores tOutPutTims the same way and returns 0, since an assignment
        // produces no Lua result.
        obj.tOutPutTims = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
