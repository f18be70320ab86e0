/*
 * Shows the player's quest logs for one tab at a time in a single scroll list and keeps the two
 * tab red circles current. Each method first offers its call to UseLua and returns when that
 * reports true, so the C# body is the fallback path. ShowTaskList filters logs by the tab held in
 * isDay, groups and orders them, refreshes the red circles through TaskHintCheck and hands the
 * result to scrollList. While the panel is enabled, OnReceive rebuilds the list on quest opcodes,
 * including those matching the packets DayTaskPrefab sends.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class DayTaskManager : HotFixBridge
{
    public static DayTaskManager Instance;

    public GameObject closeBtn;
    public CommonScrollList scrollList;

    public GameObject dayTaskRedCircle;
    public GameObject achieveTaskRedCircle;

    public GameObject dayTaskBtn;
    public GameObject achieveTaskBtn;

    public GameObject oneKeyGetBtn;

    //true==日常 false==成就
    private bool isDay;

    private Vector3 startPos;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) return;

        Instance = this;
    }

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(closeBtn).onClick = OnClickClose;

        bool flag = LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST, false);
        oneKeyGetBtn.SetActive(flag);
        UIEventListener.Get(oneKeyGetBtn).onClick = OneKeyGet;

        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST, false))
        {
            // In this branch no list is built here; it is built later by OnClickTask or when
            // OnReceive gets a quest opcode.
            Singleton<UserDataManager>.Instance.mQuestDataManager.CheckStrengthFoodQuestChange();
        }
        else
        {
            dayTaskBtn.SetActive(false);
            // Any name other than "dayTaskBtn" sets isDay to false, so the panel opens on the
            // tType 4 list.
            OnClickTask("achieveTaskBtn");
        }
    }

    /// <summary>
    /// Claims every log in CAN_DONE status whose QuestPro tType is 4 with one
    /// QUEST_FINISH_QUEST_MANY packet; OnReceive rebuilds the list when that opcode arrives. Each
    /// such log's id must be a key of mQuestProDic, or the indexer throws. With nothing to claim, a
    /// tip is shown and no packet is sent.
    /// </summary>
    private void OneKeyGet(GameObject btn)
    {
        if (UseLua("OneKeyGet", btn)) return;

        List<QuestLog> allLogList = new List<QuestLog>(Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap.Values);
        List<int> questIdList = new List<int>();
        foreach (QuestLog log in allLogList)
        {
            if (log.mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
            {
                QuestPro pro = DownLoadDataManager.Instance.mQuestProDic[log.mQuestProId];
                if (pro.tType == 4)
                {
                    questIdList.Add(log.mQuestProId);
                }
            }
        }
        if (questIdList.Count == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Task_One_Key_Get_NoTast_Tips"));
            return;
        }

        Singleton<SendPacket>.Instance.QUEST_FINISH_QUEST_MANY(questIdList);
    }

    /// <summary>
    /// Lights a tab's red circle when any log of that tab's type is in CAN_DONE status. Logs whose
    /// id is missing from questProDic are skipped, and the loop stops once both flags are true
    /// because neither can turn false again.
    /// </summary>
    public void TaskHintCheck()
    {
        if (UseLua("TaskHintCheck")) return;

        Dictionary<int, QuestLog> questDic = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
        Dictionary<int, QuestPro> questProDic = DownLoadDataManager.Instance.mQuestProDic;

        //true代表有可免费领取的该任务
        bool dayCanGet = false;
        bool achieveCanGet = false;
        foreach (QuestLog log in questDic.Values)
        {
            if (questProDic.ContainsKey(log.mQuestProId))
            {
                TaskTypeEnum questType = (TaskTypeEnum)questProDic[log.mQuestProId].tType;
                if (log.mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
                {
                    if (questType == TaskTypeEnum.DayTask)
                    {
                        dayCanGet = true;
                    }
                    else if (questType == TaskTypeEnum.AchieveTask)
                    {
                        achieveCanGet = true;
                    }
                }
            }

            if (dayCanGet && achieveCanGet)
            {//都可领取全部退出循环
                break;
            }
        }

        dayTaskRedCircle.SetActive(dayCanGet);
        achieveTaskRedCircle.SetActive(achieveCanGet);
    }

    /// <summary>
    /// Pairing this subscription with the removal in OnDisable keeps a hidden panel from reacting
    /// to packets and stops re-enabling from adding the handler twice.
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode)) return;

        // Every listed opcode rebuilds the list; the finish opcodes and the daily gold opcode also
        // open the reward panel. Other opcodes are ignored.
        switch (opCode)
        {
            case Opcodes.QUEST_FINISH_QUEST:
            case Opcodes.QUEST_FAST_FINISH:
                ShowTaskList();
                RewardPanelManager.Show(null, true, true, false, null);
                break;

            case Opcodes.QUEST_FINISH_QUEST_MANY:
            case Opcodes.RECHARGE_GET_DAILY_GOLD:
                ShowTaskList();
                RewardPanelManager.Show(null, true, true, false, null);
                break;
            case Opcodes.QUEST_UPDATE:
            case Opcodes.QUEST_DAILY_GET_BACK:
            case Opcodes.QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT:
                ShowTaskList();
                break;
        }
    }

    public void OnClickClose(GameObject btn)
    {
        if (UseLua("OnClickClose", btn)) return;

        PopViewManager.ClosePopPanel(gameObject);
    }

    private void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop")) return;

        PopViewManager.ClosePopPanel(gameObject);
    }

    public void OnClickTask(string name)
    {
        if (UseLua("OnClickTask", name)) return;

        isDay = name == "dayTaskBtn";
        ShowTaskList();
        scrollList.ScrollToOrigin();
    }

    /// <summary>
    /// 展示列表
    /// </summary>
    private void ShowTaskList()
    {
        if (UseLua("ShowTaskList")) return;

        // The day button follows the daily quest function on every rebuild. The achievement button
        // is forced on and made the starting toggle only while the day button is hidden; otherwise
        // its active state stays as it was.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST, false))
        {
            dayTaskBtn.SetActive(false);
        }
        else
        {
            dayTaskBtn.SetActive(true);
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_ACHIEVE_QUEST, false))
        {
            achieveTaskBtn.SetActive(false);
        }
        else if (!dayTaskBtn.activeSelf)
        {
            achieveTaskBtn.SetActive(true);
            achieveTaskBtn.GetComponent<UIToggle>().startsActive = true;
        }

        TaskHintCheck();

        Dictionary<int, QuestLog> questDic = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
        List<QuestLog> completeValueList = new List<QuestLog>();//玩家已经完成的任务
        List<QuestLog> otherValueList = new List<QuestLog>();//玩家可以领取的
        List<QuestLog> getbackValueList = new List<QuestLog>();//玩家可以找回的
        List<QuestLog> doingValueList = new List<QuestLog>();//玩家正在做的任务
        List<QuestLog> canGetValueList = new List<QuestLog>();// 可以领取的
        foreach (QuestLog log in questDic.Values)
        {
            QuestPro pro = DownLoadDataManager.Instance.mQuestProDic[log.mQuestProId];
            // With isDay true, logs whose tType is not 3 are skipped only while dayTaskBtn is
            // active; with isDay false, logs whose tType is not 4 are skipped.
            if ((isDay && pro.tType != 3 && dayTaskBtn.activeSelf) || (!isDay && pro.tType != 4))
            {
                continue;
            }

            // The log the current guide waits for (a non-zero tNeed), whatever its status, and
            // quest 3021 in CAN_DONE status are inserted at index 0, ahead of every group; if both
            // occur, the one met later in the loop ends up first.
            if (GuideManager.Instance.OnStart && GuideManager.Instance.CurrentGuide.tNeed != 0
                && pro.tId == GuideManager.Instance.CurrentGuide.tNeed)
            {
                canGetValueList.Insert(0, log);//完成引导
                continue;
            }

            switch (log.mStatus)
            {
                case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                    if (log.mQuestProId == 3021)
                    {
                        canGetValueList.Insert(0, log);
                    }
                    else
                    {
                        otherValueList.Add(log);
                    }
                    break;
                case QuestState.QUEST_STATUS_FLAG_COMPLETE:
                    // GetBackTime above 0 puts a finished log in the recoverable group, which is
                    // listed before plain finished logs.
                    if (GetBackTime(log, pro) > 0)
                        getbackValueList.Add(log);
                    else
                        completeValueList.Add(log);
                    break;
                default:
                    doingValueList.Add(log);
                    break;
            }
        }

        //做饭任务提前
        doingValueList.Sort((QuestLog o, QuestLog oo) =>
        {
            // Each comparison is 1 when only oo is that meal quest and -1 when only o is. Lunch
            // weighs 1, dinner 2 and late snack 4. Example: lunch against an ordinary quest gives
            // -1 when o is the lunch quest, so the lunch quest comes first.
            int comp1 = Convert.ToInt32(oo.mQuestProId == QuestPro.mLunchQuestId).CompareTo(Convert.ToInt32(o.mQuestProId == QuestPro.mLunchQuestId));
            int comp2 = Convert.ToInt32(oo.mQuestProId == QuestPro.mDinnerQuestId).CompareTo(Convert.ToInt32(o.mQuestProId == QuestPro.mDinnerQuestId));
            int comp3 = Convert.ToInt32(oo.mQuestProId == QuestPro.mLateSnackQuestId).CompareTo(Convert.ToInt32(o.mQuestProId == QuestPro.mLateSnackQuestId));
            // Example: o is the lunch quest and oo the dinner quest, so comp1 is -1 and comp2 is
            // 1, giving -1 + 2 = 1; the positive result places dinner ahead of lunch. By the same
            // weighting the late snack quest goes ahead of both.
            return comp1 + comp2 * 2 + comp3 * 4;
        });

        canGetValueList.AddRange(otherValueList);
        canGetValueList.AddRange(doingValueList);
        canGetValueList.AddRange(getbackValueList);
        canGetValueList.AddRange(completeValueList);

        scrollList.SetDataSource(canGetValueList);
    }

    /// <summary>
    /// Returns the stored get-back count times tFinishConditionNum; for example a count of 2 and
    /// tFinishConditionNum of 3 give 6. A quest id with no entry, or finish condition 208 or 209,
    /// gives 0.
    /// </summary>
    private int GetBackTime(QuestLog logData, QuestPro proData)
    {
        int ret = 0;
        if (UseLua("GetBackTime", out ret, logData, proData)) return ret;

        int backTime = 0;
        Dictionary<int, int> backTimeDic = Singleton<UserDataManager>.Instance.mQuestDataManager.mDailyQuestGetBackCountDic;
        if (backTimeDic.ContainsKey(logData.mQuestProId))
        {
            backTime = backTimeDic[logData.mQuestProId] * proData.tFinishConditionNum;
        }
        else
        {
            backTime = 0;
        }

        if (proData.tFinishCondition == 208 
            || proData.tFinishCondition == 209)
        {
            backTime = 0;
        }

        return backTime;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy) return;

        Instance = null;
    }
}
