/*
 * Drives the league boss panel: it fills each boss slot, shows the remaining daily attempts with a
 * recovery countdown and the daily open window, and routes boss clicks to unlocking, buying extra
 * attempts, challenging or claiming a reward. Start wires the buttons and then calls Init, which
 * fills the slots and caches the window as two epoch values that OnBossClick and OnSettingBtn
 * compare with the synced clock. While the panel is enabled, server packets re-run Init or open
 * the rank view, and the global timer re-runs UpdateTimes. A handler that calls UseLua skips its
 * C# body whenever UseLua returns true.
 */
using System;
using UnityEngine;

#pragma warning disable 1591

public class SociatyBossManager : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject rankBtn;
    public GameObject settingBtn;
    public GameObject addBtn;

    public UILabel leftCountLabel;
    public UILabel openTimeLabel;
    public UILabel recoveryLab;
    public SociatyBossItem[] bossList;

    public GameObject settingPrefab;
    public GameObject rankPrefab;
    public GameObject challengePrefab;

    /// <summary>
    /// Epoch bounds of today's boss window, set in Init; both ends count as open, so a click at
    /// exactly bossEndTime still passes the window check.
    /// </summary>
    int bossStartTime;
    int bossEndTime;

    /// <summary>
    /// Cost id for buying extra boss attempts, read once in Start; 0 hides the add button, and
    /// OnAddBtn uses this value even when OnBossClick calls it directly.
    /// </summary>
    int costId;

    protected override void Start()
    {
        if (UseLua("Start")) { base.Start(); return; }

        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(rankBtn).onClick = OnRankBtn;
        UIEventListener.Get(settingBtn).onClick = OnSettingBtn;

        costId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LEAGUE_BOSS_COUNT].tCostId;
        addBtn.SetActive(costId != 0);
        UIEventListener.Get(addBtn).onClick = OnAddBtn;

        foreach (var item in bossList)
        {
            UIEventListener.Get(item.gameObject).onClick = OnBossClick;
        }

        Init();
    }

    void Init()
    {
        if (UseLua("Init")) { return; }

        UpdateTimes();

        var bossDic = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueBossMap;
        foreach (var item in bossDic)
        {
            // Boss map keys are 1-based positions: key 1 fills bossList[0] and key 3 fills
            // bossList[2], so bossList needs at least as many slots as the highest key.
            int index = (int)item.Key - 1;
            bossList[index].SetData(item.Key, item.Value);
        }

        var configDic = DownLoadDataManager.Instance.mLeagueConfigueProDic;

        int limitCount = int.Parse(configDic[LeagueConEnum.LEAGUE_CON_BOSS_DAILY_COUNT].tStrLeagueValue);
        leftCountLabel.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_BOSS_COUNT) + "/" + limitCount;
        openTimeLabel.text = configDic[LeagueConEnum.LEAGUE_CON_BOSS_OPEN_TIME_STR].tStrLeagueValue
            + "-" + configDic[LeagueConEnum.LEAGUE_CON_BOSS_CLOSE_TIME_STR].tStrLeagueValue;

        var confiDic = DownLoadDataManager.Instance.mLeagueConfigueProDic;
        string startTime = confiDic[LeagueConEnum.LEAGUE_CON_BOSS_OPEN_TIME_STR].tStrLeagueValue;
        // A config time such as "20:30" becomes "203000" before TimeManager converts it to the
        // epoch used by the window checks.
        bossStartTime = TimeManager.GetNowDayEpochFromString(startTime.Replace(":", string.Empty) + "00");
        string endTime = confiDic[LeagueConEnum.LEAGUE_CON_BOSS_CLOSE_TIME_STR].tStrLeagueValue;
        bossEndTime = TimeManager.GetNowDayEpochFromString(endTime.Replace(":", string.Empty) + "00");
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { base.OnEnable(); return; }

        // OnDisable removes both subscriptions, so a hidden panel neither reacts to packets nor
        // runs UpdateTimes on timer ticks.
        PacketManager.OnReceiveEvent += OnReceive;
        GlobalModule.Instance.timer += UpdateTimes;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { base.OnDisable(); return; }

        PacketManager.OnReceiveEvent -= OnReceive;
        GlobalModule.Instance.timer -= UpdateTimes;
    }

    void OnReceive(Opcodes opcode)
    {
        if (UseLua("OnReceive", opcode)) { return; }

        switch (opcode)
        {
            // Boss choice, VIP boss purchase, item use and daily reset are all answered by
            // rebuilding the slots, count label and window through Init.
            case Opcodes.LEAGUE_BOSS_CHOOSE:
            case Opcodes.LEAGUE_BOSS_BUY_VIP_BOSS:
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.RESET_DAILY:
                Init();
                break;
            case Opcodes.LEAGUE_BOSS_GET_REWARD:
                RewardPanelManager.Show(null, true);
                Init();
                break;
            case Opcodes.LEAGUE_BOSS_GET_DAMAGE_SORT:
                NGUITools.AddChild(gameObject, rankPrefab);
                break;
        }
    }

    void UpdateTimes()
    {
        if (UseLua("UpdateTimes")) { return; }

        string localStr = LabelDescManager.GetStr("Arena_Count_Recover_Cd_Tips");
        int challengeCount = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_BOSS_COUNT);
        var maxCount = int.Parse(DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_BOSS_DAILY_COUNT].tStrLeagueValue);
        // The countdown appears only while the attempt count is below the daily maximum; at or
        // above it the label is cleared.
        if (challengeCount < maxCount)
        {
            recoveryLab.text = string.Format(localStr, GetCountRecoverCd());
        }
        else
        {
            recoveryLab.text = string.Empty;
        }
    }

    string GetCountRecoverCd()
    {
        int speed = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SOCIATY_BOSS].tRecoverySpeed;
        int count = Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.mCountRecoveryDic[CountRecoveryType.CRCY_SOCIATY_BOSS].tLastRecoveryUT;
        // Seconds until the next attempt recovers: last recovery time plus the recovery interval
        // minus now, e.g. 1000 + 3600 - 2000 = 2600; an overdue recovery gives a negative value,
        // which is shown as zero.
        int cd = count + speed - TimeManager.GetEpochSyn();
        if (cd > 0)
        {
            return TimeManager.GetTimeString(cd, "HH:mm:ss");
        }
        return TimeManager.GetTimeString(0, "HH:mm:ss");
    }

    void OnBossClick(GameObject sender)
    {
        if (UseLua("OnBossClick", sender)) { return; }

        SociatyBossItem item = sender.GetComponent<SociatyBossItem>();
        // Alive bosses go through the window and unlock checks; a dead boss only offers its
        // unclaimed reward, and a dead boss whose reward was taken does nothing.
        if (!item.IsDead)
        {
            int now = TimeManager.GetEpochSyn();
            if (now < bossStartTime || now > bossEndTime)
            {
                string startTime = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_BOSS_OPEN_TIME_STR].tStrLeagueValue;
                string endTime = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_BOSS_CLOSE_TIME_STR].tStrLeagueValue;
                string tips = string.Format(LabelDescManager.GetStr("Sociaty_Boss_Start"), startTime, endTime);
                GlobalModule.Instance.ShowTextTips(tips, Color.white);
            }
            else
            {
                // A locked slot first needs the VIP level from the boss table; after that the
                // player confirms the unlock cost, and gold is checked only when Yes is pressed,
                // before the purchase packet is sent.
                if (item.mBoss.mbIfOpen == BoolEnum.BOOL_FALSE)
                {
                    var bossData = DownLoadDataManager.Instance.mLeagueBossProDic[item.mBoss.tLeagueBossId];
                    int vipLv = bossData.tVipLv;
                    if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV) < vipLv)
                    {
                        GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Sociaty_Boss_UnLock_Vip"), vipLv), Color.white);
                    }
                    else
                    {
                        string str_costId = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_BOSS_OPEN_COST_ID].tStrLeagueValue;
                        var cost = DownLoadDataManager.Instance.GetNextCostNum(int.Parse(str_costId));
                        Action onYes = () =>
                        {
                            if (GlobalModule.Instance.IsGoldEnough(cost))
                                Singleton<SendPacket>.Instance.LEAGUE_BOSS_BUY_VIP_BOSS();
                        };
                        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Sociaty_Boss_UnLock"), cost), onYes);
                    }
                }
                else
                {
                    // With no daily attempts left, the click falls through to the buy-attempt flow
                    // instead of opening the challenge.
                    if (Singleton<UserDataManager>.Instance.mDailyActivityData.tLeagueBossCount == 0)
                    {
                        OnAddBtn(null);
                        return;
                    }
                    GameObject childObj = NGUITools.AddChild(gameObject, challengePrefab);
                    childObj.GetComponent<SoBossChallengeManager>().Init(item.mBoss);
                }
            }
        }
        else if (!item.IsGotReward)
        {
            Singleton<SendPacket>.Instance.LEAGUE_BOSS_GET_REWARD(item.mPos);
        }
    }

    void LoadGoldRecharge()
    {
        // Once the VIP panel is created, the callback switches it to its top-up page.
        var call = new Action<GameObject>(obj =>
        {
            obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp, 0);
        });

        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, call);
    }

    void OnRankBtn(GameObject sender)
    {
        // Only the request is sent here; OnReceive adds the rank prefab when the
        // LEAGUE_BOSS_GET_DAMAGE_SORT reply arrives.
        Singleton<SendPacket>.Instance.LEAGUE_BOSS_GET_DAMAGE_SORT();
    }

    void OnSettingBtn(GameObject sender)
    {
        if (UseLua("OnSettingBtn", sender)) { return; }

        int now = TimeManager.GetEpochSyn();
        // Settings open only for a user whose league position has tIfBoss == 1, and only outside
        // the boss window; everyone else, and that user inside the window, gets the same tip.
        if (SociatyManager.GetUserPosition(-1).tIfBoss == 1)
        {
            if (now < bossStartTime || now > bossEndTime)
            {
                NGUITools.AddChild(gameObject, settingPrefab);
            }
            else
            {
                string tips = LabelDescManager.GetStr("Sociaty_Boss_SetUpBtnLab");
                GlobalModule.Instance.ShowTextTips(tips, Color.white);
            }
        }
        else
        {
            string tips = LabelDescManager.GetStr("Sociaty_Boss_SetUpBtnLab");
            GlobalModule.Instance.ShowTextTips(tips, Color.white);
        }
    }

    void OnAddBtn(GameObject sender)
    {
        if (UseLua("OnAddBtn", sender)) { return; }

        // deathOK stays true only when every slot is dead, including an empty bossList; then no
        // attempts are offered.
        var deathOK = true;
        for (int i = 0; i < bossList.Length; i++)
        {
            if (!bossList[i].IsDead)
            {
                deathOK = false;
            }
        }
        if (deathOK)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Boss_BeenDeathed"));
            return;
        }

        // When GlobalCommonFunc.HaveItem reports true for this attribute, the purchase flow stops
        // here.
        if (GlobalCommonFunc.HaveItem(AttrType.ATTR_LEAGUE_BOSS_COUNT)) { return; }

        int totalCanCostCount;
        int costCount;
        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out totalCanCostCount, out costCount);
        // Remaining purchases are the allowed total minus those already used, e.g. 5 - 5 = 0 leads
        // to the recharge offer instead of the dialog that buys one attempt.
        if (totalCanCostCount - costCount > 0)
        {
            CostManager.Show(costId, LabelDescManager.GetStr("Sociaty_Add_Fun_Times"), () => Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_LEAGUE_BOSS_COUNT, 1));
        }
        else
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("BuySkillPointManager_TimeNotEnoughSkipToVIP")), () => LoadGoldRecharge());
        }
    }

    void OnCloseBtn(GameObject sender)
    {
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyMainPanel);
    }

    void TopInfo_ClosePop()
    {
        // Goes to the same panel as the close button, but this path also honours the Lua override.
        if (UseLua("TopInfo_ClosePop")) { return; }

        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyMainPanel);
    }
}
