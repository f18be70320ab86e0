/*
 * Lets Lua scripts create ArenaDataManager objects and drive them through a table of static
 * callbacks. Register gives LuaScriptMgr.RegisterLib one list of methods and one list of fields
 * under the name ArenaDataManager. Field and method callbacks read the receiver from stack index 1
 * and convert any further arguments to .NET values. They then use the matching instance member,
 * push any result, and return how many values they pushed. Field getters and setters share a guard
 * that turns a missing receiver into a Lua error naming the field, and methods taking a
 * BinaryReader pass it straight to the manager, which does all the reading.
 */
using LuaInterface;

public class ArenaDataManagerWrap
{
	/// <summary>
	/// Set once when the class is initialised, so GetClassType pushes the same Type object on every
	/// call.
	/// </summary>
	static System.Type classType = typeof(ArenaDataManager);

	/// <summary>
	/// Must run against a Lua state before scripts there can use ArenaDataManager; it only builds
	/// the name tables and registers them, and touches no manager instance.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback; the Lua name need not match
		// the C# name, as New maps to _CreateArenaDataManager.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CheckRewardUpdate", CheckRewardUpdate),
			new LuaMethod("ViewBattleLog", ViewBattleLog),
			new LuaMethod("GetMaxLogGuid", GetMaxLogGuid),
			new LuaMethod("GetArenaEnemyList", GetArenaEnemyList),
			new LuaMethod("GetOneArenaShowData", GetOneArenaShowData),
			new LuaMethod("GetArenaEnemyInfoMap", GetArenaEnemyInfoMap),
			new LuaMethod("BattleLogInit", BattleLogInit),
			new LuaMethod("ReadOneArenaBattleLog", ReadOneArenaBattleLog),
			new LuaMethod("BattleLogRemove", BattleLogRemove),
			new LuaMethod("BattleLogAdd", BattleLogAdd),
			new LuaMethod("ArenaRewardInit", ArenaRewardInit),
			new LuaMethod("ArenaRewardReceive", ArenaRewardReceive),
			new LuaMethod("ArenaBeatBackBattleOver", ArenaBeatBackBattleOver),
			new LuaMethod("New", _CreateArenaDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each of the eleven fields gets both a getter and a setter, so Lua can read and overwrite
		// all of them, including replacing the whole collections.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mFightType", get_mFightType, set_mFightType),
			new LuaField("mSelfRanking", get_mSelfRanking, set_mSelfRanking),
			new LuaField("mMaxBattleEffect", get_mMaxBattleEffect, set_mMaxBattleEffect),
			new LuaField("mViewedBattleLogGuid", get_mViewedBattleLogGuid, set_mViewedBattleLogGuid),
			new LuaField("mArenaBattleLogDic", get_mArenaBattleLogDic, set_mArenaBattleLogDic),
			new LuaField("mLastRewardRanking", get_mLastRewardRanking, set_mLastRewardRanking),
			new LuaField("mLastRewardHasReceive", get_mLastRewardHasReceive, set_mLastRewardHasReceive),
			new LuaField("mLastRewardUT", get_mLastRewardUT, set_mLastRewardUT),
			new LuaField("mShowList", get_mShowList, set_mShowList),
			new LuaField("mEnemyUserInfoDic", get_mEnemyUserInfoDic, set_mEnemyUserInfoDic),
			new LuaField("nowArenaShowData", get_nowArenaShowData, set_nowArenaShowData),
		};

