/*
 * Exposes MonsterNestManager to Lua through LuaScriptMgr: Register builds a method table and a
 * field table of getter and setter callbacks and registers both under the name MonsterNestManager.
 * Each callback reads its arguments from the Lua stack at L and returns how many values it pushed
 * back. The field accessors share GetTarget, which resolves the object at stack slot 1 and raises
 * a Lua error when it is missing. Lua cannot construct the type, so instances must already exist
 * on the C# side.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MonsterNestManagerWrap
{
    /// <summary>
    /// Cached so GetClassType pushes the same Type object on every call.
    /// </summary>
    static Type classType = typeof(MonsterNestManager);

    public static void Register(IntPtr L)
    {
        // These names are the keys Lua code calls; the __eq entry makes Lua's == on two wrapped
        // objects run Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateMonsterNestManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a getter with a setter; every field is both readable and writable from
        // Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("grid", get_grid, set_grid),
            new LuaField("prefab", get_prefab, set_prefab),
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("nextBtn", get_nextBtn, set_nextBtn),
            new LuaField("lastBtn", get_lastBtn, set_lastBtn),
            new LuaField("timeLimit", get_timeLimit, set_timeLimit),
            new LuaField("resetTimes", get_resetTimes, set_resetTimes),
        };

        LuaScriptMgr.RegisterLib(L, "MonsterNestManager", typeof(MonsterNestManager), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateMonsterNestManager(IntPtr L)
    {
        // Any Lua call to New ends in this error, so instances can only come from objects already
        // passed over from C#.
        LuaDLL.luaL_error(L, "MonsterNestManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // One value is pushed, so 1 is returned.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// The member name is used only to build the error text; on success the resolved instance is
    /// returned.
    /// </summary>
    static MonsterNestManager GetTarget(IntPtr L, string member)
    {
        MonsterNestManager obj = (MonsterNestManager)LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table at slot 1 is treated as a Lua-side object without this member; any other
            // type is reported as indexing nil.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_grid(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "grid");
        // The getters share this pattern: resolve the target, push the field, return 1 for the
        // single pushed value.
        LuaScriptMgr.Push<GameObject>(L, obj.grid);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_prefab(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "prefab");
        LuaScriptMgr.Push<GameObject>(L, obj.prefab);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_closeBtn(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, obj.closeBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_nextBtn(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "nextBtn");
        LuaScriptMgr.Push<GameObject>(L, obj.nextBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_lastBtn(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "lastBtn");
        LuaScriptMgr.Push<GameObject>(L, obj.lastBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_timeLimit(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "timeLimit");
        LuaScriptMgr.Push<UILabel>(L, obj.timeLimit);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_resetTimes(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "resetTimes");
        LuaScriptMgr.Push<GameObject>(L, obj.resetTimes);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_grid(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "grid");
        // Slot 3 holds the assigned value, as a Lua assignment passes object, key and value; it is
        // converted to a GameObject, and 0 is returned because nothing is pushed.
        obj.grid = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_prefab(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "prefab");
        obj.prefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_closeBtn(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "closeBtn");
        obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_nextBtn(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "nextBtn");
        obj.nextBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_lastBtn(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "lastBtn");
        obj.lastBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_timeLimit(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "timeLimit");
        // Same setter pattern, but the value at slot 3 must convert to a UILabel.
        obj.timeLimit = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_resetTimes(IntPtr L)
    {
        MonsterNestManager obj = GetTarget(L, "resetTimes");
        obj.resetTimes = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Exactly one argument, the instance itself, is accepted.
        LuaScriptMgr.CheckArgsCount(L, 1);
        MonsterNestManager obj = (MonsterNestManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonsterNestManager");
        // Only grid and prefab are filled by this call; the other fields keep their values.
        obj.Init();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Both operands must be present, as Lua passes two values to __eq.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts give null for values that are not Unity objects, so two such values compare
        // equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // UnityEngine.Object's == overload is used, so a destroyed object compares equal to null
        // rather than to its live reference.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
