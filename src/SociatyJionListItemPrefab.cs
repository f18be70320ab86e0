/*
 * Renders one league in the join list: its icon and background, rank, name, level, members against
 * the level's member cap, join level, and an apply button whose label and sprite follow the
 * league's request state. The apply button sends a join request only when that state allows it and
 * the quit cooldown has passed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable 1591

[LuaExport]
public class SociatyJionListItemPrefab : ListItemBase
{
    public UISprite icon;
    public UISprite iconBg;
    public UILabel rankLabel;
    public UILabel rankSpLabel;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel memberNumLabel;
    public UILabel conditionLabel;

    public UILabel applyBtnLabel;
    public GameObject applyBtn;
    public UISprite applyBtnSpr;
    public GameObject cannotJionLab;

    Dictionary<int, LeagueLvPro> leagueLvPro;

    private League lgData;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) { return; }

        // The level table is cached once; SetData reads the member cap from it.
        leagueLvPro = DownLoadDataManager.Instance.mLeagueLvProDic;
    }

    protected override void Start()
    {
        if (UseLua("Start")) { base.Start(); return; }

        UIEventListener.Get(applyBtn).onClick = OnApplyBtn;
    }

    private void OnApplyBtn(GameObject sender)
    {
        int quitTime = Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueQuitTime;
        // The click is ignored without any message when the league reports CAN_NOT or the synced
        // time has not yet passed tLeagueQuitTime.
        if (lgData.bInRequest != LeagueRequstEnum.LEAGUE_REQUST_ENUM_CAN_NOT && TimeManager.GetEpochSyn() > quitTime)
        {
            Singleton<SendPacket>.Instance.LEAGUE_REQUEST_JOIN(lgData.tLeagueId);
        }
    }

    public override void SetData(object data)
    {
        if (UseLua("SetData", data)) { return; }

        base.SetData(data);

        lgData = (League)data;

        // tStrLeagueIcon holds two sprite names joined by '|', icon first and background second,
        // so it must contain at least one '|'.
        string[] arr = lgData.tStrLeagueIcon.Split('|');
        icon.spriteName = arr[0];
        iconBg.spriteName = arr[1];

        // 排名处理
        if (lgData.mLeagueRanking < 4)
        {
            // Ranks below 4, including 0 or negative values, use the special rank label.
            rankLabel.gameObject.SetActive(false);
            rankSpLabel.gameObject.SetActive(true);
            rankSpLabel.text = lgData.mLeagueRanking.ToString();
        }
        else
        {
            rankSpLabel.gameObject.SetActive(false);
            rankLabel.gameObject.SetActive(true);
            rankLabel.text = lgData.mLeagueRanking.ToString();
        }

        nameLabel.text = lgData.tStrLeagueName;
        levelLabel.text = lgData.tLeagueLv.ToString();
        // A level missing from the table falls back to the current member count, so a league with
        // 12 members shows "12/12".
        int leagueLimit = leagueLvPro.ContainsKey(lgData.tLeagueLv) ? leagueLvPro[lgData.tLeagueLv].tNumLimit : lgData.tMemberNum;
        memberNumLabel.text = lgData.tMemberNum.ToString() + "/" + leagueLimit;

        conditionLabel.text = string.Format(LabelDescManager.GetStr("Sociaty_Jion_Condition"), lgData.tLeagueJoinLv);

        ApplyBtnLabDisplay();
    }

    /// <summary>
    /// 申请与否状态显示
    /// </summary>
    void ApplyBtnLabDisplay()
    {
        if (UseLua("ApplyBtnLabDisplay")) { return; }

        // A request state other than these three keeps the label and sprite set by an earlier
        // SetData.
        if (lgData.bInRequest == LeagueRequstEnum.LEAGUE_REQUST_ENUM_ALREADY)
        {
            applyBtnLabel.text = LabelDescManager.GetStr("Sociaty_Join_Had_Apply");
            applyBtnSpr.spriteName = "an_E";
        }
        else if (lgData.bInRequest == LeagueRequstEnum.LEAGUE_REQUST_ENUM_CAN)
        {
            // For a league that can be requested, join type LEAGUE_JOIN_TYPE_ALL gets the
            // direct-join label and sprite "an_B", and every other join type gets the apply label.
            if (lgData.tLeagueJoinType != LeagueJoinTypeEnum.LEAGUE_JOIN_TYPE_ALL)
            {
                applyBtnLabel.text = LabelDescManager.GetStr("Sociaty_Join_Apply");
                applyBtnSpr.spriteName = "an_C";
            }
            else
            {
                applyBtnLabel.text = LabelDescManager.GetStr("Sociaty_Jion_Goahead");
                applyBtnSpr.spriteName = "an_B";
            }
        }
        else if (lgData.bInRequest == LeagueRequstEnum.LEAGUE_REQUST_ENUM_CAN_NOT)
        {
            applyBtnLabel.text = LabelDescManager.GetStr("Sociaty_ApplyBecauseLvCannot_Jion");
            applyBtnSpr.spriteName = "an_A";
        }
    }
}
