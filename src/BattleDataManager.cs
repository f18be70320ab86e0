/*
 * Holds the state of one battle and builds it before play: the mode, map, time limit, both camps
 * with their teams, the rewards, the NPCs and the flags. InitFightGame is the entry point. It
 * resets the camps, picks a scripted custom fight or the player's own troop, and loads map and
 * time through SetFightData. It then builds the enemy side for the current BattleType, from gate
 * tables, arena or crusade enemy info, server-sent boss troops or buildings, and finally hands out
 * camp talents to heroes. Callers must set mBattleType, mGateId, troopTypeEnum and the logs before
 * that call. SendFightResult reports the outcome per mode and ClearData resets the state between
 * battles. Most methods first offer the call to a Lua override and return at once when it is
 * taken.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Object = UnityEngine.Object;
using UnityEngine;
/// <summary>
/// 战斗数据管理类
/// </summary>
public class BattleDataManager
{
    /// <summary>
    /// Filled in place by SyncRoomSkill from a room sync packet; ClearData swaps in a fresh
    /// instance rather than zeroing the fields.
    /// </summary>
    public SyncSkill mSyncSkill = new SyncSkill();
    /// <summary>
    /// Replaced with a new empty list by ClearData; nothing else in this class writes to it.
    /// </summary>
    public List<int> mRewardVirtual = new List<int>();

    public BattleDataManager()
    {
    }

    /// <summary>
    /// Plays the loading movie full screen on handhelds, gated by platform and by two entries in
    /// the downloaded int config table.
    /// </summary>
    private void PlayAnim()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            // Returning here skips the whole C# body, so anything the rest would do is left to the
            // override; the same pattern opens most methods below.
            return;
        }
        // On the PlatEnumTai platform no movie is played at all.
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumTai) return;

        // The INT_IS_PLAY_MOVIE key must exist in intDic; when it is missing the method logs an
        // error and plays nothing.
        if (!DownLoadDataManager.Instance.intDic.ContainsKey((int)IntProEnum.INT_IS_PLAY_MOVIE))
        {
            Debuger.LogError("intDic not has key:" + 100);
            return;
        }

        // Only a configured value of exactly 1 allows playback; any other value logs and returns.
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_IS_PLAY_MOVIE].tValue != 1)
        {
            Debuger.LogError("不许播放");
            return;
        }

        // The copy in the temporary cache's HotFixAssets folder is preferred; when that file does
        // not exist the bare file name is passed instead.
        string fileName = Application.temporaryCachePath + "/HotFixAssets/Video/loadingMoive.mp4";

        if (!File.Exists(fileName))
            fileName = "loadingMoive.mp4";

        // Control mode: if the NEED_CONTROL key is missing or its value is not 1, CancelOnInput is
        // used and the player can tap to stop the movie; a value of 1 selects Hidden, which shows
        // no controls and does not stop on input.
        FullScreenMovieControlMode cm;
        if (!DownLoadDataManager.Instance.intDic.ContainsKey((int)IntProEnum.INT_IS_PLAY_MOVIE_NEED_CONTROL))
        {
            cm = FullScreenMovieControlMode.CancelOnInput;
        }
        else
        {
            if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_IS_PLAY_MOVIE_NEED_CONTROL].tValue == 1)
            {
                cm = FullScreenMovieControlMode.Hidden;
            }
            else
            {
                cm = FullScreenMovieControlMode.CancelOnInput;
            }
        }
        Debuger.LogError(fileName + " " + cm.ToString());

        // The movie fills the screen while keeping its aspect ratio (AspectFill), over a black
        // background.
        Handheld.PlayFullScreenMovie(fileName, Color.black, cm, FullScreenMovieScalingMode.AspectFill);
    }

    /// <summary>
    /// 战斗类型
    /// </summary>
    public BattleType mBattleType;

    /// <summary>
    /// 关卡类型
    /// </summary>
    public FightTypePro fightTypePro;

    /// <summary>
    /// 爬塔使用的编队类型
    /// </summary>
    public TroopTypeEnum troopTypeEnum;

    /// <summary>
    /// 章节ID
    /// </summary>
    public int mChapterId;

    /// <summary>
    /// 关卡ID
    /// </summary>
    public int mGateId;

    /// <summary>
    /// 试练之塔的关卡ID
    /// </summary>
    public int mPracticeLayer;

    /// <summary>
    /// 爬塔是否逃跑过
    /// </summary>
    public Boolean equitForPractice = false;

    /// <summary>
    /// 一方阵营
    /// </summary>
    public FightCamp myFightCamp;

    /// <summary>
    /// 另一方阵营
    /// </summary>
    public FightCamp enFightCamp;

    /// <summary>
    /// 我方战斗队伍
    /// </summary>
    public FightTeam myFightTeam;

    /// <summary>
    /// 是否自动释放技能
    /// </summary>
    public Boolean iAutoSkill;

    /// <summary>
    /// 地图信息
    /// </summary>
    public MapPro map;

    /// <summary>
    /// 关卡的地图单位长度
    /// </summary>
    public int oneGateMapLong;

    /// <summary>
    /// 过关持续时间
    /// </summary>
    public int gameTime;

    /// <summary>
    /// 竞技场回放日志
    /// </summary>
    public ArenaBattleLog mLog;

    /// <summary>
    /// 城市攻防中的回放日志
    /// </summary>
    public AttackCityLog mSiegelog;

    /// <summary>
    /// 战斗按钮类型
    /// </summary>
    public AllFightType mFightBtnType;

    /// <summary>
    /// 自定义关卡,根据表CustomFightPro 
    /// </summary>
    public int customFightId;

    /// <summary>
    /// 倍速，1: 普通，2:2倍速，3：3倍速
    /// </summary>

    public float timeScale = 1;

    /// <summary>
    /// 是否最后一层
    /// </summary>
    public TakeExerciseEnum takeExercise;

    /// <summary>
    /// 全服任务副本
    /// </summary>
    public Boolean isQuest;

    /// <summary>
    /// npc奖励
    /// </summary>
    public RewardGoodPro npcRewardGoodPro;

    /// <summary>
    /// 试炼之地的道场Id
    /// </summary>
    public int practiceId;

    /// <summary>
    /// 是否是在挂机
    /// </summary>
    public Boolean isBotting;

    /// <summary>
    /// 段位赛ID
    /// </summary>
    public int gradeRankId;

    /// <summary>
    /// npc集合
    /// </summary>
    public List<FightNpc> npcList = new List<FightNpc>();

    /// <summary>
    /// Starts as true and is overwritten from fightTypePro.tAddGateLong each time SetFightData
    /// runs.
    /// </summary>
    public Boolean iNextGateAddMapLong = true;

    /// <summary>
    /// Emptied by ClearData; nothing else in this class adds to or reads it.
    /// </summary>
    public List<BuildingTypeEnum> DeathBuildList = new List<BuildingTypeEnum>();

    /// <summary>
    /// Only the keys are read, in InitBoss. Each key must also be a key of the arena manager's
    /// mEnemyUserInfoDic, and each becomes an allied team in my camp; the values are not used here.
    /// </summary>
    public Dictionary<int, int> bossFightTeamUserIdDic = new Dictionary<int, int>();//boss战可能有队友,key为userId

    /// <summary>
    /// 公会Boss专用
    /// </summary>
    public int currLv = -1;

    /// <summary>
    /// 战斗中获得的星数
    /// </summary>

    public int currStar = -1;

    /// <summary>
    /// 我方双倍属性
    /// </summary>

    public float doublePropertyEnCamp = 0;

    /// <summary>
    /// 敌方双倍属性
    /// </summary>

    public float doublePropertyMyCamp = 0;

    /// <summary>
    /// 队伍血量
    /// </summary>
    public int teambatLife = -1;

    /// <summary>
    /// 主角
    /// </summary>
    public FightHeroData myMainHero;

    /// <summary>
    /// Assigned the team battle manager's mSkillBuffProList for TEAM_BATTLE_BOSS in InitFightGame
    /// and emptied by ClearData.
    /// </summary>
    public List<SkillBuffPro> buffList = new List<SkillBuffPro>();

    /// <summary>
    /// 是否从commoGate读取奖励和NPC
    /// </summary>
    Boolean readEnemyFromCommonGate = false;

    /// <summary>
    /// 每单位死亡金币对应的奖励金币
    /// </summary>
    public float oneGoldNum;

    /// <summary>
    /// 所有怪物死亡金币总数
    /// </summary>
    public int allGoldNum;

    public int siegeScore;

    /// <summary>
    /// 是否逃跑
    /// </summary>
    public Boolean iRunAway;

    /// <summary>
    /// 战斗奖励
    /// </summary>
    public List<RewardGoodPro> mRewardGoodList = new List<RewardGoodPro>();

    /// <summary>
    /// Entry point for building a battle. mBattleType must be a key of mFightTypeProDic.
    /// Table-driven modes need a valid mGateId, own-troop modes need troopTypeEnum, and PLUNDER
    /// needs mSiegelog to be set. The order matters: fightTypePro, then the camps, then
    /// SetFightData, then my team, then the enemy, then ClearGateId, and talents last, so that they
    /// reach every hero already placed.
    /// </summary>
    public void InitFightGame()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Reset so that ClearGateId keeps the gate and chapter ids only when an enemy initializer
        // below sets this flag again.
        readEnemyFromCommonGate = false;
        fightTypePro = DownLoadDataManager.Instance.mFightTypeProDic[mBattleType];
        // Both camps are rebuilt for every battle, so teams from an earlier battle are not carried
        // over through these fields.
        myFightCamp = new FightCamp(1);
        enFightCamp = new FightCamp(-1);
        customFightId = 0;
        // During an active guide the custom fight id comes from the guide table. Ids above 1
        // survive only in COMMON battles, while id 1 is kept in every mode. For example, guide id
        // 3 in an ELITE battle becomes 0, and guide id 1 in an ELITE battle stays 1.
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId > 0)
        {
            customFightId = DownLoadDataManager.Instance.mGuideProDic[Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId].tCustomFightId;
            if (customFightId > 1 && mBattleType != BattleType.COMMON)
            {
                customFightId = 0;
            }
        }
        // For scripted fights above id 1 the saved auto-skill toggle is forced to 0. SetFightData
        // runs just after and reads that value through SetAutoSkill, so auto skill starts off in
        // this battle and in later ones.
        if (customFightId > 0 && customFightId > 1)
        {
            PlayerPrefs.SetInt("autoSkillButton", 0);
        }
        SetFightData();
        // Custom fight 1 is the scripted first fight. It checks that the CustomFightPro row with
        // this id and tTime 0 lists heroes and logs an error if not. It then replaces mGateId with
        // the configured first-fight common gate and builds my side from that table instead of the
        // player's troop. On this path myFightTeam is not assigned.
        if (customFightId == 1)
        {
            if (DownLoadDataManager.Instance.mCustomFightProList.Find(o => o.tId == customFightId && o.tTime == 0).tHero.Count == 0)
            {
                Debuger.LogError("CustomFightPro has no hero in time of zero");
            }
            mGateId = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_FIRST_FIGHT_COMMON_GATE].tValue;
            InitMyFirstFight();
        }
        else
        {
            InitMyFightTeam();
        }
        // Builds the enemy side for each mode. PVP and any mode not listed add no enemy team here.
        // The boss modes also add allied players to my camp.
        switch (mBattleType)
        {
            case BattleType.COMMON:
            case BattleType.ELITE:
            case BattleType.MonsterNest:
            case BattleType.TREASURE:
            case BattleType.Practise:
            case BattleType.GroundMaze:
            case BattleType.MysteryHouse:
            case BattleType.ElixirHouse:
            case BattleType.EvolveHouse:
            case BattleType.PRACTICE_TOWN:
            case BattleType.TEAM_BATTLE_COMMON:
            case BattleType.GREENPINE_FOREST:
            case BattleType.CONVENT:
            case BattleType.THEMOST_BEACH:
            case BattleType.SEARING_GORGE:
            case BattleType.BADLUCK_CAVE:
                InitCommonGateFightTeam();
                break;
            case BattleType.ARENA:
            case BattleType.GRADE_ARENA:
            case BattleType.FRIEND_PK:
                InitArenaFightTeam();
                break;
            case BattleType.PVP:
                break;
            case BattleType.FIRST_FIGHT:
                InitEnFirstFight();
                break;
            case BattleType.PLUNDER:
                InitPlunderFightTeam();
                break;
            case BattleType.WORLD_BOSS:
                InitBoss();
                break;
            case BattleType.TEAM_BATTLE_BOSS:
                buffList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mSkillBuffProList;
                InitBoss();
                break;
            case BattleType.SOCIETY_BOSS:
                InitBoss();
                break;
            case BattleType.SOCIETY_WAR:
                InitSociatyWarTeam();
                break;
            case BattleType.GOLDGOBLIN_BOSS:
                InitMonsterCreatByServer();
                break;
            case BattleType.MACROSS:
                InitMonsterCreatByServer();
                break;
            case BattleType.Expedition:
                InitExpeditionFightTeam();
                break;
        }
        // Runs after the enemy is built, because the enemy initializers that read gate tables set
        // readEnemyFromCommonGate; for every other mode the gate and chapter ids are zeroed.
        ClearGateId();
        // Each camp's talents are applied with that camp passed first, so InitTalent resolves
        // tCampTrigger 0 to the owning camp and any other value to its opponent.
        foreach (List<FightTalentEffectPro> list in myFightCamp.talentDic.Values)
        {
            foreach (FightTalentEffectPro fightTalentEffectPro in list)
            {
                InitTalent(myFightCamp, enFightCamp, fightTalentEffectPro);
            }
        }
        foreach (List<FightTalentEffectPro> list in enFightCamp.talentDic.Values)
        {
            foreach (FightTalentEffectPro fightTalentEffectPro in list)
            {
                InitTalent(enFightCamp, myFightCamp, fightTalentEffectPro);
            }
        }
    }

    /// <summary>
    /// 通过数据设置战斗数据
    /// </summary>
    private void SetFightData()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Auto skill is set first because it needs only fightTypePro, which InitFightGame has
        // already assigned.
        SetAutoSkill();
        // A positive tMap means the battle mode fixes the map and the gate length. Otherwise both
        // come from the common gate of mGateId with a fixed length of 1800, so mGateId must then
        // be a key of commonGateDic.
        if (fightTypePro.tMap > 0)
        {
            map = DownLoadDataManager.Instance.mapDic[fightTypePro.tMap];
            oneGateMapLong = fightTypePro.tGateLong;
        }
        else
        {
            CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[mGateId];
            map = DownLoadDataManager.Instance.mapDic[commonGatePro.tMapId];
            oneGateMapLong = 1800; //暂时定义为这个值
        }
        // The time limit follows the same rule: a positive tTime from the mode wins, otherwise the
        // gate's tGameTime is used and mGateId must again be valid.
        if (fightTypePro.tTime > 0)
        {
            gameTime = fightTypePro.tTime;
        }
        else
        {
            CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[mGateId];
            gameTime = commonGatePro.tGameTime;
        }

        iNextGateAddMapLong = fightTypePro.tAddGateLong;
    }

    /// <summary>
    /// 设置战斗对象
    /// </summary>
    /// <param name="fightCamp"></param>
    /// <param name="allTeamPerson"></param>
    /// <param name="personTypeEnum"></param>
    /// <param name="headerList"></param>
    public FightTeam SetFightTeam(FightCamp fightCamp, List<List<HeroData>> allTeamPerson, PersonTypeEnum personTypeEnum, List<HeroData> headerList, int userId = 0)
    {
        // Turns lists of HeroData into a new team of the given camp. Each inner list becomes one
        // wave, and every hero is wrapped, typed, marked as header if it is in headerList, and
        // initialized. Heroes whose life after initialization is 0 or less are dropped, and waves
        // left empty are not added, so the team can hold fewer waves than the input. FightFate
        // runs once on the finished team, and the team is returned so that callers such as
        // InitBoss can link it.
        FightTeam retval;
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFun(this, out retval, fightCamp, allTeamPerson, personTypeEnum, headerList, userId))
        {
            return retval;
        }
        FightTeam fightTeam = fightCamp.AddFightTeamList();
        // The new team is appended to the camp's fightTeamList here, which is why callers can use
        // fightTeamList[0] afterwards.
        fightCamp.fightTeamList.Add(fightTeam);
        fightTeam.SetUid(userId);
        foreach (List<HeroData> heroData2List in allTeamPerson)
        {
            List<FightHeroData> fightHeroData2List = new List<FightHeroData>();
            foreach (HeroData heroData in heroData2List)
            {
                FightHeroData tmpfightHeroData = new FightHeroData(heroData, fightTeam);
                // A null headerList is allowed and simply marks no header.
                if (headerList != null && headerList.Contains(heroData))
                {
                    tmpfightHeroData.iHeader = true;
                }
                tmpfightHeroData.personTypeEnum = personTypeEnum;
                tmpfightHeroData.InitFightHeroData();
                // Life is checked only after InitFightHeroData, so the filter uses the initialized
                // properties.
                if (tmpfightHeroData.property.GetNowLife() > 0)
                {
                    fightHeroData2List.Add(tmpfightHeroData);
                }
            }
            if (fightHeroData2List.Count > 0)
            {
                fightTeam.AddMainPersonListAll(fightHeroData2List);
            }
        }
        fightTeam.FightFate();
        return fightTeam;
    }

    /// <summary>
    /// 初始化自己都首次战斗的队伍
    /// </summary>
    private void InitMyFirstFight()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Builds my side of the scripted first fight as one wave, from the hero ids in the
        // CustomFightPro row with customFightId and tTime 0. These are loaded as monster data but
        // typed as HERO. Unlike SetFightTeam there is no life filter, no header and no FightFate.
        FightTeam fightTeam = myFightCamp.AddFightTeamList();
        myFightCamp.fightTeamList.Add(fightTeam);
        fightTeam.SetUid(Singleton<UserDataManager>.Instance.mUserAttr.tUserId);
        fightTeam.Ime = true;
        List<FightHeroData> fightHeroDataList = new List<FightHeroData>();//要添加的战斗对象
        List<int> firstFightHeroPro = DownLoadDataManager.Instance.mCustomFightProList.Find(o => o.tId == customFightId && o.tTime == 0).tHero;
        foreach (int heroId in firstFightHeroPro)
        {
            HeroData heroData = DownLoadDataManager.Instance.GetMonsterData(heroId);
            FightHeroData fightHeroData = new FightHeroData(heroData, fightTeam);
            fightHeroData.personTypeEnum = PersonTypeEnum.HERO;
            fightHeroData.InitFightHeroData();
            fightHeroDataList.Add(fightHeroData);
        }
        fightTeam.AddMainPersonListAll(fightHeroDataList);
    }

    /// <summary>
    /// 初始化敌人方首次战斗的队伍
    /// </summary>
    private void InitEnFirstFight()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Marks that the enemy came from gate tables, so ClearGateId keeps mGateId for the result
        // report.
        readEnemyFromCommonGate = true;
        CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[mGateId];
        //怪物客户端一次性创建出来
        List<List<HeroData>> allheroDatalist = new List<List<HeroData>>();
        // Each gate id in the common gate's tGatesList becomes one wave, with the gate's monsters
        // in table order. No rewards or NPCs are set up here, unlike InitCommonGateFightTeam.
        foreach (int gateId in commonGatePro.tGatesList)
        {
            GatePro gatePro = DownLoadDataManager.Instance.gateDic[gateId];
            List<HeroData> heroDatalist = new List<HeroData>();
            foreach (int monsterId in gatePro.tMonstersList)
            {
                heroDatalist.Add(DownLoadDataManager.Instance.GetMonsterData(monsterId));
            }
            allheroDatalist.Add(heroDatalist);
        }
        SetFightTeam(enFightCamp, allheroDatalist, PersonTypeEnum.MONSTER, null);
    }

    /// <summary>
    /// 初始化自己方的对战队伍
    /// </summary>
    private void InitMyFightTeam()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // My team is built from the player's troops of the type in troopTypeEnum, which must be a
        // key of mUserTypeTroopMap; each troop becomes one wave, and every hero id must be in the
        // player's hero map.
        myFightTeam = myFightCamp.AddFightTeamList();
        myFightCamp.fightTeamList.Add(myFightTeam);
        myFightTeam.SetUid(Singleton<UserDataManager>.Instance.mUserAttr.tUserId);
        myFightTeam.Ime = true;
        List<FightHeroData> fightHeroDataList = new List<FightHeroData>();//要添加的战斗对象
        Dictionary<int, TroopData> mMyTroopMap = Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap[troopTypeEnum];
        Dictionary<int, HeroData> heroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;//包含我拥有的怪物

        foreach (TroopData troopData in mMyTroopMap.Values)
        {
            // A fresh list is made for each troop because AddMainPersonListAll is given each wave
            // separately.
            fightHeroDataList = new List<FightHeroData>();
            foreach (int heroId in troopData.mTroopHeroIdList)
            {
                FightHeroData fightHeroData = new FightHeroData(heroMap[heroId], myFightTeam);
                // The hero matching the user's current main hero id becomes myMainHero; if the id
                // appeared more than once, the last one would win.
                if (fightHeroData.heroData.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId)
                {
                    myMainHero = fightHeroData;
                }
                if (troopData.tHeaderId == fightHeroData.heroData.mHeroId)
                {
                    fightHeroData.iHeader = true;
                }
                fightHeroData.personTypeEnum = PersonTypeEnum.HERO;
                fightHeroData.InitFightHeroData();
                fightHeroDataList.Add(fightHeroData);

                // In PLUNDER and SOCIETY_WAR my heroes start at the x of the building row whose
                // tBattleType is 0, the same row InitBuild uses to place the portal effect.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PLUNDER ||
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.SOCIETY_WAR
                    )
                {
                    BuildOfFightPro mBuildBy0 = DownLoadDataManager.Instance.mBuildOfFightProList.Find(o => o.tBattleType == 0);
                    fightHeroData.startPosX = mBuildBy0.tPosX;
                }
            }
            myFightTeam.AddMainPersonListAll(fightHeroDataList);
        }
        // FightFate runs once, after all waves are added.
        myFightTeam.FightFate();
    }

    /// <summary>
    /// 初始化普通关卡的战斗队伍
    /// </summary>
    private void InitCommonGateFightTeam()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Same gate-to-wave building as InitEnFirstFight, followed by first-clear rewards, an
        // optional NPC and the monster drops.
        readEnemyFromCommonGate = true;
        CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[mGateId];
        //怪物客户端一次性创建出来
        List<List<HeroData>> allheroDatalist = new List<List<HeroData>>();
        foreach (int gateId in commonGatePro.tGatesList)
        {
            GatePro gatePro = DownLoadDataManager.Instance.gateDic[gateId];
            List<HeroData> heroDatalist = new List<HeroData>();
            foreach (int monsterId in gatePro.tMonstersList)
            {
                heroDatalist.Add(DownLoadDataManager.Instance.GetMonsterData(monsterId));
            }
            allheroDatalist.Add(heroDatalist);
        }
        SetFightTeam(enFightCamp, allheroDatalist, PersonTypeEnum.MONSTER, null);
        // The first-clear reward list is read here to pick an NPC hero reward; it is not stored in
        // mRewardGoodList.
        List<RewardGoodPro> rewardGoodList = DownLoadDataManager.Instance.GetReward(commonGatePro.tFirstRewards, 1000f);
        if (mBattleType == BattleType.COMMON || mBattleType == BattleType.ELITE)
        {
            // An NPC appears only in COMMON or ELITE gates the player has not won yet (tIsWin 0);
            // mGateId must be a key of the player's gate data.
            if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[mGateId].tIsWin == 0)
            {
                // A nonzero npc id on the gate picks the NPC model directly. Otherwise the first
                // hero-type item among the first-clear rewards becomes npcRewardGoodPro and its
                // model is shown. Both are placed at the gate's NPC x, 20 units above the fight
                // floor.
                if (commonGatePro.npc != 0)
                {
                    Vector2 vec = new Vector2(commonGatePro.tFightNpcPos, FightController.Instance.flood + 20);
                    String modeString = DownLoadDataManager.Instance.heroDic[commonGatePro.npc].ModelName;
                    npcList.Add(new FightNpc(modeString, vec));
                }
                else
                {
                    npcRewardGoodPro = rewardGoodList.Find(o => o.mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO);
                    if (npcRewardGoodPro != null)
                    {
                        Vector2 vec = new Vector2(commonGatePro.tFightNpcPos, FightController.Instance.flood + 20);
                        String modeString = DownLoadDataManager.Instance.heroDic[npcRewardGoodPro.mCard.GetProID()].ModelName;
                        npcList.Add(new FightNpc(modeString, vec));
                    }
                }
            }
        }
        // Index 0 is the enemy team SetFightTeam just added, because enFightCamp was created fresh
        // in InitFightGame.
        SetMonsterReward(enFightCamp.fightTeamList[0]);
    }

    /// <summary>
    /// 初始化竞技场、段位赛、好友切磋的战斗队伍
    /// </summary>
    private void InitArenaFightTeam()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        List<List<HeroData>> allHeroDataList = new List<List<HeroData>>();
        List<HeroData> fightHeroDataList = new List<HeroData>();
        List<HeroData> headerList = new List<HeroData>();              //重置技能用
        // Opponent id: it starts at 0, is replaced by the replay log's enemy when a log is set,
        // and is then replaced by nowArenaShowData's user if that is set, so the live selection
        // wins over the log.
        int enemyUserId = 0;
        if (mLog != null)
        {
            enemyUserId = mLog.tEnemyUserId;
        }
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData != null)            //设置对手id
        {
            enemyUserId = Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData.tUserId;
        }
        // The resolved id must be a key of mEnemyUserInfoDic, or the lookup fails.
        TroopData mEnTroop = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mArenaEnemyTroop;        //对方编队

        foreach (int heroId in mEnTroop.mTroopHeroIdList)
        {
            EnemyUserInfo userInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId];     //对方的编队种的英雄
            HeroData heroDataPro = userInfo.mArenaEnemyHeroMap[heroId];
            // Each enemy hero is stamped with its owner's info before it is wrapped for the fight.
            heroDataPro.mEnemyUserInfo = userInfo;
            if (mEnTroop.tHeaderId == heroDataPro.mHeroId)
            {
                headerList.Add(heroDataPro);
            }
            fightHeroDataList.Add(heroDataPro);
        }
        // The whole enemy troop is one wave; the troop's header hero is passed so that
        // SetFightTeam marks it.
        allHeroDataList.Add(fightHeroDataList);
        SetFightTeam(enFightCamp, allHeroDataList, PersonTypeEnum.HERO, headerList, enemyUserId);
    }

    /// <summary>
    /// 初始化boss之类都战斗队伍
    /// </summary>
    void InitMonsterCreatByServer()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }

        // Builds one enemy team from the server-sent boss troops. Each troop is one wave and holds
        // only monsters with tHp above 0; a troop with none left adds no wave. The team gets no
        // uid and no FightFate.
        readEnemyFromCommonGate = true;

        FightTeam fightTeam = enFightCamp.AddFightTeamList();
        enFightCamp.fightTeamList.Add(fightTeam);

        foreach (BossMonsterTroopData bossTroopData in Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap.Values)  //各个编队
        {
            List<FightHeroData> tempfightHeroData2List = new List<FightHeroData>();
            foreach (MonsterData monsterData in bossTroopData.mMonsterDataList)      //各个英雄
            {
                if (monsterData.tHp > 0)
                {
                    HeroData monsterDataPro = DownLoadDataManager.Instance.GetMonsterData(monsterData.mMonsterPro.tId);     //获取怪物属性预配置
                    FightHeroData tmpfightHeroData = new FightHeroData(monsterDataPro, fightTeam);
                    tmpfightHeroData.personTypeEnum = PersonTypeEnum.MONSTER;
                    tmpfightHeroData.monsterData = monsterData;
                    tmpfightHeroData.InitFightHeroData();
                    // The link runs both ways so the fight unit can read server monster data, and
                    // ClearData later clears monsterData.fightHeroData.
                    monsterData.fightHeroData = tmpfightHeroData;
                    tempfightHeroData2List.Add(tmpfightHeroData);
                }
            }
            if (tempfightHeroData2List.Count > 0)
            {
                fightTeam.AddMainPersonListAll(tempfightHeroData2List);
            }
        }

        // Drops are set up only for these two modes; the boss modes that reach here through
        // InitBoss get none.
        if (mBattleType == BattleType.GOLDGOBLIN_BOSS || mBattleType == BattleType.MACROSS)
        {
            SetMonsterReward(enFightCamp.fightTeamList[0]);
        }
    }

    /// <summary>
    /// 初始化建筑
    /// </summary>
    /// <param name="userId"></param>
    void InitBuild(int userId)
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Loads the building rows whose tBattleType equals this battle's mode value and builds
        // them as a separate enemy team. That team is stored in buildTeam and is not appended to
        // fightTeamList, so fightTeamList[0] stays the hero team. Each building is typed WOOD and
        // starts at its row's tPosX.
        List<BuildOfFightPro> buildDSList = DownLoadDataManager.Instance.mBuildOfFightProList.FindAll(o => o.tBattleType == (int)mBattleType);
        FightTeam fightTeam = enFightCamp.AddFightTeamList();
        enFightCamp.buildTeam = fightTeam;
        fightTeam.SetUid(userId);
        for (int i = 0; i < buildDSList.Count; i++)
        {
            BuildOfFightPro build = buildDSList[i];
            HeroData monsterDataPro = DownLoadDataManager.Instance.GetMonsterData(build.tMonster.tId);     //获取建筑数据
            FightHeroData fightHeroData = new FightHeroData(monsterDataPro, fightTeam);
            fightHeroData.buildOfFightPro = build;
            fightHeroData.personTypeEnum = PersonTypeEnum.WOOD;
            fightHeroData.startPosX = build.tPosX;
            fightHeroData.InitFightHeroData();
            fightTeam.buildList.Add(fightHeroData);
        }

        // Callback for the asynchronous spine load. When the "chuansongmen" effect prefab is
        // ready, it adds an instance under the effect panel at the tBattleType 0 row's position
        // (x, and y above the floor), scales it by 100 and plays the "xunhuan" animation in a
        // loop.
        Action<GameObject> builldSpineComplete = new Action<GameObject>((GameObject objPrefab) =>
        {

            GameObject tPoolObject = NGUITools.AddChild(FightController.Instance.effectPanel, objPrefab);
            SpineController tSpineController = tPoolObject.GetComponent<SpineController>();
            BuildOfFightPro build = DownLoadDataManager.Instance.mBuildOfFightProList.Find(o => o.tBattleType == 0);
            tPoolObject.transform.localPosition = new Vector2(build.tPosX, FightController.Instance.flood + build.tPosY);
            tPoolObject.transform.localScale = new Vector2(100f, 100f);
            tSpineController.PlayAnimation(true, "xunhuan", true);
        });
        CreatSpine.CreatSpineModel(SpineType.EFFECT, "chuansongmen", builldSpineComplete);
    }

    /// <summary>
    /// 初始化PVP房间战斗队伍
    /// </summary>
    private void InitPVPFightTeam()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
    }

    /// <summary>
    /// 初始化联盟战斗队伍
    /// </summary>
    private void InitSociatyWarTeam()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        List<List<HeroData>> allHeroDataList = new List<List<HeroData>>();
        List<HeroData> heroList = new List<HeroData>();              //重置技能用
        Dictionary<int, TroopData> attackCityTroopMap = new Dictionary<int, TroopData>();
        // The enemy is the league manager's current enemy user, who must also be a key of the
        // arena manager's mEnemyUserInfoDic.
        int enemyUserId = Singleton<UserDataManager>.Instance.mLeagueDataManager.mEnemyUser.tUserId;
        Dictionary<int, TroopData> mAttTroopMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mAttackCityTroopMap;        //对方编队
        // The attack-city troops are copied into a local dictionary first, and the loop below
        // walks that copy.
        foreach (int key in mAttTroopMap.Keys)
        {
            attackCityTroopMap.Add(key, mAttTroopMap[key]);
        }

        Dictionary<int, HeroData> mArenaEnemyHeroMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mArenaEnemyHeroMap;    //对方的所有英雄

        foreach (TroopData item in attackCityTroopMap.Values)
        {
            List<HeroData> fightHeroDataList = new List<HeroData>();
            foreach (int heroId in item.mTroopHeroIdList)
            {
                HeroData heroDataPro = mArenaEnemyHeroMap[heroId];
                heroDataPro.mEnemyUserInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId];
                if (item.tHeaderId == heroDataPro.mHeroId)
                {
                    heroList.Add(heroDataPro);
                }
                fightHeroDataList.Add(heroDataPro);
            }
            // Troops with no heroes add no wave; every header found in any troop goes into the one
            // header list passed to SetFightTeam.
            if (fightHeroDataList.Count > 0)
            {
                allHeroDataList.Add(fightHeroDataList);
            }
        }
        // Buildings are added after the heroes, under the same enemy user id.
        SetFightTeam(enFightCamp, allHeroDataList, PersonTypeEnum.HERO, heroList, enemyUserId);
        InitBuild(enemyUserId);
    }

    /// <summary>
    /// 初始化掠夺战斗队伍
    /// </summary>
    private void InitPlunderFightTeam()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        List<List<HeroData>> allHeroDataList = new List<List<HeroData>>();
        List<HeroData> heroList = new List<HeroData>();              //重置技能用
        Dictionary<int, TroopData> attackCityTroopMap = new Dictionary<int, TroopData>();
        // The default target is the attack-city manager's enemy; a nonzero tPlunderUserId in
        // mSiegelog switches to that user for a counterattack, so mSiegelog must not be null here.
        int enemyUserId = Singleton<UserDataManager>.Instance.mAttackCityDataManager.enemyUserId;
        if (mSiegelog.tPlunderUserId != 0)
        {
            enemyUserId = mSiegelog.tPlunderUserId;
        }
        Dictionary<int, TroopData> mAttTroopMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mAttackCityTroopMap;        //对方编队
        foreach (int key in mAttTroopMap.Keys)
        {
            attackCityTroopMap.Add(key, mAttTroopMap[key]);
        }

        Dictionary<int, HeroData> mArenaEnemyHeroMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mArenaEnemyHeroMap;    //对方的所有英雄

        foreach (TroopData item in attackCityTroopMap.Values)
        {
            List<HeroData> fightHeroDataList = new List<HeroData>();
            foreach (int heroId in item.mTroopHeroIdList)
            {
                HeroData heroDataPro = mArenaEnemyHeroMap[heroId];
                heroDataPro.mEnemyUserInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId];
                if (item.tHeaderId == heroDataPro.mHeroId)
                {
                    heroList.Add(heroDataPro);
                }
                fightHeroDataList.Add(heroDataPro);
            }
            if (fightHeroDataList.Count > 0)
            {
                allHeroDataList.Add(fightHeroDataList);
            }
        }
        // Apart from how the enemy id is chosen, the build is the same as InitSociatyWarTeam:
        // heroes then buildings.
        SetFightTeam(enFightCamp, allHeroDataList, PersonTypeEnum.HERO, heroList, enemyUserId);
        InitBuild(enemyUserId);
    }

    /// <summary>
    /// 初始化Boss大本营
    /// </summary>
    void InitBoss()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // The boss monsters are built first; then each allied player in bossFightTeamUserIdDic
        // joins my camp as a team of their own.
        InitMonsterCreatByServer();

        // Shared across all allies, so the header list grows with each player processed and is
        // passed whole to every SetFightTeam call.
        List<HeroData> heroList = new List<HeroData>();              //重置技能用

        Dictionary<int, EnemyUserInfo> mArenaDic = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic;
        foreach (int key in bossFightTeamUserIdDic.Keys)
        {
            Debug.Log("队友ID：" + key);
            EnemyUserInfo mEnemyUserInfo = mArenaDic[key];

            TroopData mEnTroop = mEnemyUserInfo.mArenaEnemyTroop;
            List<List<HeroData>> allHeroDataList = new List<List<HeroData>>();
            List<HeroData> fightHeroDataList = new List<HeroData>();
            Dictionary<int, HeroData> mArenaEnemyHeroMap = mEnemyUserInfo.mArenaEnemyHeroMap;    //对方的所有英雄


            foreach (int heroId in mEnTroop.mTroopHeroIdList)
            {
                HeroData heroDataPro = mArenaEnemyHeroMap[heroId];
                heroDataPro.mEnemyUserInfo = mEnemyUserInfo;
                if (mEnTroop.tHeaderId == heroDataPro.mHeroId)
                {
                    heroList.Add(heroDataPro);
                }
                fightHeroDataList.Add(heroDataPro);
            }
            allHeroDataList.Add(fightHeroDataList);

            FightTeam hireTeam = SetFightTeam(myFightCamp, allHeroDataList, PersonTypeEnum.HERO, heroList, key);

            // Only hired troops are linked to my own team through teamParent; other allied teams
            // stay independent.
            if (mEnTroop.troopDataFriendType == TroopDataFriendType.TroopDataFriendTypeHire)
            {
                hireTeam.teamParent = myFightTeam;
            }
        }
    }

    /// <summary>
    /// 初始化远征军都战斗队伍
    /// </summary>
    private void InitExpeditionFightTeam()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        List<List<HeroData>> allHeroDataList = new List<List<HeroData>>();
        List<HeroData> fightHeroDataList = new List<HeroData>();
        List<HeroData> headerList = new List<HeroData>();              //重置技能用
        CrusadeDataManager crusadeDataManager = Singleton<UserDataManager>.Instance.mCrusadeDataManager;
        // The opponent is read from the crusade log of the current crusade gate id, and that id
        // must also be a key of mCrusadeEnemyUserInfoDic; the troop becomes a single wave.
        int enemyUserId = crusadeDataManager.mCrusadeLogDic[crusadeDataManager.tCrusadeGateId].tEnemyUserId;        //设置对手id
        TroopData mEnTroop = crusadeDataManager.mCrusadeEnemyUserInfoDic[enemyUserId].mArenaEnemyTroop;        //对方编队
        EnemyUserInfo enemyUserInfo = crusadeDataManager.mCrusadeEnemyUserInfoDic[enemyUserId];
        foreach (int heroId in mEnTroop.mTroopHeroIdList)
        {
            HeroData heroDataPro = enemyUserInfo.mArenaEnemyHeroMap[heroId];
            heroDataPro.mEnemyUserInfo = enemyUserInfo;
            if (mEnTroop.tHeaderId == heroDataPro.mHeroId)
            {
                headerList.Add(heroDataPro);
            }
            fightHeroDataList.Add(heroDataPro);
        }
        allHeroDataList.Add(fightHeroDataList);
        SetFightTeam(enFightCamp, allHeroDataList, PersonTypeEnum.HERO, headerList, enemyUserId);
    }

    /// <summary>
    /// 初始化天赋
    /// </summary>
    void InitTalent(FightCamp camp1, FightCamp camp2, FightTalentEffectPro talent)
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // tCampTrigger 0 applies the talent to camp1, which InitFightGame passes as the talent's
        // own camp; any other value applies it to the opposing camp.
        FightCamp myCamp = talent.tCampTrigger == 0 ? camp1 : camp2;
        // tTarget 0 reaches every hero in the chosen camp. Any other value reaches only the list
        // stored under that key in professionFightHeroDataDic, which must exist. A talent seen
        // twice is appended twice.
        if (talent.tTarget == 0)
        {
            foreach (FightHeroData fightHeroData in myCamp.allFightHeroDataList)
            {
                if (!fightHeroData.mFightTalentController.mAllTalentDic.ContainsKey(talent.tType))
                {
                    fightHeroData.mFightTalentController.mAllTalentDic[talent.tType] = new List<FightTalentEffectPro>();
                }
                fightHeroData.mFightTalentController.mAllTalentDic[talent.tType].Add(talent);
            }
        }
        else
        {
            foreach (FightHeroData fightHeroData in myCamp.professionFightHeroDataDic[talent.tTarget])
            {
                if (!fightHeroData.mFightTalentController.mAllTalentDic.ContainsKey(talent.tType))
                {
                    fightHeroData.mFightTalentController.mAllTalentDic[talent.tType] = new List<FightTalentEffectPro>();
                }
                fightHeroData.mFightTalentController.mAllTalentDic[talent.tType].Add(talent);
            }
        }
    }

    /// <summary>
    /// 回合制回馈给服务器战斗结果
    /// </summary>
    /// <param name="fightResultEnum"></param>
    public void SendFightResult(FightResultEnum fightResultEnum)
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Hero attributes for the current troop type are refreshed before any result packet is
        // sent.
        Singleton<SendPacket>.Instance.HERO_CHECK_ATT(Singleton<UserDataManager>.Instance.mTroopDataManager.GetTroopHeroList(troopTypeEnum));      //所有的战斗结束前都先刷新所有英雄的属性

        FightController.Instance.fightResultEnum = fightResultEnum;
        // Any result other than WIN counts as 0.
        int win = (fightResultEnum == FightResultEnum.WIN) ? 1 : 0;
        // Stars come from FightController's own team, not from this class's myFightTeam.
        int starCount = FightController.Instance.myFightTeam.MyStarNum();
        switch (mBattleType)
        {
            case BattleType.COMMON:
                Singleton<SendPacket>.Instance.COMMON_GATE_WIN(mGateId, win, starCount);

                break;
            case BattleType.ARENA:
                // Arena results depend on how the fight was started: a direct challenge or a fight
                // back with the log's guid; if mFightType is neither, nothing is sent.
                if (Singleton<UserDataManager>.Instance.mArenaDataManager.mFightType == ArenaFightType.ChallangeSomeOne)
                {
                    Singleton<SendPacket>.Instance.ARENA_BATTLE_OVER(win);
                }
                if (Singleton<UserDataManager>.Instance.mArenaDataManager.mFightType == ArenaFightType.FightAgain)
                {
                    Singleton<SendPacket>.Instance.ARENA_BEAT_BACK_OVER(mLog.tGuid, win);
                }
                break;
            case BattleType.PVP:
                Singleton<SendPacket>.Instance.PROROOM_FIGHT_END();
                break;
            case BattleType.ELITE:
                Singleton<SendPacket>.Instance.GATE_ELITE_WIN(mGateId, win, starCount);
                break;
            case BattleType.GroundMaze:
            case BattleType.MysteryHouse:
            case BattleType.ElixirHouse:
            case BattleType.EvolveHouse:
                Singleton<SendPacket>.Instance.GROUND_MAZE_RESULT((BoolEnum)(byte)win);
                break;
            case BattleType.MonsterNest:
                Singleton<SendPacket>.Instance.MONSTERNEST_RESULT((BoolEnum)(byte)win);
                break;
            case BattleType.TREASURE:
                Debuger.Log("battle end id = " + mGateId);
                Singleton<SendPacket>.Instance.TREASURE_WIN(mGateId, win, starCount);
                break;
            case BattleType.PLUNDER:
                // A zero tPlunderUserId means a normal attack, reported with the manager's enemy
                // id; otherwise it is a counterattack, reported with the log's guid.
                if (mSiegelog.tPlunderUserId == 0)
                {
                    int enemyUserId = Singleton<UserDataManager>.Instance.mAttackCityDataManager.enemyUserId;
                    Singleton<SendPacket>.Instance.ATTACK_CITY_BATTLE_OVER(enemyUserId, win);                       //对敌人的一次攻击结束
                }
                else
                {
                    Singleton<SendPacket>.Instance.ATTACK_CITY_ATK_BACK_END(mSiegelog.guid, win);               //反击战斗结束
                }
                break;
            case BattleType.GRADE_ARENA:
                Singleton<SendPacket>.Instance.SCORE_ARENA_QUIT_BATTLE(gradeRankId, win);
                break;
            case BattleType.PRACTICE_TOWN:
                Debuger.Log("mPracticeLayer::  " + mPracticeLayer + "  result::  " + win + "  starCount::  " + starCount);
                // If the player ran from the tower, a run-away packet replaces the result; the
                // flag is then cleared so it does not affect the next tower fight.
                if (!equitForPractice)
                {
                    Singleton<SendPacket>.Instance.TRIAL_TOWER_ATTACK_OVER(mPracticeLayer, win, starCount);
                }
                else
                {
                    Singleton<SendPacket>.Instance.TRIAL_TOWER_ATTACK_RUN_AWAY();
                }
                equitForPractice = false;
                break;
            case BattleType.SOCIETY_BOSS:
                Singleton<SendPacket>.Instance.LEAGUE_BOSS_WAR_LEAVE();               //公会boss离开
                break;
            case BattleType.SOCIETY_WAR:
                Singleton<SendPacket>.Instance.LEAGUE_WAR_CHALLENGE_RESULT((BoolEnum)(byte)win);                //公会战结果
                break;
            case BattleType.TEAM_BATTLE_BOSS:
                // Team battle boss sends a packet only on LOST; a win sends nothing from here.
                if (fightResultEnum == FightResultEnum.LOST)
                {
                    Singleton<SendPacket>.Instance.TEAM_BATTLE_FAIL();
                }
                break;
            case BattleType.WORLD_BOSS:
                Singleton<SendPacket>.Instance.WORLD_BOSS_BATTLE_QUIT();
                break;
            case BattleType.Practise:
            case BattleType.FRIEND_PK:
                Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_PK_BATTLE_OVER(win);
                break;
            case BattleType.TEAM_BATTLE_COMMON:
                Singleton<SendPacket>.Instance.TEAM_BATTLE_MONSTER_BATTLE_OVER(win);
                break;
            case BattleType.GOLDGOBLIN_BOSS:
                // Gold goblin reports the gate, the server monsters' remaining blood and the total
                // damage dealt by myFightTeam.
                Singleton<SendPacket>.Instance.RANDOM_GATE_ATK_END(mGateId, FightController.Instance.MonsterBloodCreatByServer(), myFightTeam.totalOutPutHurt);
                break;
            case BattleType.GREENPINE_FOREST:
            case BattleType.CONVENT:
            case BattleType.THEMOST_BEACH:
            case BattleType.SEARING_GORGE:
            case BattleType.BADLUCK_CAVE:
                Singleton<SendPacket>.Instance.GATE_ACTIVITY_BATTLE_END(mGateId, win, starCount);
                break;
            case BattleType.MACROSS:
                // MACROSS and Expedition send per-unit life maps for both sides, using
                // enFightCamp's first team as the enemy.
                Singleton<SendPacket>.Instance.GATE_SUPER_SPACE_END(mGateId, win, starCount, GetCampPerLife(FightController.Instance.myFightTeam), GetCampPerLife(enFightCamp.fightTeamList[0]));
                break;
            case BattleType.Expedition:
                int runAway = iRunAway ? 1 : 0;
                Singleton<SendPacket>.Instance.CRUSADE_BATTLE_END(win, GetCampPerLife(FightController.Instance.myFightTeam), GetCampPerLife(enFightCamp.fightTeamList[0]), runAway);
                break;
        }
        // Cleared after each report so a run-away flag cannot reach the next battle.
        iRunAway = false;
    }

    /// <summary>
    /// 设置怪物死亡奖励
    /// </summary>
    /// <param name="team"></param>
    void SetMonsterReward(FightTeam team)
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // A working copy of mRewardGoodList is used up from the front while rewards are handed
        // out; the original list is left as it is.
        List<RewardGoodPro> rewardsTemp = new List<RewardGoodPro>(mRewardGoodList);
        List<FightHeroData> bossFightHeroDatas = new List<FightHeroData>();
        Dictionary<int, MonsterPro> mMonsterPro = DownLoadDataManager.Instance.monsterDic;

        // allGoldNum is rebuilt on every call, while oneGoldNum keeps its old value when the new
        // total is 0.
        allGoldNum = 0;
        int rewardGold = 0;
        // The gate's tCoin is the gold to share out when the gate exists.
        if (DownLoadDataManager.Instance.commonGateDic.ContainsKey(mGateId))
        {
            rewardGold = DownLoadDataManager.Instance.commonGateDic[mGateId].tCoin;
        }
        List<RewardGoodPro> rewardGoodProList = RewardGoodPro.CombineSameGoods(mRewardGoodList);
        foreach (RewardGoodPro rewardGoodPro in rewardGoodProList)
        {
            ICard card = rewardGoodPro.mCard;
            // When no gate coin was found, the first combined reward whose card pro id is 5 and is
            // a key of userAttrDic supplies the gold amount.
            if (DownLoadDataManager.Instance.userAttrDic.ContainsKey((AttrType)card.GetProID()) && rewardGold == 0 && card.GetProID() == 5)
            {
                rewardGold = rewardGoodPro.mRewardNum;
            }
        }
        foreach (List<FightHeroData> fightHeroDataList in team.mainPersonListAll)
        {
            foreach (FightHeroData fightHeroData in fightHeroDataList)
            {
                // Sums each monster's tGlodOfDeath over every wave and collects the monsters whose
                // MonsterPro has tBoss above 0.
                allGoldNum += DownLoadDataManager.Instance.monsterDic[fightHeroData.heroBasePro.tId].tGlodOfDeath;
                MonsterPro monsterPro = MonsterProDicExtract.GetMonsterValue(mMonsterPro, fightHeroData.heroData.mHeroProId);
                if (monsterPro.tBoss > 0)
                {
                    bossFightHeroDatas.Add(fightHeroData);
                }
            }
        }
        if (allGoldNum != 0)
        {
            // Gold per unit of death gold. For example, 300 reward gold over monsters worth 60
            // gives 5.0.
            oneGoldNum = rewardGold * 1.0f / allGoldNum;
        }

        if (mBattleType == BattleType.GOLDGOBLIN_BOSS)
        {
            // Gold goblin deals every reward round-robin over the bosses. For example, 5 rewards
            // and 2 bosses go to boss indices 0,1,0,1,0, so boss 0 carries 3 and boss 1 carries 2.
            // With no boss nothing is assigned, and the method returns either way.
            int mark = bossFightHeroDatas.Count;
            if (mark > 0)
            {
                for (int i = 0; i < rewardsTemp.Count; i++)
                {
                    int index = i % mark;
                    bossFightHeroDatas[index].rewardList.Add(rewardsTemp[i].mCard);
                }
            }
            return;
        }

        //奖励怪
        foreach (FightHeroData tmp in bossFightHeroDatas)
        {
            // Each boss takes the next reward in order; once the rewards run out the method
            // returns.
            if (rewardsTemp.Count > 0)
            {
                tmp.rewardList.Add(rewardsTemp[0].mCard);
                rewardsTemp.RemoveAt(0);
            }
            else
            {
                return;
            }
        }
        //随机怪奖励，一个里面只有一个
        foreach (List<FightHeroData> fightHeroDataList in team.mainPersonListAll)
        {
            // One randomly chosen unit per wave takes the next reward (the upper bound of
            // Random.Range is exclusive). Waves are never empty here, because only non-empty waves
            // are added to the team.
            if (rewardsTemp.Count > 0)
            {
                FightHeroData fightHeroData = fightHeroDataList[UnityEngine.Random.Range(0, fightHeroDataList.Count)];
                fightHeroData.rewardList.Add(rewardsTemp[0].mCard);
                rewardsTemp.RemoveAt(0);
            }
            else
            {
                return;
            }
        }
        // Any rewards still left all go to the first boss. For example, 6 rewards with 2 bosses
        // and 3 waves leave 1 extra for boss 0; with no boss, the leftovers are not assigned.
        if (rewardsTemp.Count > 0 && bossFightHeroDatas.Count > 0)
        {
            foreach (RewardGoodPro rewardGoodPro2 in rewardsTemp)
            {
                bossFightHeroDatas[0].rewardList.Add(rewardGoodPro2.mCard);
            }
        }
    }

    /// <summary>
    /// 是否设置自动释放技能
    /// </summary>
    public void SetAutoSkill()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // A mode with tAutoSkill always fights on auto.
        if (fightTypePro.tAutoSkill)
        {
            iAutoSkill = true;
        }
        else
        {
            iAutoSkill = false;     //默认关
            // Other modes start off. Outside FIRST_FIGHT, once the auto battle function is
            // unlocked (entry present and OK), the saved toggle decides; a missing pref reads as
            // 0, which means off.
            if (mBattleType != BattleType.FIRST_FIGHT)
            {
                //是否解锁
                Dictionary<FunctionType, Errcode> mFunOpenDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
                if (mFunOpenDic.ContainsKey(FunctionType.FUNCTION_TYPE_AUTO_BATTLE))
                {
                    Errcode errcode = mFunOpenDic[FunctionType.FUNCTION_TYPE_AUTO_BATTLE];
                    if (errcode == Errcode.OK)
                    {
                        iAutoSkill = (PlayerPrefs.GetInt("autoSkillButton") == 1) ? true : false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 1.7 状态都是WAVE的 全部删掉
    /// </summary>
    private void ClearNpcList()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Removes in place with a separate index i that moves forward only when an entry is kept,
        // because RemoveAt shifts later items down. For example, [WAVE, X, WAVE] leaves [X] after
        // three steps. NPCs in any other state stay in the list across battles.
        int count = npcList.Count;
        int i = 0;
        for (int step = 0; step < count; ++step)
        {
            if (npcList[i].npcStateEnum == FightNpc.NpcStateEnum.WAVE)
            {
                npcList.RemoveAt(i);
            }
            else
            {
                ++i;
            }
        }
    }

    /// <summary>
    /// 开始战斗前清空数据
    /// </summary>
    public void ClearData()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // A new SyncSkill is created rather than reset, so any reference to the old one keeps its
        // values.
        mSyncSkill = new SyncSkill();
        mRewardVirtual = new List<int>();
        myFightTeam = null;
        map = null;
        myFightCamp = null;
        enFightCamp = null;
        // Resets Unity's global time scale; the timeScale field of this class is not touched.
        Time.timeScale = 1;
        isQuest = false;
        mLog = null;
        npcRewardGoodPro = null;
        doublePropertyEnCamp = 0;
        doublePropertyMyCamp = 0;
        troopTypeEnum = TroopTypeEnum.TROOP_TYPE_NONE;
        DeathBuildList.Clear();
        buffList.Clear();
        // Cleared so the next InitArenaFightTeam falls back to the replay log's enemy unless a new
        // selection is set.
        Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData = null;

        ClearNpcList();
        mRewardGoodList.Clear();
        myMainHero = null;

        // Unlinks every server boss monster from the fight unit InitMonsterCreatByServer attached.
        foreach (BossMonsterTroopData bossMonsterTroopData in Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap.Values)
        {
            foreach (MonsterData monsterData in bossMonsterTroopData.mMonsterDataList)
            {
                monsterData.fightHeroData = null;
            }
        }
    }

    private void ClearGateId()
    {
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        // Gate and chapter ids are kept only when an enemy initializer read the common gate
        // tables, so SendFightResult can still report them.
        if (!readEnemyFromCommonGate)
        {
            mChapterId = 0;
            mGateId = 0;
        }
    }

    /// <summary>
    /// 加密字符串
    /// </summary>
    /// <param name="srcString"></param>
    /// <param name="filling"></param>
    /// <returns></returns>
    public string Encrypt(string srcString, int filling)
    {
        // Each input char becomes four output chars, so an empty input returns an empty string.
        // Only the low 8 bits of each char are used.
        string str = string.Empty;
        foreach (var c in srcString)
        {
            // sign keeps filling's bits except bits 1 and 2, which are cleared, and always sets
            // bit 0, leaving bits 1 and 2 free to carry data.
            int sign = filling & 0xF9 | 0x01;
            // Each line moves one 2-bit slice of the char into bits 1 and 2, from the highest
            // slice to the lowest. For example, 'A' (0x41) with filling 0 gives sign 1 and the
            // slices 01,00,00,01, so the output chars are 3,1,1,3.
            str += (char)((c & 0xC0) >> 5 | sign);
            str += (char)((c & 0x30) >> 3 | sign);
            str += (char)((c & 0x0C) >> 1 | sign);
            str += (char)((c & 0x03) << 1 | sign);
        }
        return str;
    }

    /// <summary>
    /// 获取战斗阵营的血量数据
    /// </summary>
    /// <param name="fightTeam"> 战斗阵营</param>
    /// <returns></returns>
    public Dictionary<int, int> GetCampPerLife(FightTeam fightTeam)
    {
        Dictionary<int, int> retval;
        //是否存在lua代码覆盖
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFun(this, out retval, fightTeam))
        {
            return retval;
        }
        // Maps each unit to its life value: common heroes by hero id, other units by their server
        // monster id, which needs monsterData to be set. A repeated key keeps the last value.
        Dictionary<int, int> dic = new Dictionary<int, int>();

        // 大于退出时间，结束战斗
        if (FightController.Instance.fightUIController.gameTimeDownNum == 0 && mBattleType == BattleType.Expedition)
        {
            foreach (var tmp in fightTeam.mainPersonListAll)
            {
                foreach (var heroData in tmp)
                {
                    if (heroData.heroData.mHeroType == HeroTypeEnum.HERO_TYPE_CONMMON)
                    {
                        dic[heroData.heroData.mHeroId] = 0;
                    }
                    else
                    {
                        dic[heroData.monsterData.tId] = 0;
                    }
                }
            }
        }
        else
        {
            foreach (var tmp in fightTeam.mainPersonListAll)
            {
                foreach (var heroData in tmp)
                {
                    if (heroData.heroData.mHeroType == HeroTypeEnum.HERO_TYPE_CONMMON)
                    {
                        dic[heroData.heroData.mHeroId] = heroData.GetBloodPre();
                    }
                    else
                    {
                        dic[heroData.monsterData.tId] = heroData.GetBloodPre();
                    }
                }
            }
        }

        return dic;
    }

    /// <summary>
    /// 读取同步包中同步技能
    /// </summary>
    /// <param name="br"></param>
    public void SyncRoomSkill(BinaryReader br)
    {
        // Reads four Int32 values in the packet's order: user, hero, skill and time. BinaryReader
        // reads them little-endian, and they overwrite the current mSyncSkill in place.
        mSyncSkill.tUserId = br.ReadInt32();
        mSyncSkill.tHeroId = br.ReadInt32();
        mSyncSkill.tSkillId = br.ReadInt32();
        mSyncSkill.tTime = br.ReadInt32();
    }
}
