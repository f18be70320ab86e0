/*
 * Exposes RankDataManager to Lua scripts. Register passes RegisterLib two tables: one of callable
 * wrappers, and one of getter and setter pairs for two members, all under the name
 * RankDataManager. Each wrapper is a static callback. It reads its arguments from fixed Lua stack
 * slots, with the instance in slot 1, forwards them to the managed object, and returns how many
 * values it pushed back. Register must run on a state before scripts can reach any of these
 * callbacks by name.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class RankDataManagerWrap
{
	/// <summary>
	/// Register and GetClassType both use this field, so they refer to the same Type object.
	/// </summary>
	static Type classType = typeof(RankDataManager);

	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with its callback. "New" maps to the constructor
		// wrapper, so scripts create instances with RankDataManager.New().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetRankInfo", GetRankInfo),
			new LuaMethod("GetSimpRankInfo", GetSimpRankInfo),
			new LuaMethod("GetGeneralRankData", GetGeneralRankData),
			new LuaMethod("GetOneGeneralRankInfo", GetOneGeneralRankInfo),
			new LuaMethod("New", _CreateRankDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field entry supplies both a getter and a setter, so scripts can read and assign
		// both members.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mGeneralRankClassify", get_mGeneralRankClassify, set_mGeneralRankClassify),
			new LuaField("mSimpGeneralRankData", get_mSimpGeneralRankData, set_mSimpGeneralRankData),
		};

		// typeof(object) is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "RankDataManager", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRankDataManager(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack. Only zero is accepted, so New
		// called with any argument fails.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RankDataManager obj = new RankDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so its int result only
			// satisfies the callback signature.
			return LuaDLL.luaL_error(L, "invalid arguments to method: RankDataManager.New");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGeneralRankClassify(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankDataManager obj = (RankDataManager)o;

		// When slot 1 yields no object, lua_type picks the message. A table is told the member
		// name is unknown; any other type is reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mGeneralRankClassify");
			else
				return LuaDLL.luaL_error(L, "attempt to index mGeneralRankClassify on a nil value");
		}

		// The dictionary is pushed as one result, which is why the callback returns 1.
		LuaScriptMgr.PushObject(L, obj.mGeneralRankClassify);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSimpGeneralRankData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankDataManager obj = (RankDataManager)o;

		// The null handling matches the other accessors; only the member name in the messages
		// differs.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mSimpGeneralRankData");
			else
				return LuaDLL.luaL_error(L, "attempt to index mSimpGeneralRankData on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mSimpGeneralRankData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGeneralRankClassify(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankDataManager obj = (RankDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mGeneralRankClassify");
			else
				return LuaDLL.luaL_error(L, "attempt to index mGeneralRankClassify on a nil value");
		}

		// The new value is read from slot 3, and slot 2 is left unread, matching Lua's object,
		// key, value order for assignments. Setters return 0 because they push nothing.
		obj.mGeneralRankClassify = (Dictionary<int, GeneralRankClassify>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, GeneralRankClassify>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSimpGeneralRankData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankDataManager obj = (RankDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mSimpGeneralRankData");
			else
				return LuaDLL.luaL_error(L, "attempt to index mSimpGeneralRankData on a nil value");
		}

		// The value in slot 3 is converted to GeneralRank before it replaces the current member.
		obj.mSimpGeneralRankData = (GeneralRank)LuaScriptMgr.GetNetObject(L, 3, typeof(GeneralRank));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRankInfo(IntPtr L)
	{
		// The count includes the instance, so 2 means self plus one reader, as in
		// mgr:GetRankInfo(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		RankDataManager obj = (RankDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GetRankInfo(arg0);
		// Nothing is pushed back, so the callback returns 0 results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSimpRankInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RankDataManager obj = (RankDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GetSimpRankInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGeneralRankData(IntPtr L)
	{
		// Three slots are expected, in this order: the instance, the GeneralRank, then the reader.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RankDataManager obj = (RankDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankDataManager");
		GeneralRank arg0 = (GeneralRank)LuaScriptMgr.GetNetObject(L, 2, typeof(GeneralRank));
		System.IO.BinaryReader arg1 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IO.BinaryReader));
		obj.GetGeneralRankData(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOneGeneralRankInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		RankDataManager obj = (RankDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankDataManager");
		// The cast to Int32 drops any fraction toward zero, so 3.9 becomes 3 and -2.5 becomes -2.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.IO.BinaryReader arg1 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IO.BinaryReader));
		GeneralRankInfo o = obj.GetOneGeneralRankInfo(arg0,arg1);
		// The GeneralRankInfo that comes back is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
