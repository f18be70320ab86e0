/*
 * Keeps the client-side state of team battles: the lobby room list, the seats of the current room,
 * and the in-map battle state (boss health, dice, questions, moves, gem buffs, results), plus a
 * separate store of player titles. Almost every method parses one server message from a
 * BinaryReader in a fixed field order and writes the result into lists and dictionaries shared by
 * the other methods. Init methods clear a collection and then delegate to the matching Change
 * method, which inserts or updates entries by id. Many in-map handlers index mTeamRoomSeatList by
 * seat number minus one, so the seat list must be filled by InitTeamRoomSeat before they run.
 * Config ids are resolved through DownLoadDataManager dictionaries, and unknown ids are logged.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[LuaExport]
public class TeamRoomInLobby
{
    /// <summary>
    /// Lobby entries are matched on this id by ChangeTeamRoomInLobby and DeleteTeamRoomInLobby, and
    /// it is also the key in GetInLobbyDic.
    /// </summary>
    public int tRoomId;
    public int tUserNum;

    public bool tIsNeedPwd;
    public TeamBattleBossPro mTeamBattleBossPro;
    public string mLeaderNickName;
    public int tLv;
    public int tBattleEffectLimit;
}

[LuaExport]
public class MainHeroInfo
{
    /// <summary>
    /// Replaced by a fresh HeroData in InitMainHero, which then reads the hero's fields from the
    /// stream.
    /// </summary>
    public HeroData mHeroData = new HeroData();
    /// <summary>
    /// Keyed by each equipment's tEquipID, so a repeated id in the stream overwrites the earlier
    /// entry.
    /// </summary>
    public Dictionary<int, EquipData> mBagEquipDataDic = new Dictionary<int, EquipData>(); //背包，每个人的装备
    /// <summary>
    /// Keyed by hero id; InitMainHero fills only the entry for the seat's main hero.
    /// </summary>
    public Dictionary<int, HeroWearEquip> mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();    //穿戴，每个人的装备
}

[LuaExport]
public class TeamRoomSeat
{
    /// <summary>
    /// Seat number, starting at 1; in-map handlers expect seat n to sit at index n-1 of the room's
    /// seat list.
    /// </summary>
    public int tSeatId;
    public TeamRoomStatus tTeamRoomStatus;

    public int tUserId;
    public string tNickName;
    public int tUserLv;
    public int tBattleEffect;

    public bool tIsLeader;
    public int tLeagueId;
    public string tLeagueName;
    public string mImg;
    public HeroStarsPro mHeroStarsPro;
    /// <summary>
    /// When ChangeTeamRoomSeat sees this set on another player's seat, it sends
    /// TEAM_BATTLE_TEAM_MATE_EXIT to the view.
    /// </summary>
    public bool mIsLeave;
    public TreamMapLeaveStatus mTreamMapLeaveStatus;

    /// <summary>
    /// Starts at 1 and is later overwritten by the layer messages (MoveToNextLayer,
    /// UserMoveToNextLayer, InitBackData).
    /// </summary>
    public int tInLayer = 1;
    public int tStepIndex;
    public int tLife;

    /// <summary>
    /// Appended to by AddGemEffect and BackAddGem and never cleared in this code, so entries build
    /// up across messages.
    /// </summary>
    public List<SkillBuffPro> mSkillBuffProList = new List<SkillBuffPro>();  //宝石效果列表

    public MainHeroInfo mMainHeroInfo;
    public int tTitleId;

    /// <summary>
    /// True only when this seat is flagged as leader and also belongs to the local user, so it
    /// answers whether the local player leads, not whether this seat leads.
    /// </summary>
    public bool IsLeader()
    {
        if (this.tIsLeader && this.tUserId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Compares with the local user id only and ignores tTeamRoomStatus, unlike
    /// GetSelfTeamRoomSeat.
    /// </summary>
    public bool Isme()
    {
        if (this.tUserId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            return true;
        }
        return false;
    }
}

[LuaExport]
public class SelfRoomData
{
    public int tRoomId;
    public string tPwd;
}

/// <summary>
/// One time window of the double-reward period; the defaults are replaced once InitDoubleTime reads
/// real values.
/// </summary>
public class TimeGap
{
    public int tStartTime = 1461912270;
    public int tEndTime = 1463985870;
}

[LuaExport]
public class TeamBattleDataManager
{

    public List<TeamRoomInLobby> mTeamRoomInLobbyList;
    public List<TeamRoomSeat> mTeamRoomSeatList;
    public SelfRoomData mSelfRoomData;

    /// <summary>
    /// The room's seat capacity as kept on the client; no method here reads or enforces it.
    /// </summary>
    public int tMaxSeatNum = 3;
    public bool tIsHideLimit = false;

    //double time
    public List<TimeGap> mTimeGapList = null;//开服时间，顺延时间
    /// <summary>
    /// Display text for the double-reward period, replaced by the string read in InitDoubleTime.
    /// </summary>
    public string mDoubleTimeDesc = "正在翻倍时间";

    public TeamBattleDataManager()
    {
        this.mTeamRoomInLobbyList = new List<TeamRoomInLobby>();
        this.mTeamRoomSeatList = new List<TeamRoomSeat>();
        this.mSelfRoomData = new SelfRoomData();
        //测试代码
        mTimeGapList = new List<TimeGap>();
        // Three default windows, so mTimeGapList is never null or empty before InitDoubleTime
        // runs.
        mTimeGapList.Add(new TimeGap()); mTimeGapList.Add(new TimeGap()); mTimeGapList.Add(new TimeGap());
    }

    /// <summary>
    /// Builds a new dictionary on each call, keyed by room id; Dictionary.Add throws if two lobby
    /// entries share a room id.
    /// </summary>
    [LuaExport]
    public Dictionary<int, TeamRoomInLobby> GetInLobbyDic()
    {
        Dictionary<int, TeamRoomInLobby> mTeamRoomInLobbyDic = new Dictionary<int, TeamRoomInLobby>();
        foreach (TeamRoomInLobby o in this.mTeamRoomInLobbyList)
        {
            mTeamRoomInLobbyDic.Add(o.tRoomId, o);
        }
        return mTeamRoomInLobbyDic;
    }

    [LuaExport]
    public TeamRoomSeat GetSelfTeamRoomSeat()
    {
        // Finds the local user's seat; seats whose status is TeamRoomStatusNoUser are skipped
        // because ChangeTeamRoomSeat leaves the previous occupant's fields on them. Returns null
        // when the user holds no seat.
        int userId = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;
        TeamRoomSeat teamRoomSeat = this.mTeamRoomSeatList.Find((o) =>
        {
            if (o.tUserId == userId && ! (o.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusNoUser))
            {
                return true;
            }
            return false;
        });

        return teamRoomSeat;
    }

    #region TeamBattleInmap

    /// <summary>
    /// 组队战斗初始化
    /// </summary>
    public List<TeamBattleEventPro> mTeamBattleEventProList = new List<TeamBattleEventPro>();
    /// <summary>
    /// Keyed by boss event id; filled by HpInit/HpChange and read by BossStartSynData.
    /// </summary>
    public Dictionary<int, TeamBossHp> mTeamBossHpDic = new Dictionary<int, TeamBossHp>();
    /// <summary>
    /// Set to Dice by InitEnterBoss and MoveToNextLayer, to GameOver by GameOver, and to any raw
    /// value by InitTeamBattleActionTypeEnum.
    /// </summary>
    public TeamBattleActionTypeEnum mTeamBattleActionTypeEnum = TeamBattleActionTypeEnum.TeamBattleActionTypeEnumDice;//起始的时候，就是骰子状态
    public TeamBattleBossPro mTeamBattleBossPro = null;//对应不同的BOSS战，有不同的boss,BOSS的title
    public Question mQuestion = new Question();
    public TeamBattleMoveEvent mTeamBattleMoveEvent = new TeamBattleMoveEvent();
    public int tDiceNum = 0;
    public List<SkillBuffPro> mSkillBuffProList = new List<SkillBuffPro>();

    public bool mIsAnswerRight = false;
    public int mRightAnswerId = 0;
    public CommonGatePro mCommonGatePro = null;

    public int mUnknowMoveStep = 0;
    public int mUnkonwChangeLife = 0;

    public bool mIsEnterMap = false;
    public bool mIsNeedBack = false;

    public bool mIsWin;
    public List<RewardGoodPro> mGameOverShowMsgDataList = new List<RewardGoodPro>();

    /// <summary>
    /// Stores each id as both key and value. The same dictionary object is handed to the battle
    /// data manager, so clearing it here also clears what the battle data manager sees.
    /// </summary>
    private Dictionary<int, int> mJoinFriendDic = new Dictionary<int, int>();
    #endregion

    /// <summary>
    /// Replaces the event list with config objects looked up by the ids read from the stream;
    /// unknown ids are logged and skipped, so the list can be shorter than the count that was read.
    /// </summary>
    public void InitTeamBattleEventProList(BinaryReader br)
    {
        this.mTeamBattleEventProList.Clear();
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            int tTeamBattleEventProId = br.ReadInt32();
            if (!DownLoadDataManager.Instance.mTeamBattleEventProDic.ContainsKey(tTeamBattleEventProId))
            {
                Debug.LogError("InitTeamBattleEventProList TeamBattleEventPro not fuond, proId = " + tTeamBattleEventProId);
                continue;
            }
            this.mTeamBattleEventProList.Add(DownLoadDataManager.Instance.mTeamBattleEventProDic[tTeamBattleEventProId]);
        }
    }
    /// <summary>
    /// Full refresh: clears the boss table so that HpChange rebuilds it only from the bosses in
    /// this message.
    /// </summary>
    public void HpInit(BinaryReader br)
    {
        this.mTeamBossHpDic.Clear();
        this.HpChange(br);
    }

    /// <summary>
    /// Only the value 1 counts as a win; any other value is a loss. Clearing the buffs and the map
    /// flag ends the in-map state.
    /// </summary>
    public void GameOver(BinaryReader br)
    {
        this.mIsWin = br.ReadInt32() == 1 ? true : false;
        this.mSkillBuffProList.Clear();
        this.mTeamBattleActionTypeEnum = TeamBattleActionTypeEnum.TeamBattleActionTypeEnumGameOver;
        this.mIsEnterMap = false;
    }

    /// <summary>
    /// Sets absolute step and layer on the local seat, read step first and then layer; needs the
    /// local user to be seated, since the result of GetSelfTeamRoomSeat is used without a null
    /// check.
    /// </summary>
    public void MoveToNextLayer(BinaryReader br)
    {
        TeamRoomSeat self = this.GetSelfTeamRoomSeat();
        self.tStepIndex = br.ReadInt32();
        self.tInLayer = br.ReadInt32();
        this.mTeamBattleActionTypeEnum = TeamBattleActionTypeEnum.TeamBattleActionTypeEnumDice;
    }

    /*-------------usermovetonextlayer--------------------*/
    public void UserMoveToNextLayer(BinaryReader br)
    {
        // Seat numbers start at 1; for example seat 3 maps to index 2.
        int seat = br.ReadInt32();
        TeamRoomSeat roomSeat = this.mTeamRoomSeatList[seat - 1];
        roomSeat.tStepIndex = br.ReadInt32();
        roomSeat.tInLayer = br.ReadInt32();
    }

    /*-------------跳关，清空数据--------------------*/
    public void ClearData()
    {
        // Resets only the buff list and the map/back flags; boss health, seats and the action
        // state stay as they were.
        this.mSkillBuffProList.Clear();
        this.mIsEnterMap = false;
        this.mIsNeedBack = false;
    }

    /// <summary>
    /// 进入BOSS战斗的时候，怪物信息
    /// </summary>
    public void BossStartSynData(BinaryReader br)
    {
        // The member count is read only to move past it in the stream; only the event id is used.
        int memberCount = br.ReadInt32();
        int eventId = br.ReadInt32();

        if (this.mTeamBossHpDic.ContainsKey(eventId))
        {
            // Points the troop manager at the stored troops of that boss, so the next fight uses
            // the health values HpChange last wrote.
            Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap = this.mTeamBossHpDic[eventId].mBossTroopDic;
        }
        else
        {
            Debuger.LogError("StarBattle eventId = " + eventId);
        }
    }

    /// <summary>
    /// Merges boss entries into bossHpDic, which defaults to mTeamBossHpDic. Existing bosses,
    /// troops, monsters and history rows are updated in place, and missing ones are created. At the
    /// end of each boss entry the troop manager is pointed at that entry's troops, so after several
    /// bosses the last one read is the one in use.
    /// </summary>
    public void HpChange(BinaryReader br, Dictionary<int, TeamBossHp> bossHpDic = null)
    {
        if (bossHpDic == null)
        {
            bossHpDic = this.mTeamBossHpDic;
        }

        DownLoadDataManager dwDataMgr = DownLoadDataManager.Instance;

        int iBossHpCount = br.ReadInt32();
        for (int i = 0; i < iBossHpCount; i++)
        {
            int tId = br.ReadInt32();
            TeamBossHp teamBossHp = null;
            if (bossHpDic.ContainsKey(tId))
            {
                teamBossHp = bossHpDic[tId];
            }
            else
            {
                teamBossHp = new TeamBossHp();
                bossHpDic[tId] = teamBossHp;
                teamBossHp.tId = tId;
            }

            //CommonGatePro
            int commonGateProId = br.ReadInt32();
            if (!dwDataMgr.commonGateDic.ContainsKey(commonGateProId))
            {
                Debuger.LogError("HpInit CommonGatePro找不到 commonGateId = " + commonGateProId);
            }
            // A missing gate is stored as null after being logged, so readers of mCommonGatePro
            // must handle null.
            teamBossHp.mCommonGatePro = dwDataMgr.commonGateDic.ContainsKey(commonGateProId) ? dwDataMgr.commonGateDic[commonGateProId] : null;
            teamBossHp.mSeatIndex = br.ReadInt32();
            teamBossHp.mLayer = br.ReadInt32();
            teamBossHp.mIsFinish = br.ReadInt32();
            teamBossHp.mIsEndBoss = br.ReadInt32();

            int iMonsterCount = br.ReadInt32();
            for (int j = 0; j < iMonsterCount; j++)
            {
                int monsterId = br.ReadInt32();
                int monsterProId = br.ReadInt32();
                int troopIndex = br.ReadInt32();

                long hp = br.ReadInt64();
                long starHp = br.ReadInt64();
                // Troops are created on first sight of a troop index, so the keys are whatever
                // indices the server sends.
                if (!teamBossHp.mBossTroopDic.ContainsKey(troopIndex))
                {
                    teamBossHp.mBossTroopDic[troopIndex] = new BossMonsterTroopData();
                }

                // Monsters are matched by tId inside their troop; an unknown id adds a new
                // MonsterData to that troop.
                MonsterData data = teamBossHp.mBossTroopDic[troopIndex].mMonsterDataList.Find((o) =>
                { return o.tId == monsterId; });

                if (data == null)
                {
                    data = new MonsterData();
                    data.tId = monsterId;
                    teamBossHp.mBossTroopDic[troopIndex].mMonsterDataList.Add(data);
                }

                data.mMonsterPro = MonsterProDicExtract.GetMonsterValue(dwDataMgr.monsterDic, monsterProId);
                if (data.mMonsterPro == null)
                {
                    Debuger.LogError("HpChange MonsterPro not found, monsterProId = " + monsterProId);
                }

                data.tHp = hp;
                data.tStarHp = starHp;

                // At zero or less health, a monster that already has a fight object is told to die
                // now; one with no fight object only keeps its hp value.
                if (hp <= 0)
                {//这种怪物在战斗播放的时候才能删除，暂时用这种方法
                    if (data.fightHeroData != null && data.fightHeroData.person != null)
                    {
                        Debuger.LogError("HpChange monsterProId dead 1 " + data.tId);
                        data.fightHeroData.person.Death();
                    }
                }
            }

            int iTeamBossBeatHistoryCount = br.ReadInt32();
            for (int j = 0; j < iTeamBossBeatHistoryCount; j++)
            {
                TeamBossBeatHistory teamBossBeatHistory = null;

                // The nickname is always read to keep the stream aligned, but it is stored only
                // when the history row is first created; later updates keep the first name.
                int tUserId = br.ReadInt32();
                string tNickName = Singleton<PacketManager>.Instance.GetString(br);
                if (!teamBossHp.mTeamBossBeatHistoryDic.ContainsKey(tUserId))
                {
                    teamBossBeatHistory = new TeamBossBeatHistory();
                    teamBossHp.mTeamBossBeatHistoryDic[tUserId] = teamBossBeatHistory;
                    teamBossBeatHistory.tUserId = tUserId;
                    teamBossBeatHistory.tNickName = tNickName;
                }
                else
                {
                    teamBossBeatHistory = teamBossHp.mTeamBossBeatHistoryDic[tUserId];
                }

                teamBossBeatHistory.tHp = br.ReadInt64();
                teamBossBeatHistory.tImg = Singleton<PacketManager>.Instance.GetString(br);
                // The star level read from the stream is turned into a HeroStarsPro through
                // HeroStarsPro.GetHeroStarsProByStarLv.
                teamBossBeatHistory.mHeroStarsPro = HeroStarsPro.GetHeroStarsProByStarLv(br.ReadInt32());
            }

            Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap = teamBossHp.mBossTroopDic;
        }
    }

    public void InitDiceNum(BinaryReader br)
    {
        this.tDiceNum = br.ReadInt32();
    }

    /// <summary>
    /// Reads nothing from br, so the message body is left unread.
    /// </summary>
    public void StarBattle(BinaryReader br)
    {
    }

    public void InitEnterBoss(BinaryReader br)
    {
        // An unknown boss id is logged and mTeamBattleBossPro keeps its previous value, yet the
        // map flag and the Dice state are still set.
        int tTeamBattleBossProId = br.ReadInt32();
        if (DownLoadDataManager.Instance.mTeamBattleBossProDic.ContainsKey(tTeamBattleBossProId))
        {
            this.mTeamBattleBossPro = DownLoadDataManager.Instance.mTeamBattleBossProDic[tTeamBattleBossProId];
        }
        else
        {
            Debug.LogError("InitEnterBoss mTeamBattleBossProDic not found Pro proId = " + tTeamBattleBossProId);
        }
        this.mIsEnterMap = true;
        this.mTeamBattleActionTypeEnum = TeamBattleActionTypeEnum.TeamBattleActionTypeEnumDice;
    }

    public void InitTeamBattleMoveEvent(BinaryReader br)
    {
        // A new event object is made on each call, so anything holding the previous event does not
        // see its values change.
        this.mTeamBattleMoveEvent = new TeamBattleMoveEvent();
        int seat = br.ReadInt32();
        int step = br.ReadInt32();
        this.mTeamBattleMoveEvent.mSeat = this.mTeamRoomSeatList[seat - 1];
        // Adds to the step index, unlike the layer messages, which set it outright; for example,
        // step 5 plus a move of 3 gives 8.
        this.mTeamBattleMoveEvent.mSeat.tStepIndex += step;
        this.mTeamBattleMoveEvent.moveStep = step;
        // Compares seat numbers with the local seat, so it needs the local user to be seated.
        this.mTeamBattleMoveEvent.mIsSelf = (this.GetSelfTeamRoomSeat().tSeatId == seat) ? true : false;
    }

    public void InitQuestion(BinaryReader br)
    {
        this.mQuestion.tQuestion = Singleton<PacketManager>.Instance.GetString(br);
        this.mQuestion.tAnswer.Clear();
        // Always reads exactly CustomData.questionSelMax answer strings, in order, after clearing
        // the old answers.
        for (int selNum = 0; selNum < CustomData.questionSelMax; selNum++)
        {
            this.mQuestion.tAnswer.Add(Singleton<PacketManager>.Instance.GetString(br));
        }
        this.mRightAnswerId = br.ReadInt32();
    }

    public void InitTeamBattleActionTypeEnum(BinaryReader br)
    {
        // The raw integer is cast without a range check, so values outside the enum are stored as
        // they are.
        this.mTeamBattleActionTypeEnum = (TeamBattleActionTypeEnum)br.ReadInt32();
        Debug.Log("InitTeamBattleActionTypeEnum " + this.mTeamBattleActionTypeEnum);
    }


    public void InitAnswerMsg(BinaryReader br)
    {
        // Only 1 means a right answer. The right answer id overwrites the one InitQuestion read.
        this.mIsAnswerRight = br.ReadInt32() == 1 ? true : false;
        this.mRightAnswerId = br.ReadInt32();
    }

    public void AddGemEffectProList(BinaryReader br)
    {
        // Adds a buff to the room-wide list without clearing it; InitSkillBuff replaces the whole
        // list instead.
        int tEffectId = br.ReadInt32();
        if (DownLoadDataManager.Instance.skillBuffDic.ContainsKey(tEffectId))
        {
            this.mSkillBuffProList.Add(DownLoadDataManager.Instance.skillBuffDic[tEffectId]);
        }
        else
        {
            Debuger.LogError("AddGemEffectProList SkillBuffPro 找不到 SkillBuffProId = " + tEffectId);
        }

    }

    /// <summary>
    /// An unknown gate id sets mCommonGatePro to null after logging, so an old gate does not
    /// linger.
    /// </summary>
    public void InitMonster(BinaryReader br)
    {
        int commonGateId = br.ReadInt32();
        if (DownLoadDataManager.Instance.commonGateDic.ContainsKey(commonGateId))
        {
            this.mCommonGatePro = DownLoadDataManager.Instance.commonGateDic[commonGateId];
        }
        else
        {
            Debuger.LogError("InitMonster mCommonGatePro not found");
            this.mCommonGatePro = null;
        }
    }

    public void SyncLife(BinaryReader br)
    {
        int seat = br.ReadInt32();
        int life = br.ReadInt32();

        // Seat numbers start at 1 and index the seat list directly.
        this.mTeamRoomSeatList[seat - 1].tLife = life;
    }

    public void InitUnknowMoveStep(BinaryReader br)
    {
        this.mUnknowMoveStep = br.ReadInt32();
        
    }

    public void InitUnkonwChangeLife(BinaryReader br)
    {
        this.mUnkonwChangeLife = br.ReadInt32();
    }

    /// <summary>
    /// Sets mIsNeedBack (ClearData resets it) and then reads, for each seat, the layer before the
    /// step, the opposite order to UserMoveToNextLayer.
    /// </summary>
    public void InitBackData(BinaryReader br)
    {
        this.mIsNeedBack = true;
        int iSeatCount = br.ReadInt32();
        for (int i = 0; i < iSeatCount; i++)
        {
            int seat = br.ReadInt32();
            this.mTeamRoomSeatList[seat - 1].tInLayer = br.ReadInt32();
            this.mTeamRoomSeatList[seat - 1].tStepIndex = br.ReadInt32();
        }
    }

    /// <summary>
    /// Replaces the whole room-wide buff list; unknown ids are logged and dropped.
    /// </summary>
    public void InitSkillBuff(BinaryReader br)
    {
        DownLoadDataManager dwDataMgr = DownLoadDataManager.Instance;

        this.mSkillBuffProList.Clear();
        int skillBuffProCount = br.ReadInt32();
        for (int i = 0; i < skillBuffProCount; i++)
        {
            int skillBuffProId = br.ReadInt32();
            if (dwDataMgr.skillBuffDic.ContainsKey(skillBuffProId))
            {
                this.mSkillBuffProList.Add(dwDataMgr.skillBuffDic[skillBuffProId]);
            }
            else
            {
                Debuger.LogError("InitSkillBuff SkillBuffPro not found, SkillBuffProId = " + skillBuffProId);
            }
        }
    }

    /// <summary>
    /// Both ints are read before the id check, so the early return leaves the stream aligned for
    /// the next message.
    /// </summary>
    public void AddGemEffect(BinaryReader br)
    {
        int seat = br.ReadInt32();
        int gemEffectId = br.ReadInt32();
        DownLoadDataManager downLoadDataManager = DownLoadDataManager.Instance;

        if (!downLoadDataManager.skillBuffDic.ContainsKey(gemEffectId))
        {
            Debug.LogError("teambattle add gemEffect not found, gemEffectId = " + gemEffectId);
            return;
        }
        this.mTeamRoomSeatList[seat - 1].mSkillBuffProList.Add(downLoadDataManager.skillBuffDic[gemEffectId]);
    }

    /// <summary>
    /// Appends each seat's gems without clearing that seat's list, skips unknown gem ids without
    /// logging, and then reads the boss config id. The boss keeps its old value if that id is
    /// unknown.
    /// </summary>
    public void BackAddGem(BinaryReader br)
    {
        DownLoadDataManager downLoadDataManager = DownLoadDataManager.Instance;
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            int seat = br.ReadInt32();
            TeamRoomSeat teamRoomSeat = this.mTeamRoomSeatList[seat - 1];
            int jCount = br.ReadInt32();
            for (int j = 0; j < jCount; j++)
            {
                int gemEffectId = br.ReadInt32();
                if (!downLoadDataManager.skillBuffDic.ContainsKey(gemEffectId))
                {
                    continue;
                }
                teamRoomSeat.mSkillBuffProList.Add(downLoadDataManager.skillBuffDic[gemEffectId]);
            }
        }

        int bossProId = br.ReadInt32();
        if (downLoadDataManager.mTeamBattleBossProDic.ContainsKey(bossProId))
        {
            this.mTeamBattleBossPro = downLoadDataManager.mTeamBattleBossProDic[bossProId];
        }
        else
        {
            Debug.LogError("BackAddGem TeamBattleBossPro not found, TeamBattleBossProId = " + bossProId);
        }
    }

    /// <summary>
    /// Full refresh of the joined-friend set; ChangeJoinFriendList only adds ids.
    /// </summary>
    public void InitJoinFriendList(BinaryReader br)
    {
        this.mJoinFriendDic.Clear();
        this.ChangeJoinFriendList(br);
    }

    public void ChangeJoinFriendList(BinaryReader br)
    {
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            int joinResultParam = br.ReadInt32();
            this.mJoinFriendDic[joinResultParam] = joinResultParam;
        }
        // Shares the dictionary object rather than a copy, as noted on mJoinFriendDic.
        Singleton<UserDataManager>.Instance.mBattleDataManager.bossFightTeamUserIdDic = this.mJoinFriendDic;
    }

    /*-----------------------title-------------------------*/
    public void ChangeTitle(BinaryReader br)
    {
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            int seatId = br.ReadInt32();
            int titleId = br.ReadInt32();

            TeamRoomSeat seat = this.mTeamRoomSeatList.Find((o) => { return o.tSeatId == seatId; });
            if (seat == null)
            {
                Debuger.LogError("changeTitle seat not found seatId = " + seatId);
                continue;
            }
            seat.tTitleId = titleId;
            Debuger.LogError(seat.tTitleId);
        }
    }

    /*-----------------------InitTeamRoomInLobby-------------------------*/
    public void InitTeamRoomInLobby(BinaryReader br)
    {
        // Full lobby refresh: rooms missing from this message are dropped because the list is
        // cleared first.
        mTeamRoomInLobbyList.Clear();
        this.ChangeTeamRoomInLobby(br);
    }

    public void ChangeTeamRoomInLobby(BinaryReader br)
    {
        // Inserts or updates each room by id; rooms already in the list but absent from the
        // message stay in place.
        int iteamroomcount = br.ReadInt32();
        for (int i = 0; i < iteamroomcount; i++)
        {
            int roomId = br.ReadInt32();
            int userNum = br.ReadInt32();
            int bossType = br.ReadInt32();
            // Any nonzero value means the room needs a password.
            bool isNeedPwd = (br.ReadInt32() == 0) ? false : true;

            TeamRoomInLobby teamRoomInLobby = this.mTeamRoomInLobbyList.Find((o) =>
                {
                    if (o.tRoomId == roomId)
                    {
                        return true;
                    }
                    return false;
                });

            if (teamRoomInLobby == null)
            {
                teamRoomInLobby = new TeamRoomInLobby();
                teamRoomInLobby.tRoomId = roomId;
                this.mTeamRoomInLobbyList.Add(teamRoomInLobby);
            }


            teamRoomInLobby.tUserNum = userNum;
            if (DownLoadDataManager.Instance.mTeamBattleBossProDic.ContainsKey(bossType))
            {
                teamRoomInLobby.mTeamBattleBossPro = DownLoadDataManager.Instance.mTeamBattleBossProDic[bossType];
            }
            else
            {
                Debug.LogError("ChangeTeamRoomInLobby mTeamBattleBossPro is null, proId = " + bossType);
            }

            teamRoomInLobby.tIsNeedPwd = isNeedPwd;
            teamRoomInLobby.mLeaderNickName = Singleton<PacketManager>.Instance.GetString(br);
            teamRoomInLobby.tLv = br.ReadInt32();
            teamRoomInLobby.tBattleEffectLimit = br.ReadInt32();
            // Three trailing strings are read and discarded so that the next room's fields start
            // at the right position.
            Singleton<PacketManager>.Instance.GetString(br);
            Singleton<PacketManager>.Instance.GetString(br);
            Singleton<PacketManager>.Instance.GetString(br);
        }
    }

    /// <summary>
    /// An unknown room id is ignored.
    /// </summary>
    public void DeleteTeamRoomInLobby(BinaryReader br)
    {
        int roomId = br.ReadInt32();
        TeamRoomInLobby teamRoomInLobby = this.mTeamRoomInLobbyList.Find((o) =>
        {
            if (o.tRoomId == roomId)
            {
                return true;
            }
            return false;
        });

        if (teamRoomInLobby != null)
        {
            this.mTeamRoomInLobbyList.Remove(teamRoomInLobby);
        }
    }

    /*-----------------------InitTeamRoomSeat-------------------------*/
    public void InitTeamRoomSeat(BinaryReader br)
    {
        // After this full refresh the seats appear in the order the server sent them; index-based
        // handlers rely on that order being seat 1, 2, 3.
        mTeamRoomSeatList.Clear();
        this.ChangeTeamRoomSeat(br);
    }


    public void ChangeTeamRoomSeat(BinaryReader br)
    {
        // Inserts or updates each seat by id. For an empty seat only the status follows in the
        // stream, so the old occupant's other fields are left untouched.
        int iseatcount = br.ReadInt32();
        for (int i = 0; i < iseatcount; i++)
        {
            int seatId = br.ReadInt32();
            TeamRoomStatus status = (TeamRoomStatus)br.ReadInt32();

            TeamRoomSeat seat = this.mTeamRoomSeatList.Find((o) =>
            {
                return o.tSeatId == seatId;
            });
            if (seat == null)
            {
                seat = new TeamRoomSeat();
                seat.tSeatId = seatId;
                this.mTeamRoomSeatList.Add(seat);
            }

            seat.tTeamRoomStatus = status;
            if (status == TeamRoomStatus.TeamRoomStatusNoUser)
            {
                continue;
            }
            seat.tUserId = br.ReadInt32();
            seat.tNickName = Singleton<PacketManager>.Instance.GetString(br);
            seat.tBattleEffect = br.ReadInt32();
            seat.tIsLeader = (br.ReadInt32() == 1) ? true : false;
            seat.tLeagueId = br.ReadInt32();
            seat.tLeagueName = Singleton<PacketManager>.Instance.GetString(br);
            seat.tUserLv = br.ReadInt32();
            seat.mImg = Singleton<PacketManager>.Instance.GetString(br);
            seat.mHeroStarsPro = HeroStarsPro.GetHeroStarsProByStarLv(br.ReadInt32());
            seat.mIsLeave = (br.ReadInt32() == 1) ? true : false;
            seat.mTreamMapLeaveStatus = (TreamMapLeaveStatus)br.ReadInt32();
            seat.tLife = br.ReadInt32();

            //如果其他队员离开地图，自己队员收到提示后，离开地图
            if (seat.mIsLeave)
            {
                // Only another player's departure triggers the exit notice; the local player's own
                // seat, or being unseated, does not.
                if (GetSelfTeamRoomSeat() != null && GetSelfTeamRoomSeat().tSeatId != seatId)
                {
                    Singleton<PacketManager>.Instance.SendMssgToView(Opcodes.TEAM_BATTLE_TEAM_MATE_EXIT, false);
                    Debuger.Log("TEAM_BATTLE_TEAM_MATE_EXIT seatId = " + seatId + " nickName = " + seat.tNickName);
                }
            }
        }
    }

    public void InitSelfRoomData(BinaryReader br)
    {
        this.mSelfRoomData.tRoomId = br.ReadInt32();
        this.mSelfRoomData.tPwd = Singleton<PacketManager>.Instance.GetString(br);
    }

    /// <summary>
    /// Two passes over per-seat blocks. The first reads the hero, the bag equipment and the worn
    /// parts; the second reads gem changes into the bag equipment the first pass built. A seat is
    /// created when its id is unknown, and the seat at index seatId-1 is updated, for example
    /// seatId 2 with three seats uses index 1.
    /// </summary>
    public void InitMainHero(BinaryReader br)
    {
        int iTopEquipSeatCount = br.ReadInt32();
        for (int i = 0; i < iTopEquipSeatCount; i++)
        {
            int seatId = br.ReadInt32();
            TeamRoomSeat seat = this.mTeamRoomSeatList.Find((o) =>
            {
                return o.tSeatId == seatId;
            });
            if (seat == null)
            {
                seat = new TeamRoomSeat();
                seat.tSeatId = seatId;
                this.mTeamRoomSeatList.Add(seat);
            }

            int heroId = br.ReadInt32();
            if (seatId > this.mTeamRoomSeatList.Count)
            {
                Debuger.LogError("InitMainHero seatId err, seatId = " + seatId + " listCount = " + this.mTeamRoomSeatList.Count);
                continue;
            }
            TeamRoomSeat teamSeat = this.mTeamRoomSeatList[seatId - 1];
            // Cleared first so that a seat with no hero (heroId of zero or less) ends up with no
            // main hero info and no stale data.
            teamSeat.mMainHeroInfo = null;

            if (heroId <= 0)
            {
                continue;
            }
            teamSeat.mMainHeroInfo = new MainHeroInfo();
            teamSeat.mMainHeroInfo.mHeroData = new HeroData();
            teamSeat.mMainHeroInfo.mHeroData.mHeroId = heroId;
            teamSeat.mMainHeroInfo.mHeroData.ReadHeroData(br);

            int bCount = br.ReadInt32();
            for (int j = 0; j < bCount; j++)
            {
                EquipData tEquipData = new EquipData();
                tEquipData.ReadEquipData(br);
                teamSeat.mMainHeroInfo.mBagEquipDataDic[tEquipData.tEquipID] = tEquipData;
            }

            teamSeat.mMainHeroInfo.mHeroWearEquipDic[heroId] = new HeroWearEquip();
            HeroWearEquip heroWearEquip = teamSeat.mMainHeroInfo.mHeroWearEquipDic[heroId];
            heroWearEquip.tHeroID = heroId;

            int weCount = br.ReadInt32();

            for (int j = 0; j < weCount; j++)
            {
                int tEquipPart = br.ReadInt32();
                int tEquipID = br.ReadInt32();
                // A worn part is recorded only when its equipment id came in the bag list just
                // read; others are logged and left out.
                if (teamSeat.mMainHeroInfo.mBagEquipDataDic.ContainsKey(tEquipID))
                {
                    heroWearEquip.EquipPartMap[tEquipPart] = tEquipID;
                }
                else
                {
                    Debuger.LogError("InitMainHero mBagEquipDataDic not found equipId, equipId = " + tEquipID + teamSeat.tNickName);
                }
            }
        }

        //再次分装宝石
        iTopEquipSeatCount = br.ReadInt32();
        for (int i = 0; i < iTopEquipSeatCount; i++)
        {
            int seatId = br.ReadInt32();
            TeamRoomSeat seat = this.mTeamRoomSeatList.Find((o) =>
            {
                return o.tSeatId == seatId;
            });
            if (seat == null)
            {
                seat = new TeamRoomSeat();
                seat.tSeatId = seatId;
                this.mTeamRoomSeatList.Add(seat);
            }

            int heroId = br.ReadInt32();
            if (seatId > this.mTeamRoomSeatList.Count)
            {
                Debuger.LogError("InitMainHero seatId err, seatId = " + seatId + " listCount = " + this.mTeamRoomSeatList.Count);
                continue;
            }
            TeamRoomSeat teamSeat = this.mTeamRoomSeatList[seatId - 1];

            if (heroId <= 0)
            {
                continue;
            }
            // A hero can arrive here without a first-pass entry, so an empty info object is made
            // to give ReadAmendEquipGem a bag dictionary.
            if (teamSeat.mMainHeroInfo == null)
            {
                teamSeat.mMainHeroInfo = new MainHeroInfo();
            }
            Singleton<UserDataManager>.Instance.mEquipDataManager.ReadAmendEquipGem(br, teamSeat.mMainHeroInfo.mBagEquipDataDic);
        }
    }

    /*----------------------------double time------------------------------*/
    public void InitDoubleTime(BinaryReader br)
    {
        // Replaces the default windows with those from the server; a count of zero leaves the list
        // empty.
        this.mTimeGapList.Clear();
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            TimeGap timeGap = new TimeGap();
            timeGap.tStartTime = br.ReadInt32();
            timeGap.tEndTime = br.ReadInt32();
            this.mTimeGapList.Add(timeGap);
        }

        this.mDoubleTimeDesc = Singleton<PacketManager>.Instance.GetString(br);
    }
}

