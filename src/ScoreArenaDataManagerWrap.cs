/*
 * Exposes ScoreArenaDataManager to Lua. New builds an empty manager, GetUserInfo feeds it a
 * BinaryReader, and scripts can read and replace the mSelfScoreArena and showList fields. Getters
 * push the field with PushObject. Setters take slot 3, convert it with GetNetObject to
 * ScoreArenaUser or List<RewardGoodPro>, and store it. As in the other wrappers, a missing object
 * in slot 1 raises a Lua error before any field is touched.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using System.IO;

public class ScoreArenaDataManagerWrap
{
	public ScoreArenaDataManagerWrap()
	{
	}

	private static Type classType = typeof(ScoreArenaDataManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetUserInfo", GetUserInfo),
			new LuaMethod("New", _CreateScoreArenaDataManager),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mSelfScoreArena", get_mSelfScoreArena, set_mSelfScoreArena),
			new LuaField("showList", get_showList, set_showList)
		};

		LuaScriptMgr.RegisterLib(L, "ScoreArenaDataManager", typeof(ScoreArenaDataManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateScoreArenaDataManager(IntPtr L)
	{
		// Only a call with no arguments constructs a manager, and any argument raises the New
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ScoreArenaDataManager obj = new ScoreArenaDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ScoreArenaDataManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
			LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mSelfScoreArena(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaDataManager obj = (ScoreArenaDataManager)o;
		if (obj == null)
		{
			// Separates a table that lacks the member (unknown member name) from a nil or other
			// non-object value (attempt to index), so the script error points at the right
			// mistake.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSelfScoreArena");
			else
				LuaDLL.luaL_error(L, "attempt to index mSelfScoreArena on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mSelfScoreArena);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_showList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaDataManager obj = (ScoreArenaDataManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name showList");
			else
				LuaDLL.luaL_error(L, "attempt to index showList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.showList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mSelfScoreArena(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaDataManager obj = (ScoreArenaDataManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSelfScoreArena");
			else
				LuaDLL.luaL_error(L, "attempt to index mSelfScoreArena on a nil value");
		}

		// The value in slot 3 goes through GetNetObject with ScoreArenaUser as the expected type,
		// and the result is cast before it is stored.
		obj.mSelfScoreArena = (ScoreArenaUser)LuaScriptMgr.GetNetObject(L, 3, typeof(ScoreArenaUser));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_showList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaDataManager obj = (ScoreArenaDataManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name showList");
			else
				LuaDLL.luaL_error(L, "attempt to index showList on a nil value");
		}

		// The list Lua supplies replaces the manager's showList outright, and nothing from the old
		// list is merged in.
		obj.showList = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RewardGoodPro>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetUserInfo(IntPtr L)
	{
		// Two arguments are required, the manager as self and the reader, as in
		// mgr:GetUserInfo(reader). Nothing is pushed back, so the callback returns 0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScoreArenaDataManager obj = (ScoreArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScoreArenaDataManager");
		BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.GetUserInfo(arg0);
		return 0;
	}
}
