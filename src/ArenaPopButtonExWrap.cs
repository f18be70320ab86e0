/*
 * Registers ArenaPopButtonEx with Lua so that scripts can query its Type and compare instances; it
 * adds no fields or methods of its own, and New always raises a Lua error.
 */
using System;
using LuaInterface;

public class ArenaPopButtonExWrap
{
	public ArenaPopButtonExWrap()
	{
	}

	static System.Type classType = typeof(ArenaPopButtonEx);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateArenaPopButtonEx),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The field table is left empty, so Lua sees no ArenaPopButtonEx-specific fields.
		LuaField[] fields = new LuaField[]{
		};

		// Passes PopViewButton as the final type argument, where ArenaLogItemWrap passes
		// HotFixBridge.
		LuaScriptMgr.RegisterLib(L, "ArenaPopButtonEx", typeof(ArenaPopButtonEx), regs, fields, typeof(PopViewButton));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateArenaPopButtonEx(IntPtr L)
	{
		LuaDLL.luaL_error(L, "ArenaPopButtonEx class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Compares with UnityEngine.Object equality, as ArenaLogItemWrap.Lua_Eq does.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
