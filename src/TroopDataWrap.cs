/*
 * Exposes the TroopData class to Lua scripts through LuaInterface and LuaScriptMgr. Register
 * builds a table of named methods and a table of named fields, each field paired with a getter and
 * a setter callback, and registers both under the Lua name "TroopData". Every callback receives
 * only the Lua state pointer, reads its inputs from numbered slots on the Lua stack, and returns
 * how many values it pushed back. Field callbacks find the target TroopData in slot 1, and setters
 * take the new value from slot 3. Scripts can reach none of these callbacks until Register has run
 * on their Lua state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System.IO;

public class TroopDataWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua, so each call reuses it instead of
	/// evaluating typeof again.
	/// </summary>
	static Type classType = typeof(TroopData);

	/// <summary>
	/// Each string below is the name Lua code uses, and the delegate beside it is the C# callback
	/// it runs. Renaming a string changes the script-facing API without touching TroopData, and
	/// "New" is the name scripts use to reach _CreateTroopData.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OrderTroops", OrderTroops),
			new LuaMethod("ReadTroopData", ReadTroopData),
			new LuaMethod("New", _CreateTroopData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds one Lua-visible member name to a get_ and set_ callback below. Every
		// field here is both readable and writable from Lua, and the name strings must match
		// exactly what scripts index with.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tTroopID", get_tTroopID, set_tTroopID),
			new LuaField("tTroopType", get_tTroopType, set_tTroopType),
			new LuaField("tHeaderId", get_tHeaderId, set_tHeaderId),
			new LuaField("tToopOrderId", get_tToopOrderId, set_tToopOrderId),
			new LuaField("mTroopHeroIdList", get_mTroopHeroIdList, set_mTroopHeroIdList),
			new LuaField("mTroopModuleIdList", get_mTroopModuleIdList, set_mTroopModuleIdList),
			new LuaField("troopDataFriendType", get_troopDataFriendType, set_troopDataFriendType),
			new LuaField("mHeroMap", get_mHeroMap, set_mHeroMap),
			new LuaField("tBattleEffect", get_tBattleEffect, set_tBattleEffect),
		};

		// The final argument passes object as the base type given to RegisterLib for TroopData.
		LuaScriptMgr.RegisterLib(L, "TroopData", typeof(TroopData), regs, fields, typeof(object));
	}

	/// <summary>
	/// Marks the method as a callback entered from native Lua code, which ahead-of-time compiled
	/// Mono builds need so the static method can be called through a native function pointer. The
	/// same attribute sits on every callback in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTroopData(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here equals the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted. TroopData.New() pushes one fresh object and
		// returns 1, while TroopData.New(5) has a count of 1 and falls to the error branch.
		if (count == 0)
		{
			TroopData obj = new TroopData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error with this message. The return 0 after it only
			// satisfies the C# signature.
			LuaDLL.luaL_error(L, "invalid arguments to method: TroopData.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the single result, so scripts get TroopData's Type object with
		// no instance needed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTroopID(IntPtr L)
	{
		// Slot 1 holds whatever Lua value is being indexed, and the cast to TroopData below turns
		// it into a typed reference.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		// A null result means slot 1 did not yield a TroopData. The error text then depends on the
		// raw Lua type: a plain table is reported as lacking the member, and anything else is
		// reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopID on a nil value");
			}
		}

		// tTroopID is pushed with the non-generic Push, the same call used for tHeaderId,
		// tToopOrderId and tBattleEffect.
		LuaScriptMgr.Push(L, obj.tTroopID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTroopType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopType on a nil value");
			}
		}

		// Enum members go through the generic Push with the enum type named explicitly, rather
		// than through PushObject or the plain Push used for number fields.
		LuaScriptMgr.Push<TroopTypeEnum>(L, obj.tTroopType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeaderId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeaderId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeaderId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHeaderId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tToopOrderId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tToopOrderId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tToopOrderId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tToopOrderId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTroopHeroIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTroopHeroIdList on a nil value");
			}
		}

		// The collection members mTroopHeroIdList, mTroopModuleIdList and mHeroMap are pushed with
		// PushObject, while scalar and enum members use Push.
		LuaScriptMgr.PushObject(L, obj.mTroopHeroIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopModuleIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTroopModuleIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTroopModuleIdList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mTroopModuleIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopDataFriendType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopDataFriendType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopDataFriendType on a nil value");
			}
		}

		// Same generic enum push as tTroopType, here for the TroopDataFriendType member.
		LuaScriptMgr.Push<TroopDataFriendType>(L, obj.troopDataFriendType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroMap on a nil value");
			}
		}

		// The dictionary goes back to Lua through PushObject, matching how the two list fields are
		// returned.
		LuaScriptMgr.PushObject(L, obj.mHeroMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		// tBattleEffect is handled like the other number members, pushed with Push and written
		// back with GetNumber and an int cast.
		LuaScriptMgr.Push(L, obj.tBattleEffect);
		return 1;
	}

	/// <summary>
	/// Setters run the same slot 1 lookup and error reporting as the getters, then take the
	/// assigned value from slot 3. Slot 2 is never read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTroopID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopID on a nil value");
			}
		}

		// The value in slot 3 is read as a Lua number and cast to int before being stored.
		obj.tTroopID = (int)LuaScriptMgr.GetNumber(L, 3);
		// Setters push nothing, so they return 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTroopType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopType on a nil value");
			}
		}

		// Enum values are fetched with GetNetObject given the enum type and then cast, instead of
		// being read as a plain number.
		obj.tTroopType = (TroopTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeaderId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeaderId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeaderId on a nil value");
			}
		}

		obj.tHeaderId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tToopOrderId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tToopOrderId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tToopOrderId on a nil value");
			}
		}

		obj.tToopOrderId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTroopHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTroopHeroIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTroopHeroIdList on a nil value");
			}
		}

		// The whole list reference is replaced by the object fetched from slot 3 as List<int>. No
		// elements are merged into the existing list.
		obj.mTroopHeroIdList = (List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTroopModuleIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTroopModuleIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTroopModuleIdList on a nil value");
			}
		}

		obj.mTroopModuleIdList = (List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopDataFriendType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopDataFriendType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopDataFriendType on a nil value");
			}
		}

		// Friend type is stored the same way as tTroopType, fetched by its enum type and cast.
		obj.troopDataFriendType = (TroopDataFriendType)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopDataFriendType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroMap on a nil value");
			}
		}

		// As with the lists, the map reference on the TroopData is swapped for the dictionary
		// fetched from slot 3.
		obj.mHeroMap = (Dictionary<int, HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopData obj = (TroopData)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		obj.tBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Called from Lua with method syntax, so slot 1 is the TroopData and slot 2 the hero map.
	/// CheckArgsCount requires exactly these two stack values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OrderTroops(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the receiver from slot 1, and the "TroopData" string is passed
		// along with it.
		TroopData obj = (TroopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopData");
		Dictionary<int, HeroData> arg0 = (Dictionary<int, HeroData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Dictionary<int, HeroData>));
		// The call's work happens inside TroopData. Nothing is pushed back, so the method returns
		// 0.
		obj.OrderTroops(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadTroopData(IntPtr L)
	{
		// Same two-slot contract as OrderTroops: the TroopData receiver in slot 1 and a
		// BinaryReader in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TroopData obj = (TroopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopData");
		BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// The reader is handed straight to TroopData.ReadTroopData. How much it reads is decided
		// there, and this wrapper returns no values to Lua.
		obj.ReadTroopData(arg0);
		return 0;
	}
}