/// <summary>
/// One player's damage record against a boss, keyed by user id in TeamBossHp.
/// </summary>
public class TeamBossBeatHistory
{
    public int tUserId;
    public string tNickName;
    public long tHp;
    public string tImg;
    public HeroStarsPro mHeroStarsPro;
}

[LuaExport]
public class TeamBossHp
{
    public int tId;
    /// <summary>
    /// Sums current hp over every monster of every troop; for example, monsters at 300 and 0 give
    /// 300. Together with BossBeginHp it gives the fraction of health left.
    /// </summary>
    public long BossRemainHp()
    {
        long iResultHp = 0;
        foreach (var item in this.mBossTroopDic.Values)
        {
            foreach (var monter in item.mMonsterDataList)
            {
                iResultHp += monter.tHp;
            }
        }
        return iResultHp;
    }

    /// <summary>
    /// Same walk as BossRemainHp but over tStarHp, the values HpChange stores from the second
    /// health field.
    /// </summary>
    public long BossBeginHp()
    {
        long iResultHp = 0;
        foreach (var item in this.mBossTroopDic.Values)
        {
            foreach (var monter in item.mMonsterDataList)
            {
                iResultHp += monter.tStarHp;
            }
        }
        return iResultHp;
    }

    public CommonGatePro mCommonGatePro;
    public int mSeatIndex;
    public int mLayer;
    /// <summary>
    /// Written as raw integers from the stream; nothing here reads them as booleans.
    /// </summary>
    public int mIsFinish;

