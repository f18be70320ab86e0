/*
 * Drives the league panel used both to create a new league and to edit an existing one; Init
 * chooses the mode and shows the matching buttons. Awake caches the hero level table and the
 * player's league, and Start wires the buttons and builds keyList as the reversed level keys,
 * which bound the level arrows and level checks. In create mode the coin or diamond button
 * validates the form and sends LEAGUE_CREATE. In edit mode, save collects only the changed fields
 * into paired lists and sends LEAGUE_SET after a cost prompt and a permission check.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class SociatySetupManager : HotFixBridge
{
    public UISprite soMarkSpr;
    public UISprite markBg;
    public GameObject soMarkChangeBtn;
    public UIInput soNameInput;
    public UILabel soAnnounceInput;
    public UILabel sociatyApplyClassLab;
    public UILabel soTypeLab;
    public UILabel sociatySettingTittle;
    public UILabel coinCreateBtnLab;
    public UILabel diamondCreateBtnLab;
    public GameObject sendEmailBtn;
    public GameObject saveMessageBtn;
    public GameObject soTypeLeftBtn;
    public GameObject soTypeRightBtn;
    public GameObject applyCLeftBtn;
    public GameObject applyCRightBtn;
    public GameObject sociatyMailPanel;
    public GameObject sociatySettingPanel;
    public GameObject coinMakeSociatyBtn;
    public GameObject diamondMakeSociatyBtn;
    public GameObject soSettingCloseBtn;
    public GameObject blackMask;
    public UIAtlas soMarkAtlas;
    private LeaguePositionPro positionPro;
    /// <summary>
    /// The join type chosen with the arrows, cycling through 1 to 3. It is sent as a
    /// LeagueJoinTypeEnum on create and compared with the league's join type on save.
    /// </summary>
    private int curJionType;
    /// <summary>
    /// The level value moved by the level arrows. The label text, not this field, is what gets
    /// sent.
    /// </summary>
    private int curApplyClass = 1;
    /// <summary>
    /// The gold cost of the pending save, recomputed by JudgeSociatyMessageLab. Only a name change
    /// adds to it.
    /// </summary>
    private int settingCost;
    private Dictionary<int, HeroLvUpPro> heroLvUpPro;
    private League league;
    private SociatySettingType type;
    /// <summary>
    /// The level keys of heroLvUpPro in reversed enumeration order. keyList[0] serves as the upper
    /// bound and the last entry as the lower bound.
    /// </summary>
    private List<int> keyList;
    /// <summary>
    /// Parallel lists where value i is the new value for setting type i. JudgeSociatyMessageLab
    /// fills them and SendTips sends them.
    /// </summary>
    private List<LeagueSetTypeEnum> leagueSetTypeList;
    private List<string> leagueSetValueList;
    /// <summary>
    /// Optional callback from Init, run when the panel is closed by the close button or the black
    /// mask.
    /// </summary>
    private Action callBack;

    protected override void Awake()
    {
        LuaInit();
		
		if(UseLua("Awake"))
			return;

        heroLvUpPro = DownLoadDataManager.Instance.mHeroLvUpProDic;
        league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
        // The panel stays in edit mode until Init sets another mode.
        type = SociatySettingType.SociatySettingType;
        keyList = new List<int>();
       
    }

    protected override void Start()
    {
		if(UseLua("Start"))
		{
			base.Start();
			return;
		}		
		
        PopViewManager.AddPopTween(gameObject);

        UIEventListener.Get(sendEmailBtn).onClick = SendEmailClick;
        UIEventListener.Get(saveMessageBtn).onClick = SaveMessageClick;
        UIEventListener.Get(soMarkSpr.gameObject).onClick = UpdateMarkClick;
        UIEventListener.Get(soMarkChangeBtn).onClick = UpdateMarkClick;
        UIEventListener.Get(soTypeLeftBtn).onClick = SoTypeLeftClick;
        UIEventListener.Get(soTypeRightBtn).onClick = SoTypeRightClick;
        UIEventListener.Get(applyCLeftBtn).onClick = ApplyCLeftClick;
        UIEventListener.Get(applyCRightBtn).onClick = ApplyCRightClick;
        UIEventListener.Get(soSettingCloseBtn).onClick = CloseSettingPanel;
        UIEventListener.Get(blackMask).onClick = CloseSettingPanel;
        UIEventListener.Get(coinMakeSociatyBtn).onClick = CoinCreateSociaty;
        UIEventListener.Get(diamondMakeSociatyBtn).onClick = DiamondCreateSociaty;



        // keyList is built only here, so the level arrows and level checks need Start to have run
        // first.
        foreach (int key in heroLvUpPro.Keys)
        {
            keyList.Add(key);
        }
        keyList.Reverse();

        // Submitting the name, including with the Return key, cuts it to the length limit.
        soNameInput.onSubmit.Add(new EventDelegate(OnNameInput));
        soNameInput.onReturnKey = UIInput.OnReturnKey.Submit;
    }

    protected override void OnEnable()
    {
		if(UseLua("OnEnable"))
		{
			base.OnEnable();
			return;
		}
		
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
		if(UseLua("OnDisable"))
		{
			base.OnDisable();
			return;
		}
		
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opcode)
    {
		if(this.UseLua("OnReceive", opcode))
			return;
			
        // A LEAGUE_SET reply closes the panel. A LEAGUE_CREATE reply reinitializes create mode
        // with the stored callback.
        switch (opcode)
        {
            case Opcodes.LEAGUE_SET:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case Opcodes.LEAGUE_CREATE:
                Init(SociatySettingType.CreateSociaty, callBack);
                break;
            default:
                break;
        }
    }
	
	void OnNameInput()
	{
		// Thai names may have up to 24 characters and all others up to 6. For example, a
		// 10-character name in another language is cut to its first 6.
		if(Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur == LanguageEnum.LanguageEnumThai)
		{
			if(soNameInput.value.Length > 24){
				soNameInput.value = soNameInput.value.Substring(0,24);
			}
		}
		else if(soNameInput.value.Length > 6){
			soNameInput.value = soNameInput.value.Substring(0,6);
		}
	}

    void MarkSettingBack(string sociatyName, string markName)
    {
        soNameInput.value = sociatyName;
        SociatyManager.SetSociatyIcon(soMarkSpr, markBg, markName);
    }

    void UpdateMarkClick(GameObject sender)
    {
		if(this.UseLua("UpdateMarkClick", sender))
			return;
			
        Action<GameObject> callBack = (obj) =>
        {
            // The current icon is passed as icon and background joined by '|', the same format the
            // create requests send.
            string strMark = soMarkSpr.spriteName + "|" + markBg.spriteName;

            // Only edit mode passes MarkSettingBack, which writes the chosen name and icon back
            // into this panel.
            if (type == SociatySettingType.SociatySettingType)
            {
                obj.GetComponent<SociatyMarkSettingManager>().Init(soNameInput.value, strMark, MarkSettingBack);
            }
            else
            {
                obj.GetComponent<SociatyMarkSettingManager>().Init(soNameInput.value, strMark);
            }

            return;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyMarkPanel, callBack);
    }

    void SendEmailClick(GameObject sender)
    {
        if(this.UseLua("SendEmailClick", sender))
            return;

        // Create-mode validation checks only that the name and notice are filled in, so the mail
        // panel opens without any change detection.
        if (JudgeSociatyMessageComplete(SociatySettingType.CreateSociaty))
        {
            sociatySettingPanel.SetActive(false);
            sociatyMailPanel.SetActive(true);
            sociatyMailPanel.GetComponent<SociatyMailManager>().Init();
        }
    }

    void SaveMessageClick(GameObject sender)
    {
        if(this.UseLua("SaveMessageClick", sender))
            return;

        // The level label is clamped before the change check, so a value that is missing from the
        // table and above keyList[0] is replaced by keyList[0].
        JudgeApplyClassIfRight();

        if (JudgeSociatyMessageComplete(SociatySettingType.SociatySettingType))
        {
            // With a positive cost, the player is asked first and SendTips runs only from the
            // prompt's callback. With no cost, it sends at once.
            if (settingCost > 0)
            {
                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Sociaty_Setting_Gold_Need"), settingCost), SendTips);
            }
            else
            {
                SendTips();
            }
        }
        else
        {
            // This tip is reached both when a field is empty and when nothing has changed, because
            // validation returns false in both cases.
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_SaveMessageTipLab"));
        }
    }

    void SendTips()
    {
        if(UseLua("SendTips"))
            return;

        // Each changed setting type needs its permission flag equal to 1 in the player's position.
        // The first change without one shows a tip and nothing is sent. Join-level changes are not
        // checked against any flag here.
        positionPro = SociatyManager.GetUserPosition(-1);
        bool check = true;
        foreach (LeagueSetTypeEnum leagueSetType in leagueSetTypeList)
        {
            if (leagueSetType == LeagueSetTypeEnum.LEAGUE_SET_TYPE_ICON && positionPro.tIfChangeIcon != 1)
            {
                check = false;
            }
            if (leagueSetType == LeagueSetTypeEnum.LEAGUE_SET_TYPE_NAME && positionPro.tIfChangeName != 1)
            {
                check = false;
            }
            if (leagueSetType == LeagueSetTypeEnum.LEAGUE_SET_TYPE_NOTICE && positionPro.tIfChangeNotice != 1)
            {
                check = false;
            }
            if (leagueSetType == LeagueSetTypeEnum.LEAGUE_SET_TYPE_JOIN_TYPE && positionPro.tIfJoinType != 1)
            {
                check = false;
            }

            if (!check)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Setting_PowerNotEnough"));
                return;
            }
        }
        if (leagueSetTypeList.Count > 0 && leagueSetValueList.Count > 0)
        {
            Singleton<SendPacket>.Instance.LEAGUE_SET(leagueSetTypeList, leagueSetValueList);
        }
    }

    void CoinCreateSociaty(GameObject sender)
    {
        if(this.UseLua("CoinCreateSociaty", sender))
            return;
		
        // The name is trimmed, the two-character sequences backslash-n, backslash-r and
        // backslash-t are removed, and it is trimmed again. For example, the text " ab\ncd "
        // becomes "abcd". tempStr is computed before validation strips spaces from the input, so
        // inner spaces stay in the sent name.
        string trimStr = soNameInput.value.Trim();
        string tempStr = trimStr.Replace("\\n", string.Empty);
        tempStr = tempStr.Replace("\\r", string.Empty);
        tempStr = tempStr.Replace("\\t", string.Empty);
        tempStr = tempStr.Trim();

        JudgeApplyClassIfRight();

        if (JudgeSociatyMessageComplete(SociatySettingType.CreateSociaty))
        {
            // The request is sent only if the player holds the configured coin cost.
            if (GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN,
                                                      (int) (DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_CREATE_NEED_COIN].tValue)))
            {
                // int.Parse on the level label throws if the label does not hold a number.
                Singleton<SendPacket>.Instance.LEAGUE_CREATE(LeagueCreateEnum.LEAGUE_CREATE_ENUM_COIN,
                                                             soMarkSpr.spriteName + "|" + markBg.spriteName,
                                                             tempStr, soAnnounceInput.text, (LeagueJoinTypeEnum) curJionType,
                                                             int.Parse(sociatyApplyClassLab.text));
            }
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_MessageTipLab"));
        }
    }

    void DiamondCreateSociaty(GameObject sender)
    {
		if(this.UseLua("DiamondCreateSociaty", sender))
			return;
			
        string trimStr = soNameInput.value.Trim();
        string tempStr = trimStr.Replace("\\n", string.Empty);
        tempStr = tempStr.Replace("\\r", string.Empty);
        tempStr = tempStr.Replace("\\t", string.Empty);
        tempStr = tempStr.Trim();

        JudgeApplyClassIfRight();

        if (JudgeSociatyMessageComplete(SociatySettingType.CreateSociaty))
        {
            // Follows the same flow as the coin path, but checks gold against the configured gold
            // cost and sends the gold create type.
            if (GlobalModule.Instance.IsGoldEnough((int) (DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_CREATE_NEED_GOLD].tValue), false))
            {
                Singleton<SendPacket>.Instance.LEAGUE_CREATE(LeagueCreateEnum.LEAGUE_CREATE_ENUM_GOLD,
                                                             soMarkSpr.spriteName + "|" + markBg.spriteName,
                                                             tempStr, soAnnounceInput.text, (LeagueJoinTypeEnum) curJionType,
                                                             int.Parse(sociatyApplyClassLab.text));
            }
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_MessageTipLab"));
        }
    }

    bool JudgeSociatyMessageComplete(SociatySettingType type)
    {
		bool ret;
		if(this.UseLua("JudgeSociatyMessageComplete", out ret, (int)type))
			return ret;
		
        // Stops every coroutine running on this component before validating.
        StopAllCoroutines();
        List<UISpriteData> tempSpriteData = soMarkAtlas.GetComponent<UIAtlas>().spriteList;
        List<string> strings = new List<string>();
        foreach (UISpriteData data in tempSpriteData)
        {
            strings.Add(data.name);
        }
        // Spaces are removed from the name input field itself, so the visible text changes on
        // every validation.
        soNameInput.value = soNameInput.value.Replace(" ", string.Empty);
        switch (type)
        {
            // Edit mode also needs at least one changed field, which JudgeSociatyMessageLab checks
            // while it refills the change lists.
            case SociatySettingType.SociatySettingType:
                if (soNameInput.value != string.Empty && soNameInput.value != LabelDescManager.GetStr("Sociaty_Search_Tip")
                    && soAnnounceInput.text != string.Empty)
                {
                    return JudgeSociatyMessageLab();
                }
                break;
            // Create mode needs only a non-empty name that differs from the placeholder tip, plus
            // a non-empty notice.
            case SociatySettingType.CreateSociaty:
                if (soNameInput.value != string.Empty && soNameInput.value != LabelDescManager.GetStr("Sociaty_Search_Tip")
                    && soAnnounceInput.text != string.Empty)
                {
                    return true;
                }
                break;
            default:
                break;
        }
        return false;
    }

    bool JudgeSociatyMessageLab()
    {
        bool ret = false;
        if (this.UseLua("JudgeSociatyMessageLab", out ret))
            return ret;

        // Compares each form field with the cached league and records each difference as a type
        // and value pair. The lists are rebuilt on every call, so the latest validation decides
        // what SendTips sends.
        settingCost = 0;
        string sociatyName = league.tStrLeagueName;
        string sociatyAnnounce = league.tStrLeagueNotice;
        LeagueJoinTypeEnum joinType = league.tLeagueJoinType;

        leagueSetTypeList = new List<LeagueSetTypeEnum>();
        leagueSetValueList = new List<string>();
        int numChangeName = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_CHANGE_NAME_COST_ID].tValue;
        // The name-change cost is looked up only when the configured cost id is positive, and it
        // is added only when the name differs. For example, an id of 0 gives a cost of 0 and no
        // prompt.
        int cost = numChangeName > 0 ? DownLoadDataManager.Instance.GetNextCostNum(numChangeName) : 0;
        if (soNameInput.value != sociatyName)
        {
            if (cost > 0)
                settingCost += cost;


            leagueSetTypeList.Add(LeagueSetTypeEnum.LEAGUE_SET_TYPE_NAME);
            leagueSetValueList.Add(soNameInput.value);
        }
        if (soAnnounceInput.text != sociatyAnnounce)
        {
            leagueSetTypeList.Add(LeagueSetTypeEnum.LEAGUE_SET_TYPE_NOTICE);
            leagueSetValueList.Add(soAnnounceInput.text);
        }
        if ((int) joinType != curJionType)
        {
            leagueSetTypeList.Add(LeagueSetTypeEnum.LEAGUE_SET_TYPE_JOIN_TYPE);
            leagueSetValueList.Add(curJionType.ToString());
        }
        // A changed level is recorded only if it is a key in the level table, and it is capped at
        // keyList[0] first. A level that is not in the table is left out without any tip.
        if (sociatyApplyClassLab.text != league.tLeagueJoinLv.ToString())
        {
            if (heroLvUpPro.ContainsKey(int.Parse(sociatyApplyClassLab.text)))
            {
                sociatyApplyClassLab.text = int.Parse(sociatyApplyClassLab.text) > keyList[0]
                                                ? keyList[0].ToString()
                                                : sociatyApplyClassLab.text;
                leagueSetTypeList.Add(LeagueSetTypeEnum.LEAGUE_SET_TYPE_JOIN_LV);
                leagueSetValueList.Add(sociatyApplyClassLab.text);
            }
        }
        if (leagueSetTypeList.Count > 0)
        {
            return true;
        }
        return false;
    }

    void JudgeApplyClassIfRight()
    {
        // The label is replaced only when the value is both missing from the table and above
        // keyList[0]. For example, with keyList[0] at 80, a missing 95 becomes 80 while a missing
        // 5 stays.
        if (!heroLvUpPro.ContainsKey(int.Parse(sociatyApplyClassLab.text)) &&
            int.Parse(sociatyApplyClassLab.text) > keyList[0])
        {
            sociatyApplyClassLab.text = keyList[0].ToString();
        }
    }

    void SoTypeLeftClick(GameObject sender)
    {
        if(this.UseLua("SoTypeLeftClick", sender))
            return;
        
        // The left arrow cycles 3 to 2 to 1 and back to 3. A value of 0 or below is left
        // unchanged.
        if (curJionType > 1)
        {
            curJionType--;
        }
        else if (curJionType == 1)
        {
            curJionType = 3;
        }
        ShowJionTypeTxt();
    }
    void SoTypeRightClick(GameObject sender)
    {
        if(this.UseLua("SoTypeRightClick", sender))
            return;
        // The right arrow cycles 1 to 2 to 3 and back to 1. A value below 1 steps up by one.
        if (curJionType < 3)
        {
            curJionType++;
        }
        else if (curJionType == 3)
        {
            curJionType = 1;
        }
        ShowJionTypeTxt();
    }
    void ApplyCLeftClick(GameObject sender)
    {
        if (this.UseLua("ApplyCLeftClick", sender))
        {
            return;
        }
        // Decrements only while the value is above the last keyList entry, so it stops there. For
        // example, if that entry is 1, a class of 1 stays 1.
        int maxLv = keyList[keyList.Count - 1];
        if (curApplyClass > maxLv)
        {
            curApplyClass--;
        }
        sociatyApplyClassLab.text = curApplyClass.ToString();

    }
    void ApplyCRightClick(GameObject sender)
    {
        if (this.UseLua("ApplyCRightClick", sender))
        {
            return;
        }

        // Increments only while the value is below keyList[0], so it stops there.
        int maxLv = keyList[0];
        if (curApplyClass < maxLv)
        {
            curApplyClass++;
        }
        sociatyApplyClassLab.text = curApplyClass.ToString();
    }
    void CloseSettingPanel(GameObject sender)
    {
        if(this.UseLua("CloseSettingPanel", sender))
            return;

        // The callback runs before the panel closes.
        if (callBack != null)
            callBack();
        // The mail panel is hidden only when this object is named SociatyMailPanel.
        if (gameObject.name == "SociatyMailPanel")
        {
            sociatyMailPanel.SetActive(false);
        }

        PopViewManager.ClosePopPanel(gameObject);
    }

    public void Init(SociatySettingType type,Action callBack=null)
    {
        // type is stored before the Lua check, so UpdateMarkClick sees the mode even when Lua
        // handles Init.
        this.type = type;
		
		if(this.UseLua("Init", (int)type, callBack))
			return;
		
        this.callBack = callBack;
        BtnDisplay(type);
        switch (type)
        {
            case SociatySettingType.SociatySettingType:
                SociatySettingInit();
                break;
            case SociatySettingType.CreateSociaty:
                CreateSociatyInit();
                break;
            default:
                break;
        }
        
    }
    void BtnDisplay(SociatySettingType type)
    {
		if(this.UseLua("BtnDisplay", (int)type))
			return;

        // Edit mode shows the mail and save buttons, and create mode shows the two create buttons.
        bool isActiveSetting = type == SociatySettingType.SociatySettingType ? true : false;
        sendEmailBtn.SetActive(isActiveSetting);
        saveMessageBtn.SetActive(isActiveSetting);
        coinMakeSociatyBtn.SetActive(!isActiveSetting);
        diamondMakeSociatyBtn.SetActive(!isActiveSetting);
    }
    void ShowJionTypeTxt()
    {
		if(UseLua("ShowJionTypeTxt"))
			return;

        switch (curJionType)
        {
            case 1:
                soTypeLab.text = LabelDescManager.GetStr("Sociaty_jion_Type1");
                break;
            case 2:
                soTypeLab.text = LabelDescManager.GetStr("Sociaty_jion_Type2");
                break;
            case 3:
                soTypeLab.text = LabelDescManager.GetStr("Sociaty_jion_Type3");
                break;
        }

    }
    public void CreateSociatyInit()
    {
		if(UseLua("CreateSociatyInit"))
			return;

        // A fixed default icon is set only when the cached league has no icon string.
        if (league.tStrLeagueIcon == null)
        {
            SociatyManager.SetSociatyIcon(soMarkSpr, markBg, "mark_002|bg_A");
        }
        // The name starts as the placeholder tip, which validation rejects, so a name must be
        // typed before creating.
        soNameInput.value = LabelDescManager.GetStr("Sociaty_Search_Tip");
        soAnnounceInput.text = LabelDescManager.GetStr("Sociaty_AnnounceDefaultLab");
        int coinCost = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_CREATE_NEED_COIN].tValue;
        int diamondCost = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_CREATE_NEED_GOLD].tValue;
        coinCreateBtnLab.text = string.Format(LabelDescManager.GetStr("SociatyCreat_CoinForTai"), coinCost);
        diamondCreateBtnLab.text = string.Format(LabelDescManager.GetStr("SociatyCreat_DiamondForTai"), diamondCost);
        // A join level of 0 is raised to 1 on the cached league object itself.
        if (league.tLeagueJoinLv == 0)
        {
            league.tLeagueJoinLv = 1;
        }
        sociatyApplyClassLab.text = league.tLeagueJoinLv.ToString();
        sociatySettingTittle.text = LabelDescManager.GetStr("Sociaty_Create");
        // Create mode starts at join type 2 and class 1. The label shows tLeagueJoinLv, which can
        // differ from curApplyClass until an arrow is pressed.
        curJionType = 2;
        curApplyClass = 1;
        ShowJionTypeTxt();
    }

    public void SociatySettingInit()
    {
		if(UseLua("SociatySettingInit"))
			return;
        sociatyApplyClassLab.text = league.tLeagueJoinLv.ToString();
        sociatySettingTittle.text = LabelDescManager.GetStr("Sociaty_Setup");
        // Edit mode loads every field from the cached league, so JudgeSociatyMessageLab sees no
        // change until the player edits one.
        curJionType = (int)league.tLeagueJoinType;
        SociatyManager.SetSociatyIcon(soMarkSpr, markBg, league.tStrLeagueIcon);
        soNameInput.value = league.tStrLeagueName;
        soAnnounceInput.text = league.tStrLeagueNotice;
        curApplyClass = league.tLeagueJoinLv;
        ShowJionTypeTxt();
    }
}
