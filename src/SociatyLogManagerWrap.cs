/*
 * Exposes SociatyLogManager to Lua. Register builds a table of three methods and seven field
 * accessors and passes it to LuaScriptMgr.RegisterLib under the Lua name "SociatyLogManager". Each
 * accessor is a static callback that takes the target object from Lua stack slot 1 and raises a
 * Lua error when that slot yields no object. If it does, the getter pushes the field and the
 * setter assigns it from slot 3. Construction from Lua is refused, so scripts can only work with
 * instances handed over from the C# side. Lua equality goes through UnityEngine.Object comparison.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SociatyLogManagerWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script touches SociatyLogManager. The strings
	/// given here are the exact keys Lua code uses, so renaming a C# field means changing its
	/// string here as well.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSociatyLogManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs a getter with a setter for one field name. Both callbacks read slot
		// 1 as the instance, so a pair must stay matched to the same field and the same pushed or
		// converted type.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("logListTable", get_logListTable, set_logListTable),
			new LuaField("logLabPrefab", get_logLabPrefab, set_logLabPrefab),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("blackMask", get_blackMask, set_blackMask),
			new LuaField("logPrefabGrid", get_logPrefabGrid, set_logPrefabGrid),
			new LuaField("logDataPrefab", get_logDataPrefab, set_logDataPrefab),
			new LuaField("view", get_view, set_view),
		};

		LuaScriptMgr.RegisterLib(L, "SociatyLogManager", typeof(SociatyLogManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so it can be handed to native Lua as a callback under
	/// AOT compilation. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyLogManager(IntPtr L)
	{
		// Any Lua call to SociatyLogManager.New ends in this error, so instances only reach Lua
		// when C# pushes them.
		LuaDLL.luaL_error(L, "SociatyLogManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type held in classType and reports one result to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logListTable(IntPtr L)
	{
		// Slot 1 is the object being indexed. obj ends up null when GetLuaObject returns null for
		// that slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			// The message depends on what slot 1 holds. A table means the name was looked up on a
			// Lua-side table that has no such member. Any other type is reported as indexing a nil
			// value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logListTable");
			else
				LuaDLL.luaL_error(L, "attempt to index logListTable on a nil value");
		}

		// The field is pushed as a UITable. The return value 1 is the number of results left on
		// the Lua stack, following the Lua C function convention.
		LuaScriptMgr.Push<UITable>(L, obj.logListTable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logLabPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logLabPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index logLabPrefab on a nil value");
		}

		// Same pattern as get_logListTable, except the field is pushed as a GameObject.
		LuaScriptMgr.Push<GameObject>(L, obj.logLabPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			else
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
		}

		// blackMask follows the same null check and is pushed as a GameObject.
		LuaScriptMgr.Push<GameObject>(L, obj.blackMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logPrefabGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logPrefabGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index logPrefabGrid on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, obj.logPrefabGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logDataPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logDataPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index logDataPrefab on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, obj.logDataPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_view(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name view");
			else
				LuaDLL.luaL_error(L, "attempt to index view on a nil value");
		}

		// view is pushed as a UIScrollView. It and logListTable are the only getters here not
		// typed GameObject.
		LuaScriptMgr.Push<UIScrollView>(L, obj.view);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logListTable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logListTable");
			else
				LuaDLL.luaL_error(L, "attempt to index logListTable on a nil value");
		}

		// The new value is read from slot 3, after the object in slot 1 and the field name in slot
		// 2. GetUnityObject converts it to UITable before it is stored. Setters return 0 because
		// they push nothing.
		obj.logListTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logLabPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logLabPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index logLabPrefab on a nil value");
		}

		// Same slot-3 rule as set_logListTable, with the value converted to GameObject.
		obj.logLabPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			else
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
		}

		obj.blackMask = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logPrefabGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logPrefabGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index logPrefabGrid on a nil value");
		}

		obj.logPrefabGrid = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logDataPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logDataPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index logDataPrefab on a nil value");
		}

		// logDataPrefab is assigned from slot 3 as a GameObject.
		obj.logDataPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_view(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogManager obj = (SociatyLogManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name view");
			else
				LuaDLL.luaL_error(L, "attempt to index view on a nil value");
		}

		// Same slot-3 rule, with the value converted to UIScrollView.
		obj.view = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Exactly two operands are accepted, matching what Lua passes for ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A value that is not a UnityEngine.Object becomes null here, so two such values compare
		// equal. Unity's overloaded == also treats a destroyed object as equal to null.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = left == right;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Set once when the type is initialized and returned by GetClassType.
	/// </summary>
	static Type classType = typeof(SociatyLogManager);
}