    public int mIsEndBoss;
    /// <summary>
    /// 必须是Key从1开始，一直下去
    /// </summary>
    public Dictionary<int, BossMonsterTroopData> mBossTroopDic = new Dictionary<int, BossMonsterTroopData>();
    public Dictionary<int, TeamBossBeatHistory> mTeamBossBeatHistoryDic = new Dictionary<int, TeamBossBeatHistory>();
}

[LuaExport]
public class Question
{
    public string tQuestion = null;
    public List<string> tAnswer = new List<string>();
}

[LuaExport]
public class TeamBattleMoveEvent
{
    /// <summary>
    /// The seat object from mTeamRoomSeatList itself, so its tStepIndex already includes the move.
    /// </summary>
    public TeamRoomSeat mSeat = null;
    public bool mIsSelf;
    public int moveStep;
}

[LuaExport]
public class SyncBoosHp
{
    /// <summary>
    /// No method here creates or reads this type.
    /// </summary>
    public int tMonsterId;
    public int tHp;
}

[LuaExport]
public class UserTitle
{
    public int tTitleId;
    public int tEndTime;
};

[LuaExport]
public class TitleDataManager
{
    /// <summary>
    /// The local user's current title id, set by TITLE_USER_SC_CHANGE.
    /// </summary>
    public int tTitleId;
    public Dictionary<int, UserTitle> mUserTitleMap = new Dictionary<int, UserTitle>(); //玩家的称号列表

