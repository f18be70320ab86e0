/*
 * Keeps the guild task list in step with quest data. While enabled it listens for quest packets,
 * and Init rebuilds the list from the user's quest logs. Only guild-task types are kept, ordered
 * finishable first, then in progress, then completed. Finishing a quest also opens the reward
 * panel after the refresh.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class SociatyTaskManager : HotFixBridge
{
    public CommonScrollList scrollList;
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // Adding the handler here pairs with removing it in OnDisable, so the handler is not
        // attached twice after the object is disabled and enabled again.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    private void OnReceive(Opcodes opCode)
    {
        if (UseLua<int>("OnReceive", (int)opCode))
            return;
        switch (opCode)
        {
            case Opcodes.QUEST_FINISH_QUEST:
            case Opcodes.QUEST_FAST_FINISH:
                Init();
                RewardPanelManager.Show();
                break;
            case Opcodes.QUEST_UPDATE:
            case Opcodes.QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT:
            case Opcodes.RECHARGE_GET_DAILY_GOLD:
                Init();
                break;
        }
    }

    public void Init()
    {
        if (UseLua("Init"))
            return;
        Dictionary<int, QuestLog> questLogMap = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
        Dictionary<int, QuestPro> tmpDic = DownLoadDataManager.Instance.mQuestProDic;
        List<QuestLog> canDoneList = new List<QuestLog>(); //can complete
        List<QuestLog> alreadyCompleteList = new List<QuestLog>(); //already complete
        List<QuestLog> doingList = new List<QuestLog>(); //yet doing : also no get
        // Every quest log's mQuestProId must exist in mQuestProDic, or the lookup throws; any
        // status other than can-done or complete counts as in progress.
        foreach (QuestLog log in questLogMap.Values)
        {
            switch (log.mStatus)
            {
                case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                    if (GetSociatyTask((TaskTypeEnum)tmpDic[log.mQuestProId].tType))
                        canDoneList.Add(log);
                    break;
                case QuestState.QUEST_STATUS_FLAG_COMPLETE:
                    if (GetSociatyTask((TaskTypeEnum)tmpDic[log.mQuestProId].tType))
                        alreadyCompleteList.Add(log);
                    break;
                default:
                    if (GetSociatyTask((TaskTypeEnum)tmpDic[log.mQuestProId].tType))
                        doingList.Add(log);
                    break;
            }
        }
        // The order of these AddRange calls sets the display order; within each group, order
        // follows the dictionary's enumeration.
        List<QuestLog> resultList = new List<QuestLog>();
        resultList.AddRange(canDoneList);
        resultList.AddRange(doingList);
        resultList.AddRange(alreadyCompleteList);
        scrollList.SetDataSource(resultList);
    }
    private bool GetSociatyTask(TaskTypeEnum taskType)
    {

        if (taskType == TaskTypeEnum.SociatyTask)
            return true;

        return false;
    }
}
