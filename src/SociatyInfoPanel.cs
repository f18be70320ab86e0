/*
 * Shows another guild's details in a popup. Init fills the icon, name, member count, level, rank
 * and notice from the given League, then requests that guild's member info. When the
 * LEAGUE_GET_OTHER_LEAGUE_INFO reply arrives, OnReceive builds the member list sorted by job. The
 * level, job and fight toggles then re-sort league.mUserLeagueMap into the scroll list. Closing
 * the popup runs the callback passed to Init.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

[LuaExport]
public class SociatyInfoPanel : HotFixBridge
{
    public UISprite iconSprite;

    public UISprite iconBg;

    public UILabel nameLabel;

    public UILabel memberNumLabel;

    public UILabel levelLabel;

    public UILabel rankLabel;

    public UILabel noticeContentLabel;

    public CommonScrollList scrollList;

    public GameObject closeBtn;

    public GameObject[] toggleList;

    private System.Action _callBack;


    private League league;

    private UserLeague userLeague;

    /// <summary>
    /// Name of the toggle whose sort is shown. OnToggleClick ignores a click on the same toggle, so
    /// the list is not rebuilt without need.
    /// </summary>
    private string curToggleName;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        foreach (var toggle in toggleList)
        {
            UIEventListener.Get(toggle).onClick = OnToggleClick;
        }
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
    }

    private void OnToggleClick(GameObject sender)
    {
        if (sender.name == curToggleName)
        {
            return;
        }
        ChangeListByName(sender.name);
    }

    private void ChangeListByName(string name)
    {
        if (UseLua("ChangeListByName", name))
        {
            return;
        }
        curToggleName = name;
        // Any other name leaves memberList null, and that null is passed to SetDataSource.
        List<UserLeague> memberList = null;
        switch (curToggleName)
        {
            case "LevelBtn":
                // All sorts are descending, e.g. levels 30, 12 and 25 show as 30, 25, 12. Members
                // with equal keys keep the dictionary's enumeration order, since OrderByDescending
                // is stable.
                memberList = league.mUserLeagueMap.Values.OrderByDescending(obj => obj.tLv).ToList();
                break;
            case "JobBtn":
                // Job order uses tPositionLv from the position table, not the raw position value.
                memberList = league.mUserLeagueMap.Values.OrderByDescending(
                    obj => DownLoadDataManager.Instance.mLeaguePositionProDic[(int)obj.tPosition].tPositionLv).ToList();
                break;
            case "FightBtn":
                memberList = league.mUserLeagueMap.Values.OrderByDescending(obj => obj.tBattleEffect).ToList();
                break;
        }
        scrollList.SetDataSource(memberList);
    }

    private void OnCloseBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
        // The popup is closed before the optional callback runs.
        if (_callBack != null)
            _callBack();
    }

    public void Init(League league,System.Action callBack)
    {
       if( UseLua("Init",league,callBack))
        {
            return;
        }
        this.league = league;
        this._callBack = callBack;
        SociatyManager.SetSociatyIcon(iconSprite, iconBg, league.tStrLeagueIcon);
        nameLabel.text = league.tStrLeagueName;
        Dictionary<int, LeagueLvPro> mLeagueLvProDic = DownLoadDataManager.Instance.mLeagueLvProDic;
        // If the level table has no entry for the guild level, the member count is used as its own
        // limit, e.g. 18/18.
        int totalNum = mLeagueLvProDic.ContainsKey(league.tLeagueLv) ? mLeagueLvProDic[league.tLeagueLv].tNumLimit : league.tMemberNum;
        memberNumLabel.text = LabelDescManager.GetStr("Sociaty_Label_MemberNum") + league.tMemberNum + "/" + totalNum;
        levelLabel.text = LabelDescManager.GetStr("Sociaty_Label_Level") + league.tLeagueLv.ToString();
        rankLabel.text = LabelDescManager.GetStr("Sociaty_Label_Rank") + league.mLeagueRanking.ToString();
        noticeContentLabel.text = league.tStrLeagueNotice;
        // The member list is built only when this request's reply reaches OnReceive, which needs
        // the panel to be enabled and subscribed at that time.
        Singleton<SendPacket>.Instance.LEAGUE_GET_OTHER_LEAGUE_INFO(league.tLeagueId);

        
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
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

    void OnReceive(Opcodes opcode)
    {
        if(UseLua("OnReceive",opcode))
        {
            return;
        }
        switch (opcode)
        {
            case Opcodes.LEAGUE_GET_OTHER_LEAGUE_INFO:
                // The first list shown after the reply is the job-sorted one. It also sets
                // curToggleName, so a later click on JobBtn is ignored.
                ChangeListByName("JobBtn");
                break;
        }
    }
}
