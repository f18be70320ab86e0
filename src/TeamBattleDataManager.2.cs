/*
 * Holds the client-side state of a team battle and fills it from server messages. Most methods
 * take a BinaryReader positioned at a message body and read its fields in a fixed order. The
 * values are either stored in the public fields or handed on, together with the reader, to a
 * nested object's BinaryRead or to mSelfRoomData. The event, reward and title collections are
 * appended to rather than replaced, so ClearData or a fresh instance decides when they start
 * empty. Some methods compare entries with the logged-in hero id from
 * Global.mBaseDataManager.mUserinfo or call back into the global TeamBattleManager. InitEnterBoss
 * sets mSelfRoomData.mIsInBossBattle and InitTeamBattleActionTypeEnum clears it, so the flag
 * follows whichever of those two messages arrived last.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 关于组队战斗的数据存储类
/// </summary>
public partial class TeamBattleDataManager
{
    /// <summary>
    /// 组队列表
    /// </summary>
    public List<TeamRoomInLobby> mTeamRoomInLobbyList = new List<TeamRoomInLobby>();

    /// <summary>
    /// 房间中座位列表
    /// </summary>
    public List<TeamRoomSeat> mTeamRoomSeatList = new List<TeamRoomSeat>();

    /// <summary>
    /// 自己的房间数据，若改了<code>Create</code>中的队伍数量，此处要相应修改
    /// </summary>
    public SelfRoomData mSelfRoomData = new SelfRoomData(5);

    /// <summary>
    /// 最大座位数
    /// </summary>
    public int tMaxSeatNum = 20;

    /// <summary>
    /// 该ID是否获得最大关卡
    /// </summary>
    public bool tIsHideLimit = false;

    /// <summary>
    /// 与boss的对战节奏
    /// </summary>
    public List<TimeGap> mTimeGapList = new List<TimeGap>();

    /// <summary>
    /// 当前倍率信息描述
    /// </summary>
    public string mDoubleTimeDesc = "";

    /// <summary>
    /// 随机发生的事件的列表
    /// </summary>
    public List<TeamBattleEventPro> mTeamBattleEventProList = new List<TeamBattleEventPro>();

    /// <summary>
    /// boss血量，只在关卡中存放boss的血量信息
    /// </summary>
    public Dictionary<int, TeamBossHp> mTeamBossHpDic = new Dictionary<int, TeamBossHp>();

    /// <summary>
    /// 行动结果枚举关系
    /// </summary>
    public TeamBattleActionTypeEnum mTeamBattleActionTypeEnum = TeamBattleActionTypeEnum.Empty;

    /// <summary>
    /// 关卡对战boss数据
    /// </summary>
    public TeamBattleBossPro mTeamBattleBossPro = new TeamBattleBossPro();

    /// <summary>
    /// 问题数据
    /// </summary>
    public Question mQuestion = new Question();

    /// <summary>
    /// 随机发生的移动的事件结果
    /// </summary>
    public TeamBattleMoveEvent mTeamBattleMoveEvent = new TeamBattleMoveEvent();

    /// <summary>
    /// 骰子点数
    /// </summary>
    public int tDiceNum = 6;

    /// <summary>
    /// 骰子技能和buff骰子列表
    /// </summary>
    public List<SkillBuffPro> mSkillBuffProList = new List<SkillBuffPro>();

    /// <summary>
    /// Set together with mRightAnswerId by InitAnswerMsg from one answer-result message; both keep
    /// their last values until the next such message.
    /// </summary>
    public bool mIsAnswerRight = false;
    public int mRightAnswerId = 0;

    /// <summary>
    /// 普通关卡数据
    /// </summary>
    public CommonGatePro mCommonGatePro = new CommonGatePro();

    /// <summary>
    /// 未知移动格子数
    /// </summary>
    public int mUnknowMoveStep = 0;

    /// <summary>
    /// 未知变更的生命值
    /// </summary>
    public int mUnkonwChangeLife = 0;

    /// <summary>
    /// 是否进入地图
    /// </summary>
    public bool mIsEnterMap = false;

    /// <summary>
    /// 回退的标识
    /// </summary>
    public bool mIsNeedBack = false;

    /// <summary>
    /// 是否成功通关
    /// </summary>
    public bool mIsWin = false;

    /// <summary>
    /// 游戏结束显示的消息数据
    /// </summary>
    public List<RewardGoodPro> mGameOverShowMsgDataList = new List<RewardGoodPro>();

    /// <summary>
    /// Builds a new dictionary on every call, mapping each lobby room's leader hero id to the room.
    /// The dictionary is new, but its values are the same TeamRoomInLobby objects held in
    /// mTeamRoomInLobbyList. Dictionary.Add throws ArgumentException if two rooms share a leader
    /// hero id, and an empty list gives an empty dictionary.
    /// </summary>
    public Dictionary<int, TeamRoomInLobby> GetInLobbyDic()
    {
        Dictionary<int, TeamRoomInLobby> tDic = new Dictionary<int, TeamRoomInLobby>();
        List<TeamRoomInLobby> tInLobbyList = this.mTeamRoomInLobbyList;

        for (int i = 0; i < tInLobbyList.Count; i++)
        {
            TeamRoomInLobby tTrilPre = tInLobbyList[i];
            tDic.Add(tTrilPre.mLeaderData.mHeroId, tTrilPre);
        }

        return tDic;
    }

    /// <summary>
    /// Scans the seats in list order for the one whose mHeroId equals the logged-in user's hero id
    /// and returns the first match. It returns null when the user holds no seat, so callers must
    /// check the result.
    /// </summary>
    public TeamRoomSeat GetSelfTeamRoomSeat()
    {
        for (int i = 0; i < this.mTeamRoomSeatList.Count; i++)
        {
            TeamRoomSeat tTrsPre = this.mTeamRoomSeatList[i];
            if (tTrsPre.mHeroId == Global.mBaseDataManager.mUserinfo.mHeroId)
            {
                return tTrsPre;
            }
        }

        return null;
    }

    /// <summary>
    /// Reads an Int32 count, then that many TeamBattleEventPro records, each of which parses itself
    /// from the reader. Records are appended, so a second call adds to the earlier ones instead of
    /// replacing them. A count of zero or less reads nothing further.
    /// </summary>
    public void InitTeamBattleEventProList(BinaryReader pReader)
    {
        int tCount = pReader.ReadInt32();

        for (int i = 0; i < tCount; i++)
        {
            TeamBattleEventPro tTebePro = new TeamBattleEventPro();
            tTebePro.BinaryRead(pReader);
            this.mTeamBattleEventProList.Add(tTebePro);
        }
    }

    public void HpInit(BinaryReader pReader)
    {
        /*
            1	 Int32	 bossID	 BOSSID
            2	 Int32	 bossIndex	 Boss怪物波次
            3	 Int32	 nBossCurrentLife	 Boss状态血量
         */

        int tCount = pReader.ReadInt32();

        // Each record is the three Int32 values listed above, read in that order; reading them in
        // any other order would shift every later value.
        for (int i = 0; i < tCount; i++)
        {
            int tBossId = pReader.ReadInt32();
            int tBossIndex = pReader.ReadInt32();
            int tBossCurrentLife = pReader.ReadInt32();

            string[] tMessageArray = new string[] { tBossId.ToString(), "|", tBossIndex.ToString(), "|",
                                                           tBossCurrentLife.ToString() };
            UIManager.PrintLogError("初始化Boss列表„„", tMessageArray);

            TeamBossHp tTbhPre = new TeamBossHp();
            tTbhPre.mBossId = tBossId;
            tTbhPre.mCurrentLife = tBossCurrentLife;
            // Keyed by the wave index, not the boss id. The dictionary is not cleared here, so Add
            // throws if an index is already present, including one left by an earlier call. For
            // example, records (boss 7, index 1, life 500) and (boss 9, index 2, life 800) produce
            // keys 1 and 2.
            this.mTeamBossHpDic.Add(tBossIndex, tTbhPre);

            // Stops once the dictionary holds TeamBattleManager.const_teambattle_layercount
            // entries; any records after that point are not read from the stream.
            if (this.mTeamBossHpDic.Count == TeamBattleManager.const_teambattle_layercount)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Reads the win flag, then a one-byte count, so at most 255 reward records follow. They are
    /// appended to mGameOverShowMsgDataList, which ClearData empties.
    /// </summary>
    public void GameOver(BinaryReader pReader)
    {
        this.mIsWin = pReader.ReadBoolean();
        int tCount = pReader.ReadByte();
        for (int i = 0; i < tCount; ++i)
        {
            RewardGoodPro tPro = new RewardGoodPro();
            tPro.BinaryRead(pReader);
            this.mGameOverShowMsgDataList.Add(tPro);
        }
    }

    public void MoveToNextLayer(BinaryReader pReader)
    {
        /*
        1	Int32	ID	层数
        2	Int32	nCurrentLife	当前血量
        3	Int32	nDiceNumber	骰子数量
        */

        int tCurrentLayerId = pReader.ReadInt32();
        int tCurrentLife = pReader.ReadInt32();
        int tDiceNumber = pReader.ReadInt32();

        // The fields are read as layer, life, then dice count, and each overwrites the matching
        // field of mSelfRoomData.
        this.mSelfRoomData.mCurrentLayer = tCurrentLayerId;
        this.mSelfRoomData.mLife = tCurrentLife;
        this.mSelfRoomData.mDiceNum = tDiceNumber;
    }

    /// <summary>
    /// 用户没动，确保人不乱动
    /// </summary>
    /// <param name="pReader"></param>
    public void UserMoveToNextLayer(BinaryReader pReader)
    {
        // The check goes through the global TeamBattleManager's data manager rather than this
        // instance. Only when that flag is true is this instance's mIsEnterMap cleared.
        TeamBattleManager tManager = Global.mBaseDataManager.mTeamBattleManager;
        if (tManager.mTeamBattleDataManager.mIsEnterMap == true)
        {
            this.mIsEnterMap = false;
        }
    }

    /// <summary>
    /// Resets per-round state. It sets mQuestion and mTeamBattleMoveEvent to null, empties the
    /// skill-buff and game-over reward lists, and clears the back and win flags. Room, seat, boss
    /// HP, event list and dice fields keep their values.
    /// </summary>
    public void ClearData()
    {
        this.mQuestion = null;
        this.mTeamBattleMoveEvent = null;
        this.mSkillBuffProList.Clear();
        this.mIsNeedBack = false;
        this.mIsWin = false;
        this.mGameOverShowMsgDataList.Clear();
    }

    public void BossStartSynData(BinaryReader pReader)
    {
        this.mTeamBattleBossPro.BinaryRead(pReader);
    }

    /// <summary>
    /// Replaces the boss HP dictionary reference with the caller's dictionary instead of copying
    /// its entries. Later edits through either reference are therefore seen by both.
    /// </summary>
    public void HpChange(BinaryReader pReader, Dictionary<int, TeamBossHp> pBossHpDataDic)
    {
        this.mTeamBossHpDic = pBossHpDataDic;
    }

    /// <summary>
    /// Stores the new dice count before asking the TeamBattleManager to refresh its dice list, so
    /// the refresh runs with tDiceNum already updated.
    /// </summary>
    public void InitDiceNum(BinaryReader pReader)
    {
        this.tDiceNum = pReader.ReadInt32();
        TeamBattleManager tManager = Global.mBaseDataManager.mTeamBattleManager;
        tManager.TeamBattleRefreshDiceList();
    }

    public void StarBattle(BinaryReader pReader)
    {
        /*
            1	Int32	ID	关卡ID
            2	Int32	DIffcut	关卡难度
            3	Int32	层数	层数
        */

        int tLevelId = pReader.ReadInt32();
        int tLevelDiff = pReader.ReadInt32();
        int tLayer = pReader.ReadInt32();
    }

    /// <summary>
    /// 从关卡中mSelfRoomData的Boss战斗数据
    /// </summary>
    /// <param name="pReader"></param>
    public void InitEnterBoss(BinaryReader pReader)
    {
        // Marks the boss fight as started before updating the lobby entry.
        mSelfRoomData.mIsInBossBattle = true;

        for (int i = 0; i < mTeamRoomInLobbyList.Count; i++)
        {
            TeamRoomInLobby tRoomInLobby = mTeamRoomInLobbyList[i];
            // Only the lobby room led by the logged-in hero receives mSelfRoomData's current
            // layer, and the loop stops at the first such room.
            if (tRoomInLobby.mLeaderData.mHeroId == Global.mBaseDataManager.mUserinfo.mHeroId)
            {
                tRoomInLobby.mNowLayer = (mSelfRoomData.mCurrentLayer);
                break;
            }
        }
    }

    /// <summary>
    /// All parsing is done by mTeamBattleMoveEvent.BinaryRead, which reads the move count and step
    /// count laid out below.
    /// </summary>
    public void InitTeamBattleMoveEvent(BinaryReader pReader)
    {
        /*
        1	Int32	Count	移动次数
        2	Int32	nCount	移动步数
        */

        this.mTeamBattleMoveEvent.BinaryRead(pReader);
    }

    public void InitQuestion(BinaryReader pReader)
    {
        this.mQuestion.BinaryRead(pReader);
    }

    public void InitTeamBattleActionTypeEnum(BinaryReader pReader)
    {
        int tLastActionType = pReader.ReadInt32();

        // The raw Int32 is cast without a range check, so a value with no named enum member is
        // stored as it arrived.
        mTeamBattleActionTypeEnum = (TeamBattleActionTypeEnum)tLastActionType;

        // Any action type other than Empty ends the boss-battle state set by InitEnterBoss.
        if (mTeamBattleActionTypeEnum != TeamBattleActionTypeEnum.Empty)
        {
            mSelfRoomData.mIsInBossBattle = false;
        }
    }

    public void InitAnswerMsg(BinaryReader pReader)
    {
        // Reads a Boolean, then an Int32; the correct answer id is stored whether or not the
        // answer was right.
        this.mIsAnswerRight = pReader.ReadBoolean();
        this.mRightAnswerId = pReader.ReadInt32();
    }

    public void AddGemEffectProList(BinaryReader pReader)
    {
        // Parses one CommonGatePro record into the existing mCommonGatePro object instead of
        // creating a new one.
        this.mCommonGatePro.BinaryRead(pReader);
    }

    public void InitMonster(BinaryReader pReader)
    {
        /*
        1	Int32	ID	Boss怪物ID
        2	Int32	Index	Boss怪物波次
        3	Int32	SeatID	SeatID
        */

        int tBossId = pReader.ReadInt32();
        int tIndexId = pReader.ReadInt32();
        int tSeatId = pReader.ReadInt32();
    }

    /// <summary>
    /// Hands the whole message to mSelfRoomData.SyncLife, which reads the repeated records laid out
    /// below.
    /// </summary>
    public void SyncLife(BinaryReader pReader)
    {
        /*
            1	Int32	nCount	属性改变次数
            2	Byte	Type	0:技能 1:词条
            3	Int32	ID	技能ID
            4	Int32	Level	技能等级
            5	Int32	LifeValue	对属性值的修改量
        */

        this.mSelfRoomData.SyncLife(pReader);

    }

    public void InitUnknowMoveStep(BinaryReader pReader)
    {
        // Stores the raw Int32 with no range check; InitUnkonwChangeLife below does the same for
        // the life change.
        this.mUnknowMoveStep = pReader.ReadInt32();
    }

    public void InitUnkonwChangeLife(BinaryReader pReader)
    {
        this.mUnkonwChangeLife = pReader.ReadInt32();
    }

    public void InitBackData(BinaryReader pReader)
    {
        // Sets the back flag without reading the message; ClearData sets it back to false.
        this.mIsNeedBack = true;
    }

    /// <summary>
    /// Leaves exactly one SkillBuffPro in the list: the list is emptied first, then the newly
    /// parsed record is added.
    /// </summary>
    public void InitSkillBuff(BinaryReader pReader)
    {
        if (this.mSkillBuffProList != null)
        {
            this.mSkillBuffProList.Clear();
        }

        SkillBuffPro tPro = new SkillBuffPro();
        tPro.BinaryRead(pReader);
        mSkillBuffProList.Add(tPro);
    }

    public void AddGemEffect(BinaryReader pReader)
    {
    }

    public void BackAddGem(BinaryReader pReader)
    {
    }

    /// <summary>
    /// 初始化加入好友数据列表
    /// </summary>
    /// <param name="pReader"></param>
    public void InitJoinFriendList(BinaryReader pReader)
    {

    }

    public void ChangeJoinFriendList(BinaryReader pReader)
    {

    }

    public void ChangeTitle(BinaryReader pReader)
    {
        // Reads an Int32 count, then that many title ids, appending each to
        // mSelfRoomData.mHaveTitleId; a count of zero or less adds nothing.
        int tCount = pReader.ReadInt32();
        for (int i = 0; i < tCount; ++i)
        {
            int tTitleId = pReader.ReadInt32();
            mSelfRoomData.mHaveTitleId.Add(tTitleId);
        }
    }

    public void InitTeamRoomInLobby(BinaryReader pReader)
    {
        // This and the lobby and seat methods below pass the reader straight to mSelfRoomData,
        // which does the parsing.
        this.mSelfRoomData.InitTeamRoomInLobby(pReader);
    }

    public void ChangeTeamRoomInLobby(BinaryReader pReader)
    {
        this.mSelfRoomData.ChangeTeamRoomInLobby(pReader);
    }

    public void DeleteTeamRoomInLobby(BinaryReader pReader)
    {
        this.mSelfRoomData.DeleteRoomInLobby(pReader);
    }

    public void InitTeamRoomSeat(BinaryReader pReader)
    {
        this.mSelfRoomData.InitTeamRoomSeat(pReader);

        // After the seat data is parsed, the mIsHostile and mIsTaStop flags are both reset to
        // false.
        this.mIsHostile = false;
        this.mIsTaStop = false;
    }

    public void ChangeTeamRoomSeat(BinaryReader pReader)
    {
        this.mSelfRoomData.ChangeTeamRoomSeat(pReader);
    }

    public void InitSelfRoomData(BinaryReader pReader)
    {
        this.mSelfRoomData.InitRoomData(pReader);
    }

    public void InitMainHero(BinaryReader pReader)
    {
            // The message carries a single Int32, which becomes mSelfRoomData.mLeaderId.
            int tLeaderId = pReader.ReadInt32();
            this.mSelfRoomData.mLeaderId = tLeaderId;
    }
}
