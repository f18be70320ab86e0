/*
 * Holds the game's data tables as dictionaries and lists on one MonoBehaviour, fetches the packed
 * table blob and fills and post-processes those collections. GetData starts the LoadData
 * coroutine. It either downloads and LZMA-decompresses the blob, writing an encrypted cache copy,
 * or decrypts the cached copy. It then reads the header in PrepareRuntimeLoadData and runs
 * ReadTable on a worker thread while the coroutine reports progress. ReadTable sends each named
 * table to Lua, to a LoadData{name} method found by reflection, or to AutoLoadTable, which fills
 * the m{name}Dic or m{name}List field by naming convention. Outside the Login scene a good load is
 * followed by DealData, which builds derived lookups; failures go through ReLoadData, and the
 * public query methods read the finished tables, several of them asking Lua first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

[LuaExport]
[LuaExport]
[LuaExport]
public class DownLoadDataManager : MonoBehaviour
{

    /// <summary>
    /// Assigned only by the first Awake and set back to null in OnDestroy, so it is null before the
    /// component wakes.
    /// </summary>
    public static DownLoadDataManager Instance
    {
        get
        {
            return instance;
        }
    }

    private static DownLoadDataManager instance;



    /// <summary>
    /// Format template for table URLs with a {0} slot for the file name; LoadData and LoadTableName
    /// replace it with GetTableUrl's result before formatting a file name into it.
    /// </summary>
    public string path;

    /// <summary>
    /// Invoked after a successful LoadData in any scene, and also by ReLoadData when a load fails
    /// in the Login scene, so in Login it marks the end of an attempt rather than success.
    /// </summary>
    public Action onLoadDataComplate;


    /// <summary>
    /// Created in Awake for the first instance; CallLua, DealData and the query methods ask it
    /// first and use the C# path when UseLua reports that Lua did not answer.
    /// </summary>
    public LuaHander mLuaHander;

    public Dictionary<string, string> strDic = new Dictionary<string, string>();    //string表

    public Dictionary<int, IntPro> intDic = new Dictionary<int, IntPro>();//int表

    public Dictionary<int, HeroMouldPro> mHeroMouldProDic = new Dictionary<int, HeroMouldPro>();

    public Dictionary<int, HeroPro> heroDic = new Dictionary<int, HeroPro>();   //英雄

    public Dictionary<int, MonsterPro> monsterDic = new Dictionary<int, MonsterPro>();  //怪物属性
    public Dictionary<int, HeroData> monsterDataDic = new Dictionary<int, HeroData>();  //怪物属性

    public Dictionary<int, SkillCombosPro> skillCombosDic = new Dictionary<int, SkillCombosPro>();  //连招

    public Dictionary<int, SkillSinglePro> skillSingleDic = new Dictionary<int, SkillSinglePro>();  //单个技能

    public Dictionary<int, SkillBuffPro> skillBuffDic = new Dictionary<int, SkillBuffPro>();  //技能BUFF

    public Dictionary<int, SkillEffectPro> skillEffectDic = new Dictionary<int, SkillEffectPro>();//技能效果

    public Dictionary<int, SkillTrajectoryPro> skillTrajectoryDic = new Dictionary<int, SkillTrajectoryPro>();//技能飞行轨迹

    public Dictionary<int, SkillSpecialPro> skillSpecialDic = new Dictionary<int, SkillSpecialPro>();//技能特殊

    public Dictionary<int, SummonProperyPro> summonProperyDic = new Dictionary<int, SummonProperyPro>();//召唤物属性

    public Dictionary<int, SkinPro> skinDic = new Dictionary<int, SkinPro>();  //皮肤

    public Dictionary<int, SlotsPro> slotsDic = new Dictionary<int, SlotsPro>();   //骨骼

    public Dictionary<int, RoleSelectHeroPro> roleSelectHeroDic = new Dictionary<int, RoleSelectHeroPro>();  //角色选择用英雄属性 

    public Dictionary<int, GatePro> gateDic = new Dictionary<int, GatePro>();    //关卡信息

    public Dictionary<int, CommonGatePro> commonGateDic = new Dictionary<int, CommonGatePro>();   //副本

    public Dictionary<int, AttributePro> attributeDic = new Dictionary<int, AttributePro>();    //属性

    public Dictionary<int, HeroAttributeAdjustPro> heroAttributeAdjustDic = new Dictionary<int, HeroAttributeAdjustPro>();   //英雄修正属性

    public Dictionary<int, MapPro> mapDic = new Dictionary<int, MapPro>();    //副本Map

    public Dictionary<int, ProfessionPro> professionDic = new Dictionary<int, ProfessionPro>();   //职业属性 

    public Dictionary<string, ExtractPro> extractDic = new Dictionary<string, ExtractPro>();   //外表ExtractPro

    public Dictionary<AttrType, UserAttrPro> userAttrDic = new Dictionary<AttrType, UserAttrPro>(new EnumComparerAttrType());    //用户属性  

    public Dictionary<int, AttackCityPro> attackCityDic = new Dictionary<int, AttackCityPro>();  //攻城战信息 

    public Dictionary<int, RewardHeroPro> mRewardHeroProDic = new Dictionary<int, RewardHeroPro>();  //英雄奖励表

    /// <summary>
    /// Raw reward library rows, one good per row; DealRewardPro reads them to build mRewardDic.
    /// </summary>
    public List<RewardLibraryPro> mRewardLibraryProList = new List<RewardLibraryPro>();       // rewardLibraryPro奖励库

    /// <summary>
    /// Reward headers keyed by reward id; their tIfLvReward and tIfChoose flags decide how
    /// DealRewardPro and GetReward treat the library rows.
    /// </summary>
    public Dictionary<int, RewardPro> mRewardProDic = new Dictionary<int, RewardPro>();             //奖励集合

    /// <summary>
    /// Reward id to the built Reward, filled by DealRewardPro and read by GetReward.
    /// </summary>
    public Dictionary<int, Reward> mRewardDic = new Dictionary<int, Reward>();                    //奖励集合

    public Dictionary<int, VipLvAboutPro> mVipLvAboutProDic = new Dictionary<int, VipLvAboutPro>();   //Vip等级有关表

    public Dictionary<VipAuthorityType, VipAuthorityPro> mVipAuthorityProDic = new Dictionary<VipAuthorityType, VipAuthorityPro>(new EnumComparerVipAuthorityType());   //vip权限表

    public Dictionary<int, CostPro> mCostProDic = new Dictionary<int, CostPro>();  //消费表

    public Dictionary<int, CostClearCDPro> mCostClearCDProDic = new Dictionary<int, CostClearCDPro>();  //清cd消费表

    public Dictionary<int, TakeExercisePro> mTakeExerciseProDic = new Dictionary<int, TakeExercisePro>();  //熔炉修行

    public Dictionary<int, HeroLevelPro> mHeroLevelProDic = new Dictionary<int, HeroLevelPro>();

    public Dictionary<int, AudioClipPro> mAudioClipProDic = new Dictionary<int, AudioClipPro>();

    public Dictionary<string, SceneStrPro> mSceneStrProDic = new Dictionary<string, SceneStrPro>();    //场景加载文字表

    public Dictionary<BattleType, FightTypePro> mFightTypeProDic = new Dictionary<BattleType, FightTypePro>(new EnumComparerBattleType());

    public List<CustomFightPro> mCustomFightProList = new List<CustomFightPro>();

    public List<BuildOfFightPro> mBuildOfFightProList = new List<BuildOfFightPro>();

    /// <summary>
    /// Filled by LoadDataMonsterProIndex and handed by reference to mRuntimeLoadMonsterPro in
    /// PrepareRuntimeLoadData; since both refer to the same dictionary, rows read later in
    /// ReadTable are visible to the runtime loader. DealSkillData walks its keys.
    /// </summary>
    public Dictionary<int, ProIntIndex> mMonsterProIndexDic = new Dictionary<int, ProIntIndex>();
    public RuntimeLoadTableBase<int, ProIntIndex, MonsterPro> mRuntimeLoadMonsterPro = new RuntimeLoadTableBase<int, ProIntIndex, MonsterPro>();


    /// <summary>
    /// Same arrangement as the monster index: LoadDataExtractProIndex fills it in place and
    /// PrepareRuntimeLoadData passes the reference to mRuntimeLoadExtractPro.
    /// </summary>
    public Dictionary<string, ProStrIndex> mExtractProIndexDic = new Dictionary<string, ProStrIndex>();
    public RuntimeLoadTableBase<string, ProStrIndex, ExtractPro> mRuntimeLoadExtractPro = new RuntimeLoadTableBase<string, ProStrIndex, ExtractPro>();
    /// <summary>
    /// Key/value pairs from the header of the table blob; PrepareRuntimeLoadData clears and refills
    /// it only when the header count is positive.
    /// </summary>
    public Dictionary<string, string> mRuntimeStrDic = new Dictionary<string, string>(); //runtime 用的字符串表


    public Dictionary<int, FightTalentEffectPro> mFightTalentEffectProDic = new Dictionary<int, FightTalentEffectPro>();
    public Dictionary<int, SkillControllerPro> mSkillControllerProDic = new Dictionary<int, SkillControllerPro>();
    /// <summary>
    /// Private staging list that auto-load still reaches as mSkillLvControllProList, because field
    /// lookup includes non-public members; DealSkillLvControllPro regroups it into mSLCProDic and
    /// then empties it.
    /// </summary>
    List<SkillLvControllPro> mSkillLvControllProList = new List<SkillLvControllPro>();
    /// <summary>
    /// Skill id, then level, to row; built by DealSkillLvControllPro, where a repeated id and level
    /// pair throws.
    /// </summary>
    public Dictionary<int, Dictionary<int, SkillLvControllPro>> mSLCProDic = new Dictionary<int, Dictionary<int, SkillLvControllPro>>();

    public Dictionary<int, int> mHeroSpeekDic = new Dictionary<int, int>();        // int  heroMouldId     int  speekId
    public Dictionary<string, PushInfoPro> mPushInfoProDic = new Dictionary<string, PushInfoPro>();        

    /// <summary>
    /// Auto-load staging list; DealHeroAttrIncPro folds it into mHeroAttrIncProDic2 and empties it.
    /// </summary>
    List<HeroAttrIncPro> mHeroAttrIncProList = new List<HeroAttrIncPro>();
    /// <summary>
    /// One merged row per tId, whose mHeroAttrIncList holds one entry per attribute id.
    /// </summary>
    public Dictionary<int, HeroAttrIncPro> mHeroAttrIncProDic2 = new Dictionary<int, HeroAttrIncPro>();

    public List<LoginShowHeroPro> mLoginShowHeroProList = new List<LoginShowHeroPro>();

    public List<LoadingShowPro> mLoadingShowProList = new List<LoadingShowPro>();

    /// <summary>
    /// Name-to-field cache of every instance field, public or not, whose name starts with 'm';
    /// AutoLoadTable finds its target collections here. GetDataFiledInfo builds it on demand and
    /// LoadData clears it when it ends.
    /// </summary>
    private Dictionary<string, System.Reflection.FieldInfo> allFieldInfoDic = new Dictionary<string, System.Reflection.FieldInfo>();
    /// <summary>
    /// Non-public instance methods whose names start with 'LoadData', keyed by name; ReadTable
    /// looks up 'LoadData' plus the table name here to choose a custom parser over auto-load.
    /// </summary>
    private Dictionary<string, System.Reflection.MethodInfo> methodCacheDic = new Dictionary<string, System.Reflection.MethodInfo>();

    public Dictionary<int, RunesPro> mRunesProDic = new Dictionary<int, RunesPro>();

    public List<RunesPro> runesProList = new List<RunesPro>();

    public Dictionary<int, RunesBasePro> mRunesBaseProDic = new Dictionary<int, RunesBasePro>();

    public Dictionary<int, BuildingPro> buildingProList = new Dictionary<int, BuildingPro>();

    public Dictionary<int, LotteryActivityPro> lotteryActivityProList = new Dictionary<int, LotteryActivityPro>();

    public Dictionary<int, MonsterNestPro> monsterNestProList = new Dictionary<int, MonsterNestPro>();

    public Dictionary<int, SingleActivityPro> mSingleActivityProDic = new Dictionary<int, SingleActivityPro>();        //单个租节日ProDic
    public Dictionary<int, ArenaRankRewardPro> mArenaRankRewardProDic = new Dictionary<int, ArenaRankRewardPro>();      //竞技场排名奖励Pro
    public Dictionary<int, CommonPracticePro> mCommonPracticeProDic = new Dictionary<int, CommonPracticePro>();         //修行通用表
    public Dictionary<int, ResetTimesPro> mResetTimesProDic = new Dictionary<int, ResetTimesPro>();
    public Dictionary<int, GroundMazePro> mGroundMazeProDic = new Dictionary<int, GroundMazePro>();

    public Dictionary<int, BuildingCreatePro> mBuildingCreateProDic = new Dictionary<int, BuildingCreatePro>();         //建筑打造表
    public Dictionary<int, TeamBattleBossPro> mTeamBattleBossProDic = new Dictionary<int, TeamBattleBossPro>();         //团队boss表
    public Dictionary<int, RandomTalkPro> mRandomTalkProDic = new Dictionary<int, RandomTalkPro>();         //通用通天塔随机话术
    public Dictionary<int, TeamBattleEventPro> mTeamBattleEventProDic = new Dictionary<int, TeamBattleEventPro>();
    #region 缘分相关
    public Dictionary<int, HeroFatePro> mHeroFateProDic = new Dictionary<int, HeroFatePro>();           //缘分组合对应表
    public Dictionary<int, HeroCombineFatePro> mHeroCombineFateProDic = new Dictionary<int, HeroCombineFatePro>();               //缘分特定组合对应表
    public Dictionary<int, HeroNewFatePro> mHeroNewFateProDic = new Dictionary<int, HeroNewFatePro>();                 //缘分属性组合对应表
    public Dictionary<int, List<HeroCombineFatePro>> mNeedHeroFateProMap = new Dictionary<int, List<HeroCombineFatePro>>();        //key 组合中的其中一个精灵 value 和其他精灵组合的特定组合技能
    #endregion
    public List<CombineEffectPro> mCombineEffectProList = new List<CombineEffectPro>();         //合击
    public Dictionary<int, CrusadePro> mCrusadeProDic = new Dictionary<int, CrusadePro>();         //秘宝所需chenghao
    public List<TalentPro> mTalentProList = new List<TalentPro>();     //天赋
    public Dictionary<int, List<TalentPro>> mTalentDic = new Dictionary<int, List<TalentPro>>();         //天赋Dic
    public List<TalentTreePro> mTalentTreeProList = new List<TalentTreePro>();     //天赋树
    public Dictionary<int, List<TalentTreePro>> mTalentTreeDic = new Dictionary<int, List<TalentTreePro>>();         //天赋树Dic
    public Dictionary<int, SignPro> mSignProDic = new Dictionary<int, SignPro>();
    public Dictionary<int, EquipChipCombinePro> mEquipChipCombineProDic = new Dictionary<int, EquipChipCombinePro>();         //符箓碎片合成   
    public Dictionary<int, HeroDebrisCombinePro> mHeroDebrisCombineProDic = new Dictionary<int, HeroDebrisCombinePro>();         //英雄碎片合成  
    public Dictionary<int, RechargePro> mRechargeProDic = new Dictionary<int, RechargePro>();            //充值ProDic
    public Dictionary<int, AnnouncePro> mAnnounceProDic = new Dictionary<int, AnnouncePro>();            //公告ProDic
    public List<WorldBossPro> mWorldBossProList = new List<WorldBossPro>();            //世界BossPro
    public Dictionary<int, SignStageCountPro> mSignStageCountProDic = new Dictionary<int, SignStageCountPro>();         //连续签到收益倍率表
    /// <summary>
    /// DealWorldBossPro fills this and mUsingWBMsgDic without emptying either first, so a second
    /// DealData depends on ClearData having run; a boss id left over in mUsingWBMsgDic makes its
    /// Add throw.
    /// </summary>
    public Dictionary<int, List<WorldBossPro>> mWBMsgDic = new Dictionary<int, List<WorldBossPro>>();        //boss信息
    public Dictionary<int, WorldBossClass> mUsingWBMsgDic = new Dictionary<int, WorldBossClass>();     //所有具体信息
    public Dictionary<int, QuestPro> mQuestProDic = new Dictionary<int, QuestPro>();     //任务
    public Dictionary<int, NpcPro> mNpcProDic = new Dictionary<int, NpcPro>();      //NPC信息
    public Dictionary<int, Dictionary<int, OAPro>> mOADataDic = new Dictionary<int, Dictionary<int, OAPro>>();     //用于解决OA 内容过长的问题
    public List<QuestDialogue> mQuestDialogueList = new List<QuestDialogue>();     //用于处理npc对话
    public Dictionary<int, QuestTypeCfgPro> mQuestTypeCfgProDic = new Dictionary<int, QuestTypeCfgPro>();     //任务特殊跳转
    public Dictionary<int, LeagueLvPro> mLeagueLvProDic = new Dictionary<int, LeagueLvPro>();   //军团等级表
    public Dictionary<int, LeaguePositionPro> mLeaguePositionProDic = new Dictionary<int, LeaguePositionPro>();
    /// <summary>
    /// Staging list for league science rows; DealLeagueScienceData groups it into
    /// mLeagueScienceProMap (profession, then science id, then rows in table order) and empties it.
    /// </summary>
    List<LeagueSciencePro> mLeagueScienceProList = new List<LeagueSciencePro>();  //军团科技  
    public Dictionary<int, Dictionary<int, List<LeagueSciencePro>>> mLeagueScienceProMap = new Dictionary<int, Dictionary<int, List<LeagueSciencePro>>>();
    public Dictionary<LeagueConEnum, LeagueConfiguePro> mLeagueConfigueProDic = new Dictionary<LeagueConEnum, LeagueConfiguePro>();   //军团配置
    public Dictionary<int, LeagueBossRankRewardPro> mLeagueBossRankRewardProDic = new Dictionary<int, LeagueBossRankRewardPro>();         //军团Boss排名奖励
    public Dictionary<int, LeagueBossPro> mLeagueBossProDic = new Dictionary<int, LeagueBossPro>();     //军团Boss

    public Dictionary<int, EquipPro> equipProList = new Dictionary<int, EquipPro>();   //装备
    public Dictionary<int, EquipPartNamePro> mEquipPartNameProDic = new Dictionary<int, EquipPartNamePro>();

    public Dictionary<int, ItemPro> itemProList = new Dictionary<int, ItemPro>();      //物品
    /// <summary>
    /// Attribute type to the items that grant it, each list sorted by tItemUseEffectValue
    /// ascending; rebuilt by DealItemPro.
    /// </summary>
    public Dictionary<AttrType, List<ItemPro>> mUserAttItemMap = new Dictionary<AttrType, List<ItemPro>>();

    public Dictionary<int, EquipSuitPro> equipSuitProList = new Dictionary<int, EquipSuitPro>();    //套装
    public List<EquipSuitProfessionComPro> equipSuitProfessionComProList = new List<EquipSuitProfessionComPro>();    //套装

    public Dictionary<int, EquipGemAttrPro> equipGemAttrProList = new Dictionary<int, EquipGemAttrPro>();     //装备宝石附魔
    public Dictionary<int, EquipGemTypePro> equipGemTypeProList = new Dictionary<int, EquipGemTypePro>();     //装备宝石类型

    List<HeroColorPro> mHeroColorProList = new List<HeroColorPro>();    //表中的品阶的顺序不是按照id走的，所以为了后续读取方便，不按照自动加载表使用list储存数据
    public Dictionary<int, Dictionary<int, HeroColorPro>> mHCProDic = new Dictionary<int, Dictionary<int, HeroColorPro>>();    //为了后续读取方便那按照自动加载类型使用dic储存数据
    public Dictionary<int, HeroStarsPro> heroStarsProList = new Dictionary<int, HeroStarsPro>();    //星级

    public List<SpSkillPro> mSpSkillProList = new List<SpSkillPro>();

    public Dictionary<int, List<SpSkillPro>> mSSProDic = new Dictionary<int, List<SpSkillPro>>();      // key tSpSkillID  value  list（相同tSpSkillID，不同tLv）
    public Dictionary<int, HeroBreadPro> mHeroBreadProDic = new Dictionary<int, HeroBreadPro>();    //面包
    public Dictionary<int, HeroGradePro> mHeroGradeProDic = new Dictionary<int, HeroGradePro>();    //精灵升阶
    public Dictionary<int, HeroLvUpPro> mHeroLvUpProDic = new Dictionary<int, HeroLvUpPro>();    //升阶
    public Dictionary<int, EquipGradePro> mEquipGradeProDic = new Dictionary<int, EquipGradePro>();    //符箓升阶
    public Dictionary<int, EquipIntensifyPro> mEquipIntensifyProDic = new Dictionary<int, EquipIntensifyPro>();    //符箓强化信息
    public Dictionary<int, ErrorCodePro> mErrorCodeProDic = new Dictionary<int, ErrorCodePro>();     //服务器通信错误码

    public Dictionary<int, HeroAttributePro> mHeroAttributeProDic = new Dictionary<int, HeroAttributePro>();     //英雄属性

    /// <summary>
    /// Staging list; DealHeroStarLineProData groups it by tLineId into mHSLProDic and empties it.
    /// </summary>
    List<HeroStarLinePro> mHeroStarLineProList = new List<HeroStarLinePro>();
    public Dictionary<int, List<HeroStarLinePro>> mHSLProDic = new Dictionary<int, List<HeroStarLinePro>>();     //英雄星格直线上限信息

    /// <summary>
    /// Staging list; DealHeroStarMapProData groups it by tMapId into mHSMProDic, empties it and
    /// links consecutive maps.
    /// </summary>
    List<HeroStarMapPro> mHeroStarMapProList = new List<HeroStarMapPro>();
    public Dictionary<int, List<HeroStarMapPro>> mHSMProDic = new Dictionary<int, List<HeroStarMapPro>>();       //英雄星格图上限信息

    /// <summary>
    /// Staging list; DealHeroStarSoulProData groups it by tSoulId into mHSSProDic and empties it.
    /// </summary>
    List<HeroStarSoulPro> mHeroStarSoulProList = new List<HeroStarSoulPro>();
    public Dictionary<int, List<HeroStarSoulPro>> mHSSProDic = new Dictionary<int, List<HeroStarSoulPro>>();      //英雄星格图铭文

    /// <summary>
    /// Staging list; DealEquipInscriptionProData groups it by tInscriptionId into mEIProDic,
    /// empties it and links consecutive inscriptions.
    /// </summary>
    List<EquipInscriptionPro> mEquipInscriptionProList = new List<EquipInscriptionPro>();
    public Dictionary<int, List<EquipInscriptionPro>> mEIProDic = new Dictionary<int, List<EquipInscriptionPro>>();      //装备铭文

    /// <summary>
    /// Staging list; DealEquipInsciptionSoulProData groups it by tSoulId into mEISProDic and
    /// empties it.
    /// </summary>
    List<EquipInsciptionSoulPro> mEquipInsciptionSoulProList = new List<EquipInsciptionSoulPro>();
    public Dictionary<int, List<EquipInsciptionSoulPro>> mEISProDic = new Dictionary<int, List<EquipInsciptionSoulPro>>();      //装备铭文引魂灯

    /// <summary>
    /// Staging list; DealHeroInitialWearProData indexes it by hero and equip part into mHIWPro and
    /// empties it.
    /// </summary>
    List<HeroInitialWearPro> mHeroInitialWearProList = new List<HeroInitialWearPro>();
    /// <summary>
    /// Hero id, then equip part, to row; a repeated hero and part pair throws in
    /// DealHeroInitialWearProData.
    /// </summary>
    public Dictionary<int, Dictionary<int, HeroInitialWearPro>> mHIWPro = new Dictionary<int, Dictionary<int, HeroInitialWearPro>>();    //英雄初始装备解锁

    public Dictionary<TroopTypeEnum, TroopTypePro> mTroopTypeProDic = new Dictionary<TroopTypeEnum, TroopTypePro>();

    /// <summary>
    /// Keys of mTroopTypeProDic ordered by tTroopPriority, highest first; rebuilt by
    /// DealTroopTypeProData.
    /// </summary>
    public List<TroopTypeEnum> troopTypeListBasePriority = new List<TroopTypeEnum>();

    #region  boost

    public List<HeroLvAttPro> mHeroLvAttProList = new List<HeroLvAttPro>();

    public List<HeroProfessitonAttPro> mHeroProfessitonAttProList = new List<HeroProfessitonAttPro>();

    public List<EquipAttMapPro> mEquipAttMapProList = new List<EquipAttMapPro>();

    #endregion

    #region  剧情相关

    public Dictionary<FuncSpecialType, FunctionSpecialPro> mFunctionSpecialProDic = new Dictionary<FuncSpecialType, FunctionSpecialPro>();

    public Dictionary<FunctionType, SthengthenGuidePro> mSthengthenGuideProDic = new Dictionary<FunctionType, SthengthenGuidePro>();

    public Dictionary<int, SkillCombosPassivePro> mSkillCombosPassiveProDic = new Dictionary<int, SkillCombosPassivePro>();

    public Dictionary<int, List<PlotNewPro>> mPlotNewProDic = new Dictionary<int, List<PlotNewPro>>();

    public Dictionary<int, TreasureEventPro> mTreasureEventProDic = new Dictionary<int, TreasureEventPro>();
    
    public Dictionary<int, TreasureUserPro> mTreasureUserProDic = new Dictionary<int, TreasureUserPro>();

    public Dictionary<int, GuidePro> mGuideProDic = new Dictionary<int, GuidePro>();
    public Dictionary<int, List<GuideSubPro>> mGuideSubProDic = new Dictionary<int, List<GuideSubPro>>();


    public Dictionary<FunctionType, FunctionPro> mFunctionProDic = new Dictionary<FunctionType, FunctionPro>();

    public Dictionary<int, List<DialoguePro>> mDialogueProDic = new Dictionary<int, List<DialoguePro>>();
    #endregion
    #region 恢复相关
    public Dictionary<CountRecoveryType, CountRecoveryPro> mCountRecoveryProDic = new Dictionary<CountRecoveryType, CountRecoveryPro>();
    #endregion
    #region 系统公告数据
    public Dictionary<int, SysNoticePro> mSysNoticeProDic = new Dictionary<int, SysNoticePro>();
    #endregion

    public Dictionary<LobbyEffectEnum, LobbyEffectPro> mLobbyEffectProDic = new Dictionary<LobbyEffectEnum, LobbyEffectPro>();

    public Dictionary<int, BreadRoomPro> mBreadRoomProDic = new Dictionary<int, BreadRoomPro>();    //面包小屋

    public Dictionary<int, ShopGoodsPro> mShopGoodsProDic = new Dictionary<int, ShopGoodsPro>();    //商店的商品

    public Dictionary<int, ShopPro> mShopProDic = new Dictionary<int, ShopPro>();    //商店类型

    public Dictionary<int, ShopConfigPro> mShopConfigProDic = new Dictionary<int, ShopConfigPro>();    //商店刷新时间配置表

    public Dictionary<int, ConsumePro> mConsumeProDic = new Dictionary<int, ConsumePro>();    //消费信息

    public Dictionary<int, ChatMsgTypePro> mChatMsgTypeProDic = new Dictionary<int, ChatMsgTypePro>();    //聊天消息类型组合
    public Dictionary<int, MsgFormatPro> mMsgFormatProDic = new Dictionary<int, MsgFormatPro>();    //消息格式化定义机制

    public Dictionary<int, MarkLuckyPro> mMarkLuckyProDic = new Dictionary<int, MarkLuckyPro>();    //徽章命格定义表
    public Dictionary<int, MarkPro> mMarkProDic = new Dictionary<int, MarkPro>();    //徽章定义表
    public List<MarkLvUpPro> mMarkLvUpProList = new List<MarkLvUpPro>();

    public Dictionary<int, CommonColorPro> mCommonColorProDic = new Dictionary<int, CommonColorPro>();       //颜色类型

    #region OA相关
    public Dictionary<int, OA_LuckBoxPro> mOA_LuckBoxProDic = new Dictionary<int, OA_LuckBoxPro>();    //福袋活动
    public Dictionary<int, OA_NewPro> mOA_NewProDic = new Dictionary<int, OA_NewPro>();    //新服狂欢
    public Dictionary<int, PopPanelPro> mPopPanelProDic = new Dictionary<int, PopPanelPro>();    //弹出面板控制
    public Dictionary<int, FollowerExplorePro> mFollowerExploreProDic = new Dictionary<int, FollowerExplorePro>();    //妖僧探秘
    #endregion

    public Dictionary<int, GiftPro> mGiftProDic = new Dictionary<int, GiftPro>();    //礼品兑换表

    public Dictionary<int, EnvironmentPro> mEnvironmentProDic = new Dictionary<int, EnvironmentPro>();    //赠送天气对应关系

    public Dictionary<int, RandomGatePro> mRandomGateProDic = new Dictionary<int, RandomGatePro>();    //随机关卡

    public List<SignStagePro> mSignStageProList = new List<SignStagePro>();    //签到

    public Dictionary<int, ScoreArenaPro> mScoreArenaProDic = new Dictionary<int, ScoreArenaPro>();    //累计竞技表

    public Dictionary<int, RandomFunctionPro> mRandomFunctionProDic = new Dictionary<int, RandomFunctionPro>();    //随机通天塔功能跳转表

    public Dictionary<int, TrialTowerPro> mTrialTowerProDic = new Dictionary<int, TrialTowerPro>();    //试炼通天塔

    public Dictionary<int, MailPro> mMailProDic = new Dictionary<int, MailPro>();    //邮件表

    public Dictionary<int, ChapterRewardPro> mChapterRewardProDic = new Dictionary<int, ChapterRewardPro>();    //章节宝箱奖励

    /// <summary>
    /// Built by LoadGateInfo with a Normal and an Elite entry, each a list of chapters in ascending
    /// chapter id holding only gates the player has gate data for.
    /// </summary>
    public Dictionary<CommonGateDiffcultyType, List<GateChapter>> mChapterDic = new Dictionary<CommonGateDiffcultyType, List<GateChapter>>(new EnumComparerGateType());

    //记录那些任务蓝字与副本挂钩
    public List<int> mQusetGateIdList = new List<int>();

    public Dictionary<int, List<int>> gateIDandQuestIdDic = new Dictionary<int, List<int>>();      //记录gateId和对应的QuestId

    public List<RankCfgPro> mRankCfgProList = new List<RankCfgPro>();

    public Dictionary<int, RankJumpPro> mRankJumpProDic = new Dictionary<int, RankJumpPro>();

    public Dictionary<int, int> chapterContainGateNum = new Dictionary<int, int>(); //副本ID   章节里有多少个关卡 （不含英雄副本）


    //突破
    public Dictionary<int, List<HeroBreakThroughPro>> HeroBreakThrough = new Dictionary<int, List<HeroBreakThroughPro>>();//突破属性   
    public List<HeroBreakThroughPro> mHeroBreakThroughProList = new List<HeroBreakThroughPro>();//表中的突破等级的顺序不是按照id走的，所以为了后续读取方便，不按照自动加载表使用list储存数据
    public Dictionary<int, List<BreakSkillDescPro>> BreakSkillDesc = new Dictionary<int, List<BreakSkillDescPro>>();//突破技能替换描述
    public List<BreakSkillDescPro> mBreakSkillDescProList = new List<BreakSkillDescPro>();//表中的突破技能替换描述的顺序不是按照id走的，所以为了后续读取方便，不按照自动加载表使用list储存数据



    #region VIP
    public List<VipSeverPro> mVipSeverProList = new List<VipSeverPro>(); //VIP权限详细
    #endregion

    #region 称号
    public List<TitlePro> mTitleProList = new List<TitlePro>();

    /// <summary>
    /// tId index over mTitleProList rebuilt by DealTitlePro; a later row with the same tId replaces
    /// an earlier one.
    /// </summary>
    public Dictionary<int, TitlePro> mTitleProDic = new Dictionary<int, TitlePro>();
    #endregion


    #region FB相关

    public Dictionary<int, FbInvatePro> mFbInvateProDic = new Dictionary<int, FbInvatePro>();

    public List<FbSharePro> mFbShareProList = new List<FbSharePro>();


    #endregion

    /// <summary>
    /// Only the first instance registers itself and creates the Lua handler; a later copy skips
    /// both and is not what Instance returns.
    /// </summary>
    void Awake()
    {
        if (DownLoadDataManager.instance == null)
        {
            DownLoadDataManager.instance = this;
            mLuaHander = LuaHander.GetInstance ( "Data/DownLoadDataManagerLua" , this );
        }
    }


    /// <summary>
    /// Empties every dictionary and list field on this instance by reflection, including the
    /// private staging lists and the reflection caches, except the six tables that LoadLocalTable
    /// fills from bundled assets. A collection field whose value is neither an IDictionary nor an
    /// IList is left as it is.
    /// </summary>
    public void ClearData()
    {
        Type classType = this.GetType () ;

        System.Reflection.FieldInfo[] fieldInfos = classType.GetFields ( System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );

        List<string> mNoClearDataTableNameList = new List<string> ();

        // These names are the fields LoadLocalTable fills, so the bundled audio, scene text, error
        // code, map and login and loading screen data survive a reset.
        mNoClearDataTableNameList.Add ( "mAudioClipProDic" ) ;
        mNoClearDataTableNameList.Add ( "mSceneStrProDic" ) ;
        mNoClearDataTableNameList.Add ( "mErrorCodeProDic" ) ;
        mNoClearDataTableNameList.Add ( "mapDic" ) ;

        mNoClearDataTableNameList.Add ( "mLoginShowHeroProList" ) ;
        mNoClearDataTableNameList.Add ( "mLoadingShowProList" ) ;

        for (int i = 0; i < fieldInfos.Length; i++)
        {
            Type typeofICol = typeof ( System.Collections.ICollection );

            
            // A field qualifies when it is outside the keep-list and typed as an ICollection; its
            // value is then tried as a dictionary and as a list separately.
            if (!mNoClearDataTableNameList.Contains ( fieldInfos [ i ].Name ) && typeofICol.IsAssignableFrom ( fieldInfos [ i ].FieldType ))
            {
                System.Reflection.FieldInfo fInfo = fieldInfos [ i ] ;


                IDictionary fieldObjDic = fInfo.GetValue ( this ) as IDictionary ;

                IList fieldObjIList = fInfo.GetValue ( this ) as IList ;


                if (fieldObjDic != null)
                {
                    fieldObjDic.Clear ();
                }

                if (fieldObjIList != null)
                {
                    fieldObjIList.Clear ();
                }

            }
        }

    }


    /// <summary>
    /// Disposes the Lua handler and clears the static reference; it runs for any destroyed
    /// instance, not only the one stored in Instance.
    /// </summary>
    void OnDestroy()
    {
        if (mLuaHander != null)
        {
            mLuaHander.Dispose();
        }
        instance = null;
    }


    /// <summary>
    /// Stores the URL template; one without {0} gets it appended, so 'tables/' becomes 'tables/{0}'
    /// and string.Format(path, "TableText.txt") gives 'tables/TableText.txt'.
    /// </summary>
    public void InitDownLoadDataManager(string path)
    {
        this.path = path;
        if (!path.Contains("{0}"))
        {
            this.path = path + "{0}";
        }
    }

    private void StrToLine(string str)
    {
        str.Replace("|", "\r\n");
    }

    //下载并加载文文件
    public void GetData()
    {
        // Stops any running load first so that only one LoadData coroutine runs; starting it by
        // name lets ReLoadData's retry callback stop it with StopCoroutine("LoadData").
        StopAllCoroutines();
        StartCoroutine("LoadData");
    }

    #region 自定义读表方式
    //自定义读表方式
    IEnumerator LoadTableName()
    {
        // Requests TableName.txt from the current table URL, then disposes the response without
        // reading it and restarts LoadData.
        path = GetTableUrl();

        Debuger.Log(path);

        WWW assert = new WWW(string.Format(path, "TableName.txt"));
        yield return assert;

        assert.Dispose();
        StopAllCoroutines();
        StartCoroutine("LoadData");

    }
    #endregion

    /// <summary>
    /// Main load coroutine. It decides between a fresh download and the encrypted local cache, ends
    /// up with the decompressed blob in outBytes, and parses it on a worker thread while feeding
    /// LoadingManger progress. On success outside Login it saves the version, runs DealData and
    /// enters the game. Each failure calls ReLoadData and ends the coroutine, except decompression
    /// failures in the Login scene, where the code goes on.
    /// </summary>
    IEnumerator LoadData()
    {
        Debuger.Log ( "LoadData" ) ;


        // Cache file for the full table set; the Login scene switches to PreloadText.txt and
        // always downloads.
        string loacalPath = ResourcesPath.persistentDataPath + "/TableText.txt";
        bool isNeedReDownload = false;

        // Progress weights for the four stages; each branch below sets all four again so that they
        // add up to 1 for that path.
        float downloadProc = 0.4f;
        float unCompressProc = 0.3f;
        float readProc = 0.3f;
        float encryProc = 0.1f;

        // Server table version; LoadData compares it with the locally stored version and, after a
        // successful load outside Login, saves it under the VersionCode key.
        int versionCode = Singleton<UserDataManager>.Instance.recommendServerManager.tTableVersionId;

        // In the Login scene only the preload table set is fetched, always by download, into its
        // own cache file.
        if (GlobalModule.Instance.currentScene == "Login")
        {
            path = GetTableUrl();

            loacalPath = ResourcesPath.persistentDataPath + "/PreloadText.txt";

            isNeedReDownload = true;
        }
        else
        {
            
            // A local version that differs from the server's forces a download, and test builds
            // always download.
            int localTableVersion = MyPlayerPrefs.GetTableVersionCode () ;

            Debug.LogFormat("localTableVersion : {0},serverversioncode :{1}", localTableVersion, versionCode);
            if (localTableVersion != versionCode)
            {
                isNeedReDownload = true;

                if (localTableVersion != Singleton<UserDataManager>.Instance.recommendServerManager.tServerLogTableVersionId)
                {
                    isNeedReDownload = true;
                }
            }

            if (Config.Instance.isTest)
            {
                isNeedReDownload = true;
            }
  


            path = GetTableUrl();
        }

        // A missing cache file forces a download whatever the version check decided.
        if (!File.Exists(loacalPath))
        {
            isNeedReDownload = true;
        }
        Debug.Log(path);

        Debuger.Log("需要更新数据：" + isNeedReDownload, UnityEngine.Color.red);


        // outBytes is filled by worker threads and read on this coroutine only after the thread
        // that fills it has finished.
        Thread thread = null;
        byte[] outBytes = null;

        DeCompressProcess process = new DeCompressProcess();

        if (isNeedReDownload)
        {
            // Download path weights: 0.1 download, 0.2 decompression, 0.7 reading. A download at
            // 50% shows 0.05 on the bar.
            downloadProc = 0.1f;
            unCompressProc = 0.2f;
            readProc = 0.7f;
            encryProc = 0f;


            string reallyPath = string.Format(path, "TableText.txt");

            Debuger.Log("reallyPath = " + reallyPath);

            WWW assert = new WWW(reallyPath);

            // Polls the request every frame so the loading bar follows download progress.
            while (!assert.isDone)
            {
                if (LoadingManger.Instance != null)
                {
                    LoadingManger.Instance.UpdateDataProcess(assert.progress * downloadProc);
                }
                yield return null;
            }


            // On a download error the load restarts through ReLoadData and this coroutine ends.
            if (!string.IsNullOrEmpty(assert.error))
            {
                Debuger.LogError("下载错误 ：" + assert.error + "    " + string.Format(path, "TableText.txt"));
                ReLoadData();
                assert.Dispose();
                yield break;
            }

            string errorInfo = string.Empty;

            // Decompression runs on a background thread so the frame loop below can keep drawing
            // progress; the decompressor fills outBytes and errorInfo.
            byte[] bytes = assert.bytes;
            try
            {
                thread = new Thread(() =>
                {
                    LZMACompress.DecompressFileLZMA(bytes, out outBytes, out errorInfo, process);
                });
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                Debuger.LogError("解压缩失败"+ex.ToString());
                ReLoadData();
                if (GlobalModule.Instance.currentScene != "Login")
                {
                    yield break;
                } 

            }

            // Waits for the decompressor, mapping process.inSize/outSize onto the 0.1 to 0.3 part
            // of the bar: halfway shows 0.5 × 0.2 + 0.1 = 0.2.
            while (thread.IsAlive)
            {
                if (LoadingManger.Instance != null && process.inSize >= 0 && process.outSize > 0)
                {
                    LoadingManger.Instance.UpdateDataProcess(1.0f * process.inSize / process.outSize * unCompressProc + downloadProc);
                }
                yield return null;
            }

            // A reported decompression error calls ReLoadData; outside the Login scene the
            // coroutine also ends here.
            if (!string.IsNullOrEmpty(errorInfo))
            {
                Debuger.LogError("解压缩失败" + errorInfo );
                ReLoadData();
                if (GlobalModule.Instance.currentScene != "Login")
                {
                    yield break;
                }
				
            }


            // Encrypts the decompressed bytes into the cache file on a separate thread; parsing
            // below works from outBytes in memory and does not wait for this write.
            thread = new Thread(() =>
            {
                Encry.EncryptCustom(outBytes, loacalPath, null);
            });
            thread.Start();
        }
        else
        {

            // Cache path weights: 0.1 for decryption and 0.9 for reading, with no download or
            // decompression share.
            downloadProc = 0f;
            unCompressProc = 0f;
            encryProc = 0.1f;
            readProc = 0.9f;

            LoadingManger.Instance.UpdateDataProcess(0f);
            yield return null;

            EncryProgress encProcgress = new EncryProgress();

            // Reads and decrypts the cache file off the main thread;
            // encProcgress.readedSize/totalSize fills the first 0.1 of the bar.
            thread = new Thread(() =>
            {
                outBytes = Encry.DecryptCustomBytes(File.ReadAllBytes(loacalPath), encProcgress);
            });
            thread.Start();

            while (thread.IsAlive)
            {
                if (LoadingManger.Instance != null && encProcgress.readedSize >= 0 && encProcgress.totalSize > 0)
                {
                    LoadingManger.Instance.UpdateDataProcess(1.0f * encProcgress.readedSize / encProcgress.totalSize * encryProc + downloadProc);
                }
                yield return null;
            }

        }
        // A null result from either path means there is no table data to parse, so the load
        // restarts.
        if (outBytes == null)
        {
            Debuger.Log("outBytes == null");
            ReLoadData();
            yield break;
        }
        MemoryStream ms = new MemoryStream(outBytes);
        BinaryReader br = new BinaryReader(ms);


        // The blob begins with the runtime string header; PrepareRuntimeLoadData consumes it and
        // leaves the reader at the first table record for ReadTable.
        if (!this.PrepareRuntimeLoadData(br))
        {
            Debuger.Log("!PrepareRuntimeLoadData ( br )");
            ReLoadData();
            yield break;
        }


        string errorCode = string.Empty;
        LoadDataProcess loadProcess = new LoadDataProcess();

        // Position of the first table record; the read progress estimate below measures against
        // the bytes after this point.
        long startPos = br.BaseStream.Position;

        // Marks Lua as off the main thread while ReadTable, which can call into Lua through
        // CallLua, runs on the worker; the flag is set back once the worker has ended.
        LuaScriptMgr.isInMainThread = false ; 

        thread = new Thread(() =>
        {
            ReadTable(br, out errorCode, loadProcess);
        });
        thread.IsBackground = true;
        thread.Start();

        long outSize = br.BaseStream.Length - startPos;
        long lastProc = 0;
        long everyAddProc;
        int frame = 1;
        string lastTable = string.Empty;

        int curFrame = 0 ; 
        // Smoothed read progress: each frame lastProc grows by readedSize/frame, the average bytes
        // read per frame so far, and by 3 KB a frame while nothing is reported yet. At each table
        // change the divisor is adjusted: falling behind readedSize lowers frame for bigger steps,
        // getting ahead raises it. Example: 60000 bytes read at frame 20 adds 3000. lastProc never
        // exceeds outSize.
        while (thread.IsAlive)
        {
            if (LoadingManger.Instance != null)
            {

                if (loadProcess.readedSize == 0)
                {
                    lastProc += 3 * 1024;
                }
                else
                {
                    everyAddProc = loadProcess.readedSize / frame;
                    lastProc += everyAddProc;

                    if (lastTable != loadProcess.curTable)
                    {
                        if (lastProc < loadProcess.readedSize)
                        {
                            frame--;
                        }
                        else if( lastProc > loadProcess.readedSize )
                        {
                            frame++;
                        }
                    }
                }

                if (lastProc > outSize)
                {
                    lastProc = outSize;
                }

                // curSize is zeroed every frame, so ReadTable's additions to it count only the
                // text read since the previous frame.
                loadProcess.curSize = 0;

                frame++;
                curFrame ++ ;
                // With download weights this maps read progress onto 0.3 to 1.0 of the bar; with
                // cache weights onto 0.1 to 1.0.
                LoadingManger.Instance.UpdateDataProcess(1.0f * lastProc / outSize * readProc + unCompressProc + downloadProc + encryProc);
            }
            lastTable = loadProcess.curTable;

            yield return null;

        }


        // Restored only after the worker has finished, because the loop above runs until
        // thread.IsAlive is false.
        LuaScriptMgr.isInMainThread = true;

        Debuger.Log("total frame : " + curFrame ) ;
        

        // The reader and stream are closed only after the worker has stopped using them.
        br.Close();
        ms.Close();

        Debuger.Log("errorCode;;" + errorCode);
        // Any errorCode from ReadTable restarts the load; in the Login scene a table count
        // mismatch leaves errorCode empty and does not arrive here.
        if (!string.IsNullOrEmpty(errorCode))
        {
            ReLoadData();
            Debuger.LogError( errorCode);
            yield break;
        }

        Debuger.Log("load data complate!");

        // Outside Login: save the version, build the derived tables, then send ENTER_GAME with the
        // stored account, password and server id. The Login scene skips all of this and goes
        // straight to the callback.
        if (GlobalModule.Instance.currentScene != "Login")
        {
            PlayerPrefs.SetInt("VersionCode", versionCode);


            DealData();

            Singleton<SendPacket>.Instance.ENTER_GAME(MyPlayerPrefs.GetAccountAlias(), MyPlayerPrefs.GetPwd(), MyPlayerPrefs.GetServerId());
        }

        if (onLoadDataComplate != null)
        {
            onLoadDataComplate();
        }

        // The reflection caches are dropped after each load; the next ReadTable or AutoLoadTable
        // call rebuilds them.
        allFieldInfoDic.Clear();

        methodCacheDic.Clear();
    }


    /// <summary>
    /// Fills both reflection caches from this type: fields whose names start with 'm' and
    /// non-public instance methods whose names start with 'LoadData'. Fields without the prefix,
    /// such as heroDic, are never auto-load targets, and public methods are not collected.
    /// </summary>
    void GetDataFiledInfo()
    {
        Type classType = this.GetType();

        System.Reflection.FieldInfo[] fieldInfos = classType.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

        for (int i = 0; i < fieldInfos.Length; i++)
        {
            string fieldName = fieldInfos[i].Name;

            if (!fieldName.StartsWith("m"))
            {
                continue;
            }
            allFieldInfoDic[fieldName] = fieldInfos[i];
        }

        System.Reflection.MethodInfo[] methodInfos = classType.GetMethods(
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod);

        for (int i = 0; i < methodInfos.Length; ++i)
        {

            string methodName = methodInfos[i].Name;

            if (!methodName.StartsWith("LoadData"))
            {
                continue;
            }
            methodCacheDic[methodName] = methodInfos[i];

        }
    }

    /// <summary>
    /// 准备服务器端表格的数据加载信息
    /// </summary>
    private bool PrepareRuntimeLoadData(  BinaryReader br )
    {
        bool methodRunSucceed = false; 
        try
        {
            // Header layout: an Int32 pair count followed by that many key and value strings in
            // BinaryReader string format. A count of zero or less returns true without touching
            // mRuntimeStrDic or linking the loaders' indexes.
            int serverIndexCount = br.ReadInt32 () ;

            if (serverIndexCount <= 0)
            {
                return true; 
            }

            //将表格数据传递加载索引
            mRuntimeLoadMonsterPro.mIndexProList = mMonsterProIndexDic;
            mRuntimeLoadExtractPro.mIndexProList = mExtractProIndexDic;

            mRuntimeStrDic.Clear();



            for (int i = 0; i < serverIndexCount; ++i)
            {
                string strKey = br.ReadString();
                string strValue = br.ReadString();
                // Add throws on a repeated key; the catch turns that, or a header cut short, into
                // false, and LoadData restarts.
                mRuntimeStrDic.Add( strKey , strValue );
            }
            methodRunSucceed = true;
        }
        catch (Exception e)
        {
            Debuger.LogError("PrepareRuntimeLoadData error :" + e.ToString());
            return false;
        }
        return methodRunSucceed ; 
    }

    /// <summary>
    /// Runs on the worker thread. After the header the blob holds pairs of BinaryReader strings,
    /// table name then table text, until only four bytes remain, and those hold the Int32 expected
    /// table count. Each table goes to Lua if Lua takes it, else to a LoadData{name} method from
    /// methodCacheDic, else to AutoLoadTable.
    /// </summary>
    void ReadTable(BinaryReader br, out string errorCode, LoadDataProcess process)
    {
        string tableName = string.Empty;
        try
        {

            // methodCacheDic is cleared at the end of each LoadData, so the caches are rebuilt on
            // the first table of every load.
            if (methodCacheDic.Count == 0)
            {
                GetDataFiledInfo();
            }

            long totalLen = br.BaseStream.Length;
            long startPos = br.BaseStream.Position;
            process.totalSize = totalLen;
            process.readedSize = 0;

            int tableCount = 0;

            // The loop stops once four bytes or fewer remain, leaving the trailer for ReadInt32
            // below.
            while (br.BaseStream.Position < totalLen - 4)
            {
                tableName = br.ReadString();
                process.curTable = tableName;

                string text = br.ReadString();

                if (CallLua(tableName, text))
                {
                    tableCount++;

                }
                else
                {
                    // Only tables that Lua declined reach the reflected parser or auto-load.
                    System.Reflection.MethodInfo loadMethod = GlobalCommonFunc.GetValue<string, System.Reflection.MethodInfo>(this.methodCacheDic, "LoadData" + tableName, false);

                    process.curSize += (text.Length);

                    if (loadMethod == null)
                    {
                        AutoLoadTable(tableName, text);
                    }
                    else
                    {
                        loadMethod.Invoke(this, new object[] { text });
                        Debuger.Log(string.Format("load table {0} use custom Method", tableName));
                    }

                    // readedSize moves only here, so tables handled by Lua do not advance the
                    // progress estimate until the next C# table.
                    process.readedSize = br.BaseStream.Position - startPos;

                    tableCount++;
                }

            }
            int totalTableCount = br.ReadInt32();

            // Example: a trailer of 120 with 118 tables read, or no tables at all, sets an error.
            // Outside Login the method returns with it; in Login execution falls through and the
            // last line clears errorCode, so the mismatch is ignored.
            if (tableCount == 0 || totalTableCount > tableCount)
            {
                errorCode = string.Format(" table count error!total count :{0} ,readedTable count {1}", totalTableCount, tableCount);
                if (GlobalModule.Instance.currentScene != "Login")
                {
                    return;
                }
                
            }

        }
        catch (Exception e)
        {
            // Any exception, including one from a table parser or a duplicate Add, is reported
            // with the name of the table being read and ends the read.
            errorCode = "load data error " + tableName + e.ToString();
            Debuger.Log("errorCode:" + errorCode);
            return;
        }
        errorCode = string.Empty;
    }

    /// <summary>
    /// Lua is offered tables only in asset-download mode; true means its LoadTable function handled
    /// the text.
    /// </summary>
    private bool CallLua(string tableName, string text)
    {
        if (Config.Instance.assetDownMode)
        {
            if (mLuaHander.UseLua<string, string>("LoadTable", tableName, text))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Login uses the preload URL. Elsewhere, test builds and clients whose local server version is
    /// below the recommended server's use tTableUrl, and all others use tNewTableUrl.
    /// </summary>
    string GetTableUrl()
    {
        bool isLogin = GlobalModule.Instance.currentScene == "Login";

        if (isLogin)
        {
            return Singleton<UserDataManager>.Instance.mLoginDataManager.tPreloadTableUrl;
        }
        else
        {
            if (Config.Instance.isTest)
            {
                return Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl;
            }
            else if (Singleton<ServerConfig>.Instance.localServerVersionId < Singleton<UserDataManager>.Instance.recommendServerManager.tServerVersionId)
            {
                return Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl;
            }
            else
            {
                return Singleton<UserDataManager>.Instance.recommendServerManager.tNewTableUrl;
            }

        }

    }


    /// <summary>
    /// Failure handler for the whole load: stops every coroutine and pending Invoke and forces a
    /// generation-1 collection. Outside Login it zeroes the saved version and offers retry, which
    /// returns to Login and loads the LoadData level, or quit. In Login it only invokes
    /// onLoadDataComplate.
    /// </summary>
    void ReLoadData()
    {
        StopAllCoroutines();
        CancelInvoke();
        GC.Collect ( 1 , GCCollectionMode.Forced );
        Debuger.LogError ( "ReDownload" ) ;
        if (GlobalModule.Instance.currentScene != "Login")
        {
            //表读取失败
            PlayerPrefs.SetInt("VersionCode", 0);
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("DownloadDataMananger_LoadError"), () =>
            {
                StopCoroutine("LoadData");
                GlobalModule.Instance.currentScene = "Login";
                GlobalModule.Instance.LoadLevel("LoadData");
            }
            , () =>
            {
                Application.Quit();
            });
        }
        else
        {
            //下载数据失败的情况
            if (onLoadDataComplate != null)
            {
                onLoadDataComplate();
            }
        }
    }


    /// <summary>
    /// Generic row parser that AutoLoadTable calls through reflection. Each non-empty line becomes
    /// a new T through SetData. With a dictionary the row is stored under its GetKey value, a later
    /// row replacing an earlier one with the same key; with a list it is appended. Returns true
    /// only if at least one row was stored, so empty text gives false.
    /// </summary>
    private bool LoadTable<T>(string tableName, string text, IDictionary dicObj, IList lisObj) where T : IAutoLoad, new()
    {
        // lineNum counts every line, blank ones included, and starts at 2, so the first text line
        // is reported as 2 in the error message.
        int lineNum = 2;

        bool readSucceed = false ; 
        try
        {
            StringReader reader = new StringReader(text);

            string line = reader.ReadLine();
            while (line != null)
            {
                if (string.IsNullOrEmpty(line))
                {
                    line = reader.ReadLine();
                    lineNum++;
                    continue;
                }

                T pro = new T();
                pro.SetData(line);


                if (dicObj != null)
                {

                    // A dictionary target needs rows that implement IGetKey; otherwise the table
                    // fails with an exception that the catch below wraps again.
                    if (pro as IGetKey == null)
                    {
                        Debuger.LogError(string.Format("自动加载表格错误{0}，没有找到{0}中GetKey方法，请检查是否继承并实现IGetKey接口 ", tableName));
                        throw new Exception(string.Format("自动加载表格错误{0}，没有找到{0}中GetKey方法，请检查是否继承并实现IGetKey接口 ", tableName));
                    }

                    dicObj[(pro as IGetKey).GetKey()] = pro;
                    readSucceed = true;
                }
                if (lisObj != null)
                {
                    lisObj.Add(pro);
                    readSucceed = true;
                }

                line = reader.ReadLine();
                lineNum++;
            }
            reader.Close();
        }
        catch (Exception e)
        {
            // Every failure, including a bad row in SetData, comes out as one exception naming the
            // table and line, which ReadTable turns into its errorCode.
            throw new Exception(string.Format("AutoLoad table Genergic {0} Error_________________" + e.ToString(), tableName) + " lineIndex = " + lineNum);
        }
        return readSucceed;
    }


    System.Reflection.MethodInfo loadTableMethod = null;
    /// <summary>
    /// Loads a table into fields found by naming convention. Type.GetType(tableName) resolves the
    /// row class, and the default targets are 'm' plus the table name plus 'Dic' or 'List', looked
    /// up in allFieldInfoDic. Example: 'LoadingShowPro' finds no mLoadingShowProDic but finds
    /// mLoadingShowProList, so the rows go into that list. With no class or no target it logs and
    /// returns false; clearData false merges into existing contents.
    /// </summary>
    public bool AutoLoadTable(string tableName, string text, string dicName = null, string listName = null, bool clearData = true)
    {

        if (loadTableMethod == null)
        {
            // Cached generic definition of LoadTable; a closed method for the row type is made per
            // call below.
            loadTableMethod = this.GetType().GetMethod("LoadTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod);
        }

        if (allFieldInfoDic.Count == 0)
        {
            GetDataFiledInfo();
        }


        bool needLoadData = false;
        // With a bare type name, Type.GetType only finds types in the calling assembly or the core
        // library.
        Type type = Type.GetType(tableName);
        System.Reflection.MethodInfo lodTableGeneric = null;
        if (type == null)
        {
            Debug.LogError(string.Format("{0} class not found please check!", tableName));
            Debuger.Log(string.Format("自动加载表格错误{0}，没有找到{0}类，请检查，如果不用自动加载表格，请检查LoadData{0}方法是否正确 ", tableName));
            return false;
        }

        needLoadData = true;

        lodTableGeneric = loadTableMethod.MakeGenericMethod(new Type[] { type });

        bool readSucceed = false;

        if (String.IsNullOrEmpty(dicName))
        {
            dicName = string.Format("{0}Dic", FormatTableName(tableName));
        }

        if (String.IsNullOrEmpty(listName))
        {
            listName = string.Format("{0}List", FormatTableName(tableName));
        }




        System.Reflection.FieldInfo dicInfo = GlobalCommonFunc.GetValue<string, System.Reflection.FieldInfo>(allFieldInfoDic, dicName, false);

        System.Reflection.FieldInfo listInfo = GlobalCommonFunc.GetValue<string, System.Reflection.FieldInfo>(allFieldInfoDic, listName, false);



        IDictionary dicObj = null;
        IList listObj = null;
        bool notFoundInfo = true;
        if (dicInfo != null)
        {
            dicObj = dicInfo.GetValue(this) as IDictionary;
            if (clearData)
            {
                // Clearing happens before parsing, so a table that fails to parse leaves its
                // target empty.
                dicObj.Clear();
            }
            notFoundInfo = false;
        }

        if (listInfo != null)
        {
            listObj = listInfo.GetValue(this) as IList;
            if (clearData)
            {
                listObj.Clear();
            }
            notFoundInfo = false;
        }

        if (!notFoundInfo)
        {
            if (needLoadData)
            {
                // When a target exists, the result of LoadTable is returned directly.
                return (bool)lodTableGeneric.Invoke(this, new object[] { tableName, text, dicObj, listObj });
            }
        }
        else
        {
            Debuger.Log(string.Format("自动加载表格错误{0}，没有找到{0}List 或 Dic，请检查，如果不用自动加载表格，请检查LoadData{0}方法是否正确 ", tableName));
            return false;
        }
        if (readSucceed)
        {
            Debuger.Log(tableName + "Use auto load");
        }
        else
        {
            throw new Exception(string.Format("AutoLoad table {0} Error_________________ m{0}Dic and m{0}List not found ", tableName));
        }
        return readSucceed;
    }


    object GetPro(Type tableType, System.Reflection.ConstructorInfo ci, string text)
    {
        object pro = ci.Invoke(new object[] { text });
        return pro;
    }


    /// <summary>
    /// Adds the 'm' field prefix: 'MapPro' becomes 'mMapPro', which AutoLoadTable extends with
    /// 'Dic' or 'List'. A null or empty name logs and returns an empty string.
    /// </summary>
    string FormatTableName(string tableName)
    {
        string dataFieldName = string.Empty;
        if (string.IsNullOrEmpty(tableName))
        {
            Debug.LogError("tablename is null");
            return dataFieldName;
        }
        dataFieldName = "m" + tableName;
        return dataFieldName;
    }

    #region 本地表格数据

    //载入本地Table
    public void LoadLocalTable()
    {
        // Each loader asks AssetBundleManager for a bundled text asset and parses it in the
        // callback, so these tables fill whenever the asset arrives; ClearData keeps all six.
        LoadAudioClipProLocal();
        LoadSceneStrLocal();
        LoadErrCodeLocal();

        LoadMapProLocal();

        LoadLoginShowHeroProLocal();

        LoadLoadingShowProLocal();


    }

    /// <summary>
    /// The bundled file carries two header lines that the downloaded table text does not; they are
    /// cut by searching for "\r\n" twice, so the asset needs CRLF line ends. The rest goes through
    /// the same parser as the downloaded MapPro.
    /// </summary>
    void LoadMapProLocal()
    {
        Action<TextAsset> action = (TextAsset textAsset) =>
        {
            string text = textAsset.text;

            int startIndex = text.IndexOf("\r\n");
            text = text.Remove(0, startIndex + 2);
            startIndex = text.IndexOf("\r\n");
            text = text.Remove(0, startIndex + 2);

            LoadDataMapPro(text);
        };

        AssetBundleManager.Instance.GetText("Table/MapPro", "MapPro", action);
    }


    /// <summary>
    /// Same two-line header cut, then auto-load clears and fills mLoadingShowProList; there is no
    /// matching Dic field.
    /// </summary>
    void LoadLoadingShowProLocal()
    {

        Action<TextAsset> action = (TextAsset textAsset) =>
        {
            string text = textAsset.text;

            int startIndex = text.IndexOf("\r\n");
            text = text.Remove(0, startIndex + 2);
            startIndex = text.IndexOf("\r\n");
            text = text.Remove(0, startIndex + 2);
            AutoLoadTable("LoadingShowPro", text, null, null, true);

        };
        AssetBundleManager.Instance.GetText("Table/LoadingShowPro", "LoadingShowPro", action);
    }

    /// <summary>
    /// Same as the loading-screen loader, filling mLoginShowHeroProList.
    /// </summary>
    void LoadLoginShowHeroProLocal()
    {

        Action<TextAsset> action = (TextAsset textAsset) =>
        {
            string text = textAsset.text;

            int startIndex = text.IndexOf("\r\n");
            text = text.Remove(0, startIndex + 2);
            startIndex = text.IndexOf("\r\n");
            text = text.Remove(0, startIndex + 2);
            AutoLoadTable("LoginShowHeroPro", text, null, null, true);


        };
        AssetBundleManager.Instance.GetText("Table/LoginShowHeroPro", "LoginShowHeroPro", action);
    }

    /// <summary>
    /// Skips blank lines and the first two non-blank lines as headers, then stores rows by tId, a
    /// later duplicate replacing the earlier. Afterwards it tells the audio controller to set up
    /// background clips.
    /// </summary>
    public void LoadAudioClipProLocal()
    {
        Action<TextAsset> action = (TextAsset textAsset) =>
        {
            string text = textAsset.text;
            int lineNum = 0;
            mAudioClipProDic.Clear();
            StringReader reader = new StringReader(text);

            string line = reader.ReadLine();


            while (line != null)
            {
                if (string.IsNullOrEmpty(line))
                {
                    line = reader.ReadLine();
                    continue;

                }
                lineNum++;
                if (lineNum < 3)
                {
                    line = reader.ReadLine();
                    continue;
                }

                StrToLine(line);
                AudioClipPro pro = new AudioClipPro(line);


                mAudioClipProDic[pro.tId] = pro;
                line = reader.ReadLine();
            }
            reader.Close();

            LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "InitBackGroundAudioClip");

        };
        AssetBundleManager.Instance.GetText("Table/AudioClipPro", "AudioClipPro", action);
    }

    /// <summary>
    /// Downloaded AudioClipPro table with no header lines. A repeated tId is logged and then makes
    /// Add throw, which ReadTable reports as a load error. It sends the same audio message as the
    /// bundled loader.
    /// </summary>
    void LoadDataAudioClipPro(string txt)
    {

        mAudioClipProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            AudioClipPro pro = new AudioClipPro(line);
            if (mAudioClipProDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" mAudioClipProDic contain same key in AudioClipPro");

            }
            mAudioClipProDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();

        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "InitBackGroundAudioClip");

    }

    /// <summary>
    /// Header handling as in the audio loader; rows are keyed by tStrKey, and on a duplicate the
    /// first row is kept and the rest logged.
    /// </summary>
    void LoadSceneStrLocal()
    {
        Action<TextAsset> action = (TextAsset textAsset) =>
        {
            string text = textAsset.text;
            mSceneStrProDic.Clear();
            int lineNum = 0;

            StringReader reader = new StringReader(text);

            string line = reader.ReadLine();
            while (line != null)
            {
                if (string.IsNullOrEmpty(line))
                {
                    line = reader.ReadLine();
                    continue;
                }
                lineNum++;
                if (lineNum < 3)
                {
                    line = reader.ReadLine();
                    continue;
                }

                SceneStrPro pro = new SceneStrPro(line);
                if (mSceneStrProDic.ContainsKey(pro.tStrKey))
                {
                    Debuger.LogError(" mSceneStrProDic contain same key :" + pro.tStrKey);
                }
                else
                {
                    mSceneStrProDic.Add(pro.tStrKey, pro);
                }
                line = reader.ReadLine();
            }
            reader.Close();

        };
        AssetBundleManager.Instance.GetText("Table/SceneStrPro", "SceneStrPro", action);
    }

    /// <summary>
    /// Same pattern for error codes keyed by tErrorID; the first row wins on a duplicate.
    /// </summary>
    void LoadErrCodeLocal()
    {
        Action<TextAsset> action = (TextAsset textAsset) =>
        {
            string text = textAsset.text;
            mErrorCodeProDic.Clear();
            int lineNum = 0;

            StringReader reader = new StringReader(text);

            string line = reader.ReadLine();
            while (line != null)
            {
                if (string.IsNullOrEmpty(line))
                {
                    line = reader.ReadLine();
                    continue;
                }
                lineNum++;
                if (lineNum < 3)
                {
                    line = reader.ReadLine();
                    continue;
                }
                ErrorCodePro pro = new ErrorCodePro(line);
                if (mErrorCodeProDic.ContainsKey(pro.tErrorID))
                {
                    Debuger.LogError(" mErrorProDic contain same key :" + pro.tErrorID);
                }
                else
                {
                    mErrorCodeProDic.Add(pro.tErrorID, pro);
                }
                line = reader.ReadLine();
            }
            reader.Close();

        };
        AssetBundleManager.Instance.GetText("Table/ErrorCodePro", "ErrorCodePro", action);
    }

    /// <summary>
    /// Each row is parsed twice, once to read tId and check for a duplicate and once more for the
    /// stored object. A duplicate id is logged and the later row replaces the earlier.
    /// </summary>
    void LoadDataIntPro(string txt)
    {
        intDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            IntPro pro = new IntPro(line);
            if (intDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" intDic contain same key in LoadDataIntPro key = " + pro.tId);
            }
            intDic[pro.tId] = new IntPro(line);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId. As in the other downloaded parsers that log and then call Add, a duplicate id
    /// throws and fails the whole load.
    /// </summary>
    void LoadDataHeroPro(string txt)
    {
        heroDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            HeroPro pro = new HeroPro(line);
            if (heroDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" heroDic contain same key in LoadDataHeroPro");
            }
            heroDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Clears monsterDic and the monsterDataDic cache that GetMonsterData fills, then parses each
    /// row and logs any tId already present in monsterDic.
    /// </summary>
    void LoadDataMonsterPro(string txt)
    {
        monsterDic.Clear();
        monsterDataDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            MonsterPro pro = new MonsterPro(line);
            if (monsterDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" monsterDic contain same key in LoadDataMonsterPro");
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Same row check as LoadDataMonsterPro for another part of the monster table, without clearing
    /// first; the later numbered parts repeat it.
    /// </summary>
    void LoadDataMonster01Pro(string txt)
    {

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            MonsterPro pro = new MonsterPro(line);
            if (monsterDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" monsterDic contain same key in LoadDataMonster01Pro");
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    void LoadDataMonster02Pro(string txt)
    {
        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            MonsterPro pro = new MonsterPro(line);
            if (monsterDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" monsterDic contain same key in LoadDataMonster02Pro");
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    void LoadDataMonster03Pro(string txt)
    {

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            MonsterPro pro = new MonsterPro(line);
            if (monsterDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" monsterDic contain same key in LoadDataMonster03Pro");
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    void LoadDataMonster04Pro(string txt)
    {

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            MonsterPro pro = new MonsterPro(line);
            if (monsterDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" monsterDic contain same key in LoadDataMonster04Pro");
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    void LoadDataMonster05Pro(string txt)
    {

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            MonsterPro pro = new MonsterPro(line);
            if (monsterDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" monsterDic contain same key in LoadDataMonster05Pro");
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; a duplicate throws. DealSkillData checks monster attacks, trajectory triggers
    /// and talent effects against these ids.
    /// </summary>
    void LoadDataSkillCombosPro(string txt)
    {
        skillCombosDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SkillCombosPro pro = new SkillCombosPro(line);
            if (skillCombosDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" skillCombosDic contain same key in LoadDataSkillCombosPro:" + pro.tId);
            }
            skillCombosDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; entries of SkillCombosPro.tSkills are expected to be ids here, which
    /// DealSkillData verifies.
    /// </summary>
    void LoadDataSkillSinglePro(string txt)
    {
        skillSingleDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SkillSinglePro pro = new SkillSinglePro(line);
            if (skillSingleDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" skillSingleDic contain same key in LoadDataSkillSinglePro");
            }
            skillSingleDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Buff rows keyed by tId; SkillSinglePro.tBuffList points here.
    /// </summary>
    void LoadDataSkillBuffPro(string txt)
    {
        skillBuffDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SkillBuffPro pro = new SkillBuffPro(line);
            if (skillBuffDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" skillBuffDic contain same key in LoadDataSkillBuffPro:" + pro.tId);
            }
            skillBuffDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Effect rows keyed by tId; the effect fields of single skills, buffs, specials and
    /// trajectories point here.
    /// </summary>
    void LoadDataSkillEffectPro(string txt)
    {
        skillEffectDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SkillEffectPro pro = new SkillEffectPro(line);
            if (skillEffectDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" skillEffectDic contain same key in LoadDataSkillEffectPro");
            }
            skillEffectDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Trajectory rows keyed by tId; SkillSinglePro.tTrajectorList points here.
    /// </summary>
    void LoadDataSkillTrajectoryPro(string txt)
    {
        skillTrajectoryDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SkillTrajectoryPro pro = new SkillTrajectoryPro(line);
            if (skillTrajectoryDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" skillTrajectoryDic contain same key in LoadDataSkillTrajectoryPro");
            }
            skillTrajectoryDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Special rows keyed by tId; their tProperyId points into summonProperyDic.
    /// </summary>
    void LoadDataSkillSpecialPro(string txt)
    {
        skillSpecialDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SkillSpecialPro pro = new SkillSpecialPro(line);
            if (skillSpecialDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" skillSpecialDic contain same key in LoadDataSkillSpecialPro");
            }
            skillSpecialDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; the duplicate log includes the whole line before Add throws.
    /// </summary>
    void LoadDataSummonProperyPro(string txt)
    {
        summonProperyDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SummonProperyPro pro = new SummonProperyPro(line);
            if (summonProperyDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" summonProperyDic contain same key in LoadDataSummonProperyPro" + line);
            }
            summonProperyDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Keyed by tId; a duplicate throws.
    /// </summary>
    void LoadDataSkinPro(string txt)
    {
        skinDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SkinPro pro = new SkinPro(line);
            if (skinDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" skinDic contain same key in LoadDataSkinPro");
            }
            skinDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; a duplicate throws.
    /// </summary>
    void LoadDataSlotsPro(string txt)
    {
        slotsDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            SlotsPro pro = new SlotsPro(line);
            if (slotsDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" slotsDic contain same key in LoadDataSlotsPro");
            }
            slotsDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Keyed by tId; a duplicate throws.
    /// </summary>
    void LoadDataRoleSelectHeroPro(string txt)
    {
        roleSelectHeroDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            RoleSelectHeroPro pro = new RoleSelectHeroPro(line);
            if (roleSelectHeroDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" roleSelectHeroDic contain same key in LoadDataRoleSelectHeroPro");
            }
            roleSelectHeroDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; unlike most tables here a duplicate is logged and skipped, keeping the first
    /// row.
    /// </summary>
    void LoadDataGatePro(string txt)
    {
        gateDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            GatePro pro = new GatePro(line);
            if (gateDic.ContainsKey(pro.tId))
            {
                line = reader.ReadLine();
                Debuger.LogError(" gateDic contain same key in GatePro  id :" + pro.tId);
            }
            else
            {
                gateDic[pro.tId] = pro;
                line = reader.ReadLine();
            }
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; a duplicate throws. LoadGateInfo later groups these rows into chapters by
    /// difficulty.
    /// </summary>
    void LoadDataCommonGatePro(string txt)
    {
        commonGateDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            CommonGatePro pro = new CommonGatePro(line);
            if (commonGateDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" commonGateDic contain same key in LoadDataCommonGatePro");
            }
            commonGateDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; a duplicate throws.
    /// </summary>
    void LoadDataAttributePro(string txt)
    {
        attributeDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            AttributePro pro = new AttributePro(line);
            if (attributeDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" attributeDic contain same key in LoadDataAttributePro");
            }
            attributeDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tHeroProId rather than a row id, so each hero has at most one adjustment row; a
    /// second one throws.
    /// </summary>
    void LoadDataHeroAttributeAdjustPro(string txt)
    {
        heroAttributeAdjustDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            HeroAttributeAdjustPro pro = new HeroAttributeAdjustPro(line);
            if (heroAttributeAdjustDic.ContainsKey(pro.tHeroProId))
            {
                Debuger.LogError(" heroAttributeAdjustDic contain same key in LoadDataHeroAttributePro");
            }
            heroAttributeAdjustDic.Add(pro.tHeroProId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Shared by the bundled and the downloaded MapPro sources; whichever runs later replaces the
    /// contents.
    /// </summary>
    void LoadDataMapPro(string txt)
    {
        mapDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            MapPro pro = new MapPro(line);
            if (mapDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" mapDic contain same key in LoadDataMapPro");
            }
            mapDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; a duplicate throws.
    /// </summary>
    void LoadDataProfessionPro(string txt)
    {
        professionDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            ProfessionPro pro = new ProfessionPro(line);
            if (professionDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" professionDic contain same key in LoadDataProfessionPro");
            }
            professionDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tTableKey, keeping the first row on a duplicate. It clears the dictionary, so in
    /// the blob it has to come before the Extract01 and Extract02 parts, which append.
    /// </summary>
    void LoadDataExtractPro(string txt)
    {
        extractDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            ExtractPro pro = new ExtractPro(line);
            if (extractDic.ContainsKey(pro.tTableKey))
            {
                Debuger.LogError(" #################################extractDic contain same key in LoadDataExtractPro. key = " + pro.tTableKey);
            }
            else
            {
                extractDic.Add(pro.tTableKey, pro);
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Appends to extractDic without clearing; same first-row-wins rule as the base part.
    /// </summary>
    void LoadDataExtract01Pro(string txt)
    {
        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            ExtractPro pro = new ExtractPro(line);
            if (extractDic.ContainsKey(pro.tTableKey))
            {
                Debuger.LogError(" #################################extractDic contain same key in LoadDataExtract01Pro. key = " + pro.tTableKey);
            }
            else
            {
                extractDic.Add(pro.tTableKey, pro);
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    void LoadDataExtract02Pro(string txt)
    {
        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            ExtractPro pro = new ExtractPro(line);
            if (extractDic.ContainsKey(pro.tTableKey))
            {
                Debuger.LogError(" #################################extractDic contain same key in LoadDataExtract02Pro. key = " + pro.tTableKey);
            }
            else
            {
                extractDic.Add(pro.tTableKey, pro);
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }



    /// <summary>
    /// Keyed by the AttrType tId through the enum comparer; CreateRewardPro takes user-attribute
    /// and EXP cards from here.
    /// </summary>
    void LoadDataUserAttrPro(string txt)
    {
        userAttrDic.Clear();

        userAttrDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            UserAttrPro pro = new UserAttrPro(line);
            if (userAttrDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" UserAttrPro contain same key in LoadUserAttrPro");
            }
            userAttrDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tId; a duplicate throws.
    /// </summary>
    void LoadDataAttackCityPro(string txt)
    {
        attackCityDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            AttackCityPro pro = new AttackCityPro(line);
            if (attackCityDic.ContainsKey(pro.tId))
            {
                Debuger.LogError(" LoadDataAttackCityPro contain same key in LoadDataAttackCityPro");
            }
            attackCityDic.Add(pro.tId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Only rows with tIfEffect == 1 are kept, keyed by VIP level. The static
    /// VipLvAboutPro.mMaxVipLv is raised to the highest kept level but never lowered here, so it
    /// carries over between loads.
    /// </summary>
    void LoadDataVipLvAboutPro(string txt)
    {
        mVipLvAboutProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            VipLvAboutPro pro = new VipLvAboutPro(line);
            if (pro.tIfEffect == 1)
            {
                if (pro.tVipLv > VipLvAboutPro.mMaxVipLv)
                {
                    VipLvAboutPro.mMaxVipLv = pro.tVipLv;
                }
                if (mVipLvAboutProDic.ContainsKey(pro.tVipLv))
                {
                    Debuger.LogError(" vipAuthorityPro contain same key in LoadDataVipAuthorityPro");
                }
                mVipLvAboutProDic.Add(pro.tVipLv, pro);
            }
            line = reader.ReadLine();
        }
        reader.Close();
        Debuger.Log("--------------------------------------------------------------------------Vip上限等级是：" + VipLvAboutPro.mMaxVipLv);
    }



    /// <summary>
    /// Keyed by tType; GetLastCanCostCount indexes a row's mVipAuthorityList by the player's VIP
    /// level.
    /// </summary>
    void LoadDataVipAuthorityPro(string txt)
    {
        mVipAuthorityProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            VipAuthorityPro pro = new VipAuthorityPro(line);
            if (mVipAuthorityProDic.ContainsKey(pro.tType))
            {
                Debuger.LogError(" vipAuthorityPro contain same key in LoadDataVipAuthorityPro");
            }
            mVipAuthorityProDic.Add(pro.tType, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tCostId; the cost query methods further down all read this table.
    /// </summary>
    void LoadDataCostPro(string txt)
    {
        mCostProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            CostPro pro = new CostPro(line);
            if (mCostProDic.ContainsKey(pro.tCostId))
            {
                Debuger.LogError(" CostPro contain same key in LoadDataCostPro");
            }
            mCostProDic.Add(pro.tCostId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tCostId; a duplicate throws.
    /// </summary>
    void LoadDataCostClearCDPro(string txt)
    {
        mCostClearCDProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            CostClearCDPro pro = new CostClearCDPro(line);
            if (mCostClearCDProDic.ContainsKey(pro.tCostId))
            {
                Debuger.LogError(" CostClearCDPro contain same key in LoadDataCostClearCDPro");
            }
            mCostClearCDProDic.Add(pro.tCostId, pro);
            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Both index loaders refill their dictionary in place, so the references handed to the runtime
    /// loaders stay current.
    /// </summary>
    void LoadDataMonsterProIndex(string text)
    {
        LoadDataProIndexBase(mMonsterProIndexDic, text, true);
    }

    void LoadDataExtractProIndex(string text)
    {
        LoadDataProIndexBase(mExtractProIndexDic, text, true);
    }

    /// <summary>
    /// Rows come from CustomStringReader with no blank-line skip. Each row's GetKey result is cast
    /// to Tkey, so the key type must match the dictionary, and a later row with the same key
    /// replaces the earlier one.
    /// </summary>
    void LoadDataProIndexBase<Tkey, TValue>(Dictionary<Tkey, TValue> mMonsterProIndexDic, string text, bool isNeedClear ) where TValue : IAutoLoad, new()
    {
        if (isNeedClear)
        {
            mMonsterProIndexDic.Clear();
        }


        CustomStringReader reader = new CustomStringReader(text);

        string line = reader.ReadLine();

        while (line != null)
        {
            TValue pro = new TValue();
            pro.SetData(line);
            Tkey key = (Tkey)pro.GetKey();


            mMonsterProIndexDic[key] = pro;
            line = reader.ReadLine();
        }

        Debuger.Log("LoadDataMonsterProIndex ");
    }


    #endregion



    /// <summary>
    /// Returns 0 and logs when the enum value has no row, so a missing setting reads as zero.
    /// </summary>
    public int GetIntProValue(IntProEnum intProEnum)
    {
        if (!intDic.ContainsKey((int)intProEnum))
        {
            Debuger.LogError("GetIntProValue IntProEnum not found intProEnum = " + intProEnum);
            return 0;
        }

        return intDic[(int)intProEnum].tValue;
    }

    /// <summary>
    /// Builds derived lookups once all tables are in memory; it is private and called only from
    /// LoadData outside Login. DealRewardPro must come before DealItemPro, which calls GetReward on
    /// the finished reward data. The staging lists emptied here are refilled only by the next load.
    /// Lua's DealData runs last.
    /// </summary>
    void DealData()
    {
        DealRewardPro();
        DealLeagueScienceData();
        DealWorldBossPro();
        DealHeroColorProData();
        DealHeroStarLineProData();
        DealHeroStarMapProData();
        DealHeroStarSoulProData();
        DealEquipInscriptionProData();
        DealEquipInsciptionSoulProData();
        DealHeroInitialWearProData();

        DealSpSkillProData();

        DealTroopTypeProData();

        DealHeroAttrIncPro();

        DealHeroLvUpPro();

        DealTalentPro();

        DealTalentTreePro();
        DealSkillLvControllPro();
        DealItemPro();
        DealCombineEffectPro();
        DealBreakData();

        DealHeroProColorSkill();

        DealBreakSkillDesc();
        DealTitlePro();
        mLuaHander.UseLua("DealData");
    }




    //-------------------------------------------处理数据部分---------------------------------------


    /// <summary>
    /// 处理世界boss表格
    /// </summary>
    void DealWorldBossPro()
    {
        // Groups boss rows by tBossId in list order, then builds one WorldBossClass per boss.
        for (int i = 0; i < mWorldBossProList.Count; i++)
        {
            if (!mWBMsgDic.ContainsKey(mWorldBossProList[i].tBossId))
            {
                mWBMsgDic[mWorldBossProList[i].tBossId] = new List<WorldBossPro>();
            }
            mWBMsgDic[mWorldBossProList[i].tBossId].Add(mWorldBossProList[i]);
        }

        foreach (int key in mWBMsgDic.Keys)
        {
            WorldBossClass tempWBC = new WorldBossClass();
            // Add throws if the boss id is already present, so this depends on mUsingWBMsgDic
            // starting empty.
            mUsingWBMsgDic.Add(key, tempWBC.Init(key));
        }
    }

    /// <summary>
    /// Turns one library row into a RewardGoodPro and appends it. Hero rows go through
    /// mRewardHeroProDic for the hero id, star, color and grade, with count 1; equipment is count
    /// 1; other types use tObjectNum. The show, fixed and choose-reward flags are copied each time,
    /// and a row with no RewardHeroPro is logged and dropped.
    /// </summary>
    void RewardLibraryAdd(List<RewardGoodPro> rewardLibraryProList, RewardLibraryPro rewardLibraryPro)
    {
        if (rewardLibraryPro.tObjectType == ObjectTypeEnum.OBJECT_TYPE_HERO)
        {
            if (mRewardHeroProDic.ContainsKey(rewardLibraryPro.tObjectId))
            {
                RewardGoodPro rewardGoodPro = new RewardGoodPro(rewardLibraryPro.tObjectType, mRewardHeroProDic[rewardLibraryPro.tObjectId].tHeroProId, 1);
                rewardGoodPro.mHeroStar = mRewardHeroProDic[rewardLibraryPro.tObjectId].tStarLv;
                rewardGoodPro.mHeroColor = mRewardHeroProDic[rewardLibraryPro.tObjectId].tColor;
                rewardGoodPro.mHeroGrade = mRewardHeroProDic[rewardLibraryPro.tObjectId].tGrade;
                rewardGoodPro.mbShow = rewardLibraryPro.tIfShow;
                rewardGoodPro.mbFix = rewardLibraryPro.tIfFixReward;
                rewardGoodPro.mChooseRewardId = rewardLibraryPro.tRewardObjectId;
                rewardLibraryProList.Add(CreateRewardPro(rewardGoodPro));
            }
            else
            {
                Debuger.LogError("RewardHeroPro not found, rewardGoodId = " + rewardLibraryPro.tObjectId);
            }
        }
        else if (rewardLibraryPro.tObjectType == ObjectTypeEnum.OBJECT_TYPE_EQUIP)
        {
            RewardGoodPro rewardGoodPro = new RewardGoodPro(rewardLibraryPro.tObjectType, rewardLibraryPro.tObjectId, 1);
            rewardGoodPro.mbShow = rewardLibraryPro.tIfShow;
            rewardGoodPro.mbFix = rewardLibraryPro.tIfFixReward;
            rewardGoodPro.mChooseRewardId = rewardLibraryPro.tRewardObjectId;
            rewardLibraryProList.Add(CreateRewardPro(rewardGoodPro));
        }
        else
        {
            RewardGoodPro rewardGoodPro = new RewardGoodPro(rewardLibraryPro.tObjectType, rewardLibraryPro.tObjectId, rewardLibraryPro.tObjectNum);
            rewardGoodPro.mbShow = rewardLibraryPro.tIfShow;
            rewardGoodPro.mbFix = rewardLibraryPro.tIfFixReward;
            rewardGoodPro.mChooseRewardId = rewardLibraryPro.tRewardObjectId;
            rewardLibraryProList.Add(CreateRewardPro(rewardGoodPro));
        }
    }
    /// <summary>
    /// Builds mRewardDic from the library rows in two passes. Pass one puts direct goods into level
    /// buckets of mLvRewardObjectDataMap or into mRewardObjectList, and records rows that point at
    /// another reward. Pass two expands those references through GetReward and adds the result.
    /// </summary>
    void DealRewardPro()
    {

        mRewardDic.Clear();

        //云器情况随机多次随机的奖励
        Dictionary<int, List<int>> rewardDicTemp = new Dictionary<int, List<int>>();

        foreach (RewardLibraryPro rewardLibraryPro in mRewardLibraryProList)
        {

            Reward reward = null;

            // Library rows for a reward id with no RewardPro are ignored entirely.
            if (!mRewardProDic.ContainsKey(rewardLibraryPro.tRewardId))
            {
                continue;
            }

            RewardPro rewardPro = mRewardProDic[rewardLibraryPro.tRewardId];
            // The Reward entry is created before the filters below, so a reward whose rows are all
            // filtered out still exists with empty contents.
            if (mRewardDic.ContainsKey(rewardPro.tRewardId))
            {
                reward = mRewardDic[rewardPro.tRewardId];
            }
            else
            {
                reward = new Reward();
                mRewardDic[rewardPro.tRewardId] = reward;
            }


            //开箱类型奖励 且不是推荐 不放入奖励信息表
            if (rewardPro.tIfChoose == BoolEnum.BOOL_TRUE && rewardLibraryPro.tIfRecommend == BoolEnum.BOOL_FALSE)
            {
                continue;
            }

            //判断固定奖励 且概率为 0
            if (rewardLibraryPro.tIfFixReward == BoolEnum.BOOL_FALSE && rewardLibraryPro.tObjectWeight <= 0 )
            {
                continue;
            }

            // A row whose object is another reward is deferred to pass two. Only one such
            // reference is kept per reward id, the last seen, together with its tUserLv.
            if (rewardLibraryPro.tObjectType == ObjectTypeEnum.OBJECT_TYPE_REWARD)
            {

                rewardDicTemp[rewardPro.tRewardId] = new List<int>()
                {
                    rewardLibraryPro.tObjectId , rewardLibraryPro.tUserLv
                };

            }
            else if (rewardPro.tIfLvReward == 1)
            {
                // In a level reward, rows need tUserLv above 0 and are bucketed by it; in a flat
                // reward, rows with a positive tUserLv are skipped.
                if (rewardLibraryPro.tUserLv <= 0)
                {
                    continue;
                }
                List<RewardGoodPro> subReward;
                if (reward.mLvRewardObjectDataMap.ContainsKey(rewardLibraryPro.tUserLv))
                {
                    subReward = reward.mLvRewardObjectDataMap[rewardLibraryPro.tUserLv];
                }
                else
                {
                    subReward = new List<RewardGoodPro>();
                    reward.mLvRewardObjectDataMap[rewardLibraryPro.tUserLv] = subReward;
                }
                RewardLibraryAdd(subReward, rewardLibraryPro);
            }
            else
            {
                if (rewardLibraryPro.tUserLv > 0)
                {
                    continue;
                }
                RewardLibraryAdd(reward.mRewardObjectList, rewardLibraryPro);
            }



        }

        foreach (KeyValuePair<int, List<int>> pair in rewardDicTemp)
        {

            int rewardId = pair.Key;

            Reward reward = mRewardDic[rewardId];


            // Expands the referenced reward at factor 1000, which keeps every good with mRewardNum
            // of at least 1. GetReward asks Lua first, and otherwise sees the referenced reward as
            // pass one built it plus any expansion this loop has already added to it.
            List<RewardGoodPro> dealRewardGoodList = GetReward(pair.Value[0], 1000);

            if (mRewardProDic[rewardId].tIfLvReward == 1)
            {
                // Level 0 passes this check, unlike direct rows in pass one; the expanded list
                // becomes that level's bucket or extends it.
                if (pair.Value[1] < 0)
                {
                    continue;
                }
                if (!reward.mLvRewardObjectDataMap.ContainsKey(pair.Value[1]))
                {
                    reward.mLvRewardObjectDataMap[pair.Value[1]] = dealRewardGoodList;
                }
                else
                {
                    reward.mLvRewardObjectDataMap[pair.Value[1]].AddRange(dealRewardGoodList);
                }

            }
            else
            {
                reward.mRewardObjectList.AddRange(dealRewardGoodList);
            }

        }


    }

    /// <summary>
    /// Cross-checks the skill tables and logs each reference to a row that does not exist; it
    /// changes no data. Zero counts as no reference for most single-value fields.
    /// </summary>
    void DealSkillData()
    {
        //主角怪物技能集合
        foreach (int key in mMonsterProIndexDic.Keys)
        {
            // Walks the monster ids of the index table and reads each row through
            // MonsterProDicExtract.
            MonsterPro pro = MonsterProDicExtract.GetMonsterValue(monsterDic, key);

            if (!skillCombosDic.ContainsKey(pro.tAttack01))
            {
                Debuger.LogError(string.Format("########################################MonsterPro(id:{0})/tAttack01 contain value({1}) not in SkillCombosPro", pro, pro.tAttack01));
            }

            if (!skillCombosDic.ContainsKey(pro.tAttack02))
            {
                Debuger.LogError(string.Format("########################################MonsterPro(id:{0})/tAttack02 contain value({1}) not in SkillCombosPro", pro, pro.tAttack02));
            }

            if (pro.tSkillsCDList.Count != pro.tSkillsList.Count)
            {
                Debuger.LogError(string.Format("########################################MonsterPro(id:{0}) contain skill or cd bug", pro, pro.tAttack02));
            }

            foreach (int skill in pro.tSkillsList)
            {
                if (skill != 0 && !skillCombosDic.ContainsKey(skill))
                {
                    Debuger.LogError(string.Format("########################################MonsterPro(id:{0})/skills contain value({1}) not in SkillCombosPro", pro, skill));
                }
            }
        }



        //触发技能
        foreach (SkillCombosPro pro in skillCombosDic.Values)
        {


            foreach (int skill in pro.tSkills)
            {
                if (!skillSingleDic.ContainsKey(skill))
                {
                    Debuger.LogError(string.Format("########################################SkillCombosPro(id:{0})/tSkills contain value({1}) not in SkillSinglePro", pro.tId, skill));
                }
            }

        }


        //单个技能集合

        foreach (SkillSinglePro pro in skillSingleDic.Values)
        {

            if (pro.tBuffList != null)
            {
                foreach (int buff in pro.tBuffList)
                {
                    if (!skillBuffDic.ContainsKey(buff))
                    {
                        Debuger.LogError(string.Format("########################################SkillSinglePro(id:{0})/tBuff contain value({1}) not in SkillBuffPro", pro.tId, buff));
                    }
                }
            }

            if (pro.tTrajectorList != null)
            {
                foreach (int trajectory in pro.tTrajectorList)
                {
                    if (!skillTrajectoryDic.ContainsKey(trajectory))
                    {
                        Debuger.LogError(string.Format("#########################################SkillSinglePro(id:{0})/tTrajector contain value({1}) not in SkillTrajectoryPro", pro.tId, trajectory));
                    }
                }
            }

            if (pro.tEffectSelf != null)
            {
                foreach (int effectSelf in pro.tEffectSelf)
                {
                    if (!skillEffectDic.ContainsKey(effectSelf))
                    {
                        Debuger.LogError(string.Format("#########################################SkillSinglePro(id:{0})/tEffectSelf contain value({1}) not in SkillEffectPro", pro.tId, effectSelf));
                    }
                }
            }

            if (pro.tEffectTarget != 0 && !skillEffectDic.ContainsKey(pro.tEffectTarget))
            {
                Debuger.LogError(string.Format("#############################################SkillSinglePro({0})/tEffectTarget contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffectTarget));
            }

            if (pro.tEffectTargetOnce != 0 && !skillEffectDic.ContainsKey(pro.tEffectTargetOnce))
            {
                Debuger.LogError(string.Format("############################################SkillSinglePro({0})/tEffectTargetOnce contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffectTargetOnce));
            }

            if (pro.tEffectHurt != null && pro.tEffectHurt.Count > 0)
            {
                foreach (int effectHit in pro.tEffectHurt)
                {
                    if (effectHit == 0 || !skillEffectDic.ContainsKey(effectHit))
                    {
                        Debuger.LogError(string.Format("############################################SkillSinglePro({0})/tEffectHurt contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffectHurt));
                    }
                }
            }

            if (pro.tSpecialList != null)
            {
                foreach (int special in pro.tSpecialList)
                {
                    if (!skillSpecialDic.ContainsKey(special))
                    {
                        Debuger.LogError(string.Format("########################################SkillSinglePro({0})/tSpecial contain value({1}) not in SkillSpecialPro", pro.tId, special));
                    }
                }
            }

        }
        //技能buff
        foreach (SkillBuffPro pro in skillBuffDic.Values)
        {
            if (pro.tEffect != 0 && !skillEffectDic.ContainsKey(pro.tEffect))
            {
                Debuger.LogError(string.Format("###########################################SkillBuffPro({0})/tEffect contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffect));
            }
        }
        //技能特殊
        foreach (SkillSpecialPro pro in skillSpecialDic.Values)
        {
            if (pro.tEffect01 != 0 && !skillEffectDic.ContainsKey(pro.tEffect01))
            {
                Debuger.LogError(string.Format("###########################################SkillSpecialPro({0})/tEffect01 contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffect01));
            }

            if (pro.tEffect02 != 0 && !skillEffectDic.ContainsKey(pro.tEffect02))
            {
                Debuger.LogError(string.Format("##########################################SkillSpecialPro({0})/tEffect02 contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffect02));
            }


            if (pro.tProperyId != 0 && !summonProperyDic.ContainsKey(pro.tProperyId))
            {
                Debuger.LogError(string.Format("###########################################SkillSpecialPro({0})/tProperyId contain value({1}) not in SummonProperyPro", pro.tId, pro.tProperyId));
            }

        }
        //技能追踪轨迹

        foreach (SkillTrajectoryPro pro in skillTrajectoryDic.Values)
        {
            if (pro.tEffect01 != 0 && !skillEffectDic.ContainsKey(pro.tEffect01))
            {
                Debuger.LogError(string.Format("#############################################SkillTrajectoryPro({0})/tEffect01 contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffect01));
            }
            if (pro.tEffect02 != 0 && !skillEffectDic.ContainsKey(pro.tEffect02))
            {
                Debuger.LogError(string.Format("##############################################SkillTrajectoryPro({0})/tEffect02 contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffect02));
            }
            if (pro.tEffect03 != 0 && !skillEffectDic.ContainsKey(pro.tEffect03))
            {
                Debuger.LogError(string.Format("##############################################SkillTrajectoryPro({0})/tEffect03 contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffect03));
            }

            if (pro.tTriggerSkill != 0 && !skillCombosDic.ContainsKey(pro.tTriggerSkill))
            {
                Debuger.LogError(string.Format("##############################################SkillTrajectoryPro({0})/tTriggerSkill contain value({1}) not in SkillEffectPro", pro.tId, pro.tEffect03));
            }
        }

        foreach (HeroPro heroPro in heroDic.Values)
        {
            // Checks the first seven hero skill slots and reports them numbered from 1.
            for (int i = 0; i < 7; ++i)
            {
                if (heroPro.tSkillsList[i] != 0 && !mSkillControllerProDic.ContainsKey(heroPro.tSkillsList[i]))
                {
                    Debuger.LogError(string.Format("#############################################HeroPro(id:{0})/tSkill_{1} contain value({2}) not in SkillControllerPro", heroPro.tId, i + 1, heroPro.tSkillsList[i]));
                }
            }
        }

        foreach (FightTalentEffectPro talentEffectPro in mFightTalentEffectProDic.Values)
        {
            if (talentEffectPro.tSkillCombos != 0 && !skillCombosDic.ContainsKey(talentEffectPro.tSkillCombos))
            {
                Debuger.LogError(string.Format("##############################################FightTalentEffectPro({0})/tSkillCombos contain value({1}) not in SkillCombosPro", talentEffectPro.tId, talentEffectPro.tSkillCombos));
            }
        }



    }

    /// <summary>
    /// Groups science rows by profession, then by science id, keeping table order inside each list,
    /// and empties the staging list.
    /// </summary>
    void DealLeagueScienceData()
    {
        mLeagueScienceProMap.Clear();
        for (int i = 0; i < mLeagueScienceProList.Count; ++i)
        {
            Dictionary<int, List<LeagueSciencePro>> subMap;
            if (mLeagueScienceProMap.ContainsKey(mLeagueScienceProList [ i ].tScienProfession))
            {
                subMap = mLeagueScienceProMap [ mLeagueScienceProList [ i ].tScienProfession ];
            }
            else
            {
                subMap = new Dictionary<int, List<LeagueSciencePro>>();
                mLeagueScienceProMap [ mLeagueScienceProList [ i ].tScienProfession ] = subMap;
            }
            List<LeagueSciencePro> subList;
            if (subMap.ContainsKey(mLeagueScienceProList[i].tScienId))
            {
                subList = subMap [ mLeagueScienceProList [ i ].tScienId ];
            }
            else
            {
                subList = new List<LeagueSciencePro>();
                subMap[mLeagueScienceProList [ i ].tScienId] = subList;
            }
            subList.Add ( mLeagueScienceProList [ i ] ) ;
        }

        mLeagueScienceProList.Clear();
    }

    /// <summary>
    /// Two-level index by color id, then step. A repeated step within one color throws and stops
    /// DealData.
    /// </summary>
    void DealHeroColorProData()
    {
        mHCProDic.Clear();
        for (int i = 0; i < mHeroColorProList.Count; ++i)
        {
            HeroColorPro temp = mHeroColorProList [ i ];
            if (mHCProDic.ContainsKey(temp.tHeroColorID))
            {
                Dictionary<int, HeroColorPro> tempDic = mHCProDic [ temp.tHeroColorID ];
                if (tempDic.ContainsKey(temp.tStep))
                {
                    throw new Exception(string.Format("HeroColorPro表ID:{0}有重复", temp.tHeroColorID));
                }
                else
                {
                    tempDic.Add(temp.tStep, temp);
                }
            }
            else
            {
                Dictionary<int, HeroColorPro> tempDic = new Dictionary<int, HeroColorPro>();
                tempDic.Add(temp.tStep, temp);
                mHCProDic.Add(temp.tHeroColorID, tempDic);

            }
        }

        mHeroColorProList.Clear();
    }

    /// <summary>
    /// Groups rows by tLineId. The duplicate check uses List.Contains, which relies on the row
    /// type's Equals.
    /// </summary>
    void DealHeroStarLineProData()
    {
        mHSLProDic.Clear();
        for (int i = 0; i < mHeroStarLineProList.Count; ++i)
        {
            HeroStarLinePro temp = mHeroStarLineProList [ i ];
            if (mHSLProDic.ContainsKey(temp.tLineId))
            {
                List<HeroStarLinePro> tempList = mHSLProDic [ temp.tLineId ];
                if (tempList.Contains(temp))
                {
                    throw new Exception(string.Format("HeroStarLinePro表ID:{0}有重复", temp.tLineId));
                }
                else
                {
                    tempList.Add(temp);
                }
            }
            else
            {
                List<HeroStarLinePro> tempList = new List<HeroStarLinePro>();
                tempList.Add(temp);
                mHSLProDic.Add(temp.tLineId, tempList);

            }
        }

        mHeroStarLineProList.Clear();
    }

    /// <summary>
    /// Merges rows that share a tId into one HeroAttrIncPro. Its own rate, value, attribute id and
    /// grow rate come from the first row; its mHeroAttrIncList has one entry per attribute id, and
    /// a later row for the same attribute overwrites the earlier values.
    /// </summary>
    void DealHeroAttrIncPro()
    {
        mHeroAttrIncProDic2.Clear();

        foreach (HeroAttrIncPro pro in mHeroAttrIncProList)
        {
            HeroAttrIncPro sPro = null;
            if (!mHeroAttrIncProDic2.ContainsKey(pro.tId))
            {
                sPro = new HeroAttrIncPro();
                sPro.tId = pro.tId;
                sPro.tIncRate = pro.tIncRate;
                sPro.tIncValue = pro.tIncValue;
                sPro.tHeroAttributeProProId = pro.tHeroAttributeProProId;

                sPro.tGrowRate = pro.tGrowRate;

                mHeroAttrIncProDic2[pro.tId] = sPro;
            }
            else
            {
                sPro = mHeroAttrIncProDic2[pro.tId];
            }

            HeroAttrInc attrInc = sPro.mHeroAttrIncList.Find((HeroAttrInc o) =>
            {
                return o.tHeroAttributeProProId == pro.tHeroAttributeProProId;
            });
            if (attrInc == null)
            {
                attrInc = new HeroAttrInc();
                sPro.mHeroAttrIncList.Add(attrInc);
            }
            attrInc.tIncRate = pro.tIncRate;
            attrInc.tHeroAttributeProProId = pro.tHeroAttributeProProId;
            attrInc.tIncValue = pro.tIncValue;
            attrInc.tGrowRate = pro.tGrowRate;

        }
        mHeroAttrIncProList.Clear();
    }

    /// <summary>
    /// Groups rows by tMapId, then chains the groups through the first row's tNextId.
    /// </summary>
    void DealHeroStarMapProData()
    {
        mHSMProDic.Clear();
        for (int i = 0; i < mHeroStarMapProList.Count; ++i)
        {
            HeroStarMapPro temp = mHeroStarMapProList [ i ];
            if (mHSMProDic.ContainsKey(temp.tMapId))
            {
                List<HeroStarMapPro> tempList = mHSMProDic [ temp.tMapId ];
                if (tempList.Contains(temp))
                {
                    throw new Exception(string.Format("HeroStarMapPro表ID:{0}有重复", temp.tMapId));
                }
                else
                {
                    tempList.Add(temp);
                }
            }
            else
            {
                List<HeroStarMapPro> tempList = new List<HeroStarMapPro>();
                tempList.Add(temp);
                mHSMProDic.Add(temp.tMapId, tempList);

            }
        }

        mHeroStarMapProList.Clear();
        // Example: map 1 with tNextId 2 sets nextHeroStarMapPro of every map-1 row to the first
        // map-2 row, and frontHeroStarMapPro of every map-2 row to the first map-1 row. A tNextId
        // with no group leaves the links unset.
        foreach (List<HeroStarMapPro> tempList in mHSMProDic.Values)
        {
            if (mHSMProDic.ContainsKey(tempList [ 0 ].tNextId))
            {
                List<HeroStarMapPro> lastTempList = mHSMProDic [ tempList [ 0 ].tNextId ];
                for (int i = 0; i < tempList.Count; ++i)
                {
                    tempList [ i ].nextHeroStarMapPro = lastTempList [ 0 ];
                }
                for (int i = 0; i < lastTempList.Count; ++i)
                {
                    lastTempList [ i ].frontHeroStarMapPro = tempList [ 0 ];
                }
            }
        }
    }
    /// <summary>
    /// Groups rows by tSoulId, with the same Contains-based duplicate check, and empties the
    /// staging list.
    /// </summary>
    void DealHeroStarSoulProData()
    {
        mHSSProDic.Clear();
        for (int i = 0; i < mHeroStarSoulProList.Count; ++i)
        {
            HeroStarSoulPro temp = mHeroStarSoulProList [ i ];
            if (mHSSProDic.ContainsKey(temp.tSoulId))
            {
                List<HeroStarSoulPro> tempList = mHSSProDic [ temp.tSoulId ];
                if (tempList.Contains(temp))
                {
                    throw new Exception(string.Format("HeroStarSoulPro表ID:{0}有重复", temp.tSoulId));
                }
                else
                {
                    tempList.Add(temp);
                }
            }
            else
            {
                List<HeroStarSoulPro> tempList = new List<HeroStarSoulPro>();
                tempList.Add(temp);
                mHSSProDic.Add(temp.tSoulId, tempList);
            }
        }

        mHeroStarSoulProList.Clear();
    }
    /// <summary>
    /// Groups rows by tInscriptionId, then links groups through tNextInscId the same way star maps
    /// are linked.
    /// </summary>
    void DealEquipInscriptionProData()
    {
        mEIProDic.Clear();
        for (int i = 0; i < mEquipInscriptionProList.Count; ++i)
        {
            EquipInscriptionPro temp = mEquipInscriptionProList [ i ];
            if (mEIProDic.ContainsKey(temp.tInscriptionId))
            {
                List<EquipInscriptionPro> tempList = mEIProDic [ temp.tInscriptionId ];
                if (tempList.Contains(temp))
                {
                    throw new Exception(string.Format("EquipInscriptionPro表ID:{0}有重复", temp.tInscriptionId));
                }
                else
                {
                    tempList.Add(temp);
                }
            }
            else
            {
                List<EquipInscriptionPro> tempList = new List<EquipInscriptionPro>();
                tempList.Add(temp);
                mEIProDic.Add(temp.tInscriptionId, tempList);
            }
        }

        mEquipInscriptionProList.Clear();
        // Every row of a group points forward to the first row of the next group, and every row of
        // that group points back to the first row of this one.
        foreach (List<EquipInscriptionPro> tempList in mEIProDic.Values)
        {
            if (mEIProDic.ContainsKey(tempList [ 0 ].tNextInscId))
            {
                List<EquipInscriptionPro> lastTempList = mEIProDic [ tempList [ 0 ].tNextInscId ];
                for (int i = 0; i < tempList.Count; ++i)
                {
                    tempList [ i ].nextEquipInscriptionPro = lastTempList [ 0 ];
                }
                for (int i = 0; i < lastTempList.Count; ++i)
                {
                    lastTempList [ i ].frontEquipInscriptionPro = tempList [ 0 ];
                }
            }
        }
    }
    /// <summary>
    /// Groups rows by tSoulId into mEISProDic and empties the staging list.
    /// </summary>
    void DealEquipInsciptionSoulProData()
    {
        mEISProDic.Clear();
        for (int i = 0; i < mEquipInsciptionSoulProList.Count; ++i)
        {
            EquipInsciptionSoulPro temp = mEquipInsciptionSoulProList [ i ];
            if (mEISProDic.ContainsKey(temp.tSoulId))
            {
                List<EquipInsciptionSoulPro> tempList = mEISProDic [ temp.tSoulId ];
                if (tempList.Contains(temp))
                {
                    throw new Exception(string.Format("EquipInsciptionSoulPro表ID:{0}有重复", temp.tSoulId));
                }
                else
                {
                    tempList.Add(temp);
                }
            }
            else
            {
                List<EquipInsciptionSoulPro> tempList = new List<EquipInsciptionSoulPro>();
                tempList.Add(temp);
                mEISProDic.Add(temp.tSoulId, tempList);
            }
        }

        mEquipInsciptionSoulProList.Clear();
    }
    /// <summary>
    /// Hero id, then equip part; a second row for the same hero and part throws.
    /// </summary>
    void DealHeroInitialWearProData()
    {
        mHIWPro.Clear();
        for (int i = 0; i < mHeroInitialWearProList.Count; ++i)
        {
            HeroInitialWearPro temp = mHeroInitialWearProList [ i ];
            if (mHIWPro.ContainsKey(temp.tHeroProId))
            {
                Dictionary<int, HeroInitialWearPro> tempDic = mHIWPro [ temp.tHeroProId ];
                if (tempDic.ContainsKey(temp.tEquipPatr))
                {
                    throw new Exception(string.Format("HeroInitialWearPro表ID:{0}有重复", temp.tHeroProId));
                }
                else
                {
                    tempDic[temp.tEquipPatr] = temp;
                }
            }
            else
            {
                Dictionary<int, HeroInitialWearPro> tempDic = new Dictionary<int, HeroInitialWearPro>();
                tempDic[temp.tEquipPatr] = temp;
                mHIWPro.Add(temp.tHeroProId, tempDic);

            }
        }

        mHeroInitialWearProList.Clear();
    }

    /// <summary>
    /// Groups by tSpSkillID and sorts each group by tSkillLv ascending, so index 0 holds the lowest
    /// level.
    /// </summary>
    void DealSpSkillProData()
    {
        mSSProDic.Clear();
        for (int i = 0; i < mSpSkillProList.Count; ++i)
        {
            SpSkillPro temp = mSpSkillProList [ i ];
            if (mSSProDic.ContainsKey(temp.tSpSkillID))
            {
                List<SpSkillPro> tempList = mSSProDic [ temp.tSpSkillID ];
                if (tempList.Contains(temp))
                {
                    throw new Exception(string.Format("SpSkillPro表ID:{0}有重复", temp.tSpSkillID));
                }
                else
                {
                    tempList.Add(temp);
                }
            }
            else
            {
                List<SpSkillPro> tempList = new List<SpSkillPro>();
                tempList.Add(temp);
                mSSProDic.Add(temp.tSpSkillID, tempList);

            }
        }

        foreach (List<SpSkillPro> tempList in mSSProDic.Values)
        {
            tempList.Sort((SpSkillPro o, SpSkillPro oo) =>
            {
                return o.tSkillLv.CompareTo(oo.tSkillLv);
            });
        }

        mSpSkillProList.Clear();
    }

    /// <summary>
    /// The negated comparison sorts by tTroopPriority descending: priorities 1 and 5 give the order
    /// 5, then 1.
    /// </summary>
    void DealTroopTypeProData()
    {
        troopTypeListBasePriority.Clear();
        foreach ( var item in mTroopTypeProDic )
        {
            if ( !troopTypeListBasePriority.Contains ( item.Key ) )
            {
                troopTypeListBasePriority.Add ( item.Key );
            }
        }


        troopTypeListBasePriority.Sort ( ( TroopTypeEnum o , TroopTypeEnum oo ) =>
        {
            return - mTroopTypeProDic[o].tTroopPriority.CompareTo ( mTroopTypeProDic [ oo ].tTroopPriority ) ; 
        } );
        

    }

    /// <summary>
    /// Links each row to the row stored under key tLv + 1 and back, forming a doubly linked level
    /// chain; the top level gets no next.
    /// </summary>
    void DealHeroLvUpPro()
    {

        foreach (HeroLvUpPro pro in mHeroLvUpProDic.Values )
        {
            HeroLvUpPro nextPro = null;
            mHeroLvUpProDic.TryGetValue(pro.tLv+1, out nextPro);
            if (nextPro != null)
            {
                pro.nextHeroLvUpPro = nextPro;
                nextPro.frontHeroLvUpPro = pro;
            }
        }
    }

    /// <summary>
    /// Skill id, then level; the first row for an id creates its inner map, and a repeated level
    /// throws.
    /// </summary>
    void DealSkillLvControllPro()
    {
        mSLCProDic.Clear();
        for (int i = 0; i < mSkillLvControllProList.Count; ++i)
        {
            SkillLvControllPro temp = mSkillLvControllProList [ i ];
            if (!mSLCProDic.ContainsKey(temp.tId))
            {
                mSLCProDic [ temp.tId ] = new Dictionary<int, SkillLvControllPro>();
                mSLCProDic [ temp.tId ] [ temp.tLv ] = temp;
            }
            else
            {
                if (mSLCProDic [ temp.tId ].ContainsKey(temp.tLv))
                {
                    throw new Exception ( string.Format ("SkillLvControllPro表ID:{0}有重复" , temp.tId ) ) ;
                }
                else
                {
                    mSLCProDic[temp.tId][temp.tLv] = temp;
                }
            }
        }

        mSkillLvControllProList.Clear();
    }


    /// <summary>
    /// Appends the item to its attribute's list, creating the list on first use.
    /// </summary>
    void AddUserAttItem( ItemPro tagItemPro , AttrType iAttrType )
    {
        List<ItemPro> tagItemProList = null ; 
        if ( !mUserAttItemMap.ContainsKey ( iAttrType ) )
        {
            tagItemProList = new List<ItemPro>();
            mUserAttItemMap[iAttrType] = tagItemProList;
        }
        else
        {
            tagItemProList = mUserAttItemMap [ iAttrType ] ; 
        }
        tagItemProList.Add ( tagItemPro ) ; 
    }

    /// <summary>
    /// Indexes which items grant which user attribute, skipping click-use and auto-use items.
    /// </summary>
    void DealItemPro()
    {
        mUserAttItemMap.Clear();
        foreach (ItemPro itemProTemp in itemProList.Values)
        {
            if (itemProTemp.tItemUseType == (int)LetterEnum.LETTER_CLICK_USE || itemProTemp.tIfAutoUse )
            {
                continue;
            }
            switch ((GiveTypeEnum)itemProTemp.tItemUseEffectType)
            {
                case GiveTypeEnum.GIVE_COIN :
                    AddUserAttItem ( itemProTemp , AttrType.ATTR_COIN ) ;  
                    break ; 
                case GiveTypeEnum.GIVE_STRENGTH :
                    AddUserAttItem ( itemProTemp , AttrType.ATTR_STRENGTH ) ; 
                    break ; 
                case GiveTypeEnum.GIVE_GOLD :
                    AddUserAttItem ( itemProTemp , AttrType.ATTR_GOLD ) ; 
                    break ; 
                case GiveTypeEnum.GIVE_REWARD :
                    // A reward item is indexed only when its reward resolves to exactly one
                    // user-attribute good, whose pro id is taken as the attribute.
                    List<RewardGoodPro> userAttRewardGoodList = GetReward(itemProTemp.tItemUseEffectGoodsID) ; 
                    if ( userAttRewardGoodList.Count == 1&&userAttRewardGoodList[0].mCard.GetObjectType () == ObjectTypeEnum.OBJECT_TYPE_USER_ATT )
                    {
                        AddUserAttItem ( itemProTemp , (AttrType)userAttRewardGoodList [ 0 ].mCard.GetProID () ) ; 
                    }
                    break ; 
                case GiveTypeEnum.GIVE_HONOR :
                    AddUserAttItem ( itemProTemp , AttrType.ATTR_HONOR ) ; 
                    break ; 

                case GiveTypeEnum.GIVE_EQUIP_GRADE:
                    AddUserAttItem(itemProTemp, AttrType.ATTR_EQUIP_GRADE);
                    break;

                default:
                    // Effect types above 100 carry an object type in their last two digits; only
                    // the user-attribute type is indexed, with tItemUseEffectGoodsID as the
                    // attribute.
                    if ( itemProTemp.tItemUseEffectType > 100 )
                    {
                        ObjectTypeEnum tableType = (ObjectTypeEnum)(itemProTemp.tItemUseEffectType%100) ; 
                        if ( tableType == ObjectTypeEnum.OBJECT_TYPE_USER_ATT )
                        {
                            AddUserAttItem ( itemProTemp , (AttrType)itemProTemp.tItemUseEffectGoodsID ) ; 
                        }
                    }
                    break ; 

            }
        }






        // Ascending by tItemUseEffectValue, so the smallest grant comes first.
        foreach ( List<ItemPro> itemProListTemp in mUserAttItemMap.Values )
        {
            itemProListTemp.Sort( ( ItemPro o , ItemPro oo ) =>
            {
                return o.tItemUseEffectValue.CompareTo ( oo.tItemUseEffectValue ) ; 
            } ); 
        }
    }

    /// <summary>
    /// Removes closed entries (tOpen == 0) in place; stepping i back re-examines the element that
    /// moved into the removed slot.
    /// </summary>
    void DealCombineEffectPro()
    {
        for (int i = 0; i < mCombineEffectProList.Count; ++i)
        {
            CombineEffectPro temp = mCombineEffectProList [ i ] ; 
            if ( temp.tOpen == 0 )
            {
                mCombineEffectProList.RemoveAt ( i ) ; 
                i-- ; 
            }
        }
    }


    /// <summary>
    /// Returns the goods of a reward. Lua answers first when it can; otherwise a level reward picks
    /// a bracket by the player's level, a flat reward uses mRewardObjectList, and an unknown id
    /// gives an empty list. iFactor is in thousandths and only filters: a good stays when
    /// mRewardNum × iFactor / 1000 truncates to at least 1, and the goods keep their own counts.
    /// </summary>
    public List<RewardGoodPro> GetReward(int iRewardId, float iFactor=1000)
    {
        List<RewardGoodPro> rewardGoodList = null;

        if (mLuaHander.UseLua<List<RewardGoodPro>, int, float>("GetReward", out rewardGoodList, iRewardId, iFactor))
        {
            return rewardGoodList;
        }

        rewardGoodList = new List<RewardGoodPro>();

        if (mRewardProDic.ContainsKey(iRewardId))
        {
            RewardPro rewardPro = mRewardProDic[iRewardId];

            if (mRewardDic.ContainsKey(iRewardId))
            {
                Reward reward = mRewardDic[iRewardId];

                if (rewardPro.tIfLvReward == 1)
                {
                    //对等级进行推算

                    int attrLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);

                    List<int> levelList = new List<int>();

                    levelList.AddRange ( reward.mLvRewardObjectDataMap.Keys );



                    levelList.Sort();


                    // Level rewards pick the highest bracket at or below the user's level: with
                    // brackets 10,20,30, level 25 gets 20 and level 40 gets 30. A level below
                    // the lowest bracket gets nothing, while level 10 gets the 10 bracket.
                    if ( levelList.Count > 0 )
                    {
                        if ( attrLv > levelList [ levelList.Count - 1 ] )
                        {
                            rewardGoodList = reward.mLvRewardObjectDataMap [ levelList [ levelList.Count - 1 ] ] ; 
                        }
                        else if ( attrLv >= levelList[0] )
                        {
                            for ( int i = 0 ; i < levelList.Count ; i ++ )
                            {
                                if ( attrLv <= levelList [ i ] )
                                {

                                    int index = i - 1;
                                    if ( attrLv == levelList [ i ] )
                                    {
                                        index = i ; 
                                    }
                                    else
                                    {
                                        index = i - 1 ; 
                                    }
                                    
                                    if ( index >= 0 )
                                    {
                                        rewardGoodList = reward.mLvRewardObjectDataMap[levelList[index]]; 
                                    }
                                    break ; 
                                }
                            }
                        }
                    }   


                }
                else
                {
                    rewardGoodList = mRewardDic[iRewardId].mRewardObjectList;
                }
            }
        }

        
        List<RewardGoodPro> rewardGoodList2 = new List<RewardGoodPro>();

        // Example: mRewardNum 3 at factor 200 gives 0.6, truncated to 0, so the good is dropped;
        // at 500 it gives 1 and is kept. A factor of 0 or less returns the stored list itself
        // rather than a new one, so changing it changes the stored reward.
        if (iFactor > 0)
        {
            foreach (RewardGoodPro good in rewardGoodList)
            {
                int num = (int)(good.mRewardNum * (long)iFactor / 1000f);
                if (num > 0)
                {
                    rewardGoodList2.Add(good);
                }
            }
        }
        else
        {
            rewardGoodList2 = rewardGoodList;
        }


        return rewardGoodList2;
    }


    /// <summary>
    /// Builds the cost goods of a consume row from up to six int triples. Only arrays of length 3
    /// count: the first value selects item (id from the second value), gold or exploit, and the
    /// third is the amount. Other selector values add nothing, and an unknown consume id gives an
    /// empty list.
    /// </summary>
    public List<RewardGoodPro> GetConsume(int iConsumeId)
    {

        List<RewardGoodPro> rewardGoodList = null;

        if (mLuaHander.UseLua<List<RewardGoodPro>, int>("GetConsume", out rewardGoodList, iConsumeId))
        {
            return rewardGoodList;
        }

        rewardGoodList = new List<RewardGoodPro>();

        if (mConsumeProDic.ContainsKey(iConsumeId))
        {
            ConsumePro consumePro = mConsumeProDic[iConsumeId];
            List<int[]> consumeList = new List<int[]>();

            if (mConsumeProDic[iConsumeId].strTypeList1.Length == 3)
            {
                consumeList.Add(mConsumeProDic[iConsumeId].strTypeList1);
            }
            if (mConsumeProDic[iConsumeId].strTypeList2.Length == 3)
            {
                consumeList.Add(mConsumeProDic[iConsumeId].strTypeList2);
            }
            if (mConsumeProDic[iConsumeId].strTypeList3.Length == 3)
            {
                consumeList.Add(mConsumeProDic[iConsumeId].strTypeList3);
            }
            if (mConsumeProDic[iConsumeId].strTypeList4.Length == 3)
            {
                consumeList.Add(mConsumeProDic[iConsumeId].strTypeList4);
            }
            if (mConsumeProDic[iConsumeId].strTypeList5.Length == 3)
            {
                consumeList.Add(mConsumeProDic[iConsumeId].strTypeList5);
            }
            if (mConsumeProDic[iConsumeId].strTypeList6.Length == 3)
            {
                consumeList.Add(mConsumeProDic[iConsumeId].strTypeList6);
            }

            for (int i = 0; i < consumeList.Count; i++)
            {

                RewardGoodPro rewardGoodPro;
                int[] temp = consumeList[i];

                switch (temp[0])
                {
                    case 1:
                        rewardGoodPro = new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_ITEM, temp[1], temp[2]);
                        rewardGoodList.Add(CreateRewardPro(rewardGoodPro));
                        break;

                    case 2:
                        rewardGoodPro = new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_USER_ATT, (int)AttrType.ATTR_GOLD, temp[2]);
                        rewardGoodList.Add(CreateRewardPro(rewardGoodPro));
                        break;

                    case 3:
                        rewardGoodPro = new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_USER_ATT, (int)AttrType.ATTR_EXPLOIT, temp[2]);
                        rewardGoodList.Add(CreateRewardPro(rewardGoodPro));
                        break;
                }

            }
        }

        return rewardGoodList;
    }

    public CurrencyTypeEnum GetCostCurrencyType(int costId)
    {
        int costCurrencyType = 0;
        // The table answers when Lua does not handle the call.
        if (!mLuaHander.UseLua<int, int>("GetCostCurrencyType", out costCurrencyType, costId) && mCostProDic.ContainsKey(costId))
        {
            CostPro costPro = mCostProDic[costId];
            //消费
            return costPro.tCostType;
        }

        return CurrencyTypeEnum.CURRENCY_TYPE_ENUM_UNKNOW;
    }

    /// <summary>
    /// Outputs the purchase cap and how many purchases the player has made. A nonzero tMaxCostCount
    /// is the cap; otherwise the VIP authority row's list is indexed by VIP level, so level 2 of
    /// [3, 5, 8] gives 8. Both stay 0 for an unknown cost id or authority row.
    /// </summary>
    public void GetLastCanCostCount(int costId, out int maxCostCount, out int nowCostCount)
    {
        maxCostCount = 0;
        nowCostCount = 0;
        int[] costCount = null;
        if (mLuaHander.UseLua<int[], int, int>("GetLastCanCostCount", out costCount, maxCostCount, nowCostCount))
        {
            maxCostCount = costCount[0];
            nowCostCount = costCount[1];
            return;
        }

        if (mCostProDic.ContainsKey(costId))
        {
            CostPro costPro = mCostProDic[costId];

            if (costPro.tMaxCostCount != 0)
            {
                maxCostCount = costPro.tMaxCostCount;
            }
            else
            {
                if (!mVipAuthorityProDic.ContainsKey(costPro.tVipAuthorityId))
                {
                    return;
                }
                VipAuthorityPro vipAuthorityPro = mVipAuthorityProDic[costPro.tVipAuthorityId];
                int vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
                maxCostCount = vipAuthorityPro.mVipAuthorityList[vipLv];

            }

            if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagCostLogData.ContainsKey(costId))
            {
                nowCostCount = Singleton<UserDataManager>.Instance.mBagDataManager.mBagCostLogData[costId].tCount;
            }
        }
    }

    /// <summary>
    /// Price of the next purchase from the step list. With steps (3 → 20) and (6 → 50) and start
    /// price 10: 0 bought gives 10, 2 bought makes the third purchase reach the first step for 20,
    /// and 7 bought gives 50. The walk stops at the first step not yet reached, so steps must
    /// ascend by tCostCount.
    /// </summary>
    public int GetNextCostNum(int costId)
    {
        int costNewPrice;
        if (mLuaHander.UseLua<int, int>("GetNextCostNum", out costNewPrice, costId))
        {
            return costNewPrice;
        }

        // Returned for an unknown cost id; GetCostMultiCountNum treats the same value as an
        // invalid price.
        int wrongPrice = 2100000000;
        if (mCostProDic.ContainsKey(costId))
        {
            CostPro costPro = mCostProDic[costId];

            //重置的价格

            int maxCostCount = 0;
            int nowCostCount = 0;
            GetLastCanCostCount(costId, out maxCostCount, out nowCostCount);
            Debuger.Log("maxCostCount: " + maxCostCount + " nowCostCount: " + nowCostCount);

            int changeIndex = 0;

            foreach (CostChangeElement element in costPro.mCostChangeVec)
            {
                if (nowCostCount + 1 < element.tCostCount)
                {
                    break;
                }
                changeIndex++;
            }

            if (changeIndex > 0)
            {
                return costPro.mCostChangeVec[changeIndex - 1].tCostNewPrice;
            }
            else
            {
                return costPro.tStartCost;
            }
        }

        Debuger.LogError("mCostProDic don't ContainsKey:" + costId);


        return wrongPrice;
    }

    /// <summary>
    /// Total for costCount purchases in a row, simulated on v_costLog so each purchase sees the
    /// count left by the one before. Each price follows the step list, is capped at tEndCost and is
    /// appended to everyCostNumList when one is given. With reset type 2 the counter drops to 0 on
    /// reaching tResetValue.
    /// </summary>
    public int GetCostMultiCountNum(int costId, int costCount, List<int> everyCostNumList = null)
    {
        int totalCost;
        if (mLuaHander.UseLua<int, int, int, List<int>>("GetCostMultiCountNum", out totalCost, costId, costCount, everyCostNumList))
        {
            return totalCost;
        }

        int wrongPrice = 2100000000;
        CostLog v_costLog;
        if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagCostLogData.ContainsKey(costId))
        {
            v_costLog = Singleton<UserDataManager>.Instance.mBagDataManager.mBagCostLogData[costId].Copy();
        }
        else
        {
            v_costLog = new CostLog();
            v_costLog.tCostId = costId;
            v_costLog.tCount = 0;
        }

        int needItemCost = 0;


        if (mCostProDic.ContainsKey(costId))
        {
            CostPro costPro = mCostProDic[costId];


            int maxCostCount = 0;
            int nowCostCount = 0;
            GetLastCanCostCount(costId, out maxCostCount, out nowCostCount);
            Debuger.Log("maxCostCount: " + maxCostCount + " nowCostCount: " + nowCostCount);

            // Example: start 10, step (3 → 20), tEndCost 15, 1 bought, 3 purchases: prices 10,
            // then 20 capped to 15, then 15, for a total of 40.
            for (int i = 0; i < costCount; i++)
            {
                int tempPrice;

                int changeIndex = 0;
                foreach (CostChangeElement element in costPro.mCostChangeVec)
                {
                    if (v_costLog.tCount + 1 < element.tCostCount)
                    {
                        break;
                    }
                    changeIndex++;
                }

                if (changeIndex > 0)
                {
                    tempPrice = costPro.mCostChangeVec[changeIndex - 1].tCostNewPrice;
                }
                else
                {
                    tempPrice = costPro.tStartCost;
                }

                if (tempPrice > costPro.tEndCost)
                {
                    tempPrice = costPro.tEndCost;
                }

                // A price at or above the sentinel aborts the whole calculation: the per-purchase
                // list is cleared and the sentinel returned.
                if (tempPrice >= wrongPrice)
                {
                    if (everyCostNumList != null)
                    {
                        everyCostNumList.Clear();
                    }
                    return wrongPrice;
                }

                if (everyCostNumList != null)
                {
                    everyCostNumList.Add(tempPrice);
                }

                v_costLog.tCount += 1;
                needItemCost += tempPrice;

                if (costPro.tResetType == 2 && v_costLog.tCount >= costPro.tResetValue)
                {
                    v_costLog.tCount = 0;
                }
            }
        }
        else
        {
            // An unknown cost id is logged and the total stays 0.
            Debuger.LogError("mCostProDic don't ContainsKey:" + costId);
        }

        return needItemCost;
    }

    /// <summary>
    /// Returns default(TValue), null for reference types or 0 for numbers, when the key is absent,
    /// after logging the value type and key.
    /// </summary>
    public static TValue GetDicValue<Tkey, TValue>(Tkey key, Dictionary<Tkey, TValue> dic)
    {
        TValue data = default(TValue);
        if (!dic.TryGetValue(key, out data))
        {
            Debuger.LogError(string.Format("{0}中未找到 id {1} ", typeof(TValue).Name, key));
        }

        return data;
    }

    /// <summary>
    /// Builds a HeroData from the monster row once and caches it. The entry is stored under
    /// heroData.mHeroId, so later calls hit the cache only when that equals the requested id.
    /// </summary>
    public HeroData GetMonsterData(int monstorProId)
    {
        HeroData data = null;
        if (mLuaHander.UseLua<HeroData, int>("GetMonsterData", out data, monstorProId))
        {
            return data;
        }

        HeroData heroData = null;

        if (!monsterDataDic.TryGetValue(monstorProId, out heroData))
        {
            MonsterPro monsterPro = MonsterProDicExtract.GetMonsterValue(monsterDic, monstorProId);
            heroData = new HeroData(monsterPro);
            monsterDataDic[heroData.mHeroId] = heroData;
        }

        return heroData;
    }

    /// <summary>
    /// Patches rows into the named fields without clearing them; a row whose key is already in a
    /// dictionary replaces the old row, and list rows are appended.
    /// </summary>
    public void FixProData(string tableName, string text, string dicName, string listName)
    {
        AutoLoadTable(tableName, text, dicName, listName, false);
    }

    #region 建筑
    /// <summary>
    /// 处理建筑表信息
    /// </summary>
    /// <param name="txt"></param>
    void LoadDataBuildingPro(string txt)
    {
        // Keyed by tProID; a duplicate is logged and then Add throws.
        buildingProList.Clear();


        StringReader reader = new StringReader(txt);


        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }

            BuildingPro pro = new BuildingPro(line);
            if (buildingProList.ContainsKey(pro.tProID))
            {
                Debuger.LogError(" LoadDataHeroCareerPro contain same key in LoadDataHeroCareerPro");
            }
            buildingProList.Add(pro.tProID, pro);
            line = reader.ReadLine();



        }
        reader.Close();

    }
    #endregion

    #region 元宝转盘
    /// <summary>
    /// 处理元宝转盘表信息
    /// </summary>
    /// <param name="txt"></param>
    void LoadDataLotteryActivityPro(string txt)
    {
        // Keyed by tLotteryID; a duplicate is logged and then Add throws.
        lotteryActivityProList.Clear();


        StringReader reader = new StringReader(txt);


        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }

            LotteryActivityPro pro = new LotteryActivityPro(line);
            if (lotteryActivityProList.ContainsKey(pro.tLotteryID))
            {
                Debuger.LogError(" LoadDataLotteryActivityPro contain same key in LoadDataLotteryActivityPro");
            }
            lotteryActivityProList.Add(pro.tLotteryID, pro);
            line = reader.ReadLine();



        }
        reader.Close();

    }
    #endregion

    #region 魔巢
    /// <summary>
    /// 处理魔巢信息
    /// </summary>
    /// <param name="txt"></param>
    void LoadDataMonsterNestPro(string txt)
    {
        // Keyed by tWeekDay, so one row per weekday value; a second one throws.
        monsterNestProList.Clear();


        StringReader reader = new StringReader(txt);


        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }

            MonsterNestPro pro = new MonsterNestPro(line);
            if (monsterNestProList.ContainsKey(pro.tWeekDay))
            {
                Debuger.LogError(" LoadDataMonsterNestPro contain same key in MonsterNestPro");
            }
            monsterNestProList.Add(pro.tWeekDay, pro);
            line = reader.ReadLine();



        }
        reader.Close();

    }
    #endregion
    /// <summary>
    /// Groups talent rows by tId in table order and empties the staging list.
    /// </summary>
    void DealTalentPro()
    {
        mTalentDic.Clear();
        foreach ( var item in mTalentProList )
        {
            if ( !mTalentDic.ContainsKey ( item.tId ) )
            {
                List<TalentPro> tempList = new List<TalentPro>();
                tempList.Add ( item ) ; 
                mTalentDic.Add ( item.tId , tempList ) ; 
            }
            else
            {
                mTalentDic [ item.tId ].Add ( item ) ; 
            }
        }

        mTalentProList.Clear();
    }

    /// <summary>
    /// Groups talent tree rows by tId in table order and empties the staging list.
    /// </summary>
    void DealTalentTreePro()
    {
        mTalentTreeDic.Clear();
        foreach (var item in mTalentTreeProList)
        {
            if (!mTalentTreeDic.ContainsKey(item.tId))
            {
                List<TalentTreePro> tempList = new List<TalentTreePro>();
                tempList.Add(item);
                mTalentTreeDic.Add(item.tId, tempList);
            }
            else
            {
                mTalentTreeDic[item.tId].Add(item);
            }
        }

        mTalentTreeProList.Clear();
    }
    #region 缘分相关
    /// <summary>
    /// Maps a combination key to its fate info list, read from one of two tables depending on which
    /// functions are open. When both are open the attribute-fate table wins, since the map is
    /// cleared before it is read; when neither is, the result is empty. Within a table the first
    /// row for a key is kept.
    /// </summary>
    public Dictionary<string, List<HeroFateInfo>> SetAllHeroFateDic()
    {
        var TempToAddRed = new Dictionary<string, List<HeroFateInfo>>();
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_HERO_FATE, false))
        {
            TempToAddRed.Clear();
            //缘分组合  精灵所属每个缘分太"List<int>BelongFate"中
            //存的是fateID
            foreach (HeroFatePro pro in mHeroFateProDic.Values)
            {
                if (!TempToAddRed.ContainsKey(pro.heroProIdKey))
                {
                    TempToAddRed.Add(pro.heroProIdKey, pro.mHeroFateInfoList);
                }
            }
        }
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_FATE_ATT, false))
        {
            TempToAddRed.Clear();
            //缘分 属性
            foreach (HeroNewFatePro pro in mHeroNewFateProDic.Values)
            {
                if (!TempToAddRed.ContainsKey(pro.heroProIdKey))
                {
                    TempToAddRed.Add(pro.heroProIdKey, pro.mHeroFateInfoList);
                }
            }
        }
        return TempToAddRed;
    }
    /// <summary>
    /// 激活缘分
    /// </summary>
    /// <param name="list"></param>
    /// <returns></returns>
    public Dictionary<string, List<HeroFateInfo>> ActiveFriendship(List<int> list)
    {
        // Keeps the fates whose key equals one of the id subsets from NewHeroFateKeyList, so only
        // combinations made entirely of the given ids count.
        Dictionary<string, List<HeroFateInfo>> resultDic = new Dictionary<string, List<HeroFateInfo>>();
        Dictionary<string, List<HeroFateInfo>> allDic = SetAllHeroFateDic();
        List<string> keyList = NewHeroFateKeyList(list);
        for (int i = 0; i < keyList.Count; i++)
        {
            if (allDic.ContainsKey(keyList[i]))
            {
                resultDic.Add(keyList[i], allDic[keyList[i]]);
            }
        }
        return resultDic;
    }
    /// <summary>
    /// 未激活缘分
    /// </summary>
    /// <param name="list"></param>
    /// <returns></returns>
    public Dictionary<string, List<HeroFateInfo>> UnActiveFriendship(List<int> list)
    {
        // Starts from every fate whose key is not one of those subsets.
        Dictionary<string, List<HeroFateInfo>> resultDic = new Dictionary<string, List<HeroFateInfo>>();
        Dictionary<string, List<HeroFateInfo>> canSelectDic = new Dictionary<string, List<HeroFateInfo>>();
        Dictionary<string, List<HeroFateInfo>> allDic = SetAllHeroFateDic();
        List<string> keyList = NewHeroFateKeyList(list);
        foreach (string key in allDic.Keys)
        {
            if (!keyList.Contains(key))
            {
                canSelectDic.Add(key, allDic[key]);
            }
        }

        // The last generated key joins all the given ids, for example '1|2|3'; a remaining fate is
        // kept when its key contains any of those ids.
        string lastKey = keyList[keyList.Count - 1];

        string[] strTemp = lastKey.Split('|');
        foreach (string key in canSelectDic.Keys)
        {
            for (int j = 0; j < strTemp.Length; j++)
            {
                if (key.Contains(strTemp[j]) && !resultDic.ContainsKey(key))
                {
                    resultDic.Add(key, allDic[key]);
                }
            }
        }
        return resultDic;
    }
    /// <summary>
    /// 全部存在的缘分
    /// </summary>
    /// <param name="heroId"></param>
    /// <returns></returns>
    public Dictionary<string, List<HeroFateInfo>> AllExistFriendship(int heroId)
    {
        // Collects every fate whose key text contains the hero id's text.
        Dictionary<string, List<HeroFateInfo>> resultDic = new Dictionary<string, List<HeroFateInfo>>();
        Dictionary<string, List<HeroFateInfo>> allDic = SetAllHeroFateDic();
        foreach (var item in allDic)
        {
            if (item.Key.Contains(heroId.ToString()))
            {
                resultDic.Add(item.Key, item.Value);
            }
        }
        return resultDic;
    }

    /// <summary>
    /// Sorts the ids ascending. It also sorts the caller's list in place.
    /// </summary>
    public List<string> NewHeroFateKeyList(List<int> list)
    {
        // 对数字从小到大排序
        list.Sort((int o, int oo) =>
        {
            if (o < oo)
            {
                return - 1;
            }
            return o == oo ? 0 : 1;
             });
        //根据排序后的数组，从小到大得到key
        List<string> keyStrList = new List<string>();
        // Example: [3, 1, 2] sorts to [1, 2, 3] and yields 1, 2, 1|2, 3, 1|3, 2|3, 1|2|3, every
        // non-empty subset with ids in ascending order.
        for (int i = 0; i < list.Count; i++)
        {
            Combine(keyStrList, list[i]);
        }
        return keyStrList;
    }

    /// <summary>
    /// Appends the new id alone and then each existing key joined to it with '|'; after n ids the
    /// list holds 2^n − 1 keys.
    /// </summary>
    private void Combine(List<string> combineList, int key)
    {
        string tempKey = key.ToString();
        List<string> tempCombineList = new List<string>();

        tempCombineList.Add(tempKey);
        for (int i = 0; i < combineList.Count; i++)
        {
            StringBuilder tempBuilder = new StringBuilder();
            tempBuilder = tempBuilder.Append(combineList[i]).Append("|").Append(tempKey);
            tempCombineList.Add(tempBuilder.ToString());
        }
        combineList.AddRange(tempCombineList);
    }
    #endregion
    #region 签到红点推送
    /// <summary>
    /// True when today's sign-in is unfinished and the next stage's required seconds have passed.
    /// Elapsed time is either this session plus stored online time minus the online time at the
    /// last claim, or simply the time since the last claim, chosen by the
    /// INT_SIGN_STAGE_IF_ONINE_TIME setting.
    /// </summary>
    public bool GetSignStageRed()
    {
        int onlineTime;     //时分秒
        int lastOnlineTime;
        int lastGetSignTime;      //签到时间点
        int nowTime = TimeManager.GetEpochSyn(); //当前时间点
        //是否累计在线时间
        int IfStartOnlineTime = Instance.GetIntProValue(IntProEnum.INT_SIGN_STAGE_IF_ONINE_TIME);
        lastOnlineTime = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageOnLineTime;
        lastGetSignTime = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageGetTime;
        //获取配置开启情况
        if (IfStartOnlineTime == 1)
        {
            onlineTime = nowTime - Singleton<UserDataManager>.Instance.mUserAttr.tLoginUT + Singleton<UserDataManager>.Instance.mUserAttr.tOnlineTime - lastOnlineTime;
        }
        else
        {
            onlineTime = (nowTime - lastGetSignTime);
        }
        if (!JudgeIsSignAll())
        {
            // 今天没签到完
            int signDayNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageDayId;
            int signDailyNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageId;
            // JudgeIsSignAll has just found a row for this day and the next stage id, so Find
            // returns a row here. Example: tNeedSce 600 with 650 seconds elapsed gives −50, so the
            // method returns true.
            SignStagePro pro = instance.mSignStageProList.Find(o => o.tSignDayId == signDayNum && o.tSignId == (signDailyNum + 1));
            onlineTime = pro.tNeedSce - onlineTime;
            if (onlineTime <= 0)
            {
                //在线时长已满足
                return true;
            }
            else
            {
                //检测倒计时间
                return false;
            }

        }
        else
        {
            //确认签完
            return false;
        }
    }

    /// <summary>
    /// 当前天数的是否签到完了
    /// </summary>
    /// <returns></returns>
    public bool JudgeIsSignAll()
    {
        int signDayNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageDayId;
        int signDailyNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageId;

        List<SignStagePro> pro = new List<SignStagePro>();
        // No row for the current day with stage id + 1 means all of that day's stages are claimed.
        pro = instance.mSignStageProList.FindAll(o => o.tSignDayId == signDayNum && o.tSignId == (signDailyNum + 1));
        if (pro.Count == 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// 天数是否全了
    /// </summary>
    /// <returns></returns>
    public bool ChangeSignIsAll()
    {
        int signDayNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageDayId;
        List<SignStagePro> pro = new List<SignStagePro>();
        // No row for the next day means the table has run out of days.
        pro = instance.mSignStageProList.FindAll(o => o.tSignDayId == (signDayNum + 1));
        if (pro.Count > 0)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    #endregion
    #region OA 相关

    /// <summary>
    /// Two-level index by tIndex, then tSubIndex; a repeated pair is logged in yellow and the later
    /// row replaces the earlier.
    /// </summary>
    void LoadDataOAPro(string txt)
    {
        mOADataDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();
        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }

            OAPro oaPro = new OAPro(line);

            if (!mOADataDic.ContainsKey(oaPro.tIndex))
            {
                mOADataDic[oaPro.tIndex] = new Dictionary<int, OAPro>();
            }

            if (mOADataDic[oaPro.tIndex].ContainsKey(oaPro.tSubIndex))
            {
                Debuger.Log(" OAPro contain same sub key in LoadDataOAProoaPro.tIndex:  " + oaPro.tIndex + "    oaPro.tSubIndex:  " + oaPro.tSubIndex, Color.yellow);
            }
            mOADataDic[oaPro.tIndex][oaPro.tSubIndex] = oaPro;
            line = reader.ReadLine();
        }
        reader.Close();
    }

    #endregion

    #region 装备，物品，强化
    /// <summary>
    /// Keyed by tProID, keeping the first row on a duplicate. After loading, each piece is linked
    /// to the equipment named by its tEvolutionNextID and back, forming evolution chains.
    /// </summary>
    void LoadDataEquipPro(string txt)
    {
        equipProList.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            EquipPro pro = new EquipPro(line);
            if (equipProList.ContainsKey(pro.tProID))
            {
                Debuger.LogError(" LoadDataEquipPro contain same key in LoadDataEquipPro");
            }
            else
            {
                equipProList.Add(pro.tProID, pro);
            }
            line = reader.ReadLine();
        }
        reader.Close();

        foreach (EquipPro pro in equipProList.Values)
        {
            if (equipProList.ContainsKey(pro.tEvolutionNextID))
            {
                var nextPro = equipProList[pro.tEvolutionNextID];
                pro.nextEquipPro = nextPro;
                nextPro.frontEquipPro = pro;
            }
        }
    }

    /// <summary>
    /// Keyed by tItemID, keeping the first row. Only items of the upgrade type are linked to their
    /// tItemUpgradeID target and back.
    /// </summary>
    void LoadDataItemPro(string txt)
    {
        itemProList.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            ItemPro pro = new ItemPro(line);
            if (itemProList.ContainsKey(pro.tItemID))
            {
                Debuger.LogError(" LoadDataItemPro contain same key in LoadDataItemPro");
            }
            else
            {
                itemProList.Add(pro.tItemID, pro);

            }
            line = reader.ReadLine();
        }
        reader.Close();

        foreach (ItemPro pro in itemProList.Values)
        {
            if (pro.tItemType == (int)LetterEnum.LETTER_ITEM_UPDATE && itemProList.ContainsKey(pro.tItemUpgradeID))
            {
                var nextPro = itemProList[pro.tItemUpgradeID];
                pro.nextItemPro = nextPro;
                nextPro.frontItemPro = pro;
            }

        }
    }

    /// <summary>
    /// Keyed by tType; the first row is kept on a duplicate.
    /// </summary>
    void LoadDataEquipSuitPro(string txt)
    {
        equipSuitProList.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            EquipSuitPro pro = new EquipSuitPro(line);
            if (equipSuitProList.ContainsKey(pro.tType))
            {
                Debuger.LogError(" LoadDataEquipSuitPro contain same Value in LoadDataEquipSuitPro");
            }
            else
            {
                equipSuitProList.Add(pro.tType, pro);

            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// A list; the duplicate check uses List.Contains, which compares with the row type's Equals.
    /// </summary>
    void LoadDataEquipSuitProfessionComPro(string txt)
    {
        equipSuitProfessionComProList.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }

            EquipSuitProfessionComPro pro = new EquipSuitProfessionComPro(line);

            if (equipSuitProfessionComProList.Contains(pro))
            {
                Debuger.LogError(" LoadDataEquipSuitProfessionComPro contain same Value in LoadDataEquipSuitProfessionComPro");
            }
            else
            {
                equipSuitProfessionComProList.Add(pro);
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }





    /// <summary>
    /// Keyed by tGemProID; the first row is kept on a duplicate.
    /// </summary>
    void LoadDataEquipGemAttrPro(string txt)
    {
        equipGemAttrProList.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            EquipGemAttrPro pro = new EquipGemAttrPro(line);
            if (equipGemAttrProList.ContainsKey(pro.tGemProID))
            {
                Debuger.LogError(" LoadDataEquipGemAttrPro contain same Value in LoadDataEquipGemAttrPro");
            }
            else
            {
                equipGemAttrProList.Add(pro.tGemProID, pro);

            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// Keyed by tGemType; the first row is kept on a duplicate.
    /// </summary>
    void LoadDataEquipGemTypePro(string txt)
    {
        equipGemTypeProList.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            EquipGemTypePro pro = new EquipGemTypePro(line);
            if (equipGemTypeProList.ContainsKey(pro.tGemType))
            {
                Debuger.LogError(" LoadDataEquipGemType contain same Value in LoadDataEquipGemType");
            }
            else
            {
                equipGemTypeProList.Add(pro.tGemType, pro);

            }
            line = reader.ReadLine();
        }
        reader.Close();
    }

    #endregion
    #region 英雄
    /// <summary>
    /// Keyed by tHeroStarsID; the first row is kept on a duplicate.
    /// </summary>
    void LoadDataHeroStarsPro(string txt)
    {
        heroStarsProList.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            HeroStarsPro pro = new HeroStarsPro(line);
            if (heroStarsProList.ContainsKey(pro.tHeroStarsID))
            {
                Debuger.LogError(@"LoadDataHeroStarsPro contain same key in LoadDataHeroStarsPro");
            }
            else
            {
                heroStarsProList.Add(pro.tHeroStarsID, pro);
            }
            line = reader.ReadLine();
        }
        reader.Close();
    }
    #endregion

    /// <summary>
    /// Converts a Goods record into a RewardGoodPro and resolves its card through the other
    /// overload. Equipment and heroes count as 1, and hero star, color and grade are carried over.
    /// The show and fixed flags apply to every type; an unsupported goods type, or a row not found
    /// in its table, gives null.
    /// </summary>
    public RewardGoodPro CreateRewardPro(Goods goods , BoolEnum bShow = BoolEnum.BOOL_FALSE , BoolEnum bFix = BoolEnum.BOOL_FALSE  )
    {
        RewardGoodPro rewardGoodPro;
        switch (goods.mGoodsType)
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                RewardGoodPro goodTemp1 = new RewardGoodPro(goods.mGoodsType, goods.mItemGoods.mItemId, goods.mItemGoods.mNum);
                goodTemp1.mbShow = bShow ; 
                goodTemp1.mbFix = bFix ; 
                rewardGoodPro = CreateRewardPro(goodTemp1);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                RewardGoodPro goodTemp2 = new RewardGoodPro(goods.mGoodsType, goods.mEquipGoods.mId, 1);

                goodTemp2.mbShow = bShow;
                goodTemp2.mbFix = bFix;
                rewardGoodPro = CreateRewardPro(goodTemp2);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                RewardGoodPro goodTemp3 = new RewardGoodPro(goods.mGoodsType, (int)goods.mAttrGoods.mAttrType, goods.mAttrGoods.mNum);

                goodTemp3.mbShow = bShow;
                goodTemp3.mbFix = bFix;
                rewardGoodPro = CreateRewardPro(goodTemp3);
                break;

            case ObjectTypeEnum.OBJECT_TYPE_HERO:
                RewardGoodPro goodTemp4 = new RewardGoodPro(goods.mGoodsType, goods.mHeroGoods.mHeroId, 1);
                goodTemp4.mHeroStar = goods.mHeroGoods.mStarLv;
                goodTemp4.mHeroColor = goods.mHeroGoods.mColor;
                goodTemp4.mHeroGrade = goods.mHeroGoods.mGrade;

                goodTemp4.mbShow = bShow;
                goodTemp4.mbFix = bFix;

                rewardGoodPro = CreateRewardPro(goodTemp4);
                break;


            case ObjectTypeEnum.OBJECT_MARK:

                RewardGoodPro goodTemp5 = new RewardGoodPro(goods.mGoodsType, goods.mMarkGoods.mItemId, goods.mMarkGoods.mNum);

                goodTemp5.mbShow = bShow;
                goodTemp5.mbFix = bFix;

                rewardGoodPro = CreateRewardPro(goodTemp5);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_RUNES:
                RewardGoodPro goodTemp6 = new RewardGoodPro(goods.mGoodsType, goods.mGoodsRunes.mId, goods.mGoodsRunes.mNum);
                goodTemp6.tValue = goods.mGoodsRunes.mLv;
                goodTemp6.mbShow = bShow;
                goodTemp6.mbFix = bFix;
                rewardGoodPro = CreateRewardPro(goodTemp6);
                break;

            default:
                Debuger.LogError("CreateRewardPro tableType err, Goods formation string = " + goods.ToString());
                return null;
        }



        return rewardGoodPro;

    }

    /// <summary>
    /// Sets mCard from the table that matches the reward type and returns the same object with
    /// tValue written. A row not found logs and returns null. EXP rewards store the ExpType and use
    /// the user-attribute EXP card; runes use tValue 1 when no value above 0 is given.
    /// </summary>
    public RewardGoodPro CreateRewardPro(RewardGoodPro rewardGoodPro, int tValue = 0)
    {
        int RewardObjectId = rewardGoodPro.mRewardProId;
        switch (rewardGoodPro.mRewardType)
        {
            case ObjectTypeEnum.OBJECT_TYPE_HERO:
                if (heroDic.ContainsKey(RewardObjectId))
                {
                    rewardGoodPro.mCard = heroDic[RewardObjectId];
                }
                else
                {
                    Debuger.LogError("load rewardPro  " + rewardGoodPro.mRewardType + " HeroPro not found, rewardGoodId = " + RewardObjectId);
                    return null;
                }
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                if (equipProList.ContainsKey(RewardObjectId))
                {
                    rewardGoodPro.mCard = equipProList[RewardObjectId];
                }
                else
                {
                    Debuger.LogError("load rewardPro  " + rewardGoodPro.mRewardType + " equipPro not found equiprProId = " + RewardObjectId);
                    return null;
                }
                break;
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                if (itemProList.ContainsKey(RewardObjectId))
                {
                    rewardGoodPro.mCard = itemProList[RewardObjectId];
                }
                else
                {
                    Debuger.LogError("load rewardPro  " + rewardGoodPro.mRewardType + " itemPro not found itemProId = " + RewardObjectId);
                    return null;
                }
                break;
            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                if (userAttrDic.ContainsKey((AttrType)RewardObjectId))
                {
                    rewardGoodPro.mCard = userAttrDic[(AttrType)RewardObjectId];
                }
                else
                {
                    Debuger.LogError("load rewardPro  " + rewardGoodPro.mRewardType + " UserAttrPro not found UserAttrProId = " + RewardObjectId);
                    return null;
                }
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EXP:
                rewardGoodPro.mHeroExp = (ExpType)RewardObjectId;
                rewardGoodPro.mCard = userAttrDic[AttrType.ATTR_EXP];
                break;
            case ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM:
                if (itemProList.ContainsKey(RewardObjectId))
                {
                    rewardGoodPro.mCard = itemProList[RewardObjectId];
                }
                else
                {
                    Debuger.LogError("load rewardPro " + rewardGoodPro.mRewardType + " itemPro not found itemProId = " + RewardObjectId);
                    return null;
                }
                break;


            case ObjectTypeEnum.OBJECT_MARK:
                if (instance.mMarkProDic.ContainsKey(RewardObjectId))
                {
                    rewardGoodPro.mCard = instance.mMarkProDic[RewardObjectId];
                }
                else
                {
                    Debuger.LogError("load rewardPro markPro not found markProID = " + RewardObjectId);
                    return null;
                }
                break;
            case ObjectTypeEnum.OBJECT_TYPE_RUNES:
                rewardGoodPro.mCard = GlobalCommonFunc.GetValue<int, RunesPro>(instance.mRunesProDic, RewardObjectId, true);
                if (tValue <= 0)
                    tValue = 1;
                break;


            default:
                Debuger.LogError("CreateRewardPro tableType err tableType = " + rewardGoodPro.mRewardType);
                return null;
        }

        rewardGoodPro.tValue = tValue;
        return rewardGoodPro;

    }

    #region 剧情新手相关
    /// <summary>
    /// Rows are grouped by tPlotID in table order; nothing is treated as a duplicate.
    /// </summary>
    void LoadDataPlotNewPro(string txt)
    {
        mPlotNewProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            PlotNewPro pro = new PlotNewPro(line);
            if (!mPlotNewProDic.ContainsKey(pro.tPlotID))
            {
                mPlotNewProDic.Add(pro.tPlotID, new List<PlotNewPro>());
            }

            mPlotNewProDic[pro.tPlotID].Add(pro);

            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Rows are grouped by tGuideId in table order.
    /// </summary>
    void LoadDataGuideSubPro(string txt)
    {
        mGuideSubProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            GuideSubPro pro = new GuideSubPro(line);

            if (!mGuideSubProDic.ContainsKey(pro.tGuideId))
            {
                mGuideSubProDic.Add(pro.tGuideId, new List<GuideSubPro>());
            }

            mGuideSubProDic[pro.tGuideId].Add(pro);

            line = reader.ReadLine();
        }
        reader.Close();
    }


    /// <summary>
    /// Rows are grouped by tId in table order, one list per dialogue.
    /// </summary>
    void LoadDataDialoguePro(string txt)
    {
        mDialogueProDic.Clear();

        StringReader reader = new StringReader(txt);

        string line = reader.ReadLine();

        while (line != null)
        {
            if (string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                continue;
            }
            DialoguePro pro = new DialoguePro(line);

            if (!mDialogueProDic.ContainsKey(pro.tId))
            {
                mDialogueProDic.Add(pro.tId, new List<DialoguePro>());
            }

            mDialogueProDic[pro.tId].Add(pro);

            line = reader.ReadLine();
        }
        reader.Close();
    }
    #endregion

    #region 藏宝图
    /// <summary>
    /// 获取当前用户可用藏宝图旅行最大次数
    /// </summary>
    /// <returns></returns>
    public int GetTreasureMaxCount()
    {
        // Returns tDayCount of the first row, in dictionary enumeration order, whose tLevel is
        // above the player's level, and 0 once the player has reached every row's level.
        foreach (var item in mTreasureUserProDic.Values)
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < item.tLevel)
            {
                return item.tDayCount;
            }
        }
        return 0;
    }
    #endregion

    /// <summary>
    /// An unknown id is logged and the first hero in enumeration order is returned instead, or null
    /// when the table is empty.
    /// </summary>
    public HeroPro GetHeroPro(int heroProId)
    {
        if (heroDic.ContainsKey(heroProId))
        {
            return heroDic[heroProId];
        }
        else
        {
            Debuger.LogError("HeroPro not found, heroProId = " + heroProId);
            HeroPro heroPro = null;
            foreach (HeroPro temp in heroDic.Values)
            {
                heroPro = temp;
                break;
            }

            return heroPro;
        }
    }
    public HeroColorPro GetHeroColorPro(int heroColorProId)
    {
        //给个默认值，不会从策划表中删出默认值的
        HeroColorPro thePro = HeroColorPro.GetHeroColorListByColor ( heroColorProId ) [ 0 ];
        if (thePro != null)
        {
            return thePro;
        }
        else
        {
            Debuger.LogError("GetHeroColorPro HeroColorPro not found, heroColorProId = " + heroColorProId);
            foreach (HeroColorPro temp in mHeroColorProList)
            {
                return temp;
            }
            return null;
        }
    }

    /// <summary>
    /// Item count from the bag, or 0 when the item is not in it.
    /// </summary>
    public int CheckResource(int proId)
    {
        ItemData itemData;
        int currProNum = 0;
        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(proId, out itemData);
        if (itemData != null)
            currProNum = itemData.tNum;
        return currProNum;

    }

    /// <summary>
    /// Sprite name for an index: 3 gives 'mark_3'.
    /// </summary>
    public string AddAttrSprite(int i)
    {
        return "mark_" + i;
    }

    #region 兑换所
    public bool CheckShopOpen(int Id)
    {
        bool Booltemp = false;
        // Throws KeyNotFoundException for an unknown shop id. Condition type 3, meaning no
        // restriction, returns true, and VIP shops need a level strictly greater than the
        // configured value.
        ShopPro temp = Instance.mShopProDic[Id];
        switch (temp.tOpenConditionType)
        {
            // Date windows are half-open, open from the start epoch up to but not including the
            // end epoch; an open value of 0 means no window.
            case 1:
                //日期
                if (temp.tOpenConditionValue != 0)
                {
                    //判断是否在开启时间段内
                    int StartTime = TimeManager.GetEpochFormStr(temp.tOpenConditionValue.ToString(), temp.tOpenConditionValue_1.ToString());
                    int EndTime = TimeManager.GetEpochFormStr(temp.tCloseConditionValue.ToString(), temp.tCloseConditionValue_1.ToString());
                    if (StartTime <= TimeManager.GetEpochSyn() && TimeManager.GetEpochSyn() < EndTime)
                    {
                        Booltemp = true;
                    }
                    else
                    {
                        Booltemp = false;
                    }
                }
                else
                {
                    Booltemp = true;
                }
                break;
            case 2:
                //用户等级
                int tempUserLV = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
                // The level condition opens at a level equal to the configured value.
                if (tempUserLV < temp.tOpenConditionValue)
                {
                    Booltemp = false;
                }
                else
                {
                    Booltemp = true;
                }
                break;

            case 3:
                //无限制
                Booltemp = true;
                break;
            case 4:
                //Vip 
                int tempVipLV = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
                if (tempVipLV <= temp.tOpenConditionValue)
                {
                    Booltemp = false;
                }
                else
                {
                    Booltemp = true;
                }
                break;
            // Unknown condition types leave the shop closed.
            default:
                Booltemp = false;
                break;
        }
        return Booltemp;
    }
    /// <summary>
    /// Each shop is added only when its function is open and its row exists; the returned ids are
    /// the rows' tShopProId in this fixed order.
    /// </summary>
    public List<int> OpenShopList()
    {
        List<int> Openlist = new List<int>();
        //普通商店
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMMON_SHOP, false) && mShopProDic.ContainsKey(2))
            Openlist.Add(mShopProDic[2].tShopProId);
        //精灵商店
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_SHOP, false) && mShopProDic.ContainsKey(3))
            Openlist.Add(mShopProDic[3].tShopProId);
        //符箓商店
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIP_SHOP, false) && mShopProDic.ContainsKey(5))
            Openlist.Add(mShopProDic[5].tShopProId);
        //荣誉商店
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HONOR_SHOP, false) && mShopProDic.ContainsKey(6))
            Openlist.Add(mShopProDic[6].tShopProId);
        //特权商店
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_PREROGATIVESHOP, false) && mShopProDic.ContainsKey(18))
            Openlist.Add(mShopProDic[18].tShopProId);
        //神机商店
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_MARKSHOP, false) && mShopProDic.ContainsKey(15))
            Openlist.Add(mShopProDic[15].tShopProId);
        //虎符商店
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERSHOP, false) && mShopProDic.ContainsKey(20))
            Openlist.Add(mShopProDic[20].tShopProId);
        return Openlist;
    }
    #endregion 

    /// <summary>
    /// 加载副本章节信息
    /// </summary>
    public void LoadGateInfo()
    {
        // Rebuilds chapter lists from commonGateDic. A gate joins a chapter only if the player has
        // gate data for it, and the chapter's tId is the first such gate met in dictionary order.
        // SortedDictionary keeps chapters in ascending id.
        chapterContainGateNum.Clear();
        mChapterDic.Clear();

        SortedDictionary<int, GateChapter> NormalChapterDic = new SortedDictionary<int, GateChapter>();
        SortedDictionary<int, GateChapter> EliteChapterDic = new SortedDictionary<int, GateChapter>();
        foreach (KeyValuePair<int, CommonGatePro> temp in commonGateDic)
        {
            if (temp.Value.tDifficulty == (int)CommonGateDiffcultyType.Normal && Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(temp.Value.tId))
            {
                if (!NormalChapterDic.ContainsKey(temp.Value.tChapterId))
                {
                    GateChapter tempGateChapter = new GateChapter();
                    tempGateChapter.tChapterId = temp.Value.tChapterId;
                    tempGateChapter.tId = temp.Value.tId;
                    NormalChapterDic.Add(tempGateChapter.tChapterId, tempGateChapter);
                }
                NormalChapterDic[temp.Value.tChapterId].mCommonGatePro.Add(temp.Value);
            }

            if (temp.Value.tDifficulty == (int)CommonGateDiffcultyType.Elite && Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(temp.Value.tId))
            {
                if (!EliteChapterDic.ContainsKey(temp.Value.tChapterId))
                {
                    GateChapter tempGateChapter = new GateChapter();
                    tempGateChapter.tChapterId = temp.Value.tChapterId;
                    tempGateChapter.tId = temp.Value.tId;
                    EliteChapterDic.Add(tempGateChapter.tChapterId, tempGateChapter);
                }
                EliteChapterDic[temp.Value.tChapterId].mCommonGatePro.Add(temp.Value);
            }

            // The gate count ignores player progress: a chapter with 5 normal and 5 elite gates
            // counts 10.
            if (temp.Value.tDifficulty == (int)CommonGateDiffcultyType.Elite || temp.Value.tDifficulty == (int)CommonGateDiffcultyType.Normal)
            {
                if (!chapterContainGateNum.ContainsKey(temp.Value.tChapterId))
                {
                    chapterContainGateNum[temp.Value.tChapterId] = 1;
                }
                else
                {
                    chapterContainGateNum[temp.Value.tChapterId]++;
                }
            }
        }

        List<GateChapter> normalChapterList = new List<GateChapter>();
        foreach (KeyValuePair<int, GateChapter> temp in NormalChapterDic)
        {
            normalChapterList.Add(temp.Value);
        }

        List<GateChapter> eliteChapterList = new List<GateChapter>();
        foreach (KeyValuePair<int, GateChapter> temp in EliteChapterDic)
        {
            eliteChapterList.Add(temp.Value);
        }

        mChapterDic.Add(CommonGateDiffcultyType.Normal, normalChapterList);
        mChapterDic.Add(CommonGateDiffcultyType.Elite, eliteChapterList);
    }

    /// <summary>
    /// 记录gateId和对应的QuestId
    /// </summary>
    public void DelQuestGateId()
    {
        // Quests whose finish condition lies in 301 to 310 are indexed by tFinishConditionID, with
        // several quests allowed per id.
        gateIDandQuestIdDic.Clear();
        foreach (KeyValuePair<int, QuestPro> temp in instance.mQuestProDic)
        {
            if (temp.Value.tFinishCondition == 301 || temp.Value.tFinishCondition == 302 || temp.Value.tFinishCondition == 303 || temp.Value.tFinishCondition == 304 || temp.Value.tFinishCondition == 305 || temp.Value.tFinishCondition == 306 || temp.Value.tFinishCondition == 307 || temp.Value.tFinishCondition == 308 || temp.Value.tFinishCondition == 309 || temp.Value.tFinishCondition == 310)
            {
                if (!gateIDandQuestIdDic.ContainsKey(temp.Value.tFinishConditionID))
                {
                    List<int> tempList = new List<int>();
                    gateIDandQuestIdDic[temp.Value.tFinishConditionID] = tempList;
                }
                gateIDandQuestIdDic[temp.Value.tFinishConditionID].Add(temp.Value.tId);
            }
        }
    }

    public void CheckQuestId()
    {
        // Collects the finish-condition ids of the player's logged daily, feeder and main quests;
        // the list can hold the same id more than once.
        mQusetGateIdList.Clear();
        Dictionary<int, QuestPro> proDic = instance.mQuestProDic;
        foreach (KeyValuePair<int, QuestLog> temp in Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap)
        {
            if (proDic.ContainsKey(temp.Value.mQuestProId))
            {
                int gateId = proDic[temp.Value.mQuestProId].tFinishConditionID;

                int type = proDic[temp.Value.mQuestProId].tType;

                if (type == (int)TaskTypeEnum.DayTask || type == (int)TaskTypeEnum.Feeder || type == (int)TaskTypeEnum.Main)
                {
                    mQusetGateIdList.Add(gateId);
                }
            }
        }
    }

    #region 突破
    /// <summary>
    /// Groups break-through rows by tId in table order; the source list is kept.
    /// </summary>
    private void DealBreakData()
    {
        HeroBreakThrough.Clear();
        foreach (var item in mHeroBreakThroughProList)
        {
            if (!HeroBreakThrough.ContainsKey(item.tId))
            {
                List<HeroBreakThroughPro> tempList = new List<HeroBreakThroughPro>();
                tempList.Add(item);
                HeroBreakThrough.Add(item.tId, tempList);
            }
            else
            {
                HeroBreakThrough[item.tId].Add(item);
            }
        }
    }

    /// <summary>
    /// Groups skill description rows by tId in table order; the source list is kept.
    /// </summary>
    private void DealBreakSkillDesc()
    {
        BreakSkillDesc.Clear();
        foreach (var item in mBreakSkillDescProList)
        {
            if (!BreakSkillDesc.ContainsKey(item.tId))
            {
                List<BreakSkillDescPro> tempList = new List<BreakSkillDescPro>();
                tempList.Add(item);
                BreakSkillDesc.Add(item.tId, tempList);
            }
            else
            {
                BreakSkillDesc[item.tId].Add(item);
            }
        }
    }


    #endregion





    /// <summary>
    /// Records, per color key, which skill a hero gets. The slot index sets the skill type (slot 0
    /// gives type 1). A skill with tUseNeedColor above 0 adds an entry under that color, and each
    /// color in mColorIdMap adds one too. An existing key is never replaced, so an earlier slot
    /// wins a shared color; the caller has already checked that the skill id exists.
    /// </summary>
    void DealHeroProColorSkillSub ( HeroPro tagHeroPro , int skillId , int pos )
    {
        SkillControllerPro hero_skill_config = mSkillControllerProDic [ skillId ] ; 

        SkillTypeEnum attack_type = ( SkillTypeEnum ) ( pos + 1 ) ;

        SkillData skill_pro_info = new SkillData () ; 

        skill_pro_info.mSkillTypeEnum = attack_type ; 
        skill_pro_info.mId = hero_skill_config.tId ; 

        if ( hero_skill_config.tUseNeedColor > 0 )
        {
            int colorPriority = hero_skill_config.tUseNeedColor ; 
            int colorSkillId = hero_skill_config.tSkillId ; 

            if ( !tagHeroPro.mHeroColorSkillMap.ContainsKey ( colorPriority ) )
            {
                skill_pro_info.SetData ( colorPriority ) ; 
                tagHeroPro.mHeroColorSkillMap [ colorPriority ] = skill_pro_info ; 
            }
        }

        foreach ( var pair in hero_skill_config.mColorIdMap )
        {
            SkillData color_temp = new SkillData () ; 
            color_temp.mSkillTypeEnum = attack_type ; 
            color_temp.mId = hero_skill_config.tId ; 
            int key = pair.Key ; 
            int skill_id = pair.Value ; 
            if ( !tagHeroPro.mHeroColorSkillMap.ContainsKey ( key ) )
            {
                color_temp.SetData ( key ) ; 
                tagHeroPro.mHeroColorSkillMap [ key ] = color_temp ; 
            }    
                       
        }
    }

    /// <summary>
    /// Clears and refills each hero's color-skill map from its skill slots, skipping ids that have
    /// no controller row.
    /// </summary>
    void DealHeroProColorSkill()
    {
        foreach ( var hero in heroDic.Values )
        {
            hero.mHeroColorSkillMap.Clear () ; 

            for ( int i = 0 ; i < hero.tSkillsList.Count ; i ++ )
            {
                int skillId = hero.tSkillsList [ i ] ; 
                if ( !mSkillControllerProDic.ContainsKey ( skillId ) )
                {
                    continue ; 
                }
                DealHeroProColorSkillSub ( hero , skillId , i ) ; 
            }
        }
    }

    /// <summary>
    /// Indexes titles by tId; a later row with the same id replaces the earlier.
    /// </summary>
    void DealTitlePro ()
    {
        mTitleProDic.Clear();
        foreach ( TitlePro item in mTitleProList )
        {
            mTitleProDic[item.tId] = item;
        }
    }
}