		// The string is the name scripts see, so changing it breaks any Lua code that refers to
		// ArenaDataManager by that name.
		LuaScriptMgr.RegisterLib(L, "ArenaDataManager", typeof(ArenaDataManager), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method for Mono as one that native code calls back into
	/// through a LuaCSFunction delegate; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateArenaDataManager(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which on entry is the number of
		// arguments Lua passed.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free form is accepted: ArenaDataManager.New() builds an object, while
		// New(1) has count 1 and raises the error below.
		if (count == 0)
		{
			ArenaDataManager obj = new ArenaDataManager();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one result, the new object, is on the stack.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ArenaDataManager.New");
		}

		// In standard Lua, luaL_error does not return, so this line only gives the C# method a
		// return value on every path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Reads nothing from the stack and returns one value, the Type held in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFightType(System.IntPtr L)
	{
		// Index 1 holds the object being indexed; the cast throws InvalidCastException if it is
		// some other .NET type, and a null o stays null after the cast.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table at index 1 gets the unknown-member message; any other type, such as nil,
			// gets the nil-index message, so the error text points at which mistake the script
			// made.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightType on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error in the branch above does not
		// return; the enum goes through the generic Push<ArenaFightType> overload.
		LuaScriptMgr.Push<ArenaFightType>(L, obj.mFightType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSelfRanking(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSelfRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSelfRanking on a nil value");
			}
		}

		// Plain numeric fields like this int use the non-generic Push overload chosen by the
		// field's C# type.
		LuaScriptMgr.Push(L, obj.mSelfRanking);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMaxBattleEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMaxBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMaxBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mViewedBattleLogGuid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mViewedBattleLogGuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mViewedBattleLogGuid on a nil value");
			}
		}

