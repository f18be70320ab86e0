/*
 * Exposes ListHelper's static list utilities to Lua as a library named ListHelper. Register pairs
 * each Lua-visible name with a callback and hands the set to LuaScriptMgr.RegisterLib. Each
 * callback reads its arguments from the Lua stack at L, converts them to .NET values, calls the
 * matching ListHelper method and pushes any result. Several callbacks pick an overload from the
 * argument count. Each returns how many values it pushed, as Lua's C-function protocol requires,
 * and no state is kept beyond the cached type.
 */
using LuaInterface;

public class ListHelperWrap
{
    /// <summary>
    /// Pushed by GetClassType so Lua code can obtain the System.Type of ListHelper.
    /// </summary>
    private static System.Type classType = typeof(ListHelper);

    public static void Register(System.IntPtr L)
    {
        // New is routed to _CreateListHelper, so Lua writes ListHelper.New() instead of invoking a
        // .NET constructor directly.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Clear", new LuaCSFunction(Clear)),
            new LuaMethod("Add", new LuaCSFunction(Add)),
            new LuaMethod("Contains", new LuaCSFunction(Contains)),
            new LuaMethod("ListToTable", new LuaCSFunction(ListToTable)),
            new LuaMethod("Remove", new LuaCSFunction(Remove)),
            new LuaMethod("RemoveAt", new LuaCSFunction(RemoveAt)),
            new LuaMethod("MakeList", new LuaCSFunction(MakeList)),
            new LuaMethod("New", new LuaCSFunction(_CreateListHelper)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Only methods are exposed to Lua; no fields or properties are registered.
        LuaField[] fields = new LuaField[0];
        LuaScriptMgr.RegisterLib(L, "ListHelper", typeof(ListHelper), methods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateListHelper(System.IntPtr L)
    {
        // lua_gettop is the number of arguments passed; only the zero-argument form is accepted,
        // so ListHelper.New(x) falls through to the error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            ListHelper obj = new ListHelper();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // luaL_error raises a Lua error and does not return normally; the return 0 only satisfies
        // the C# compiler.
        LuaDLL.luaL_error(L, "invalid arguments to method: ListHelper.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    // 清空系
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Clear(System.IntPtr L)
    {
        // Exactly one argument, the list, is required; it is read as the non-generic IList, which
        // both List<T> and ArrayList implement.
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
        ListHelper.Clear(lst);
        return 0;
    }

    // 添加系
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Add(System.IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Two arguments select the plain Add; a third, read as a string, selects the
        // three-parameter ListHelper.Add overload.
        if (count == 2)
        {
            System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
            // GetVarObject accepts any Lua value, so the element type is not checked in this
            // wrapper.
            object value = LuaScriptMgr.GetVarObject(L, 2);
            ListHelper.Add(lst, value);
            return 0;
        }

        if (count == 3)
        {
            System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
            object value = LuaScriptMgr.GetVarObject(L, 2);
            string name = LuaScriptMgr.GetLuaString(L, 3);
            ListHelper.Add(lst, value, name);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: ListHelper.Add");
        return 0;
    }

    // 包含系
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Contains(System.IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
            object value = LuaScriptMgr.GetVarObject(L, 2);
            bool result = ListHelper.Contains(lst, value);
            // One boolean is pushed and 1 returned, so the Lua caller receives exactly one result.
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        if (count == 3)
        {
            System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
            object value = LuaScriptMgr.GetVarObject(L, 2);
            string name = LuaScriptMgr.GetLuaString(L, 3);
            bool result = ListHelper.Contains(lst, value, name);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: ListHelper.Contains");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ListToTable(System.IntPtr L)
    {
        // Takes the list plus a Lua table and pushes back the table that ListHelper.ListToTable
        // returns.
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
        LuaTable table = LuaScriptMgr.GetLuaTable(L, 2);
        LuaTable result = ListHelper.ListToTable(lst, table);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    // 删除系
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Remove(System.IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Remove follows the same two-or-three-argument dispatch as Add and Contains, with the
        // optional third argument passed as a string name.
        if (count == 2)
        {
            System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
            object value = LuaScriptMgr.GetVarObject(L, 2);
            ListHelper.Remove(lst, value);
            return 0;
        }

        if (count == 3)
        {
            System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
            object value = LuaScriptMgr.GetVarObject(L, 2);
            string name = LuaScriptMgr.GetLuaString(L, 3);
            ListHelper.Remove(lst, value, name);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: ListHelper.Remove");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveAt(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.IList lst = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IList));
        // The Lua number is a double truncated toward zero by the cast, so 2.9 becomes 2; no shift
        // between Lua's 1-based and .NET's 0-based indexing happens here.
        int idx = (int)LuaScriptMgr.GetNumber(L, 2);
        ListHelper.RemoveAt(lst, idx);
        return 0;
    }

    // 创建思
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int MakeList(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The single string goes to ListHelper.MakeList, and the returned object is pushed with
        // PushVarObject as a general object value.
        string str = LuaScriptMgr.GetLuaString(L, 1);
        object result = ListHelper.MakeList(str);
        LuaScriptMgr.PushVarObject(L, result);
        return 1;
    }
}
