/*
 * Exposes a UserDataManager instance to Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable methods and one table of fields, pairing each Lua-visible
 * name with a static callback, and hands both to LuaScriptMgr.RegisterLib under the name
 * "UserDataManager". Every callback follows the Lua C-function convention: it reads its arguments
 * from the stack behind the IntPtr state and returns how many values it pushed back. Field getters
 * find the receiving object in stack slot 1, and field setters also take the new value from slot
 * 3. ClearData, Reset and GetCountString forward directly to UserDataManager, and no state is kept
 * besides the cached class Type.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members. Each LuaMethod or LuaField entry built in Register carries a delegate
/// to one of the callbacks below, so adding or removing a member of UserDataManager needs both a
/// list entry and a matching callback.
/// </summary>
public class UserDataManagerWrap
{
	/// <summary>
	/// GetClassType returns this Type to Lua; because it sits in a static field, every call pushes
	/// the same Type object.
	/// </summary>
	private static Type classType = typeof(UserDataManager);

	/// <summary>
	/// Has to run against a Lua state before any script uses UserDataManager. It only describes the
	/// bindings; every later read, write or call from Lua arrives through one of the callbacks it
	/// lists.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries: ClearData and Reset act on an instance passed as the first argument,
		// GetCountString is static and takes a number, "New" raises an error on every call, and
		// GetClassType returns the cached Type. The quoted string is the name scripts use, so
		// renaming a C# method does not change the script-side name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ClearData", ClearData),
			new LuaMethod("Reset", Reset),
			new LuaMethod("GetCountString", GetCountString),
			new LuaMethod("New", _CreateUserDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField binds one Lua-visible name to a getter callback and a setter callback; all
		// 55 entries here are read/write. The quoted string is what scripts write (for example
		// mgr.mHeroDataManager), and both callbacks repeat the same text in their error messages,
		// so renaming a field means changing the string, both messages and both member accesses.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("recommendServerManager", get_recommendServerManager, set_recommendServerManager),
			new LuaField("key", get_key, set_key),
			new LuaField("mEncryptType", get_mEncryptType, set_mEncryptType),
			new LuaField("mUserAttr", get_mUserAttr, set_mUserAttr),
			new LuaField("mCreateRoleDataManager", get_mCreateRoleDataManager, set_mCreateRoleDataManager),
			new LuaField("mHeroDataManager", get_mHeroDataManager, set_mHeroDataManager),
			new LuaField("mTroopDataManager", get_mTroopDataManager, set_mTroopDataManager),
			new LuaField("mBoxDataManager", get_mBoxDataManager, set_mBoxDataManager),
			new LuaField("mGateDataManager", get_mGateDataManager, set_mGateDataManager),
			new LuaField("mBattleDataManager", get_mBattleDataManager, set_mBattleDataManager),
			new LuaField("mArenaDataManager", get_mArenaDataManager, set_mArenaDataManager),
			new LuaField("mFightRoomDataManager", get_mFightRoomDataManager, set_mFightRoomDataManager),
			new LuaField("mBagDataManager", get_mBagDataManager, set_mBagDataManager),
			new LuaField("mEquipDataManager", get_mEquipDataManager, set_mEquipDataManager),
			new LuaField("mQuestDataManager", get_mQuestDataManager, set_mQuestDataManager),
			new LuaField("mNpcDataManager", get_mNpcDataManager, set_mNpcDataManager),
			new LuaField("mBuildingDataManager", get_mBuildingDataManager, set_mBuildingDataManager),
			new LuaField("mDailyActivityDataManager", get_mDailyActivityDataManager, set_mDailyActivityDataManager),
			new LuaField("mShowMsgDataManager", get_mShowMsgDataManager, set_mShowMsgDataManager),
			new LuaField("mDailyActivityData", get_mDailyActivityData, set_mDailyActivityData),
			new LuaField("mTreasureDataManager", get_mTreasureDataManager, set_mTreasureDataManager),
			new LuaField("mUserChatDataManager", get_mUserChatDataManager, set_mUserChatDataManager),
			new LuaField("mMailDataManager", get_mMailDataManager, set_mMailDataManager),
			new LuaField("mBreadRoomDataManager", get_mBreadRoomDataManager, set_mBreadRoomDataManager),
			new LuaField("mShopDataManager", get_mShopDataManager, set_mShopDataManager),
			new LuaField("mRankDataManager", get_mRankDataManager, set_mRankDataManager),
			new LuaField("mOADataManager", get_mOADataManager, set_mOADataManager),
			new LuaField("mLanguageControlManager", get_mLanguageControlManager, set_mLanguageControlManager),
			new LuaField("mAssetDataManager", get_mAssetDataManager, set_mAssetDataManager),
			new LuaField("mNormalDataManager", get_mNormalDataManager, set_mNormalDataManager),
			new LuaField("mRechargeDataManager", get_mRechargeDataManager, set_mRechargeDataManager),
			new LuaField("mTitleDataManager", get_mTitleDataManager, set_mTitleDataManager),
			new LuaField("mFunctionDataManager", get_mFunctionDataManager, set_mFunctionDataManager),
			new LuaField("mFriendInviteDataManager", get_mFriendInviteDataManager, set_mFriendInviteDataManager),
			new LuaField("mStrengthRecoveryDataManager", get_mStrengthRecoveryDataManager, set_mStrengthRecoveryDataManager),
			new LuaField("mCountRecoveryDataManager", get_mCountRecoveryDataManager, set_mCountRecoveryDataManager),
			new LuaField("mLoginDataManager", get_mLoginDataManager, set_mLoginDataManager),
			new LuaField("mGMChatDataManager", get_mGMChatDataManager, set_mGMChatDataManager),
			new LuaField("mLeagueDataManager", get_mLeagueDataManager, set_mLeagueDataManager),
			new LuaField("mAttackCityDataManager", get_mAttackCityDataManager, set_mAttackCityDataManager),
			new LuaField("mTrialTowerDataManager", get_mTrialTowerDataManager, set_mTrialTowerDataManager),
			new LuaField("mTeamBattleDataManager", get_mTeamBattleDataManager, set_mTeamBattleDataManager),
			new LuaField("mWorldBossDataManager", get_mWorldBossDataManager, set_mWorldBossDataManager),
			new LuaField("mScoreArenaDataManager", get_mScoreArenaDataManager, set_mScoreArenaDataManager),
			new LuaField("mRandomGateDataManager", get_mRandomGateDataManager, set_mRandomGateDataManager),
			new LuaField("mMarkDataManager", get_mMarkDataManager, set_mMarkDataManager),
			new LuaField("mTalentDataManager", get_mTalentDataManager, set_mTalentDataManager),
			new LuaField("mAnnounceDataManager", get_mAnnounceDataManager, set_mAnnounceDataManager),
			new LuaField("mFbShareDataManager", get_mFbShareDataManager, set_mFbShareDataManager),
			new LuaField("mVipLvDataManager", get_mVipLvDataManager, set_mVipLvDataManager),
			new LuaField("isNeedShowPop", get_isNeedShowPop, set_isNeedShowPop),
			new LuaField("mCrusadeDataManager", get_mCrusadeDataManager, set_mCrusadeDataManager),
			new LuaField("mRunesDataManager", get_mRunesDataManager, set_mRunesDataManager),
			new LuaField("mFBInviteDataManager", get_mFBInviteDataManager, set_mFBInviteDataManager),
			new LuaField("isAnounced", get_isAnounced, set_isAnounced),
		};

		// Publishes the method and field tables under the Lua name "UserDataManager" for the C#
		// type UserDataManager, and passes typeof(Singleton<UserDataManager>) as the final type
		// argument.
		LuaScriptMgr.RegisterLib(L, "UserDataManager", typeof(UserDataManager), regs, fields, typeof(Singleton<UserDataManager>));
	}

	/// <summary>
	/// Bound to the Lua name "New". The binding offers no constructor, so any script call to
	/// UserDataManager.New raises a Lua error carrying this message, and scripts must work with an
	/// existing instance. The MonoPInvokeCallback attribute on this and every other callback marks
	/// a static method that native code calls back into, which ahead-of-time Mono builds need for
	/// delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUserDataManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UserDataManager class does not have a constructor function");
		// Zero results, since nothing was pushed onto the Lua stack.
		return 0;
	}

	/// <summary>
	/// Takes nothing from the stack and pushes the cached Type for UserDataManager, so scripts
	/// receive the System.Type object rather than an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One result: the Type object.
		return 1;
	}

	/// <summary>
	/// Getter for recommendServerManager, run when a script reads that field. Lua passes the
	/// indexed object in slot 1 and the key in slot 2; the key is ignored because each field has
	/// its own callback. Every getter below follows these steps: resolve slot 1 to a C# object,
	/// raise a Lua error when that yields null, and otherwise push the field value and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recommendServerManager(IntPtr L)
	{
		// GetLuaObject turns whatever is in slot 1 into its C# object. The direct cast on the next
		// line throws InvalidCastException if that object is a different non-null type, while null
		// passes through to the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		// A null here means no UserDataManager instance stands behind slot 1, so there is no field
		// to read.
		if (obj == null)
		{
			// The Lua type of slot 1 chooses the message. A table is reported as an unknown member
			// name, and any other type, nil included, is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name recommendServerManager");
			else
				LuaDLL.luaL_error(L, "attempt to index recommendServerManager on a nil value");
		}

		// PushObject is used because the field holds an object. The integer and boolean fields
		// further down use Push instead.
		LuaScriptMgr.PushObject(L, obj.recommendServerManager);
		// One value is left on the stack as the result of the Lua field read.
		return 1;
	}

	/// <summary>
	/// Getter for key. Unlike most getters it uses Push, the overload for plain values, because
	/// set_key stores an Int32 converted from a Lua number, so scripts get a number back rather
	/// than a wrapped object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name key");
			else
				LuaDLL.luaL_error(L, "attempt to index key on a nil value");
		}

		// Push hands the value to Lua as a plain value, so changing it in Lua does not write back;
		// only set_key changes the field.
		LuaScriptMgr.Push(L, obj.key);
		return 1;
	}

	/// <summary>
	/// Same shape as get_key: the value that set_mEncryptType stores as an Int32 returns to Lua
	/// through Push as a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEncryptType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEncryptType");
			else
				LuaDLL.luaL_error(L, "attempt to index mEncryptType on a nil value");
		}

		// A script that writes 2.7 into mEncryptType reads 2 back here, because the setter
		// truncated the number before storing it.
		LuaScriptMgr.Push(L, obj.mEncryptType);
		return 1;
	}

	/// <summary>
	/// Reads mUserAttr, which set_mUserAttr fills with a UserAttr object, and pushes it with
	/// PushObject as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserAttr on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mUserAttr);
		return 1;
	}

	/// <summary>
	/// Reads mCreateRoleDataManager, which its setter types as CreateRoleDataManager, and returns
	/// it as an object. A receiver that resolves to null takes the two-message error path described
	/// on get_recommendServerManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCreateRoleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCreateRoleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mCreateRoleDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mCreateRoleDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes the HeroDataManager held in mHeroDataManager; this is the field a script reaches with
	/// mgr.mHeroDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mHeroDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mTroopDataManager, the TroopDataManager stored by set_mTroopDataManager, as one
	/// pushed object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTroopDataManager);
		return 1;
	}

	/// <summary>
	/// Returns the BoxDataManager in mBoxDataManager. The receiver check runs first, so reading
	/// from nil fails with the field name in the message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBoxDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBoxDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBoxDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mBoxDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mGateDataManager, a GateDataManager, for Lua reads of that name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGateDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGateDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mGateDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mGateDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mBattleDataManager: pushes the BattleDataManager reference with PushObject and
	/// returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBattleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBattleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBattleDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mBattleDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mArenaDataManager, typed ArenaDataManager by its setter; one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mArenaDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mArenaDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mArenaDataManager);
		return 1;
	}

	/// <summary>
	/// Returns the FightRoomDataManager from mFightRoomDataManager; if slot 1 is a table that
	/// yields no instance, the error names mFightRoomDataManager as an unknown member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFightRoomDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFightRoomDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFightRoomDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mFightRoomDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mBagDataManager, a BagDataManager, as the value of the Lua read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBagDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBagDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mBagDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mEquipDataManager: the EquipDataManager object goes back through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEquipDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEquipDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mEquipDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mEquipDataManager);
		return 1;
	}

	/// <summary>
	/// Returns the QuestDataManager from mQuestDataManager; a non-table receiver that resolves to
	/// null reports indexing on a nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mQuestDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mNpcDataManager, the NpcDataManager assigned by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNpcDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNpcDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mNpcDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mNpcDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mBuildingDataManager, typed BuildingDataManager; one value returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBuildingDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBuildingDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBuildingDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mBuildingDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mDailyActivityDataManager, a DailyActivityDataManager. This is a separate field from
	/// mDailyActivityData, whose setter stores a DailyActivityData, so scripts must use the exact
	/// name for the object they want.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDailyActivityDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDailyActivityDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mDailyActivityDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mDailyActivityDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mShowMsgDataManager, a ShowMsgDataManager, for Lua reads of that name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowMsgDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mShowMsgDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mShowMsgDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mShowMsgDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mDailyActivityData, typed DailyActivityData by its setter; it is distinct from
	/// mDailyActivityDataManager above despite the shared prefix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDailyActivityData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDailyActivityData");
			else
				LuaDLL.luaL_error(L, "attempt to index mDailyActivityData on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mDailyActivityData);
		return 1;
	}

	/// <summary>
	/// Lua read of mTreasureDataManager: the TreasureDataManager object goes back as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTreasureDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTreasureDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTreasureDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTreasureDataManager);
		return 1;
	}

	/// <summary>
	/// Returns the UserChatDataManager in mUserChatDataManager via PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserChatDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserChatDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserChatDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mUserChatDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mMailDataManager, a MailDataManager, after the usual receiver check on slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMailDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mMailDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mMailDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mBreadRoomDataManager, typed BreadRoomDataManager by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBreadRoomDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBreadRoomDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBreadRoomDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mBreadRoomDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mShopDataManager, the ShopDataManager stored by set_mShopDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShopDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mShopDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mShopDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mShopDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes the RankDataManager held in mRankDataManager as the field's value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRankDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRankDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRankDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mRankDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mOADataManager: its OADataManager object is pushed and one result returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOADataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mOADataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mOADataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mOADataManager);
		return 1;
	}

	/// <summary>
	/// Returns mLanguageControlManager, typed LanguageControlManager; its Lua name lacks the "Data"
	/// that most other field names carry, so scripts must use it exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLanguageControlManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLanguageControlManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mLanguageControlManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mLanguageControlManager);
		return 1;
	}

	/// <summary>
	/// Pushes the AssetDataManager from mAssetDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAssetDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAssetDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mAssetDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mAssetDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mNormalDataManager, a NormalDataManager; one pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNormalDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNormalDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mNormalDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mNormalDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mRechargeDataManager, the RechargeDataManager assigned by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRechargeDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRechargeDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRechargeDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mRechargeDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mTitleDataManager, typed TitleDataManager, as the result of the read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTitleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTitleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTitleDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTitleDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mFunctionDataManager: the FunctionDataManager object is pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFunctionDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFunctionDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFunctionDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mFunctionDataManager);
		return 1;
	}

	/// <summary>
	/// Returns the FriendInviteDataManager in mFriendInviteDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFriendInviteDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFriendInviteDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFriendInviteDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mFriendInviteDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mStrengthRecoveryDataManager, a StrengthRecoveryDataManager, for Lua reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStrengthRecoveryDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStrengthRecoveryDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mStrengthRecoveryDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mStrengthRecoveryDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mCountRecoveryDataManager, typed CountRecoveryDataManager; distinct from the
	/// strength-recovery field above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCountRecoveryDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCountRecoveryDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mCountRecoveryDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mCountRecoveryDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mLoginDataManager, the LoginDataManager set through set_mLoginDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLoginDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLoginDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mLoginDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mLoginDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes the GMChatDataManager held in mGMChatDataManager; it is a separate field from
	/// mUserChatDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGMChatDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGMChatDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mGMChatDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mGMChatDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mLeagueDataManager: the LeagueDataManager object is returned as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLeagueDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mLeagueDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mLeagueDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mAttackCityDataManager, typed AttackCityDataManager by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttackCityDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAttackCityDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mAttackCityDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mAttackCityDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mTrialTowerDataManager, a TrialTowerDataManager, after the slot 1 receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTrialTowerDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTrialTowerDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTrialTowerDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTrialTowerDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mTeamBattleDataManager, typed TeamBattleDataManager; one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBattleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamBattleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamBattleDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTeamBattleDataManager);
		return 1;
	}

	/// <summary>
	/// Returns the WorldBossDataManager from mWorldBossDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mWorldBossDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mWorldBossDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mWorldBossDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mWorldBossDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mScoreArenaDataManager, a ScoreArenaDataManager; it is a separate field from
	/// mArenaDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScoreArenaDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mScoreArenaDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mScoreArenaDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mScoreArenaDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mRandomGateDataManager, typed RandomGateDataManager; a separate field from
	/// mGateDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRandomGateDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRandomGateDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRandomGateDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mRandomGateDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mMarkDataManager, the MarkDataManager stored by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMarkDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMarkDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mMarkDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mMarkDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes the TalentDataManager held in mTalentDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTalentDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTalentDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTalentDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mAnnounceDataManager: its AnnounceDataManager object is returned with
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAnnounceDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAnnounceDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mAnnounceDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mAnnounceDataManager);
		return 1;
	}

	/// <summary>
	/// Returns mFbShareDataManager, typed FbShareDataManager. Lua names are case-sensitive, so the
	/// "Fb" here and the "FB" in mFBInviteDataManager have to be written exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFbShareDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFbShareDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFbShareDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mFbShareDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mVipLvDataManager, a VipLvDataManager, as the value of the read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mVipLvDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mVipLvDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mVipLvDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mVipLvDataManager);
		return 1;
	}

	/// <summary>
	/// Getter for isNeedShowPop. The field is filled from Lua through GetBoolean in its setter, and
	/// Push returns it as a Lua boolean rather than a wrapped object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNeedShowPop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isNeedShowPop");
			else
				LuaDLL.luaL_error(L, "attempt to index isNeedShowPop on a nil value");
		}

		// Push with a bool gives scripts a plain true or false.
		LuaScriptMgr.Push(L, obj.isNeedShowPop);
		return 1;
	}

	/// <summary>
	/// Returns mCrusadeDataManager, typed CrusadeDataManager by its setter, as one object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCrusadeDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCrusadeDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mCrusadeDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mCrusadeDataManager);
		return 1;
	}

	/// <summary>
	/// Lua read of mRunesDataManager: the RunesDataManager reference is pushed and one result
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRunesDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRunesDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRunesDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mRunesDataManager);
		return 1;
	}

	/// <summary>
	/// Pushes mFBInviteDataManager, an FBInviteDataManager; this is a separate field from
	/// mFriendInviteDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFBInviteDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFBInviteDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFBInviteDataManager on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mFBInviteDataManager);
		return 1;
	}

	/// <summary>
	/// Getter for the boolean isAnounced, registered under exactly that name; like isNeedShowPop,
	/// it goes back to Lua through Push as a plain true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAnounced(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isAnounced");
			else
				LuaDLL.luaL_error(L, "attempt to index isAnounced on a nil value");
		}

		LuaScriptMgr.Push(L, obj.isAnounced);
		return 1;
	}

	/// <summary>
	/// Setter for recommendServerManager, run when a script assigns that field. Lua passes the
	/// receiver in slot 1, the field name in slot 2 and the assigned value in slot 3, which is why
	/// every setter reads slot 1 for the object and slot 3 for the value. It returns 0 because an
	/// assignment gives Lua no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recommendServerManager(IntPtr L)
	{
		// The receiver lookup, cast and two-message null handling are the same as in the getters,
		// so a failed assignment reports the same text as a failed read of the same name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name recommendServerManager");
			else
				LuaDLL.luaL_error(L, "attempt to index recommendServerManager on a nil value");
		}

		// GetNetObject fetches slot 3 as a RecommendServerManager, and the cast stores it,
		// replacing whatever reference the field held before.
		obj.recommendServerManager = (RecommendServerManager)LuaScriptMgr.GetNetObject(L, 3, typeof(RecommendServerManager));
		// No values are returned to Lua for an assignment.
		return 0;
	}

	/// <summary>
	/// Setter for key; reads slot 3 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name key");
			else
				LuaDLL.luaL_error(L, "attempt to index key on a nil value");
		}

		// The Int32 cast drops any fraction toward zero, so assigning 7.9 stores 7 and assigning
		// -2.5 stores -2. A number outside the Int32 range gives an unspecified value when the
		// cast runs unchecked, which is the C# default.
		obj.key = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mEncryptType, converting slot 3 the same way as set_key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEncryptType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEncryptType");
			else
				LuaDLL.luaL_error(L, "attempt to index mEncryptType on a nil value");
		}

		// Truncation means 1.0 and 1.99 both store 1, so scripts that compare the value after
		// writing a fractional number see the integer part.
		obj.mEncryptType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a UserAttr, to mUserAttr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserAttr on a nil value");
		}

		obj.mUserAttr = (UserAttr)LuaScriptMgr.GetNetObject(L, 3, typeof(UserAttr));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into mCreateRoleDataManager after GetNetObject fetches it as a
	/// CreateRoleDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCreateRoleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCreateRoleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mCreateRoleDataManager on a nil value");
		}

		obj.mCreateRoleDataManager = (CreateRoleDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(CreateRoleDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mHeroDataManager from slot 3, fetched as a HeroDataManager; the receiver in slot 1
	/// must resolve to a UserDataManager first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroDataManager on a nil value");
		}

		obj.mHeroDataManager = (HeroDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the TroopDataManager fetched from slot 3 in mTroopDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTroopDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopDataManager on a nil value");
		}

		obj.mTroopDataManager = (TroopDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a BoxDataManager, to mBoxDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBoxDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBoxDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBoxDataManager on a nil value");
		}

		obj.mBoxDataManager = (BoxDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(BoxDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mGateDataManager with the GateDataManager fetched from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGateDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGateDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mGateDataManager on a nil value");
		}

		obj.mGateDataManager = (GateDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(GateDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as a BattleDataManager in mBattleDataManager; no result is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBattleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBattleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBattleDataManager on a nil value");
		}

		obj.mBattleDataManager = (BattleDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(BattleDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mArenaDataManager from slot 3 via GetNetObject with typeof(ArenaDataManager).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mArenaDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mArenaDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mArenaDataManager on a nil value");
		}

		obj.mArenaDataManager = (ArenaDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the FightRoomDataManager taken from slot 3 in mFightRoomDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFightRoomDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFightRoomDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFightRoomDataManager on a nil value");
		}

		obj.mFightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(FightRoomDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a BagDataManager, to mBagDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBagDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBagDataManager on a nil value");
		}

		obj.mBagDataManager = (BagDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(BagDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mEquipDataManager with slot 3 fetched as an EquipDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEquipDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEquipDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mEquipDataManager on a nil value");
		}

		obj.mEquipDataManager = (EquipDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as a QuestDataManager in mQuestDataManager after the receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestDataManager on a nil value");
		}

		obj.mQuestDataManager = (QuestDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(QuestDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mNpcDataManager from slot 3, fetched as an NpcDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNpcDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNpcDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mNpcDataManager on a nil value");
		}

		obj.mNpcDataManager = (NpcDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(NpcDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the BuildingDataManager fetched from slot 3 in mBuildingDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBuildingDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBuildingDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBuildingDataManager on a nil value");
		}

		obj.mBuildingDataManager = (BuildingDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(BuildingDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a DailyActivityDataManager, to mDailyActivityDataManager; it is a
	/// separate field from mDailyActivityData below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDailyActivityDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDailyActivityDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mDailyActivityDataManager on a nil value");
		}

		obj.mDailyActivityDataManager = (DailyActivityDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(DailyActivityDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mShowMsgDataManager with slot 3 fetched as a ShowMsgDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowMsgDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mShowMsgDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mShowMsgDataManager on a nil value");
		}

		obj.mShowMsgDataManager = (ShowMsgDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(ShowMsgDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3, fetched as a DailyActivityData, in mDailyActivityData; it is not the same
	/// type as mDailyActivityDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDailyActivityData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDailyActivityData");
			else
				LuaDLL.luaL_error(L, "attempt to index mDailyActivityData on a nil value");
		}

		obj.mDailyActivityData = (DailyActivityData)LuaScriptMgr.GetNetObject(L, 3, typeof(DailyActivityData));
		return 0;
	}

	/// <summary>
	/// Assigns mTreasureDataManager from slot 3 via typeof(TreasureDataManager).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTreasureDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTreasureDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTreasureDataManager on a nil value");
		}

		obj.mTreasureDataManager = (TreasureDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(TreasureDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the UserChatDataManager fetched from slot 3 in mUserChatDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserChatDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserChatDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserChatDataManager on a nil value");
		}

		obj.mUserChatDataManager = (UserChatDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(UserChatDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a MailDataManager, to mMailDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMailDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mMailDataManager on a nil value");
		}

		obj.mMailDataManager = (MailDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(MailDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mBreadRoomDataManager with slot 3 fetched as a BreadRoomDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBreadRoomDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBreadRoomDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mBreadRoomDataManager on a nil value");
		}

		obj.mBreadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(BreadRoomDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as a ShopDataManager in mShopDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShopDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mShopDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mShopDataManager on a nil value");
		}

		obj.mShopDataManager = (ShopDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(ShopDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mRankDataManager from slot 3, fetched as a RankDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRankDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRankDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRankDataManager on a nil value");
		}

		obj.mRankDataManager = (RankDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(RankDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the OADataManager taken from slot 3 in mOADataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOADataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mOADataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mOADataManager on a nil value");
		}

		obj.mOADataManager = (OADataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(OADataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a LanguageControlManager, to mLanguageControlManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLanguageControlManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLanguageControlManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mLanguageControlManager on a nil value");
		}

		obj.mLanguageControlManager = (LanguageControlManager)LuaScriptMgr.GetNetObject(L, 3, typeof(LanguageControlManager));
		return 0;
	}

	/// <summary>
	/// Replaces mAssetDataManager with slot 3 fetched as an AssetDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAssetDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAssetDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mAssetDataManager on a nil value");
		}

		obj.mAssetDataManager = (AssetDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(AssetDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as a NormalDataManager in mNormalDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNormalDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNormalDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mNormalDataManager on a nil value");
		}

		obj.mNormalDataManager = (NormalDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(NormalDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mRechargeDataManager from slot 3 via typeof(RechargeDataManager).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRechargeDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRechargeDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRechargeDataManager on a nil value");
		}

		obj.mRechargeDataManager = (RechargeDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(RechargeDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the TitleDataManager fetched from slot 3 in mTitleDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTitleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTitleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTitleDataManager on a nil value");
		}

		obj.mTitleDataManager = (TitleDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(TitleDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a FunctionDataManager, to mFunctionDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFunctionDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFunctionDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFunctionDataManager on a nil value");
		}

		obj.mFunctionDataManager = (FunctionDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(FunctionDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mFriendInviteDataManager with slot 3 fetched as a FriendInviteDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFriendInviteDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFriendInviteDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFriendInviteDataManager on a nil value");
		}

		obj.mFriendInviteDataManager = (FriendInviteDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendInviteDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as a StrengthRecoveryDataManager in mStrengthRecoveryDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStrengthRecoveryDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStrengthRecoveryDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mStrengthRecoveryDataManager on a nil value");
		}

		obj.mStrengthRecoveryDataManager = (StrengthRecoveryDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(StrengthRecoveryDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mCountRecoveryDataManager from slot 3, fetched as a CountRecoveryDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCountRecoveryDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCountRecoveryDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mCountRecoveryDataManager on a nil value");
		}

		obj.mCountRecoveryDataManager = (CountRecoveryDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(CountRecoveryDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the LoginDataManager taken from slot 3 in mLoginDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLoginDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLoginDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mLoginDataManager on a nil value");
		}

		obj.mLoginDataManager = (LoginDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(LoginDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a GMChatDataManager, to mGMChatDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGMChatDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGMChatDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mGMChatDataManager on a nil value");
		}

		obj.mGMChatDataManager = (GMChatDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(GMChatDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mLeagueDataManager with slot 3 fetched as a LeagueDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLeagueDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mLeagueDataManager on a nil value");
		}

		obj.mLeagueDataManager = (LeagueDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as an AttackCityDataManager in mAttackCityDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAttackCityDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAttackCityDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mAttackCityDataManager on a nil value");
		}

		obj.mAttackCityDataManager = (AttackCityDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(AttackCityDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mTrialTowerDataManager from slot 3 via typeof(TrialTowerDataManager).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTrialTowerDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTrialTowerDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTrialTowerDataManager on a nil value");
		}

		obj.mTrialTowerDataManager = (TrialTowerDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(TrialTowerDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the TeamBattleDataManager fetched from slot 3 in mTeamBattleDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamBattleDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamBattleDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamBattleDataManager on a nil value");
		}

		obj.mTeamBattleDataManager = (TeamBattleDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBattleDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a WorldBossDataManager, to mWorldBossDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mWorldBossDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mWorldBossDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mWorldBossDataManager on a nil value");
		}

		obj.mWorldBossDataManager = (WorldBossDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(WorldBossDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mScoreArenaDataManager with slot 3 fetched as a ScoreArenaDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScoreArenaDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mScoreArenaDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mScoreArenaDataManager on a nil value");
		}

		obj.mScoreArenaDataManager = (ScoreArenaDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(ScoreArenaDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as a RandomGateDataManager in mRandomGateDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRandomGateDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRandomGateDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRandomGateDataManager on a nil value");
		}

		obj.mRandomGateDataManager = (RandomGateDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(RandomGateDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mMarkDataManager from slot 3, fetched as a MarkDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMarkDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMarkDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mMarkDataManager on a nil value");
		}

		obj.mMarkDataManager = (MarkDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(MarkDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the TalentDataManager taken from slot 3 in mTalentDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTalentDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mTalentDataManager on a nil value");
		}

		obj.mTalentDataManager = (TalentDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(TalentDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as an AnnounceDataManager, to mAnnounceDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAnnounceDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAnnounceDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mAnnounceDataManager on a nil value");
		}

		obj.mAnnounceDataManager = (AnnounceDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(AnnounceDataManager));
		return 0;
	}

	/// <summary>
	/// Replaces mFbShareDataManager with slot 3 fetched as an FbShareDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFbShareDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFbShareDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFbShareDataManager on a nil value");
		}

		obj.mFbShareDataManager = (FbShareDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(FbShareDataManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 as a VipLvDataManager in mVipLvDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mVipLvDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mVipLvDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mVipLvDataManager on a nil value");
		}

		obj.mVipLvDataManager = (VipLvDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(VipLvDataManager));
		return 0;
	}

	/// <summary>
	/// Setter for the boolean isNeedShowPop; unlike the object setters, it reads slot 3 with
	/// GetBoolean instead of GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isNeedShowPop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isNeedShowPop");
			else
				LuaDLL.luaL_error(L, "attempt to index isNeedShowPop on a nil value");
		}

		// The value read from slot 3 is stored directly, and get_isNeedShowPop later returns it as
		// a Lua boolean.
		obj.isNeedShowPop = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns slot 3, fetched as a CrusadeDataManager, to mCrusadeDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCrusadeDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCrusadeDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mCrusadeDataManager on a nil value");
		}

		obj.mCrusadeDataManager = (CrusadeDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(CrusadeDataManager));
		return 0;
	}

	/// <summary>
	/// Stores the RunesDataManager taken from slot 3 in mRunesDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRunesDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRunesDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mRunesDataManager on a nil value");
		}

		obj.mRunesDataManager = (RunesDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(RunesDataManager));
		return 0;
	}

	/// <summary>
	/// Assigns mFBInviteDataManager from slot 3, fetched as an FBInviteDataManager; it is a
	/// separate field from mFriendInviteDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFBInviteDataManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFBInviteDataManager");
			else
				LuaDLL.luaL_error(L, "attempt to index mFBInviteDataManager on a nil value");
		}

		obj.mFBInviteDataManager = (FBInviteDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(FBInviteDataManager));
		return 0;
	}

	/// <summary>
	/// Setter for the boolean isAnounced, matching set_isNeedShowPop: slot 3 is read with
	/// GetBoolean and stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAnounced(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserDataManager obj = (UserDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isAnounced");
			else
				LuaDLL.luaL_error(L, "attempt to index isAnounced on a nil value");
		}

		// Once stored, the value is returned by get_isAnounced through Push.
		obj.isAnounced = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Instance method bound as ClearData. Scripts call it with colon syntax, mgr:ClearData(),
	/// which supplies the receiver as the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		// The argument count must be one, the receiver itself; passing extra values fails here
		// before ClearData runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes slot 1 as the UserDataManager receiver; the string names the
		// expected type.
		UserDataManager obj = (UserDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserDataManager");
		// Forwards to the C# method. Nothing is pushed, so the Lua call returns no values.
		obj.ClearData();
		return 0;
	}

	/// <summary>
	/// Instance method bound as Reset, called the same way as ClearData: one argument, the
	/// receiver, supplied by colon syntax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		// A call with more arguments, or a dot call that leaves out the receiver, fails this count
		// check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UserDataManager obj = (UserDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserDataManager");
		// Reset runs on the resolved instance, and the callback returns no values to Lua.
		obj.Reset();
		return 0;
	}

	/// <summary>
	/// Static method bound as GetCountString; scripts call it with a dot,
	/// UserDataManager.GetCountString(n). The single argument is the number, so a colon call would
	/// add a receiver, make two arguments and fail the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCountString(IntPtr L)
	{
		// Exactly one stack value is expected: the number to format.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The int cast truncates toward zero, so passing 12.7 sends 12 to GetCountString.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Called on the type, so no instance is resolved from the stack.
		System.String o = UserDataManager.GetCountString(arg0);
		// The returned string is pushed as the single result.
		LuaScriptMgr.Push(L, o);
		// One value is returned to the Lua caller.
		return 1;
	}
}
