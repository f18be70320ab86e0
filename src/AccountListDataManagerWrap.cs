/*
 * Exposes AccountListDataManager to Lua under that name: a no-argument constructor, a type query
 * and three static history calls. Register builds the method table once. Each callback checks how
 * many arguments Lua passed, forwards them to the static C# method, and pushes any result back
 * onto the Lua stack.
 */
using System;
using LuaInterface;

public class AccountListDataManagerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so each call skips the typeof lookup.
	/// </summary>
	private static Type classType = typeof(AccountListDataManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("ReadHistory", new LuaCSFunction(ReadHistory)),
			new LuaMethod("DeleteHistory", new LuaCSFunction(DeleteHistory)),
			new LuaMethod("WriteHistory", new LuaCSFunction(WriteHistory)),
			new LuaMethod("New", new LuaCSFunction(_CreateAccountListDataManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// No fields are exposed, so only the five methods above are reachable from Lua.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "AccountListDataManager", typeof(AccountListDataManager), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAccountListDataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only an empty call; any argument raises a Lua error.
		if (count == 0)
		{
			AccountListDataManager obj = new AccountListDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: AccountListDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadHistory(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The returned list is pushed as one object, so Lua gets the whole list as a single value.
		System.Collections.Generic.List<AccountInfo> o = AccountListDataManager.ReadHistory();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteHistory(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The AccountInfo comes from slot 1 because these calls are static and take no instance.
		AccountInfo arg0 = (AccountInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(AccountInfo));
		AccountListDataManager.DeleteHistory(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteHistory(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		AccountListDataManager.WriteHistory();
		return 0;
	}
}
