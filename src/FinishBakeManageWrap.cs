/*
 * Exposes the FinishBakeManage component to Lua under the name "FinishBakeManage", with
 * HotFixBridge registered as its base type. Register adds an OnReceive call, an equality
 * metamethod and four getter/setter members. Lua cannot construct instances, because New always
 * raises an error. The accessors follow one pattern: the object comes from slot 1 and an assigned
 * value from slot 3. The three Unity-object members are written through GetUnityObject and the
 * list through GetNetObject.
 */
using System;
using LuaInterface;

public class FinishBakeManageWrap
{
	public static void Register(IntPtr L)
	{
		// __eq is the Lua equality metamethod, so Lua's == between two FinishBakeManage values
		// calls Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("OnReceive", OnReceive),
			new LuaMethod("New", _CreateFinishBakeManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("ensureBtn", get_ensureBtn, set_ensureBtn),
			new LuaField("mTemplist", get_mTemplist, set_mTemplist),
		};

		// Passing HotFixBridge as the base type lets Lua see this class as derived from it.
		LuaScriptMgr.RegisterLib(L, "FinishBakeManage", typeof(FinishBakeManage), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFinishBakeManage(IntPtr L)
	{
		// Every call to FinishBakeManage.New raises a Lua error whatever its arguments; the return
		// value only satisfies the callback signature.
		LuaDLL.luaL_error(L, "FinishBakeManage class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(FinishBakeManage);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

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

		// mGrid, prefab and ensureBtn are pushed through Push, while the list below uses
		// PushObject.
		LuaScriptMgr.Push(L, obj.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ensureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ensureBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTemplist(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTemplist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTemplist on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mTemplist);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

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

		// The UIGrid is read with GetUnityObject, as are the two GameObject members, rather than
		// with GetNetObject.
		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ensureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
			}
		}

		obj.ensureBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTemplist(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FinishBakeManage obj = (FinishBakeManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTemplist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTemplist on a nil value");
			}
		}

		// Assigning from Lua replaces the whole list instead of adding to the existing one.
		obj.mTemplist = (System.Collections.Generic.List<FinishElem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<FinishElem>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReceive(IntPtr L)
	{
		// Expects two arguments: the component in slot 1 (self in a colon call such as
		// obj:OnReceive(op)) and the opcode in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FinishBakeManage obj = (FinishBakeManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FinishBakeManage");
		// GetNetObject is asked for the Opcodes type, and the result is unboxed into the enum.
		Opcodes arg0 = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
		obj.OnReceive(arg0);
		// Nothing is pushed back to Lua, so the result count is 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands go through the as operator, so any value that is not a UnityEngine.Object
		// becomes null at this point.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, under which a destroyed object also
		// compares equal to null. Two operands that both became null above compare equal, so the
		// function pushes true for them.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
