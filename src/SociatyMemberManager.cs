using System.Collections.Generic;
using UnityEngine;


#if UNITY_EDITOR
using Security;
#endif
using System;
using System.Linq;
using DG.Tweening;

[LuaExport]
public class SociatyMemberManager : HotFixBridge
{
    #region panel
    /// <summary>
    /// 列表
    /// </summary>
    public CommonScrollList scrollList;

    /// <summary>
    /// 排序分类：等级，职位，战斗力，贡献值，在线情况
    /// </summary>
    public GameObject[] toggleList;

    /// <summary>
    /// 解散按钮
    /// </summary>
    public GameObject disbandBtn;
    /// <summary>
    /// 退出按钮
    /// </summary>
    public GameObject quitBtn;

    /// <summary>
    /// 弹劾按钮
    /// </summary>
    public GameObject promoteBtn;

    /// <summary>
    /// 弹劾光效
    /// </summary>
    public GameObject promoteEffect;

    /// <summary>
    /// 弹劾说明
    /// </summary>
    public UILabel promoteLab;

    /// <summary>
    /// 申请列表按钮
    /// </summary>
    public GameObject applyBtn;

    /// <summary>
    /// 社团成员数量
    /// </summary>
    public UILabel memberNumLabel;


    /// <summary>
    /// 申请列表预制体
    /// </summary>
    public GameObject appleyPrefab;

    /// <summary>
    /// 成员信息预制体
    /// </summary>
    public GameObject memberInfoPrefab;

    /// <summary>
    /// 申请按钮的红圈（只有member管理层可见）
    /// </summary>
    public GameObject redCircle;
    public UILabel redCircleLab;
    #endregion

    private string curToggleName;
    private League league;
    private UserLeague curUserLeague;
    /// <summary>
    /// 当前成员弹劾信用值
    /// </summary>
    private int promoteFlag;


    protected override void Start()
    {
        if(UseLua("Start"))
        {
            base.Start();
            return;
        }
        foreach (GameObject toggle in toggleList)
        {
            UIEventListener.Get(toggle).onClick = OnToggleClick;
        }
        UIEventListener.Get(disbandBtn).onClick = OnDisbandBtn;
        UIEventListener.Get(quitBtn).onClick = OnQuitBtn;
        UIEventListener.Get(promoteBtn).onClick = OnPromoteBtn;
        UIEventListener.Get(applyBtn).onClick = OnApplyBtn;
        scrollList.AddEventListener(OnMemberClick);
    }

    private void ResetPromitionBtn()
    {
        if(UseLua("ResetPromitionBtn"))
        {
            return;
        }
        bool isApplyed = league.mImpeachUserList.Contains(Singleton<UserDataManager>.Instance.mUserAttr.tUserId);
        if (!isApplyed)
        {
            promoteBtn.transform.localPosition = new Vector3(205f, -264f, 0);
            promoteEffect.SetActive(true);
            promoteLab.text = LabelDescManager.GetStr("Sociaty_Member_Promote");
        }
        else
        {
            promoteBtn.transform.localPosition = new Vector3(232f, -264f, 0);
            promoteLab.text = LabelDescManager.GetStr("Sociaty_Lobby_AlreadyApply");
            promoteEffect.SetActive(false);
        }
    }
    public void RedCircleDisplay()
    {
        if(UseLua("RedCircleDisplay"))
        {
            return;
        }
        if (!applyBtn.activeSelf)
        {
            redCircle.SetActive(false);
            return;
        }
        UserLeague userLeague = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId];
        Dictionary<int, LeagueRequestUser> mRequestleagueMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mRequestUserMap;
        
