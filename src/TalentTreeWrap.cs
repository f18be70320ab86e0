/*
 * Exposes TalentTree to Lua in the same way as the TalentTreePro wrapper. Register binds New,
 * GetClassType and three fields to the Lua name TalentTree. Two fields are ints that travel as Lua
 * numbers, while mTalentLvMap moves a Dictionary<int, TalentLv> across as a .NET object in both
 * directions. Each getter and setter finds its instance at stack slot 1 and raises a Lua error
 * when there is none.
 */
using System;
using LuaInterface;

public class TalentTreeWrap
{
	public TalentTreeWrap()
	{
	}
	/// <summary>
	/// Cached Type returned to scripts by GetClassType.
	/// </summary>
	private static Type classType = typeof(TalentTree);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTalentTree),
			new LuaMethod("GetClassType", GetClassType),
		};

		// These strings are the member names Lua code uses, and each also appears in its getter's
		// and setter's error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tTalentTreeId", get_tTalentTreeId, set_tTalentTreeId),
			new LuaField("tTalentTreePoint", get_tTalentTreePoint, set_tTalentTreePoint),
			new LuaField("mTalentLvMap", get_mTalentLvMap, set_mTalentLvMap),
		};

		LuaScriptMgr.RegisterLib(L, "TalentTree", typeof(TalentTree), regs, fields, typeof(object));
	}

	/// <summary>
	/// Accepts only a zero-argument call. TalentTree.New(x) with any argument raises a Lua error
	/// rather than ignoring the extra value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTalentTree(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TalentTree obj = new TalentTree();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TalentTree.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// A table in slot 1 is reported as an unknown member, and any other value that yields no
	/// TalentTree as indexing nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalentTreeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTree obj = (TalentTree)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalentTreeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalentTreeId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTalentTreeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalentTreePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTree obj = (TalentTree)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalentTreePoint");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalentTreePoint on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTalentTreePoint);
		return 1;
	}

	/// <summary>
	/// Unlike the int getters, this one pushes with PushObject, the same call New uses for new
	/// instances, so Lua gets the dictionary as an object and not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentLvMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTree obj = (TalentTree)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTalentLvMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mTalentLvMap on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTalentLvMap);
		return 1;
	}

	/// <summary>
	/// Slot 3 holds the assigned value. A fractional number is truncated toward zero, so 2.8
	/// becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalentTreeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTree obj = (TalentTree)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalentTreeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalentTreeId on a nil value");
		}

		obj.tTalentTreeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalentTreePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTree obj = (TalentTree)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalentTreePoint");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalentTreePoint on a nil value");
		}

		obj.tTalentTreePoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// GetNetObject reads slot 3, given the expected Dictionary&lt;int, TalentLv&gt; type, before
	/// the cast. The assignment replaces the field's reference as a whole, so no entries from the
	/// old map are merged in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentLvMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTree obj = (TalentTree)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTalentLvMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mTalentLvMap on a nil value");
		}

		obj.mTalentLvMap = (System.Collections.Generic.Dictionary<int, TalentLv>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TalentLv>));
		return 0;
	}
}
