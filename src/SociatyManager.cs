using UnityEngine;
using System.Collections.Generic;


#if UNITY_EDITOR
using Security;
#endif
using System;
using DG.Tweening;

[LuaExport]
public class SociatyManager : HotFixBridge
{
    #region panel

    /// <summary>
    /// 页签：首页，成员，任务，排行
    /// </summary>
    public List<GameObject> toggleList;

    /// <summary>
    /// 社团首页
    /// </summary>
    public SociatyLobbyManager lobbyManager;
    /// <summary>
    /// 社团成员
    /// </summary>
    public SociatyMemberManager memberManager;
    /// <summary>
    /// 社团任务
    /// </summary>
    public SociatyTaskManager taskManager;
    /// <summary>
    /// 社团排行
    /// </summary>
    public SociatyRankManager rankManager;

    public GameObject soTaskNumSpr;
    public UILabel taskNumLab;
    #endregion

    private string curToggleName;



    public static LeaguePositionPro GetUserPosition(int userId = -1)
    {
        if (userId == -1)
        {
            userId = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;
        }
        
        UserLeague userLeague = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mUserLeagueMap[userId];
        return DownLoadDataManager.Instance.mLeaguePositionProDic[(int)userLeague.tPosition];
    }

    public static void SetSociatyIcon(UISprite mark, UISprite bg, string name)
    {
        Debuger.Log("公会名称：" + name);
        string[] arr = name.Split('|');
        mark.spriteName = arr[0];
        bg.spriteName   = arr[1];
    }


    public GameObject redCircle;


    public GameObject applyRedCircle;
    public UILabel applyRedCircleLab;
    Dictionary<int, LeagueRequestUser> mRequestleagueMap;


    public GameObject applyBtnEffect;

    public GameObject reqBtn;


    protected override void Start()
    {
        if(UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(reqBtn).onClick = ShowReq;
        TaskHintCheck();
        Singleton<SendPacket>.Instance.LEAGUE_USER_OPEN();
        OnToggleClick(toggleList[0]);//默认选中第一个
        //更新红圈
        MemberRedCircleDisplay();
        foreach (GameObject toggle in toggleList)
        {
            UIEventListener.Get(toggle).onClick = OnToggleClick;
        }
    }

    protected override void OnEnable()
    {
        if(UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += this.OnReceive;
    }

    protected override void OnDisable()
    {
        if(UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= this.OnReceive;
    }

    void OnReceive(Opcodes opcode)
    {
        if(this.UseLua<int>("OnReceive", (int)opcode))
        {
            return;
        }
        switch (opcode)
        {
            case Opcodes.USER_INFO_CHANGE:
                if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId == 0)//被t退出社团，此时关闭界面
                {
                    PopViewManager.ClosePopPanel(this.gameObject);
                }
                break;
            case Opcodes.QUEST_FINISH_QUEST:
            case Opcodes.QUEST_UPDATE:
            case Opcodes.QUEST_UPDATE_STATUS:
                TaskHintCheck();
                break;
            case Opcodes.LEAGUE_CLEAN_REQUEST_USER:
            case Opcodes.LEAGUE_ALLOW_JOIN:
            case Opcodes.LEAGUE_SC_REQUEST_USER_INFO_CHANGE:
            case Opcodes.LEAGUE_SC_REQUEST_USER_INFO_DEL:
            case Opcodes.LEAGUE_GET_REQUEST_LIST:
                MemberRedCircleDisplay();
                break;
            default:
                break;
        }
    }


    private void MemberRedCircleDisplay()
    {
        if(UseLua("MemberRedCircleDisplay"))
        {
            return;
        }
        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        UserLeague userLeague = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mUserLeagueMap[userAttr.tUserId];
        mRequestleagueMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mRequestUserMap;
        applyRedCircle.SetActive(mRequestleagueMap.Keys.Count > 0 && (userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN || userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_VICE_CHAIRMAN));
        applyRedCircleLab.text = mRequestleagueMap.Keys.Count.ToString();
        applyBtnEffect.SetActive(mRequestleagueMap.Keys.Count > 0 && (userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN || userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_VICE_CHAIRMAN));
    }

    /// <summary>
    /// toggle种类选择响应
    /// </summary>
    /// <param name="sender"></param>
    void OnToggleClick(GameObject sender)
    {
        if(this.UseLua<GameObject>("OnToggleClick", sender))
        {
            return;
        }
        if (sender.name == curToggleName)
        {
            return; 
        }
        
        curToggleName = sender.name;
        lobbyManager.gameObject.SetActive(curToggleName == "LobbyTab");
        memberManager.gameObject.SetActive(curToggleName == "MemberTab");
        taskManager.gameObject.SetActive(curToggleName == "TaskTab");
        rankManager.gameObject.SetActive(curToggleName == "RankTab");
        string textLab = string.Empty;
        switch (curToggleName)
        {
            case "LobbyTab":
                lobbyManager.Init();
                textLab = LabelDescManager.GetStr("Sociaty_Tab_Lobby");
                break;
            case "MemberTab":
                memberManager.Init();
                textLab = LabelDescManager.GetStr("Sociaty_Tab_Member");
                break;
            case "TaskTab":
                taskManager.Init();
                textLab = LabelDescManager.GetStr("Sociaty_Tab_Task");
                break;
            case "RankTab":
                rankManager.Init();
                textLab = LabelDescManager.GetStr("Sociaty_Tab_Rank");
                break;
            default :
                break;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if(isUseOnDestroy)
        {
            return;
        }
        Singleton<SendPacket>.Instance.LEAGUE_USER_CLOSE();
    }

    /// <summary>
    /// 红点检测
    /// </summary>
    public void TaskHintCheck()
    {
        if(UseLua("TaskHintCheck"))
        {
            return;
        }
        Dictionary<int, QuestLog> questDic = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
        Dictionary<int, QuestPro> questProDic = DownLoadDataManager.Instance.mQuestProDic;
        int redCircleInt = 0;
        int undoneTaskNumInt = 0;
        foreach (QuestLog quest in questDic.Values)
        {
            if (questProDic.ContainsKey(quest.mQuestProId))
            {
                int type = questProDic[quest.mQuestProId].tType;
                if (quest.mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE && type == (int)TaskTypeEnum.SociatyTask)
                {
                    redCircleInt++;
                }
                if (quest.mStatus != QuestState.QUEST_STATUS_FLAG_COMPLETE && type == (int)TaskTypeEnum.SociatyTask)
                {
                    undoneTaskNumInt++;
                }
            }
        }
        
        redCircle.SetActive(redCircleInt > 0);
        soTaskNumSpr.SetActive(undoneTaskNumInt > 0);
        taskNumLab.text = undoneTaskNumInt.ToString();
    }

    //帮助button
    private void ShowReq(GameObject go)
    {
        if(this.UseLua<GameObject>("ShowReq", go))
        {
            return;
        }
        System.Action<GameObject> cb = delegate (GameObject obj) {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.SOCIATY;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, cb);
    }
}
