/*
 * Lets Lua scripts assign the collection fields of a DownLoadDataManager instance, with one static
 * callback per field. Each callback reads the target object from Lua stack slot 1. If that slot
 * yields no manager, it raises a Lua error that names the field. Otherwise it converts the value
 * in slot 3 to the field's exact collection type and stores it. Slot 2 is never read, so which
 * field gets written depends only on which callback was invoked. The callbacks share no state
 * beyond the object they write to, and none of them pushes a result.
 */
using System;
using LuaInterface;

public partial class DownLoadDataManagerWrap {
	/// <summary>
	/// The attribute marks this static method as a native callback of the LuaCSFunction delegate
	/// type, so the Lua runtime can call it through a function pointer. Every setter below carries
	/// the same attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardLibraryProList(IntPtr L) {
		// Slot 1 holds the receiver, and GetLuaObject maps it back to the C# object bound to it.
		// The null check below handles the case where it yields no object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null result stays null through the cast. A non-null object of some other type makes
		// this cast throw InvalidCastException before the null check runs.
		DownLoadDataManager obj = (DownLoadDataManager)o;

		// This guards the write below: with no object there is no field to assign, so the callback
		// reports a Lua error that names the field instead.
		if(obj == null) {
			// The raw Lua type of slot 1 only chooses which message is raised; it does not change
			// what gets written.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				// A table at slot 1 that yields no manager gets this message, so a script writing
				// to a plain table sees the field reported as an unknown member.
				LuaDLL.luaL_error(L, "unknown member name mRewardLibraryProList");
			}
			else {
				// Any other type at slot 1, such as nil or a number, gets the nil-index message,
				// which follows the wording Lua itself uses when indexing nil.
				LuaDLL.luaL_error(L, "attempt to index mRewardLibraryProList on a nil value");
			}
		}

		// The new value comes from slot 3, and the key in slot 2 is never read. GetNetObject
		// converts the value to the requested type, and the cast names that same type, so changing
		// the field's type means editing both. The old list reference is replaced, not merged
		// into.
		obj.mRewardLibraryProList = (System.Collections.Generic.List<RewardLibraryPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardLibraryPro>));
		// Zero tells Lua that no results were pushed, so the assignment hands nothing back to the
		// script.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mRewardProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mRewardProDic on a nil value");
			}
		}

		// The receiver check and slot layout are the same as above; only the target field and the
		// type passed to GetNetObject differ. A dictionary with a different key or value type is a
		// distinct type, so the cast needs an exact match.
		obj.mRewardProDic = (System.Collections.Generic.Dictionary<int, RewardPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RewardPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mRewardDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mRewardDic on a nil value");
			}
		}

		// mRewardDic holds Reward values while mRewardProDic holds RewardPro values. Both are
		// keyed by int but are separate fields, so setting one leaves the other unchanged.
		obj.mRewardDic = (System.Collections.Generic.Dictionary<int, Reward>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Reward>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mVipLvAboutProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mVipLvAboutProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mVipLvAboutProDic on a nil value");
			}
		}

		// Only mVipLvAboutProDic is written; nothing in this setter rebuilds other fields from the
		// new dictionary.
		obj.mVipLvAboutProDic = (System.Collections.Generic.Dictionary<int, VipLvAboutPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, VipLvAboutPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mVipAuthorityProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mVipAuthorityProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mVipAuthorityProDic on a nil value");
			}
		}

		// The key type here is the enum VipAuthorityType, not int. A Dictionary<int,
		// VipAuthorityPro> is a different type and would fail this cast even if its keys held
		// matching numbers.
		obj.mVipAuthorityProDic = (System.Collections.Generic.Dictionary<VipAuthorityType, VipAuthorityPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<VipAuthorityType, VipAuthorityPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCostProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mCostProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mCostProDic on a nil value");
			}
		}

		// mCostProDic and mCostClearCDProDic, set below, are independent fields, and each setter
		// swaps exactly one of them.
		obj.mCostProDic = (System.Collections.Generic.Dictionary<int, CostPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CostPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCostClearCDProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mCostClearCDProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mCostClearCDProDic on a nil value");
			}
		}

		obj.mCostClearCDProDic = (System.Collections.Generic.Dictionary<int, CostClearCDPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CostClearCDPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTakeExerciseProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				// The error text in each setter spells the field name out literally, so renaming a
				// field means updating both message strings as well as the assignment.
				LuaDLL.luaL_error(L, "unknown member name mTakeExerciseProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mTakeExerciseProDic on a nil value");
			}
		}

		obj.mTakeExerciseProDic = (System.Collections.Generic.Dictionary<int, TakeExercisePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TakeExercisePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroLevelProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mHeroLevelProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mHeroLevelProDic on a nil value");
			}
		}

		// The new dictionary replaces the old reference outright; code still holding the previous
		// dictionary keeps seeing its old contents.
		obj.mHeroLevelProDic = (System.Collections.Generic.Dictionary<int, HeroLevelPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroLevelPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAudioClipProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mAudioClipProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mAudioClipProDic on a nil value");
			}
		}

		obj.mAudioClipProDic = (System.Collections.Generic.Dictionary<int, AudioClipPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, AudioClipPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSceneStrProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mSceneStrProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mSceneStrProDic on a nil value");
			}
		}

		// This dictionary is keyed by string rather than int, and the cast target must name string
		// keys to match.
		obj.mSceneStrProDic = (System.Collections.Generic.Dictionary<string, SceneStrPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, SceneStrPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFightTypeProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mFightTypeProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mFightTypeProDic on a nil value");
			}
		}

		// BattleType is the key enum here; as with the VIP authority setter, the enum key makes
		// this a different type from an int-keyed dictionary.
		obj.mFightTypeProDic = (System.Collections.Generic.Dictionary<BattleType, FightTypePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<BattleType, FightTypePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCustomFightProList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mCustomFightProList");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mCustomFightProList on a nil value");
			}
		}

		// List fields such as mCustomFightProList are replaced as a whole. Through this setter a
		// script cannot add a single entry, only hand over an entire list.
		obj.mCustomFightProList = (System.Collections.Generic.List<CustomFightPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CustomFightPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBuildOfFightProList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBuildOfFightProList");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBuildOfFightProList on a nil value");
			}
		}

		obj.mBuildOfFightProList = (System.Collections.Generic.List<BuildOfFightPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<BuildOfFightPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMonsterProIndexDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mMonsterProIndexDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mMonsterProIndexDic on a nil value");
			}
		}

		// mMonsterProIndexDic maps int keys to ProIntIndex entries, the same two type arguments
		// that lead the runtime table type in the next setter.
		obj.mMonsterProIndexDic = (System.Collections.Generic.Dictionary<int, ProIntIndex>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ProIntIndex>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRuntimeLoadMonsterPro(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mRuntimeLoadMonsterPro");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mRuntimeLoadMonsterPro on a nil value");
			}
		}

		// RuntimeLoadTableBase takes three type arguments here, int, ProIntIndex and MonsterPro,
		// and all three must match for the cast to succeed. Assigning it does not touch
		// mMonsterProIndexDic, so the two fields are set independently and in either order.
		obj.mRuntimeLoadMonsterPro = (RuntimeLoadTableBase<int, ProIntIndex, MonsterPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(RuntimeLoadTableBase<int, ProIntIndex, MonsterPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExtractProIndexDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mExtractProIndexDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mExtractProIndexDic on a nil value");
			}
		}

		// This is the string-keyed counterpart of the monster index: ProStrIndex values under
		// string keys, matching the first two type arguments of mRuntimeLoadExtractPro.
		obj.mExtractProIndexDic = (System.Collections.Generic.Dictionary<string, ProStrIndex>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, ProStrIndex>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRuntimeLoadExtractPro(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mRuntimeLoadExtractPro");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mRuntimeLoadExtractPro on a nil value");
			}
		}

		// The cast target pairs string and ProStrIndex with ExtractPro, so an int-keyed runtime
		// table like the monster one would not match.
		obj.mRuntimeLoadExtractPro = (RuntimeLoadTableBase<string, ProStrIndex, ExtractPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(RuntimeLoadTableBase<string, ProStrIndex, ExtractPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRuntimeStrDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mRuntimeStrDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mRuntimeStrDic on a nil value");
			}
		}

		// This is a plain string-to-string dictionary; both type arguments are string.
		obj.mRuntimeStrDic = (System.Collections.Generic.Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, string>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFightTalentEffectProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mFightTalentEffectProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mFightTalentEffectProDic on a nil value");
			}
		}

		obj.mFightTalentEffectProDic = (System.Collections.Generic.Dictionary<int, FightTalentEffectPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, FightTalentEffectPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSkillControllerProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mSkillControllerProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mSkillControllerProDic on a nil value");
			}
		}

		// mSkillControllerProDic and mSLCProDic, set below, hold different value types and are
		// assigned separately.
		obj.mSkillControllerProDic = (System.Collections.Generic.Dictionary<int, SkillControllerPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SkillControllerPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSLCProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mSLCProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mSLCProDic on a nil value");
			}
		}

		// This is a nested type: each int key maps to an inner Dictionary<int,
		// SkillLvControllPro>. The whole outer dictionary is replaced at once, so inner
		// dictionaries from the previous value are dropped from this field rather than merged.
		obj.mSLCProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, SkillLvControllPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, SkillLvControllPro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroSpeekDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mHeroSpeekDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mHeroSpeekDic on a nil value");
			}
		}

		// Both key and value are int here, so the cast target is Dictionary<int, int>.
		obj.mHeroSpeekDic = (System.Collections.Generic.Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPushInfoProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mPushInfoProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mPushInfoProDic on a nil value");
			}
		}

		// Like the scene and extract tables, this one is keyed by string.
		obj.mPushInfoProDic = (System.Collections.Generic.Dictionary<string, PushInfoPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, PushInfoPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroAttrIncProDic2(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mHeroAttrIncProDic2");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mHeroAttrIncProDic2 on a nil value");
			}
		}

		// The trailing 2 is part of the field name and appears unchanged in both error messages
		// and in the assignment.
		obj.mHeroAttrIncProDic2 = (System.Collections.Generic.Dictionary<int, HeroAttrIncPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroAttrIncPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLoginShowHeroProList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mLoginShowHeroProList");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mLoginShowHeroProList on a nil value");
			}
		}

		obj.mLoginShowHeroProList = (System.Collections.Generic.List<LoginShowHeroPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<LoginShowHeroPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLoadingShowProList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mLoadingShowProList");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mLoadingShowProList on a nil value");
			}
		}

		// This is another list field. Its element order is whatever the assigned list holds, since
		// the list is stored by reference.
		obj.mLoadingShowProList = (System.Collections.Generic.List<LoadingShowPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<LoadingShowPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRunesProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mRunesProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mRunesProDic on a nil value");
			}
		}

		// mRunesProDic and runesProList, set below, both hold RunesPro but are separate fields.
		// Setting one leaves the other as it was, so keeping them consistent requires assigning
		// both.
		obj.mRunesProDic = (System.Collections.Generic.Dictionary<int, RunesPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RunesPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_runesProList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				// This is the only setter whose field name lacks the m prefix, and its error
				// strings follow that field name exactly.
				LuaDLL.luaL_error(L, "unknown member name runesProList");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index runesProList on a nil value");
			}
		}

		obj.runesProList = (System.Collections.Generic.List<RunesPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RunesPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRunesBaseProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mRunesBaseProDic");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mRunesBaseProDic on a nil value");
			}
		}

		// The last setter works the same way: same receiver check and slot-3 read, writing an
		// int-keyed dictionary of RunesBasePro.
		obj.mRunesBaseProDic = (System.Collections.Generic.Dictionary<int, RunesBasePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RunesBasePro>));
		return 0;
	}
}
