/*
 * Shows one slot of the lobby quest list: a giver icon, a marker for the quest's state, and, for
 * the random-quest slot, a cooldown countdown. Init sets the marker and starts the ShakeSprite
 * coroutine for quests in progress. It then either shows the giver's icon or, when a random slot
 * has quest id 0, hands over to RefreshCd. RefreshCd resets the slot to an empty frame and runs
 * SetCDTime, which polls GetRandomTaskCDTime until the cooldown ends and then stops itself.
 * OnEnable re-runs Init with the stored fields, so the slot redraws whenever it is shown again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class TaskItemView : HotFixBridge
{
    public int qId;
	public UISprite icon;
	public UISprite stateSpr;
	public UIAtlas atlas;
	public TweenRotation tween;
	public TaskTypeEnum taskType;
    public QuestState taskState;
    public int npcId;
    public UILabel randomTaskCDLab;
    public GameObject roundEff;
    /// <summary>
    /// True while either random-quest cooldown is running; TaskListManager.OnItemClick ignores
    /// clicks on a slot while it is set.
    /// </summary>
    public bool onCd = false;
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
    }

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
    }

    IEnumerator SetCDTime()
    {
        while (true)
        {
            // Polls every 0.01 seconds, which in practice means about once a frame, until
            // GetRandomTaskCDTime stops the coroutine.
            yield return new WaitForSeconds(0.01f);
            GetRandomTaskCDTime();
        }
    }

    void GetRandomTaskCDTime()
    {
        int time = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RANDQUEST_RESET_CD));
        int giveup = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RANDQUEST_GIVEUP_CD));
        // The larger remaining value is shown; for example, reset 120 and give-up 30 shows 120.
        int theTime = time > giveup ? time : giveup;
        onCd = theTime > 0;
        if (onCd)
        {
            randomTaskCDLab.gameObject.SetActive(true);
            // The rotation tween is disabled while the countdown is shown.
            tween.gameObject.GetComponent<TweenRotation>().enabled = false;
            randomTaskCDLab.text = "[744C1C]" + TimeManager.GetTimeString(theTime, "HH:mm:ss");
        }
        else
        {
            randomTaskCDLab.gameObject.SetActive(false);
            StopCoroutine("SetCDTime");
            // When the cooldown is over and the player holds no random quest id, a new random
            // quest is requested.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RANDQUEST_ID) == 0)
            {
                Singleton<SendPacket>.Instance.QUEST_GET_NEW_RAND_QUEST();
            }
        }
    }

    public void RefreshCd()
    {
        if (isUseLua)
        {
            CallMethod("RefreshCd");
            return;
        }
        // An inactive slot is skipped because Unity cannot start coroutines on an inactive object;
        // OnEnable runs Init again once the slot is shown.
        if (!gameObject.activeSelf)
        {
            return;
        }
        // qId is reset to 0, so on a random slot the next OnEnable call to Init leads back here.
        qId = 0;
        StopCoroutine("SetCDTime");
        StartCoroutine("SetCDTime");

        stateSpr.gameObject.SetActive(false);
        icon.atlas = atlas;
        // An empty frame replaces the giver icon, unmirrored; Init uses 60 by 60 and an x scale of
        // -1 instead.
        icon.spriteName = "kongxiaokuang";
        icon.width = 68;
        icon.height = 67;
        icon.transform.localScale = new Vector3(1, 1, 1);         
    }

	public void Init(int qId, QuestState currentState, TaskTypeEnum questType)
	{
        if (isUseLua)
        {
            CallMethod<int, QuestState, TaskTypeEnum>("Init", qId, currentState, questType);
            return;
        }
        taskType = questType;
        taskState = currentState;
        this.qId = qId;
        // npcId stays -1 when qId is 0, so CheckNpcContainsQuest does not match an empty slot to a
        // giver.
        npcId = -1;
        Dictionary<int, NpcPro> dic = DownLoadDataManager.Instance.mNpcProDic;
        stateSpr.gameObject.SetActive(true);
        // Any running shake is stopped and the rotation zeroed before the new state is applied, so
        // repeated Init calls never stack shakes.
        StopCoroutine("ShakeSprite");
        tween.enabled = false;
        stateSpr.transform.localRotation = Quaternion.Euler(Vector3.zero);
        switch (currentState)
        {
            case (QuestState.QUEST_STATUS_FLAG_NOT_GET):
                stateSpr.spriteName = "lvsegantanhao";
                break;
            case (QuestState.QUEST_STATUS_FLAG_DOING):
                stateSpr.spriteName = "huisewenhao";
                StartCoroutine("ShakeSprite");
                break;
            case (QuestState.QUEST_STATUS_FLAG_CAN_DONE):
                stateSpr.spriteName = "huangsewenhao";
                break;
            default:
                break;
        }

        if (roundEff != null)
        {
            // The ring effect shows for every state except in progress.
            roundEff.SetActive(currentState != QuestState.QUEST_STATUS_FLAG_DOING);
        }        

        // qId 0 means no quest: only a random slot switches to the cooldown view, and other slots
        // keep the marker set above.
        if (qId == 0)
        {
            if (questType == TaskTypeEnum.RandomTask)
            {
                RefreshCd();
            }
            return;
        }

        // The tId returned by GetNpcData must be a key of mNpcProDic, or the icon lookup throws.
        NpcPro data = TaskManager.GetNpcData(qId, currentState);      
        npcId = data.tId;

        icon.width = 60;
        icon.height = 60;
        KitBagAtlasManager.SetSprite(icon, dic[npcId].tIcon);
        // An x scale of -1 mirrors the giver icon horizontally.
        icon.transform.localScale = new Vector3(-1, 1, 1);        
	}

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        Init(qId, taskState, taskType);
    }

	/// <summary>
	/// Each loop plays the tween twice for 0.2 seconds with a 0.3-second pause, zeroing rotation
	/// after each play, then waits 1.2 seconds; one cycle takes 1.9 seconds.
	/// </summary>
	IEnumerator ShakeSprite()
	{
		while (true) {
			tween.enabled = true;
			tween.ResetToBeginning ();
			tween.PlayForward ();
			yield return new WaitForSeconds (0.2f);
			stateSpr.transform.localRotation = Quaternion.Euler (Vector3.zero);
			tween.enabled = false;
			yield return new WaitForSeconds (0.3f);
			tween.enabled = true;
			tween.ResetToBeginning ();
			tween.PlayForward ();
			yield return new WaitForSeconds (0.2f);
			stateSpr.transform.localRotation = Quaternion.Euler (Vector3.zero);
			tween.enabled = false;
			yield return new WaitForSeconds (1.2f);
		}
	}
}
