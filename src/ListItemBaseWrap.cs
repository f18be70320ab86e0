/*
 * Binds the ListItemBase component to Lua under the name ListItemBase, passing HotFixBridge to
 * RegisterLib as its parent type. Each instance callback reads the item from stack slot 1 with
 * GetUnityObjectSelf, forwards the call to the matching ListItemBase method and pushes any return
 * value. Lua cannot create items, because New always raises an error. An __eq entry lets Lua
 * compare two wrapped Unity objects with ==.
 */
using LuaInterface;
using UnityEngine;

public class ListItemBaseWrap
{
    private static System.Type classType = typeof(ListItemBase);

    public static void Register(System.IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", new LuaCSFunction(SetData)),
            new LuaMethod("GetData", new LuaCSFunction(GetData)),
            new LuaMethod("GetGameObject", new LuaCSFunction(GetGameObject)),
            new LuaMethod("SetIndex", new LuaCSFunction(SetIndex)),
            new LuaMethod("New", new LuaCSFunction(_CreateListItemBase)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[0];
        LuaScriptMgr.RegisterLib(L, "ListItemBase", typeof(ListItemBase), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateListItemBase(System.IntPtr L)
    {
        // Raises a Lua error whatever the arguments; luaL_error does not return, so the return 0
        // is never reached.
        LuaDLL.luaL_error(L, "ListItemBase class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Slot 1 is the receiver, as in a colon call item:SetData(v), and slot 2 is the data value
        // of any Lua type.
        ListItemBase item = (ListItemBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ListItemBase");
        object objValue = LuaScriptMgr.GetVarObject(L, 2);
        item.SetData(objValue);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ListItemBase item = (ListItemBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ListItemBase");
        object data = item.GetData();
        LuaScriptMgr.PushVarObject(L, data);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetGameObject(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ListItemBase item = (ListItemBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ListItemBase");
        GameObject go = item.GetGameObject();
        // The generic Push is used so the GameObject reaches Lua as a GameObject.
        LuaScriptMgr.Push<GameObject>(L, go);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetIndex(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ListItemBase item = (ListItemBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ListItemBase");
        // The cast truncates toward zero, so 3.7 becomes 3.
        int index = (int)LuaScriptMgr.GetNumber(L, 2);
        item.SetIndex(index);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any value that is not a UnityEngine.Object into null. The == below
        // uses UnityEngine.Object's overloaded equality rather than plain C# reference comparison.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
