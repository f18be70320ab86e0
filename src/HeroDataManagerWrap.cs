/*
 * Exposes HeroDataManager to Lua scripts through LuaInterface. Register builds one table of method
 * callbacks and one of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "HeroDataManager". Every callback works on the Lua stack at L: slot 1 holds
 * the instance and later slots hold arguments. Each callback returns how many values it pushed
 * back. Field accessors look up the instance with GetLuaObject and raise Lua errors when it is
 * null. Method wrappers check the exact argument count, resolve the instance with GetNetObjectSelf
 * and forward the call. Most of them forward a BinaryReader without reading from it.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroDataManagerWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes to Lua, so scripts can get HeroDataManager's
	/// runtime type without reflection on their side.
	/// </summary>
	private static Type classType = typeof(HeroDataManager);

	/// <summary>
	/// Lua code can only use the names below after this has run against the same state L. Each
	/// string is the key Lua looks up, and it is paired with the static callback that serves it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua-side names match the C# method names, except "New", which maps to the
		// constructor wrapper. "GetClassType" is served by this class rather than by
		// HeroDataManager.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetMainHero", GetMainHero),
			new LuaMethod("AddNewHeroId", AddNewHeroId),
			new LuaMethod("RemoveNewHeroId", RemoveNewHeroId),
			new LuaMethod("highestBattleEffectHeroList", highestBattleEffectHeroList),
			new LuaMethod("ClearNewHeroList", ClearNewHeroList),
			new LuaMethod("HeroDataInit", HeroDataInit),
			new LuaMethod("HeroChange", HeroChange),
			new LuaMethod("HERO_CHANGE_PROFESSION_PACK", HERO_CHANGE_PROFESSION_PACK),
			new LuaMethod("HERO_CHANGE_PRO_ID", HERO_CHANGE_PRO_ID),
			new LuaMethod("HeroDataAdd", HeroDataAdd),
			new LuaMethod("HeroDataChangeUp", HeroDataChangeUp),
			new LuaMethod("HeroDataRemove", HeroDataRemove),
			new LuaMethod("HeroGetSpSkill", HeroGetSpSkill),
			new LuaMethod("HeroUpLvSpSkill", HeroUpLvSpSkill),
			new LuaMethod("InitHeroSpSkill", InitHeroSpSkill),
			new LuaMethod("HeroLvUp", HeroLvUp),
			new LuaMethod("HeroSoulStarInitPack", HeroSoulStarInitPack),
			new LuaMethod("HeroStarMapUpPack", HeroStarMapUpPack),
			new LuaMethod("HeroChangeStarLinePack", HeroChangeStarLinePack),
			new LuaMethod("HeroGradeAddExpPack", HeroGradeAddExpPack),
			new LuaMethod("HERO_SC_CHANGE_SOUL_MAP", HERO_SC_CHANGE_SOUL_MAP),
			new LuaMethod("HERO_SC_CHANGE_HERO_BATTLE", HERO_SC_CHANGE_HERO_BATTLE),
			new LuaMethod("GetChangeHeroFightAttPack", GetChangeHeroFightAttPack),
			new LuaMethod("HERO_SC_SOUL_DEL", HERO_SC_SOUL_DEL),
			new LuaMethod("ReadSkillPack", ReadSkillPack),
			new LuaMethod("HERO_SKILL_INIT_SC", HERO_SKILL_INIT_SC),
			new LuaMethod("HERO_ADD_SKILL_SC", HERO_ADD_SKILL_SC),
			new LuaMethod("HERO_CHANGE_SKILL_SC", HERO_CHANGE_SKILL_SC),
			new LuaMethod("HERO_SC_INIT_BREAKTHROUGH", HERO_SC_INIT_BREAKTHROUGH),
			new LuaMethod("HERO_SC_CHANGE_BREAKTHROUGH", HERO_SC_CHANGE_BREAKTHROUGH),
			new LuaMethod("New", _CreateHeroDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry ties a Lua field name to a getter and a setter. Getters read the instance
		// from slot 1. Setters also read the instance from slot 1, skip slot 2 and take the new
		// value from slot 3.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mHeroMap", get_mHeroMap, set_mHeroMap),
			new LuaField("mHeroProIdMap", get_mHeroProIdMap, set_mHeroProIdMap),
			new LuaField("mUserSpSkill", get_mUserSpSkill, set_mUserSpSkill),
			new LuaField("mHeroCombineEffectManager", get_mHeroCombineEffectManager, set_mHeroCombineEffectManager),
			new LuaField("mUpHeroId", get_mUpHeroId, set_mUpHeroId),
			new LuaField("mUpHeroLv", get_mUpHeroLv, set_mUpHeroLv),
			new LuaField("mBreadValue", get_mBreadValue, set_mBreadValue),
			new LuaField("newHeroIdList", get_newHeroIdList, set_newHeroIdList),
			new LuaField("thisChagerHeroId", get_thisChagerHeroId, set_thisChagerHeroId),
			new LuaField("mhander", get_mhander, set_mhander),
		};

		// System.Object is passed as the base type, so no HeroDataManager base class is registered
		// through this call.
		LuaScriptMgr.RegisterLib(L, "HeroDataManager", typeof(HeroDataManager), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The constructor only accepts the form with no arguments. HeroDataManager.New() leaves 0
	/// values on the stack and pushes one new instance. HeroDataManager.New(5) leaves 1 value and
	/// goes to the error path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroDataManager(IntPtr L)
	{
		// lua_gettop gives the number of values the caller passed, because the stack holds only
		// this call's arguments on entry.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// A new manager is built on each call; nothing here reuses or caches an instance.
			HeroDataManager obj = new HeroDataManager();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one value, the new object, was pushed as the result.
			return 1;
		}

		// In standard Lua, luaL_error raises a Lua error and does not return normally, so the
		// return 0 after it is only a formal fallback.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type stored in classType and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getters share one pattern: fetch slot 1, cast it, and if that gives null, pick an error
	/// message from the Lua type of slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null value passes the cast and reaches the check below. A non-null object of another
		// type makes this cast throw InvalidCastException instead.
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			// The Lua type of slot 1 decides the error message. A table means the member lookup
			// itself failed. Anything else is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroMap on a nil value");
		}

		// Reference-typed fields such as this dictionary go through PushObject. The int fields
		// further down use Push.
		LuaScriptMgr.PushObject(L, obj.mHeroMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroProIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroProIdMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroProIdMap on a nil value");
		}

		// Same as mHeroMap, but for the second map of heroes keyed by int.
		LuaScriptMgr.PushObject(L, obj.mHeroProIdMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserSpSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserSpSkill");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserSpSkill on a nil value");
		}

		// Pushes the dictionary of UserSpSkill values keyed by int, through PushObject like the
		// other dictionary fields.
		LuaScriptMgr.PushObject(L, obj.mUserSpSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroCombineEffectManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroCombineEffectManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroCombineEffectManager on a nil value");
		}

		// The combine-effect manager is pushed as an object, so Lua gets a handle to it and not a
		// copy of its fields.
		LuaScriptMgr.PushObject(L, obj.mHeroCombineEffectManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUpHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUpHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index mUpHeroId on a nil value");
		}

		// mUpHeroId is an int, so it uses Push, which reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.mUpHeroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUpHeroLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUpHeroLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mUpHeroLv on a nil value");
		}

		// Pushed as a plain number, like mUpHeroId.
		LuaScriptMgr.Push(L, obj.mUpHeroLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBreadValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBreadValue");
			else
				LuaDLL.luaL_error(L, "attempt to index mBreadValue on a nil value");
		}

		// mBreadValue is also an int and is pushed as a number.
		LuaScriptMgr.Push(L, obj.mBreadValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name newHeroIdList");
			else
				LuaDLL.luaL_error(L, "attempt to index newHeroIdList on a nil value");
		}

		// The List<int> is pushed through PushObject like the dictionaries, not as a Lua table
		// built here.
		LuaScriptMgr.PushObject(L, obj.newHeroIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_thisChagerHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name thisChagerHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index thisChagerHeroId on a nil value");
		}

		// thisChagerHeroId is an int and is pushed with Push.
		LuaScriptMgr.Push(L, obj.thisChagerHeroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mhander");
			else
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
		}

		// The LuaHander reference is pushed as an object.
		LuaScriptMgr.PushObject(L, obj.mhander);
		return 1;
	}

	/// <summary>
	/// Setters repeat the getters' null check on slot 1 before any assignment, so a missing
	/// instance raises an error and nothing is written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroMap on a nil value");
		}

		// GetNetObject reads slot 3 and is given the exact dictionary type expected. The result is
		// cast and stored in place of the current map.
		obj.mHeroMap = (System.Collections.Generic.Dictionary<System.Int32,HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,HeroData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroProIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroProIdMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroProIdMap on a nil value");
		}

		// Replaces mHeroProIdMap with the Dictionary<int, HeroData> passed at slot 3.
		obj.mHeroProIdMap = (System.Collections.Generic.Dictionary<System.Int32,HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,HeroData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserSpSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserSpSkill");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserSpSkill on a nil value");
		}

		// The value at slot 3 must be a Dictionary<int, UserSpSkill> for this assignment to
		// succeed.
		obj.mUserSpSkill = (System.Collections.Generic.Dictionary<System.Int32,UserSpSkill>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,UserSpSkill>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroCombineEffectManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroCombineEffectManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroCombineEffectManager on a nil value");
		}

		// Replaces the combine-effect manager with whatever HeroCombineEffectManager Lua passed in
		// slot 3.
		obj.mHeroCombineEffectManager = (HeroCombineEffectManager)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroCombineEffectManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUpHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUpHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index mUpHeroId on a nil value");
		}

		// GetNumber returns a double, and the cast to int truncates toward zero. Lua 3.7 stores 3
		// and -2.5 stores -2.
		obj.mUpHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUpHeroLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUpHeroLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mUpHeroLv on a nil value");
		}

		// Same truncating conversion as mUpHeroId: 12.9 from Lua is stored as 12.
		obj.mUpHeroLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBreadValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBreadValue");
			else
				LuaDLL.luaL_error(L, "attempt to index mBreadValue on a nil value");
		}

		// Fractional values lose their fraction here too. For example, 99.99 becomes 99.
		obj.mBreadValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name newHeroIdList");
			else
				LuaDLL.luaL_error(L, "attempt to index newHeroIdList on a nil value");
		}

		// Replaces newHeroIdList with the List<int> object from slot 3. A Lua table is not turned
		// into a list here.
		obj.newHeroIdList = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_thisChagerHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name thisChagerHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index thisChagerHeroId on a nil value");
		}

		// Lua numbers are truncated to int before they are stored in thisChagerHeroId.
		obj.thisChagerHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDataManager obj = (HeroDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mhander");
			else
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
		}

		// Stores the LuaHander found at slot 3.
		obj.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	/// <summary>
	/// Method wrappers rely on colon-call syntax. obj:GetMainHero() puts obj in slot 1, so the
	/// count of 1 covers the instance alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMainHero(IntPtr L)
	{
		// CheckArgsCount rejects any other count, so a dot call without self, or an extra
		// argument, fails before the instance is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		// Whatever HeroData the manager returns, including null, is handed straight to PushObject.
		HeroData o = obj.GetMainHero();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNewHeroId(IntPtr L)
	{
		// Two values are expected: the instance plus the hero id.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		// A fractional id from Lua is truncated, so 1001.6 becomes 1001 before AddNewHeroId sees
		// it.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.AddNewHeroId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveNewHeroId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		// Same int conversion as AddNewHeroId. The result is passed to RemoveNewHeroId unchanged.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveNewHeroId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int highestBattleEffectHeroList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		// The returned List<HeroData> is pushed through PushObject, the same way as the list-typed
		// field getter.
		System.Collections.Generic.List<HeroData> o = obj.highestBattleEffectHeroList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearNewHeroList(IntPtr L)
	{
		// Takes only the instance and pushes nothing back, hence the return of 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		obj.ClearNewHeroList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroDataInit(IntPtr L)
	{
		// The reader-taking wrappers from here on all expect exactly two values: the instance in
		// slot 1 and a BinaryReader object in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		// GetNetObject is given typeof(BinaryReader) for slot 2. The reader is passed on as-is,
		// and any reading and its position belong to HeroDataManager.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.HeroDataInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HeroChange and returns no values to Lua.
		obj.HeroChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_CHANGE_PROFESSION_PACK(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Same two-argument shape as HeroDataInit, forwarding to HERO_CHANGE_PROFESSION_PACK.
		obj.HERO_CHANGE_PROFESSION_PACK(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_CHANGE_PRO_ID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HERO_CHANGE_PRO_ID; nothing is pushed back.
		obj.HERO_CHANGE_PRO_ID(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroDataAdd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// HeroDataAdd receives the reader directly; this wrapper adds nothing to mHeroMap itself.
		obj.HeroDataAdd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroDataChangeUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Passes the reader to HeroDataChangeUp and pushes no result.
		obj.HeroDataChangeUp(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroDataRemove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// HeroDataRemove gets the reader as-is. Any change to the hero maps happens inside that
		// method.
		obj.HeroDataRemove(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroGetSpSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Same reader pass-through, to HeroGetSpSkill.
		obj.HeroGetSpSkill(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroUpLvSpSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HeroUpLvSpSkill and returns 0 results.
		obj.HeroUpLvSpSkill(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHeroSpSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// InitHeroSpSkill receives the reader; this wrapper does not touch mUserSpSkill.
		obj.InitHeroSpSkill(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroLvUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Passes the reader to HeroLvUp. mUpHeroId and mUpHeroLv are not set here.
		obj.HeroLvUp(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroSoulStarInitPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HeroSoulStarInitPack.
		obj.HeroSoulStarInitPack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroStarMapUpPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HeroStarMapUpPack with no return value.
		obj.HeroStarMapUpPack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroChangeStarLinePack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Same pass-through shape, to HeroChangeStarLinePack.
		obj.HeroChangeStarLinePack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroGradeAddExpPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Passes the reader to HeroGradeAddExpPack.
		obj.HeroGradeAddExpPack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_SC_CHANGE_SOUL_MAP(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HERO_SC_CHANGE_SOUL_MAP.
		obj.HERO_SC_CHANGE_SOUL_MAP(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_SC_CHANGE_HERO_BATTLE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HERO_SC_CHANGE_HERO_BATTLE; no values are pushed.
		obj.HERO_SC_CHANGE_HERO_BATTLE(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChangeHeroFightAttPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The manager method is void here, so nothing is pushed back to Lua despite the Get prefix
		// in its name.
		obj.GetChangeHeroFightAttPack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_SC_SOUL_DEL(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HERO_SC_SOUL_DEL.
		obj.HERO_SC_SOUL_DEL(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadSkillPack(IntPtr L)
	{
		// This is the one wrapper that takes three values: the instance, a BinaryReader in slot 2
		// and a SkillData in slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The SkillData object from slot 3 is handed over together with the reader. This wrapper
		// pushes nothing back to Lua.
		SkillData arg1 = (SkillData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillData));
		obj.ReadSkillPack(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_SKILL_INIT_SC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Two-argument pass-through to HERO_SKILL_INIT_SC.
		obj.HERO_SKILL_INIT_SC(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_ADD_SKILL_SC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HERO_ADD_SKILL_SC.
		obj.HERO_ADD_SKILL_SC(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_CHANGE_SKILL_SC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to HERO_CHANGE_SKILL_SC and returns 0 results.
		obj.HERO_CHANGE_SKILL_SC(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_SC_INIT_BREAKTHROUGH(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Passes the reader to HERO_SC_INIT_BREAKTHROUGH. mBreadValue is not set by this wrapper.
		obj.HERO_SC_INIT_BREAKTHROUGH(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HERO_SC_CHANGE_BREAKTHROUGH(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroDataManager obj = (HeroDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The last registered method, again forwarding only the reader and pushing nothing back.
		obj.HERO_SC_CHANGE_BREAKTHROUGH(arg0);
		return 0;
	}
}
