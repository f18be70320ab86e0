/*
 * Lets Lua code assign whole collection fields of a DownLoadDataManager object, with one static
 * callback per field. Each callback takes the Lua state pointer, reads the target object from
 * stack slot 1, converts stack slot 3 into the field's exact .NET collection type, and stores that
 * reference in the field. When slot 1 does not yield a manager, the callback raises a Lua error
 * instead, and picks the wording by whether slot 1 holds a table. The callbacks share no state
 * beyond the manager instance they write, and none pushes a value back onto the Lua stack.
 */
using System;
using LuaInterface;

public partial class DownLoadDataManagerWrap
{
	/// <summary>
	/// The attribute names the LuaCSFunction delegate type so this static method can be handed to
	/// native Lua code as a C function under ahead-of-time compilation. The parameter is the raw
	/// lua_State pointer, and every Lua stack index below is read through it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildingProList(IntPtr L)
	{
		// Stack slot 1 is the object being assigned to, and GetLuaObject returns the .NET object
		// associated with that slot.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, not an as conversion. A null result stays null and falls into the
		// check below, while a non-null object of another type throws InvalidCastException here,
		// before any Lua error is raised.
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		// The field assignment at the end dereferences this object, so the null case is reported
		// to Lua through luaL_error with a message naming the member.
		if (downLoadDataManager == null)
		{
			// The type of slot 1 is read only to pick the wording of the error; it does not change
			// what is assigned.
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			// A table in slot 1 that did not resolve to a manager gets the unknown member name
			// wording.
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buildingProList");
			}
			else
			{
				// Every other type in slot 1, nil included, gets this wording; for example, a
				// number in slot 1 still yields attempt to index buildingProList on a nil value.
				LuaDLL.luaL_error(L, "attempt to index buildingProList on a nil value");
			}
		}

