/*
 * Exposes SociatyLogPrefabsManager to Lua in the same way as the SociatyLogManager binding.
 * Register passes four methods and three field accessors to LuaScriptMgr.RegisterLib under the Lua
 * name "SociatyLogPrefabsManager". Field callbacks take the instance from stack slot 1 and raise a
 * Lua error when it is missing. Otherwise they push the field or assign it from slot 3.
 * InitPrefabPanel is the one instance method Lua can call: it unpacks a dictionary of LeagueLog
 * entries and a string and forwards them to the C# object.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

public class SociatyLogPrefabsManagerWrap
{
	public static void Register(IntPtr L)
	{
		// The first string in each entry is the name Lua scripts call. InitPrefabPanel is
		// reachable from Lua only through this entry.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitPrefabPanel", InitPrefabPanel),
			new LuaMethod("New", _CreateSociatyLogPrefabsManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("timeLab", get_timeLab, set_timeLab),
			new LuaField("logDataPrefab", get_logDataPrefab, set_logDataPrefab),
			new LuaField("logPrefabGrid", get_logPrefabGrid, set_logPrefabGrid),
		};

		LuaScriptMgr.RegisterLib(L, "SociatyLogPrefabsManager", typeof(SociatyLogPrefabsManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyLogPrefabsManager(IntPtr L)
	{
		// Lua cannot create this type, so any call to New raises this error.
		LuaDLL.luaL_error(L, "SociatyLogPrefabsManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogPrefabsManager obj = (SociatyLogPrefabsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name timeLab");
			else
				LuaDLL.luaL_error(L, "attempt to index timeLab on a nil value");
		}

		// timeLab is pushed as a UILabel, while the other two fields go out as GameObject.
		LuaScriptMgr.Push<UILabel>(L, obj.timeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logDataPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogPrefabsManager obj = (SociatyLogPrefabsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logDataPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index logDataPrefab on a nil value");
		}

		// The nil and table checks above run before this push, the same as in every getter.
		LuaScriptMgr.Push<GameObject>(L, obj.logDataPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logPrefabGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogPrefabsManager obj = (SociatyLogPrefabsManager)o;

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
	static int set_timeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogPrefabsManager obj = (SociatyLogPrefabsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name timeLab");
			else
				LuaDLL.luaL_error(L, "attempt to index timeLab on a nil value");
		}

		// Slot 3 holds the assigned value, which is converted to UILabel before being stored.
		obj.timeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logDataPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogPrefabsManager obj = (SociatyLogPrefabsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logDataPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index logDataPrefab on a nil value");
		}

		obj.logDataPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logPrefabGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLogPrefabsManager obj = (SociatyLogPrefabsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name logPrefabGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index logPrefabGrid on a nil value");
		}

		// logPrefabGrid is assigned from slot 3 as a GameObject.
		obj.logPrefabGrid = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPrefabPanel(IntPtr L)
	{
		// Three arguments are required: the instance, as in a colon call, then the dictionary and
		// the string. Any other count is rejected.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is read as the receiver whose InitPrefabPanel runs.
		SociatyLogPrefabsManager obj = (SociatyLogPrefabsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyLogPrefabsManager");
		// GetNetObject fetches slot 2 as a Dictionary<int,LeagueLog>, which is passed on
		// unchanged.
		Dictionary<int,LeagueLog> arg0 = (Dictionary<int,LeagueLog>)LuaScriptMgr.GetNetObject(L, 2, typeof(Dictionary<int,LeagueLog>));
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// The dictionary and string are forwarded in stack order. Nothing is pushed back, hence
		// the 0 results.
		obj.InitPrefabPanel(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Same equality rule as the SociatyLogManager binding: non-Unity values become null and
		// Unity's == decides the result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = left == right;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	static Type classType = typeof(SociatyLogPrefabsManager);
}
