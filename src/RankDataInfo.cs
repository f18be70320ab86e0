/*
 * Fills one row of a ranking list and opens the opponent popup when the row is clicked. RandomGate
 * stores the row data and a label key, sets the rank type to RandomGate, fixes which labels are
 * visible, then lets ChangeType fill the rank badge, name, value and union. ChangeType also caches
 * the user id, name, force and level. SetCheckInfo later hands these to CheckEnemyInfo.GetId once
 * the popup panel has been created.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

[LuaExport]
public class RankDataInfo : HotFixBridge
{
	public UILabel RankingLabel, RankPlayerNameLab, RankUnionLab, RankForceOrLvLab, lvLab;
	public UIButton RankCheckLab;
	public UISprite trophySpr, rankingSpr;

	public int enemyUserId;
	private string userName;
	private int useForce, userLv;
	private List<int> enemyHeroIdList;
	RankType rankType;
	List<int> enemyHeroList;
	int id;
	HeroData heroData;
	/// <summary>
	/// No code here reassigns this field, so the popup always receives LobbyPopEnum.None as its
	/// root parent.
	/// </summary>
	private LobbyPopEnum curraType = LobbyPopEnum.None;
	private string labString = string.Empty;
    private GeneralRankInfo currData;
	private bool arena;
    private bool GradeRank;
    public UISprite gradeRankHero,frameSpr, heroSpr;

	public RankDataInfo() { }


	protected override void Start()
	{
		if (UseLua("Start"))
		{base.Start(); return;}

		UIEventListener.Get(gameObject).onClick = ShowRankInfo;
	}

	protected override void OnEnable()
	{
		if (UseLua("OnEnable"))
		{base.OnEnable(); return;}

		PacketManager.OnReceiveEvent += OnRecive;
	}


	protected override void OnDisable()
	{
		if (UseLua("OnDisable"))
		{base.OnDisable(); return;}
		
		PacketManager.OnReceiveEvent -= OnRecive;
	}

    private void OnRecive(Opcodes codes)
    {
        if (UseLua("OnRecive", codes))
        {return;}

        switch (codes)
        {
            case Opcodes.ARENA_BATTLE_ENEMY:
                if (rankType != RankType.PracticeTowerRank && rankType != RankType.PracticeRank)
                {
                  
                }
                break;
            default:
                break;
        }
    }
    public void RandomGate(GeneralRankInfo data, string id, bool isArena = false, bool isGradeRank = false)
    {
		if (UseLua("RandomGate", data, id, isArena, isGradeRank))
		{return;}

        GradeRank = isGradeRank;
        arena = isArena;
		// The key is used as the format string for both the value label and the union label.
		labString = id;
        currData = data;
        rankType = RankType.RandomGate;
        // Sets the default visibility first; ChangeType then overrides the union and value labels
        // according to the arena flag.
        SetLabStatus();
        ChangeType(data);
    }


    private void SetLabStatus()
    {
		if (UseLua("SetLabStatus"))
		{return;}

        SetLab(false, true, true);
    }

    private void SetLab(bool Union, bool ForceOrLv, bool show)
    {
		if (UseLua("SetLab", Union, ForceOrLv, show))
		{return;}

        RankUnionLab.gameObject.SetActive(Union);
        RankForceOrLvLab.gameObject.SetActive(ForceOrLv);
        RankPlayerNameLab.gameObject.SetActive(show);
        lvLab.gameObject.SetActive(show);
    }

    private void ShowRankInfo(GameObject sender)
    {
		if (UseLua("ShowRankInfo", sender))
		{return;}

       // The panel is created asynchronously, and SetCheckInfo receives its root object.
       PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_CheckHeroInfoProPanel, SetCheckInfo);
    }

	private void SetCheckInfo(GameObject go)
	{
		if (UseLua("SetCheckInfo", go))
		{return;}

		// Passes the values cached at the end of ChangeType, so ChangeType must run before the row
		// is clicked.
		go.GetComponent<CheckEnemyInfo>().GetId(enemyUserId, useForce, userName, userLv, rankType, curraType, currData);
	}

    private void ChangeType(IGetRank data)
    {
		if (UseLua("ChangeType", data))
		{return;}

        if (GradeRank)
        {
            // In grade mode, the rank is the key into the score-arena table that supplies the
            // frame and hero icon.
            string frameName = DownLoadDataManager.Instance.mScoreArenaProDic[data.GetRank()].tFrameName;
            string heroIconName = DownLoadDataManager.Instance.mScoreArenaProDic[data.GetRank()].tHeroIconName;
            frameSpr.spriteName = frameName;
            KitBagAtlasManager.SetSprite(heroSpr, heroIconName);

            gradeRankHero.gameObject.SetActive(true);
            trophySpr.gameObject.SetActive(false);
            rankingSpr.gameObject.SetActive(false);
            RankingLabel.gameObject.SetActive(true);
        }
        else
        {
            // Ranks 1 to 3 show a trophy sprite plus a numeric sprite named after the rank, and
            // hide the text label. For example, rank 2 gives trophy "ying" and rank sprite "2".
            // Rank 0 or anything above 3 shows the text label.
            if (data.GetRank() <= 3 && data.GetRank() > 0)
            {
                trophySpr.gameObject.SetActive(true);
                rankingSpr.gameObject.SetActive(true);
                if (data.GetRank() == 1)
                {
                    trophySpr.spriteName = "jin";
                }
                if (data.GetRank() == 2)
                {
                    trophySpr.spriteName = "ying";
                }
                if (data.GetRank() == 3)
                {
                    trophySpr.spriteName = "tong";
                }
                rankingSpr.spriteName = data.GetRank().ToString();
                RankingLabel.gameObject.SetActive(false);
            }
            else
            {
                RankingLabel.gameObject.SetActive(true);
                trophySpr.gameObject.SetActive(false);
                rankingSpr.gameObject.SetActive(false);

            }
            gradeRankHero.gameObject.SetActive(false);
        }
        // The text is set even when the label is hidden.
        RankingLabel.text = data.GetRank().ToString();
        RankPlayerNameLab.text = data.GetNickName().ToString();
        string str = string.Empty;
        // Grade mode formats the maximum battle value; every other row formats the layer.
        if (GradeRank)
        {
			str = string.Format(LabelDescManager.GetStr(labString), data.GetMaxBattle().ToString());
        }
        else
        {
			str = string.Format(LabelDescManager.GetStr(labString), data.GetLayer().ToString());
        }
		
        RankForceOrLvLab.text = str;
	    string lvStr = string.Format(LabelDescManager.GetStr("Rank_Ranking_LV"), data.GetLv().ToString());
	    lvLab.text = lvStr;

        // Arena rows show the union label instead of the value label, but an empty union name
        // hides it whatever the mode.
        RankForceOrLvLab.gameObject.SetActive(!arena);
        RankUnionLab.gameObject.SetActive(arena);
        if (!string.IsNullOrEmpty(data.GetUnionName()))
        {
			RankUnionLab.text = string.Format(LabelDescManager.GetStr(labString), data.GetUnionName().ToString());
        }
        else
        {
            RankUnionLab.gameObject.SetActive(false);
        }
        
		// These cached values are consumed by SetCheckInfo. The force comes from GetMaxBattle.
		enemyUserId = data.GetUserId();
        userName = data.GetNickName();
        useForce = data.GetMaxBattle();
        userLv = data.GetLv();
    }
}
