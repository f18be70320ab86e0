/*
 * Exposes TroopDataManager to Lua scripts through LuaInterface. Register installs a library named
 * TroopDataManager whose method and field names map to the static callbacks below. Each callback
 * reads its arguments from the Lua stack, calls the matching TroopDataManager member, pushes any
 * result and returns how many values it pushed. Field getters and setters share one pattern:
 * resolve the instance from stack slot 1 and raise a Lua error naming the member when that fails.
 * Seven fields are registered with a getter only, so Lua has no setter for them.
 */
using System;
using LuaInterface;

public class TroopDataManagerWrap
{
	/// <summary>
	/// Must run on a Lua state before scripts use TroopDataManager. The quoted strings are the
	/// names Lua code calls, so renaming one changes the script-facing API, while renaming a C#
	/// callback only needs the delegate here updated.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateTroopDataManager. HeroIncludedTroop is the only entry bound to a
		// static C# method, so it takes no instance argument.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("CombineAllHero", CombineAllHero),
			new LuaMethod("AttackCombineAllHero", AttackCombineAllHero),
			new LuaMethod("HeroIncludedTroop", HeroIncludedTroop),
			new LuaMethod("GetTroopHeroList", GetTroopHeroList),
			new LuaMethod("OrderAllTroop", OrderAllTroop),
			new LuaMethod("TroopDataInit", TroopDataInit),
			new LuaMethod("TroopDataChange", TroopDataChange),
			new LuaMethod("New", _CreateTroopDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null setter means no setter is registered, which leaves that field read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mUserTypeTroopMap", get_mUserTypeTroopMap, set_mUserTypeTroopMap),
			new LuaField("mhander", get_mhander, set_mhander),
			new LuaField("mBossTroopMap", get_mBossTroopMap, set_mBossTroopMap),
			new LuaField("mSelectTroopData", get_mSelectTroopData, set_mSelectTroopData),
			new LuaField("mTroopMap", get_mTroopMap, null),
			new LuaField("mCombineTroopMap", get_mCombineTroopMap, null),
			new LuaField("mAttackCombineTroopMap", get_mAttackCombineTroopMap, null),
			new LuaField("mExpeditionTroop", get_mExpeditionTroop, null),
			new LuaField("mArenaTroop", get_mArenaTroop, null),
			new LuaField("mArenaAttackTroop", get_mArenaAttackTroop, null),
			new LuaField("mTeamBattleHireTroop", get_mTeamBattleHireTroop, null),
		};

