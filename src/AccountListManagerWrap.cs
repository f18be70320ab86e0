/*
 * Lets Lua read and assign seven members of an AccountListManager component, registered with
 * UnityEngine.MonoBehaviour as its base type. Register hands LuaScriptMgr.RegisterLib one getter
 * and one setter for each member name. Every accessor resolves the target object from stack slot 1
 * and raises a Lua error when it cannot. Getters push one value. Setters take the new value from
 * slot 3 and push nothing. Scripts cannot create instances through New, and the __eq entry routes
 * Lua's == through Lua_Eq, which compares the operands as Unity objects.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class AccountListManagerWrap
{
    /// <summary>
    /// Cached Type returned by GetClassType.
    /// </summary>
    private static Type classType = typeof(AccountListManager);

    public static void Register(IntPtr L)
    {
        // Registering __eq makes Lua's == on these values call Lua_Eq rather than compare the
        // userdata directly.
        LuaMethod[] methods =
        {
            new LuaMethod("New", new LuaCSFunction(_CreateAccountListManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each name string must match both the key scripts index with and the member its getter
        // and setter touch on AccountListManager; a mismatch shows up only when a script uses that
        // name.
        LuaField[] fields =
        {
            new LuaField("showAccountToggle", new LuaCSFunction(get_showAccountToggle), new LuaCSFunction(set_showAccountToggle)),
            new LuaField("accountPrefab", new LuaCSFunction(get_accountPrefab), new LuaCSFunction(set_accountPrefab)),
            new LuaField("accountTmpList", new LuaCSFunction(get_accountTmpList), new LuaCSFunction(set_accountTmpList)),
            new LuaField("newAccountInfo", new LuaCSFunction(get_newAccountInfo), new LuaCSFunction(set_newAccountInfo)),
            new LuaField("mGrid", new LuaCSFunction(get_mGrid), new LuaCSFunction(set_mGrid)),
            new LuaField("bgSprite", new LuaCSFunction(get_bgSprite), new LuaCSFunction(set_bgSprite)),
            new LuaField("closeBg", new LuaCSFunction(get_closeBg), new LuaCSFunction(set_closeBg)),
        };

        LuaScriptMgr.RegisterLib(L, "AccountListManager", typeof(AccountListManager), methods, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateAccountListManager(IntPtr L)
    {
        // New always raises a Lua error, so scripts must work with an instance handed to them
        // instead of constructing one.
        LuaDLL.luaL_error(L, "AccountListManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_showAccountToggle(IntPtr L)
    {
        // Slot 1 holds the value being indexed. GetLuaObject maps it back to its C# object, and
        // the cast yields null when nothing is mapped. A mapped object of a different type makes
        // the cast throw InvalidCastException.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table at slot 1 is reported as an unknown member; any other value, such as nil, is
            // reported as indexing a nil value.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name showAccountToggle");
            }
            else
            {
                // In the Lua C API, luaL_error raises an error and does not return. The
                // dereference below is therefore reached only when obj is not null.
                LuaDLL.luaL_error(L, "attempt to index showAccountToggle on a nil value");
            }
        }

        // Returns 1 because exactly one value, the toggle, is left on the stack for Lua.
        LuaScriptMgr.Push(L, obj.showAccountToggle);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_accountPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name accountPrefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index accountPrefab on a nil value");
            }
        }

        // Same lookup and error branches as get_showAccountToggle; only the member pushed differs.
        LuaScriptMgr.Push(L, obj.accountPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_accountTmpList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name accountTmpList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index accountTmpList on a nil value");
            }
        }

        // accountTmpList is a plain .NET List, so it goes through PushObject, while the
        // Unity-typed members in the other getters use Push.
        LuaScriptMgr.PushObject(L, obj.accountTmpList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_newAccountInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name newAccountInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index newAccountInfo on a nil value");
            }
        }

        // newAccountInfo is an AccountInfoShow, the same element type the accountTmpList list
        // holds.
        LuaScriptMgr.Push(L, obj.newAccountInfo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
            }
        }

        // Same pattern as the other getters, pushing the mGrid reference.
        LuaScriptMgr.Push(L, obj.mGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_bgSprite(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name bgSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index bgSprite on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.bgSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_closeBg(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name closeBg");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index closeBg on a nil value");
            }
        }

        // Last getter; identical checks, pushing closeBg.
        LuaScriptMgr.Push(L, obj.closeBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_showAccountToggle(IntPtr L)
    {
        // Setters resolve the target from slot 1 exactly as the getters do, with the same two
        // error messages.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name showAccountToggle");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index showAccountToggle on a nil value");
            }
        }

        // The new value is read from slot 3, and GetUnityObject converts it as a UIToggle. A value
        // that is not a UIToggle makes the explicit cast throw. Returns 0 because a field
        // assignment pushes nothing back.
        obj.showAccountToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_accountPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name accountPrefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index accountPrefab on a nil value");
            }
        }

        // accountPrefab is assigned a GameObject taken from slot 3 in the same way.
        obj.accountPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_accountTmpList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name accountTmpList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index accountTmpList on a nil value");
            }
        }

        // GetNetObject is used instead of GetUnityObject because the list is an ordinary .NET
        // object, matching the PushObject call in get_accountTmpList.
        obj.accountTmpList = (System.Collections.Generic.List<AccountInfoShow>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<AccountInfoShow>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_newAccountInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name newAccountInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index newAccountInfo on a nil value");
            }
        }

        // AccountInfoShow is converted with GetUnityObject, while its containing list uses
        // GetNetObject.
        obj.newAccountInfo = (AccountInfoShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(AccountInfoShow));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
            }
        }

        // mGrid takes a UIGrid from slot 3; the cast fails for any other component type.
        obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_bgSprite(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name bgSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index bgSprite on a nil value");
            }
        }

        // bgSprite takes a UISprite from slot 3 with the same conversion.
        obj.bgSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_closeBg(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountListManager obj = (AccountListManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name closeBg");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index closeBg on a nil value");
            }
        }

        // closeBg is a GameObject, like accountPrefab, and uses the same conversion.
        obj.closeBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Exactly two operands are required. Each one is converted with as, so an operand that is
        // not a UnityEngine.Object becomes null. Two such operands therefore compare equal.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // UnityEngine.Object overloads ==, so an object that has been destroyed also compares
        // equal to null here.
        bool o = obj1 == obj2;
        // The comparison is pushed as a Lua boolean, the single result that __eq hands back to the
        // == expression.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
