/*
 * Holds world boss state and fills it from binary messages, one reader method per message. Each
 * handler reads fields in a fixed order from the BinaryReader, so the layout must match what the
 * sender writes, and BinaryReader reads integers little-endian. Two handlers ignore their reader
 * and instead copy player ids from the arena data's enemy list into the battle data's boss-fight
 * dictionary. SynBossHp lets the team battle data parse HP into mWorldBossHpDic before it reads
 * the stage status.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;

[LuaExport]
public class WorldBossDataManager
{
    #region WorldBoss Data

    public Int32 mOpenUT;
    public Int32 mCloseUT;
    public Int32 mPhyAtkAddition; //物理攻击附加百分比
    public Int32 mMagAtkAddition; //魔法攻击附加百分比
    public Int32 mPhyDefAddition; //物理防御附加百分比
    public Int32 mMagDefAddition; //魔法防御附加百分比

    public TeamBossHp mWorldBossHp = new TeamBossHp();     //世界BOSS血量
    public Dictionary<Int32, TeamBossHp> mWorldBossHpDic = new Dictionary<Int32, TeamBossHp>();
    public Int32 NextOpenBossId;    //下一场可开boss stagedata id
    public Int32 NextOpenBossUT;    //下一场可开boss开始时间
    public Int32 mTodayBossId;      //今日boss stagedata id
    public Boolean mIsOpen;    //开启boss
    public Int32 mOverUT;      //boss结束时间
    public Int32 mDamageRank;  //伤害榜排行
    public Int64 mTotalDamage; //总伤害量
    public Int64 mBossStartHp; //boss初始生命值
    public Int64 mBossNowHp;   //boss当前生命值
    public StageStatus mStatus; //鼓舞状态, 0 表示战斗状态  1为等待前端动画播放完成状态(后端计时40秒)  2 表示可以结算
    #endregion

    public void OpenPanelBackFun(BinaryReader br)
    {
        // Reads 48 bytes in this order: three Int32, an Int32 open flag, two Int32, one Int64
        // total damage and four Int32 bonuses.
        NextOpenBossId = br.ReadInt32();
        NextOpenBossUT = br.ReadInt32();
        mTodayBossId = br.ReadInt32();
        // Any non-zero value means the boss is open.
        mIsOpen = (br.ReadInt32() == 0 ? false : true);
        mOverUT = br.ReadInt32();
        mDamageRank = br.ReadInt32();
        mTotalDamage = br.ReadInt64();
        mPhyAtkAddition = br.ReadInt32();
        mMagAtkAddition = br.ReadInt32();
        mPhyDefAddition = br.ReadInt32();
        mMagDefAddition = br.ReadInt32();
        Debuger.Log("----------   mTodayBossId: " + mTodayBossId + " mIsOpen: " + mIsOpen + " mOverUT: " + mOverUT);

        // Each bonus has a floor of 20: a received 5 becomes 20, while 35 stays 35.
        if (mPhyAtkAddition < 20)
        {
            mPhyAtkAddition = 20;
        }
        if (mMagAtkAddition < 20)
        {
            mMagAtkAddition = 20;
        }
        if (mPhyDefAddition < 20)
        {
            mPhyDefAddition = 20;
        }
        if (mMagDefAddition < 20)
        {
            mMagDefAddition = 20;
        }
    }

    public void EnterBattle(BinaryReader br)
    {
        // Cleared first so ids from an earlier fight do not remain; each enemy id is stored as
        // both key and value.
        Singleton<UserDataManager>.Instance.mBattleDataManager.bossFightTeamUserIdDic.Clear();
        Dictionary<int, EnemyUserInfo> tmp = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic;
        foreach (int mUserId in tmp.Keys)
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.bossFightTeamUserIdDic[mUserId] = mUserId;
            Debuger.LogError("影子玩家Id: " + mUserId);
        }
    }

    public void NewOtherAtkerEnterBattle(BinaryReader br)
    {
        Dictionary<int, EnemyUserInfo> tmp = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic;
        foreach (int mUserId in tmp.Keys)
        {
            // Adds only ids not yet present; existing entries stay and nothing is removed, so
            // players who left remain listed.
            if (!Singleton<UserDataManager>.Instance.mBattleDataManager.bossFightTeamUserIdDic.ContainsKey(mUserId))
            {
                Singleton<UserDataManager>.Instance.mBattleDataManager.bossFightTeamUserIdDic[mUserId] = mUserId;
                Debuger.LogError("新的影子玩家Id: " + mUserId);
            }
        }
    }
    //同步boss血量
    public void SynBossHp(BinaryReader br)
    {
        // HpChange consumes its part of the stream first, so the status Int32 must be read after
        // it.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.HpChange(br, mWorldBossHpDic);
        mStatus = (StageStatus)br.ReadInt32();
        // Takes the first entry in enumeration order and stops. With an empty dictionary,
        // mWorldBossHp and the boss troop map keep their old values.
        foreach (var mTeamHp in mWorldBossHpDic.Values)
        {
            mWorldBossHp = mTeamHp;
            Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap = mWorldBossHp.mBossTroopDic;
            break;
        }
    }

    public void UpdateBossHpWithoutBattle(BinaryReader br)
    {
        // Reads two Int64 values, 16 bytes in all: start HP, then current HP.
        mBossStartHp = br.ReadInt64();
        mBossNowHp = br.ReadInt64();
        Debuger.Log("==== 世界BOSS 初始生命值： " + mBossStartHp + "当前生命值: " + mBossNowHp);
    }

    public void GetBossOpenInfo(BinaryReader br)
    {
        mOpenUT = br.ReadInt32();
        mCloseUT = br.ReadInt32();
        Debuger.Log("==== 世界BOSS mOpenUT： " + mOpenUT + "mCloseUT: " + mCloseUT);
    }
}
