/*
 * Runs the siege popup. Awake asks the server to create the defence and attack combine troops when
 * none exist. Start wires the buttons and calls Init, which fills three attack and three defence
 * TroopPrefab slots and sets the win-rate, capacity, cost and countdown labels. The purchase
 * buttons only send a packet after the player confirms, and the server replies reach OnReceive,
 * which rebuilds the view through Init or LabelSet. The fight button checks remaining times,
 * cooldown and coin before SearchEnemy plays the match effect, and ShowDetailPanel later swaps the
 * main view for the detail panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Each method below first calls the inherited UseLua with its name and arguments, and skips its
/// own body when that returns true.
/// </summary>
[LuaExport]
public class SiegeManager : HotFixBridge
{

    public GameObject troopPrefab;
    public GameObject closeBtn;
	public GameObject fightBtn;
    public GameObject mainShow;
    public GameObject clearCdBtn;
    public GameObject addProtectBtn;
    public GameObject ruleShowBtn;
    public GameObject addTimesBtn;
	public GameObject goHomeBtn;
    public GameObject rankBtn;

    /// <summary>
    /// These grids parent the attack and defence TroopPrefab children that Init creates.
    /// </summary>
    public UIGrid attacTroopkGrid;
    public UIGrid defineTroopkGrid;
    public UILabel rankLab;
    public UILabel fightTimeLab;
    public UILabel cdLab;
    public UILabel nowTimesLab;
    public UILabel protectLab;
    public UILabel defineNumLab;
    public UILabel attackNumLab;

    public UILabel coinCostLab;
    public UILabel nowScoreLab;
    public SiegeDetailManager mSiegeDetailPanel;
    public MatchEffect matchEffct;

    /// <summary>
    /// Both lists are filled once, up to three slots each, and every later Init call reuses them.
    /// </summary>
    private List<TroopPrefab> attackList = new List<TroopPrefab>();
    private List<TroopPrefab> defineList = new List<TroopPrefab>();

    /// <summary>
    /// ActtakTimeDown sets this on each tick. LabelSet sets isNeedBuyTimes when no fights remain.
    /// </summary>
    private bool isNeedClearCd;
    private bool isNeedBuyTimes;
    /// <summary>
    /// These counts are taken only in Awake, to decide whether troop creation must be requested.
    /// </summary>
    private int SiegeDefineTroopCount;
    private int SiegeAttackTroopCount;
    private AttackCityDataManager mAttackCityData;
    /// <summary>
    /// This is the daily fight allowance read from attackCityDic[3] in LabelSet. StarchMatch
    /// compares it with tAttackCityCount.
    /// </summary>
    private int allTimes;
    /// <summary>
    /// This is the label's colour as authored, captured in Start so the cooldown countdown can
    /// restore it after turning red.
    /// </summary>
    private Color cDColor;
    /// <summary>
    /// The find-enemy reply sets this to true and the error reply sets it to false. ShowDetailPanel
    /// uses it to choose which view to show.
    /// </summary>
    private bool isFindEnemy;
    /// <summary>
    /// Both fields come from the public Init(bool, AttackCityLog). In revenge mode no find-enemy
    /// packet is sent, and mlog goes to the detail panel instead.
    /// </summary>
    private bool isRevenge;
    private AttackCityLog mlog;
    /// <summary>
    /// Its depth is passed to the detail panel when that panel opens.
    /// </summary>
    private UIPanel mainPanel;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        // When this check fails, no troop creation is requested. The BUILDING_CREATE reply calls
        // Awake again, which retries it.
        if (!GlobalCommonFunc.CheckBuildingExist())
            return;
        SiegeDefineTroopCount = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap.Count;
        SiegeAttackTroopCount = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap.Count;
        // Creation is requested per troop type. The TROOP_CREATE reply rebuilds the view only once
        // both maps hold three troops.
        if (SiegeDefineTroopCount == 0)
        {
            Singleton<SendPacket>.Instance.TROOP_CREATE(TroopTypeEnum.TROOP_TYPE_COMBINE);
        }
        if (SiegeAttackTroopCount == 0)
        {
            Singleton<SendPacket>.Instance.TROOP_CREATE(TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK);
        }
    }

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(closeBtn).onClick += ClosePop;
		UIEventListener.Get(goHomeBtn).onClick += ClosePop;
		UIEventListener.Get(fightBtn).onClick += StarchMatch;
		UIEventListener.Get(clearCdBtn).onClick += ClearCd;
		UIEventListener.Get(addProtectBtn).onClick += AddProtect;
		UIEventListener.Get(ruleShowBtn).onClick += RuleShowOrClose;
		UIEventListener.Get(addTimesBtn).onClick += AddTimes;
        UIEventListener.Get(rankBtn).onClick += RankShow;
        mainPanel = gameObject.GetComponent<UIPanel>();
        // This must run before Init, because Init starts ActtakTimeDown, which restores cdLab to
        // this colour.
        cDColor = cdLab.color;
        Init();
    }

    private void RankShow(GameObject go)
    {
        if (this.UseLua("RankShow", go))
        {
            return;
        }
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_RANK_SHOW, true))
        {
            return;
        }
        // This takes the first rank config whose tRankType is 8 and requests its rank info. It
        // records this panel and the config's indices on Lobby.
        RankCfgPro temp = DownLoadDataManager.Instance.mRankCfgProList.Find((RankCfgPro o) => o.tRankType == 8);
        Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(temp.tIndex);
        Lobby.Instance.currType = LobbyPopEnum.Lobby_SiegePanel;
        Lobby.Instance.parentId = temp.tIndex;
        Lobby.Instance.subId = temp.tSubIndex;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }
    }

    void AddTimes(GameObject go)
    {
        if (this.UseLua("AddTimes", go))
        {
            return;
        }
        // When HaveItem reports this attribute's item, the handler ends here without offering a
        // purchase.
        if (GlobalCommonFunc.HaveItem(AttrType.ATTR_SUPER_SPACE_RESET_GATE_COUNT))
        {
            return;            
        }
        int sVipCost = int.Parse(DownLoadDataManager.Instance.attackCityDic[15].tValue);
        // The gold price comes from GetNextCostNum applied to attackCityDic[15]. That same value
        // also feeds the VIP check below.
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(sVipCost);
        if (GlobalCommonFunc.GetIsNeedToVip(sVipCost))
        {
            return;         
        }

        // Gold is checked inside the confirm callback, so the check happens at confirmation time.
        // The ATTACK_CITY_BUY_COUNT reply makes OnReceive call LabelSet.
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"),needGold), delegate
                                       {
                if (!GlobalModule.Instance.IsGoldEnough(needGold))
                {
                    return;
                }
                Singleton<SendPacket>.Instance.ATTACK_CITY_BUY_COUNT();
            });
    }

    void ClearCd(GameObject go)
    {
        if (this.UseLua("ClearCd", go))
        {
            return;
        }
        // The check uses the label text, which ActtakTimeDown refreshes every second. An all-zero
        // time means there is no cooldown to clear.
        if (cdLab.text == "00:00:00")
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Arena_Siege_Cd_Is_Zero"));
            return;
        }
        int unionCount = int.Parse(DownLoadDataManager.Instance.attackCityDic[24].tValue);
        // The price is whole minutes left times attackCityDic[24], and integer division drops the
        // partial minute. For example, 150 s left at 10 per minute gives 2 * 10 = 20.
        int needCoin = ((mAttackCityData.tAttackCityCD - TimeManager.GetEpochSyn())/60) * unionCount;
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_ClearCdShow"), needCoin), EnsureBuy);
    }

    void EnsureBuy()
    {
        if (UseLua("EnsureBuy"))
        {
            return;
        }
        // The cost is recomputed at confirm time with the same formula. The cooldown keeps ticking
        // while the prompt is open, so this amount can be lower than the one shown.
        int unionCount = int.Parse(DownLoadDataManager.Instance.attackCityDic[24].tValue);
        int needCoin = ((mAttackCityData.tAttackCityCD - TimeManager.GetEpochSyn()) / 60) * unionCount;
        if (!GlobalModule.Instance.IsGoldEnough(needCoin))
        {
            return;
        }
        Singleton<SendPacket>.Instance.ATTACK_CITY_CLEAR_CD();
    }

    void AddProtect(GameObject go)
    {
        if (this.UseLua("AddProtect", go))
        {
            return;
        }
        // This is the protection time still remaining. A purchase is refused while it exceeds
        // attackCityDic[31].
        int nowPro = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mAttackCityDataManager.tAttackCityProtectCD);
        if (nowPro > int.Parse(DownLoadDataManager.Instance.attackCityDic[31].tValue))
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Siege_Buy_Protect_TimeLimit"));
            return;
        }
        int cost = int.Parse(DownLoadDataManager.Instance.attackCityDic[5].tValue);
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(cost);
        // attackCityDic[5] sets the price. attackCityDic[6] is formatted as HH:mm:ss to show the
        // protection being bought.
        string timeStr = TimeManager.GetTimeString(int.Parse(DownLoadDataManager.Instance.attackCityDic[6].tValue), "HH:mm:ss");
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Siege_Ensure_CostToBuy_Protect"), needGold, timeStr),
            delegate
            {
                if (!GlobalModule.Instance.IsGoldEnough(needGold))
                {
                    return;
                }
                // The ATTACK_CITY_BUY_ATTACK_CD reply makes OnReceive refresh the labels and
                // restart the protection countdown.
                Singleton<SendPacket>.Instance.ATTACK_CITY_BUY_ATTACK_CD();
            });
    }

    void RuleShowOrClose(GameObject go)
    {
        if (this.UseLua("RuleShowOrClose", go))
        {
            return;
        }
        // This callback runs on the instruction panel once it is created, and switches that panel
        // to its SIEGE content.
        System.Action<GameObject> CallBack = delegate(GameObject obj)
        {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.SIEGE;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, CallBack);
    }

    void ClosePop(GameObject go)
    {
        if (this.UseLua("ClosePop", go))
        {
            return;
        }
        // The shared arena enemy dictionary is emptied before the popup closes. TroopPrefab's
        // enemy InitHero reads heroes from it by user id.
        Dictionary<int, EnemyUserInfo> enemyUserInfoDic = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic;
        enemyUserInfoDic.Clear();
        PopViewManager.ClosePopPanel(gameObject);
    }

    void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
        {
            return;
        }
        // This does the same as ClosePop for callers that pass no GameObject.
        Dictionary<int, EnemyUserInfo> enemyUserInfoDic = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic;
        enemyUserInfoDic.Clear();
        PopViewManager.ClosePopPanel(gameObject);
    }

    void StarchMatch(GameObject go)
    {
        if (this.UseLua("StarchMatch", go))
        {
            return;
        }
        // The checks run in this order: times left, cooldown, coin. With exactly zero fights left,
        // the buy-times prompt opens instead of a match.
        if (allTimes - mAttackCityData.tAttackCityCount == 0)
        {
            AddTimes(null);
            return;
        }
        // A cooldown longer than attackCityDic[23] seconds, the same threshold that turns cdLab
        // red, redirects to the clear-cooldown prompt.
        if (mAttackCityData.tAttackCityCD - TimeManager.GetEpochSyn() > int.Parse(DownLoadDataManager.Instance.attackCityDic[23].tValue))
        {
            ClearCd(null);
            return;
        }
        int cost = int.Parse(DownLoadDataManager.Instance.attackCityDic[26].tValue);
        // The coin cost is the first consume entry built from attackCityDic[26]. It is the same
        // number LabelSet shows in coinCostLab.
        int requestCost = DownLoadDataManager.Instance.GetConsume(cost)[0].mRewardNum;
        if (!GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, requestCost))
        {
            return;
        }
        SearchEnemy();
    }

    void SearchEnemy()
    {
        if (UseLua("SearchEnemy"))
        {
            return;
        }
        matchEffct.gameObject.SetActive(true);
        // The match effect shows first. In normal mode the detail panel waits for the find-enemy
        // reply or error.
        matchEffct.CloseCloud();
        if (!isRevenge)
        {
            Singleton<SendPacket>.Instance.ATTACK_CITY_FIND_ENEMY();
        }
        else
        {
            // In revenge mode there is no server search, so the delayed panel starts at once.
            // Stopping by name first keeps only one instance running.
            StopCoroutine("ShowDetailPanel");
            StartCoroutine("ShowDetailPanel");
        }
    }

    /// <summary>
    /// This only stores the flags. Automatic matching happens when the parameterless Init next
    /// runs, for example from Start, and sees isRevenge set.
    /// </summary>
    public void Init(bool isRevenge, AttackCityLog mlog)
    {
        if (this.UseLua("Init", isRevenge, mlog))
        {
            return;
        }
        this.isRevenge = isRevenge;
        this.mlog = mlog;
    }

    void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
        // The main view is reset while the match effect and detail panel are hidden.
        matchEffct.gameObject.SetActive(false);
        mainShow.gameObject.SetActive(true);
        mSiegeDetailPanel.gameObject.SetActive(false);
        // Slots are created only while a list holds fewer than three. Each new slot starts as a
        // placeholder with null data and combineId 0.
        for (int i = 0; i < 3; ++i)
        {
            if (attackList.Count < 3)
            {
                TroopPrefab temp = NGUITools.AddChild(attacTroopkGrid.gameObject, troopPrefab).GetComponent<TroopPrefab>();
                temp.InitHero(null, 0, i, TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK);
                attackList.Add(temp);
            }
            if (defineList.Count < 3)
            {
                TroopPrefab temp = NGUITools.AddChild(defineTroopkGrid.gameObject, troopPrefab).GetComponent<TroopPrefab>();
                temp.InitHero(null, 0, i, TroopTypeEnum.TROOP_TYPE_COMBINE);
                defineList.Add(temp);
            }
        }

        Dictionary<int, TroopData> defineMap = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap;
        int defineKey = 0;
        int defineTraopSum = 0;
        // Entries are used in the dictionary's enumeration order. The break at index 2 keeps
        // writes within the three slots, and the sum counts only those troops' heroes.
        foreach (var temp in defineMap)
        {

            Debuger.Log("defineTroop temp.Key:" + temp.Key);
            defineTraopSum += temp.Value.mTroopHeroIdList.Count;
            defineList[defineKey].InitHero(temp.Value,temp.Key, defineKey, TroopTypeEnum.TROOP_TYPE_COMBINE);
            if(defineKey == 2)
            {
                break;
            }
            defineKey++;
        }
        Dictionary<int, TroopData> attackMap = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap;
        int attackKey = 0;
        int attackTraopSum = 0;
        foreach (var temp in attackMap)
        {
            Debuger.Log("attackTroop temp.Key:" + temp.Key);
            attackTraopSum += temp.Value.mTroopHeroIdList.Count;
            attackList[attackKey].InitHero(temp.Value,temp.Key, attackKey, TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK);
            if(attackKey == 2)
            {
                break;
            }
            attackKey++;
        }
        // This asks the grids to lay out the children added above.
        attacTroopkGrid.repositionNow = true;
        defineTroopkGrid.repositionNow = true;
        mAttackCityData = Singleton<UserDataManager>.Instance.mAttackCityDataManager;
        int allCount = mAttackCityData.tAttackCityTotalCount;
        int winCount = mAttackCityData.tAttackCityWinCount;
        // With no fights at all, the rate shows as 0% to avoid dividing by zero. Otherwise, 3 wins
        // out of 8 gives 37.5 formatted as "37.50%".
        if (allCount == 0)
        {
            rankLab.text = string.Format(LabelDescManager.GetStr("Siege_Rank_Rank_Gai"), "0%");
        }
        else
        {
            string gaiStr = string.Format("{0:F}", ((double)winCount / allCount) * 100);
            rankLab.text = string.Format(LabelDescManager.GetStr("Siege_Rank_Rank_Gai"), gaiStr + "%");
        }
        fightTimeLab.text = allCount.ToString();
        LabelSet();
        // Capacity is the maximum heroes per troop times the number of troops unlocked by level.
        // For example, 5 heroes and two unlocked troops give 10.
        int defAttCount = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue * SetMaxHero();
        attackNumLab.text = string.Format("({0}/{1})", attackTraopSum, defAttCount);
        // A count below capacity shows red. At or above capacity it shows green.
        if (attackTraopSum < defAttCount)
        {
            attackNumLab.color = Color.red;
        }
        else
        {

            attackNumLab.color = Color.green;
        }
        defineNumLab.text = string.Format("({0}/{1})", defineTraopSum, defAttCount);
        if (defineTraopSum < defAttCount)
        {
            defineNumLab.color = Color.red;
        }
        else
        {
            defineNumLab.color = Color.green;
        }
        // When opened for a revenge, the match starts as soon as the view is built.
        if(isRevenge)
        {
            StarchMatch(null);           
        }
    }

    void LabelSet()
    {
        if (UseLua("LabelSet"))
        {
            return;
        }
        int cost = int.Parse(DownLoadDataManager.Instance.attackCityDic[26].tValue);
        int requestCost = DownLoadDataManager.Instance.GetConsume(cost)[0].mRewardNum;
        coinCostLab.text = requestCost.ToString();



        // Restarting by name keeps a single cooldown countdown running after each refresh.
        StopCoroutine("ActtakTimeDown");
        StartCoroutine("ActtakTimeDown");
        allTimes = int.Parse(DownLoadDataManager.Instance.attackCityDic[3].tValue);
        // Remaining fights are clamped at zero. For example, allTimes 5 with 5 used gives 0 and
        // sets isNeedBuyTimes.
        int reTime = allTimes - mAttackCityData.tAttackCityCount;
        isNeedBuyTimes = false;
        if (reTime <= 0)
        {
            reTime = 0;
            isNeedBuyTimes = true;
        }
        nowTimesLab.text = string.Format(LabelDescManager.GetStr("Siege_FightTimes_Gai"), reTime, allTimes);
        int nowTime = TimeManager.GetEpochSyn();
        // Once protection has ended, a zero label is shown and no protection countdown is started.
        if (nowTime >= mAttackCityData.tAttackCityProtectCD)
        {
            protectLab.text = string.Format(LabelDescManager.GetStr("Siege_ProtectTime_Gai"), "00:00:00");
        }
        else
        {
            StopCoroutine("ProtectTimeDown");
            StartCoroutine("ProtectTimeDown");
        }

        nowScoreLab.text = string.Format(LabelDescManager.GetStr("Siege_NowScore_Gai"), Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ATTACK_CITY_SCORE));
    }

    /// <summary>
    /// This counts the unlock levels the player has reached, stopping at the first unmet one. For
    /// example, thresholds 10, 20 and 30 at level 25 give 2.
    /// </summary>
    int SetMaxHero()
    {
        int tempInt = 0;
        if (this.UseLua("LabelSet", out tempInt))
        {
            return tempInt;
        }
        int returnCount = 0;
        int useLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        List<int> lvList = new List<int>()
        {
            (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_ONE].tValue,
            (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_TWO].tValue,
            (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTACK_CITY_TROOP_THREE].tValue
        };
        foreach (var temp in lvList)
        {
            if(useLv < temp)
            {
                break;
            }
            returnCount++;
        }
        return returnCount;
    }

    /// <summary>
    /// Each second this shows the time left until tAttackCityCD. It turns the label red at or above
    /// attackCityDic[23], and stops once the time left reads zero.
    /// </summary>
    private IEnumerator ActtakTimeDown()
    {
        while (true)
        {
            string str = string.Empty;
            int fureture = TimeManager.GetFitureSyn(mAttackCityData.tAttackCityCD);
            int maxTime = int.Parse(DownLoadDataManager.Instance.attackCityDic[23].tValue);

            str = TimeManager.GetTimeString(fureture);
            cdLab.text = str;
            if (fureture >= maxTime)
            {
                cdLab.color = Color.red;
                isNeedClearCd = true;
            }
            else
            {
                cdLab.color = cDColor;
                isNeedClearCd = false;
            }
            if (fureture == 0)
            {
                break;
            }
            yield return new WaitForSeconds(1.0f);

        }
    }

    /// <summary>
    /// This ticks once per second, like ActtakTimeDown, but for the protection end time, and stops
    /// when zero is reached.
    /// </summary>
    private IEnumerator ProtectTimeDown()
    {
        while (true)
        {
            string str = string.Empty;
            int fureture = TimeManager.GetFitureSyn(mAttackCityData.tAttackCityProtectCD);
            str = TimeManager.GetTimeString(fureture);

            protectLab.text = string.Format(LabelDescManager.GetStr("Siege_ProtectTime_Gai"), str);

            if (fureture == 0)
            {
                break;
            }
            yield return new WaitForSeconds(1.0f);
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Subscribing here and unsubscribing in OnDisable means only an enabled panel handles
        // server replies.
        PacketManager.OnReceiveEvent += OnReceive;
        PacketManager.ErrOnReceiveEvent += OnErrRecrive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        PacketManager.ErrOnReceiveEvent -= OnErrRecrive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            // Awake may request both troop types, so the view is rebuilt only when both maps have
            // reached three troops.
            case Opcodes.TROOP_CREATE:
                int defineTroopCount = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap.Count;
                int attackTroopCount = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap.Count;
                if (defineTroopCount == 3 && attackTroopCount == 3)
                {
                    Init();
                }
                break;
            case Opcodes.TROOP_SEAT_CHANGE:
                Init();
                break;
            case Opcodes.TROOP_CHOOSE_HEADER:
                Init();
                break;
            // A newly created building reruns Awake, which checks the building again and requests
            // any missing troops.
            case Opcodes.BUILDING_CREATE:
                Awake();
                break;
            // In revenge mode the detail panel was already started by SearchEnemy, so only the
            // flag is recorded.
            case Opcodes.ATTACK_CITY_FIND_ENEMY:
                isFindEnemy = true;
                if(!isRevenge)
                {
                    StopCoroutine("ShowDetailPanel");
                    StartCoroutine("ShowDetailPanel");
                }
                break;
            // All three purchase replies refresh the labels, which also restarts the countdowns.
            case Opcodes.ATTACK_CITY_BUY_ATTACK_CD:
                LabelSet();
                break;
            case Opcodes.ATTACK_CITY_BUY_COUNT:
                LabelSet();
                break;
            case Opcodes.ATTACK_CITY_CLEAR_CD:
                LabelSet();
                break;
        }
    }

    private void OnErrRecrive(Opcodes opCode)
    {
        if (this.UseLua("OnErrRecrive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            // On a failed search the panel still runs. With isFindEnemy false, it returns to the
            // main view and opens the cloud.
            case Opcodes.ATTACK_CITY_FIND_ENEMY:
                isFindEnemy = false;
                StopCoroutine("ShowDetailPanel");
                StartCoroutine("ShowDetailPanel");
                break;
        }
    }

    IEnumerator ShowDetailPanel()
    {
        // The three-second wait leaves the match effect visible before either view replaces it.
        yield return new WaitForSeconds(3.0f);
        if (isRevenge)
        {
            // In revenge mode the opponent comes from mlog rather than from a search.
            mSiegeDetailPanel.Init(isRevenge, mlog, mainPanel.depth);
            mainShow.gameObject.SetActive(false);
            mSiegeDetailPanel.gameObject.SetActive(true);
            matchEffct.OpenCloud(null);
        }
        else
        {
            // Exactly one of the two views stays active. The detail panel gets the enemy user id
            // only when a match was found.
            mainShow.gameObject.SetActive(!isFindEnemy);
            mSiegeDetailPanel.gameObject.SetActive(isFindEnemy);
            if (isFindEnemy)
            {
                mSiegeDetailPanel.Init(Singleton<UserDataManager>.Instance.mAttackCityDataManager.enemyUserId, mainPanel.depth);
            }
            matchEffct.OpenCloud(null);
        }
    }
}
