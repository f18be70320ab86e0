/*
 * Exposes SociatyCreateManager to Lua through LuaInterface. Register builds two tables and hands
 * both to LuaScriptMgr.RegisterLib. The method table holds New, GetClassType and __eq. The field
 * table holds six GameObject members, each with a getter and a setter callback. Every callback
 * reads its arguments from the Lua stack L and returns how many values it pushed. Getters and
 * setters find their target object in stack slot 1, and setters read the new value from slot 3;
 * Lua code cannot construct the type, because New always raises an error.
 */
using System;
using LuaInterface;

public class SociatyCreateManagerWrap
{
	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua equality metamethod name, so comparing two wrapped values with == in
		// Lua is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSociatyCreateManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a Lua-visible name to a getter and a setter; exposing another member
		// needs an entry here plus both callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("createPrefab", get_createPrefab, set_createPrefab),
			new LuaField("joinPrefab", get_joinPrefab, set_joinPrefab),
			new LuaField("createBtn", get_createBtn, set_createBtn),
			new LuaField("joinBtn", get_joinBtn, set_joinBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("mask", get_mask, set_mask),
		};

		// typeof(HotFixBridge) is passed as the last argument alongside the two tables.
		LuaScriptMgr.RegisterLib(L, "SociatyCreateManager", typeof(SociatyCreateManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method back, which AOT-compiled Mono
	/// targets require for every LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyCreateManager(IntPtr L)
	{
		// In standard Lua, luaL_error raises a Lua error and does not return, so the return below
		// only satisfies the C# signature.
		LuaDLL.luaL_error(L, "SociatyCreateManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type from classType as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createPrefab(IntPtr L)
	{
		// Slot 1 holds the value being indexed, the self of the field access.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast lets null through to the check below, but throws InvalidCastException for
		// any non-null value of another type.
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is reported as lacking the member; anything else, such as nil, is
			// reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name createPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index createPrefab on a nil value");
		}

		// Reached only with a non-null obj, since luaL_error leaves the function through a Lua
		// error.
		LuaScriptMgr.Push(L, obj.createPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_joinPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name joinPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index joinPrefab on a nil value");
		}

		// Same pattern as get_createPrefab; only the member read and the error texts differ.
		LuaScriptMgr.Push(L, obj.joinPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name createBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index createBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.createBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_joinBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name joinBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index joinBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.joinBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mask");
			else
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
		}

		// One value pushed, so the getter returns 1.
		LuaScriptMgr.Push(L, obj.mask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_createPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name createPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index createPrefab on a nil value");
		}

		// Slot 2 (the field name) is skipped, and slot 3 holds the assigned value, which
		// GetUnityObject converts to a GameObject.
		obj.createPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Returns 0 because a setter pushes no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_joinPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name joinPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index joinPrefab on a nil value");
		}

		// Same slot layout as set_createPrefab: target in slot 1, value in slot 3.
		obj.joinPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_createBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name createBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index createBtn on a nil value");
		}

		obj.createBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_joinBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name joinBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index joinBtn on a nil value");
		}

		obj.joinBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyCreateManager obj = (SociatyCreateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mask");
			else
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
		}

		// Same as the other setters, writing the mask member.
		obj.mask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Requires exactly the two operands of the Lua comparison.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for any value that is not a UnityEngine.Object, so two such
		// values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator also treats a destroyed object as equal to null, so a
		// destroyed object and a null compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	/// <summary>
	/// Cached once and returned by GetClassType on each call.
	/// </summary>
	static Type classType = typeof(SociatyCreateManager);
}
