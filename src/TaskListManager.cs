/*
 * Keeps the three quest slots of the lobby list in step with the player's quest data: slot 0 holds
 * the main quest, slot 1 the Feeder quest and slot 2 the random quest. Init rebuilds them in a
 * fixed order. SetTaskList gathers in-progress and finishable quests from every main-city NPC,
 * plus the quests not yet taken. SetNpcTask fills slots 0 and 1 from these, falling back to
 * untaken quests, and RandomTaskList fills slot 2. Init runs on Start and again whenever OnReceive
 * sees one of the listed opcodes, then raises onTaskChange.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[LuaExport]
public class TaskListManager : HotFixBridge
{
	/// <summary>
	/// Set in Awake; OnDestroy clears it only when isUseOnDestroy is false.
	/// </summary>
	public static TaskListManager instance;
	/// <summary>
	/// Must hold at least three views. Index 2 is used directly, and CheckNpcContainsQuest reads
	/// indexes 0 to 2.
	/// </summary>
	public TaskItemView[] itemList;

	int mainId;
	QuestState mainTaskState;
	int feederId;
	QuestState feedTaskState;
	QuestState randomTaskState;
	/// <summary>
	/// Quest ids that NPCs offer but the player has not taken. SetTaskList refills it, and
	/// GetNotGotTask and GetNotGotMainTask remove the id they pick.
	/// </summary>
	List<int> notGetTaskList;
    /// <summary>
    /// Stays -1 until RandomTaskList reads the player attribute.
    /// </summary>
    private int randomTaskID = -1;
	public Action onTaskChange;
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        instance = this;
		notGetTaskList = new List<int> ();
	}

	protected override void Start()
	{
        if (isUseLua)
        {
            base.Start();
            return;
        }
        
        for (int i = 0; i < itemList.Length; i++)
        {
            UIEventListener.Get(itemList[i].gameObject).onClick = OnItemClick;
        }
        Init();
	}

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }
        instance = null;
    }

	void Init()
	{
		// Order matters: SetNpcTask reads mainId, feederId and notGetTaskList as SetTaskList
		// leaves them.
		itemList [2].RefreshCd ();
		SetTaskList ();
		SetNpcTask ();
		RandomTaskList ();
		if (onTaskChange != null) {
			onTaskChange ();
		}
	}

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // The list listens for packets only while enabled. Re-enabling it does not rebuild it;
        // that happens on Start or on the next matching packet.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

	void OnReceive(Opcodes opCode)
	{
		switch (opCode) {
		case Opcodes.USER_ATTR_CHANGE:
            Init();
			break;
		case Opcodes.QUEST_UPDATE:
		case Opcodes.QUEST_GET_NEW_RAND_QUEST:
		case Opcodes.QUEST_GIVE_UP_RAND_QUEST:
		case Opcodes.NPC_SCENSE_ENTER:
		case Opcodes.NPC_DATA_UPATE:
			Init ();
			break;
		case Opcodes.QUEST_FINISH_QUEST:
            // A finished quest rebuilds the list and shows the reward panel, unless the quest data
            // manager marks the quest type as FriendInvite.
            if (Singleton<UserDataManager>.Instance.mQuestDataManager.mTaskTypeEnum != TaskTypeEnum.FriendInvite)
			{
				Init ();
				RewardPanelManager.Show (null, true);
			}
			break;
		}
	}

	void RandomTaskList()
	{
		UserAttr user = Singleton<UserDataManager>.Instance.mUserAttr;
		randomTaskID = user.GetAttr (AttrType.ATTR_RANDQUEST_ID);
		Dictionary<int, QuestLog> dic = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
		// An id missing from the quest log counts as not taken.
		if (dic.ContainsKey (randomTaskID))
		{
			randomTaskState = dic[randomTaskID].mStatus;
		}
		else {
			randomTaskState = QuestState.QUEST_STATUS_FLAG_NOT_GET;
		}

        // Slot 2 is hidden when the random-quest switch value is 0 or the function is not open;
        // otherwise SetTaskIconData fills it.
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.RANDOM_TASK_SWITCH].tValue == 0 || !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_RANDOM_QUEST, false))
		{
			itemList [2].gameObject.SetActive (false);
		}
		else
		{
			SetTaskIconData (2, randomTaskID, randomTaskState, TaskTypeEnum.RandomTask);			
			itemList [2].gameObject.SetActive (true);
		}		
	}

	void SetTaskList()
	{
		mainId = -1;
		feederId = -1;
		notGetTaskList.Clear ();
		Dictionary<int, Npc> npsDic = Singleton<UserDataManager>.Instance.mNpcDataManager.mMainCityNpcMap;
		// When several NPCs hold quests of the same type, the last one visited wins. Within one
		// NPC, an in-progress quest overrides a finishable one because it is checked later.
		foreach (Npc n in npsDic.Values)
		{
			foreach (int i in n.mFinishedQuestIdList)
			{
				CheckTaskType (i, QuestState.QUEST_STATUS_FLAG_CAN_DONE);
			}
			foreach (int questId in n.mDoingQuestList)
			{
				CheckTaskType (questId, QuestState.QUEST_STATUS_FLAG_DOING);
			}
			notGetTaskList.AddRange (n.mCanGetQuestIdList);
		}
	}

	void CheckTaskType(int id, QuestState state)
	{
		Dictionary<int, QuestPro> dic = DownLoadDataManager.Instance.mQuestProDic;
		QuestPro quest = dic[id];
        // tType 1 is treated as main and 2 as Feeder, as in the GetNotGot methods; other types are
        // ignored.
        if (quest.tType == 1)
        {
                mainId = id;
                mainTaskState = state;
		}
        else if (quest.tType == 2)
            {
                feederId = id;
                feedTaskState = state;
            }
    }

	void SetNpcTask()
	{
		if (mainId == -1)
		{
			// With no main quest in progress or finishable, the slot shows an untaken one, or is
			// hidden if none is found (-1).
			mainId = GetNotGotMainTask ();
			mainTaskState = QuestState.QUEST_STATUS_FLAG_NOT_GET;
		}
		SetTaskIconData (0, mainId, mainTaskState, TaskTypeEnum.Main);

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FEDDER_QUEST, false))
        {
            itemList[1].gameObject.SetActive(false);
        }
        else
        {
            // Same fallback for the Feeder slot, chosen by weight.
            if (feederId == -1)
            {
                feederId = GetNotGotTask();
                feedTaskState = QuestState.QUEST_STATUS_FLAG_NOT_GET;
            }
            SetTaskIconData(1, feederId, feedTaskState, TaskTypeEnum.Feeder);
        }
    }

    int GetNotGotTask()
    {
        if (notGetTaskList.Count == 0)
        {
            return -1;
        }
        Dictionary<int, QuestPro> dic = DownLoadDataManager.Instance.mQuestProDic;
        int weight = -1;
        int target = -1;
        // Two passes pick the Feeder quest with the lowest tQuestWeight, and the earliest one wins
        // ties: with weights 5, 3, 3 the second entry is chosen. If none has type 2, target stays
        // -1 and Remove changes nothing.
        foreach (int i in notGetTaskList)
        {
            QuestPro quest = dic[i];
            if (quest.tType == 2)
            {
                weight = quest.tQuestWeight;
                target = i;
                break;
            }
        }

        foreach (int i in notGetTaskList)
        {
            QuestPro quest = dic[i];
            if (quest.tType == 2 && quest.tQuestWeight < weight)
            {
                weight = quest.tQuestWeight;
                target = i;
                continue;
            }
        }

        notGetTaskList.Remove(target);

        return target;
    }

	int GetNotGotMainTask()
	{
		// Unlike the Feeder pick, this takes the last main quest in the list, without weighting.
		int target = -1;
		Dictionary<int, QuestPro> dic = DownLoadDataManager.Instance.mQuestProDic;
		foreach (int i in notGetTaskList)
		{
			QuestPro quest = dic[i];
			if (quest.tType == 1)
			{
				target = i;
			}
		}
		if (target != -1)
		{
			notGetTaskList.Remove (target);
		}
		return target;
	}

	void SetTaskIconData(int qIndex, int id, QuestState state, TaskTypeEnum type)
	{
		// An id of -1 means the slot has no quest, so it is hidden.
		if (id == -1)
		{
			itemList [qIndex].gameObject.SetActive (false);
            return;
		}
		// A random slot with id 0 is hidden only when the function is closed. If the function is
		// open, the slot shows, and its Init switches to the cooldown display.
		if (type == TaskTypeEnum.RandomTask && id == 0 && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_RANDOM_QUEST, false))
		{
			itemList [qIndex].gameObject.SetActive (false);
			return;
		}
		itemList [qIndex].gameObject.SetActive (true);
		itemList [qIndex].Init (id, state, type);
	}

	public void OnItemClick(GameObject sender)
	{
        if (isUseLua)
        {
            CallMethod<GameObject>("TestWithParams", sender);
            return;
        }

        // Any slot whose view is on cooldown ignores the click.
        if ((sender.GetComponent<TaskItemView>().onCd && randomTaskID == 0) ||
            sender.GetComponent<TaskItemView>().onCd)
        {
            return;
        }

        TaskTypeEnum type = sender.GetComponent<TaskItemView>().taskType;
        if (type == TaskTypeEnum.Main &&!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_MAIN_QUEST, true) || 
            type == TaskTypeEnum.Feeder && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FEDDER_QUEST, true) ||
            type == TaskTypeEnum.RandomTask && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_RANDOM_QUEST, true))
        {
            return;
        }		

        int id = sender.GetComponent<TaskItemView>().qId;
        TaskManager.ShowTask(id, null);
	}

	/// <summary>
	/// Returns the quest of the first of the three slots whose giver is npcId. If none matches, it
	/// returns -1 with the not-taken state.
	/// </summary>
	public void CheckNpcContainsQuest(int npcId, out int questId, out QuestState questState)
	{
		for (int i = 0; i < 3; i++) {
			if (itemList [i].npcId == npcId) {
				questId = itemList [i].qId;
				questState = itemList [i].taskState;
				return;
			}
		}

        questId = -1;
        questState = QuestState.QUEST_STATUS_FLAG_NOT_GET;
    }

    /// <summary>
    /// Opens the task if any main-city NPC offers questId or has it finishable, passing callBack on
    /// to ShowTask; the finishable case also sets isQusetBreak. When no NPC holds the quest,
    /// callBack is invoked directly, so it must not be null in that case.
    /// </summary>
    public static void CheckQuestGetState(int questId, Action callBack)
    {
        Dictionary<int, Npc> npsDic = Singleton<UserDataManager>.Instance.mNpcDataManager.mMainCityNpcMap;
        foreach (Npc n in npsDic.Values)
        {
            foreach (int i in n.mCanGetQuestIdList)
            {
                Debuger.Log("targetId = " + questId + ",npcqId = " + i);
                if (i == questId)
                {
                    TaskManager.ShowTask(questId, callBack);
                    return;
                }
            }
            foreach (int i in n.mFinishedQuestIdList)
            {
                if (i == questId)
                {
                    TaskManager.ShowTask(questId, callBack);
                    Singleton<UserDataManager>.Instance.mGateDataManager.isQusetBreak = true;
                    return;
                }
            }
        }
        callBack();
    }

    /// <summary>
    /// Collects the giver NPC id, plus any linked NPC id other than 0, for every slot whose qId is
    /// a known quest. Duplicates are kept, and a hidden slot still counts if its stored qId is
    /// known.
    /// </summary>
    public List<int> GetNpcDataList()
    {
        List<int> dataList = new List<int>();

        Dictionary<int, QuestPro> dic = DownLoadDataManager.Instance.mQuestProDic;
        for(int i = 0; i<itemList.Length; i++)
        {
            if(dic.ContainsKey(itemList[i].qId))
            {
                NpcPro data = TaskManager.GetNpcData(itemList[i].qId, itemList[i].taskState);
                dataList.Add(data.tId);
                if (data.iLinkNpcid != 0)
                {
                    dataList.Add(data.iLinkNpcid);
                }
            }
        }

        return dataList;
    }
}
