/*
 * Exposes VoidDoorManager's three reference fields to Lua through LuaScriptMgr.RegisterLib, with
 * New, GetClassType and __eq as its methods. Every getter and setter first resolves the component
 * from stack slot 1 via GetTarget. A getter then pushes the field, and a setter reads the
 * replacement from slot 3. Getters return 1 for the one pushed value and setters return 0.
 */
using System;
using LuaInterface;
using UnityEngine;

public class VoidDoorManagerWrap
{
    /// <summary>
    /// Cached Type that GetClassType returns to Lua.
    /// </summary>
    private static Type classType = typeof(VoidDoorManager);

    public static void Register(IntPtr L)
    {
        // Only these three Lua-facing methods are bound; the field entries pair each name with its
        // getter and setter.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", new LuaCSFunction(_CreateVoidDoorManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };
        LuaField[] fields = new LuaField[]
        {
            new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
            new LuaField("mVoidDoorItem", new LuaCSFunction(get_mVoidDoorItem), new LuaCSFunction(set_mVoidDoorItem)),
            new LuaField("grid", new LuaCSFunction(get_grid), new LuaCSFunction(set_grid)),
        };
        LuaScriptMgr.RegisterLib(L, "VoidDoorManager", typeof(VoidDoorManager), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// A null lookup raises a Lua error. Its text reports an unknown member when slot 1 is a table
    /// and indexing nil otherwise.
    /// </summary>
    private static VoidDoorManager GetTarget(IntPtr L, string member)
    {
        VoidDoorManager manager = (VoidDoorManager)LuaScriptMgr.GetLuaObject(L, 1);
        if (manager == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        return manager;
    }

    /// <summary>
    /// Raises an error on every call, so the component cannot be constructed from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateVoidDoorManager(IntPtr L)
    {
        LuaDLL.luaL_error(L, "VoidDoorManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        VoidDoorManager manager = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, manager.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mVoidDoorItem(IntPtr L)
    {
        VoidDoorManager manager = GetTarget(L, "mVoidDoorItem");
        LuaScriptMgr.Push<VoidDoorItem>(L, manager.mVoidDoorItem);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_grid(IntPtr L)
    {
        VoidDoorManager manager = GetTarget(L, "grid");
        LuaScriptMgr.Push<UIGrid>(L, manager.grid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        VoidDoorManager manager = GetTarget(L, "closeBtn");
        // Slot 3 carries the value assigned from Lua; it is fetched as a GameObject before being
        // stored.
        manager.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mVoidDoorItem(IntPtr L)
    {
        VoidDoorManager manager = GetTarget(L, "mVoidDoorItem");
        manager.mVoidDoorItem = (VoidDoorItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(VoidDoorItem));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_grid(IntPtr L)
    {
        VoidDoorManager manager = GetTarget(L, "grid");
        manager.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    /// <summary>
    /// Compares both operands as UnityEngine.Object with Unity's ==, so a destroyed manager equals
    /// nil. Two operands that are not Unity objects are both cast to null and so compare equal.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
