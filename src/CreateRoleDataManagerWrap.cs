/*
 * Makes CreateRoleDataManager usable from Lua scripts under the same name. Register passes
 * LuaScriptMgr a table of callable methods and a single field with a getter and a setter. Each
 * static callback reads its inputs from the Lua stack at L, works on a .NET instance and returns
 * how many results it pushed. NeedCreateRole takes the instance and a BinaryReader from Lua and
 * returns nothing to the script.
 */
using System;
using LuaInterface;

public class CreateRoleDataManagerWrap
{
    public CreateRoleDataManagerWrap()
    {
    }

    /// <summary>
    /// Set once when the type initializes, so GetClassType pushes the same Type object on every
    /// call.
    /// </summary>
    private static Type classType = typeof(CreateRoleDataManager);

	/// <summary>
	/// Must run against a live Lua state before scripts use CreateRoleDataManager. The final
	/// typeof(object) argument registers object as the base type.
	/// </summary>
	public static void Register(IntPtr L)
    {
		LuaMethod[] methods = new LuaMethod[]
        {
			new LuaMethod("NeedCreateRole", NeedCreateRole),
			new LuaMethod("New", _CreateCreateRoleDataManager),
			new LuaMethod("GetClassType", GetClassType),
      };

		LuaField[] fields = new LuaField[]
        {
			new LuaField("mNickName", get_mNickName, set_mNickName),
      };

		LuaScriptMgr.RegisterLib(L, "CreateRoleDataManager", typeof(CreateRoleDataManager), methods, fields, typeof(object));
	}
        
    /// <summary>
    /// Lua New takes no arguments. With an empty stack it builds one instance and returns it as one
    /// result; any argument raises a Lua error instead.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateCreateRoleDataManager(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            CreateRoleDataManager obj = new CreateRoleDataManager();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        
		LuaDLL.luaL_error(L, "invalid arguments to method: CreateRoleDataManager.New");
		return 0;
	}
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Reads the field. Stack slot 1 holds the receiver. If that slot does not resolve to a
    /// CreateRoleDataManager, the error text separates a plain Lua table from nil or other values.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mNickName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreateRoleDataManager obj = (CreateRoleDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mNickName");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mNickName on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mNickName);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mNickName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreateRoleDataManager obj = (CreateRoleDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mNickName");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mNickName on a nil value");
            }
        }

        // The new value comes from slot 3 because a Lua field assignment passes the receiver, then
        // the key name, then the value.
        obj.mNickName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int NeedCreateRole(IntPtr L)
    {
        // Requires exactly two stack values: the instance in slot 1 and a BinaryReader in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CreateRoleDataManager obj = (CreateRoleDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CreateRoleDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.NeedCreateRole(arg0);
        // Returns 0, so the Lua caller gets no results.
        return 0;
    }
}
