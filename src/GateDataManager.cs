/*
 * Keeps the client's copy of stage progress, chapter reward claims, sweep drops, activity stage
 * counts and super space orbit hero and boss state, filled from server packets read through a
 * BinaryReader. Each Init method clears its container and then hands the same reader to the
 * matching Change method. Change methods merge records by id and leave entries that are missing
 * from the packet in place. Every reader consumes int32 fields in a fixed order, so the order of
 * its ReadInt32 calls is the packet layout and must match the server. AlreadyKnownRemind is the
 * only method here that sends anything back: it clears a red-dot flag locally and notifies the
 * server.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LitJson;

/// <summary>
/// 副本数据管理类
/// </summary>
[LuaExport]
public class GateDataManager
{
    /// <summary>
    /// 副本数据
    /// </summary>
    public Dictionary<int, GateData> mGateDataDic = new Dictionary<int, GateData>();
    /// <summary>
    /// 章节奖励领取记录
    /// </summary>
    public Dictionary<int, ChapterRewardLog> mChapterRewardLog = new Dictionary<int, ChapterRewardLog>();
    /// <summary>
    /// 扫荡战斗奖励
    /// </summary>
    public List<DropOut> mDropOutList = new List<DropOut>();
    /// <summary>
    /// 副本章节容器
    /// Map<难度类型(普通/精英), List<章节数据>>
    /// </summary>
    public Dictionary<CommonGateDiffcultyType, List<GateChapter>> mChapterDic = new Dictionary<CommonGateDiffcultyType, List<GateChapter>>();
    /// <summary>
    /// 活动副本类型, 对应的结构体
    /// </summary>
    public Dictionary<CommonGateDiffcultyType, ActivitygateData> mActivitygateDataDic = new Dictionary<CommonGateDiffcultyType, ActivitygateData>();
    /// <summary>
    /// 已经挑战的英雄ID字典 {英雄ID, 英雄外观ID}
    /// </summary>
    public Dictionary<int, int> mAlreadyAtkHeroIdDic = new Dictionary<int, int>();
    /// <summary>
    /// 超级太空轨道记录{英雄ID, 英雄数据}
    /// </summary>
    public Dictionary<int, SuperSpaceGateHeroLog> mSuperSpaceGateHeroLogDic = new Dictionary<int, SuperSpaceGateHeroLog>();
    /// <summary>
    /// 超级副本Boss
    /// </summary>
    public TeamBossHp mSuperGateGateBoss = new TeamBossHp();
    /// <summary>
    /// 是否是全自动
    /// </summary>
    public bool isAutoChrono;
    /// <summary>
    /// 副本自动战斗虚弱时冷却
    /// </summary>
    public bool isQusetBreak;

    /// <summary>
    /// 是否正在扫荡中
    /// 如果是则进入扫荡界面的时候播战斗动画  如果不是扫荡进入则不播动画
    /// </summary>
    public bool inSweepStatu;
    /// <summary>
    /// 是否免费扫荡完成 进入到战斗界面不播动画
    /// </summary>
    public bool inSweepVisitor;
    /// <summary>
    /// 是否开启vip自动战斗
    /// </summary>
    public bool autoFightVip =false;
    /// <summary>
    /// 使用改变函数来获取最新数据，但因为更新可能多次 改变时间和第一次获取数据难以判断 所以需要使用select 一下
    /// </summary>
    public GateDataManager()
    {
    }
    /// <summary>
    /// 数据已知 提示消除
    /// </summary>
    public void AlreadyKnownRemind(int gateId)
    {
        // If TryCallLuaOverrideFunVoid returns true the method returns at once, so none of the
        // checks or packets below run.
        if (Singleton<UserDataManager>.Instance.mHJQLuaHander.TryCallLuaOverrideFunVoid(this)) return;
        // A stage id missing from either the player's stage data or the downloaded stage table
        // ends the call with no change and no packet.
        if (!mGateDataDic.ContainsKey(gateId))
        {
            return;
        }
        if (!DownLoadDataManager.Instance.commonGateDic.ContainsKey(gateId))
        {
            return;
        }
        GateData tempGate = mGateDataDic[gateId];
        CommonGatePro gatepro = DownLoadDataManager.Instance.commonGateDic[gateId];
        // Difficulty 1 sends the common acknowledgement and difficulty 2 the elite one, with the
        // flag cleared before sending; a stage with any other difficulty keeps tNeedRemind at 1
        // and sends nothing.
        if (tempGate.tNeedRemind == 1 && gatepro.tDifficulty == 1)
        {
            tempGate.tNeedRemind = 0;
            Singleton<SendPacket>.Instance.GATE_COMMON_KNOW_REMIND(gateId);
        }
        if (tempGate.tNeedRemind == 1 && gatepro.tDifficulty == 2)
        {
            tempGate.tNeedRemind = 0;
            Singleton<SendPacket>.Instance.GATE_ELITE_KNOW_REMIND(gateId);
        }
    }

    /// <summary>
    /// 副本初始化
    /// </summary>
    /// <param name="br"></param>
    public void GateInit(System.IO.BinaryReader br)
    {
        // Clearing first makes the init packet the complete list of stages; if CheckCount stops
        // the read, the dictionary is left empty.
        mGateDataDic.Clear();
        GateChange(br);
    }
    /// <summary>
    /// 副本数据改变
    /// </summary>
    /// <param name="br"></param>
    public void GateChange(System.IO.BinaryReader br)
    {
        int gateCount = br.ReadInt32();
        // If GlobalCalculateTool.CheckCount returns true, no records are read and the dictionary
        // keeps its current entries.
        if (GlobalCalculateTool.CheckCount(gateCount))
        {
            return;
        }
        for (int i = 0; i < gateCount; ++i)
        {
            GateData gData = ReadGateData(br);
            // Indexer assignment replaces an existing record with the same id instead of throwing,
            // so one change packet can both add new stages and overwrite updated ones.
            mGateDataDic[gData.tGateId] = gData;
            // Ids are logged only for batches of one or two records, which keeps a large init
            // packet out of the log.
            if (gateCount < 3)
            {
                Debuger.Log(" gateData id: " + gData.tGateId);
            }
        }
    }
    /// <summary>
    /// 副本数据移除
    /// </summary>
    /// <param name="br"></param>
    public void GateRemove(System.IO.BinaryReader br)
    {
        // Unlike GateChange, this count is not passed through CheckCount; each entry is a bare
        // int32 id, and removing an id that is absent does nothing.
        int gateCount = br.ReadInt32();
        for (int i = 0; i < gateCount; ++i)
        {
            int gateId = br.ReadInt32();
            mGateDataDic.Remove(gateId);
        }
    }
    /// <summary>
    /// 读取副本数据
    /// </summary>
    /// <param name="br"></param>
    public GateData ReadGateData(System.IO.BinaryReader br)
    {
        // Five int32 fields make up one 20-byte record, read in the order id, win flag, attack
        // count, star level, remind flag; the reads must keep this order to match the packet.
        GateData gData = new GateData();
        gData.tGateId = br.ReadInt32();
        gData.tIsWin = br.ReadInt32();
        gData.tAtkGateNum = br.ReadInt32();
        gData.tStarLv = br.ReadInt32();
        gData.tNeedRemind = br.ReadInt32();
        return gData;
    }

    /// <summary>
    /// 章节奖励记录初始化
    /// </summary>
    /// <param name="br"></param>
    public void ChapterRewardLogInit(System.IO.BinaryReader br)
    {
        // As with GateInit, the init packet replaces every chapter record, and a count that
        // CheckCount stops leaves the dictionary empty.
        mChapterRewardLog.Clear();
        ChapterRewardLogChange(br);
    }
    /// <summary>
    /// 章节奖励领取记录 改变
    /// </summary>
    /// <param name="br"></param>
    public void ChapterRewardLogChange(System.IO.BinaryReader br)
    {
        int ChapterCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(ChapterCount))
        {
            return;
        }
        for (int i = 0; i < ChapterCount; ++i)
        {
            ChapterRewardLog chapterRewardLog = ReadOneChapterRewardLog(br);
            // A chapter id already present is overwritten with the newly read record.
            mChapterRewardLog[chapterRewardLog.tChapterId] = chapterRewardLog;
        }
    }
    /// <summary>
    /// 读取章节奖励数据
    /// </summary>
    /// <param name="br"></param>
    public ChapterRewardLog ReadOneChapterRewardLog(System.IO.BinaryReader br)
    {
        // Each record is a chapter id followed by exactly five int32 claim flags (24 bytes);
        // creating a new object gives every chapter its own list, so no flags carry over from an
        // earlier record.
        ChapterRewardLog chapterRewardLog = new ChapterRewardLog();
        chapterRewardLog.tChapterId = br.ReadInt32();
        for (int i = 0; i < 5; ++i)
        {
            chapterRewardLog.mReceiveRewardLog.Add(br.ReadInt32());
        }
        return chapterRewardLog;
    }
    /// <summary>
    /// 扫荡返回
    /// </summary>
    public void SweepRet(System.IO.BinaryReader br)
    {
        // The list is cleared on every reply, so it holds only the drops of the latest sweep; the
        // count is not checked through CheckCount, and each DropOut reads its own fields from the
        // reader.
        mDropOutList.Clear();
        int count = br.ReadInt32();
        Debuger.LogError("__________ SweepRet: sweep count: " + count);
        for (int i = 0; i < count; ++i)
        {
            DropOut drop = new DropOut();
            drop.ReadOneDropOutData(br);
            mDropOutList.Add(drop);
        }
    }

    /// <summary>
    /// 初始化活动副本数据
    /// </summary>
    /// <param name="br"></param>
    public void ActivityDataInit(System.IO.BinaryReader br)
    {
        mActivitygateDataDic.Clear();
        int count = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(count))
        {
            return;
        }
        Debuger.Log("活动副本初始化 count: " + count);
        for (int i = 0; i < count; ++i)
        {
            ActivityDataChangeOne(br);
        }
    }
    /// <summary>
    /// 读取活动副本协议
    /// </summary>
    /// <param name="br"></param>
    public void ActivityDataChangeOne(System.IO.BinaryReader br)
    {
        // Each entry is a difficulty type int followed by a remaining count; entries are stored by
        // type, so a type repeated within one packet keeps the last count.
        CommonGateDiffcultyType commondif = (CommonGateDiffcultyType)br.ReadInt32();
        ActivitygateData actdata = new ActivitygateData();
        actdata.mLastCount = br.ReadInt32();
        mActivitygateDataDic[commondif] = actdata;
    }

    /// <summary>
    /// 初始化超级太空轨道挑战的英雄ID
    /// </summary>
    /// <param name="br"></param>
    public void SuperSpaceDataInit(System.IO.BinaryReader br)
    {
        // Init clears both dictionaries; the reader below writes into mSuperSpaceGateHeroLogDic.
        mAlreadyAtkHeroIdDic.Clear();
        mSuperSpaceGateHeroLogDic.Clear();
        SuperSpaceDataChange(br);
    }
    /// <summary>
    /// 读取太空轨道 已挑战英雄改变 协议
    /// </summary>
    /// <param name="br"></param>
    public void SuperSpaceDataChange(System.IO.BinaryReader br)
    {
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            int heroId = br.ReadInt32();
            // Each entry is two int32s, hero id then hp percent. A known hero's existing log
            // object is reused, so only tLastHpPercent changes; an unknown hero gets a new object
            // carrying its id.
            if (!mSuperSpaceGateHeroLogDic.ContainsKey(heroId))
            {
                mSuperSpaceGateHeroLogDic[heroId] = new SuperSpaceGateHeroLog();
                mSuperSpaceGateHeroLogDic[heroId].tHeroId = heroId;
            }
            mSuperSpaceGateHeroLogDic[heroId].tLastHpPercent = br.ReadInt32();
            Debuger.LogError("--- heroId: " + heroId + " hp: " + mSuperSpaceGateHeroLogDic[heroId].tLastHpPercent);
        }
    }
    /// <summary>
    /// 太空轨道战斗开始 协议
    /// </summary>
    /// <param name="br"></param>
    public void SuperSpaceBattleBegin(System.IO.BinaryReader br)
    {
        Dictionary<int, TeamBossHp> bossHpDic = new Dictionary<int, TeamBossHp>();
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.HpChange(br, bossHpDic);
        // Only the first value the enumeration yields is kept, and its mBossTroopDic becomes the
        // troop manager's boss wave map; if the packet carries no boss, both mSuperGateGateBoss
        // and mBossTroopMap keep their earlier values.
        foreach (var key in bossHpDic.Values)
        {
            mSuperGateGateBoss = key;
            Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap = key.mBossTroopDic;
            break;
        }
        // This loop only logs each wave key together with its monsters' ids and hp.
        foreach (var key in Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap.Keys)
        {
            Debuger.Log("第 " + key + "波怪");
            List<MonsterData> monsterList = Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap[key].mMonsterDataList;
            foreach (MonsterData monster in monsterList)
            {
                Debuger.Log("   monsterId: " + monster.tId + " hp: " + monster.tHp);
            }
        }
    }
    /// <summary>
    /// 太空轨道战斗结束 协议
    /// </summary>
    /// <param name="br"></param>
    public void SuperSpaceBattleEnd(System.IO.BinaryReader br)
    {
        // The end packet uses the same layout as a change packet, so the heroes' hp percents are
        // merged the same way.
        SuperSpaceDataChange(br);
    }

    /// <summary>
    /// 重置太空轨道英雄 数据
    /// </summary>
    /// <param name="br"></param>
    public void SuperSpaceResetHero(System.IO.BinaryReader br)
    {
        // Reads one hero id and removes it from both dictionaries; an id that neither holds leaves
        // them unchanged.
        int heroId = br.ReadInt32();
        mAlreadyAtkHeroIdDic.Remove(heroId);
        mSuperSpaceGateHeroLogDic.Remove(heroId);
    }
}
