/*
 * Exposes ChapterRewardLog to Lua through LuaScriptMgr.RegisterLib, with a zero-argument
 * constructor, GetClassType, and getter and setter pairs for tChapterId and mReceiveRewardLog.
 * Unlike ChapterRewardIconWrap, Lua can create instances here, and the list field is exchanged as
 * a .NET object.
 */
using System;
using LuaInterface;

public class ChapterRewardLogWrap
{
	static Type classType = typeof(ChapterRewardLog);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateChapterRewardLog),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("tChapterId", get_tChapterId, set_tChapterId),
			new LuaField("mReceiveRewardLog", get_mReceiveRewardLog, set_mReceiveRewardLog),
		};

		LuaScriptMgr.RegisterLib(L, "ChapterRewardLog", typeof(ChapterRewardLog), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChapterRewardLog(IntPtr L)
	{
		// lua_gettop gives the number of arguments. ChapterRewardLog.New() has a count of 0 and
		// constructs an instance, while ChapterRewardLog.New(5) has a count of 1 and reaches the
		// error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ChapterRewardLog obj = new ChapterRewardLog();
			// The new instance is pushed with PushObject, and 1 is returned for that single
			// result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ChapterRewardLog.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChapterId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardLog obj = (ChapterRewardLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChapterId");
			else
				LuaDLL.luaL_error(L, "attempt to index tChapterId on a nil value");
		}

		// The integer member uses the plain Push, while the list getter below uses PushObject.
		LuaScriptMgr.Push(L, obj.tChapterId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mReceiveRewardLog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardLog obj = (ChapterRewardLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mReceiveRewardLog");
			else
				LuaDLL.luaL_error(L, "attempt to index mReceiveRewardLog on a nil value");
		}

		// A null receiver has already raised a Lua error above, so obj is non-null here.
		LuaScriptMgr.PushObject(L, obj.mReceiveRewardLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChapterId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardLog obj = (ChapterRewardLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChapterId");
			else
				LuaDLL.luaL_error(L, "attempt to index tChapterId on a nil value");
		}

		// Slot 3 holds the assigned value, which is cast to int before it is stored.
		obj.tChapterId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mReceiveRewardLog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardLog obj = (ChapterRewardLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mReceiveRewardLog");
			else
				LuaDLL.luaL_error(L, "attempt to index mReceiveRewardLog on a nil value");
		}

		// Slot 3 must hold a List<int>, which is fetched as a .NET object and cast directly.
		obj.mReceiveRewardLog = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}
}
