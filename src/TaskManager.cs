/*
 * Shows one quest in a popup: its title, type, rewards, progress, described goal and an NPC
 * dialogue, plus a button whose action follows the quest state. ShowTask may play the quest's plot
 * first, then creates the panel and calls Init. Init reads the player's quest log and the static
 * quest, NPC and dialogue tables and rebuilds the widgets. Button clicks send get, finish or
 * give-up requests, and OnReceive closes or rebuilds the panel as replies and data updates arrive.
 * GetTaskDesc formats the goal text and fills the parameter list used to jump to the task's view.
 * Most entry points first check for a Lua override.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 任务面板
/// </summary>
[LuaExport]
public class TaskManager : HotFixBridge
{
    /// <summary>
    /// 任务Id
    /// </summary>
    public int questId;
    /// <summary>
    /// 奖励表格
    /// </summary>
    public UIGrid grid;
    /// <summary>
    /// 按钮表格
    /// </summary>
    public UIGrid btnGrid;
    /// <summary>
    /// 产品格子
    /// </summary>
    public GameObject iconPrefab;
    public UILabel warNameLab;
    public UILabel passLab;
    public UISlider passSlider;
    public UILabel progressLab;
    public UILabel handleLab;
    public UILabel abandonLab;
    public GameObject abandonBtn;
    public GameObject handleBtn;
    public GameObject closeBtn;
    public GameObject btnLight;
    public UIScrollView scrollView;
    public UILabel taskNameSpr;
    public UILabel npcTalk;
    public GameObject npcNextBtn;
    public UITexture heroArtWork;
    public UILabel heroName;
    public UILabel getRewardLab;

    /// <summary>
    /// _logData is the player's log entry for questId as last found by Init; _proData is the static
    /// quest definition; _npcData is the NPC that GetNpcData picks for the current state.
    /// </summary>
    QuestLog _logData;
    QuestPro _proData;
    NpcPro _npcData;
    /// <summary>
    /// 当前播放的台词索引
    /// </summary>
    int talkIndex;
    /// <summary>
    /// 当前任务状态对应的台词组Id
    /// </summary>
    int getIds;
    /// <summary>
    /// Starts as not-got in Awake and is overwritten from the quest log in Init; Start,
    /// OnClickHandle, Init and NpcTalkFunc all branch on it.
    /// </summary>
    QuestState _currentState;
    /// <summary>
    /// Filled together by NpcTalkFunc: entry i of the value list is one spoken line, and entry i of
    /// the id list is the speaker code that SetTalkText switches on.
    /// </summary>
    List<string> qDialogueIdList;
    List<string> qDialogueValueList;
    /// <summary>
    /// The user's quest log map as fetched in Awake; Init looks questId up in it.
    /// </summary>
    Dictionary<int, QuestLog> questMap;
    List<RewardGoodPro> redList;
    /// <summary>
    /// Filled by GetTaskDesc during Init and handed to LobbyManager.SwitchPopView when the go
    /// button is pressed.
    /// </summary>
    List<object> paramObjs;
    /// <summary>
    /// When set, this changes the NPC_GET_QUEST reply: the panel closes and calls it instead of
    /// refreshing.
    /// </summary>
    public Action callBack = null;
    /// <summary>
    /// 显示任务面板
    /// </summary>
    /// <param name="id">任务Id</param>
    /// <param name="callBackFun">领取奖励完成回调</param>
    public static void ShowTask(int id, Action callBackFun = null)
    {
        // A true result means the Lua override handled the call, and the C# body is skipped; the
        // other UseLua checks in this class follow the same rule.
        if (LuaHander.UseLuaStatic<int, Action>("Login/TaskManager_Lua.ShowTask", id, callBackFun))
        {
            return;
        }
        // Id 0 opens nothing.
        if (id == 0)
        {
            return;
        }
        // The panel is created only when this action runs, and questId and callBack are set on it
        // before Init, because Init reads questId.
        Action action = () =>
        {
            Action<GameObject> act = (obj) =>
             {
                 TaskManager taskMan = obj.GetComponent<TaskManager>();
                 taskMan.questId = id;
                 taskMan.callBack = callBackFun;
                 taskMan.Init();
                 taskMan. GetBackAutoFightTip();
             };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TaskPanel, act);
        };
        QuestPro pro = DownLoadDataManager.Instance.mQuestProDic[id];
        // The plot path runs only when the quest has a plot and the player has no log entry for
        // it; the panel-opening action is then handed to PlotManager.PlotBegin instead of being
        // run here.
        if (pro.tPlotPlay != 0 && !Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap.ContainsKey(id))
        {
            PlotManager.Instance.PlotBegin(pro.tPlotPlay, action, false);
        }
        else
        {
            action();
        }
    }
    void GetBackAutoFightTip()
    {

    }

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // The popup takes the next unused depth and its scroll view panel the one after it, so the
        // reward list draws above the popup's own widgets.
        gameObject.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
        scrollView.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth + 1;
        // Start reads _proData, so it relies on Init having run before it. Main and feeder quests
        // whose state is zero are accepted at once by sending NPC_GET_QUEST; random tasks are not.
        if ((TaskTypeEnum)_proData.tType == TaskTypeEnum.Main || (TaskTypeEnum)_proData.tType == TaskTypeEnum.Feeder)
        {
            if (_currentState == 0)
            {
                Singleton<SendPacket>.Instance.NPC_GET_QUEST(_proData.tId);
            }
        }
        Debuger.Log( Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip.ToString(),Color.yellow);
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
        {

            AutoFightTipMan.Instance.SetDepth(false);
        }
    }
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        // Handlers and lists are set up here, before Init or OnReceive can run, because those use
        // questMap and the lists without null checks.
        UIEventListener.Get(handleBtn).onClick = OnClickHandle;
        UIEventListener.Get(closeBtn).onClick = OnClickClose;
        UIEventListener.Get(npcNextBtn).onClick = OnClickNpc;
        UIEventListener.Get(abandonBtn).onClick = OnClickAbandon;
        questMap = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
        redList = new List<RewardGoodPro>();
        paramObjs = new List<object>();
        qDialogueIdList = new List<string>();
        qDialogueValueList = new List<string>();
        _currentState = QuestState.QUEST_STATUS_FLAG_NOT_GET;
    }
    /// <summary>
    /// 放弃按钮响应
    /// </summary>
    /// <param name="sender"></param>
    void OnClickAbandon(GameObject sender)
    {
        if (this.UseLua<GameObject>("OnClickAbandon", sender))
        {
            return;
        }
        // The confirmation shows the give-up cooldown; Substring(3, 2) takes the two characters
        // after "HH:", so "01:30:00" shows "30". Confirming calls OnAbandonTips.
        int cd = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_RAND_GIVE_UP_CD].tValue;
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Task_AbandonLab"), TimeManager.GetTimeString(cd, "HH:mm:ss").Substring(3, 2)), OnAbandonTips);
    }
    /// <summary>
    /// 放弃任务
    /// </summary>
    void OnAbandonTips()
    {
        if (UseLua("OnAbandonTips"))
        {
            return;
        }
        // Only the request is sent here; the panel closes when the QUEST_GIVE_UP_RAND_QUEST reply
        // reaches OnReceive.
        Singleton<SendPacket>.Instance.QUEST_GIVE_UP_RAND_QUEST();
    }
    /// <summary>
    /// 下一个台词
    /// </summary>
    /// <param name="sender"></param>
    void OnClickNpc(GameObject sender)
    {
        if (this.UseLua<GameObject>("OnClickNpc", sender))
        {
            return;
        }
        SetTalkText();
    }
    /// <summary>
    /// 台词
    /// </summary>
    void SetTalkText()
    {
        if (UseLua("SetTalkText"))
        {
            return;
        }
        // Past the last line nothing changes, which also covers an empty list. Reaching the last
        // line hides the next button so no further click is offered.
        if (talkIndex >= qDialogueIdList.Count)
        {
            return;
        }
        if (talkIndex == qDialogueIdList.Count - 1)
        {
            npcNextBtn.SetActive(false);
        }
        // The speaker code picks the portrait and name: "0" is the quest's NPC, "-1" is the
        // player's main hero under the player's nickname, and any other value shows a hero from
        // the roster under that hero's name.
        switch (qDialogueIdList[talkIndex])
        {
            case "0":
                ResoursesManager.SetHeroTex(heroArtWork, _npcData.tGaine);
                heroName.text = _npcData.tName;
                break;
            case "-1":
                {
                    Dictionary<int, HeroData>.ValueCollection mainList = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values;
                    int proId = -1;
                    // Keeps the last hero not flagged BOOL_FALSE; proId stays -1 when none
                    // qualifies, and heroDic is then indexed with -1.
                    foreach (var hero in mainList)
                    {
                        if (hero.mIsMainHero != BoolEnum.BOOL_FALSE)
                        {
                            proId = hero.mHeroProId;
                        }
                    }
                    string modelName = DownLoadDataManager.Instance.heroDic[proId].ModelName;
                    ResoursesManager.SetHeroTex(heroArtWork, modelName);
                    heroName.text = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;
                    break;
                }
            default:
                {
                    Dictionary<int, HeroData>.ValueCollection mainList = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values;
                    int proId = -1;
                    // Every hero is visited and only the last one enumerated is kept, so the
                    // speaker code's own value plays no part in the choice.
                    foreach (var hero in mainList)
                    {
                        proId = hero.mHeroProId;
                    }
                    string modelName = DownLoadDataManager.Instance.heroDic[proId].ModelName;
                    ResoursesManager.SetHeroTex(heroArtWork, modelName);
                    heroName.text = DownLoadDataManager.Instance.heroDic[proId].GetName();
                    break;
                }

        }
        // Values and ids are indexed together; NpcTalkFunc adds one id for each value part.
        npcTalk.text = qDialogueValueList[talkIndex];
        // Advancing after showing means the next click shows the following line.
        talkIndex++;
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // Subscribing on enable and removing on disable keeps a hidden panel from reacting to
        // packets and avoids a second subscription when it is shown again.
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

    void OnReceive(Opcodes opCode)
    {
        if (this.UseLua<Opcodes>("OnReceive", opCode))
        {
            return;
        }
        // Finishing or abandoning closes the panel. Accepting closes it and runs callBack when one
        // was given, otherwise it refreshes. Quest, NPC and user-attribute updates rebuild it
        // through Init, and other opcodes are ignored.
        switch (opCode)
        {
            case Opcodes.QUEST_FINISH_QUEST:
            case Opcodes.QUEST_GIVE_UP_RAND_QUEST:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case Opcodes.NPC_GET_QUEST:
                if (callBack != null)
                {
                    PopViewManager.ClosePopPanel(gameObject);
                    callBack();
                }
                else
                {
                    Init();
                }
                break;
            case Opcodes.QUEST_UPDATE:
            case Opcodes.QUEST_GET_NEW_RAND_QUEST:
            case Opcodes.NPC_SCENSE_ENTER:
            case Opcodes.NPC_DATA_UPATE:
            case Opcodes.USER_ATTR_CHANGE:
                Init();
                break;
        }
    }

    void OnClickHandle(GameObject btn)
    {
        if (this.UseLua<GameObject>("OnClickHandle", btn))
        {
            return;
        }
        Debuger.Log("Task State When Click is :............................................................................"+_currentState);
        // The action follows the state Init displayed: accept, go to the task, or submit; any
        // other state does nothing. WaitTime also calls this with a null button.
        switch (_currentState)
        {
            case QuestState.QUEST_STATUS_FLAG_NOT_GET:
                Singleton<SendPacket>.Instance.NPC_GET_QUEST(_proData.tId);
                break;
            case QuestState.QUEST_STATUS_FLAG_DOING:
                TaskTypeEnum taskType = (TaskTypeEnum)_proData.tType;
                // && binds tighter than ||, so only the check matching the quest's type decides
                // whether to stop; each CheckFunOpen is called with true.
                if (taskType == TaskTypeEnum.Main && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_MAIN_QUEST, true)
                    || taskType == TaskTypeEnum.Feeder && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FEDDER_QUEST, true)
                    || taskType == TaskTypeEnum.RandomTask && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_RANDOM_QUEST, true)) { return; }
                // The finish condition and the paramObjs built by GetTaskDesc choose and configure
                // the view that opens.
                LobbyManager.Instance.SwitchPopView((FinishCondition)_proData.tFinishCondition, paramObjs);
                break;
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                // The submit names the NPC from GetNpcData; the panel closes on the
                // QUEST_FINISH_QUEST reply.
                Singleton<SendPacket>.Instance.QUEST_FINISH_QUEST(_proData.tId, _npcData.tId);
                break;

        }
    }
    void OnClickClose(GameObject btn)
    {
            PopViewManager.ClosePopPanel(gameObject);
    }

    public void Init()
    {
        if (isUseLua)
        {
            CallMethod("Init");
            return;
        }
        getRewardLab.text = LabelDescManager.GetStr("MainTask_GetReward");
        // When the quest has no log entry, _logData and _currentState keep their earlier values;
        // on a fresh panel those are null and the not-got state from Awake.
        if (questMap.ContainsKey(questId))
        {
            _logData = questMap[questId];
            _currentState = _logData.mStatus;
        }
        Dictionary<int, QuestPro> data = DownLoadDataManager.Instance.mQuestProDic;
        // The quest must exist in the table; the dictionary indexer throws for an unknown id.
        _proData = data[questId];
        // Both branches fetch the NPC the same way; only random tasks show the abandon button, and
        // they also force the handle button visible.
        if ((TaskTypeEnum)_proData.tType != TaskTypeEnum.RandomTask)
        {
            _npcData = GetNpcData(questId, _currentState);
           abandonBtn.SetActive(false);
        }
        else
        {
            _npcData = GetNpcData(questId, _currentState);
            handleBtn.SetActive(true);
            abandonBtn.SetActive(true);
           
        }


        btnGrid.repositionNow = true;
        // Destroy takes effect at the end of the frame, so old icons are still children while new
        // ones are added; RefreshReward repositions the grid one frame later, after they are gone.
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            Destroy(grid.transform.GetChild(i).gameObject);
        }
        redList = DownLoadDataManager.Instance.GetReward(_proData.tRewardId, 1000.0f);
        foreach (var red in redList)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, iconPrefab);
            go.GetComponent<RewardIconPrefab>().Init(red, -1, 80, 80);
            // The drag component on each icon lets a drag that starts on an icon scroll the reward
            // list.
            go.AddComponent<UIDragScrollView>().scrollView = scrollView;
        }
        // Stopping before starting keeps repeated Init calls from stacking reposition coroutines.
        // The string form lets StopCoroutine find the coroutine by name.
        StopCoroutine("RefreshReward");
        StartCoroutine("RefreshReward");
        warNameLab.text = _proData.tTitle;
        string taskDesc = _proData.tDesc;
        // Main and feeder quests get a type label and random tasks hide it; nothing in this method
        // shows it again once it is hidden.
        if ((TaskTypeEnum)_proData.tType == TaskTypeEnum.Main)
        {
            taskNameSpr.text = LabelDescManager.GetStr("Task_Main");
        }
        else if ((TaskTypeEnum)_proData.tType == TaskTypeEnum.Feeder)
        {
            taskNameSpr.text = LabelDescManager.GetStr("Task_Feeder");
        }
        else if ((TaskTypeEnum)_proData.tType == TaskTypeEnum.RandomTask)
        {
            taskNameSpr.gameObject.SetActive(false);
        }
        abandonLab.text = LabelDescManager.GetStr("Task_Abandon");
        Debuger.Log("Task State When Init is :####################################################" + _currentState);
        // The button's name, sprite and text follow the state. In the submit case the button also
        // lights up, and for autofight VIP users WaitTime restarts to submit automatically.
        switch (_currentState)
        {
            case QuestState.QUEST_STATUS_FLAG_NOT_GET:
                handleBtn.name = "takeBtn";
                handleBtn.GetComponent<UISprite>().spriteName = "an_B";
                handleLab.text = LabelDescManager.GetStr("Task_Get");

                break;
            case QuestState.QUEST_STATUS_FLAG_DOING:
                handleBtn.name = "handleBtn";
                handleBtn.GetComponent<UISprite>().spriteName = "an_B";
                handleLab.text = LabelDescManager.GetStr("Task_Main_Go");
                break;
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                btnLight.SetActive(true);
                handleBtn.name = "handleBtn";
                handleLab.text = LabelDescManager.GetStr("Task_Submit");
                handleBtn.GetComponent<UISprite>().spriteName = "anniulanse4";
                StopCoroutine("WaitTime");
                if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
                {
                    StartCoroutine("WaitTime");
                }
                break;
        }
        // Progress is clamped to the target: mSpeed 7 with tFinishConditionValue 5 shows "5/5" and
        // a full slider; with no log entry it shows "0/5".
        int speed = (_logData == null) ? (0) : (_logData.mSpeed);
        if (speed > _proData.tFinishConditionValue) { speed = _proData.tFinishConditionValue; }
        progressLab.text = speed + "/" + _proData.tFinishConditionValue;
        passSlider.value = (float)speed / _proData.tFinishConditionValue;
        QuestPro descPro = _proData;
        // When tFinishConditionValue equals 1201, the text and jump parameters come from the quest
        // whose id is tFinishConditionID, while the progress above still uses this quest.
        if (_proData.tFinishConditionValue == 1201)
        {
            descPro = data[_proData.tFinishConditionID];
            taskDesc = descPro.tDesc;
        }
        passLab.text = GetTaskDesc(descPro, taskDesc, paramObjs);
        // While the quest can be submitted there is no close button; the finish reply closes the
        // panel instead.
        closeBtn.SetActive(_currentState != QuestState.QUEST_STATUS_FLAG_CAN_DONE);
        // Runs last because it reads the _currentState and _proData set above.
        NpcTalkFunc();
    }

    IEnumerator RefreshReward()
    {
        yield return null;
        grid.repositionNow = true;
    }

    IEnumerator WaitTime()
    {
        // The delay goes to WaitForSeconds. If autofight VIP is still on afterwards, the handle
        // button is pressed in code, which submits only if the state is still can-done.
        int time = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GATE_AUTOFIGHT_JUMPWIN_QUSETTOREWARD);
        yield return new WaitForSeconds(time);
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
        {
            OnClickHandle(null);
        }
    }

    /// <summary>
    /// 任务状态为未接取时，npcId在GetConditionValue中查找
    /// 任务状态为进行中时，在SubmitNpcId中查找
    /// 任务状态为可完成时，在SubmitNpcId中查找
    /// 任务状态为完成后，在SubmitNpcId中查找
    /// </summary>
    public static NpcPro GetNpcData(int id, QuestState state)
    {
        NpcPro npcPro = null;
        // The Lua override key given here is specific to GetNpcData.
        if (LuaHander.UseLuaStatic<NpcPro>("Login/TaskManager_Lua.GetNpcData", out npcPro, id, state))
        {
            return npcPro;
        }
        QuestPro pro = DownLoadDataManager.Instance.mQuestProDic[id];
        Dictionary<int, NpcPro> nPcProDic = DownLoadDataManager.Instance.mNpcProDic;
        NpcPro data = null;
        if (state == 0)
        {
            // For state zero the NPC id is the value paired with the first get-condition equal to
            // 4 in the parallel tGetCondition and tGetConditionValue arrays; with no match, null
            // is returned.
            for (int i = 0; i < pro.tGetCondition.Length; i++)
            {
                if (pro.tGetCondition[i] == 4)
                {
                    data = nPcProDic[pro.tGetConditionValue[i]];
                    break;
                }
            }
        }
        else
        {
            // Every other state uses the quest's submit NPC.
            data = nPcProDic[pro.tSubmitNpcId];
        }
        return data;
    }

    public static string GetTaskDesc(QuestPro qpro, string taskDesc, List<object> objs)
    {
        string ret = string.Empty;
        if (LuaHander.UseLuaStatic<string>("Login/TaskManager_Lua.GetTaskDesc", out ret, qpro, taskDesc, objs))
        {
            return ret;
        }
        // objs is the caller's list. It is cleared first so that it holds only this call's jump
        // parameters, and it stays empty for conditions that add none.
        objs.Clear();
        FinishCondition con = (FinishCondition)qpro.tFinishCondition;
        if (qpro.tFinishCondition == 0)//无条件完成任务
        {
            return taskDesc;
        }
        List<object> infos = new List<object>();

        switch (con)
        {
            case FinishCondition.QUEST_FINISH_FLAG_SPEAKTO:
                {
                    Dictionary<int, NpcPro> nPcProDic = DownLoadDataManager.Instance.mNpcProDic;
                    string npcName = nPcProDic[qpro.tFinishConditionID].tName;
                    return string.Format(taskDesc, npcName);
                }
            case FinishCondition.QUEST_FINISH_FLAG_KILL:
                {
                    objs.Clear();
                    Dictionary<int, CommonGatePro> commonGateProDic = DownLoadDataManager.Instance.commonGateDic;
                    Dictionary<int, GatePro> gateProDic = DownLoadDataManager.Instance.gateDic;
                    int gateProId = 0;
                    int commonGateProId = 0;
                    int commonGateDifficulty = 0;
                    int commonGateChapter = 0;
                    // Kill quests locate the target by the first gate whose monster list holds the
                    // monster id, then by the first common gate listing that gate; with no match
                    // the ids stay 0.
                    foreach (var gate in gateProDic.Values)
                    {
                        if (gate.tMonstersList.Contains(qpro.tFinishConditionID))
                        {
                            gateProId = gate.tId;
                            break;
                        }
                    }
                    foreach (var cg in commonGateProDic.Values)
                    {
                        if (cg.tGatesList.Contains(gateProId))
                        {
                            commonGateProId = cg.tId;
                            commonGateDifficulty = cg.tDifficulty;
                            commonGateChapter = cg.tChapterId;
                            break;
                        }
                    }
                    // The order is difficulty, chapter, common gate id, false; the gate-win cases
                    // below add a fifth entry, 0.
                    objs.Add(commonGateDifficulty);
                    objs.Add(commonGateChapter);
                    objs.Add(commonGateProId);
                    objs.Add(false);
                    Dictionary<int, MonsterPro> monsterDic = DownLoadDataManager.Instance.monsterDic;
                    return string.Format(taskDesc, MonsterProDicExtract.GetMonsterValue(monsterDic, qpro.tFinishConditionID).GetName(), qpro.tFinishConditionValue);
                }
            case FinishCondition.QUEST_FINISH_FLAG_WIN_SUB_GATE:
            case FinishCondition.QUEST_FINISH_FLAG_WIN_GATE:
                {
                    CommonGatePro commonGateProData = DownLoadDataManager.GetDicValue(qpro.tFinishConditionID, DownLoadDataManager.Instance.commonGateDic);
                    objs.Add(commonGateProData.tDifficulty);
                    objs.Add(commonGateProData.tChapterId);
                    objs.Add(commonGateProData.tId);
                    objs.Add(false);
                    objs.Add(0);
                    return string.Format(taskDesc, commonGateProData.tName, qpro.tFinishConditionValue);
                }
            // Each of these conditions puts only the required count into {0}.
            case FinishCondition.QUEST_FINISH_FLAG_WIN_RANDOM_SUB_GATE:
            case FinishCondition.QUEST_FINISH_FLAG_WIN_RANDOM_GATE:
            case FinishCondition.QUEST_FINISH_FLAG_COMMON_GATE_STAR_NUM_TO:
            case FinishCondition.QUEST_FINISH_FLAG_ELITE_GATE_STAR_NUM_TO:
            case FinishCondition.QUEST_FINISH_FLAG_COMMON_GATE_3_STAR_NUM:
            case FinishCondition.QUEST_FINISH_FLAG_ELITE_GATE_3_STAR_NUM:
            case FinishCondition.QUEST_FINISH_FLAG_WIN_ELITE_GATE:
            case FinishCondition.QUEST_FINISH_FLAG_SUPER_SPACE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_MALE_GATE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_FEMALE_GATE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_SHORT_GATE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_LONG_GATE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_SUPPORT_GATE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_TEAM_GATE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_SUPER_SPACE_ACHIEVE:
            case FinishCondition.QUEST_FINISH_FLAG_MYSTERY_HOUSE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_GREEDY_HOUSE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_EVOLUTION_HOUSE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_TOTAL_RECHARGE_GOLD_TO:
            case FinishCondition.QUEST_FINISH_FLAG_BUY_STRENGTH:
            case FinishCondition.QUEST_FINISH_FLAG_GOID_LOTTERY:
            case FinishCondition.QUEST_FINISH_FLAG_GOID_LOTTERY_SERIES:
            case FinishCondition.QUEST_FINISH_FLAG_SHOPING_NUM:
            case FinishCondition.QUEST_FINISH_FLAG_POINT_GOLD:
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_MONTH_CARD:
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_YEAR_CARD:
            case FinishCondition.QUEST_FINISH_FLAG_KEEP_ONLINE_TIMES:
            case FinishCondition.QUEST_FINISH_FLAG_BATTLE_EFFECT_TO:
            case FinishCondition.QUEST_FINISH_FLAG_VIP_LV_TO:
            case FinishCondition.QUEST_FINISH_FLAG_LV_UP_TO:
            case FinishCondition.QUEST_FINISH_FLAG_LOGIN_DAY_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_EQUIP_INTENSIFY:
            case FinishCondition.QUEST_FINISH_FLAG_EQUIP_WASH:
            case FinishCondition.QUEST_FINISH_FLAG_GEM_COMPOSE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_FOLLOWER_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_HERO_MAIN_UP_STAR:
            case FinishCondition.QUEST_FINISH_FLAG_HERO_MAIN_UP_COLOR:
            case FinishCondition.QUEST_FINISH_FLAG_ATTEND_ARENA:
            case FinishCondition.QUEST_FINISH_FLAG_ARENA_RANKING_ACHIEVE:
            case FinishCondition.QUEST_FINISH_FLAG_INVITE_SOME_FRIEND:
            case FinishCondition.QUEST_FINISH_FLAG_SCORE_ARENA_LV_ACHIEVE:
            case FinishCondition.QUEST_FINISH_FLAG_GET_BREAD_GATE:
            case FinishCondition.QUEST_FINISH_FLAG_TREASURE_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_MONSTER_NEST_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_FRIEND_NUM: { return string.Format(taskDesc, qpro.tFinishConditionValue.ToString()); }
            case FinishCondition.QUEST_FINISH_FLAG_BUILD_LV:
                {
                    Dictionary<int, BuildingPro> dic = DownLoadDataManager.Instance.buildingProList;
                    // The displayed building name comes from MultiLanguageString applied to the
                    // building's model value.
                    string name = StringParse.MultiLanguageString(dic[qpro.tFinishConditionID].tModel.ToString());
                    infos.Add(name);
                    infos.Add(qpro.tFinishConditionValue);
                    return string.Format(taskDesc, name, qpro.tFinishConditionValue.ToString());
                }
            case FinishCondition.QUEST_FINISH_FLAG_LOTTERY_STAR_HERO:
                {
                    return string.Format(taskDesc, qpro.tFinishConditionValue.ToString(), qpro.tFinishConditionValue_2.ToString());
                }
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_STRENGTH_LUNCH:
                {
                    // Integer division by 3600 gives whole hours: 43200 and 50400 become "12:00 -
                    // 14:00". The range is appended to the text, not formatted into it.
                    int begin = ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LUNCH_BEGIN].tValue) / 3600;
                    int end = ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LUNCH_END].tValue) / 3600;
                    string time = begin + ":00 - " + end + ":00";
                    return taskDesc + time;
                }
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_STRENGTH_DINNER:
                {
                    int begin = ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_DINNER_BEGIN].tValue) / 3600;
                    int end = ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_DINNER_END].tValue) / 3600;
                    string time = begin + ":00 - " + end + ":00";
                    return taskDesc + time;
                }
            case FinishCondition.QUEST_FINISH_FLAG_FRIEND_INVITE_LV_TO:
                {
                    return string.Format(taskDesc, qpro.tFinishConditionValue, qpro.tFinishConditionValue_2);
                }
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_DONATION:
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_BATTLE_ATTEND:
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_BOSS_ATTEND:
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_SCIENCE_UP:
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_SHOP_BUY_GOODS:
            case FinishCondition.QUEST_FINISH_FLAG_SCORE_ARENA_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_WORLD_BOSS_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_WORLD_BOSS_LAST_ATK:
            case FinishCondition.QUEST_FINISH_FLAG_TIRAL_TOWER_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_ATTACK_CITY_COUNT:
            case FinishCondition.QUEST_FINISH_FLAG_KILL_RANDOM_BOSS_NUM:
                {
                    return string.Format(taskDesc, qpro.tFinishConditionValue);
                }
            // Unlisted conditions return the description unchanged and leave objs empty.
            default:
                return taskDesc;
        }
    }

    void NpcTalkFunc()
    {
        if (UseLua("NpcTalkFunc"))
        {
            return;
        }
        // Not-got and doing quests use the get-quest talk group, and can-done uses the finish
        // talk; in the complete or any other state, getIds keeps its previous value.
        switch (_currentState)
        {
            case QuestState.QUEST_STATUS_FLAG_NOT_GET:
                getIds = int.Parse(_proData.tNPCGetQuestTalk);
                break;
            case QuestState.QUEST_STATUS_FLAG_DOING:
                getIds = int.Parse(_proData.tNPCGetQuestTalk);
                break;
            case QuestState.QUEST_STATUS_FLAG_CAN_DONE:
                getIds = int.Parse(_proData.tFinishNPCQuestTalk);
                break;
            case QuestState.QUEST_STATUS_FLAG_COMPLETE:
                break;
            default:
                break;
        }
        qDialogueIdList.Clear();
        qDialogueValueList.Clear();
        List<QuestDialogue> dialogueMap = DownLoadDataManager.Instance.mQuestDialogueList;
        // Each dialogue entry with the group id adds its '^'-separated lines in list order, each
        // tagged with that entry's speaker code; "Hi^Go" with code "0" adds two NPC lines.
        foreach (var dialogue in dialogueMap)
        {
            if (dialogue.tId == getIds)
            {
                var value = dialogue.tDialogueValue.Split('^');
                qDialogueValueList.AddRange(value);
                for (int i = 0; i < value.Length; i++)
                {
                    qDialogueIdList.Add(dialogue.tDialogueId);
                }
            }
        }
        // Talk restarts from the first line on every rebuild. With no lines, SetTalkText returns
        // at once, the next button stays visible and the old text remains.
        talkIndex = 0;
        npcNextBtn.SetActive(true);
        SetTalkText();
    }
}
