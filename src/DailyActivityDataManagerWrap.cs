/*
 * Exposes a DailyActivityDataManager to Lua scripts. Register installs a library under the name
 * DailyActivityDataManager. It maps Lua names to the static callbacks below and adds a field table
 * that pairs getters with setters. Each callback receives the Lua state and reads its inputs from
 * numbered stack slots, with slot 1 holding the manager instance. It forwards to the real object,
 * pushes any result and returns how many values it pushed. Field accessors share one guard that
 * turns a missing instance into a Lua error naming the member, and method wrappers check the
 * argument count first.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DailyActivityDataManagerWrap
{
	/// <summary>
	/// Runs once per Lua state before scripts can use New or any member. The two arrays are handed
	/// to LuaScriptMgr.RegisterLib with the wrapped type, so the string names here are what Lua
	/// code sees and must stay in step with the callbacks they point at.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table. New is routed to the constructor wrapper, and GetClassType answers from
		// the cached Type without touching an instance. Every other entry forwards to the manager
		// method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DailyActivityInit", DailyActivityInit),
			new LuaMethod("LotteryActivityInit", LotteryActivityInit),
			new LuaMethod("LOTTERY_ACTIVITY_SC_TIME_INIT", LOTTERY_ACTIVITY_SC_TIME_INIT),
			new LuaMethod("LOTTERY_ACTIVITY_SC_CHANGE", LOTTERY_ACTIVITY_SC_CHANGE),
			new LuaMethod("LotteryActivityChange", LotteryActivityChange),
			new LuaMethod("FollowerExploreInit", FollowerExploreInit),
			new LuaMethod("FollowerExploreChange", FollowerExploreChange),
			new LuaMethod("FollowerExploreDel", FollowerExploreDel),
			new LuaMethod("IsDouble", IsDouble),
			new LuaMethod("ComputeWeight", ComputeWeight),
			new LuaMethod("AddSucceedRate", AddSucceedRate),
			new LuaMethod("InitSucceedRate", InitSucceedRate),
			new LuaMethod("MGetRewardList", MGetRewardList),
			new LuaMethod("GetUnderwayList", GetUnderwayList),
			new LuaMethod("TeskNoUnderwayList", TeskNoUnderwayList),
			new LuaMethod("New", _CreateDailyActivityDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Field table of name, getter, setter. PERMILLAGE has null in the setter slot, so Lua has
		// no callback for assigning it. Collection and handler fields are read with PushObject,
		// while the number fields use Push.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PERMILLAGE", get_PERMILLAGE, null),
			new LuaField("mUserLotteryActivityMap", get_mUserLotteryActivityMap, set_mUserLotteryActivityMap),
			new LuaField("mFollowerExploreMap", get_mFollowerExploreMap, set_mFollowerExploreMap),
			new LuaField("mLotteryActivityProDoubleDic", get_mLotteryActivityProDoubleDic, set_mLotteryActivityProDoubleDic),
			new LuaField("weight", get_weight, set_weight),
			new LuaField("levelInt", get_levelInt, set_levelInt),
			new LuaField("giftInt", get_giftInt, set_giftInt),
			new LuaField("colorInt", get_colorInt, set_colorInt),
			new LuaField("starInt", get_starInt, set_starInt),
			new LuaField("gradeInt", get_gradeInt, set_gradeInt),
			new LuaField("professionInt", get_professionInt, set_professionInt),
			new LuaField("environmentInt", get_environmentInt, set_environmentInt),
			new LuaField("levelHero", get_levelHero, set_levelHero),
			new LuaField("colorHero", get_colorHero, set_colorHero),
			new LuaField("starHero", get_starHero, set_starHero),
			new LuaField("gradeHero", get_gradeHero, set_gradeHero),
			new LuaField("environmentHero", get_environmentHero, set_environmentHero),
			new LuaField("giftEveryOne", get_giftEveryOne, set_giftEveryOne),
			new LuaField("professionEveryOne", get_professionEveryOne, set_professionEveryOne),
			new LuaField("mFollowerExploreGiftList", get_mFollowerExploreGiftList, set_mFollowerExploreGiftList),
			new LuaField("mFollwerExploreProfessionList", get_mFollwerExploreProfessionList, set_mFollwerExploreProfessionList),
			new LuaField("mhander", get_mhander, set_mhander),
		};

		// typeof(object) is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "DailyActivityDataManager", typeof(DailyActivityDataManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs the Lua name New and accepts only an empty argument list.
	/// DailyActivityDataManager.New() creates an instance, pushes it and returns 1. Any argument
	/// makes count non-zero and takes the error branch, and that includes the implicit self that
	/// Lua adds for a colon call such as DailyActivityDataManager:New().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDailyActivityDataManager(IntPtr L)
	{
		// lua_gettop gives the number of values on this call's stack, which is the number of
		// arguments passed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			DailyActivityDataManager obj = new DailyActivityDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Raises a Lua error with this message. The 0 stands for no pushed results.
			LuaDLL.luaL_error(L, "invalid arguments to method: DailyActivityDataManager.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the static classType, so Lua receives the System.Type of DailyActivityDataManager.
	/// The stack is not inspected, so any arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// PERMILLAGE is read from the class rather than from an instance. This getter never reads slot
	/// 1, unlike the instance getters below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PERMILLAGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, DailyActivityDataManager.PERMILLAGE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserLotteryActivityMap(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A null from GetLuaObject stays null through the
		// cast and leads to the error branch. A non-null object of another type makes the cast
		// throw InvalidCastException instead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		// The guard chooses its message by the Lua type of slot 1. A Lua table gets "unknown
		// member name", and anything else, nil included, gets "attempt to index … on a nil value".
		if (obj == null)
		{
			// lua_type reports the raw Lua type of slot 1, independent of whether it wraps a .NET
			// object.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLotteryActivityMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLotteryActivityMap on a nil value");
			}
		}

		// The dictionary goes through PushObject, the push this file uses for reference-typed
		// members. Returning 1 tells Lua that one value is on the stack.
		LuaScriptMgr.PushObject(L, obj.mUserLotteryActivityMap);
		return 1;
	}

	/// <summary>
	/// Same slot-1 guard as the lottery map getter, with the member name in the messages changed.
	/// This lets a Lua error point at the field that failed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFollowerExploreMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollowerExploreMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollowerExploreMap on a nil value");
			}
		}

		// Pushes the int-keyed FollowerExplore dictionary, the same map the setter below replaces.
		LuaScriptMgr.PushObject(L, obj.mFollowerExploreMap);
		return 1;
	}

	/// <summary>
	/// Reads the int-keyed dictionary of LotteryActivityProDouble entries. It is guarded the same
	/// way as the other instance getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLotteryActivityProDoubleDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLotteryActivityProDoubleDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLotteryActivityProDoubleDic on a nil value");
			}
		}

		// One value is pushed, so the getter returns 1.
		LuaScriptMgr.PushObject(L, obj.mLotteryActivityProDoubleDic);
		return 1;
	}

	/// <summary>
	/// weight is read with Push rather than PushObject, so Lua gets it as a number, not as a
	/// wrapped object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weight on a nil value");
			}
		}

		// The setter for this field stores a truncated int, so a value assigned from Lua and read
		// back here has lost any fraction.
		LuaScriptMgr.Push(L, obj.weight);
		return 1;
	}

	/// <summary>
	/// This getter and the thirteen after it, up to professionEveryOne, have the same shape as
	/// get_weight. Each has the slot-1 guard with its own member name in the messages, then a Push
	/// of one number and a return of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelInt on a nil value");
			}
		}

		// The value is pushed as is; no range check happens on the way out.
		LuaScriptMgr.Push(L, obj.levelInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_giftInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftInt on a nil value");
			}
		}

		// Push places the current value on the stack, and the return count of 1 matches that
		// single value.
		LuaScriptMgr.Push(L, obj.giftInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colorInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colorInt on a nil value");
			}
		}

		// The guard above names colorInt in both messages, so a failed read here is reported under
		// that name.
		LuaScriptMgr.Push(L, obj.colorInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starInt on a nil value");
			}
		}

		// A single number is pushed for starInt, and the caller receives one result.
		LuaScriptMgr.Push(L, obj.starInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeInt on a nil value");
			}
		}

		// One number is pushed for gradeInt.
		LuaScriptMgr.Push(L, obj.gradeInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionInt on a nil value");
			}
		}

		// One number is pushed for professionInt.
		LuaScriptMgr.Push(L, obj.professionInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_environmentInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name environmentInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index environmentInt on a nil value");
			}
		}

		// environmentInt is pushed the same way as the other number fields.
		LuaScriptMgr.Push(L, obj.environmentInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelHero on a nil value");
			}
		}

		// The *Hero group of fields starts here and is read exactly like the *Int group.
		LuaScriptMgr.Push(L, obj.levelHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colorHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colorHero on a nil value");
			}
		}

		// One number is pushed for colorHero.
		LuaScriptMgr.Push(L, obj.colorHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starHero on a nil value");
			}
		}

		// One number is pushed for starHero.
		LuaScriptMgr.Push(L, obj.starHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeHero on a nil value");
			}
		}

		// One number is pushed for gradeHero.
		LuaScriptMgr.Push(L, obj.gradeHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_environmentHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name environmentHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index environmentHero on a nil value");
			}
		}

		// One number is pushed for environmentHero.
		LuaScriptMgr.Push(L, obj.environmentHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_giftEveryOne(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftEveryOne");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftEveryOne on a nil value");
			}
		}

		// giftEveryOne starts the last two number getters. It is pushed like the rest.
		LuaScriptMgr.Push(L, obj.giftEveryOne);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionEveryOne(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionEveryOne");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionEveryOne on a nil value");
			}
		}

		// professionEveryOne is the last of the number getters.
		LuaScriptMgr.Push(L, obj.professionEveryOne);
		return 1;
	}

	/// <summary>
	/// The list getters return their List&lt;int&gt; through PushObject, as the dictionary getters
	/// do.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFollowerExploreGiftList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollowerExploreGiftList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollowerExploreGiftList on a nil value");
			}
		}

		// Pushes the gift list that set_mFollowerExploreGiftList can replace wholesale.
		LuaScriptMgr.PushObject(L, obj.mFollowerExploreGiftList);
		return 1;
	}

	/// <summary>
	/// The Lua name keeps the same spelling as the C# member, mFollwerExploreProfessionList, so
	/// scripts must use it exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFollwerExploreProfessionList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollwerExploreProfessionList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollwerExploreProfessionList on a nil value");
			}
		}

		// One wrapped list is pushed, so the getter returns 1.
		LuaScriptMgr.PushObject(L, obj.mFollwerExploreProfessionList);
		return 1;
	}

	/// <summary>
	/// mhander is a LuaHander object and is pushed with PushObject like the collections.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mhander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mhander);
		return 1;
	}

	/// <summary>
	/// Setters reuse the getter guard on slot 1 and then read the new value from slot 3; slot 2 is
	/// not read. GetNetObject is asked for the exact field type. The result replaces the whole
	/// field rather than merging into the existing map. Returning 0 means an assignment gives no
	/// values back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserLotteryActivityMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLotteryActivityMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLotteryActivityMap on a nil value");
			}
		}

		// The previous dictionary reference is overwritten. Entries in it do not carry over to the
		// new one.
		obj.mUserLotteryActivityMap = (Dictionary<int, UserLotteryActivity>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, UserLotteryActivity>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFollowerExploreMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollowerExploreMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollowerExploreMap on a nil value");
			}
		}

		// Slot 3 must convert to Dictionary<int, FollowerExplore>. The assigned object becomes the
		// map that the getter above returns.
		obj.mFollowerExploreMap = (Dictionary<int, FollowerExplore>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, FollowerExplore>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLotteryActivityProDoubleDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLotteryActivityProDoubleDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLotteryActivityProDoubleDic on a nil value");
			}
		}

		// The new value replaces the whole mLotteryActivityProDoubleDic reference, as with the
		// other dictionary setters.
		obj.mLotteryActivityProDoubleDic = (Dictionary<int, LotteryActivityProDouble>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, LotteryActivityProDouble>));
		return 0;
	}

	/// <summary>
	/// Number setters read slot 3 with GetNumber and cast the result to int before storing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weight on a nil value");
			}
		}

		// The (int) cast drops any fraction toward zero. Assigning 3.7 from Lua stores 3, and
		// assigning -3.7 stores -3.
		obj.weight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelInt on a nil value");
			}
		}

		// Same truncation as weight: 10.99 becomes 10.
		obj.levelInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_giftInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftInt on a nil value");
			}
		}

		// Same guard and int conversion; only the target field differs.
		obj.giftInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colorInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colorInt on a nil value");
			}
		}

		// Assigning 0.5 from Lua stores 0 here, because the fraction is dropped before the
		// assignment.
		obj.colorInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starInt on a nil value");
			}
		}

		// starInt gets the truncated int from slot 3.
		obj.starInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeInt on a nil value");
			}
		}

		// gradeInt gets the truncated int from slot 3.
		obj.gradeInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionInt on a nil value");
			}
		}

		// professionInt gets the truncated int from slot 3.
		obj.professionInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_environmentInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name environmentInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index environmentInt on a nil value");
			}
		}

		// environmentInt gets the truncated int from slot 3.
		obj.environmentInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelHero on a nil value");
			}
		}

		// The *Hero setters begin here. They convert the value the same way as the *Int setters.
		obj.levelHero = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colorHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colorHero on a nil value");
			}
		}

		// colorHero gets the truncated int from slot 3.
		obj.colorHero = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starHero on a nil value");
			}
		}

		// starHero gets the truncated int from slot 3.
		obj.starHero = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeHero on a nil value");
			}
		}

		// gradeHero gets the truncated int from slot 3.
		obj.gradeHero = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_environmentHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name environmentHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index environmentHero on a nil value");
			}
		}

		// environmentHero gets the truncated int from slot 3.
		obj.environmentHero = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_giftEveryOne(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftEveryOne");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftEveryOne on a nil value");
			}
		}

		// giftEveryOne gets the truncated int from slot 3.
		obj.giftEveryOne = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionEveryOne(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionEveryOne");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionEveryOne on a nil value");
			}
		}

		// professionEveryOne gets the truncated int from slot 3. This is the last number setter.
		obj.professionEveryOne = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFollowerExploreGiftList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollowerExploreGiftList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollowerExploreGiftList on a nil value");
			}
		}

		// Slot 3 must convert to List<int>. The assigned list replaces the field reference
		// outright.
		obj.mFollowerExploreGiftList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFollwerExploreProfessionList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollwerExploreProfessionList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollwerExploreProfessionList on a nil value");
			}
		}

		// Stores the List<int> read from slot 3 into the field with the same spelling as its Lua
		// name.
		obj.mFollwerExploreProfessionList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mhander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
			}
		}

		// Stores a LuaHander read from slot 3, replacing the one the getter returns.
		obj.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	/// <summary>
	/// Lua calls this as manager:DailyActivityInit(reader). CheckArgsCount(L, 2) therefore counts
	/// self in slot 1 as well as the System.IO.BinaryReader in slot 2. Nothing is pushed back,
	/// hence the return of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DailyActivityInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf takes the instance from slot 1. The type name is passed as a string
		// alongside the slot.
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The manager method decides what is read from the reader and in what order.
		obj.DailyActivityInit(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as DailyActivityInit: self plus one BinaryReader, and no return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LotteryActivityInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LotteryActivityInit(arg0);
		return 0;
	}

	/// <summary>
	/// The Lua name matches the C# method name, so scripts call LOTTERY_ACTIVITY_SC_TIME_INIT with
	/// a reader in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LOTTERY_ACTIVITY_SC_TIME_INIT(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LOTTERY_ACTIVITY_SC_TIME_INIT(arg0);
		return 0;
	}

	/// <summary>
	/// Takes self and a BinaryReader and forwards them to the method of the same name. Lua receives
	/// no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LOTTERY_ACTIVITY_SC_CHANGE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LOTTERY_ACTIVITY_SC_CHANGE(arg0);
		return 0;
	}

	/// <summary>
	/// Another reader-driven call with two stack values and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LotteryActivityChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LotteryActivityChange(arg0);
		return 0;
	}

	/// <summary>
	/// The follower-explore calls take the same two stack values as the lottery calls: self and a
	/// BinaryReader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FollowerExploreInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FollowerExploreInit(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the reader to FollowerExploreChange and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FollowerExploreChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FollowerExploreChange(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the reader to FollowerExploreDel and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FollowerExploreDel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FollowerExploreDel(arg0);
		return 0;
	}

	/// <summary>
	/// Takes an int key in slot 2 and pushes the bool result, so it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDouble(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		// The Lua number is truncated to int here, as in the setters: 4.9 becomes 4 before
		// IsDouble sees it.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.IsDouble(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a FollowerExplore from slot 2 and returns nothing to Lua, so no result of the call
	/// appears on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ComputeWeight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		FollowerExplore arg0 = (FollowerExplore)LuaScriptMgr.GetNetObject(L, 2, typeof(FollowerExplore));
		obj.ComputeWeight(arg0);
		return 0;
	}

	/// <summary>
	/// Takes a HeroData from slot 2 and pushes the int that the manager returns, giving one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSucceedRate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		int o = obj.AddSucceedRate(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Expects exactly four stack values: self, a List&lt;HeroData&gt;, and two UILabel components.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSucceedRate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		List<HeroData> arg0 = (List<HeroData>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<HeroData>));
		// The labels are fetched with GetUnityObject, not GetNetObject, which is the call this
		// file uses for the Unity component type UILabel.
		UILabel arg1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		UILabel arg2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 4, typeof(UILabel));
		// No value is pushed back, so the wrapper returns 0.
		obj.InitSucceedRate(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Takes only self, so CheckArgsCount is 1. The returned List&lt;FollowerExplore&gt; is pushed
	/// with PushObject, and one result is reported.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MGetRewardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		List<FollowerExplore> o = obj.MGetRewardList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as MGetRewardList: no arguments besides self and one wrapped list as the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUnderwayList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		List<FollowerExplore> o = obj.GetUnderwayList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Also takes only self and pushes the List&lt;FollowerExplore&gt; that the manager returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TeskNoUnderwayList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DailyActivityDataManager obj = (DailyActivityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyActivityDataManager");
		List<FollowerExplore> o = obj.TeskNoUnderwayList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Cached Type that GetClassType pushes. As a static field initializer it is set before
	/// GetClassType can read it.
	/// </summary>
	static Type classType = typeof(DailyActivityDataManager);
}
