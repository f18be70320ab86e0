/*
 * Drives a clickable lobby character that shows a quest marker and, when clicked, a timed speech
 * bubble. ChangeState sets it up either as a hero (one argument, marker hidden) or as an NPC
 * (quest id, state and NpcPro data). It records the kind in npcType so OnClickFunc can send the
 * click to ShowHeroTalk or ShowNpcTalk. Both talk paths end in ShowText, which sizes the label,
 * makes this panel the one recorded in the static currentShow, and restarts a three-second
 * HideTalk coroutine. When isUseLua is set, Start, SetHeight and the NPC ChangeState hand off to
 * the script side instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class LobbyNpcQuest : HotFixBridge
{
	public enum NpcType
	{
		NPC,
		HERO
	}

	/// <summary>
	/// Shared by every instance: the talk panel last shown. Opening a bubble on one character uses
	/// it to hide the bubble of any other.
	/// </summary>
	public static GameObject currentShow;
    public UISprite questSprite;
    public GameObject talkBg;
    public UILabel talkLabel;
	public GameObject panel;
    public int id;
    public QuestState questState;
    public UIRect bgRect;
    private NpcPro _proData;
    /// <summary>
    /// Set only by the ChangeState overloads, and read by OnClickFunc to choose the handler; it
    /// stays NPC until one of them is called.
    /// </summary>
    NpcType npcType = NpcType.NPC;

    /// <summary>
    /// Index of the last hero voice line played, so ShowHeroTalk can avoid repeating it; -1 means
    /// none has played yet.
    /// </summary>
    private int t = -1;
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        // The click listener is attached only on the non-script path.
        panel.layer = LayerMask.NameToLayer("UI");
        UIEventListener.Get(gameObject).onClick = OnClickFunc;
	}

    public void SetHeight(float height)
    {
        // Has no effect unless isUseLua is set.
        if (isUseLua)
        {
            CallMethod<float>("SetHeight", height);
            return;
        }
    }

    //英雄状态设置
    public void ChangeState(int qId)//传入英雄的id
    {
        id = qId;
        npcType = NpcType.HERO;
        // Heroes carry no quest marker; questState and _proData keep whatever values they had
        // before.
        questSprite.gameObject.SetActive(false);
    }

	public void ChangeState(int qId, QuestState currentState, NpcPro pro)
	{
        if (isUseLua)
        {
            CallMethod<int, QuestState, NpcPro>("ChangeState", qId, currentState, pro);
            return;
        }
        id = qId;
        questState = currentState;
        _proData = pro;

        npcType = NpcType.NPC;

        // Ids -1 and 0 both mean no quest, so the marker is hidden. _proData is already stored, so
        // a click still reaches the script or roulette branches of ShowNpcTalk.
        if (qId == -1 || qId == 0)
        {
            questSprite.gameObject.SetActive(false);
            return;
        }            

        questSprite.gameObject.SetActive(true);
        // For any other state the sprite is still shown, but it keeps its previous sprite name.
        switch (currentState)
        {
            case (QuestState.QUEST_STATUS_FLAG_NOT_GET):
                questSprite.spriteName = "lgth";
                break;
            case (QuestState.QUEST_STATUS_FLAG_DOING):
                questSprite.spriteName = "hwh";
                break;
            case (QuestState.QUEST_STATUS_FLAG_CAN_DONE):
                questSprite.spriteName = "hswh";
                break;
            default:
                break;
        }
        questSprite.MakePixelPerfect();
	}

    

    // 获取当前目标系统对白
    private int GetChatId()
    {
        // The int overload of Random.Range excludes the upper bound, so index is 0, 1 or 2.
        int index = UnityEngine.Random.Range(0, 3);
        switch (index)
        {
            case 0:
                return _proData.tChat1;
            case 1:
                return _proData.tChat2;
            case 2:
                return _proData.tChat3;
            default:
                return _proData.tChat1;
        }
    }


    //小人对应的点击事件
	private void OnClickFunc(GameObject npcWidget)
	{
        if (npcType == NpcType.NPC)
        {
            ShowNpcTalk();
        }
        else
        {
            ShowHeroTalk();
        }
	}

    //英雄点击对白显示
    void ShowHeroTalk()
    {
        List<AudioClipPro> speekList = new List<AudioClipPro>();
        // heroDic must contain id, and mAudioClipProDic must contain every id in tSpeekAudio, or
        // the dictionary indexers throw.
        int dialogueId = DownLoadDataManager.Instance.heroDic[id].tDialogueID;

        string tName = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;
        HeroMouldPro moudPro = DownLoadDataManager.Instance.heroDic[id].tMouldPro;

        int count = moudPro.tSpeekAudio.Count;

        for(int i=0;i<count;i++)
        {
            speekList.Add(DownLoadDataManager.Instance.mAudioClipProDic[moudPro.tSpeekAudio[i]]);
        }

        if (speekList.Count != 0)
        {
            // With count 3 and t 1, a draw of 1 is repeated until it gives 0 or 2. With count 1
            // the loop is skipped, so the single line may play again.
            int index = Random.Range(0, count);

            while(t == index && count > 1)
            {
                index = Random.Range(0, count);
            }

            t = index;
            UIAudioControl.PlaySingleAudio(speekList[t].tId);
            ShowText(speekList[t].tText);
        }
        else
        {
            // With no voice lines, the hero says the first entry of its dialogue, with {####}
            // replaced by the player's nickname.
            ShowText(StringParse.MultiLanguageString(
                            DownLoadDataManager.Instance.mDialogueProDic[dialogueId][0].tContent)
                        .Replace("{####}", tName));
        }
    }

    //npc点击对白显示
    void ShowNpcTalk()
    {
        // A positive id is a quest. Its task view opens only if the function for its type is open;
        // any type other than these three is not checked.
        if (id > 0)
        {
            Dictionary<int, QuestPro> dic = DownLoadDataManager.Instance.mQuestProDic;


            TaskTypeEnum type = (TaskTypeEnum)dic[id].tType;

            if (type == TaskTypeEnum.Main && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_MAIN_QUEST, true) ||
               type == TaskTypeEnum.Feeder && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FEDDER_QUEST, true) ||
               type == TaskTypeEnum.RandomTask && !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_RANDOM_QUEST, true))
            {
                return;
            }

            TaskManager.ShowTask(id, null);
        }
        //剧本
        else if (_proData.tPanelId == 0)
        {
            int chatId = GetChatId();
            // A chat id of 0 shows nothing.
            if (chatId != 0)
            {
                string tName = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;
                ShowText(StringParse.MultiLanguageString(DownLoadDataManager.Instance.mDialogueProDic[chatId][0].tContent)
                         .Replace("{####}", tName));
            }
        }
        //转轮
        else if (_proData.tPanelId == 1)
        {
            // A tPanelId other than 0 or 1 makes a click do nothing.
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldGoblinPanel);
        }
    }

	private void ShowText(string str)
	{
		// Hides another character's bubble. If currentShow is already this panel, it stays up and
		// only its text and timer change.
		if (currentShow != null && currentShow != panel) {
			currentShow.SetActive (false);
		}

        // The label first grows to fit the text on one line. If that is wider than 290, it
        // switches to wrapping at a width of 291 and growing in height; for example, text 400 wide
        // becomes 291 wide on more lines.
        talkLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
        talkLabel.text = str;



        if (talkLabel.width > 290)
        {
            talkLabel.overflowMethod = UILabel.Overflow.ResizeHeight;
            talkLabel.width = 291;
        }

        // The background is re-anchored after the label resizes, so it follows the label's new
        // size.
        if(bgRect.isAnchored)
        {
            bgRect.ResetAndUpdateAnchors();
        }

        panel.SetActive (true);
		currentShow = panel;
		// Stopping the coroutine by name before restarting it resets the three-second timer every
		// time new text is shown.
		StopCoroutine ("HideTalk");
		StartCoroutine ("HideTalk");
	}

	private IEnumerator HideTalk()
	{
		yield return new WaitForSeconds (3f);
        // currentShow still points at this panel after it hides.
        panel.SetActive(false);
	}
}