		// The long GUID is pushed as a Lua number; if that number is an IEEE double, values above
		// 2^53 (9,007,199,254,740,992) cannot all be held exactly.
		LuaScriptMgr.Push(L, obj.mViewedBattleLogGuid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaBattleLogDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaBattleLogDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaBattleLogDic on a nil value");
			}
		}

		// Collections and ArenaShowData go through PushObject rather than a typed Push overload;
		// the same pattern repeats for mShowList, mEnemyUserInfoDic and nowArenaShowData.
		LuaScriptMgr.PushObject(L, obj.mArenaBattleLogDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLastRewardRanking(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastRewardRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastRewardRanking on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mLastRewardRanking);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLastRewardHasReceive(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastRewardHasReceive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastRewardHasReceive on a nil value");
			}
		}

		// mLastRewardHasReceive is an int, not a bool, so Lua reads a number here.
		LuaScriptMgr.Push(L, obj.mLastRewardHasReceive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLastRewardUT(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastRewardUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastRewardUT on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mLastRewardUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mShowList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnemyUserInfoDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnemyUserInfoDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnemyUserInfoDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mEnemyUserInfoDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowArenaShowData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowArenaShowData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowArenaShowData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.nowArenaShowData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFightType(System.IntPtr L)
	{
		// Setters use the same guard as the getters; the new value is read from stack index 3, so
		// the caller must place the object at 1 and the value at 3, and index 2 is not read here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightType on a nil value");
			}
		}

		// GetNetObject fetches the value at index 3 as an ArenaFightType and the cast unboxes it;
		// a null result would make the unboxing throw NullReferenceException.
		obj.mFightType = (ArenaFightType)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaFightType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSelfRanking(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSelfRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSelfRanking on a nil value");
			}
		}

		// If the number has a fractional part, the (int) cast drops it toward zero, so 3.7 becomes
		// 3 and -3.7 becomes -3.
		obj.mSelfRanking = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMaxBattleEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMaxBattleEffect on a nil value");
			}
		}

		obj.mMaxBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mViewedBattleLogGuid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mViewedBattleLogGuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mViewedBattleLogGuid on a nil value");
			}
		}

		// The (long) cast applies the same truncation, so a GUID must arrive as a whole number to
		// keep its value.
		obj.mViewedBattleLogGuid = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mArenaBattleLogDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaBattleLogDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaBattleLogDic on a nil value");
			}
		}

		// Replaces the dictionary reference outright; entries are not merged, and later getter
		// calls return whatever object was assigned here.
		obj.mArenaBattleLogDic = (System.Collections.Generic.Dictionary<long, ArenaBattleLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<long, ArenaBattleLog>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLastRewardRanking(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastRewardRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastRewardRanking on a nil value");
			}
		}

		obj.mLastRewardRanking = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLastRewardHasReceive(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastRewardHasReceive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastRewardHasReceive on a nil value");
			}
		}

		// Read with GetNumber and cast to int, so Lua assigns a number to this field.
		obj.mLastRewardHasReceive = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLastRewardUT(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastRewardUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastRewardUT on a nil value");
			}
		}

		obj.mLastRewardUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowList on a nil value");
			}
		}

		// Swaps in a new List<ArenaShowData>; Lua code still holding the list it got earlier from
		// get_mShowList keeps that old list object.
		obj.mShowList = (System.Collections.Generic.List<ArenaShowData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ArenaShowData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnemyUserInfoDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnemyUserInfoDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnemyUserInfoDic on a nil value");
			}
		}

		obj.mEnemyUserInfoDic = (System.Collections.Generic.Dictionary<int, EnemyUserInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, EnemyUserInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowArenaShowData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaDataManager obj = (ArenaDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowArenaShowData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowArenaShowData on a nil value");
			}
		}

		// Assigns the ArenaShowData at index 3 with a reference cast, so a null result from
		// GetNetObject simply clears the field.
		obj.nowArenaShowData = (ArenaShowData)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaShowData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckRewardUpdate(System.IntPtr L)
	{
		// Called with colon syntax, as manager:CheckRewardUpdate(), the receiver is the only stack
		// value, which CheckArgsCount(L, 1) checks before index 1 is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Method callbacks fetch the receiver with GetNetObjectSelf instead of the getters'
		// GetLuaObject plus null guard.
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		obj.CheckRewardUpdate();
		// Returns 0 because the method is void, so the Lua call yields no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ViewBattleLog(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		obj.ViewBattleLog();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxLogGuid(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		// The result is a 64-bit integer pushed through Push, and returning 1 tells Lua there is
		// one return value.
		System.Int64 o = obj.GetMaxLogGuid();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArenaEnemyList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		// The BinaryReader is the second stack value, after the receiver; the wrapper does no
		// reading itself, so how far the reader advances is up to the manager.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GetArenaEnemyList(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOneArenaShowData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Unlike GetArenaEnemyList, this returns the ArenaShowData the manager builds and pushes
		// it as a single result.
		ArenaShowData o = obj.GetOneArenaShowData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArenaEnemyInfoMap(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Three stack values are required: receiver, reader and a Dictionary<int, EnemyUserInfo>;
		// Lua must supply the dictionary itself, for example one obtained from the
		// mEnemyUserInfoDic getter.
		System.Collections.Generic.Dictionary<int, EnemyUserInfo> arg1 = (System.Collections.Generic.Dictionary<int, EnemyUserInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, EnemyUserInfo>));
		obj.GetArenaEnemyInfoMap(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BattleLogInit(System.IntPtr L)
	{
		// BattleLogInit, BattleLogRemove, BattleLogAdd, ArenaRewardInit, ArenaRewardReceive and
		// ArenaBeatBackBattleOver all share this shape: receiver plus reader, a void call, and no
		// results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BattleLogInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadOneArenaBattleLog(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Pushes the ArenaBattleLog the manager returns, giving Lua one result.
		ArenaBattleLog o = obj.ReadOneArenaBattleLog(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BattleLogRemove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BattleLogRemove(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BattleLogAdd(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BattleLogAdd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ArenaRewardInit(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ArenaRewardInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ArenaRewardReceive(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The stack layout is receiver at 1 and reader at 2; a call missing the reader fails
		// CheckArgsCount(L, 2) before the manager is touched.
		obj.ArenaRewardReceive(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ArenaBeatBackBattleOver(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaDataManager obj = (ArenaDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ArenaBeatBackBattleOver(arg0);
		return 0;
	}
}
