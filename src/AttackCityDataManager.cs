/*
 * Holds the player's city-attack state read from server packets: the enemy found for the next
 * attack, remaining counts and cooldowns, and a log of attacks suffered, keyed by guid. Every
 * method reads its fields by position from the BinaryReader, so the order of reads must match the
 * packet.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class AttackCityLog {
    public long guid;
    public int tBattleUT;
    public BuildingTypeEnum tBuildingType;
    public int tPlunderUserId;
    public int tBePlunderNum;
    public string tPlunderUserNickName;
    public string tPlunderUserRoleHead;
    public int tPlunderUserHeroStar;
    public bool tHasAtkBack;
    public int tLv;
    public bool tDelete;
}

[LuaExport]
public class AttackCityDataManager
{
    public int enemyUserId = 0;
    public int enemyUserScore = 0;
    public int tAttackCityCount;//剩余征战次数
    public int tAttackCityProtectCD;
    public int tAttackCityCD;
    public int tAttackCityTotalCount;
    public int tAttackCityWinCount;
    public Dictionary<long, AttackCityLog> mAttackCityLogDic = new Dictionary<long,AttackCityLog>();
    public void FindEnemyUser(BinaryReader br) {
        enemyUserId = br.ReadInt32();
        enemyUserScore = br.ReadInt32();
    }
    /// <summary>
    /// Read order is count, cooldown, protection cooldown, total count, win count, which differs
    /// from the order the fields are declared in.
    /// </summary>
    public void DataInit(BinaryReader br){
        tAttackCityCount = br.ReadInt32();
        tAttackCityCD = br.ReadInt32();
        tAttackCityProtectCD = br.ReadInt32();
        tAttackCityTotalCount = br.ReadInt32();
        tAttackCityWinCount = br.ReadInt32();
    }
    /// <summary>
    /// Merges a batch of logs into the dictionary: a known guid has its entry updated in place and
    /// a new one is added. Nothing is removed here, and when CheckCount returns true for the count,
    /// nothing is read.
    /// </summary>
    public void BeAttackLogChange(BinaryReader br) {
        int count = br.ReadInt32();
        Debuger.Log("#### 攻城战日志 count: "+count);
        if (GlobalCalculateTool.CheckCount(count)) return;
        for (int i = 0; i < count; i++)
			{
                long guid = br.ReadInt64();
			    AttackCityLog log = new AttackCityLog();

                if (mAttackCityLogDic.ContainsKey(guid))
                {
                    log = mAttackCityLogDic[guid];
                }
                else 
                {
                    log = new AttackCityLog();
				    mAttackCityLogDic.Add(guid, log);
                }
                log.guid = guid;
			    log.tBattleUT = br.ReadInt32();
                log.tBuildingType = (BuildingTypeEnum)br.ReadInt32();
                log.tPlunderUserId = br.ReadInt32();
                log.tBePlunderNum = br.ReadInt32();
                log.tPlunderUserNickName = Singleton<PacketManager>.Instance.GetString(br);
                log.tPlunderUserRoleHead = Singleton<PacketManager>.Instance.GetString(br);
                log.tPlunderUserHeroStar = br.ReadInt32();
                log.tHasAtkBack = br.ReadInt32() != 0;
                log.tLv = br.ReadInt32();
                // Deletion arrives as a flag, so a deleted log stays in the dictionary.
                log.tDelete = br.ReadInt32() != 0;
                Debuger.LogError("攻城战日志 guid: " + log.guid + " tBattleUT: " + log.tBattleUT + " tHasAtkBack: " + log.tHasAtkBack + " tDelete: " + log.tDelete);
			}
    }

    public void RemoveLog(BinaryReader br)
    {
        long logId = br.ReadInt64();
        // Marks the log deleted instead of removing it, so a later change for the same guid can
        // set the flag back to false. An unknown id is ignored.
        if (mAttackCityLogDic.ContainsKey(logId))
        {
            AttackCityLog tLog = mAttackCityLogDic[logId];
            tLog.tDelete = true;
        }
    }
}
