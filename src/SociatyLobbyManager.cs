/*
 * Drives the guild lobby panel. It fills labels, sliders and emblems from the user's league data
 * and the configuration tables, counts down the war and boss windows, and sends button clicks to
 * popups or server requests. Awake turns the configured open and close times into values that
 * Init, CountDown and OnFightBtn compare with TimeManager's synced clock. OnEnable starts the
 * countdown and subscribes to packets: info-change packets re-run Init, and the log-list reply
 * opens the log panel that OnLogBtn only requests. Every method except CountDown first offers
 * itself to UseLua and skips its C# body when that returns true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[LuaExport]
public class SociatyLobbyManager : HotFixBridge
{
	public UISprite icon;
	public UISprite iconbg;
	public UILabel nameLabel;
	public UILabel memberNumLabel;
	public UILabel levelLabel;
	public UILabel rankLabel;
	public UILabel scoreLabel;
	public UILabel fightRankLabel;
	public UILabel  contributeLabel;
	public UILabel currentContributeLabel;
	public UILabel noticeContentLabel;
	public UILabel  fightCdLabel;
	public UILabel bossCdLabel;	
	public UILabel levelLabProgress;
	public UILabel rankLabProgress;
	public UILabel memberProgress;
	public UILabel selfSociatyNameVS;
	public UILabel EnemySociatyNameVS;
	public GameObject noFightSociatyBg;
	public UILabel noFightSociatyLab;
	public UISlider memberSlider;
	public UISlider levelSlider;
    public GameObject settingBtn;
    public GameObject logBtn;
	public GameObject donateBtn;
	public GameObject tecBtn;
	public GameObject fightBtn;
	public GameObject bossBtn;
    public GameObject shopBtn;
    public GameObject settingPrefab;
    public GameObject logPrefab;
	public GameObject selfSociatyMark;
    public GameObject pkSociatyMark;
    public UISprite selfSociatyBg;
    public UISprite pkSociatyBg; 
    public GameObject sociatyMarkPanel;
    
	/// <summary>
	/// These four times are set once in Awake and read by Init, CountDown and OnFightBtn; they stay
	/// 0 when Lua handles Awake.
	/// </summary>
	int fightStartTime;
	int fightEndTime;
	int bossStartTime;
	int bossEndTime;
    /// <summary>
    /// OnPKSociatyClick sets this just before creating the info panel whose callback reads it.
    /// </summary>
    League otherSociaty;
	
	protected override void Awake()
	{
        // LuaInit runs before the first UseLua check, and Unity calls Awake before OnEnable and
        // Start, so every later hook query comes after it.
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
		Dictionary<LeagueConEnum, LeagueConfiguePro> con = DownLoadDataManager.Instance.mLeagueConfigueProDic;
		
		string timeStr = con[LeagueConEnum.LEAGUE_CON_WAR_OPEN_TIME_STR].tStrLeagueValue;
		// Colons are stripped and seconds appended before parsing, so a configured "20:30" becomes
		// "203000".
		fightStartTime = TimeManager.GetNowDayEpochFromString(timeStr.Replace(":",string.Empty) + "00");
		timeStr = con[LeagueConEnum.LEAGUE_CON_WAR_CLOSE_TIME_STR].tStrLeagueValue;
		fightEndTime = TimeManager.GetNowDayEpochFromString(timeStr.Replace(":",string.Empty) + "00");
		timeStr = con[LeagueConEnum.LEAGUE_CON_BOSS_OPEN_TIME_STR].tStrLeagueValue;
		bossStartTime = TimeManager.GetNowDayEpochFromString(timeStr.Replace(":",string.Empty) + "00");
		timeStr = con[LeagueConEnum.LEAGUE_CON_BOSS_CLOSE_TIME_STR].tStrLeagueValue;
		bossEndTime = TimeManager.GetNowDayEpochFromString(timeStr.Replace(":",string.Empty) + "00");
	}
	
    protected override void Start()
	{
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(settingBtn).onClick = OnSettingBtn;
        UIEventListener.Get(logBtn).onClick = OnLogBtn;
		UIEventListener.Get(donateBtn).onClick = OnDonateBtn;
		UIEventListener.Get(tecBtn).onClick = OnTecBtn;
        UIEventListener.Get(fightBtn).onClick = OnFightBtn;
		UIEventListener.Get(bossBtn).onClick = OnBossBtn;
        UIEventListener.Get(shopBtn).onClick = OnShopBtn; 
        UIEventListener.Get(selfSociatyMark).onClick = OnSelfSociatyClick;
		UIEventListener.Get(pkSociatyMark).onClick = OnPKSociatyClick;
        UIEventListener.Get(icon.gameObject).onClick = OnMarkClick;
	}
    
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // The coroutine is started by name so that OnDisable can stop it with the same string,
        // because a name-based StopCoroutine only reaches coroutines started by name.
        StartCoroutine("CountDown");
        // The handler is added here and removed in OnDisable, so only an enabled panel reacts to
        // packets and re-enabling does not add it twice.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        StopCoroutine("CountDown");
        PacketManager.OnReceiveEvent -= OnReceive;
    }
	
	IEnumerator CountDown()
	{
		while (true)
		{    
			// Both labels are rewritten every second even while hidden; Init decides whether they
			// are visible.
			int timeGap = TimeManager.GetFitureSyn(fightEndTime);
			fightCdLabel.text = TimeManager.GetTimeString(timeGap,"hh:mm:ss");
			timeGap = TimeManager.GetFitureSyn(bossEndTime);
			bossCdLabel.text = TimeManager.GetTimeString(timeGap,"hh:mm:ss");
			yield return new WaitForSeconds(1);
		}
	}
	
	
    void OnReceive(Opcodes opcode)
    {
        if (UseLua("OnReceive", (int)opcode))
        {
            return;
        }
        switch (opcode)
        {
            case Opcodes.LEAGUE_SC_INFO_CHANGE:
            case Opcodes.LEAGUE_SC_USER_INFO_CHANGE:
                // Either info-change packet rebuilds the whole panel from the updated league data.
                Init();
				break;
            case Opcodes.LEAGUE_GET_LOG_LIST:
                // This is the reply to the request sent by OnLogBtn; the log panel is created only
                // when it arrives, as a child of this panel.
                NGUITools.AddChild(gameObject, logPrefab);
                break;
            default:
                break;
        }
    }

	
	
	public void Init()
	{
        if (UseLua("Init"))
        {
            return;
        }
		// The current user's entry is read from the member map by user id, so the user must be
		// present in that map.
		League league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
		UserLeague selfUserLeague = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId];
		
		SociatyManager.SetSociatyIcon(icon ,iconbg ,league.tStrLeagueIcon);
		
		nameLabel.text = league.tStrLeagueName;
        
        Dictionary<int, LeagueLvPro> lvDic = DownLoadDataManager.Instance.mLeagueLvProDic;
        
        // The member cap comes from the level table; when the level has no row, the current member
        // count is used and the bar reads full. Example: 18 members with a limit of 30 show
        // "18/30" and a slider value of 0.6.
        int maxMember = lvDic.ContainsKey(league.tLeagueLv) ? lvDic[league.tLeagueLv].tNumLimit : league.mUserLeagueMap.Count;
		
		memberNumLabel.text = LabelDescManager.GetStr("Sociaty_Label_MemberNum");
		memberProgress.text = league.mUserLeagueMap.Count + "/" + maxMember;
		memberSlider.value = (float)league.mUserLeagueMap.Count / maxMember;
		levelLabel.text = LabelDescManager.GetStr("Sociaty_Label_Level");
		levelLabProgress.text = league.tLeagueLv.ToString();
		
		// A level that has a row but no row for the next level is treated as the top level, and
		// the bar is filled. Otherwise the bar is exp over that level's up-level cost, so 150 of
		// 600 gives 0.25.
		if (lvDic.ContainsKey(league.tLeagueLv) && !lvDic.ContainsKey(league.tLeagueLv + 1))
			levelSlider.value = 1;
		else
			levelSlider.value = (float)league.tLeagueExp / lvDic[league.tLeagueLv].tUpLvNeedExp;
		
		rankLabel.text = LabelDescManager.GetStr("Sociaty_Label_Rank");
		rankLabProgress.text = league.mLeagueRanking.ToString();
		scoreLabel.text = league.tLeagueWarTotalPoint.ToString();
		fightRankLabel.text = league.mLeagueRanking.ToString();
		contributeLabel.text = selfUserLeague.tDonate.ToString();
		currentContributeLabel.text = selfUserLeague.tNowDonate.ToString();
		noticeContentLabel.text = league.tStrLeagueNotice;
		
		// Only the chairman and vice chairman may open settings; for other ranks the button is
		// disabled and drawn black, and OnSettingBtn repeats the check.
		bool canSet = selfUserLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN ||
			selfUserLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_VICE_CHAIRMAN;
		settingBtn.GetComponent<UIButton>().enabled = canSet;
		settingBtn.GetComponent<UISprite>().color = canSet ? Color.white : Color.black;
		
		
		int sycTime = TimeManager.GetEpochSyn();
		// The countdown labels show only strictly inside each window; the start and end seconds
		// themselves count as outside.
		fightCdLabel.gameObject.SetActive(sycTime > fightStartTime && sycTime < fightEndTime);
		bossCdLabel.gameObject.SetActive(sycTime > bossStartTime && sycTime < bossEndTime);

		selfSociatyNameVS.text = league.tStrLeagueName;
		// The emblem string holds the mark sprite before the first '|' and the background after
		// it, so index 1 needs at least one '|'. OnMarkClick builds the same format.
		string[] iconData = league.tStrLeagueIcon.Split('|');
		selfSociatyMark.GetComponent<UISprite>().spriteName = iconData[0];
		selfSociatyBg.spriteName = iconData[1];


        SociatyFightPKNameDisplay(league);
	}
	
	
	/// <summary>
	/// Chooses the opponent area from the league's no-match reason. Success shows the rival name
	/// and emblem, and a bye shows a fixed mark with its collider disabled. Every other reason
	/// hides the rival background and shows a message instead.
	/// </summary>
	void SociatyFightPKNameDisplay(League league)
    {
         if (UseLua("SociatyFightPKNameDisplay",league))
         {
             return;
         }
         // The rival name is read from the user data league, not from the parameter; Init passes
         // that same league.
         string pkSociatyName = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.tMatchLeagueName;
        string fightStartTime = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_MATCH_TIME_STR].tStrLeagueValue;
        string fightEndTime = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_CLOSE_TIME_STR].tStrLeagueValue;
        int startTime = TimeManager.GetNowDayEpochFromString(fightStartTime.Replace(":", string.Empty) + "00");
        int endTime = TimeManager.GetNowDayEpochFromString(fightEndTime.Replace(":", string.Empty) + "00");

        switch (league.tLeagueNotMatchReason)
        {
            case LeagueCantMatchEnum.LEAGUE_CANT_MATCH_SUCCESS:
                EnemySociatyNameVS.text = pkSociatyName;
                noFightSociatyBg.gameObject.SetActive(false);
                string[] iconData = league.tMatchLeagueIcon.Split('|');
                pkSociatyMark.GetComponent<UISprite>().spriteName = iconData[0];
                pkSociatyBg.spriteName = iconData[1];
                break;
            case LeagueCantMatchEnum.LEAGUE_CANT_MATCH_NUM_LIMIT:
                pkSociatyBg.gameObject.SetActive(false);
                noFightSociatyBg.gameObject.SetActive(true);
                // The localized message takes the configured requirement value as its format
                // argument.
                noFightSociatyLab.text = string.Format(LabelDescManager.GetStr("League_Fight_PlayerNumNotEnough"), DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_NEED_LEAGUE_NUM].tStrLeagueValue);
                break;
            case LeagueCantMatchEnum.LEAGUE_CANT_MATCH_LV_LIMIT:
                pkSociatyBg.gameObject.SetActive(false);
                noFightSociatyBg.gameObject.SetActive(true);
                noFightSociatyLab.text = string.Format(LabelDescManager.GetStr("League_Fight_PlayerLevelNotEnough"), DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_NEED_LEAGUE_LV].tStrLeagueValue);
                break;
            case LeagueCantMatchEnum.LEAGUE_CANT_MATCH_BYE:
                pkSociatyMark.GetComponent<UISprite>().spriteName = "ghbz06";
                // With the collider disabled, clicks on the rival mark do nothing during a bye.
                pkSociatyMark.GetComponent<BoxCollider>().enabled = false;
                noFightSociatyBg.gameObject.SetActive(false);
                // For a bye the stored name is passed through StringParse.MultiLanguageString
                // before display, unlike in the success case.
                EnemySociatyNameVS.text = StringParse.MultiLanguageString(pkSociatyName);
                break;
            // Both reasons share the generic no-opponent message.
            case LeagueCantMatchEnum.LEAGUE_CANT_MATCH_NONE:
            case LeagueCantMatchEnum.LEAGUE_CANT_MATCH_TIME_OUT:
                pkSociatyBg.gameObject.SetActive(false);
                noFightSociatyBg.gameObject.SetActive(true);
                noFightSociatyLab.text = LabelDescManager.GetStr("League_Fight_NoSociatyPk");
                break;
            // Any reason not listed above gets the newly-created-guild message.
            default:
                pkSociatyBg.gameObject.SetActive(false);
                noFightSociatyBg.gameObject.SetActive(true);
                noFightSociatyLab.text = LabelDescManager.GetStr("League_Fight_NewCreateNotJion");
            break;
        }
		
	}

	void OnSettingBtn(GameObject sender)
	{
        if (UseLua("OnSettingBtn", sender))
        {
            return;
        }
		
		League league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
		UserLeague selfUserLeague = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId];
		
		// Repeats Init's rank check at click time; other ranks get a tip instead of the settings
		// panel.
		bool canSet = selfUserLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN ||
			selfUserLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_VICE_CHAIRMAN;
		
		if(canSet == false)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Set_Tip_Lab"));
			return;
		}
		
		// The settings panel is created as a child of this object and initialised in the settings
		// mode.
		NGUITools.AddChild(gameObject, settingPrefab).GetComponent<SociatySetupManager>().Init(SociatySettingType.SociatySettingType);
	}

    void OnLogBtn(GameObject sender)
    {
        if (UseLua("OnLogBtn", sender))
        {
            return;
        }
        // This only sends the request; the panel opens in OnReceive when LEAGUE_GET_LOG_LIST comes
        // back.
        Singleton<SendPacket>.Instance.LEAGUE_GET_LOG_LIST();
    }
    
    void OnDonateBtn(GameObject sender)
    {
        if (UseLua("OnDonateBtn", sender))
        {
            return;
        }
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyDonatePanel, null, null);
    }
	
	void OnTecBtn(GameObject sender)
	{
        if (UseLua("OnTecBtn", sender))
        {
            return;
        }
		// CheckFunOpen gates the feature, and when it returns false the click ends here.
		if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY_TEC) == false)
				return;
		LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyTechnologyPanel);
	}
    
    void OnFightBtn(GameObject sender)
    {
        if (UseLua("OnFightBtn", sender))
        {
            return;
        }
		if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY_FIGHT) == false)
			return;
		int sycTime = TimeManager.GetEpochSyn();
		// Outside the war window the click only shows a tip with the raw configured times. Unlike
		// the countdown label check, the exact start and end seconds are accepted here.
		if(sycTime < fightStartTime || sycTime > fightEndTime)
		{
			string fightStart = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_OPEN_TIME_STR].tStrLeagueValue;
			string fightEnd = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_CLOSE_TIME_STR].tStrLeagueValue;
			string str = string.Format(LabelDescManager.GetStr("Sociaty_Fight_Start"),fightStart, fightEnd);
			GlobalModule.Instance.ShowTextTips(str,Color.white);
			return;
		}
		Singleton<SendPacket>.Instance.LEAGUE_WAR_GET_MATCH_INFO();
    }

    void OnBossBtn(GameObject sender)
    {
        if (UseLua("OnBossBtn", sender))
        {
            return;
        }
		if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY_BOSS) == false)
			return;
		Singleton<SendPacket>.Instance.LEAGUE_GET_BOSS_LIST();
    }
    
    void OnShopBtn(GameObject sender)
    {
        if (UseLua("OnShopBtn", sender))
        {
            return;
        }
        // The callback receives the created shop panel, opens it with shop argument 16 and moves
        // it to x = -70.
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_ShopPanel, (GameObject oo) => { 
			oo.GetComponent<ShopGoodsManage>().EnterShop(16);
			oo.GetComponent<Transform>().localPosition = new Vector3(-70,0,0);
		});
    }
    void OnSelfSociatyClick(GameObject sender)
    {
        if (UseLua("OnSelfSociatyClick", sender))
        {
            return;
        }
		// The parent is hidden before the info panel opens; OnInfoClose, passed to that panel,
		// shows it again.
		transform.parent.gameObject.SetActive(false);

        Action<GameObject> act = prefab => {
            prefab.GetComponent<SociatyInfoPanel>().Init(Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague, OnInfoClose);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyInfoPanel, act);
    }
    void OnInfoClose()
    {
        if (UseLua("OnInfoClose"))
        {
            return;
        }
        transform.parent.gameObject.SetActive(true);
    }
    void OnPKSociatyClick(GameObject sender)
    {
        if (UseLua("OnPKSociatyClick", sender))
        {
            return;
        }
        // Only a matched league opens rival info, and otherwise the click does nothing. The target
        // league is stored in otherSociaty for the callback to use.
        if (Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mbMatchLeague == BoolEnum.BOOL_TRUE)
        {
            otherSociaty = Singleton<UserDataManager>.Instance.mLeagueDataManager.mTargetLeague;
        }
        else
        {
            return;
        }

		Action<GameObject> act = prefab => {
			// Here the parent is hidden inside the callback, after the panel exists, unlike in the
			// self click.
			transform.parent.gameObject.SetActive(false);
			prefab.GetComponent<SociatyInfoPanel>().Init(otherSociaty, OnInfoClose);
        };
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyInfoPanel,act);	
    }
    void OnMarkClick(GameObject sender)
    {
        if (UseLua("OnMarkClick", sender))
        {
            return;
        }
        Action<GameObject> act = obj => {
            // Rebuilds the "mark|background" emblem string from the current sprites, in the format
            // that Init splits.
            string str = icon.spriteName + "|" + iconbg.spriteName;
            obj.GetComponent<SociatyMarkSettingManager>().Init(nameLabel.text, str,null);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyMarkPanel, act);	
    }
}
