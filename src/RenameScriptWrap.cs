/*
 * Exposes RenameScript to Lua. Register builds a table of callable methods and a table of get/set
 * accessor pairs, then hands both to LuaScriptMgr.RegisterLib under the name "RenameScript". Every
 * callback is a static function that reads its arguments from the Lua stack L and works on the
 * RenameScript found at slot 1. It then pushes any results and returns how many it pushed.
 * Register must run on a Lua state before scripts touch these members, and the class keeps no
 * state apart from the cached type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class RenameScriptWrap
{
    /// <summary>
    /// Pushed as-is by GetClassType.
    /// </summary>
    private static Type classType = typeof(RenameScript);

    public static void Register(System.IntPtr L)
    {
        // Lua names map to callbacks. "__eq" is the Lua equality metamethod, so == between two
        // wrapped values is decided by Lua_Eq in C#.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("OnNameInput", OnNameInput),
            new LuaMethod("IsEastern", IsEastern),
            new LuaMethod("New", _CreateRenameScript),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each field pairs a getter with a setter. In Lua, reading obj.isPop runs get_isPop and
        // assigning obj.isPop runs set_isPop.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("inputLab", get_inputLab, set_inputLab),
            new LuaField("ensureBtn", get_ensureBtn, set_ensureBtn),
            new LuaField("cancelBtn", get_cancelBtn, set_cancelBtn),
            new LuaField("quitBtn", get_quitBtn, set_quitBtn),
            new LuaField("isPop", get_isPop, set_isPop),
        };

        LuaScriptMgr.RegisterLib(L, "RenameScript", typeof(RenameScript), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// MonoPInvokeCallback marks the static method as callable from native Lua under ahead-of-time
    /// compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateRenameScript(System.IntPtr L)
    {
        // "New" always reports an error, so instances cannot be constructed through this table.
        // The method pushes nothing, which its return of 0 reflects.
        LuaDLL.luaL_error(L, "RenameScript class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        // Returns one result: the cached Type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_inputLab(System.IntPtr L)
    {
        // Slot 1 holds the object being indexed. The cast throws if that slot resolves to a
        // non-null object of another type.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        // A missing instance gets one of two messages: a Lua table at slot 1 yields "unknown
        // member name", and any other value yields the nil-index message.
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name inputLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index inputLab on a nil value");
            }
        // Pushed through the generic overload typed as UIInput.
        LuaScriptMgr.Push<UIInput>(L, renameScript.inputLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ensureBtn(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ensureBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
            }
        // Same pattern as get_inputLab, but pushed as GameObject; cancelBtn and quitBtn below do
        // the same.
        LuaScriptMgr.Push<GameObject>(L, renameScript.ensureBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cancelBtn(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name cancelBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
            }
        LuaScriptMgr.Push<GameObject>(L, renameScript.cancelBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_quitBtn(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name quitBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
            }
        LuaScriptMgr.Push<GameObject>(L, renameScript.quitBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isPop(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name isPop");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index isPop on a nil value");
            }
        // The setter fills isPop from GetBoolean, so it crosses to Lua through the non-generic
        // Push.
        LuaScriptMgr.Push(L, renameScript.isPop);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_inputLab(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name inputLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index inputLab on a nil value");
            }
        // The new value is read from slot 3, and slot 2 is not read. GetUnityObject is asked for a
        // UIInput and its result is cast to that type.
        renameScript.inputLab = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ensureBtn(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ensureBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
            }
        // Same slot-3 read as set_inputLab, typed as GameObject. The cancelBtn and quitBtn setters
        // repeat this pattern exactly.
        renameScript.ensureBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_cancelBtn(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name cancelBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
            }
        renameScript.cancelBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_quitBtn(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name quitBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
            }
        renameScript.quitBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_isPop(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RenameScript renameScript = (RenameScript)obj;
        if (renameScript == null)
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name isPop");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index isPop on a nil value");
            }
        // GetBoolean converts slot 3. The method returns 0 because a setter leaves no results on
        // the stack.
        renameScript.isPop = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnNameInput(System.IntPtr L)
    {
        // Exactly one argument is expected: the instance, as passed by Lua's method syntax
        // obj:OnNameInput().
        LuaScriptMgr.CheckArgsCount(L, 1);
        RenameScript renameScript = (RenameScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RenameScript");
        renameScript.OnNameInput();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsEastern(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Slot 1 is the instance and slot 2 the string, so obj:IsEastern(s) places obj first and s
        // second.
        RenameScript renameScript = (RenameScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RenameScript");
        string str = LuaScriptMgr.GetLuaString(L, 2);
        bool o = renameScript.IsEastern(str);
        // The bool answer is pushed, and 1 is returned so Lua receives it as the call's result.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast yields null for anything that is not a UnityEngine.Object, so two such
        // values compare equal.
        UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both operands are typed UnityEngine.Object, so Unity's overloaded == applies, and it
        // also treats a destroyed object as equal to null.
        bool b = obj == obj2;
        LuaScriptMgr.Push(L, b);
        return 1;
    }
}
