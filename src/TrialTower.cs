/*
 * Tracks one user's trial-tower progress and settles each run into rewards. ByServerOver branches
 * on the shared mTrialStatus. Exploring collects rewards for mLayer. Fighting raises
 * mMaxTrialTowerLayer by one and battles that layer. Both of these credit daily and weekly
 * counters from the user's own max layer. WriteNetCom then writes the resulting table to the
 * client under the same status, so it expects the table ByServerOver returned with the status
 * unchanged in between. ScriptExceptionData is a separate per-user counter that logs a warning
 * each time its count passes a threshold.
 */
using System;
using System.Collections.Generic;
using System.IO;

//连续异常次数控制
public class ScriptExceptionData
{
    public int mUID;
    public int mAbnormalScriptCount;
    public int mAbnormalScriptTime;
    /// <summary>
    /// Counts calls and, once the count exceeds mAbnormalScriptTime, resets it to zero and logs the
    /// UID. With a threshold of 500 the 501st call logs; with the default of 0 every call logs.
    /// </summary>
    public void Add()
    {
        //在一段时间触发500次猜拳
        mAbnormalScriptCount++;
        if (mAbnormalScriptCount > mAbnormalScriptTime)
        {
            mAbnormalScriptCount = 0;
            Logger.LogWarning("mAbnormalScriptTime   UID=" + mUID);
        }
    }
}

//试练塔逻辑
public class TrialTower
{
    public int mLayer { private set; get; } //试炼塔作用层
    public int mMaxTrialTowerLayer { private set; get; } //试炼塔历史最大层       
    public int mSweeLastLayer { private set; get; } ///上次扫荡的最大层数
    //用于过滤 多次或选择两次
    public LockChanged<TrialTowerStatus>  mTrialStatus = new LockChanged<TrialTowerStatus>( TrialTowerStatus.Exploring); //试练塔状态   
    private User mUser;    
    /// 初始化
    public void InitUser(User pUser, int pLayer, int pMaxTrialTowerLayer, int mSweeLastLayer = 0, int pStatus = 0)
    {
        mUser = pUser;
        mLayer = pLayer;
        mMaxTrialTowerLayer = pMaxTrialTowerLayer;
    }
    //试练塔结算到背包逻辑
    public Dictionary<int, int> ByServerOver(int StatRankingNum)
    {
        Dictionary<int, int> OverPackageTable = new Dictionary<int, int>();
        // Recover, and any status without a case, returns the empty table, as Adventure does.
        switch (mTrialStatus.v)
        {
            //扫荡
            case TrialTowerStatus.Exploring:
                OverPackageTable = UserTrialTowerComData.ComCollect(mUser, mLayer);
                // 试练塔推塔层数累计到每日累积之中
                if (mUser.mMaxTrialTowerLayer > mMaxTrialTowerLayer)
                {
                    // The increment is the gap between the user's max layer and this tower's: 12
                    // against 9 adds 3. mMaxTrialTowerLayer is not changed on this path.
                    mUser.dailyMissionValWithMTT += mUser.mMaxTrialTowerLayer - mMaxTrialTowerLayer;
                    // 对应版本战令任务 试炼塔x层
                    mUser.WeekWarOrderActive(WEEKWARORDER.tower, mUser.mMaxTrialTowerLayer - mMaxTrialTowerLayer);
                }
                break;
            //奇遇
            case TrialTowerStatus.Adventure:
                break;
            //正常进行战斗
            case TrialTowerStatus.Fight:
                {           
                    //加通关层数
                    mMaxTrialTowerLayer += 1;                          
                    // 试练塔推塔层数累计到每日累积之中
                    if(mUser.mMaxTrialTowerLayer > mMaxTrialTowerLayer)
                    {
                        // The layer is raised before the comparison, so a user max of 12 against a
                        // previous 9 now counts 12 - 10 = 2.
                        mUser.dailyMissionValWithMTT += mUser.mMaxTrialTowerLayer - mMaxTrialTowerLayer;
                        // 对应版本战令任务 试炼塔x层
                        mUser.WeekWarOrderActive(WEEKWARORDER.tower, mUser.mMaxTrialTowerLayer - mMaxTrialTowerLayer);
                    }
                    //战斗直推
                    Dictionary<int, int> table;
                    // The battle runs on the newly raised layer. On failure the caller gets null
                    // rather than a table, and mMaxTrialTowerLayer stays incremented.
                    if (false == mUser.OnBattle(mMaxTrialTowerLayer, BattleType.TRIALTOWER, out table))
                    {
                        mUser.SendSysMessage(50);
                        return null;
                    }
                    // Dictionary.Add throws if the battle table already holds this key.
                    table.Add((int)ENUM_ARRT.V32, 0);
                    //经验处理
                    foreach (KeyValuePair<int, int> player in table)
                        mUser.AddRole(player.Key, player.Value);
                    //结算             
                    OverPackageTable = UserTrialTowerComData.ComCollect(mUser, mMaxTrialTowerLayer);
                }
                break;
        }
        return OverPackageTable;
    }
    /// 结算下发至客户端
    public void WriteNetCom(BinaryWriter pWriter, Dictionary<int, int> pOverPackageTable, bool CompleteLayer = false)
    {
        switch (mTrialStatus.v)
        {
            case TrialTowerStatus.Exploring:
            case TrialTowerStatus.Adventure:
                {  
                    // pOverPackageTable must not be null here. The copy keeps the caller's table
                    // free of the extra 12028 entry added next.
                    Dictionary<int, int> packet = new Dictionary<int, int>(pOverPackageTable);
                    packet.Add(12028, mMaxTrialTowerLayer);
                    pWriter.Write((Byte)(Instruction.TRIALTOWER)); //指令
                    pWriter.Write((Byte)(SubTrialTowerInstruction.SERVER_RESULT)); //指令 
                    pWriter.Write((Byte)(CompleteLayer ? 1 : 0)); 
                    pWriter.Write((Byte)mUser.GetUserBagLeft());                    
                    // Layers gained in this run: a max of 10 with mLayer 7 writes 3.
                    pWriter.Write((Int16)(mMaxTrialTowerLayer - mLayer));
                    pWriter.Write((Byte)packet.Count); //个数
                    //物品属性
                    foreach (var item in packet)
                    {
                        pWriter.Write((Int16)(item.Key));
                        pWriter.Write((Int32)(item.Value));
                        // Keys 12000 to 12999 with positive values also accumulate into BagUseRes
                        // at key - 12000, so the 12028 layer entry adds the layer to
                        // BagUseRes[28].
                        if (item.Key >= 12000 && item.Key < 13000)
                        {
                            if (item.Value > 0)
                                mUser.BagUseRes[item.Key - 12000] += (uint)item.Value;
                        }
                    }
                }
                break;
            case TrialTowerStatus.Fight:
                {
                    pWriter.Write((Byte)(Instruction.TRIALTOWER)); //指令
                    pWriter.Write((Byte)(CompleteLayer ? SubTrialTowerInstruction.TRIAL_CP : SubTrialTowerInstruction.TRIAL_LIVE)); //指令 
                    pWriter.Write((Int16)(mMaxTrialTowerLayer)); //试炼塔层
                    pWriter.Write((Byte)(pOverPackageTable.Count)); //个数
                    //物品属性
                    foreach (var item in pOverPackageTable)
                    {
                        pWriter.Write((Int16)(item.Key));
                        pWriter.Write((Int32)(item.Value));
                    }
                }
                break;
        }
    }
}
