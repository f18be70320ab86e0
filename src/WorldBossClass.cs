/*
 * Builds one world boss's reward and schedule tables from its config rows. Init sorts rows by
 * tCfgId range into base values, attendance reward pairs, rank reward pairs and per-tIndex fight
 * stages. It checks each group's shape, logging rather than stopping on errors, then flattens the
 * groups into the public dictionaries. It returns this so construction and loading can be chained.
 */
using System.Collections.Generic;
using System;
using UnityEngine;


public class WorldBossClass
{
    /// <summary>
    /// Filled from rows with tCfgId 1 to 100, keyed by that ID cast to WorldBossEnum.
    /// </summary>
    public Dictionary<WorldBossEnum, int> mWBBaseDic = new Dictionary<WorldBossEnum, int>();
    public Dictionary<int, int> mWBAttendRewardDic = new Dictionary<int, int>(); // 参加奖励 key 参加次数 value 奖励表id
    public Dictionary<int, int> mWBRankRewardDic = new Dictionary<int, int>(); // 排名奖励 key最高排名 value 奖励表id
    /// <summary>
    /// Each value is [start time, end time, allowed fight count], keyed by the rows' tIndex.
    /// </summary>
    public Dictionary<int, List<int>> mWBFightStageDic = new Dictionary<int, List<int>>(); // 挑战阶段 key WorldBossEnum  value  RealTimeToSecond

    public WorldBossClass()
    {

    }

    /// <summary>
    /// Throws KeyNotFoundException when mWBMsgDic has no rows for the boss and FormatException when
    /// a value that must be numeric is not; rows with tCfgId 0 or below are ignored. A second call
    /// on the same object makes the Add calls throw on repeated keys.
    /// </summary>
    public WorldBossClass Init(int mBossId)
    {
        List<WorldBossPro> list = DownLoadDataManager.Instance.mWBMsgDic[mBossId];
        Dictionary<int, Dictionary<int, WorldBossPro>> AttendTempDic = new Dictionary<int, Dictionary<int, WorldBossPro>>();
        Dictionary<int, Dictionary<int, WorldBossPro>> RankTempDic = new Dictionary<int, Dictionary<int, WorldBossPro>>();
        Dictionary<int, Dictionary<int, string>> StageTempDic = new Dictionary<int, Dictionary<int, string>>();

        for (int i = 0; i < list.Count; i++)
        {
            WorldBossPro data = list[i];
            if (data.tCfgId > 0 && data.tCfgId <= 100)
            {
                mWBBaseDic[(WorldBossEnum)data.tCfgId] = int.Parse(data.tCfgValue);
            }
            else if (data.tCfgId > 100 && data.tCfgId <= 200)
            {
                // Pairs consecutive IDs into one group: 101 and 102 give group 1, 103 and 104 give
                // group 2.
                int AttendIndex = (data.tCfgId - 101) / 2 + 1;
                if (!AttendTempDic.ContainsKey(AttendIndex))
                {
                    AttendTempDic[AttendIndex] = new Dictionary<int, WorldBossPro>();
                }
                AttendTempDic[AttendIndex][data.tCfgId] = data;
            }
            else if (data.tCfgId > 200 && data.tCfgId <= 1000)
            {
                // Same pairing starting at 201: 201 and 202 give group 1, 203 and 204 group 2.
                int Rankindex = (data.tCfgId - 201) / 2 + 1;
                if (!RankTempDic.ContainsKey(Rankindex))
                {
                    RankTempDic[Rankindex] = new Dictionary<int, WorldBossPro>();
                }
                RankTempDic[Rankindex][data.tCfgId] = data;
            }
            else if (data.tCfgId > 1000)
            {
                // Stage rows are grouped by tIndex rather than by ID, and each group should hold
                // three rows.
                if (!StageTempDic.ContainsKey(data.tIndex))
                {
                    StageTempDic[data.tIndex] = new Dictionary<int, string>();
                }

                StageTempDic[data.tIndex][data.tCfgId] = data.tCfgValue;
            }
        }

        foreach (int key in AttendTempDic.Keys)
        {
            if (AttendTempDic[key].Count != 2) Debuger.LogError("表格错误");
            List<int> idList = new List<int>() { 0, 1 };
            foreach (int id in AttendTempDic[key].Keys)
            {
                // Subtracting 100 leaves odd IDs at 1 and even IDs at 0, so a well-formed pair
                // removes both entries from idList.
                int type = (id - 100) % 2;
                if (idList.Contains(type))
                {
                    idList.Remove(type);
                }
            }
            if (idList.Count != 0) Debuger.LogError("表格错误,参与奖未一一对应");

            List<int> TempList = new List<int>();
            foreach (WorldBossPro pData in AttendTempDic[key].Values)
            {
                TempList.Add(int.Parse(pData.tCfgValue));
            }
            // The first value read from the pair becomes the attendance count key and the second
            // the reward table ID; a group with fewer than two rows throws here.
            mWBAttendRewardDic.Add(TempList[0], TempList[1]);
        }

        foreach (int key in RankTempDic.Keys)
        {
            if (RankTempDic[key].Count != 2) Debuger.LogError("表格错误");
            List<int> idList = new List<int>() { 0, 1 };
            foreach (int id in RankTempDic[key].Keys)
            {
                int type = (id - 100) % 2;
                if (idList.Contains(type))
                {
                    idList.Remove(type);
                }
            }
            if (idList.Count != 0) Debuger.LogError("表格错误,排名奖未一一对应");

            List<int> TempList = new List<int>();
            foreach (WorldBossPro pData in RankTempDic[key].Values)
            {
                TempList.Add(int.Parse(pData.tCfgValue));
            }
            mWBRankRewardDic.Add(TempList[0], TempList[1]);
        }

        foreach (int key in StageTempDic.Keys)
        {
            if (StageTempDic[key].Count != 3) Debuger.LogError("表格错误");
            List<int> idList = new List<int>() { 0, 1, 2 };
            List<string> TimeList = new List<string>();
            foreach (int id in StageTempDic[key].Keys)
            {
                // Three consecutive IDs above 1000 leave residues 0, 1 and 2 mod 3, so a complete
                // group empties idList.
                int type = (id - 1000) % 3;
                if (idList.Contains(type))
                {
                    idList.Remove(type);
                }
            }
            if (idList.Count != 0) Debuger.LogError("表格错误,阶段数据为成三出现");

            foreach (string TimeStr in StageTempDic[key].Values)
            {
                TimeList.Add(TimeStr);
            }
            // The first two values are parsed as times and the third as the allowed fight count; a
            // group with fewer than three values throws here.
            int sTime = TimeManager.GetUTFromTimeString(TimeList[0]);
            int eTime = TimeManager.GetUTFromTimeString(TimeList[1]);
            int canFightCount = int.Parse(TimeList[2]);
            List<int> Temp = new List<int>() { sTime, eTime, canFightCount };
            mWBFightStageDic.Add(key, Temp);
        }
        return this;
    }
}
