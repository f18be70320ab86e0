/*
 * Lets Lua scripts work with GradeRankRewardIcon components. Register builds a table of callable
 * methods and a table of three fields, each field paired with a getter and a setter, and passes
 * both to LuaScriptMgr.RegisterLib under the Lua name GradeRankRewardIcon. Every callback takes
 * the Lua state, reads its arguments from the Lua stack by position and returns how many values it
 * pushed back. New only raises an error, so scripts act on components that already exist: they
 * read or assign the UI references, call Init with a ScoreArenaPro and compare two objects through
 * __eq.
 */
using UnityEngine;
using LuaInterface;
using System;

public class GradeRankRewardIconWrap
{
	/// <summary>
	/// Cached once per class and handed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(GradeRankRewardIcon);

	public static void Register(IntPtr L)
	{
		// The Lua-side names on the left are what scripts call; "__eq" makes the == operator in
		// Lua route to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGradeRankRewardIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field names must match the member names used in the getter and setter bodies.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rankingLab", get_rankingLab, set_rankingLab),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("rewardPre", get_rewardPre, set_rewardPre),
		};

		LuaScriptMgr.RegisterLib(L, "GradeRankRewardIcon", typeof(GradeRankRewardIcon), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGradeRankRewardIcon(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below is not
		// reached.
		LuaDLL.luaL_error(L, "GradeRankRewardIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankingLab(IntPtr L)
	{
		// Slot 1 is the object being indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardIcon obj = (GradeRankRewardIcon)o;

		// A null here means slot 1 was not a wrapped GradeRankRewardIcon. A plain Lua table gets
		// the "unknown member" message, and anything else, such as nil, gets the "nil value"
		// message. Either error ends the call before obj is used.
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankingLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankingLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankingLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardIcon obj = (GradeRankRewardIcon)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardIcon obj = (GradeRankRewardIcon)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardPre on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankingLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardIcon obj = (GradeRankRewardIcon)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankingLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankingLab on a nil value");
			}
		}

		// The assigned value is read from slot 3, after the object and the field name.
		obj.rankingLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardIcon obj = (GradeRankRewardIcon)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		obj.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardIcon obj = (GradeRankRewardIcon)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardPre on a nil value");
			}
		}

		obj.rewardPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Two arguments means self plus one parameter, matching a Lua call such as
		// icon:Init(data).
		LuaScriptMgr.CheckArgsCount(L, 2);
		GradeRankRewardIcon obj = (GradeRankRewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeRankRewardIcon");
		// GetNetObject converts slot 2 to the ScoreArenaPro type.
		ScoreArenaPro arg0 = (ScoreArenaPro)LuaScriptMgr.GetNetObject(L, 2, typeof(ScoreArenaPro));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any value that is not a UnityEngine.Object into null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == treats a destroyed object as equal to null. Two non-Unity values
		// both become null, so they compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
