/*
 * Builds the player settings panel. Start shows the redeem-code button only when the channel
 * enables it, wires the buttons, fills the profile header and then sets the toggles. The header
 * shows name with ID, level, VIP, battle power, an experience bar, head icon, hero border and the
 * equipped title. Music, sound, voice and push toggles mirror PlayerPrefs keys and server push
 * data. Clicks flip a key or request a change, and SYSTEM_SWITCH or PUSH_INFO packets rerun
 * InitBtnState to re-sync the toggles. Each method returns early when UseLua reports true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[LuaExportAttribute]
public class SetUpManager : HotFixBridge
{
    public GameObject activityElem;
    public UISprite userIcon;
    public UISprite IconBorder;
    public UILabel userName;
    public UILabel userLv;
    public UILabel userVIP;
    public UILabel userStrength;
    public UILabel textInBar;
    public UIProgressBar mPrograssBar;
    public GameObject renameBtn;
    public GameObject exitBtn;
    public GameObject exchangeRewardBtn;
    public GameObject connectGmBtn;
    public GameObject changeIconBtn;
    public GameObject userIconBtn;
    public GameObject closeBtn;
    public UIPanel GMPanel;
    public UIPanel exchangePanel;
    public UIPanel renamePanel;
    public UIPanel changeAppearancePanel;
    public UIGrid mGrid;
    public GameObject BGMBtn;
    public GameObject soundBtn;
    public GameObject speakBtn;
    public GameObject showNoticeBtn;
    public GameObject pushPrefab;
    public UIGrid pushGrid;
    /// <summary>
    /// Maps each push entry's numeric id to its button. InitBtnState fills it and then reads it
    /// when setting toggle states.
    /// </summary>
    private readonly Dictionary<int, GameObject> pushBtnDic = new Dictionary<int, GameObject>();

    public UILabel titleNameLab;
    public UISprite titleIconSpr;

    protected override void Start()
    {
        if (UseLua("Start")) return;

        if (Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap.ContainsKey((int)PlatFunctionEnum.PLATFORM_CDCODE))
        {
            // The button is visible only when the PLATFORM_CDCODE entry exists with a nonzero
            // tStatus. A missing entry hides it too.
            exchangeRewardBtn.gameObject.SetActive(
                !(Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap[(int)PlatFunctionEnum.PLATFORM_CDCODE].tStatus == 0));
        }
        else
        {
            exchangeRewardBtn.gameObject.SetActive(false);
        }

        UIEventListener.Get(renameBtn).onClick = ChangeName;
        UIEventListener.Get(exchangeRewardBtn).onClick = ExchangeReward;
        UIEventListener.Get(connectGmBtn).onClick = ConnectGm;
        UIEventListener.Get(exitBtn).onClick = ExitGame;
        UIEventListener.Get(changeIconBtn).onClick = ChangeIcon;
        UIEventListener.Get(userIconBtn).onClick = ChangeIcon;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(BGMBtn).onClick = GetBGM;
        UIEventListener.Get(soundBtn).onClick = GetSound;
        UIEventListener.Get(speakBtn).onClick = GetSpeak;
        // += adds a handler to showNoticeBtn instead of replacing any already there.
        UIEventListener.Get(showNoticeBtn).onClick += ShowNotice;

        Init();
        InitBtnState();
    }

    private void ShowNotice(GameObject go)
    {
        if (UseLua<GameObject>("ShowNotice", go)) return;

        var url = Singleton<UserDataManager>.Instance.mAnnounceDataManager.tWebAddr;
        // With a web address set, the URL notice popup opens and its callback passes the title and
        // address to OpenURLMan. Otherwise the plain notice panel slides in from below.
        if (!string.IsNullOrEmpty(url))
        {
            Action<GameObject> act = (obj) =>
            {
                var openURLMan = obj.GetComponent<OpenURLMan>();
                openURLMan.Init(LabelDescManager.GetStr("URL_Panel_Title_Lab"), url);
            };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_URLNoticePanel, PopViewInOutAnim.None, act);
        }
        else
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.lobby_NoticePanel, PopViewInOutAnim.DownInOut);
        }
    }

    /// <summary>
    /// 初始化界面数据
    /// </summary>
    public void Init()
    {
        if (UseLua("Init")) return;

        var userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        var heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[userAttr.tNowMainHeroId];

        userName.text = userAttr.tNickName + "(ID:" + Singleton<UserDataManager>.Instance.mUserAttr.tUserId + ")";
        userLv.text = string.Format(LabelDescManager.GetStr("Common_Lv"), userAttr.GetAttr(AttrType.ATTR_LV));
        userVIP.text = string.Format(LabelDescManager.GetStr("Common_VipLv"), userAttr.GetAttr(AttrType.ATTR_VIP_LV));
        userStrength.text =
            string.Format(LabelDescManager.GetStr("Setup_FightEffectiveness"), userAttr.tBattleEffect);

        int nowLv = userAttr.GetAttr(AttrType.ATTR_LV);
        int nowExp = userAttr.GetAttr(AttrType.ATTR_EXP);
        var dataDic = DownLoadDataManager.Instance.mHeroLvUpProDic;

        int needUpLvExp;

        // The bar size is the gap between the table's tUpNeedExp for the next and current level.
        // At the last level, with no next entry, it falls back to current minus previous. For
        // example, tUpNeedExp of 100 at level 5 and 250 at level 6 with 60 exp gives "60/150" and
        // a bar value of 0.4.
        if (dataDic.ContainsKey(nowLv + 1))
        {
            needUpLvExp = dataDic[nowLv + 1].tUpNeedExp - dataDic[nowLv].tUpNeedExp;
            textInBar.text = nowExp + "/" + needUpLvExp;
        }
        else
        {
            needUpLvExp = dataDic[nowLv].tUpNeedExp - dataDic[nowLv - 1].tUpNeedExp;
            textInBar.text = nowExp + "/" + needUpLvExp;
        }

        mPrograssBar.value = nowExp / (float)needUpLvExp;
        KitBagAtlasManager.SetSprite(userIcon, userAttr.tStrRoleHead);
        KitBagAtlasManager.SetSprite(IconBorder, heroData.GetColorIcon());

        // Adds three ActivityElemSetup children under mGrid with indices 0 to 2, each given the
        // level and VIP level.
        for (int i = 0; i < 3; i++)
        {
            var clone = NGUITools.AddChild(mGrid.gameObject, activityElem);
            clone.GetComponent<ActivityElemSetup>().Init(i, userAttr.GetAttr(AttrType.ATTR_LV),
                userAttr.GetAttr(AttrType.ATTR_VIP_LV));
        }

        SetTitle();
    }

    private void SetTitle()
    {
        if (UseLua("SetTitle")) return;

        // Cleared first so a title id of 0 leaves an empty label and a hidden icon.
        titleNameLab.text = string.Empty;
        titleIconSpr.spriteName = string.Empty;

        var useId = Singleton<UserDataManager>.Instance.mTitleDataManager.tTitleId;
        var dic = DownLoadDataManager.Instance.mTitleProList;
        titleIconSpr.gameObject.SetActive(true);

        if (!useId.Equals(0))
        {
            var info = dic.Find(o => o.tId == useId);
            titleNameLab.text = info.tNameStr;
            titleIconSpr.spriteName = info.tIconStr;
        }
        else
        {
            titleIconSpr.gameObject.SetActive(false);
        }
    }

    // 初始化开关状态 
    private void InitBtnState()
    {
        if (UseLua("InitBtnState")) return;

        // A stored 0, which PlayerPrefs also returns for a missing key, means on and checks the
        // toggle; 1 means off. GetBGM, GetSound and GetSpeak flip these same keys.
        if (PlayerPrefs.GetInt("MusicSwitch") == 0)
        {
            BGMBtn.GetComponent<UIToggle>().value = true;
        }
        else
        {
            BGMBtn.GetComponent<UIToggle>().value = false;
        }

        if (PlayerPrefs.GetInt("SoundSwitch") == 0)
        {
            soundBtn.GetComponent<UIToggle>().value = true;
        }
        else
        {
            soundBtn.GetComponent<UIToggle>().value = false;
        }

        if (PlayerPrefs.GetInt("VoiceSwitch") == 0)
        {
            speakBtn.GetComponent<UIToggle>().value = true;
        }
        else
        {
            speakBtn.GetComponent<UIToggle>().value = false;
        }

        var dataList = new List<PushInfoPro>(DownLoadDataManager.Instance.mPushInfoProDic.Values).FindAll(o=>o.tIsShow==1);

        for (int i = 0; i < dataList.Count; i++)
        {
            // Grid children beyond the first three count as push buttons, so a button is added
            // only while that count is below the list size. For example, 3 children and 2 entries
            // add two buttons. A later rerun sees 5 children, 2 is not below 2, and the buttons
            // are not added again.
            if (pushGrid.transform.childCount - 3 < dataList.Count)
            {
                var clone = NGUITools.AddChild(pushGrid.gameObject, pushPrefab);
                // The id is stored as the object name so OnPushBtnEvent can parse it back, which
                // means each tId must parse as an int.
                clone.name = dataList[i].tId;
                clone.GetComponentInChildren<UILabel>().text = dataList[i].tStr;
                pushBtnDic.Add(int.Parse(dataList[i].tId), clone);
                UIEventListener.Get(clone).onClick = OnPushBtnEvent;
            }
        }


        pushGrid.repositionNow = true;


        for (int i = 0; i < dataList.Count; i++)
        {
            // No stored entry, or a status other than 1, checks the toggle; status 1 unchecks it.
            if (!Singleton<UserDataManager>.Instance.mNormalDataManager.mPushInfoMap
                .ContainsKey(int.Parse(dataList[i].tId)))
            {
                pushBtnDic[int.Parse(dataList[i].tId)].GetComponent<UIToggle>().value = true;
            }
            else if (Singleton<UserDataManager>.Instance.mNormalDataManager.mPushInfoMap[int.Parse(dataList[i].tId)]
                .tStatus == 1)
            {
                pushBtnDic[int.Parse(dataList[i].tId)].GetComponent<UIToggle>().value = false;
            }
            else
            {
                pushBtnDic[int.Parse(dataList[i].tId)].GetComponent<UIToggle>().value = true;
            }
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opcode)
    {
        if (UseLua<Opcodes>("OnReceive", opcode)) return;

        switch (opcode)
        {
            case Opcodes.CHANGE_NAME:
                // Uses the same name-and-ID format as Init.
                userName.text = Singleton<UserDataManager>.Instance.mUserAttr.tNickName + "(ID:" +
                                Singleton<UserDataManager>.Instance.mUserAttr.tUserId + ")";
                break;
            case Opcodes.CHANE_ROLE_HEAD:
                KitBagAtlasManager.SetSprite(userIcon, Singleton<UserDataManager>.Instance.mUserAttr.tStrRoleHead);
                // A head change also closes the appearance panel.
                changeAppearancePanel.gameObject.SetActive(false);
                break;
            case Opcodes.SYSTEM_SWITCH:
            case Opcodes.PUSH_INFO:
                // Both opcodes rebuild toggle states from PlayerPrefs and push data, reusing the
                // existing push buttons.
                InitBtnState();
                break;
        }
    }
    private void ChangeName(GameObject go)
    {
        if (UseLua<GameObject>("ChangeName", go)) return;

        renamePanel.gameObject.SetActive(true);
        // Set after activation. RenameScript reads isPop only in Cancel, which then deactivates
        // the panel instead of closing popups.
        renamePanel.GetComponent<RenameScript>().isPop = false;
    }


    private void ExchangeReward(GameObject go)
    {
        if (UseLua<GameObject>("ExchangeReward", go)) return;

        // The redeem and GM panels are shown one at a time, with each button hiding the other.
        GMPanel.gameObject.SetActive(false);
        exchangePanel.gameObject.SetActive(true);
    }


    private void ConnectGm(GameObject go)
    {
        if (UseLua<GameObject>("ConnectGm", go)) return;

        exchangePanel.gameObject.SetActive(false);
        GMPanel.gameObject.SetActive(true);

        GMPanel.GetComponent<GMscript>().Init();
    }


    private void ChangeIcon(GameObject go)
    {
        if (UseLua<GameObject>("ChangeIcon", go)) return;

        changeAppearancePanel.gameObject.SetActive(true);
    }


    private void ExitGame(GameObject go)
    {
        if (UseLua<GameObject>("ExitGame", go)) return;

        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Setup_ExitGame"),
                                       EnsureQuitGame);
    }

    private void ClosePop(GameObject go)
    {
        if (UseLua<GameObject>("ClosePop", go)) return;

        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void GetBGM(GameObject go)
    {
        if (UseLua<GameObject>("GetBGM", go)) return;

        // Flips 1 to 0 and any other value to 1. It writes the new value before the local OnSwitch
        // message, then reports the switch to the server.
        int isChecked = PlayerPrefs.GetInt("MusicSwitch") == 1 ? 0 : 1;
        PlayerPrefs.SetInt("MusicSwitch", isChecked);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "OnSwitch");
        //主界面音效控制
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_MUSIC);
    }

    private void GetSound(GameObject go)
    {
        if (UseLua<GameObject>("GetSound", go)) return;

        int isChecked = PlayerPrefs.GetInt("SoundSwitch") == 1 ? 0 : 1;
        PlayerPrefs.SetInt("SoundSwitch", isChecked);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "OnSwitch");
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_SOUND);
    }

    private void GetSpeak(GameObject go)
    {
        if (UseLua<GameObject>("GetSpeak", go)) return;

        int isChecked = PlayerPrefs.GetInt("VoiceSwitch") == 1 ? 0 : 1;
        PlayerPrefs.SetInt("VoiceSwitch", isChecked);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "OnSwitch");
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_VOICE);
    }

    private void OnPushBtnEvent(GameObject go)
    {
        if (UseLua<GameObject>("BakeryPush", go)) return;

        // Requests the opposite of the shown state: no entry or a status other than 1 sends 1, and
        // status 1 sends 0. The toggle itself is re-set from the map when a PUSH_INFO packet
        // arrives.
        if (!Singleton<UserDataManager>.Instance.mNormalDataManager.mPushInfoMap.ContainsKey(int.Parse(go.name)))
        {
            Singleton<SendPacket>.Instance.PUSH_INFO(int.Parse(go.name), 1);
        }
        else if (Singleton<UserDataManager>.Instance.mNormalDataManager.mPushInfoMap[int.Parse(go.name)].tStatus == 1
        )
        {
            Singleton<SendPacket>.Instance.PUSH_INFO(int.Parse(go.name), 0);
        }
        else
        {
            Singleton<SendPacket>.Instance.PUSH_INFO(int.Parse(go.name), 1);
        }
    }

    private void EnsureQuitGame()
    {
        if (UseLua("EnsureQuitGame")) return;

        // The offline SDK platform and the self FB platform both return to the Login scene. Any
        // other platform logs out through SdkBridge.
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumOffLine)
        {
            GlobalModule.Instance.LoadLevel("Login");
        }
        else if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumSelfFB)
        {
            GlobalModule.Instance.LoadLevel("Login");
        }
        else
        {
            SdkBridge.Instance.Logout();
        }
    }
}
