/*
 * Exposes HeroData to Lua scripts: Register gives LuaScriptMgr.RegisterLib a table of callable
 * methods and a table of member getter/setter pairs under the Lua name "HeroData". Each callback
 * receives the Lua state, takes the HeroData receiver from stack slot 1 and any further values
 * from the next slots, then calls, reads or assigns the matching HeroData member. It pushes any
 * result and returns how many values it pushed. Getters and setters raise a Lua error naming the
 * member when no HeroData receiver is found, while method wrappers check the argument count first.
 * None of these callbacks is reachable from Lua until Register has run, because Register is what
 * links each Lua name to its callback.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;
public class HeroDataWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes. It is computed once when the class is
	/// initialised, so every GetClassType call hands Lua the same Type instance.
	/// </summary>
	private  static System.Type classType = typeof(HeroData);

	/// <summary>
	/// Builds the two registration arrays and passes both to RegisterLib. The Lua-visible names are
	/// the string literals in each entry, not the C# method names. Renaming a callback needs no
	/// change on the Lua side, but changing a string does, and every Lua script using the old name
	/// stops resolving it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table. Each LuaMethod pairs the name Lua calls with the static callback that
		// runs. "New" is bound to _CreateHeroData, so Lua builds instances with HeroData.New
		// rather than a constructor syntax. "GetClassType" pushes the cached classType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetColorIcon", GetColorIcon),
			new LuaMethod("GetFlagIcon", GetFlagIcon),
			new LuaMethod("GetLineBoundIcon", GetLineBoundIcon),
			new LuaMethod("GetArmsBoundIcon", GetArmsBoundIcon),
			new LuaMethod("GetHeroUpAtt", GetHeroUpAtt),
			new LuaMethod("ReadHeroFightAttPack", ReadHeroFightAttPack),
			new LuaMethod("ReadHeroUpPack", ReadHeroUpPack),
			new LuaMethod("ReadHeroData", ReadHeroData),
			new LuaMethod("CanUseSpSkill", CanUseSpSkill),
			new LuaMethod("ChangeToOldHero", ChangeToOldHero),
			new LuaMethod("CanAddEquipAtPart", CanAddEquipAtPart),
			new LuaMethod("CanUpdateBetterEquip", CanUpdateBetterEquip),
			new LuaMethod("CanEvolveEquipAtPart", CanEvolveEquipAtPart),
			new LuaMethod("CanSthengthenEquipAtPart", CanSthengthenEquipAtPart),
			new LuaMethod("CanMosaicEquipAtPart", CanMosaicEquipAtPart),
			new LuaMethod("CanGradeUpEquipAtPart", CanGradeUpEquipAtPart),
			new LuaMethod("CanSynthStarSoulEquipAtPart", CanSynthStarSoulEquipAtPart),
			new LuaMethod("CanEatExpToLv", CanEatExpToLv),
			new LuaMethod("CanAdvanced", CanAdvanced),
			new LuaMethod("CanTrain", CanTrain),
			new LuaMethod("CanGradeUp", CanGradeUp),
			new LuaMethod("CanStarUp", CanStarUp),
			new LuaMethod("CanSynthSoulAnyOnePosition", CanSynthSoulAnyOnePosition),
			new LuaMethod("CanSynthStarSoulAtPosition", CanSynthStarSoulAtPosition),
			new LuaMethod("CanLvUpSkillList", CanLvUpSkillList),
			new LuaMethod("CanWake", CanWake),
			new LuaMethod("CanWearMark", CanWearMark),
			new LuaMethod("ShallowCopy", ShallowCopy),
			new LuaMethod("ChageProfession", ChageProfession),
			new LuaMethod("New", _CreateHeroData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Member table. Each LuaField pairs a member name with a getter and a setter callback.
		// Entries registered with a null setter, from GetShowStarLv to mHeroPro and from
		// heroBasePro to MapList, get only a getter, so Lua can read them but this wrapper
		// registers nothing for assigning them. Icon and name accessors such as GetIcon and
		// GetHeroName sit here rather than in regs. Lua therefore reads them as hero.GetIcon, not
		// as hero:GetIcon().
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mHeroId", get_mHeroId, set_mHeroId),
			new LuaField("mHeroProId", get_mHeroProId, set_mHeroProId),
			new LuaField("mIsMainHero", get_mIsMainHero, set_mIsMainHero),
			new LuaField("mLv", get_mLv, set_mLv),
			new LuaField("mExp", get_mExp, set_mExp),
			new LuaField("mStarLv", get_mStarLv, set_mStarLv),
			new LuaField("mRunesSeatList", get_mRunesSeatList, set_mRunesSeatList),
			new LuaField("mBattleEffect", get_mBattleEffect, set_mBattleEffect),
			new LuaField("mLastmBattleEffect", get_mLastmBattleEffect, set_mLastmBattleEffect),
			new LuaField("mColor", get_mColor, set_mColor),
			new LuaField("mGrade", get_mGrade, set_mGrade),
			new LuaField("mGradeExp", get_mGradeExp, set_mGradeExp),
			new LuaField("mHeroState", get_mHeroState, set_mHeroState),
			new LuaField("mColorExp", get_mColorExp, set_mColorExp),
			new LuaField("mStarExp", get_mStarExp, set_mStarExp),
			new LuaField("mSpSkillID", get_mSpSkillID, set_mSpSkillID),
			new LuaField("mSpSkillLv", get_mSpSkillLv, set_mSpSkillLv),
			new LuaField("mSuitSkill", get_mSuitSkill, set_mSuitSkill),
			new LuaField("mColorSubStep", get_mColorSubStep, set_mColorSubStep),
			new LuaField("mIfTroop", get_mIfTroop, set_mIfTroop),
			new LuaField("mHeroType", get_mHeroType, set_mHeroType),
			new LuaField("mPassivitySkillList", get_mPassivitySkillList, set_mPassivitySkillList),
			new LuaField("haveInMap", get_haveInMap, set_haveInMap),
			new LuaField("mHeroFightAttrMap", get_mHeroFightAttrMap, set_mHeroFightAttrMap),
			new LuaField("tStarMapId", get_tStarMapId, set_tStarMapId),
			new LuaField("mHeroSoulMap", get_mHeroSoulMap, set_mHeroSoulMap),
			new LuaField("mMarkInHero", get_mMarkInHero, set_mMarkInHero),
			new LuaField("mFirstGetEquipMap", get_mFirstGetEquipMap, set_mFirstGetEquipMap),
			new LuaField("mIfModel", get_mIfModel, set_mIfModel),
			new LuaField("mHeroSkill", get_mHeroSkill, set_mHeroSkill),
			new LuaField("mAtt", get_mAtt, set_mAtt),
			new LuaField("luaHander", get_luaHander, set_luaHander),
			new LuaField("mEnemyUserInfo", get_mEnemyUserInfo, set_mEnemyUserInfo),
			new LuaField("skinName", get_skinName, set_skinName),
			new LuaField("GetShowStarLv", get_GetShowStarLv, null),
			new LuaField("LimintColor", get_LimintColor, null),
			new LuaField("mUpLvExpSchedule", get_mUpLvExpSchedule, null),
			new LuaField("mProfession", get_mProfession, null),
			new LuaField("GetIcon", get_GetIcon, null),
			new LuaField("GetHeroGiftProList", get_GetHeroGiftProList, null),
			new LuaField("GetProfessionICon", get_GetProfessionICon, null),
			new LuaField("GetHeroName", get_GetHeroName, null),
			new LuaField("GetHeroGradeICon", get_GetHeroGradeICon, null),
			new LuaField("mHeroPro", get_mHeroPro, null),
			new LuaField("mManual", get_mManual, set_mManual),
			new LuaField("mPower", get_mPower, set_mPower),
			new LuaField("mAgility", get_mAgility, set_mAgility),
			new LuaField("mMentalily", get_mMentalily, set_mMentalily),
			new LuaField("mEndurance", get_mEndurance, set_mEndurance),
			new LuaField("mLife", get_mLife, set_mLife),
			new LuaField("mPhysicsAttack", get_mPhysicsAttack, set_mPhysicsAttack),
			new LuaField("mMagicAttack", get_mMagicAttack, set_mMagicAttack),
			new LuaField("mPhysicsDefence", get_mPhysicsDefence, set_mPhysicsDefence),
			new LuaField("mMagicDefence", get_mMagicDefence, set_mMagicDefence),
			new LuaField("heroBasePro", get_heroBasePro, null),
			new LuaField("heroMarkLv", get_heroMarkLv, null),
			new LuaField("HaveSpSkill", get_HaveSpSkill, null),
			new LuaField("IsNewHeroData", get_IsNewHeroData, null),
			new LuaField("MapList", get_MapList, null),
		};

		// Hands both arrays to RegisterLib along with the HeroData type and System.Object as the
		// base type argument. Adding a member to Lua means writing its callback and also adding an
		// entry to regs or fields. A callback that is never listed is unreachable.
		LuaScriptMgr.RegisterLib(L, "HeroData", typeof(HeroData), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Chooses a constructor by how many arguments Lua passed. No arguments calls the parameterless
	/// HeroData constructor, and one argument is read as a MonsterPro and passed to the
	/// one-argument constructor. For example, HeroData.New() gives count 0, HeroData.New(pro) gives
	/// count 1, and HeroData.New(pro, x) gives count 2 and ends in the error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroData(IntPtr L)
	{
		// lua_gettop returns the index of the top stack slot. At callback entry that equals the
		// number of arguments Lua passed, since New is called without a receiver.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroData obj = new HeroData();
			// The new object becomes the call's only result. Returning 1 tells Lua that exactly
			// one value on top of the stack is the return value.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is the first real argument here, not a receiver. GetNetObject is asked for a
			// MonsterPro, and the returned object is cast to that type before it reaches the
			// HeroData constructor.
			MonsterPro arg0 = (MonsterPro)LuaScriptMgr.GetNetObject(L, 1, typeof(MonsterPro));
			HeroData obj = new HeroData(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Any count other than 0 or 1 reaches this error, whose message names HeroData.New so the
		// Lua traceback points at the constructor call. The return 0 after it reports no results.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroData.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType as one result. It reads nothing from the stack, so any arguments
	/// Lua passes are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter shape shared by every get_ callback in this class. It reads slot 1 and casts it to
	/// HeroData, raises a Lua error naming the member when that yields null, and otherwise pushes
	/// the member value and returns 1. A slot-1 value that is some other .NET type fails at the
	/// cast with an InvalidCastException rather than reaching the null branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroId(IntPtr L)
	{
		// GetLuaObject looks up the value in slot 1, the table or userdata being indexed when Lua
		// reads hero.mHeroId. The cast on the next line lets null through unchanged.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			// Reached only when no HeroData was found. The Lua type of slot 1 chooses the message:
			// a Lua table reports "unknown member name", and nil, a number, a string or anything
			// else reports indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroId on a nil value");
		}

		// mHeroId goes out through Push. Its setter reads the value back as a Lua number cast to
		// int, so a read followed by an assignment keeps the same integer.
		LuaScriptMgr.Push(L, obj.mHeroId);
		return 1;
	}

	/// <summary>
	/// Same shape as get_mHeroId for mHeroProId. The matching set_mHeroProId also casts the
	/// incoming Lua number to int, so both id members round-trip the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mHeroProId);
		return 1;
	}

	/// <summary>
	/// mIsMainHero is pushed with Push. set_mIsMainHero reads the value back through GetNetObject
	/// with typeof(BoolEnum) and casts it, rather than using GetBoolean. Lua code assigning this
	/// member therefore goes through the BoolEnum path, not the boolean one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIsMainHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsMainHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsMainHero on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mIsMainHero);
		return 1;
	}

	/// <summary>
	/// mLv is pushed with PushValue. This class uses PushValue for every member whose setter takes
	/// an ObscuredInt (mLv, mStarLv, mBattleEffect, mLastmBattleEffect, mColor, mGrade, mSpSkillLv,
	/// mIfTroop, tStarMapId) and also for the read-only GetShowStarLv. Keep that pairing when
	/// adding another ObscuredInt member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mLv on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mLv);
		return 1;
	}

	/// <summary>
	/// mExp is a plain integer member: Push on the way out, and on the way in the Lua number is
	/// cast to int. Assigning 12.7 from Lua stores 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mExp on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mExp);
		return 1;
	}

	/// <summary>
	/// mStarLv follows the ObscuredInt pattern of mLv, going out with PushValue. Its setter fetches
	/// an ObscuredInt through GetNetObject instead of reading a number, unlike mStarExp further
	/// down, which is a plain int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mStarLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStarLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mStarLv on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mStarLv);
		return 1;
	}

	/// <summary>
	/// mRunesSeatList goes to Lua through PushObject. This class uses PushObject for lists,
	/// dictionaries and other class-typed members such as mMarkInHero, mAtt, luaHander and
	/// mEnemyUserInfo. Numbers, strings and booleans use Push or PushValue instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mRunesSeatList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRunesSeatList");
			else
				LuaDLL.luaL_error(L, "attempt to index mRunesSeatList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mRunesSeatList);
		return 1;
	}

	/// <summary>
	/// mBattleEffect goes out through PushValue and comes back through an ObscuredInt setter.
	/// mLastmBattleEffect right below is a separate member with its own getter and setter, and
	/// nothing in this wrapper reads or writes one when the other is touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index mBattleEffect on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mBattleEffect);
		return 1;
	}

	/// <summary>
	/// Independent ObscuredInt member with the same PushValue getter and GetNetObject setter as
	/// mBattleEffect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mLastmBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLastmBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index mLastmBattleEffect on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mLastmBattleEffect);
		return 1;
	}

	/// <summary>
	/// mColor goes out through PushValue and has an ObscuredInt setter. LimintColor, further down,
	/// is read-only and pushed with Push, and mColorExp and mColorSubStep are plain ints, so the
	/// color-named members use three different conversions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColor");
			else
				LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mColor);
		return 1;
	}

	/// <summary>
	/// mGrade is an ObscuredInt member, while mGradeExp below is a plain int. The getters differ
	/// accordingly: PushValue here, Push there.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mGrade);
		return 1;
	}

	/// <summary>
	/// Plain int round trip: Push out, Lua number cast to int in. A fractional value such as 30.5
	/// is stored as 30.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mGradeExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGradeExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mGradeExp on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mGradeExp);
		return 1;
	}

	/// <summary>
	/// mHeroState is pushed with Push. Its setter fetches a HeroState through GetNetObject, unboxes
	/// it as int and converts that back to HeroState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroState");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroState on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mHeroState);
		return 1;
	}

	/// <summary>
	/// Plain int member. The setter truncates toward zero, so -2.5 assigned from Lua is stored as
	/// -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mColorExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColorExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mColorExp on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mColorExp);
		return 1;
	}

	/// <summary>
	/// Plain int member with the same Push-out, cast-to-int-in pair as mColorExp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mStarExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStarExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mStarExp on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mStarExp);
		return 1;
	}

	/// <summary>
	/// mSpSkillID is a plain int, while mSpSkillLv just below is an ObscuredInt. The two use
	/// different getters (Push versus PushValue) and different setter reads (GetNumber versus
	/// GetNetObject).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSpSkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSpSkillID");
			else
				LuaDLL.luaL_error(L, "attempt to index mSpSkillID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mSpSkillID);
		return 1;
	}

	/// <summary>
	/// ObscuredInt member using PushValue. set_mSpSkillLv reads the new value through GetNetObject,
	/// not GetNumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSpSkillLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSpSkillLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mSpSkillLv on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mSpSkillLv);
		return 1;
	}

	/// <summary>
	/// Plain int member: Push out, Lua number cast to int in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSuitSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSuitSkill");
			else
				LuaDLL.luaL_error(L, "attempt to index mSuitSkill on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mSuitSkill);
		return 1;
	}

	/// <summary>
	/// Plain int member with the same round trip as mSuitSkill.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mColorSubStep(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColorSubStep");
			else
				LuaDLL.luaL_error(L, "attempt to index mColorSubStep on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mColorSubStep);
		return 1;
	}

	/// <summary>
	/// mIfTroop is read and written as an ObscuredInt through PushValue and GetNetObject, not as a
	/// Lua boolean. Compare haveInMap and mIfModel, which use GetBoolean in their setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIfTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIfTroop");
			else
				LuaDLL.luaL_error(L, "attempt to index mIfTroop on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.mIfTroop);
		return 1;
	}

	/// <summary>
	/// mHeroType is pushed with Push. Its setter, like set_mHeroState, fetches an enum through
	/// GetNetObject and converts through int before casting to HeroTypeEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroType");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mHeroType);
		return 1;
	}

	/// <summary>
	/// The List&lt;int&gt; is handed over with PushObject. set_mPassivitySkillList replaces the
	/// whole list reference rather than editing entries, so Lua code that wants to change single
	/// entries must do so on the object this getter returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPassivitySkillList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPassivitySkillList");
			else
				LuaDLL.luaL_error(L, "attempt to index mPassivitySkillList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mPassivitySkillList);
		return 1;
	}

	/// <summary>
	/// Boolean member: Push out, GetBoolean on slot 3 in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_haveInMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name haveInMap");
			else
				LuaDLL.luaL_error(L, "attempt to index haveInMap on a nil value");
		}

		LuaScriptMgr.Push(L, obj.haveInMap);
		return 1;
	}

	/// <summary>
	/// Dictionary keyed by ObscuredInt with ObscuredFloat values, pushed with PushObject. The
	/// setter swaps in a whole new dictionary object taken from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroFightAttrMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroFightAttrMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroFightAttrMap on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mHeroFightAttrMap);
		return 1;
	}

	/// <summary>
	/// tStarMapId is an ObscuredInt member despite its t prefix. It goes out with PushValue and
	/// comes back through GetNetObject like mLv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStarMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStarMapId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStarMapId on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tStarMapId);
		return 1;
	}

	/// <summary>
	/// Dictionary&lt;int, int&gt; pushed with PushObject. Its setter replaces the dictionary
	/// reference as a whole.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroSoulMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroSoulMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroSoulMap on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mHeroSoulMap);
		return 1;
	}

	/// <summary>
	/// mMarkInHero holds a MarkInHero object and goes through PushObject. Its setter casts whatever
	/// GetNetObject returns for typeof(MarkInHero).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMarkInHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMarkInHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mMarkInHero on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mMarkInHero);
		return 1;
	}

	/// <summary>
	/// Dictionary keyed by EquipPartTypeEnum. It is pushed with PushObject and replaced wholesale
	/// by its setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFirstGetEquipMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFirstGetEquipMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mFirstGetEquipMap on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mFirstGetEquipMap);
		return 1;
	}

	/// <summary>
	/// Boolean member: Push out, GetBoolean in, unlike the ObscuredInt mIfTroop.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIfModel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIfModel");
			else
				LuaDLL.luaL_error(L, "attempt to index mIfModel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mIfModel);
		return 1;
	}

	/// <summary>
	/// Dictionary from SkillTypeEnum to SkillData, pushed with PushObject. CanUseSpSkill and
	/// CanLvUpSkillList below take or return SkillTypeEnum values too, but they are separate calls
	/// on HeroData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroSkill");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroSkill on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mHeroSkill);
		return 1;
	}

	/// <summary>
	/// mAtt is an Att object pushed with PushObject. Its setter casts the GetNetObject result to
	/// Att.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAtt");
			else
				LuaDLL.luaL_error(L, "attempt to index mAtt on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mAtt);
		return 1;
	}

	/// <summary>
	/// luaHander holds a LuaHander object. It is pushed with PushObject and assigned through
	/// GetNetObject with typeof(LuaHander).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaHander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name luaHander");
			else
				LuaDLL.luaL_error(L, "attempt to index luaHander on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.luaHander);
		return 1;
	}

	/// <summary>
	/// mEnemyUserInfo holds an EnemyUserInfo object, pushed with PushObject and replaced as a whole
	/// reference by its setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mEnemyUserInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEnemyUserInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index mEnemyUserInfo on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mEnemyUserInfo);
		return 1;
	}

	/// <summary>
	/// String member: Push out, GetString on slot 3 in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skinName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skinName");
			else
				LuaDLL.luaL_error(L, "attempt to index skinName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.skinName);
		return 1;
	}

	/// <summary>
	/// Read-only: GetShowStarLv has a null setter in the fields table. It is pushed with PushValue,
	/// the same push used for the ObscuredInt members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetShowStarLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GetShowStarLv");
			else
				LuaDLL.luaL_error(L, "attempt to index GetShowStarLv on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.GetShowStarLv);
		return 1;
	}

	/// <summary>
	/// Read-only member pushed with Push. Nothing in this wrapper writes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LimintColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name LimintColor");
			else
				LuaDLL.luaL_error(L, "attempt to index LimintColor on a nil value");
		}

		LuaScriptMgr.Push(L, obj.LimintColor);
		return 1;
	}

	/// <summary>
	/// Read-only member pushed with Push. Lua can read mUpLvExpSchedule, but no set_ callback
	/// exists for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mUpLvExpSchedule(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUpLvExpSchedule");
			else
				LuaDLL.luaL_error(L, "attempt to index mUpLvExpSchedule on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mUpLvExpSchedule);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua. The ChageProfession method further down is the profession-named entry
	/// point here that accepts a value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mProfession");
			else
				LuaDLL.luaL_error(L, "attempt to index mProfession on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mProfession);
		return 1;
	}

	/// <summary>
	/// Read-only member exposed as a field, so Lua reads hero.GetIcon without calling it. Contrast
	/// GetColorIcon and GetFlagIcon, which are registered as methods and need hero:GetColorIcon().
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GetIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index GetIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GetIcon);
		return 1;
	}

	/// <summary>
	/// Read-only member pushed with PushObject, the push used here for collection-typed results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetHeroGiftProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GetHeroGiftProList");
			else
				LuaDLL.luaL_error(L, "attempt to index GetHeroGiftProList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.GetHeroGiftProList);
		return 1;
	}

	/// <summary>
	/// Read-only field-style accessor pushed with Push. Lua reads it as hero.GetProfessionICon,
	/// with no call parentheses.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetProfessionICon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GetProfessionICon");
			else
				LuaDLL.luaL_error(L, "attempt to index GetProfessionICon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GetProfessionICon);
		return 1;
	}

	/// <summary>
	/// Read-only field-style accessor pushed with Push. Like the other Get-named fields, it is read
	/// with a dot, not called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetHeroName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GetHeroName");
			else
				LuaDLL.luaL_error(L, "attempt to index GetHeroName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GetHeroName);
		return 1;
	}

	/// <summary>
	/// Read-only field-style accessor pushed with Push and read without call syntax.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetHeroGradeICon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GetHeroGradeICon");
			else
				LuaDLL.luaL_error(L, "attempt to index GetHeroGradeICon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GetHeroGradeICon);
		return 1;
	}

	/// <summary>
	/// Read-only object member pushed with PushObject. Lua receives the object mHeroPro refers to
	/// but cannot replace it through this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroPro");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroPro on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mHeroPro);
		return 1;
	}

	/// <summary>
	/// The first of ten integer stat members, mManual through mMagicDefence. Each has this getter
	/// with Push and a setter that casts the Lua number to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mManual(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mManual");
			else
				LuaDLL.luaL_error(L, "attempt to index mManual on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mManual);
		return 1;
	}

	/// <summary>
	/// Integer stat member in the same group as mManual. It round-trips through Push and an int
	/// cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPower(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPower");
			else
				LuaDLL.luaL_error(L, "attempt to index mPower on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mPower);
		return 1;
	}

	/// <summary>
	/// Integer stat member: Push out, truncating int cast in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAgility(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAgility");
			else
				LuaDLL.luaL_error(L, "attempt to index mAgility on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mAgility);
		return 1;
	}

	/// <summary>
	/// Integer stat member, read and written the same way as mAgility.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMentalily(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMentalily");
			else
				LuaDLL.luaL_error(L, "attempt to index mMentalily on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mMentalily);
		return 1;
	}

	/// <summary>
	/// Integer stat member: Push out, truncating int cast in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mEndurance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEndurance");
			else
				LuaDLL.luaL_error(L, "attempt to index mEndurance on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mEndurance);
		return 1;
	}

	/// <summary>
	/// Integer stat member. Assigning 99.9 from Lua stores 99.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLife");
			else
				LuaDLL.luaL_error(L, "attempt to index mLife on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mLife);
		return 1;
	}

	/// <summary>
	/// Integer stat member in the mManual group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPhysicsAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPhysicsAttack");
			else
				LuaDLL.luaL_error(L, "attempt to index mPhysicsAttack on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mPhysicsAttack);
		return 1;
	}

	/// <summary>
	/// Integer stat member in the mManual group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMagicAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMagicAttack");
			else
				LuaDLL.luaL_error(L, "attempt to index mMagicAttack on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mMagicAttack);
		return 1;
	}

	/// <summary>
	/// Integer stat member in the mManual group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPhysicsDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPhysicsDefence");
			else
				LuaDLL.luaL_error(L, "attempt to index mPhysicsDefence on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mPhysicsDefence);
		return 1;
	}

	/// <summary>
	/// The last of the ten integer stat members. It uses the same Push and int cast as the rest.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMagicDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMagicDefence");
			else
				LuaDLL.luaL_error(L, "attempt to index mMagicDefence on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mMagicDefence);
		return 1;
	}

	/// <summary>
	/// Read-only object member pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroBasePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroBasePro");
			else
				LuaDLL.luaL_error(L, "attempt to index heroBasePro on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.heroBasePro);
		return 1;
	}

	/// <summary>
	/// Read-only member pushed with Push. No setter is registered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroMarkLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroMarkLv");
			else
				LuaDLL.luaL_error(L, "attempt to index heroMarkLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.heroMarkLv);
		return 1;
	}

	/// <summary>
	/// Read-only member pushed with Push. The CanUseSpSkill method below is a separate call taking
	/// a SkillTypeEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HaveSpSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HaveSpSkill");
			else
				LuaDLL.luaL_error(L, "attempt to index HaveSpSkill on a nil value");
		}

		LuaScriptMgr.Push(L, obj.HaveSpSkill);
		return 1;
	}

	/// <summary>
	/// Read-only member pushed with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNewHeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsNewHeroData");
			else
				LuaDLL.luaL_error(L, "attempt to index IsNewHeroData on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IsNewHeroData);
		return 1;
	}

	/// <summary>
	/// Read-only member pushed with PushObject, like the other collection-typed members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MapList");
			else
				LuaDLL.luaL_error(L, "attempt to index MapList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.MapList);
		return 1;
	}

	/// <summary>
	/// Setter shape shared by every set_ callback in this class. It does the same receiver lookup
	/// and null check as the getters, then reads the new value from slot 3, stores it and returns 0
	/// because nothing is pushed. Slot 2 holds the member name being assigned and is not read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroId on a nil value");
		}

		// The Lua number is cast to int, which truncates toward zero. Assigning 42.9 stores 42,
		// and -3.5 stores -3.
		obj.mHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroProId on a nil value");
		}

		// Same truncating int cast as set_mHeroId. An id assigned with a fractional part loses it.
		obj.mHeroProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mIsMainHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsMainHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsMainHero on a nil value");
		}

		// The value is fetched through GetNetObject for typeof(BoolEnum) and cast. This member
		// does not use the GetBoolean path that haveInMap and mIfModel use.
		obj.mIsMainHero = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mLv on a nil value");
		}

		// The new level is fetched as an ObscuredInt object through GetNetObject and cast, unlike
		// the plain int members, which go through GetNumber. Lua must supply a value of that type
		// for this assignment.
		obj.mLv = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mExp on a nil value");
		}

		// Truncating int cast of the Lua number, the same as the other plain int members.
		obj.mExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mStarLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStarLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mStarLv on a nil value");
		}

		// ObscuredInt assignment through GetNetObject, the same as set_mLv.
		obj.mStarLv = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mRunesSeatList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRunesSeatList");
			else
				LuaDLL.luaL_error(L, "attempt to index mRunesSeatList on a nil value");
		}

		// Replaces the whole list reference with the List<RunesSeat> from slot 3. Entries are not
		// merged, and the old list is no longer referenced by this HeroData.
		obj.mRunesSeatList = (System.Collections.Generic.List<RunesSeat>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RunesSeat>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index mBattleEffect on a nil value");
		}

		// ObscuredInt assignment through GetNetObject. mLastmBattleEffect is left unchanged.
		obj.mBattleEffect = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mLastmBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLastmBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index mLastmBattleEffect on a nil value");
		}

		// ObscuredInt assignment independent of mBattleEffect.
		obj.mLastmBattleEffect = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColor");
			else
				LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
		}

		// ObscuredInt assignment through GetNetObject.
		obj.mColor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
		}

		// ObscuredInt assignment through GetNetObject. mGradeExp is not touched.
		obj.mGrade = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mGradeExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGradeExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mGradeExp on a nil value");
		}

		// Truncating int cast of the Lua number.
		obj.mGradeExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroState");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroState on a nil value");
		}

		// GetNetObject returns an object typed for HeroState. This double cast unboxes it as int
		// and then converts that int to HeroState.
		obj.mHeroState = (HeroState)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroState));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mColorExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColorExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mColorExp on a nil value");
		}

		// Truncating int cast of the Lua number.
		obj.mColorExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mStarExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStarExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mStarExp on a nil value");
		}

		// Truncating int cast of the Lua number.
		obj.mStarExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSpSkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSpSkillID");
			else
				LuaDLL.luaL_error(L, "attempt to index mSpSkillID on a nil value");
		}

		// Plain int cast, unlike mSpSkillLv, which is read as an ObscuredInt.
		obj.mSpSkillID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSpSkillLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSpSkillLv");
			else
				LuaDLL.luaL_error(L, "attempt to index mSpSkillLv on a nil value");
		}

		// ObscuredInt assignment through GetNetObject.
		obj.mSpSkillLv = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSuitSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSuitSkill");
			else
				LuaDLL.luaL_error(L, "attempt to index mSuitSkill on a nil value");
		}

		// Truncating int cast of the Lua number.
		obj.mSuitSkill = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mColorSubStep(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColorSubStep");
			else
				LuaDLL.luaL_error(L, "attempt to index mColorSubStep on a nil value");
		}

		// Truncating int cast of the Lua number.
		obj.mColorSubStep = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mIfTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIfTroop");
			else
				LuaDLL.luaL_error(L, "attempt to index mIfTroop on a nil value");
		}

		// ObscuredInt assignment through GetNetObject. A Lua boolean is not read here even though
		// the name starts with If.
		obj.mIfTroop = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroType");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroType on a nil value");
		}

		// Same unbox-as-int-then-cast step as set_mHeroState, here targeting HeroTypeEnum.
		obj.mHeroType = (HeroTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroTypeEnum));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPassivitySkillList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPassivitySkillList");
			else
				LuaDLL.luaL_error(L, "attempt to index mPassivitySkillList on a nil value");
		}

		// Replaces the whole List<int> with the list object from slot 3.
		obj.mPassivitySkillList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_haveInMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name haveInMap");
			else
				LuaDLL.luaL_error(L, "attempt to index haveInMap on a nil value");
		}

		// GetBoolean reads slot 3 as a Lua boolean.
		obj.haveInMap = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroFightAttrMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroFightAttrMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroFightAttrMap on a nil value");
		}

		// Replaces the whole fight-attribute dictionary with the one from slot 3. Its key and
		// value types must match the obscured types in the cast.
		obj.mHeroFightAttrMap = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStarMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStarMapId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStarMapId on a nil value");
		}

		// ObscuredInt assignment through GetNetObject.
		obj.tStarMapId = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroSoulMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroSoulMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroSoulMap on a nil value");
		}

		// Replaces the whole Dictionary<int, int> reference.
		obj.mHeroSoulMap = (System.Collections.Generic.Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMarkInHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMarkInHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mMarkInHero on a nil value");
		}

		// Casts the slot-3 object to MarkInHero and stores the reference.
		obj.mMarkInHero = (MarkInHero)LuaScriptMgr.GetNetObject(L, 3, typeof(MarkInHero));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mFirstGetEquipMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFirstGetEquipMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mFirstGetEquipMap on a nil value");
		}

		// Replaces the whole equip-part dictionary reference.
		obj.mFirstGetEquipMap = (System.Collections.Generic.Dictionary<EquipPartTypeEnum, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<EquipPartTypeEnum, int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mIfModel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIfModel");
			else
				LuaDLL.luaL_error(L, "attempt to index mIfModel on a nil value");
		}

		// GetBoolean reads slot 3 as a Lua boolean.
		obj.mIfModel = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroSkill");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroSkill on a nil value");
		}

		// Replaces the whole skill dictionary reference with the one from slot 3.
		obj.mHeroSkill = (System.Collections.Generic.Dictionary<SkillTypeEnum, SkillData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<SkillTypeEnum, SkillData>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAtt");
			else
				LuaDLL.luaL_error(L, "attempt to index mAtt on a nil value");
		}

		// Stores the Att object from slot 3 by reference.
		obj.mAtt = (Att)LuaScriptMgr.GetNetObject(L, 3, typeof(Att));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaHander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name luaHander");
			else
				LuaDLL.luaL_error(L, "attempt to index luaHander on a nil value");
		}

		// Stores the LuaHander object from slot 3 by reference.
		obj.luaHander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mEnemyUserInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEnemyUserInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index mEnemyUserInfo on a nil value");
		}

		// Stores the EnemyUserInfo object from slot 3 by reference.
		obj.mEnemyUserInfo = (EnemyUserInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(EnemyUserInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skinName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skinName");
			else
				LuaDLL.luaL_error(L, "attempt to index skinName on a nil value");
		}

		// GetString reads slot 3 as a string.
		obj.skinName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mManual(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mManual");
			else
				LuaDLL.luaL_error(L, "attempt to index mManual on a nil value");
		}

		// The first of the ten integer stat setters. Each casts the Lua number to int.
		obj.mManual = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPower(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPower");
			else
				LuaDLL.luaL_error(L, "attempt to index mPower on a nil value");
		}

		// Integer stat setter with a truncating cast.
		obj.mPower = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAgility(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAgility");
			else
				LuaDLL.luaL_error(L, "attempt to index mAgility on a nil value");
		}

		// Integer stat setter with a truncating cast.
		obj.mAgility = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMentalily(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMentalily");
			else
				LuaDLL.luaL_error(L, "attempt to index mMentalily on a nil value");
		}

		// Integer stat setter with a truncating cast.
		obj.mMentalily = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mEndurance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEndurance");
			else
				LuaDLL.luaL_error(L, "attempt to index mEndurance on a nil value");
		}

		// Integer stat setter with a truncating cast.
		obj.mEndurance = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLife");
			else
				LuaDLL.luaL_error(L, "attempt to index mLife on a nil value");
		}

		// Integer stat setter. Assigning 150.9 stores 150.
		obj.mLife = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPhysicsAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPhysicsAttack");
			else
				LuaDLL.luaL_error(L, "attempt to index mPhysicsAttack on a nil value");
		}

		// Integer stat setter with a truncating cast.
		obj.mPhysicsAttack = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMagicAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMagicAttack");
			else
				LuaDLL.luaL_error(L, "attempt to index mMagicAttack on a nil value");
		}

		// Integer stat setter with a truncating cast.
		obj.mMagicAttack = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPhysicsDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPhysicsDefence");
			else
				LuaDLL.luaL_error(L, "attempt to index mPhysicsDefence on a nil value");
		}

		// Integer stat setter with a truncating cast.
		obj.mPhysicsDefence = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMagicDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroData obj = (HeroData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMagicDefence");
			else
				LuaDLL.luaL_error(L, "attempt to index mMagicDefence on a nil value");
		}

		// The last of the ten integer stat setters, using the same truncating cast.
		obj.mMagicDefence = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Method wrapper shape shared by the callbacks from here to the end. CheckArgsCount counts the
	/// receiver too, so hero:GetColorIcon() has exactly one value on the stack. The receiver is
	/// then fetched from slot 1 with GetNetObjectSelf and the name "HeroData", the HeroData method
	/// runs, and any result is pushed. Unlike the getters, there is no separate null branch here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColorIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.String o = obj.GetColorIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One-slot call returning a string, the same shape as GetColorIcon. hero:GetFlagIcon() gives
	/// count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFlagIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.String o = obj.GetFlagIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One-slot call returning a string. Calling it with an extra argument makes the count 2, and
	/// CheckArgsCount rejects it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLineBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.String o = obj.GetLineBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One-slot call returning a string, pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetArmsBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.String o = obj.GetArmsBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two slots: the receiver, then a HeroAttEnum read through GetNetObject.
	/// hero:GetHeroUpAtt(att) gives count 2, and the Int32 result is pushed as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroUpAtt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		HeroAttEnum arg0 = (HeroAttEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroAttEnum));
		System.Int32 o = obj.GetHeroUpAtt(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Passes the BinaryReader from slot 2 to HeroData. BinaryReader is a reference type, so reads
	/// done inside HeroData act on the same reader object the Lua caller holds. Nothing is pushed,
	/// so the Lua call returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadHeroFightAttPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReadHeroFightAttPack(arg0);
		return 0;
	}

	/// <summary>
	/// Same two-slot shape as ReadHeroFightAttPack. The reader object goes straight through, and
	/// the call returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadHeroUpPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReadHeroUpPack(arg0);
		return 0;
	}

	/// <summary>
	/// Two-slot call handing the slot-2 BinaryReader to HeroData.ReadHeroData. It pushes nothing
	/// and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadHeroData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReadHeroData(arg0);
		return 0;
	}

	/// <summary>
	/// Reads a SkillTypeEnum from slot 2 and pushes the Boolean result. hero:CanUseSpSkill(t) gives
	/// count 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanUseSpSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		SkillTypeEnum arg0 = (SkillTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillTypeEnum));
		System.Boolean o = obj.CanUseSpSkill(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One-slot call with no result. Lua receives nothing back, so any change is visible only
	/// through later reads of the object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeToOldHero(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		obj.ChangeToOldHero();
		return 0;
	}

	/// <summary>
	/// Reads an EquipPartTypeEnum from slot 2 and pushes the Boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanAddEquipAtPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		EquipPartTypeEnum arg0 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPartTypeEnum));
		System.Boolean o = obj.CanAddEquipAtPart(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same two-slot shape as CanAddEquipAtPart: equip part in, Boolean out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanUpdateBetterEquip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		EquipPartTypeEnum arg0 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPartTypeEnum));
		System.Boolean o = obj.CanUpdateBetterEquip(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots: the receiver, the equip part at 2 and a flag read with GetBoolean at 3.
	/// hero:CanEvolveEquipAtPart(part, true) gives count 3. Leaving out the flag gives count 2,
	/// which CheckArgsCount rejects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanEvolveEquipAtPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		EquipPartTypeEnum arg0 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPartTypeEnum));
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.CanEvolveEquipAtPart(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same three-slot shape as CanEvolveEquipAtPart. The part comes before the flag, and swapping
	/// them sends the wrong types to GetNetObject and GetBoolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanSthengthenEquipAtPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		EquipPartTypeEnum arg0 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPartTypeEnum));
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.CanSthengthenEquipAtPart(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three-slot check: equip part at 2, flag at 3, Boolean result pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanMosaicEquipAtPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		EquipPartTypeEnum arg0 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPartTypeEnum));
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.CanMosaicEquipAtPart(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three-slot check with the same argument order as the other equip-part checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanGradeUpEquipAtPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		EquipPartTypeEnum arg0 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPartTypeEnum));
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.CanGradeUpEquipAtPart(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three-slot check: equip part, then flag, with the Boolean result pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanSynthStarSoulEquipAtPart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		EquipPartTypeEnum arg0 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPartTypeEnum));
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.CanSynthStarSoulEquipAtPart(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two slots: the receiver and one flag read with GetBoolean. hero:CanEatExpToLv(false) gives
	/// count 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanEatExpToLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Boolean o = obj.CanEatExpToLv(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two-slot flag check that pushes a Boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanAdvanced(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Boolean o = obj.CanAdvanced(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two-slot flag check, the same shape as CanAdvanced.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanTrain(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Boolean o = obj.CanTrain(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two-slot flag check that pushes a Boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanGradeUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Boolean o = obj.CanGradeUp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two-slot flag check that pushes a Boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanStarUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Boolean o = obj.CanStarUp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two-slot flag check. Compare CanSynthStarSoulAtPosition below, whose second slot is a number
	/// rather than a flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanSynthSoulAnyOnePosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Boolean o = obj.CanSynthSoulAnyOnePosition(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The position comes from a Lua number cast to int, so 2.0 and 2.9 both select position 2. The
	/// Boolean result is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanSynthStarSoulAtPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.CanSynthStarSoulAtPosition(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a flag and pushes the returned List&lt;SkillTypeEnum&gt; with PushObject, the same
	/// push used for the list members above, rather than Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanLvUpSkillList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Collections.Generic.List<SkillTypeEnum> o = obj.CanLvUpSkillList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Two-slot flag check that pushes a Boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanWake(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Boolean o = obj.CanWake(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots in a fixed order: the receiver, an int at 2 (truncated from the Lua number),
	/// then a flag at 3. hero:CanWearMark(3, true) gives count 3 and calls CanWearMark(3, true).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanWearMark(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.CanWearMark(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One-slot call. The HeroData returned by ShallowCopy is pushed with PushObject as a separate
	/// Lua value from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShallowCopy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		HeroData o = obj.ShallowCopy();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Two slots: the receiver and an int truncated from the Lua number. Nothing is pushed, so the
	/// call returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChageProfession(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroData obj = (HeroData)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroData");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ChageProfession(arg0);
		return 0;
	}
}
