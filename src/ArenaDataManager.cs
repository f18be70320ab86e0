/*
 * Keeps the client's arena state and fills it from server packets read through a BinaryReader: the
 * opponent list, per-opponent detail records, the battle-log dictionary keyed by guid, and the
 * last-reward record. The read methods must consume fields in exactly the order the packet writes
 * them. Every value is read by position, so one missed or extra read shifts all the values after
 * it. CheckRewardUpdate and ViewBattleLog work the other way: they decide from cached state
 * whether to send a request through SendPacket, and both first give a Lua override the chance to
 * handle the call. ArenaHero and ArenaShowData hold the rows of the opponent list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class ArenaDataManager
{
    /// <summary>
    /// Battle logs keyed by their guid, filled by BattleLogInit and BattleLogAdd; the largest key
    /// is what ViewBattleLog reports as seen.
    /// </summary>
    public Dictionary<long, ArenaBattleLog> mArenaBattleLogDic = new Dictionary<long, ArenaBattleLog>();
    public ArenaFightType mFightType;
    public List<ArenaShowData> mShowList = new List<ArenaShowData>();
    public int mSelfRanking = 0;
    public int mMaxBattleEffect = 0;
    /// <summary>
    /// Highest log guid already reported as viewed; set from the enemy-list packet and raised by
    /// ViewBattleLog.
    /// </summary>
    public long mViewedBattleLogGuid = 0;
    public int mLastRewardRanking = 0;
    public int mLastRewardHasReceive = 0;
    /// <summary>
    /// Time stamp from the reward packet; 0 means no reward info has arrived yet, and
    /// CheckRewardUpdate then requests it.
    /// </summary>
    public int mLastRewardUT = 0;
    public ArenaShowData nowArenaShowData;
    /// <summary>
    /// Opponent details keyed by user id. GetArenaEnemyInfoMap fills it when no other dictionary is
    /// passed, and it is emptied whenever a new enemy list is read.
    /// </summary>
    public Dictionary<int, EnemyUserInfo> mEnemyUserInfoDic = new Dictionary<int, EnemyUserInfo>();
    public void CheckRewardUpdate()
    {
        // A true result means the Lua side handled the call, so the C# logic below is skipped.
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
            return;
        if (mLastRewardUT == 0)
        {
            Singleton<SendPacket>.Instance.ARENA_REWARD_INIT();//未请求过
            return;
        }
        int curTime = TimeManager.GetEpochSyn();
        int nUpdateUT = TimeManager.GetNowDayEpochFromString("0") + DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_ARNEA_REWARD_UT); //今天的更新时间
        if (curTime >= nUpdateUT) nUpdateUT += 24*60*60;//已经过了，算明天的时间
        // The threshold nUpdateUT minus one day is the latest update point not after now, and
        // cached reward data older than it is refetched. Example with base B and offset 3600: at
        // B+7200 the point B+3600 has passed, so nUpdateUT becomes B+90000 and the threshold is
        // B+3600. At B+1800 nUpdateUT stays B+3600 and the threshold is B-82800, the previous
        // day's point.
        if (mLastRewardUT < nUpdateUT - 24*60*60)//拿到的更新时间在x以前
        {
            Singleton<SendPacket>.Instance.ARENA_REWARD_INIT();
        }
    }
    public void ViewBattleLog(){
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this))
            return;
        long maxGuid = GetMaxLogGuid();
        // Sends only when a newer log exists. With an empty log dictionary the maximum is 0, so
        // nothing is sent unless the stored guid is negative.
        if(mViewedBattleLogGuid<maxGuid){
            Singleton<SendPacket>.Instance.ARENA_VIEW_BATTLE_LOG(maxGuid);
            // Updated locally right after sending, so repeated calls without new logs send
            // nothing.
            mViewedBattleLogGuid = maxGuid;
        }
    }
    /// <summary>
    /// Linear scan over the keys; returns 0 for an empty dictionary or when no key is above 0.
    /// </summary>
    public long GetMaxLogGuid(){
        long guid = 0;
        foreach (long key in mArenaBattleLogDic.Keys)
        {
            if(guid<key)guid = key;
        }
        return guid;
    }
    /// <summary>
    /// Replaces the opponent list from a packet laid out as ranking, max battle effect, viewed log
    /// guid, record count, then that many records.
    /// </summary>
    public void GetArenaEnemyList(BinaryReader br)
    {
        // Cached opponent details are dropped too, so they must be read again for the new list.
        mEnemyUserInfoDic.Clear();
        mShowList.Clear();
        mSelfRanking = br.ReadInt32();
        mMaxBattleEffect = br.ReadInt32();
        // Overwrites, with the server's value, the guid that ViewBattleLog compares against.
        mViewedBattleLogGuid = br.ReadInt64();
        int count = br.ReadInt32();
        Debuger.Log("count:-------------------"+count);
        for (int i = 0; i < count; i++)
        {
            ArenaShowData data = GetOneArenaShowData(br);
            mShowList.Add(data);
        }
    }
    /// <summary>
    /// Reads one opponent record: user id, nickname, level, battle effect, ranking, then a hero
    /// count followed by six ints per hero in the order assigned below.
    /// </summary>
    public ArenaShowData GetOneArenaShowData(BinaryReader br)
    {
            ArenaShowData data = new ArenaShowData();
            data.tUserId = br.ReadInt32();
            data.tNickName = Singleton<PacketManager>.Instance.GetString(br);
            data.tLv = br.ReadInt32();
            data.tBattleEffect = br.ReadInt32();
            data.tRanking = br.ReadInt32();
            int heroCount = br.ReadInt32();
            Debuger.Log("count: "+heroCount);
            for(int j=0 ; j<heroCount ;j++ )
            {
                ArenaHero heroData = new ArenaHero();
                heroData.mHeroId = br.ReadInt32();
                heroData.mHeroProId = br.ReadInt32();
                heroData.mHeroLv = br.ReadInt32();
                heroData.mStarLv = br.ReadInt32();
                heroData.mColor = br.ReadInt32();
                heroData.mGrade = br.ReadInt32();
                data.mArenaHeroVec.Add(heroData);
            }
            return data;
    }
    /*********************此方法为所有外敌信息增添，涉及到所有与玩家好友无关的敌方信息展示数据添加请往此方法调用往下增添*********************/
    public void GetArenaEnemyInfoMap(BinaryReader br, Dictionary<int, EnemyUserInfo> mEnemyUserInfoDic = null)
    {
        // The parameter shadows the field; when the caller passes no dictionary, this manager's
        // own mEnemyUserInfoDic is filled.
        if (mEnemyUserInfoDic == null) mEnemyUserInfoDic = this.mEnemyUserInfoDic;
        int key = br.ReadInt32();
        // An existing entry for the same user id is reused and updated in place, so objects
        // already holding it see the new data.
        if (!mEnemyUserInfoDic.ContainsKey(key)) mEnemyUserInfoDic[key] = new EnemyUserInfo();
        EnemyUserInfo enemyUserInfo = mEnemyUserInfoDic[key];
        enemyUserInfo.tUserId = key;
        enemyUserInfo.tNickName = Singleton<PacketManager>.Instance.GetString(br);
        enemyUserInfo.tlv = br.ReadInt32();
        enemyUserInfo.tStrRoleHead = Singleton<PacketManager>.Instance.GetString(br);
        enemyUserInfo.tNowMainHeroId = br.ReadInt32();
        enemyUserInfo.tAttackCityTotalCount = br.ReadInt32();
        enemyUserInfo.tAttackCityWinCount = br.ReadInt32();
        Debuger.Log("GetArenaEnemyInfoMap tUserId: " + enemyUserInfo.tUserId, Color.red);
        // Sections follow in a fixed order: defensive heroes, attack troops, bag equipment, worn
        // equipment, special skills, buildings, talents, hero skills, super card effect, gem
        // amendments, clone flag, hero HP, troop header, runes and switch data. When CheckCount
        // returns true for a guarded count, the method returns and the later sections are not
        // read.
        enemyUserInfo.mArenaEnemyTroop.mTroopHeroIdList.Clear();
        int arenaHeroCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(arenaHeroCount)) return;
        Debuger.Log("arena hero count " + arenaHeroCount, Color.yellow);
        for (int i = 0; i < arenaHeroCount; ++i)
        {
            HeroData heroData = new HeroData();
            heroData.mHeroId = br.ReadInt32();
            heroData.ReadHeroData(br);
            enemyUserInfo.mArenaEnemyHeroMap[heroData.mHeroId] = heroData;
            enemyUserInfo.mArenaEnemyTroop.mTroopHeroIdList.Add(heroData.mHeroId);
        }
        // The troop points at the same hero map object, so skill and rune data written into those
        // heroes later in this read is visible through the troop.
        enemyUserInfo.mArenaEnemyTroop.mHeroMap = enemyUserInfo.mArenaEnemyHeroMap;
        enemyUserInfo.mArenaEnemyTroop.OrderTroops(enemyUserInfo.mArenaEnemyHeroMap);

        enemyUserInfo.mAttackCityTroopMap.Clear();
        arenaHeroCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(arenaHeroCount)) return;
        for (int i = 0; i < arenaHeroCount; ++i)
        {
            TroopData troopData = new TroopData();
            // Every attack troop shares that same hero map and is ordered against it after its own
            // data is read.
            troopData.mHeroMap = enemyUserInfo.mArenaEnemyHeroMap;
            troopData.tTroopID = br.ReadInt32();
            troopData.tTroopType = (TroopTypeEnum)br.ReadInt32();
            troopData.ReadTroopData(br);
            troopData.OrderTroops(enemyUserInfo.mArenaEnemyHeroMap);
            enemyUserInfo.mAttackCityTroopMap[troopData.tTroopID] = troopData;
        }

        enemyUserInfo.mBagEquipDataDic.Clear();
        arenaHeroCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(arenaHeroCount)) return;
        for (int i = 0; i < arenaHeroCount; ++i)
        {
            EquipData data = new EquipData();
            data.ReadEquipData(br);
            enemyUserInfo.mBagEquipDataDic[data.tEquipID] = data;
        }
        enemyUserInfo.mHeroWearEquipDic.Clear();
        // The equipment manager reads worn equipment into this enemy's dictionary, not the
        // player's.
        Singleton<UserDataManager>.Instance.mEquipDataManager.ReadHeroWearPack(br, enemyUserInfo.mHeroWearEquipDic);

        enemyUserInfo.mUserSpSkillDic.Clear();
        arenaHeroCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(arenaHeroCount)) return;
        for (int i = 0; i < arenaHeroCount; ++i)
        {
            var spSkillData = new UserSpSkill();
            spSkillData.tSpSkillProID = br.ReadInt32();
            spSkillData.tSpSkillLv = br.ReadInt32();
            enemyUserInfo.mUserSpSkillDic[spSkillData.tSpSkillProID] = spSkillData;
        }

        enemyUserInfo.mUserBuildingDic.Clear();
        arenaHeroCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(arenaHeroCount)) return;
        for (int i = 0; i < arenaHeroCount; ++i)
        {
            BuildingData data = new BuildingData();
            data.tBuildingID = br.ReadInt32();
            data.tBuildingProID = br.ReadInt32();
            data.tBuildingType = (BuildingTypeEnum)br.ReadInt32();
            // Buildings are keyed by type, so of two buildings with one type only the later is
            // kept.
            enemyUserInfo.mUserBuildingDic[data.tBuildingType] = data;
        }

        int botTalentTreeCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(botTalentTreeCount)) return;
        // The first talent count works as a presence flag: when it is positive, a tree id, a time
        // value and the real entry count follow.
        if (botTalentTreeCount > 0)
        {
            enemyUserInfo.mTalentTreeId = br.ReadInt32();
            // Read only to keep the stream position; the value is not stored.
            int refreshTime = br.ReadInt32();
            botTalentTreeCount = br.ReadInt32();
            if (GlobalCalculateTool.CheckCount(botTalentTreeCount)) return;
            enemyUserInfo.mTalentLvMap.Clear();
            for (int i = 0; i < botTalentTreeCount; ++i)
            {
                TalentLv talentTreeData = new TalentLv();
                talentTreeData.tTalenTreeId = br.ReadInt32();
                talentTreeData.tTalentPos = br.ReadInt32();
                Singleton<UserDataManager>.Instance.mTalentDataManager.ReadTalentLvPack(br, talentTreeData);
                // Talents are keyed by their position within the tree.
                enemyUserInfo.mTalentLvMap[talentTreeData.tTalentPos] = talentTreeData;
            }
        }

        // Count of heroes whose skill lists follow. Each hero id must already be in
        // mArenaEnemyHeroMap from the hero section, or the indexer throws KeyNotFoundException.
        botTalentTreeCount = br.ReadInt32();
        for (int i = 0; i < botTalentTreeCount; ++i)
        {
            int heroid = br.ReadInt32();

            HeroData herodata = enemyUserInfo.mArenaEnemyHeroMap[heroid];
            // The hero's skills are replaced, not merged. Skills are keyed by type, so a repeated
            // type keeps the last one, and each is set up with the hero's color as an int.
            herodata.mHeroSkill.Clear();
            int skillCount = br.ReadInt32();
            for (int j = 0; j < skillCount; ++j)
            {
                SkillData skillData = new SkillData();
                skillData.mSkillTypeEnum = (SkillTypeEnum)br.ReadInt32();
                Singleton<UserDataManager>.Instance.mHeroDataManager.ReadSkillPack(br, skillData);

                skillData.SetData((int)herodata.mColor);
                herodata.mHeroSkill[skillData.mSkillTypeEnum] = skillData;
            }
        }

        enemyUserInfo.mSuperCardEffect = br.ReadInt32();

        // Gem amendments are applied to the bag equipment read earlier in this method.
        Singleton<UserDataManager>.Instance.mEquipDataManager.ReadAmendEquipGem(br, enemyUserInfo.mBagEquipDataDic);

        // Any nonzero value marks the enemy as a clone user.
        enemyUserInfo.mIsCloneUser = br.ReadInt32() != 0;

        enemyUserInfo.mHeroHpPermilDic.Clear();
        int botHeroHpCount = br.ReadInt32();
        for (int i = 0; i < botHeroHpCount; ++i)
        {
            int heroid = br.ReadInt32();
            int heroHpPermil = br.ReadInt32();
            // Here mEnemyUserInfoDic is the parameter, so this writes to the same entry as
            // enemyUserInfo.
            mEnemyUserInfoDic[key].mHeroHpPermilDic[heroid] = heroHpPermil;

            Debuger.LogError("enemy heroId: " + heroid + " hp: " + heroHpPermil);
        }

        Debuger.LogError("enemy hero hp count: " + mEnemyUserInfoDic[key].mHeroHpPermilDic.Count);
        enemyUserInfo.mArenaEnemyTroop.tHeaderId = br.ReadInt32();
        Debuger.LogError("竞技场防守阵容主将: " + enemyUserInfo.mArenaEnemyTroop.tHeaderId);

        // Each rune package is read into the enemy's rune data, and then rune wear is applied to
        // the enemy's heroes.
        int packageSize = br.ReadInt32();
        for (int i = 0; i < packageSize; ++i)
            Singleton<UserDataManager>.Instance.mRunesDataManager.RunesDataPack(br, enemyUserInfo.mRunesData);
        Singleton<UserDataManager>.Instance.mRunesDataManager.HeroRunesWearCharnge(br, enemyUserInfo.mArenaEnemyHeroMap, enemyUserInfo.mRunesData);

        //——————新手引导主将属性需要——————
        Singleton<UserDataManager>.Instance.mNormalDataManager.InitUserSwitchData(br, enemyUserInfo.mUserSwitchMap);

        // An empty head string falls back to the icon of the current main hero, which must be in
        // the hero map or the lookup throws.
        if (enemyUserInfo.tStrRoleHead == string.Empty)
        {
            int tmpId = enemyUserInfo.tNowMainHeroId;
            HeroData tmpHero = enemyUserInfo.mArenaEnemyHeroMap[tmpId];
            enemyUserInfo.tStrRoleHead = tmpHero.mHeroPro.GetIcon();
        }
    }
    /// <summary>
    /// Rebuilds the log dictionary from scratch. Because it is cleared first, ReadOneArenaBattleLog
    /// reuses an object only when a guid repeats within the same packet.
    /// </summary>
    public void BattleLogInit(BinaryReader br)
    {
        mArenaBattleLogDic.Clear();
        int logCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(logCount)) return;
        for (int i = 0; i < logCount; ++i)
        {
            ArenaBattleLog log = ReadOneArenaBattleLog(br);
            mArenaBattleLogDic[log.tGuid] = log;
        }
    }

    /// <summary>
    /// Reuses the stored log for a known guid and overwrites every field, so holders of that object
    /// see the update. It does not insert; storing the log is left to the caller.
    /// </summary>
    public ArenaBattleLog ReadOneArenaBattleLog(BinaryReader br) {
        ArenaBattleLog log;
        long guid = br.ReadInt64();
        if (mArenaBattleLogDic.ContainsKey(guid))
        {
            log = mArenaBattleLogDic[guid];
        }
        else
        {
            log = new ArenaBattleLog();
        }
        log.tGuid = guid;
        log.tType = (ArenaBattleType)br.ReadInt32();
        log.tUserId = br.ReadInt32();
        log.tEnemyUserId = br.ReadInt32();
        log.tResult = (ArenaBattleResult)br.ReadInt32();
        log.tBeforeRank = br.ReadInt32();
        log.tAfterRank = br.ReadInt32();
        log.tBattleUT = br.ReadInt32();   
        log.tBeatBackResult = br.ReadInt32();
        log.tEnemyLv = br.ReadInt32();
        log.tNickName = Singleton<PacketManager>.Instance.GetString(br);
        log.tRoleHead = Singleton<PacketManager>.Instance.GetString(br);
        log.tMainHeroStarLv = br.ReadInt32();
        log.tMaxBattleEffect = br.ReadInt32();
        log.tEnemyRanking = br.ReadInt32();
        return log;
    }

    public void BattleLogRemove(BinaryReader br)
    {
        // The guid is consumed from the stream even when it is unknown, and an unknown guid
        // changes nothing.
        long guid = br.ReadInt64();
        if (mArenaBattleLogDic.ContainsKey(guid))
        {
            mArenaBattleLogDic.Remove(guid);
        }
    }

    public void BattleLogAdd(BinaryReader br)
    {
        // Inserts a new log or replaces the one with the same guid.
        ArenaBattleLog log = ReadOneArenaBattleLog(br);
        mArenaBattleLogDic[log.tGuid] = log;
    }

    public void ArenaRewardInit(BinaryReader br)
    {
        // Field order is ranking, received flag, time stamp. Once the time stamp is nonzero,
        // CheckRewardUpdate stops requesting unconditionally.
        mLastRewardRanking = br.ReadInt32();
        mLastRewardHasReceive = br.ReadInt32();
        mLastRewardUT = br.ReadInt32();
        Debuger.Log("mLastRewardRanking: " + mLastRewardRanking + " mLastRewardHasReceive: " + mLastRewardHasReceive + " mLastRewardUT: " + mLastRewardUT);
    }

    public void ArenaRewardReceive(BinaryReader br)
    {
        // Only marks the last reward as received; nothing is read from the packet.
        mLastRewardHasReceive = 1;
    }
    public void ArenaBeatBackBattleOver(BinaryReader br) {
        long logId = br.ReadInt64();
        int result = br.ReadInt32();
        // Both values are read before the lookup, so the stream stays aligned even when the log is
        // unknown; in that case the result is dropped.
        if (mArenaBattleLogDic.ContainsKey(logId))
        {
            mArenaBattleLogDic[logId].tBeatBackResult = result;
        }
    }
}
[LuaExport]
public class ArenaHero
{
    public int mHeroId;
    public int mHeroProId;
    public int mHeroLv;
    public int mStarLv;
    public int mColor;
    public int mGrade;
    /// <summary>
    /// Derived from mColor, not mStarLv: a color of 3 shows 2 stars.
    /// </summary>
    public int GetShowStarLv { get { return mColor - 1; } }
    /// <summary>
    /// Looks up the star prototype by mStarLv and returns an empty string when there is none.
    /// </summary>
    public string GetColorIcon() { HeroStarsPro pro = HeroStarsPro.GetHeroStarsProByStarLv(mStarLv); if (pro != null) return pro.GetColorIcon(); else return string.Empty; }
}

[LuaExport]
public class ArenaShowData
{
    public int tUserId;
    public string tNickName;
    public int tLv;
    public int tRanking;
    public int tBattleEffect;
    /// <summary>
    /// Heroes in the order the packet lists them.
    /// </summary>
    public List<ArenaHero> mArenaHeroVec = new List<ArenaHero>();
}