    public LuaHander mhander;
    public TitleDataManager()
    {
        // Binds this instance to the Lua script at that path; IsEffect asks it first.
        this.mhander = LuaHander.GetInstance("Data/TitleDataManagerLua", this);
    }


    /// <summary>
    /// Reads only the end time; callers read the title id before calling.
    /// </summary>
    public void ReadUserTitlePack(BinaryReader br, UserTitle tagUserTitle)
    {
        tagUserTitle.tEndTime = br.ReadInt32();
    }

    //称号列表
    public void TITLE_SC_INIT(BinaryReader br)
    {
        // The map is cleared before the count check, so a count that CheckCount rejects leaves the
        // map empty.
        this.mUserTitleMap.Clear();
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        Debuger.Log(string.Format("USERTITLE_SC_INIT iCount {0} ", iCount), Color.yellow);
        for (int i = 0; i < iCount; i++)
        {
            UserTitle tagUserTitle = new UserTitle();
            tagUserTitle.tTitleId = br.ReadInt32();

            ReadUserTitlePack(br, tagUserTitle);

            this.mUserTitleMap[tagUserTitle.tTitleId] = tagUserTitle;
            Debuger.Log(string.Format("USERTITLE_SC_INIT {0} {1} ", tagUserTitle.tTitleId, tagUserTitle.tEndTime), Color.yellow);
        }
    }

