/*
 * Exposes the C# type EnemyUserInfo to Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable methods and one table of field getter/setter pairs, then
 * hands both to LuaScriptMgr.RegisterLib under the Lua name "EnemyUserInfo". Every callback takes
 * the raw Lua state, reads its arguments off the Lua stack, works on the C# object and returns how
 * many values it pushed back. Field getters and setters find the target object at stack slot 1,
 * and setters take the new value from slot 3. If that object is missing, each one raises a Lua
 * error whose wording depends on whether slot 1 holds a table. Register must run on a state before
 * Lua code there can use the name.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and one cached Type, so it keeps no per-object state; all object
/// data lives in the EnemyUserInfo instances Lua passes in.
/// </summary>
public class EnemyUserInfoWrap
{
	/// <summary>
	/// Wires every callback in this class into one Lua state. Each string is the name Lua code
	/// uses, and the delegate beside it is the handler the binding calls. Renaming either side
	/// breaks the link for scripts.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Holds four entries. The Lua name "New" maps to _CreateEnemyUserInfo, so scripts build
		// objects with EnemyUserInfo.New() rather than by calling a constructor directly.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetSuperCardEffect", GetSuperCardEffect),
			new LuaMethod("PrintSimpInfo", PrintSimpInfo),
			new LuaMethod("New", _CreateEnemyUserInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Lists twenty-one fields, each paired with a getter and a setter. To expose another
		// EnemyUserInfo member, add an entry here and write both handlers, keeping the member name
		// in their error strings the same as the registered name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("mIsCloneUser", get_mIsCloneUser, set_mIsCloneUser),
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tlv", get_tlv, set_tlv),
			new LuaField("tStrRoleHead", get_tStrRoleHead, set_tStrRoleHead),
			new LuaField("tNowMainHeroId", get_tNowMainHeroId, set_tNowMainHeroId),
			new LuaField("tAttackCityTotalCount", get_tAttackCityTotalCount, set_tAttackCityTotalCount),
			new LuaField("tAttackCityWinCount", get_tAttackCityWinCount, set_tAttackCityWinCount),
			new LuaField("mArenaEnemyHeroMap", get_mArenaEnemyHeroMap, set_mArenaEnemyHeroMap),
			new LuaField("mRunesData", get_mRunesData, set_mRunesData),
			new LuaField("mArenaEnemyTroop", get_mArenaEnemyTroop, set_mArenaEnemyTroop),
			new LuaField("mAttackCityTroopMap", get_mAttackCityTroopMap, set_mAttackCityTroopMap),
			new LuaField("mBagEquipDataDic", get_mBagEquipDataDic, set_mBagEquipDataDic),
			new LuaField("mHeroWearEquipDic", get_mHeroWearEquipDic, set_mHeroWearEquipDic),
			new LuaField("mUserSpSkillDic", get_mUserSpSkillDic, set_mUserSpSkillDic),
			new LuaField("mUserBuildingDic", get_mUserBuildingDic, set_mUserBuildingDic),
			new LuaField("mTalentTreeId", get_mTalentTreeId, set_mTalentTreeId),
			new LuaField("mSuperCardEffect", get_mSuperCardEffect, set_mSuperCardEffect),
			new LuaField("mHeroHpPermilDic", get_mHeroHpPermilDic, set_mHeroHpPermilDic),
			new LuaField("mUserSwitchMap", get_mUserSwitchMap, set_mUserSwitchMap),
			new LuaField("mTalentLvMap", get_mTalentLvMap, set_mTalentLvMap),
		};

		// Registers the library under "EnemyUserInfo" for the EnemyUserInfo type, with
		// typeof(object) passed as the final type argument, together with both tables built above.
		LuaScriptMgr.RegisterLib(L, "EnemyUserInfo", typeof(EnemyUserInfo), methods, fields, typeof(object));
	}

	/// <summary>
	/// Cached once per type load and returned as-is by GetClassType, so scripts can get the Type
	/// object without any reflection at call time.
	/// </summary>
	static Type classType = typeof(EnemyUserInfo);

	/// <summary>
	/// Backs EnemyUserInfo.New in Lua and accepts only the parameterless constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEnemyUserInfo(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which equals the number of
		// arguments the script passed.
		int count = LuaDLL.lua_gettop(L);

		// EnemyUserInfo.New() gives count 0, so a new object is built and pushed.
		// EnemyUserInfo.New(5) gives count 1 and falls through to the error branch.
		if (count == 0)
		{
			EnemyUserInfo obj = new EnemyUserInfo();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one result, the new object, is on the stack.
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message, so the script sees the failure
			// at its call site.
			LuaDLL.luaL_error(L, "invalid arguments to method: EnemyUserInfo.New");
			// Zero results are reported. Control normally leaves through the Lua error above, so
			// this return mainly satisfies the C# signature.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one result. No arguments are read, so this works
		// whether or not a self value is passed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserId(IntPtr L)
	{
		// Slot 1 holds the value being indexed, which for field access is the object itself.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		// A null result means slot 1 did not resolve to a C# object, so the handler picks an error
		// message instead of reading the field.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Given a plain Lua table, the script was indexing something that is not a wrapped
			// object, so the error reports the member name as unknown rather than as a nil access.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		// Reached only when obj was found. The int field goes back through a Push overload and
		// becomes a Lua number, and one result is returned.
		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsCloneUser(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsCloneUser");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsCloneUser on a nil value");
			}
		}

		// Same lookup as the other getters; the bool overload of Push gives Lua a boolean value.
		LuaScriptMgr.Push(L, obj.mIsCloneUser);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		// The nickname string goes back through Push as a Lua string.
		LuaScriptMgr.Push(L, obj.tNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tlv on a nil value");
			}
		}

		// tlv is handled like the other plain numeric fields: the same slot-1 check, then a single
		// pushed value.
		LuaScriptMgr.Push(L, obj.tlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
			}
		}

		// The role head string goes back through the same Push path as tNickName.
		LuaScriptMgr.Push(L, obj.tStrRoleHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNowMainHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowMainHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowMainHeroId on a nil value");
			}
		}

		// Pushes the current main hero id as one numeric result.
		LuaScriptMgr.Push(L, obj.tNowMainHeroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackCityTotalCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityTotalCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityTotalCount on a nil value");
			}
		}

		// tAttackCityTotalCount and tAttackCityWinCount are read independently, so a script that
		// wants both makes two separate field accesses.
		LuaScriptMgr.Push(L, obj.tAttackCityTotalCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackCityWinCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityWinCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackCityWinCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaEnemyHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaEnemyHeroMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaEnemyHeroMap on a nil value");
			}
		}

		// Collection and object fields go through PushObject instead of Push, so Lua receives them
		// as wrapped C# objects rather than as Lua numbers, strings or booleans.
		LuaScriptMgr.PushObject(L, obj.mArenaEnemyHeroMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRunesData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRunesData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRunesData on a nil value");
			}
		}

		// mRunesData is a list of RunesData objects and goes back through PushObject like the
		// dictionaries.
		LuaScriptMgr.PushObject(L, obj.mRunesData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaEnemyTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaEnemyTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaEnemyTroop on a nil value");
			}
		}

		// mArenaEnemyTroop is a single TroopData object, and mAttackCityTroopMap holds TroopData
		// values keyed by int.
		LuaScriptMgr.PushObject(L, obj.mArenaEnemyTroop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttackCityTroopMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttackCityTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttackCityTroopMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mAttackCityTroopMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		// Pushes the dictionary that maps int keys to EquipData.
		LuaScriptMgr.PushObject(L, obj.mBagEquipDataDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		// Pushes the dictionary that maps int keys to HeroWearEquip.
		LuaScriptMgr.PushObject(L, obj.mHeroWearEquipDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserSpSkillDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserSpSkillDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserSpSkillDic on a nil value");
			}
		}

		// Pushes the dictionary that maps int keys to UserSpSkill.
		LuaScriptMgr.PushObject(L, obj.mUserSpSkillDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserBuildingDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserBuildingDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserBuildingDic on a nil value");
			}
		}

		// Pushes the dictionary keyed by the BuildingTypeEnum enum rather than by int.
		LuaScriptMgr.PushObject(L, obj.mUserBuildingDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentTreeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentTreeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentTreeId on a nil value");
			}
		}

		// Numeric field, so it uses Push rather than PushObject.
		LuaScriptMgr.Push(L, obj.mTalentTreeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSuperCardEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSuperCardEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSuperCardEffect on a nil value");
			}
		}

		// Pushes the int field. The registered method GetSuperCardEffect is a separate member that
		// returns a bool.
		LuaScriptMgr.Push(L, obj.mSuperCardEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroHpPermilDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroHpPermilDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroHpPermilDic on a nil value");
			}
		}

		// Pushes the dictionary whose int keys map to int values.
		LuaScriptMgr.PushObject(L, obj.mHeroHpPermilDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserSwitchMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserSwitchMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserSwitchMap on a nil value");
			}
		}

		// Pushes the dictionary keyed by the SwitchTypeEnum enum.
		LuaScriptMgr.PushObject(L, obj.mUserSwitchMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentLvMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentLvMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentLvMap on a nil value");
			}
		}

		// Last getter, same shape as the others, pushing the map from int keys to TalentLv.
		LuaScriptMgr.PushObject(L, obj.mTalentLvMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserId(IntPtr L)
	{
		// Setters use the same slot-1 lookup and the same null branch as the getters, so a bad
		// target fails before any value is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		// The new value is taken from slot 3 and narrowed by the (int) cast. If GetNumber yields a
		// floating value, the cast drops the fraction toward zero, so 3.9 becomes 3 and -3.9
		// becomes -3.
		obj.tUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Assignment returns nothing to Lua, so zero results are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsCloneUser(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsCloneUser");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsCloneUser on a nil value");
			}
		}

		// Converts slot 3 to a C# bool before storing it in the flag.
		obj.mIsCloneUser = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		// The string from slot 3 replaces the stored nickname.
		obj.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tlv on a nil value");
			}
		}

		// Same narrowing cast as tUserId, so a level assigned as 10.5 is stored as 10.
		obj.tlv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
			}
		}

		// Replaces the role head string with whatever GetString reads from slot 3.
		obj.tStrRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNowMainHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowMainHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowMainHeroId on a nil value");
			}
		}

		// Stores the main hero id with the same (int) narrowing as the other numeric setters.
		obj.tNowMainHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttackCityTotalCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityTotalCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityTotalCount on a nil value");
			}
		}

		// Each count is set independently, so nothing here keeps tAttackCityWinCount within
		// tAttackCityTotalCount.
		obj.tAttackCityTotalCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttackCityWinCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityWinCount on a nil value");
			}
		}

		// Truncating int store for the win count, matching the total-count setter.
		obj.tAttackCityWinCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mArenaEnemyHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaEnemyHeroMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaEnemyHeroMap on a nil value");
			}
		}

		// GetNetObject is asked for the exact generic type, and the result is cast to it and
		// replaces the whole field reference. The existing dictionary is not merged or edited.
		obj.mArenaEnemyHeroMap = (Dictionary<int, HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRunesData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRunesData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRunesData on a nil value");
			}
		}

		// Replaces the entire RunesData list in one assignment.
		obj.mRunesData = (List<RunesData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RunesData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mArenaEnemyTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaEnemyTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaEnemyTroop on a nil value");
			}
		}

		// Replaces the single troop object with the one read from slot 3.
		obj.mArenaEnemyTroop = (TroopData)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAttackCityTroopMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttackCityTroopMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttackCityTroopMap on a nil value");
			}
		}

		// Replaces the whole map of TroopData keyed by int.
		obj.mAttackCityTroopMap = (Dictionary<int, TroopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, TroopData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		// Replaces the whole map of EquipData keyed by int.
		obj.mBagEquipDataDic = (Dictionary<int, EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		// Replaces the whole map of HeroWearEquip keyed by int.
		obj.mHeroWearEquipDic = (Dictionary<int, HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroWearEquip>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserSpSkillDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserSpSkillDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserSpSkillDic on a nil value");
			}
		}

		// Replaces the whole map of UserSpSkill keyed by int.
		obj.mUserSpSkillDic = (Dictionary<int, UserSpSkill>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, UserSpSkill>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserBuildingDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserBuildingDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserBuildingDic on a nil value");
			}
		}

		// The requested type must use BuildingTypeEnum keys, matching the field's declared
		// dictionary type.
		obj.mUserBuildingDic = (Dictionary<BuildingTypeEnum, BuildingData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<BuildingTypeEnum, BuildingData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentTreeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentTreeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentTreeId on a nil value");
			}
		}

		// Stores the talent tree id with the usual (int) narrowing.
		obj.mTalentTreeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSuperCardEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSuperCardEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSuperCardEffect on a nil value");
			}
		}

		// Sets the int field directly; this handler does not call the GetSuperCardEffect method.
		obj.mSuperCardEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroHpPermilDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroHpPermilDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroHpPermilDic on a nil value");
			}
		}

		// Replaces the whole int-to-int dictionary.
		obj.mHeroHpPermilDic = (Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserSwitchMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserSwitchMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserSwitchMap on a nil value");
			}
		}

		// The requested type uses SwitchTypeEnum keys, matching the field.
		obj.mUserSwitchMap = (Dictionary<SwitchTypeEnum, UserSwitch>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<SwitchTypeEnum, UserSwitch>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentLvMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentLvMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentLvMap on a nil value");
			}
		}

		// Last setter, replacing the whole map from int keys to TalentLv.
		obj.mTalentLvMap = (Dictionary<int, TalentLv>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, TalentLv>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuperCardEffect(IntPtr L)
	{
		// Expects exactly one argument, the object itself, which Lua passes automatically when the
		// method is called as obj:GetSuperCardEffect().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the field handlers, this reads self through GetNetObjectSelf and passes the type
		// name as a string.
		EnemyUserInfo obj = (EnemyUserInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "EnemyUserInfo");
		// The method returns a bool, so Lua gets a boolean, while the field mSuperCardEffect holds
		// an int.
		bool o = obj.GetSuperCardEffect();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrintSimpInfo(IntPtr L)
	{
		// Takes only self, with the same argument count check as GetSuperCardEffect.
		LuaScriptMgr.CheckArgsCount(L, 1);
		EnemyUserInfo obj = (EnemyUserInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "EnemyUserInfo");
		obj.PrintSimpInfo();
		// PrintSimpInfo returns nothing, so no results are pushed.
		return 0;
	}
}
