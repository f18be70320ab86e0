/*
 * Fills one reused scroll-list row from a QuestLog and answers the row's buttons. SetData looks up
 * the log's QuestPro and calls Init, which resets the row, builds reward icons and progress text,
 * then runs SetLeftTimes before BtnDisplay because BtnDisplay reads the _getBackTimes that
 * SetLeftTimes stores. Button clicks either open another panel or send quest packets, and
 * DayTaskManager.OnReceive rebuilds the list on the matching opcodes. Most methods first offer the
 * call to UseLua and return when that reports true.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

[LuaExport]
public class DayTaskPrefab : ListItemBase
{
    public GameObject goBtn; //前往GameObject
    public GameObject oneKeyBtn; //一键领取GameObject
    public GameObject complete; //已达成GameObject
    public GameObject getRewardSpr; //领取奖励GameObject
    public GameObject goGoldSpr;

    public UISprite leftBg;

    public UIGrid mBtnGrid;

    /// <summary>
    /// Widgets recolored by UItoGray; their starting colors are saved by name in Awake.
    /// </summary>
    public UIWidget[] allWidget;

    public GameObject iconPrefab; //奖励Icon预制体
    public UIGrid rewardGrid; //奖励列表
    public UILabel dayTaskDes; //任务描述
    public UILabel progressLab;// 进度条
    public UILabel oneKeyLab; //一键领取文本
    public UILabel goBtnLabel; //每日限领文本
    public UILabel todayCompleteLab; //可以找回标签

    public UISprite alreadyComplete;

    /// <summary>
    /// _logData and _proData hold the row's current quest from Init and are read by the click
    /// handlers.
    /// </summary>
    private QuestLog _logData;
    private QuestPro _proData;
    private int _getBackTimes;

    /// <summary>
    /// 任务遮罩图片
    /// </summary>
    public UISprite taskMaskSprite;

    private List<object> paramObjs;

    /// <summary>
    /// 奖励列表
    /// </summary>
    private List<RewardIconPrefab> rewardList;

    /// <summary>
    /// 卡片功能的进入点击状态
    /// </summary>

    private int cardBtnJudgeTime;
    private Dictionary<string, Color> allGameObjectColorDic;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) return;

        paramObjs = new List<object>();
        rewardList = new List<RewardIconPrefab>();

        allGameObjectColorDic = new Dictionary<string, Color>();
        for (int i = 0; i < allWidget.Length; i++)
        {
            if (allWidget[i] == null)
                continue;
            // Keys are widget names, so two widgets sharing a name make Add throw; UItoGray(false)
            // restores each widget to this saved color.
            allGameObjectColorDic.Add(allWidget[i].name, allWidget[i].color);
        }
    }

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(goBtn).onClick = OnClickGo;
        UIEventListener.Get(oneKeyBtn).onClick = OnClickOneKey;
    }

    protected override void OnItemClick()
    {
        if (UseLua("OnItemClick")) return;

        // A click on the row claims the reward only when the quest is in CAN_DONE status; any
        // other status is ignored.
        if (_logData.mStatus != QuestState.QUEST_STATUS_FLAG_CAN_DONE)
            return;

        OnClickOneKey(oneKeyBtn);
    }

    public override void SetData(object data)
    {
        if (UseLua("SetData", data)) return;

        base.SetData(data);
        // The quest id must be a key of mQuestProDic; the indexer throws otherwise.
        Init(DownLoadDataManager.Instance.mQuestProDic[((QuestLog)data).mQuestProId], (QuestLog)data);
    }

    /// <summary>
    /// str keeps the opening text of the last closed activity found by JudgeGoFunctionOpen; it
    /// starts null, so OnClickGo shows no tip until one has been found.
    /// </summary>
    private string str;

    private void Init(QuestPro qPro, QuestLog qLog)
    {
        if (UseLua("Init", qPro, qLog)) return;

        mBtnGrid.repositionNow = true;
        _logData = qLog;
        _proData = qPro;

        gameObject.name = "task_" + qLog.mQuestProId;

        // ResetUI comes first so that states BtnDisplay set for the quest this row showed before
        // do not carry over.
        ResetUI();

        taskMaskSprite.spriteName = qPro.tIconName;

        // This local list shadows the rewardList field, which is cleared and refilled with the
        // icon components so UItoGray can grey them.
        List<RewardGoodPro> rewardList = DownLoadDataManager.Instance.GetReward(qPro.tRewardId, 1000);
        this.rewardList.Clear();
        GlobalCommonFunc.InitGridFunc(rewardList.Count, rewardGrid, iconPrefab);
        // Icons are read back by child index, so after InitGridFunc rewardGrid must hold at least
        // rewardList.Count children.
        for (int i = 0; i < rewardList.Count; i++)
        {
            GameObject icon = rewardGrid.transform.GetChild(i).gameObject;
            icon.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
            RewardIconPrefab rewardIconPrefab = icon.GetComponent<RewardIconPrefab>();
            rewardIconPrefab.Init(rewardList[i], -1, 65, 65);
            icon.AddComponent<UIDragScrollView>();

            this.rewardList.Add(rewardIconPrefab);
        }

        //任务描述
        string desStr = qPro.tDesc;
        dayTaskDes.text = desStr;

        //任务进度
        switch (_proData.tProgressDis)
        {
            // With tProgressDis -1 the progress label is hidden; a value other than -1, 0 or 1
            // leaves the label visible with whatever text it already had.
            case -1:
                progressLab.gameObject.SetActive(false);
                break;
            case 0:
                // Progress above the target is clamped down and written back into qLog; for
                // example mSpeed 7 with a target of 5 shows 5/5.
                if (qLog.mSpeed >= qPro.tFinishConditionValue)
                {
                    qLog.mSpeed = qPro.tFinishConditionValue;
                }
                progressLab.text = LabelDescManager.GetStr("DayTask_Progress") + qLog.mSpeed.ToString() + "/" + qPro.tFinishConditionValue.ToString();
                break;
            case 1:
                // Here a value at or below the target is raised to the target, so mSpeed 3 with a
                // target of 5 shows 5/5; a stored 999999 is shown as 0.
                if (qLog.mSpeed <= qPro.tFinishConditionValue)
                {
                    qLog.mSpeed = qPro.tFinishConditionValue;
                }

                if (qLog.mSpeed == 999999)
                {
                    qLog.mSpeed = 0;
                }
                progressLab.text = LabelDescManager.GetStr("DayTask_Progress") + qLog.mSpeed.ToString() + "/" + qPro.tFinishConditionValue.ToString();
                break;
        }

        //剩余可找回次数
        SetLeftTimes();

        BtnDisplay();
    }

    private void ResetUI()
    {
        if (UseLua("ResetUI")) return;

        //Item恢复初始化状态
        UItoGray(false);

        leftBg.spriteName = "renwudi";
        progressLab.gameObject.SetActive(true);
        complete.SetActive(false);
        alreadyComplete.gameObject.SetActive(false);
        getRewardSpr.gameObject.SetActive(false);
        goBtn.SetActive(true);
        oneKeyBtn.SetActive(true);
        oneKeyLab.gameObject.SetActive(true);
        oneKeyBtn.GetComponent<UIButton>().isEnabled = true;
        oneKeyLab.color = Color.white;
        goBtn.GetComponent<UIButton>().isEnabled = true;
        goBtnLabel.color = Color.white;
    }

    //判断并显示该任务的领取状态
    private void BtnDisplay()
    {
        if (UseLua("BtnDisplay")) return;

        // A status outside the three cases keeps the ResetUI defaults; CanGo below applies in
        // every status.
        switch (_logData.mStatus)
        {
            //已达成Button显示
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                goGoldSpr.SetActive(false);
                oneKeyBtn.gameObject.SetActive(_proData.tAutoFinish == 1);
                oneKeyBtn.SetActive(true);
                leftBg.spriteName = "renwudi2";
                oneKeyBtn.GetComponent<UIButton>().isEnabled = true;
                alreadyComplete.gameObject.SetActive(true);
                getRewardSpr.gameObject.SetActive(true);

                oneKeyBtn.GetComponent<BoxCollider>().enabled = true;

                oneKeyLab.text = LabelDescManager.GetStr("Task_GetReward");
                goBtn.SetActive(false);
                oneKeyBtn.transform.localPosition = new Vector3(121, 89, 0);
                break;
            case QuestState.QUEST_STATUS_FLAG_COMPLETE:
                goGoldSpr.SetActive(false);
                oneKeyLab.text = _proData.tAutoFinish == 1 ? LabelDescManager.GetStr("Task_OneKeyComplete") : LabelDescManager.GetStr("Task_GetReward");
                oneKeyLab.gameObject.SetActive(false);
                progressLab.gameObject.SetActive(false);
                complete.SetActive(true);
                alreadyComplete.gameObject.SetActive(false);
                getRewardSpr.gameObject.SetActive(false);
                oneKeyBtn.SetActive(false);
                // A finished quest keeps goBtn, now a get-back button, only while _getBackTimes is
                // above 0; otherwise the whole row and its reward icons are greyed.
                if (_getBackTimes <= 0)
                {
                    goBtn.SetActive(false);
                    goBtnLabel.color = Color.gray;
                    UItoGray();
                }
                break;

            //进行中
            case QuestState.QUEST_STATUS_FLAG_DOING:
                goGoldSpr.SetActive(true);
                // In progress, the one-key button is shown and usable only when tAutoFinish is 1,
                // and its label turns grey otherwise.
                oneKeyBtn.GetComponent<UIButton>().isEnabled = _proData.tAutoFinish == 1;
                oneKeyBtn.gameObject.SetActive(_proData.tAutoFinish == 1);
                oneKeyBtn.transform.localPosition = new Vector3(-8.5f, 89, 0);

                oneKeyLab.color = _proData.tAutoFinish == 1 ? Color.white : Color.gray;
                oneKeyLab.text = _proData.tAutoFinish == 1 ? LabelDescManager.GetStr("Task_OneKeyComplete") : LabelDescManager.GetStr("Task_GetReward");
                break;
        }

        // This runs after the status cases, so a condition CanGo rejects hides goBtn in every
        // status, including a finished quest with get-back times left.
        if (!CanGo(_proData))
        {
            goBtn.SetActive(false);
            goBtnLabel.color = Color.gray;
        }
    }

    /// <summary>
    /// Returns false for the seven listed finish conditions, which get no go button, and true for
    /// every other condition.
    /// </summary>
    public static bool CanGo(QuestPro pro)
    {
        switch ((FinishCondition)pro.tFinishCondition)
        {
            case FinishCondition.QUEST_FINISH_FLAG_LV_UP_TO:
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_STRENGTH_LUNCH:
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_STRENGTH_DINNER:
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_STRENGTH_LATE_SNACK:
            case FinishCondition.QUEST_FINISH_FLAG_HERO_MAIN_UP_STAR:
            case FinishCondition.QUEST_FINISH_FLAG_HERO_MAIN_UP_COLOR:
            case FinishCondition.QUEST_FINISH_FLAG_FINISHED_ONE_QUEST:
                return false;
        }
        return true;
    }

    //剩余找回次数文本
    private void SetLeftTimes()
    {
        if (UseLua("SetLeftTimes")) return;

        Dictionary<int, int> backTimeDict = Singleton<UserDataManager>.Instance.mQuestDataManager.mDailyQuestGetBackCountDic;
        if (backTimeDict.ContainsKey(_logData.mQuestProId))
        {
            // The stored get-back count times tFinishConditionNum, so 2 and 1 give 2; conditions
            // 208, 209 and 210 force 0 below.
            _getBackTimes = backTimeDict[_logData.mQuestProId] * _proData.tFinishConditionNum;
        }
        else
        {
            _getBackTimes = 0;
        }

        if (_proData.tFinishCondition == 208
            || _proData.tFinishCondition == 209
            || _proData.tFinishCondition == 210)
        {
            _getBackTimes = 0;
        }

        // Day tasks show Task_Main_Go when nothing can be recovered and otherwise Task_Go filled
        // with the count; achievement tasks always show Task_Main_Go, and other tType values leave
        // the text unchanged.
        switch ((TaskTypeEnum)_proData.tType)
        {
            case TaskTypeEnum.DayTask:
                string stirng = LabelDescManager.GetStr("Task_Go");
                goBtnLabel.text = _getBackTimes == 0 ? LabelDescManager.GetStr("Task_Main_Go") : string.Format(stirng, _getBackTimes.ToString());
                break;
            case TaskTypeEnum.AchieveTask:
                stirng = LabelDescManager.GetStr("Task_Main_Go");
                goBtnLabel.text = stirng;
                break;
        }

        // For a finished quest with times left, the label becomes Task_GoAdd filled with the count
        // and the recoverable tag is shown; in every other case the tag is hidden.
        if (_getBackTimes != 0 && _logData.mStatus == QuestState.QUEST_STATUS_FLAG_COMPLETE)
        {
            todayCompleteLab.gameObject.SetActive(true);
            todayCompleteLab.text = LabelDescManager.GetStr("Task_TodayComplete");
            goBtnLabel.text = string.Format(LabelDescManager.GetStr("Task_GoAdd"), _getBackTimes);
        }
        else
        {
            todayCompleteLab.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 点击前往 跳转到相应功能界面
    /// </summary>
    /// <param name="btn"></param>
    public void OnClickGo(GameObject btn)
    {
        if (UseLua("OnClickGo", btn)) return;

        // Finish condition 209, then 208 and 210, open purchase panels before any status check, so
        // those rows never reach the get-back path below.
        if (_proData.tFinishCondition == 209)
        {
            CardOnClickGo();
            return;
        }
        if(_proData.tFinishCondition == 208 || _proData.tFinishCondition == 210)
        {
            NewCardOnClickGo();
            return;
        }
        paramObjs.Clear();
        if ((FinishCondition)_proData.tFinishCondition == FinishCondition.QUEST_FINISH_FLAG_WIN_SUB_CHAPTER)
        {
            Dictionary<int, CommonGatePro> comGateDic = DownLoadDataManager.Instance.commonGateDic;
            if (comGateDic.ContainsKey(_proData.tFinishConditionID))
            {
                // The gate difficulty is appended to paramObjs, which is cleared on each click.
                paramObjs.Add(comGateDic[_proData.tFinishConditionID].tDifficulty);
            }
        }

        // For DOING or CAN_DONE the lobby opens the panel for the finish condition with paramObjs;
        // if JudgeGoFunctionOpen finds the activity closed, the stored str is shown instead when
        // set.
        switch (_logData.mStatus)
        {
            case QuestState.QUEST_STATUS_FLAG_DOING:
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                if (JudgeGoFunctionOpen((FinishCondition)_proData.tFinishCondition))
                {
                    LobbyManager.Instance.SwitchPopView((FinishCondition)_proData.tFinishCondition, paramObjs);
                }
                else if(str != null)
                {
                    GlobalModule.Instance.ShowTextTips(str, Color.white);
                }
                break;

            // 找回任务
            case QuestState.QUEST_STATUS_FLAG_COMPLETE:
                // Recovering a finished quest shows the cost for tGetBackDailyQuestCostId with
                // OnGoTips as the callback, which sends QUEST_DAILY_GET_BACK.
                CostManager.Show(_proData.tGetBackDailyQuestCostId, LabelDescManager.GetStr("Task_GetBackDone"), OnGoTips);
                break;
        }
    }

    /// <summary>
    /// Returns false only for the three house conditions whose activity is closed, storing that
    /// activity's tOpenDec in str for OnClickGo; every other condition returns true.
    /// </summary>
    private bool JudgeGoFunctionOpen(FinishCondition condition)
    {
        bool ret = false;
        if (UseLua("JudgeGoFunctionOpen", out ret, condition)) return ret;

        bool isOpen = true;

        switch (condition)
        {
            case FinishCondition.QUEST_FINISH_FLAG_MYSTERY_HOUSE_COUNT:
                if (!SingleActivityPro.JudgeActivityIsOpen(GroundMazeType.Mystery_House))
                {
                    isOpen = false;
                    str = DownLoadDataManager.Instance.mGroundMazeProDic[(int)GroundMazeType.Mystery_House].tOpenDec;
                }
                return isOpen;
            case FinishCondition.QUEST_FINISH_FLAG_GREEDY_HOUSE_COUNT:
                if (!SingleActivityPro.JudgeActivityIsOpen(GroundMazeType.Elixir_House))
                {
                    isOpen = false;
                    str = DownLoadDataManager.Instance.mGroundMazeProDic[(int)GroundMazeType.Elixir_House].tOpenDec;
                }
                return isOpen;
            case FinishCondition.QUEST_FINISH_FLAG_EVOLUTION_HOUSE_COUNT:
                if (!SingleActivityPro.JudgeActivityIsOpen(GroundMazeType.Evolve_House))
                {
                    isOpen = false;
                    str = DownLoadDataManager.Instance.mGroundMazeProDic[(int)GroundMazeType.Evolve_House].tOpenDec;
                }
                return isOpen;
            default:
                return isOpen;
        }
    }

    private void OnGoTips()
    {
        Singleton<SendPacket>.Instance.QUEST_DAILY_GET_BACK(_logData.mQuestProId);
    }

    private void UItoGray(bool isGray = true)
    {
        if (UseLua("UItoGray", isGray)) return;

        for (int i = 0; i < allWidget.Length; i++)
        {
            if (allWidget[i] == null)
                continue;

            // The check is on the exact type, so only UILabel itself turns gray; every other
            // widget turns black when greyed.
            if (allWidget[i].GetType().Equals(typeof(UILabel)))
            {
                allWidget[i].color = isGray ? Color.gray : allGameObjectColorDic[allWidget[i].name];
            }
            else
            {
                allWidget[i].color = isGray ? Color.black : allGameObjectColorDic[allWidget[i].name];
            }
        }

        // rewardList holds the icons built by the latest Init, so they follow the same grey or
        // normal state.
        foreach(RewardIconPrefab rewardItem in rewardList)
        {
            if(isGray)
            {
                rewardItem.ChangeToGray();
            }
            else
            {
                rewardItem.ChangeToNormal();
            }
        }
    }

    /// <summary>
    /// 一键领取
    /// </summary>
    /// <param name="btn"></param>
    public void OnClickOneKey(GameObject btn)
    {
        if (UseLua("OnClickOneKey", btn)) return;

        // Conditions 208 and 209 claim through CardClickOneKey whatever the log status.
        if (_proData.tFinishCondition == 208 || _proData.tFinishCondition == 209)
        {
            CardClickOneKey();
            return;
        }
        switch (_logData.mStatus)
        {
            //一键达成的任务
            case QuestState.QUEST_STATUS_FLAG_DOING:
                int costNum = DownLoadDataManager.Instance.GetNextCostNum(_proData.tFastFinishCostId);
                // The fast-finish tip is shown only when GetNextCostNum returns non-zero; at 0 the
                // click does nothing. OnOneKeyTips is passed as the callback and sends
                // QUEST_FAST_FINISH.
                if (costNum != 0)
                {
                    GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Task_OneKeyCompleteLab"), costNum), OnOneKeyTips);
                }
                break;
            //非一键达成的任务
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE://领取奖励
                // COMPLETE status has no case, so a finished row's one-key click does nothing.
                Singleton<SendPacket>.Instance.QUEST_FINISH_QUEST(_logData.mQuestProId, 0);
                break;
        }
    }

    private void CardClickOneKey()
    {
        if (UseLua("CardClickOneKey")) return;

        // Both values are read before branching, so intDic must hold 1801 and 1802 even though
        // only one is used. Condition 208 sends num001 and 209 sends num002, and
        // DayTaskManager.OnReceive answers RECHARGE_GET_DAILY_GOLD with a rebuild and the reward
        // panel.
        int num001 = (int)DownLoadDataManager.Instance.intDic[1801].tValue;
        int num002 = (int)DownLoadDataManager.Instance.intDic[1802].tValue;
        //确认领取月卡
        if (_proData.tFinishCondition == 208)
        {
            //发包月卡     
            Singleton<SendPacket>.Instance.RECHARGE_GET_DAILY_GOLD(num001);
            return;
        }

        //确认领取周卡
        if (_proData.tFinishCondition == 209)
        {
            //发包周卡     
            Singleton<SendPacket>.Instance.RECHARGE_GET_DAILY_GOLD(num002);
            return;
        }
    }

    /// <summary>
    /// 跳转至周卡的购买
    /// </summary>
    private void CardOnClickGo()
    {
        if (UseLua("CardOnClickGo")) return;

        // The handler looks up VIPManage on the GameObject it is given and jumps it to the TopUp
        // page.
        System.Action<GameObject> handler = (GameObject obj) =>
        {
            var vipPanel = obj.GetComponent<VIPManage>();
            vipPanel.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp, 0, false, LobbyPopEnum.None);
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, handler, null, null);
    }

    /// <summary>
    /// 跳转至新周卡月卡购买
    /// </summary>
    private void NewCardOnClickGo()
    {
        if (UseLua("NewCardOnClickGo")) return;

        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_MoonCardPanel, null, null, null);
    }

    private void OnOneKeyTips()
    {
        if (UseLua("OnOneKeyTips")) return;

        Singleton<SendPacket>.Instance.QUEST_FAST_FINISH(_logData.mQuestProId);
    }
}
