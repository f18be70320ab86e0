/*
 * Holds the expedition ("goblin") progress counters and the boss HP state taken from server
 * packets. DataInit reads six integers in a fixed order. BOSSHpInit lets the team-battle manager
 * fill mRandomGateHpDic, then reads a flag that decides whether the troop manager's boss troop map
 * is switched to the boss's troops or left as before.
 */
using System.Collections.Generic;
using System.IO;

[LuaExport]
public class RandomGateDataManager {

    //远征目前进行到的最高层数
    public int tGoblinKillNum;
    //远征总伤害
    public int tTotalDamage;
    //伤害排行榜中的最高层数
    public int tHighestId;
    //触发怪的id
    public int tTriggerId;
    //触发怪消失的时间
    public int tTriggerOverUT;
    //自己上次战斗的伤害
    public int tLastSumHp;
    //是否有人刷新过怪
    public bool haveVisitor = false;
    //真实伤害为0时要显示秒杀
    public bool firstHave = false;


    public TeamBossHp mRandomGateBoss = new TeamBossHp();
    public Dictionary<int,TeamBossHp> mRandomGateHpDic = new Dictionary<int, TeamBossHp>();


    public void DataInit(BinaryReader br )
    {
        tGoblinKillNum = br.ReadInt32();
        tTotalDamage = br.ReadInt32();
        tHighestId = br.ReadInt32();
        tTriggerId = br.ReadInt32();
        tTriggerOverUT = br.ReadInt32();
        tLastSumHp = br.ReadInt32();
    }

    //服务器对哥布林更新血量包
    public void BOSSHpInit(BinaryReader br)
    {
        // Captures the troop manager's boss map before HpChange runs, so the else branch can put
        // that same reference back.
        Dictionary<int, BossMonsterTroopData> oldBossTroop = UserDataManager.Instance.mTroopDataManager.mBossTroopMap;
        UserDataManager.Instance.mTeamBattleDataManager.HpChange(br, this.mRandomGateHpDic);
        // The init flag follows the HP data in the stream, so it must be read after HpChange has
        // consumed its part.
        bool isInitBattle = !(br.ReadInt32() == 0);

        // Only the first boss in the dictionary is used, because the loop breaks after one pass.
        // An empty dictionary leaves mRandomGateBoss and the troop map unchanged.
        foreach (TeamBossHp hp in this.mRandomGateHpDic.Values)
        {
            this.mRandomGateBoss = hp;
            if (isInitBattle)
            {
                UserDataManager.Instance.mTroopDataManager.mBossTroopMap = hp.mBossTroopDic;
                Debuger.Log("哥布林战斗数据初始化");
            }
            else
            { // 还原原来的未初始化的数据
                UserDataManager.Instance.mTroopDataManager.mBossTroopMap = oldBossTroop;
                Debuger.Log("哥布林战斗数据不初始化，仅仅初始化血量");
            }
            break;
        }
    }
}