		// The final typeof(object) is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "TroopDataManager", typeof(TroopDataManager), methods, fields, typeof(object));
	}

	/// <summary>
	/// Pushed by GetClassType so Lua can obtain the System.Type of TroopDataManager.
	/// </summary>
	static Type classType = typeof(TroopDataManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTroopDataManager(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which is how many arguments New
		// received. New() builds an instance, while New(x) or any other call with arguments
		// reaches the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TroopDataManager obj = new TroopDataManager();
			LuaScriptMgr.PushObject(L, obj);
			// One result is reported to Lua: the new instance just pushed.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TroopDataManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserTypeTroopMap(IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject maps it back to its C# object, and a
		// null result means slot 1 did not resolve to a TroopDataManager instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			// The error text separates a plain Lua table, which has no such member, from nil or
			// any other value. Every getter and setter below repeats this check with its own
			// member name.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserTypeTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserTypeTroopMap on a nil value");
			}
		}

		// The field's current value is pushed as the single result.
		LuaScriptMgr.PushObject(L, obj.mUserTypeTroopMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBossTroopMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossTroopMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mBossTroopMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSelectTroopData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSelectTroopData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSelectTroopData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mSelectTroopData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTroopMap on a nil value");
			}
		}

		// Read-only field: reading works as in the getters above, but assignment from Lua has no
		// registered setter.
		LuaScriptMgr.PushObject(L, obj.mTroopMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCombineTroopMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCombineTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCombineTroopMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mCombineTroopMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttackCombineTroopMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttackCombineTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttackCombineTroopMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mAttackCombineTroopMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExpeditionTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mExpeditionTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mExpeditionTroop on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mExpeditionTroop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaTroop on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mArenaTroop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaAttackTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaAttackTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaAttackTroop on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mArenaAttackTroop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBattleHireTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBattleHireTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBattleHireTroop on a nil value");
			}
		}

		// Last of the seven getters registered without a setter.
		LuaScriptMgr.PushObject(L, obj.mTeamBattleHireTroop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserTypeTroopMap(IntPtr L)
	{
		// Setters read the instance from slot 1 and the new value from slot 3; slot 2 is not read
		// here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserTypeTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserTypeTroopMap on a nil value");
			}
		}

		// GetNetObject is asked for the exact nested type, an outer Dictionary keyed by
		// TroopTypeEnum whose values are Dictionary<int, TroopData>. The assignment replaces the
		// whole map rather than merging into it.
		obj.mUserTypeTroopMap = (System.Collections.Generic.Dictionary<TroopTypeEnum,System.Collections.Generic.Dictionary<int,TroopData>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<TroopTypeEnum,System.Collections.Generic.Dictionary<int,TroopData>>));
		// Returns 0 because an assignment yields no Lua result.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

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

		// The value in slot 3 is requested as LuaHander and replaces the current handler object.
		obj.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBossTroopMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossTroopMap on a nil value");
			}
		}

		// Replaces the whole boss map, keyed by int, with the value from slot 3.
		obj.mBossTroopMap = (System.Collections.Generic.Dictionary<int,BossMonsterTroopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,BossMonsterTroopData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSelectTroopData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopDataManager obj = (TroopDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSelectTroopData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSelectTroopData on a nil value");
			}
		}

		// Replaces the selected TroopData with the value from slot 3.
		obj.mSelectTroopData = (TroopData)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CombineAllHero(IntPtr L)
	{
		// A colon call such as obj:CombineAllHero() passes only self, so exactly one argument is
		// required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf receives the type name for its own checks on slot 1.
		TroopDataManager obj = (TroopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopDataManager");
		System.Collections.Generic.List<int> o = obj.CombineAllHero();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AttackCombineAllHero(IntPtr L)
	{
		// Same shape as CombineAllHero: self in slot 1, one List<int> pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TroopDataManager obj = (TroopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopDataManager");
		System.Collections.Generic.List<int> o = obj.AttackCombineAllHero();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroIncludedTroop(IntPtr L)
	{
		// A static call: slot 1 is the HeroData and slot 2 the troop type. No instance is read, so
		// Lua calls TroopDataManager.HeroIncludedTroop(hero, type) with a dot.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		TroopTypeEnum arg1 = (TroopTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(TroopTypeEnum));
		bool o = TroopDataManager.HeroIncludedTroop(arg0, arg1);
		// Push with a bool gives Lua a boolean result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTroopHeroList(IntPtr L)
	{
		// Two arguments: self in slot 1 and the TroopTypeEnum in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TroopDataManager obj = (TroopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopDataManager");
		TroopTypeEnum arg0 = (TroopTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(TroopTypeEnum));
		System.Collections.Generic.List<int> o = obj.GetTroopHeroList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OrderAllTroop(IntPtr L)
	{
		// Only self is passed. OrderAllTroop returns nothing, so no result is pushed and 0 is
		// returned.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TroopDataManager obj = (TroopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopDataManager");
		obj.OrderAllTroop();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TroopDataInit(IntPtr L)
	{
		// Two arguments: self in slot 1 and a BinaryReader in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TroopDataManager obj = (TroopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopDataManager");
		// The BinaryReader must already be a C# object passed in by the script. The wrapper reads
		// nothing itself, so where the stream ends up afterwards depends on TroopDataInit.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.TroopDataInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TroopDataChange(IntPtr L)
	{
		// Same argument layout as TroopDataInit: self in slot 1 and a BinaryReader in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TroopDataManager obj = (TroopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopDataManager");
		// The reader is handed straight to TroopDataChange, and no value is returned to Lua.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.TroopDataChange(arg0);
		return 0;
	}
}
