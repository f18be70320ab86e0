/*
 * Lets Lua scripts create, read and write LotteryActivityPro objects through LuaInterface.
 * Register passes two tables to LuaScriptMgr.RegisterLib under the Lua name "LotteryActivityPro":
 * one of method callbacks and one of field getter/setter pairs. Each callback receives the Lua
 * state L and reads its arguments from fixed stack slots with LuaScriptMgr helpers. It then acts
 * on the C# object, pushes any results, and returns how many values it pushed. All field accessors
 * share one guard, which raises a Lua error when stack slot 1 holds no LotteryActivityPro.
 * Register has to run on a state before Lua code there can reach any of these names, since the
 * tables reach Lua only through it.
 */
using System;
using LuaInterface;

public class LotteryActivityProWrap
{
	/// <summary>
	/// Cached reflection type that GetClassType hands back to Lua, so no new typeof runs on each
	/// call.
	/// </summary>
	static Type classType = typeof(LotteryActivityPro);

	/// <summary>
	/// Method table for RegisterLib: each entry pairs the name Lua code calls with the static
	/// callback that serves it. The Lua-side "New" is routed to _CreateLotteryActivityPro, so
	/// object creation from Lua goes through that argument-count dispatch.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetData", SetData),
		new LuaMethod("GetKey", GetKey),
		new LuaMethod("New", _CreateLotteryActivityPro),
		new LuaMethod("GetClassType",  GetClassType),
	};

	/// <summary>
	/// Property table with 26 entries, each pairing a member name with its getter and setter
	/// callback. Reading obj.tName in Lua runs get_tName, and assigning to it runs set_tName. A
	/// member added to LotteryActivityPro stays invisible to Lua until it gets an entry here plus
	/// both callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("tLotteryID", get_tLotteryID, set_tLotteryID),
		new LuaField("tName", get_tName, set_tName),
		new LuaField("tRuleDesc", get_tRuleDesc, set_tRuleDesc),
		new LuaField("tOpenLv", get_tOpenLv, set_tOpenLv),
		new LuaField("tCloseLv", get_tCloseLv, set_tCloseLv),
		new LuaField("tOpenDay", get_tOpenDay, set_tOpenDay),
		new LuaField("tOpenSecond", get_tOpenSecond, set_tOpenSecond),
		new LuaField("tCloseDay", get_tCloseDay, set_tCloseDay),
		new LuaField("tCloseSecond", get_tCloseSecond, set_tCloseSecond),
		new LuaField("tLimitDay", get_tLimitDay, set_tLimitDay),
		new LuaField("tLimitTimes", get_tLimitTimes, set_tLimitTimes),
		new LuaField("tCanntJoinIfShow", get_tCanntJoinIfShow, set_tCanntJoinIfShow),
		new LuaField("tCashLotteryIfIgnoreCD", get_tCashLotteryIfIgnoreCD, set_tCashLotteryIfIgnoreCD),
		new LuaField("tDailyFreeTimes", get_tDailyFreeTimes, set_tDailyFreeTimes),
		new LuaField("tLotterySecCD", get_tLotterySecCD, set_tLotterySecCD),
		new LuaField("tCostType", get_tCostType, set_tCostType),
		new LuaField("tCostValue", get_tCostValue, set_tCostValue),
		new LuaField("tLotteryTimes", get_tLotteryTimes, set_tLotteryTimes),
		new LuaField("tLotteryFactor", get_tLotteryFactor, set_tLotteryFactor),
		new LuaField("tSound", get_tSound, set_tSound),
		new LuaField("tPrizeIndex", get_tPrizeIndex, set_tPrizeIndex),
		new LuaField("tAssociationPriIndex", get_tAssociationPriIndex, set_tAssociationPriIndex),
		new LuaField("tSingleConsumeId", get_tSingleConsumeId, set_tSingleConsumeId),
		new LuaField("tMultiConsumeId", get_tMultiConsumeId, set_tMultiConsumeId),
		new LuaField("tActivityDec", get_tActivityDec, set_tActivityDec),
		new LuaField("tDisCountDesc", get_tDisCountDesc, set_tDisCountDesc),
	};

	/// <summary>
	/// Installs regs and fields into state L under the Lua name LotteryActivityPro, passing
	/// typeof(object) as the base type argument.
	/// </summary>
	static public void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LotteryActivityPro", typeof(LotteryActivityPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua-side New: picks a constructor by how many values sit on the Lua stack. New() gives a
	/// count of 0 and runs the parameterless constructor. New(s) gives a count of 1, and the value
	/// is read as a string for the one-string constructor. Any other count, for example New(a, b),
	/// raises a Lua error. The 1 returned on success tells Lua that one value, the new object, was
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLotteryActivityPro(IntPtr L)
	{
		// For a callback, lua_gettop equals the number of arguments Lua passed, since nothing else
		// has been pushed yet.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LotteryActivityPro obj = new LotteryActivityPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is the only argument in this branch; its string goes straight to the
			// LotteryActivityPro(string) constructor.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			LotteryActivityPro obj = new LotteryActivityPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments land here because no constructor overload takes them.
			LuaDLL.luaL_error(L, "invalid arguments to method: LotteryActivityPro.New");
			// The 0 only completes the C# signature; luaL_error raises the Lua error for this
			// call.
			return 0;
		}
	}

	/// <summary>
	/// Returns one result, the cached System.Type of LotteryActivityPro, so Lua code can get at the
	/// reflection type of the class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tLotteryID, run when Lua reads obj.tLotteryID. Lua places the indexed object at
	/// stack slot 1. The member's value is pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLotteryID(IntPtr L)
	{
		// GetLuaObject maps the Lua value at slot 1 back to its C# object, and the cast then
		// expects a LotteryActivityPro.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		// A null obj means slot 1 held no wrapped object. A plain Lua table there gets "unknown
		// member name tLotteryID". Anything else, such as nil, gets "attempt to index tLotteryID
		// on a nil value", like Lua's own indexing errors.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotteryID");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotteryID on a nil value");
		}

		// Reached only with a non-null obj, because luaL_error raises the Lua error on the null
		// path.
		LuaScriptMgr.Push(L, obj.tLotteryID);
		// Exactly one value was pushed, so a field read in Lua yields one result.
		return 1;
	}

	/// <summary>
	/// Reads tName with the same guard as get_tLotteryID. Its error texts name tName so that a
	/// failed read points at this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	/// <summary>
	/// Returns tRuleDesc as one result. If slot 1 is not a LotteryActivityPro, the guard raises the
	/// table or nil error naming tRuleDesc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRuleDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRuleDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tRuleDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tRuleDesc);
		return 1;
	}

	/// <summary>
	/// Getter for tOpenLv, the counterpart of set_tOpenLv, which stores Lua numbers after
	/// truncating them to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tOpenLv);
		return 1;
	}

	/// <summary>
	/// Getter for tCloseLv; like every getter here it leaves the object unchanged and pushes
	/// exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCloseLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCloseLv);
		return 1;
	}

	/// <summary>
	/// Getter for tOpenDay. A missing object at slot 1 surfaces as a Lua error naming tOpenDay
	/// instead of reaching the member access.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenDay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tOpenDay);
		return 1;
	}

	/// <summary>
	/// Getter for tOpenSecond; stack slot 1 is the only slot it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenSecond on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tOpenSecond);
		return 1;
	}

	/// <summary>
	/// Getter for tCloseDay, paired with set_tCloseDay in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCloseDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseDay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCloseDay);
		return 1;
	}

	/// <summary>
	/// Getter for tCloseSecond; it pushes whatever set_tCloseSecond or C# code last stored in the
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCloseSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseSecond on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCloseSecond);
		return 1;
	}

	/// <summary>
	/// Getter for tLimitDay. The table branch of its guard fires when Lua indexes a plain table
	/// instead of a wrapped object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLimitDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLimitDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tLimitDay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLimitDay);
		return 1;
	}

	/// <summary>
	/// Getter for tLimitTimes, giving the Lua field read a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLimitTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLimitTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tLimitTimes on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLimitTimes);
		return 1;
	}

	/// <summary>
	/// Getter for the tCanntJoinIfShow flag, which set_tCanntJoinIfShow writes through GetBoolean
	/// rather than a numeric cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCanntJoinIfShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCanntJoinIfShow");
			else
				LuaDLL.luaL_error(L, "attempt to index tCanntJoinIfShow on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCanntJoinIfShow);
		return 1;
	}

	/// <summary>
	/// Getter for tCashLotteryIfIgnoreCD, the other member whose setter reads a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCashLotteryIfIgnoreCD(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCashLotteryIfIgnoreCD");
			else
				LuaDLL.luaL_error(L, "attempt to index tCashLotteryIfIgnoreCD on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCashLotteryIfIgnoreCD);
		return 1;
	}

	/// <summary>
	/// Getter for tDailyFreeTimes; it uses the same slot-1 guard, so calling it with nil reports
	/// "attempt to index tDailyFreeTimes on a nil value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDailyFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDailyFreeTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tDailyFreeTimes on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDailyFreeTimes);
		return 1;
	}

	/// <summary>
	/// Getter for tLotterySecCD, returning one result to the Lua read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLotterySecCD(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotterySecCD");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotterySecCD on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLotterySecCD);
		return 1;
	}

	/// <summary>
	/// Getter for tCostType; the stored value is whatever set_tCostType last cast to Int32, so a
	/// Lua write of 2.9 reads back as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostType");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCostType);
		return 1;
	}

	/// <summary>
	/// Getter for tCostValue, paired with set_tCostValue in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCostValue);
		return 1;
	}

	/// <summary>
	/// Getter for tLotteryTimes; the error texts name tLotteryTimes so that a failing access is
	/// traceable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLotteryTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotteryTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotteryTimes on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLotteryTimes);
		return 1;
	}

	/// <summary>
	/// Getter for tLotteryFactor; like its setter, it holds whole numbers only, since writes from
	/// Lua pass through an Int32 cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLotteryFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotteryFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotteryFactor on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLotteryFactor);
		return 1;
	}

	/// <summary>
	/// Getter for tSound, pushing the member as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSound");
			else
				LuaDLL.luaL_error(L, "attempt to index tSound on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSound);
		return 1;
	}

	/// <summary>
	/// Getter for tPrizeIndex; slot 1 must be a LotteryActivityPro or the guard raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPrizeIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPrizeIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index tPrizeIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPrizeIndex);
		return 1;
	}

	/// <summary>
	/// Getter for tAssociationPriIndex, paired with set_tAssociationPriIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAssociationPriIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAssociationPriIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index tAssociationPriIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tAssociationPriIndex);
		return 1;
	}

	/// <summary>
	/// Getter for tSingleConsumeId, returning one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSingleConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSingleConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSingleConsumeId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSingleConsumeId);
		return 1;
	}

	/// <summary>
	/// Getter for tMultiConsumeId, paired with set_tMultiConsumeId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMultiConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMultiConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tMultiConsumeId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMultiConsumeId);
		return 1;
	}

	/// <summary>
	/// Getter for tActivityDec, one of the string members; whatever string set_tActivityDec stored
	/// is pushed back unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActivityDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tActivityDec");
			else
				LuaDLL.luaL_error(L, "attempt to index tActivityDec on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tActivityDec);
		return 1;
	}

	/// <summary>
	/// Getter for tDisCountDesc, the last member in the fields table, following the same
	/// guard-then-push pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDisCountDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDisCountDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDisCountDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDisCountDesc);
		return 1;
	}

	/// <summary>
	/// Setter for tLotteryID, run when Lua assigns obj.tLotteryID. Slot 1 holds the object and slot
	/// 3 the new value; slot 2 is not read here. It returns 0 because an assignment produces no Lua
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLotteryID(IntPtr L)
	{
		// Uses the same slot-1 lookup and null guard as the getters, so a failed assignment
		// reports the same table or nil error text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotteryID");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotteryID on a nil value");
		}

		// Each numeric setter works this way: the Lua number is cast to Int32, so 3.7 is stored as
		// 3 and -2.5 as -2. Under C#'s default unchecked context, numbers outside the Int32 range
		// have no defined result.
		obj.tLotteryID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tName; slot 3 is read with GetString and stored without any numeric conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tRuleDesc, storing the string found at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRuleDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRuleDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tRuleDesc on a nil value");
		}

		obj.tRuleDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tOpenLv; the value at slot 3 is truncated to Int32 before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenLv on a nil value");
		}

		obj.tOpenLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCloseLv. It is independent of tOpenLv: nothing here compares the two members or
	/// orders them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCloseLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseLv on a nil value");
		}

		obj.tCloseLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tOpenDay, converting slot 3 to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenDay on a nil value");
		}

		obj.tOpenDay = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tOpenSecond; a fractional second such as 10.5 is stored as 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenSecond on a nil value");
		}

		obj.tOpenSecond = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCloseDay. Like tCloseLv, it is not checked against its tOpen counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCloseDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseDay on a nil value");
		}

		obj.tCloseDay = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCloseSecond, converting slot 3 to Int32 and returning no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCloseSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseSecond on a nil value");
		}

		obj.tCloseSecond = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tLimitDay, storing the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLimitDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLimitDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tLimitDay on a nil value");
		}

		obj.tLimitDay = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tLimitTimes; no range check applies, so 0 or negative numbers are stored as
	/// given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLimitTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLimitTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tLimitTimes on a nil value");
		}

		obj.tLimitTimes = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCanntJoinIfShow; the value at slot 3 goes through GetBoolean, unlike the Int32
	/// members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCanntJoinIfShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCanntJoinIfShow");
			else
				LuaDLL.luaL_error(L, "attempt to index tCanntJoinIfShow on a nil value");
		}

		obj.tCanntJoinIfShow = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCashLotteryIfIgnoreCD, the second boolean member, read through GetBoolean at
	/// slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCashLotteryIfIgnoreCD(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCashLotteryIfIgnoreCD");
			else
				LuaDLL.luaL_error(L, "attempt to index tCashLotteryIfIgnoreCD on a nil value");
		}

		obj.tCashLotteryIfIgnoreCD = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tDailyFreeTimes, truncating slot 3 to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDailyFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDailyFreeTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tDailyFreeTimes on a nil value");
		}

		obj.tDailyFreeTimes = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tLotterySecCD. The number is truncated to Int32, so 1.5 is stored as 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLotterySecCD(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotterySecCD");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotterySecCD on a nil value");
		}

		obj.tLotterySecCD = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCostType, storing the Int32 form of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostType");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostType on a nil value");
		}

		obj.tCostType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCostValue; no sign or range check is made before the value is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostValue on a nil value");
		}

		obj.tCostValue = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tLotteryTimes, converting slot 3 to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLotteryTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotteryTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotteryTimes on a nil value");
		}

		obj.tLotteryTimes = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tLotteryFactor. A factor written from Lua as 1.25 is stored as 1 because of the
	/// Int32 cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLotteryFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLotteryFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tLotteryFactor on a nil value");
		}

		obj.tLotteryFactor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tSound, storing the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSound");
			else
				LuaDLL.luaL_error(L, "attempt to index tSound on a nil value");
		}

		obj.tSound = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tPrizeIndex, converting slot 3 to Int32 and returning 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPrizeIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPrizeIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index tPrizeIndex on a nil value");
		}

		obj.tPrizeIndex = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tAssociationPriIndex, using the same guard and Int32 conversion as the other
	/// numeric setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAssociationPriIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAssociationPriIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index tAssociationPriIndex on a nil value");
		}

		obj.tAssociationPriIndex = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tSingleConsumeId, storing the Int32 form of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSingleConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSingleConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSingleConsumeId on a nil value");
		}

		obj.tSingleConsumeId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tMultiConsumeId, storing the Int32 form of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMultiConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMultiConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tMultiConsumeId on a nil value");
		}

		obj.tMultiConsumeId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tActivityDec, one of the string members; slot 3 is read with GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActivityDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tActivityDec");
			else
				LuaDLL.luaL_error(L, "attempt to index tActivityDec on a nil value");
		}

		obj.tActivityDec = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tDisCountDesc, storing the string at slot 3. It is the last setter listed in the
	/// fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDisCountDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDisCountDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDisCountDesc on a nil value");
		}

		obj.tDisCountDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua method obj:SetData(s). CheckArgsCount requires exactly two stack values: the colon-call
	/// self at slot 1 and the argument at slot 2. GetNetObjectSelf fetches self as a
	/// LotteryActivityPro, and the string is passed to LotteryActivityPro.SetData. The method
	/// returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LotteryActivityPro obj = (LotteryActivityPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LotteryActivityPro");
		// Slot 2 is the first argument after self; it is read here with GetLuaString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Lua method obj:GetKey(). Only self may be on the stack, so any extra argument fails
	/// CheckArgsCount. The result of LotteryActivityPro.GetKey is held as object and pushed with
	/// PushVarObject, and 1 is returned for that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LotteryActivityPro obj = (LotteryActivityPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LotteryActivityPro");
		object o = obj.GetKey();
		// PushVarObject is the push used here for a value whose static type is object.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