        redCircle.SetActive((userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN || userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_VICE_CHAIRMAN) && mRequestleagueMap.Keys.Count > 0);
        redCircleLab.text = mRequestleagueMap.Keys.Count > 0 ? mRequestleagueMap.Keys.Count.ToString() : "-1";
    }

    /// <summary>
    /// 解散社团
    /// </summary>
    /// <param name="sender"></param>
    private void OnDisbandBtn(GameObject sender)
    {
        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Sociaty_DisbandSociatyTipsLab"), OnDisbandTips);
    }

    /// <summary>
    /// 退出社团
    /// </summary>
    /// <param name="sender"></param>
    private void OnQuitBtn(GameObject sender)
    {
        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Sociaty_QuitTipsLab"), OnQuitTips);
    }

    private void OnQuitTips()
    {
        Singleton<SendPacket>.Instance.LEAGUE_QUIT();
    }

    private void OnDisbandTips()
    {
        Singleton<SendPacket>.Instance.LEAGUE_DISSOLVE();
    }

    /// <summary>
    /// 弹劾
    /// </summary>
    /// <param name="sender"></param>
    private void OnPromoteBtn(GameObject sender)
    {
        if(this.UseLua<GameObject>("OnPromoteBtn", sender))
        {
            return;
        }
        if (!league.mImpeachUserList.Contains(Singleton<UserDataManager>.Instance.mUserAttr.tUserId))
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Sociaty_Member_PromotionText"), (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_IMPEACHE_TIME_SECOND].tValue / 3600 / 24), OnPromoteTips);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Lobby_AlreadyApplyText"));
        }
    }

    private void OnPromoteTips()
    {
        Singleton<SendPacket>.Instance.LEAGUE_IMPEACH_CHAIR_MAN();
        return;
    }

    /// <summary>
    /// 申请列表按钮
    /// </summary>
    /// <param name="go"></param>
    private void OnApplyBtn(GameObject go)
    {
        NGUITools.AddChild(this.gameObject, appleyPrefab).GetComponent<SociatyApplyListManager>().Init();
    }

    private void OnMemberClick(ItemEventType evtType, IListItem item)
    {
        if(this.UseLua<int, IListItem>("OnMemberClick", (int)evtType, item))
        {
            return;
        }
        if (evtType != ItemEventType.CLICK)
            return;

        curUserLeague = (UserLeague)item.GetData();
        if (curUserLeague.tUserId != Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            Singleton<SendPacket>.Instance.LEAGUE_GET_OTHER_INFO(curUserLeague.tUserId);
        }
        else
        {
            GameObject instructionObj = NGUITools.AddChild(this.gameObject, memberInfoPrefab);
            instructionObj.GetComponent<SOPlayerMessage>().Init(curUserLeague, EnterPlayerMessType.MemberEnter);
        }
    }

    /// <summary>
    /// toggle种类选择响应
    /// </summary>
    /// <param name="sender"></param>
    void OnToggleClick(GameObject sender)
    {
        if (sender.name == curToggleName)
            return;
        ChangeListByName(sender.name);
    }

    /// <summary>
    /// 排序切换列表
    /// </summary>
    private void ChangeListByName(string name)
    {
        if(this.UseLua<string>("ChangeListByName", name))
        {
            return;
        }
        curToggleName = name;
        List<UserLeague> memberList = null;
        switch (curToggleName)
        {
            case "LevelBtn":
                memberList = league.mUserLeagueMap.Values.OrderByDescending(obj => obj.tLv).ToList();
                break;
            case "JobBtn":
                memberList = league.mUserLeagueMap.Values.OrderByDescending(obj => DownLoadDataManager.Instance.mLeaguePositionProDic[(int)obj.tPosition].tPositionLv).ToList();
                break;
            case "FightBtn":
                memberList = league.mUserLeagueMap.Values.OrderByDescending(obj => obj.tBattleEffect).ToList();
                break;
            case "ContributeBtn":
                memberList = league.mUserLeagueMap.Values.OrderByDescending(obj => obj.tDonate).ToList();
                break;
            case "OnLineBtn":
                memberList = league.mUserLeagueMap.Values.OrderByDescending(obj => obj.tLastLoginTiem).ToList();
                break;
        }

        scrollList.SetDataSource(memberList);
    }

    public void Init()
    {
        if(UseLua("Init"))
        {
            return;
        }
        league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
        Dictionary<int, LeagueLvPro> lvProDic = DownLoadDataManager.Instance.mLeagueLvProDic;
        int maxNum = lvProDic.ContainsKey(league.tLeagueLv) ? lvProDic[league.tLeagueLv].tNumLimit : league.mUserLeagueMap.Count;
        memberNumLabel.text = string.Format(LabelDescManager.GetStr("Sociaty_Member_Num"), league.mUserLeagueMap.Count + "/" + maxNum);
        if (!league.mUserLeagueMap.ContainsKey(Singleton<UserDataManager>.Instance.mUserAttr.tUserId))
        {
            return;
        }
        UserLeague userLeague = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId];
        disbandBtn.SetActive(userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN);
        quitBtn.SetActive(userLeague.tPosition != LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN);

        applyBtn.SetActive(SociatyManager.GetUserPosition().tIfJoin != 0);
        promoteBtn.SetActive(league.tImpeachTime > 0);

        RedCircleDisplay();
        ResetPromitionBtn();
        if (curToggleName != null)
        {
            ChangeListByName(curToggleName);
        }
        else
        {
            ChangeListByName(toggleList[1].name);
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

    private void OnReceive(Opcodes opcode)
    {
        if(this.UseLua<Opcodes>("OnReceive", opcode))
        {
            return;
        }
        switch (opcode)
        {
            case Opcodes.LEAGUE_SC_INFO_CHANGE:
            case Opcodes.LEAGUE_SC_USER_INFO_DEL:
            case Opcodes.LEAGUE_SC_POSITION_CHANGE:
            case Opcodes.LEAGUE_SC_USER_INFO_ADD:
                Init();
                break;
            case Opcodes.LEAGUE_GET_OTHER_INFO:
                GameObject memberInfo = NGUITools.AddChild(this.gameObject, memberInfoPrefab);
                memberInfo.GetComponent<SOPlayerMessage>().Init(curUserLeague, EnterPlayerMessType.MemberEnter);
                break;
            case Opcodes.LEAGUE_SC_REQUEST_USER_INFO_CHANGE:
            case Opcodes.LEAGUE_SC_REQUEST_USER_INFO_DEL:
            case Opcodes.LEAGUE_CLEAN_REQUEST_USER:
            case Opcodes.LEAGUE_ALLOW_JOIN:
            case Opcodes.LEAGUE_GET_REQUEST_LIST:
                RedCircleDisplay();
                break;
            case Opcodes.LEAGUE_IMPEACH_CHAIR_MAN:
                ResetPromitionBtn();
                break;
            default :
                break;
        }
    }
}
