/*
 * Drives a treasure-hunt panel: the player spends a search count, the server answers with an
 * event, and the panel shows a coin gain, an item reward or a fight. Awake caches data tables,
 * wires buttons, picks userPro by player level, fills the count label and redisplays a battle
 * event already stored in _treasureData. A search reply copies pending rewards, plays tweens, then
 * OnForwardEnd chooses ShowFight, ShowGetCoin or ShowReward from _treasureData.mEventType. The
 * shared onFight flag makes the explore button either search again or open the lineup panel.
 * Packet and timer handlers run only while the component is enabled.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class TreasureManager : HotFixBridge
{
    public GameObject treasureBtn;
    public GameObject addBtn;
    public GameObject closeBtn;
    public GameObject fastFightBtn;
    public UILabel countLabel;
    public UILabel titleLabel;
    public UILabel contentLabel; 
    public UILabel treasureBtnLabel;
    public UILabel goldLabel;
    public UILabel timesLab;
    public UIGrid mBtnGrid;
    public GameObject title;
    public GameObject content;
    public TweenScale tweenS1;
    public TweenAlpha tweenA1;
    public TweenScale tweenS2;
    public TweenAlpha tweenA2;
    public GameObject boxOpenPanel;
    public UITexture enyTex;
    /// <summary>
    /// Set true by ShowFight and false by the coin and reward screens; OnExploreBtn branches on it.
    /// </summary>
    private bool onFight;
    /// <summary>
    /// Epoch of the last search request, or -1 before any; used to drop presses within 2 of it.
    /// </summary>
    private int _lastTime = -1;

    /// <summary>
    /// Level tier that supplies the daily cap, cost id used for buying searches.
    /// </summary>
    private TreasureUserPro userPro;

    TreasureDataManager _treasureData;
    Dictionary<int, TreasureEventPro> treasureEventProDic;
    Dictionary<int, TreasureUserPro> treasureUserProDic;
    /// <summary>
    /// Rewards of the latest search or skipped battle, refilled from GetShowListClear on each
    /// reply.
    /// </summary>
    List<RewardGoodPro> _currentRewardList = new List<RewardGoodPro>();

    protected override void Awake()
    {
        // LuaInit runs before the first UseLua check.
        LuaInit();

        if (UseLua("Awake"))
            return;

        _treasureData = Singleton<UserDataManager>.Instance.mTreasureDataManager;
        treasureEventProDic = DownLoadDataManager.Instance.mTreasureEventProDic;
        treasureUserProDic = DownLoadDataManager.Instance.mTreasureUserProDic;
        treasureBtnLabel.text = LabelDescManager.GetStr("Treasure_SkipFight_Label");
        UIEventListener.Get(treasureBtn).onClick = OnExploreBtn;
        UIEventListener.Get(addBtn).onClick = OnAddBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(fastFightBtn).onClick = FastFight;
        fastFightBtn.gameObject.SetActive(false);
        //根据玩家等级确定玩家寻宝获得金钱区间
        foreach (TreasureUserPro t in treasureUserProDic.Values)
        {
            // Takes the first tier, in the dictionary's value order, whose tLevel is above the
            // player's level. For example, level 15 with tiers 10, 20, 30 in that order picks 20.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < t.tLevel)
            {
                userPro = t;
                break;
            }
        }

        // Fills the count label, then redisplays a stored battle event, if any.
        upDateTimes();
        CheckTreasureFight();
    }
    private void FastFight(GameObject go)
    {
        if (this.UseLua("FastFight", go))
            return;

        // With no skips left only a tip is shown and no packet is sent.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LAST_SKIP_TREASURE_ABTTLE_COUNT) == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Treasure_SkipFight_VipCount_Tips"));
            return;
        }
        // The reply arrives in OnReceive as TREASURE_SKIP_BATTLE.
        Singleton<SendPacket>.Instance.TREASURE_SKIP_BATTLE(_treasureData.mCommmonGateId);

    }

    void OnAddBtn(GameObject sender)
    {
        if (this.UseLua("OnAddBtn", sender))
            return;

        string contain = LabelDescManager.GetStr("Treasure_AddTimes");
        string title = LabelDescManager.GetStr("Buy_Treasure_Panel_Title");
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TreasureCostPanel,
            delegate(GameObject obj)
            {
                // The buy panel gets the tier's cost id and the attribute it refills.
                obj.GetComponent<TreasureBuyTimeMan>().Init(userPro.tCostId, contain, title, AttrType.ATTR_TREASEUR_LAST_COUNT);
            }, null);
    }

    void OnCloseBtn(GameObject sender)
    {
        if (this.UseLua("OnCloseBtn", sender))
            return;

        // The activity panel is opened before this one closes.
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SingleActivityPanel, null, null);
        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;

        PacketManager.OnReceiveEvent += OnReceive;
        // Timer ticks keep the recovery countdown in the count label current.
        GlobalModule.Instance.timer += this.upDateTimes;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
        GlobalModule.Instance.timer -= this.upDateTimes;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode))
            return;


        switch (opCode)
        {
            case Opcodes.TREASURE_SEARCH_TREASURE:
                ShowForward();
                break;
            case Opcodes.TREASURE_BUY_COUNT:
            case Opcodes.USER_ATTR_CHANGE:
                upDateTimes();
                break;
            case Opcodes.TREASURE_SKIP_BATTLE:
                // A skipped battle copies its rewards and shows them with a null event, which
                // selects the skip-fight texts.
                _currentRewardList.Clear();
                foreach (RewardGoodPro r in Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear())
                {
                    _currentRewardList.Add(r);
                }
                ShowReward(null);
                break;
        }
    }

    void ShowGetCoin(TreasureEventPro pro)
    {
        if (this.UseLua("ShowGetCoin", pro))
            return;

        onFight = false;
        treasureBtnLabel.text = LabelDescManager.GetStr("Treasure_SkipFight_Label");
        string str = StringParse.MultiLanguageString(pro.tEventTxt);
        // Only the first reward entry is read; the event text is a format string whose {0} gets
        // its amount.
        string number = _currentRewardList[0].mRewardNum.ToString();
        contentLabel.text = string.Format(str, number);
        titleLabel.text = StringParse.MultiLanguageString(pro.tEventTitle);
        enyTex.gameObject.SetActive(false);
        goldLabel.gameObject.SetActive(true);
        goldLabel.text = _currentRewardList[0].mCard.GetName() + "+" + _currentRewardList[0].mRewardNum;
        goldLabel.GetComponent<TweenScale>().ResetToBeginning();
        goldLabel.GetComponent<TweenScale>().PlayForward();
        fastFightBtn.gameObject.SetActive(false);
        mBtnGrid.repositionNow = true;

    }

    void ShowReward(TreasureEventPro pro)
    {
        if (this.UseLua("ShowReward", pro))
            return;

        UIAudioControl.PlayAudio(AudioClipEnum.REWARD_BOX);
        string str = string.Empty;
        string content = string.Empty;//寻宝结果文本
        enyTex.gameObject.SetActive(false);
        //奖励列表
        foreach (RewardGoodPro g in _currentRewardList)
        {
            // Entries are joined with no separator, e.g. rewards A x100 and B x5 give "Ax100Bx5".
            content += g.mCard.GetName() + "x" + g.mRewardNum;
        }
        onFight = false;
        treasureBtnLabel.text = LabelDescManager.GetStr("Treasure_SkipFight_Label");
        // A null event comes from the skip-battle path.
        if (pro != null)
        {
            str = StringParse.MultiLanguageString(pro.tEventTxt);
            titleLabel.text = StringParse.MultiLanguageString(pro.tEventTitle);
        }
        else
        {
            str = LabelDescManager.GetStr("Treasure_Tips_Skip_Fight");
            titleLabel.text = LabelDescManager.GetStr("Treasure_Title_Skip_Fight");
        }
        contentLabel.text = string.Format(str, content);
        boxOpenPanel.SetActive(true);
        boxOpenPanel.GetComponent<TreasureBoxOpen>().Init(_currentRewardList);
        fastFightBtn.gameObject.SetActive(false);
        mBtnGrid.repositionNow = true;
    }

    void ShowFight(TreasureEventPro pro)
    {
        if (this.UseLua("ShowFight", pro))
            return;

        onFight = true;
        enyTex.gameObject.SetActive(true);
        Debuger.Log(pro.tHead);
        ResoursesManager.SetHeroTex(enyTex, pro.tHead);
        string str = StringParse.MultiLanguageString(pro.tEventTxt);
        contentLabel.text = str;
        titleLabel.text = StringParse.MultiLanguageString(pro.tEventTitle);
        treasureBtnLabel.text = LabelDescManager.GetStr("Treasure_Fight");

        //快速战斗次数
        int skipTimes = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LAST_SKIP_TREASURE_ABTTLE_COUNT);
        int vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        // The maximum comes from the VIP table indexed by the player's VIP level.
        var maxSkipTimes = DownLoadDataManager.Instance.mVipAuthorityProDic[VipAuthorityType.VIP_SKIP_TREASURE_ABTTLE_COUNT].mVipAuthorityList[vipLv];
        // Zero skips grays the fast fight button and clears its label; otherwise e.g. 2 left of 5
        // shows "(2/5)".
        if (skipTimes == 0)
        {
            timesLab.text = string.Empty;
            TextureToGray.ChangeToGray(fastFightBtn.GetComponent<UISprite>());
        }
        else
        {
            TextureToGray.ChangeToNormal(fastFightBtn.GetComponent<UISprite>());
            timesLab.text = string.Format("({0}/{1})", skipTimes, maxSkipTimes);
        }
        Debuger.Log(maxSkipTimes + " " + skipTimes);
        fastFightBtn.gameObject.SetActive(true);
        // Grid relays out because the fast fight button was just shown.
        mBtnGrid.repositionNow = true;
    }

    void OnExploreBtn(GameObject sender)
    {
        if (this.UseLua("OnExploreBtn", sender))
            return;

        if (onFight)
        {
            OnFight();
        }
        else
        {
            // Throttle: a press within 2 epoch units of the last request is ignored.
            if (_lastTime != -1 && TimeManager.GetEpoch() - _lastTime < 2)
            {
                return;
            }

            // With no searches left the buy panel opens instead of sending a request.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_TREASEUR_LAST_COUNT) == 0)
            {
                OnAddBtn(null);
                return;
            }

            _lastTime = TimeManager.GetEpoch();
            // Hides the previous result; OnForwardEnd shows the title and content again.
            boxOpenPanel.SetActive(false);
            title.SetActive(false);
            content.SetActive(false);
            goldLabel.gameObject.SetActive(false);
            Singleton<SendPacket>.Instance.TREASURE_SEARCH_TREASURE();
        }
    }

    void ShowForward()
    {
        if (UseLua("ShowForward"))
            return;

        _currentRewardList.Clear();
        foreach (RewardGoodPro r in Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear())
        {
            _currentRewardList.Add(r);
        }
        tweenS1.ResetToBeginning();
        tweenA1.ResetToBeginning();
        tweenS2.ResetToBeginning();
        tweenA2.ResetToBeginning();
        tweenS1.enabled = true;
        tweenA1.enabled = true;
        tweenS2.enabled = true;
        tweenA2.enabled = true;
        // Tweens restart from their start; OnForwardEnd runs by name after 0.6 seconds of game
        // time.
        Invoke("OnForwardEnd", 0.6f);
    }

    void CheckTreasureFight()
    {
        if (UseLua("CheckTreasureFight"))
            return;

        if (_treasureData.mEventType == TreasureEvent.TREASURE_EVENT_ENTER_BATTLE)
        {
            // A battle event with both ids at 0 is not shown.
            if (_treasureData.mEventId == 0 && _treasureData.mCommmonGateId == 0)
                return;
            title.SetActive(true);
            content.SetActive(true);
            ShowFight(treasureEventProDic[_treasureData.mEventId]);
        }
    }

    void OnForwardEnd()
    {
        if (UseLua("OnForwardEnd"))
            return;

        title.SetActive(true);
        content.SetActive(true);
        // The event text comes from the table entry keyed by mEventId.
        TreasureEventPro t = treasureEventProDic[_treasureData.mEventId];
        switch (_treasureData.mEventType)
        {
            case TreasureEvent.TREASURE_EVENT_ENTER_BATTLE:
                ShowFight(t);
                break;
            case TreasureEvent.TREASURE_EVENT_REWARD_COIN:
                ShowGetCoin(t);
                break;
            // Any event type other than battle or coin goes to the reward screen.
            default:
                ShowReward(t);
                break;

        }
    }

    void OnFight()
    {
        if (UseLua("OnFight"))
            return;

        // Battle type is set before the panel switch and again inside the creation callback,
        // together with the gate id for the lineup.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.TREASURE;
        PopViewManager.ClosePopPanel(gameObject);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel,
            delegate(GameObject obj)
            {
                obj.GetComponent<Troops>().InitEnemy(_treasureData.mCommmonGateId);
                Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.TREASURE;
                Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = _treasureData.mCommmonGateId;
            }, null);
    }


    void upDateTimes()
    {
        if (UseLua("upDateTimes"))
            return;

        int treasuer = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_TREASEUR_LAST_COUNT);

        // Label reads "<text>:left/cap", e.g. 3 of 5 gives "...:3/5".
        string str = LabelDescManager.GetStr("Treasure_LeftTimes") + ":" + treasuer + "/" + userPro.tDayCount;
        // The recovery countdown is appended only while searches are below the daily cap.
        if (treasuer < userPro.tDayCount)
        {
            str += " " + GetTreasureCdString();
        }
        countLabel.text = str;
    }

    string GetTreasureCdString()
    {
        string str;
        if (this.UseLua("GetTreasureCdString", out str))
            return str;

        int delta = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_TREASURE].tRecoverySpeed;
        // Time left = last recovery time + recovery interval - current synced epoch; e.g. 1000 +
        // 1800 - 2500 = 300 is formatted as "mm:ss".
        delta = Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.mCountRecoveryDic[CountRecoveryType.CRCY_TREASURE].tLastRecoveryUT + delta - TimeManager.GetEpochSyn();
        if (delta > 0)
        {
            return TimeManager.GetTimeString(delta, "mm:ss");
        }
        // A zero or negative remainder is shown as a zero time.
        return TimeManager.GetTimeString(0);
    }

}