		// Slot 2 is never read, and the new value comes from slot 3. The type passed to
		// GetNetObject, the cast and the field's declared type must all name Dictionary<int,
		// BuildingPro>. A null result casts without error and is stored as null. The field
		// receives the reference itself, which replaces the previous dictionary instead of merging
		// into it.
		downLoadDataManager.buildingProList = (System.Collections.Generic.Dictionary<int, BuildingPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, BuildingPro>));
		// The return value is the count of results pushed for Lua; 0 means the assignment yields
		// nothing on the Lua side.
		return 0;
	}

	/// <summary>
	/// These are the same steps as set_buildingProList, with only the field, the member name in
	/// both messages and the element type LotteryActivityPro changed. A change to the shared steps
	/// has to be repeated in each setter of this class, since none of them calls a common helper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lotteryActivityProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				// The member name in these strings is typed by hand, so renaming the field means
				// editing both messages as well.
				LuaDLL.luaL_error(L, "unknown member name lotteryActivityProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lotteryActivityProList on a nil value");
			}
		}

		// If slot 3 converts to a Dictionary<int, object> holding LotteryActivityPro values, this
		// cast still throws InvalidCastException, because the generic type arguments themselves
		// must match, not just the values inside.
		downLoadDataManager.lotteryActivityProList = (System.Collections.Generic.Dictionary<int, LotteryActivityPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, LotteryActivityPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterNestProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			// As in the setters above, LUA_TTABLE is the only type that selects the first message.
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterNestProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterNestProList on a nil value");
			}
		}

		// MonsterNestPro is the value type here, and the keys stay int, as they do for every
		// Dictionary field written in this class.
		downLoadDataManager.monsterNestProList = (System.Collections.Generic.Dictionary<int, MonsterNestPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MonsterNestPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSingleActivityProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSingleActivityProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSingleActivityProDic on a nil value");
			}
		}

		// When GetNetObject returns null, mSingleActivityProDic becomes null rather than an empty
		// dictionary.
		downLoadDataManager.mSingleActivityProDic = (System.Collections.Generic.Dictionary<int, SingleActivityPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SingleActivityPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mArenaRankRewardProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaRankRewardProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mArenaRankRewardProDic on a nil value");
			}
		}

		// Keys are not checked or remapped on the way in, so whatever int keys the converted
		// dictionary holds become the lookup keys of mArenaRankRewardProDic.
		downLoadDataManager.mArenaRankRewardProDic = (System.Collections.Generic.Dictionary<int, ArenaRankRewardPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ArenaRankRewardPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCommonPracticeProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCommonPracticeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCommonPracticeProDic on a nil value");
			}
		}

		// The previous dictionary is neither cleared nor copied, so any code still holding that
		// old reference keeps seeing its old contents after this assignment.
		downLoadDataManager.mCommonPracticeProDic = (System.Collections.Generic.Dictionary<int, CommonPracticePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CommonPracticePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mResetTimesProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mResetTimesProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mResetTimesProDic on a nil value");
			}
		}

		// The target is fetched and checked before slot 3 is converted, so the slot 1 error is
		// raised before GetNetObject is called.
		downLoadDataManager.mResetTimesProDic = (System.Collections.Generic.Dictionary<int, ResetTimesPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ResetTimesPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGroundMazeProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGroundMazeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGroundMazeProDic on a nil value");
			}
		}

		// GroundMazePro entries are stored as given; this setter does no validation of the
		// converted dictionary's contents.
		downLoadDataManager.mGroundMazeProDic = (System.Collections.Generic.Dictionary<int, GroundMazePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GroundMazePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBuildingCreateProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBuildingCreateProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBuildingCreateProDic on a nil value");
			}
		}

		// mBuildingCreateProDic is a separate field from buildingProList, and writing one does not
		// touch the other.
		downLoadDataManager.mBuildingCreateProDic = (System.Collections.Generic.Dictionary<int, BuildingCreatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, BuildingCreatePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamBattleBossProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBattleBossProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBattleBossProDic on a nil value");
			}
		}

		// mTeamBattleBossProDic and mTeamBattleEventProDic, which is set further down, are written
		// independently; assigning one leaves the other as it was.
		downLoadDataManager.mTeamBattleBossProDic = (System.Collections.Generic.Dictionary<int, TeamBattleBossPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TeamBattleBossPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mRandomTalkProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRandomTalkProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRandomTalkProDic on a nil value");
			}
		}

		// The values are RandomTalkPro keyed by int. As in every setter here, the cast is the only
		// type check on the incoming value.
		downLoadDataManager.mRandomTalkProDic = (System.Collections.Generic.Dictionary<int, RandomTalkPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RandomTalkPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamBattleEventProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBattleEventProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBattleEventProDic on a nil value");
			}
		}

		// This has the same int-keyed dictionary shape as mTeamBattleBossProDic but holds
		// TeamBattleEventPro values, so the two type tokens must not be swapped when editing.
		downLoadDataManager.mTeamBattleEventProDic = (System.Collections.Generic.Dictionary<int, TeamBattleEventPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TeamBattleEventPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroFateProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroFateProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroFateProDic on a nil value");
			}
		}

		// mHeroFateProDic, mHeroCombineFateProDic, mHeroNewFateProDic and mNeedHeroFateProMap are
		// each replaced by their own setter, and none of these setters updates another from the
		// value it stores.
		downLoadDataManager.mHeroFateProDic = (System.Collections.Generic.Dictionary<int, HeroFatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroFatePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroCombineFateProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroCombineFateProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroCombineFateProDic on a nil value");
			}
		}

		downLoadDataManager.mHeroCombineFateProDic = (System.Collections.Generic.Dictionary<int, HeroCombineFatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroCombineFatePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroNewFateProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroNewFateProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroNewFateProDic on a nil value");
			}
		}

		// These are HeroNewFatePro values, distinct from the HeroFatePro values stored two setters
		// above; the type token decides which conversion GetNetObject is asked to perform.
		downLoadDataManager.mHeroNewFateProDic = (System.Collections.Generic.Dictionary<int, HeroNewFatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroNewFatePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mNeedHeroFateProMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNeedHeroFateProMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNeedHeroFateProMap on a nil value");
			}
		}

		// This field nests a List inside each dictionary value, so the type token and the cast
		// both spell out Dictionary<int, List<HeroCombineFatePro>>. A dictionary holding one
		// HeroCombineFatePro per key, as mHeroCombineFateProDic does, would fail this cast.
		downLoadDataManager.mNeedHeroFateProMap = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroCombineFatePro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroCombineFatePro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCombineEffectProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCombineEffectProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCombineEffectProList on a nil value");
			}
		}

		// Unlike most fields here, mCombineEffectProList is a List, so the converted value holds
		// positional entries with no int keys.
		downLoadDataManager.mCombineEffectProList = (System.Collections.Generic.List<CombineEffectPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CombineEffectPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCrusadeProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCrusadeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCrusadeProDic on a nil value");
			}
		}

		downLoadDataManager.mCrusadeProDic = (System.Collections.Generic.Dictionary<int, CrusadePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CrusadePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTalentProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentProList on a nil value");
			}
		}

		// mTalentProList and mTalentDic hold TalentPro in two shapes: a flat List and an int-keyed
		// Dictionary of Lists. These setters replace them separately and do not derive one from
		// the other.
		downLoadDataManager.mTalentProList = (System.Collections.Generic.List<TalentPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TalentPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTalentDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentDic on a nil value");
			}
		}

		downLoadDataManager.mTalentDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TalentPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TalentPro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTalentTreeProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentTreeProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentTreeProList on a nil value");
			}
		}

		// The same pairing applies to TalentTreePro: this flat List and mTalentTreeDic below are
		// written by separate setters.
		downLoadDataManager.mTalentTreeProList = (System.Collections.Generic.List<TalentTreePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TalentTreePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTalentTreeDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentTreeDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentTreeDic on a nil value");
			}
		}

		// A Dictionary<int, List<TalentPro>> would fail this cast even though its shape matches,
		// because the element type must be TalentTreePro.
		downLoadDataManager.mTalentTreeDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TalentTreePro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TalentTreePro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSignProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSignProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSignProDic on a nil value");
			}
		}

		// These are SignPro values keyed by int; mSignStageCountProDic near the end holds
		// SignStageCountPro and is set by its own callback.
		downLoadDataManager.mSignProDic = (System.Collections.Generic.Dictionary<int, SignPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SignPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mEquipChipCombineProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEquipChipCombineProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEquipChipCombineProDic on a nil value");
			}
		}

		// Lua receives no return value from this setter, so success shows only as the absence of
		// an error.
		downLoadDataManager.mEquipChipCombineProDic = (System.Collections.Generic.Dictionary<int, EquipChipCombinePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, EquipChipCombinePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroDebrisCombineProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroDebrisCombineProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroDebrisCombineProDic on a nil value");
			}
		}

		// The HeroDebrisCombinePro dictionary is separate from the hero fate fields above and,
		// like the rest, is replaced whole.
		downLoadDataManager.mHeroDebrisCombineProDic = (System.Collections.Generic.Dictionary<int, HeroDebrisCombinePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroDebrisCombinePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mRechargeProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRechargeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRechargeProDic on a nil value");
			}
		}

		// The collection reference from slot 3 is stored directly, so later changes made through
		// that same .NET object are visible through mRechargeProDic.
		downLoadDataManager.mRechargeProDic = (System.Collections.Generic.Dictionary<int, RechargePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RechargePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAnnounceProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAnnounceProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAnnounceProDic on a nil value");
			}
		}

		// The AnnouncePro dictionary, keyed by int, is assigned in the same fetch, check, convert
		// and store order as every other setter in this class.
		downLoadDataManager.mAnnounceProDic = (System.Collections.Generic.Dictionary<int, AnnouncePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, AnnouncePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mWorldBossProList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWorldBossProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWorldBossProList on a nil value");
			}
		}

		// mWorldBossProList and mWBMsgDic below both carry WorldBossPro, one as a flat List and
		// one as int-keyed Lists. Each setter replaces only its own field, so keeping the two
		// consistent falls to whoever assigns them.
		downLoadDataManager.mWorldBossProList = (System.Collections.Generic.List<WorldBossPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<WorldBossPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSignStageCountProDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSignStageCountProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSignStageCountProDic on a nil value");
			}
		}

		// Slot 1 is checked exactly as above, and slot 3's value is not compared with mSignProDic
		// or any other field before it is stored.
		downLoadDataManager.mSignStageCountProDic = (System.Collections.Generic.Dictionary<int, SignStageCountPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SignStageCountPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mWBMsgDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager downLoadDataManager = (DownLoadDataManager)luaObject;

		if (downLoadDataManager == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);

			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWBMsgDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWBMsgDic on a nil value");
			}
		}

		// This is the nested shape again: Dictionary<int, List<WorldBossPro>> appears in both the
		// type token and the cast. A plain List<WorldBossPro> like the one mWorldBossProList takes
		// would throw InvalidCastException here.
		downLoadDataManager.mWBMsgDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<WorldBossPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<WorldBossPro>>));
		// This is the last setter; returning 0 leaves the Lua stack without results, matching
		// every other callback in this class.
		return 0;
	}
}
