using System;
using LuaInterface;

// The getters that DownLoadDataManagerWrap.Register (DownLoadDataManagerWrap.Register.cs) binds and no other part defines.
public partial class DownLoadDataManagerWrap {
	// The DownLoadDataManager at slot 1, or a Lua error naming the member, as in the other getters.
	static DownLoadDataManager Self(IntPtr L, string member) {
		DownLoadDataManager _obj = (DownLoadDataManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (_obj == null) {
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name " + member);
			else
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
		}
		return _obj;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTakeExerciseProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTakeExerciseProDic").mTakeExerciseProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroLevelProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroLevelProDic").mHeroLevelProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAudioClipProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mAudioClipProDic").mAudioClipProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSceneStrProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSceneStrProDic").mSceneStrProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFightTypeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mFightTypeProDic").mFightTypeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCustomFightProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mCustomFightProList").mCustomFightProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBuildOfFightProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mBuildOfFightProList").mBuildOfFightProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMonsterProIndexDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mMonsterProIndexDic").mMonsterProIndexDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRuntimeLoadMonsterPro(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mRuntimeLoadMonsterPro").mRuntimeLoadMonsterPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExtractProIndexDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mExtractProIndexDic").mExtractProIndexDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRuntimeLoadExtractPro(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mRuntimeLoadExtractPro").mRuntimeLoadExtractPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRuntimeStrDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mRuntimeStrDic").mRuntimeStrDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFightTalentEffectProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mFightTalentEffectProDic").mFightTalentEffectProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSkillControllerProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSkillControllerProDic").mSkillControllerProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSLCProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSLCProDic").mSLCProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroSpeekDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroSpeekDic").mHeroSpeekDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPushInfoProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mPushInfoProDic").mPushInfoProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroAttrIncProDic2(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroAttrIncProDic2").mHeroAttrIncProDic2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLoginShowHeroProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLoginShowHeroProList").mLoginShowHeroProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLoadingShowProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLoadingShowProList").mLoadingShowProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRunesProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mRunesProDic").mRunesProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_runesProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "runesProList").runesProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRunesBaseProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mRunesBaseProDic").mRunesBaseProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buildingProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "buildingProList").buildingProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lotteryActivityProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "lotteryActivityProList").lotteryActivityProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterNestProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "monsterNestProList").monsterNestProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSingleActivityProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSingleActivityProDic").mSingleActivityProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaRankRewardProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mArenaRankRewardProDic").mArenaRankRewardProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCommonPracticeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mCommonPracticeProDic").mCommonPracticeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mResetTimesProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mResetTimesProDic").mResetTimesProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGroundMazeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mGroundMazeProDic").mGroundMazeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBuildingCreateProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mBuildingCreateProDic").mBuildingCreateProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBattleBossProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTeamBattleBossProDic").mTeamBattleBossProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRandomTalkProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mRandomTalkProDic").mRandomTalkProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBattleEventProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTeamBattleEventProDic").mTeamBattleEventProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroFateProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroFateProDic").mHeroFateProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroCombineFateProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroCombineFateProDic").mHeroCombineFateProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroNewFateProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroNewFateProDic").mHeroNewFateProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNeedHeroFateProMap(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mNeedHeroFateProMap").mNeedHeroFateProMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCombineEffectProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mCombineEffectProList").mCombineEffectProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCrusadeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mCrusadeProDic").mCrusadeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTalentProList").mTalentProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTalentDic").mTalentDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentTreeProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTalentTreeProList").mTalentTreeProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentTreeDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTalentTreeDic").mTalentTreeDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSignProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSignProDic").mSignProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEquipChipCombineProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mEquipChipCombineProDic").mEquipChipCombineProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroDebrisCombineProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroDebrisCombineProDic").mHeroDebrisCombineProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRechargeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mRechargeProDic").mRechargeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAnnounceProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mAnnounceProDic").mAnnounceProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mWorldBossProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mWorldBossProList").mWorldBossProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSignStageCountProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSignStageCountProDic").mSignStageCountProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mWBMsgDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mWBMsgDic").mWBMsgDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUsingWBMsgDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mUsingWBMsgDic").mUsingWBMsgDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mQuestProDic").mQuestProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNpcProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mNpcProDic").mNpcProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOADataDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mOADataDic").mOADataDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestDialogueList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mQuestDialogueList").mQuestDialogueList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestTypeCfgProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mQuestTypeCfgProDic").mQuestTypeCfgProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueLvProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLeagueLvProDic").mLeagueLvProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeaguePositionProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLeaguePositionProDic").mLeaguePositionProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueScienceProMap(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLeagueScienceProMap").mLeagueScienceProMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueConfigueProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLeagueConfigueProDic").mLeagueConfigueProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueBossRankRewardProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLeagueBossRankRewardProDic").mLeagueBossRankRewardProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueBossProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLeagueBossProDic").mLeagueBossProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "equipProList").equipProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEquipPartNameProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mEquipPartNameProDic").mEquipPartNameProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "itemProList").itemProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserAttItemMap(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mUserAttItemMap").mUserAttItemMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipSuitProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "equipSuitProList").equipSuitProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipSuitProfessionComProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "equipSuitProfessionComProList").equipSuitProfessionComProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipGemAttrProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "equipGemAttrProList").equipGemAttrProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipGemTypeProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "equipGemTypeProList").equipGemTypeProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHCProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHCProDic").mHCProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroStarsProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "heroStarsProList").heroStarsProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSpSkillProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSpSkillProList").mSpSkillProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSSProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSSProDic").mSSProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroBreadProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroBreadProDic").mHeroBreadProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroGradeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroGradeProDic").mHeroGradeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroLvUpProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroLvUpProDic").mHeroLvUpProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEquipGradeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mEquipGradeProDic").mEquipGradeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEquipIntensifyProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mEquipIntensifyProDic").mEquipIntensifyProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mErrorCodeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mErrorCodeProDic").mErrorCodeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroAttributeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroAttributeProDic").mHeroAttributeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHSLProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHSLProDic").mHSLProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHSMProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHSMProDic").mHSMProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHSSProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHSSProDic").mHSSProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEIProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mEIProDic").mEIProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEISProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mEISProDic").mEISProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHIWPro(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHIWPro").mHIWPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopTypeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTroopTypeProDic").mTroopTypeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopTypeListBasePriority(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "troopTypeListBasePriority").troopTypeListBasePriority);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroLvAttProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroLvAttProList").mHeroLvAttProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroProfessitonAttProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mHeroProfessitonAttProList").mHeroProfessitonAttProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEquipAttMapProList(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mEquipAttMapProList").mEquipAttMapProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFunctionSpecialProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mFunctionSpecialProDic").mFunctionSpecialProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSthengthenGuideProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSthengthenGuideProDic").mSthengthenGuideProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSkillCombosPassiveProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSkillCombosPassiveProDic").mSkillCombosPassiveProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPlotNewProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mPlotNewProDic").mPlotNewProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTreasureEventProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTreasureEventProDic").mTreasureEventProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTreasureUserProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mTreasureUserProDic").mTreasureUserProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGuideProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mGuideProDic").mGuideProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGuideSubProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mGuideSubProDic").mGuideSubProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFunctionProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mFunctionProDic").mFunctionProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDialogueProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mDialogueProDic").mDialogueProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCountRecoveryProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mCountRecoveryProDic").mCountRecoveryProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSysNoticeProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mSysNoticeProDic").mSysNoticeProDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLobbyEffectProDic(IntPtr L) {
		LuaScriptMgr.PushObject(L, Self(L, "mLobbyEffectProDic").mLobbyEffectProDic);
		return 1;
	}
}
