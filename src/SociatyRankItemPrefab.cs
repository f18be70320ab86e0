/*
 * Fills one row of a league ranking list from a League object passed to SetData. Awake caches the
 * league level table, which SetData later reads to get the member cap, so Awake must run before
 * SetData unless Lua handles both. Each SetData call splits the icon string into an icon and a
 * background sprite, shows the rank on one of two labels, and shows the toggle only on the
 * player's own league.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class SociatyRankItemPrefab : ListItemBase
{
    public UISprite icon;
    public UISprite iconBg;
    public UILabel rankLabel;
    public UILabel rankSpLabel;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel scoreLabel;
    public UILabel memberNumLabel;
    public UILabel conditionLabel;
    private League lgData;

    private Dictionary<int,LeagueLvPro> leagueLvPro;

    public GameObject toggle;
    
    protected override void Awake()
    {
        LuaInit();
		
		if(UseLua("Awake"))
			return;
        leagueLvPro = DownLoadDataManager.Instance.mLeagueLvProDic;
    }

    public override void SetData(object data)
    {
		if(UseLua("SetData",data))
			return;

        base.SetData(data);

        lgData = (League)data;
        // The icon string must hold at least two sprite names joined by '|'. The first part is the
        // icon and the second its background. With no '|', tempStrs has one entry and reading
        // tempStrs[1] throws.
        string[] tempStrs = lgData.tStrLeagueIcon.Split('|');
        icon.spriteName = tempStrs[0];
        iconBg.spriteName = tempStrs[1];

        // Any rank below 4, including 0, uses the special label. For example, rank 3 shows on
        // rankSpLabel and rank 4 on rankLabel.
        if (lgData.mLeagueRanking < 4)
        {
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

        nameLabel.text = "[u]" + lgData.tStrLeagueName + "[/u]";
        levelLabel.text = lgData.tLeagueLv.ToString();
        // The cap comes from the level table. If the level has no entry, the current member count
        // is used instead, so 12 members at an unknown level show as 12/12.
        int maxCount = leagueLvPro.ContainsKey(lgData.tLeagueLv)
                           ? leagueLvPro[lgData.tLeagueLv].tNumLimit
                           : lgData.tMemberNum;
        memberNumLabel.text = lgData.tMemberNum.ToString() + "/" + maxCount.ToString();
        conditionLabel.text = string.Format(LabelDescManager.GetStr("Sociaty_Jion_Condition"),lgData.tLeagueJoinLv);
        scoreLabel.text = lgData.tLeagueWarTotalPoint.ToString();

        // The toggle is shown only when this row's id matches the player's league id. A player id
        // of 0 hides it on every row, including rows whose own id is 0.
        toggle.SetActive(false);
        if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId == lgData.tLeagueId)
        {
            toggle.SetActive(true);
        }
        else
        {
            toggle.SetActive(false);
        }
        if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId.Equals(0))
        {
            toggle.SetActive(false);
        }
    }
}