    //同步称号
    public void TITLE_SC_CHANGE(BinaryReader br)
    {
        // Inserts or updates each title in place, so titles not named in the message keep their
        // entries.
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }

        Debuger.Log(string.Format("TITLE_SC_CHANGE iCount={0} ", iCount), Color.yellow);
        for (int i = 0; i < iCount; i++)
        {
            int titleId = br.ReadInt32();
            UserTitle tagUserTitle;

            if (mUserTitleMap.ContainsKey(titleId))
            {
                tagUserTitle = mUserTitleMap[titleId];
            }
            else
            {
                tagUserTitle = new UserTitle();
                tagUserTitle.tTitleId = titleId;
                mUserTitleMap[titleId] = tagUserTitle;
            }

            ReadUserTitlePack(br, tagUserTitle);

            Debuger.Log(string.Format("TITLE_SC_CHANGE tTitleId={0} tEndTime={1} ",
                tagUserTitle.tTitleId, tagUserTitle.tEndTime
                ), Color.yellow);
        }
    }

    //删除称号
    public void TITLE_SC_DEL(BinaryReader br)
    {
        int tTitleId = br.ReadInt32();

        Debuger.Log(string.Format("TITLE_SC_DEL tTitleId={0} ", tTitleId), Color.yellow);

        // Dictionary.Remove returns false for a missing id, so deleting an unknown title does
        // nothing.
        this.mUserTitleMap.Remove(tTitleId);
    }

    public void TITLE_USER_SC_CHANGE(BinaryReader br)
    {
        this.tTitleId = br.ReadInt32();

        Debuger.Log(string.Format("TITLE_USER_SC_CHANGE tTitleId={0} ", tTitleId), Color.yellow);

    }

    [LuaExport]
    public bool IsEffect(int titleId)
    {
        bool result;
        // If the Lua handler handles IsEffect, its result is used and the check below is skipped.
        if (this.mhander.UseLua("IsEffect", out result, titleId))
        {
            return result;
        }

        UserTitle tmpTitle;
        if (!mUserTitleMap.TryGetValue(titleId, out tmpTitle))
        {
            return false;
        }
        // A title stays in effect through its end time itself; for example, an end time of 1000
        // holds at sync time 1000 and lapses at 1001.
        if (TimeManager.GetEpochSyn() > tmpTitle.tEndTime)
        {
            return false;
        }

        return true;
    }
}
