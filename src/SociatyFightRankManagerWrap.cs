/*
 * Exposes SociatyFightRankManager to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of field accessors, then passes both to LuaScriptMgr.RegisterLib
 * under the Lua name "SociatyFightRankManager", with HotFixBridge as the final type argument.
 * Every accessor takes the target instance from Lua stack slot 1. Getters push the field's current
 * value and return one result; setters store the value found at slot 3 and return none. "New"
 * raises a Lua error instead of constructing anything, so scripts can only use instances created
 * elsewhere; Init forwards to the instance method, and __eq compares two values as Unity objects.
 */
using System;
using LuaInterface;

public class SociatyFightRankManagerWrap
{
	/// <summary>
	/// Cached once per class load so that GetClassType can push the same Type object on every call
	/// without calling typeof again.
	/// </summary>
	static Type classType = typeof(SociatyFightRankManager);
    public static void Register(IntPtr L)
    {
        // The string in each entry is the name Lua code uses. "__eq" is the Lua equality
        // metamethod, so evaluating a == b in Lua on two of these values reaches Lua_Eq instead of
        // the default reference comparison.
        LuaMethod[] regs =
            {
                new LuaMethod("Init", Init),
                new LuaMethod("New", _CreateSociatyFightRankManager),
                new LuaMethod("GetClassType", GetClassType),
                new LuaMethod("__eq", Lua_Eq),
            };

        // Each entry ties one Lua member name to its getter and setter. Renaming a C# field means
        // updating the string here, the two accessor methods, and the error messages inside them,
        // or Lua lookups stop matching.
        LuaField[] fields =
            {
                new LuaField("commonScrollList", get_commonScrollList, set_commonScrollList),
                new LuaField("fightCloseBtn", get_fightCloseBtn, set_fightCloseBtn),
                new LuaField("selfRankLab", get_selfRankLab, set_selfRankLab),
                new LuaField("selfName", get_selfName, set_selfName),
                new LuaField("selfKilledNum", get_selfKilledNum, set_selfKilledNum),
                new LuaField("selfScore", get_selfScore, set_selfScore),
                new LuaField("selfSociatyName", get_selfSociatyName, set_selfSociatyName),
            };

        // Both tables must be complete before this call. Methods or fields added to them
        // afterwards are not part of the registered library.
        LuaScriptMgr.RegisterLib(L, "SociatyFightRankManager", typeof(SociatyFightRankManager), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateSociatyFightRankManager(IntPtr L)
    {
        // luaL_error raises a Lua error and unwinds back into Lua. The return below exists only to
        // satisfy the C# signature.
        LuaDLL.luaL_error(L, "SociatyFightRankManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes one value, the cached Type, so the method reports one result to Lua.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_commonScrollList(IntPtr L)
    {
        // Slot 1 holds the object being indexed, as in obj.commonScrollList. A null result casts
        // to null without error, but a non-null object of another type makes the cast throw
        // InvalidCastException before the null check is reached.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            // The Lua type of slot 1 picks the message. If slot 1 is a plain table, the member
            // name was looked up on the wrong kind of value. Anything else is reported as indexing
            // nil.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name commonScrollList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index commonScrollList on a nil value");
            }
        }

        // The generic Push uses the declared field type. The return value of 1 tells Lua that
        // exactly one value was left on the stack.
        LuaScriptMgr.Push<CommonScrollList>(L, obj.commonScrollList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightCloseBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name fightCloseBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index fightCloseBtn on a nil value");
            }
        }

        // Same pattern as the getter above: validate slot 1, push the field, report one result.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.fightCloseBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selfRankLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfRankLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfRankLab on a nil value");
            }
        }

        // The remaining getters all push UILabel fields and differ only in the field read and the
        // names in their error messages.
        LuaScriptMgr.Push<UILabel>(L, obj.selfRankLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selfName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfName on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.selfName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selfKilledNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfKilledNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfKilledNum on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.selfKilledNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selfScore(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfScore");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfScore on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.selfScore);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selfSociatyName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfSociatyName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfSociatyName on a nil value");
            }
        }

        // Last getter. If a new UILabel field is added, it needs a matching getter, setter and
        // fields-table entry.
        LuaScriptMgr.Push<UILabel>(L, obj.selfSociatyName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_commonScrollList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name commonScrollList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index commonScrollList on a nil value");
            }
        }

        // The new value is read from slot 3, because an assignment passes the object at 1, the
        // member name at 2 and the value at 3. GetUnityObject is given the expected type before
        // the cast, and nothing is pushed back, so the method returns 0.
        obj.commonScrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightCloseBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name fightCloseBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index fightCloseBtn on a nil value");
            }
        }

        // Same as the setter above, but the value is requested as a GameObject for the close
        // button field.
        obj.fightCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selfRankLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfRankLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfRankLab on a nil value");
            }
        }

        // The UILabel setters from here on share this form and differ only in the field assigned.
        obj.selfRankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selfName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfName on a nil value");
            }
        }

        obj.selfName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selfKilledNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfKilledNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfKilledNum on a nil value");
            }
        }

        obj.selfKilledNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selfScore(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfScore");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfScore on a nil value");
            }
        }

        obj.selfScore = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selfSociatyName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SociatyFightRankManager obj = (SociatyFightRankManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name selfSociatyName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selfSociatyName on a nil value");
            }
        }

        // Last setter; it follows the same slot layout as the others: object at 1, value at 3.
        obj.selfSociatyName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Exactly one argument is required: the instance itself. Lua must therefore call
        // obj:Init(), or Init(obj), with nothing else.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Unlike the field accessors, this uses GetUnityObjectSelf and passes the class name as a
        // string.
        SociatyFightRankManager obj = (SociatyFightRankManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyFightRankManager");
        // Init returns nothing to the wrapper, so no value is pushed and the method returns 0.
        obj.Init();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // A Lua == comparison passes exactly two operands, which are checked here.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The "as" cast gives null for any operand that is not a UnityEngine.Object instead of
        // throwing, so mixed types reach the comparison without an exception.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==, not plain reference equality. Two
        // references to the same component give true, two different labels give false, and a
        // destroyed object compares equal to null.
        bool o = obj1 == obj2;
        // The boolean is pushed as one Lua result, which becomes the value of the == expression.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
