/*
 * Runs the main arena panel: the player's rank, defence troop and honour, a pooled list of
 * opponent rows, the remaining attempts with their recovery timer, and the challenge cooldown.
 * Nearly every method first offers itself to UseLua and skips its C# body when that reports an
 * override. User actions mostly send a request through SendPacket and return. The matching reply
 * arrives in OnReceive, which redraws the affected part or opens the next popup. Each
 * ArenaEnemyInfo row reads shared state through the static Instance, namely isNeedClearCd and
 * isNeedBuyTimes, before it starts a challenge.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;

[LuaExport]
public class Arena : HotFixBridge
{
    /// <summary>
    /// Set by the first Start that finds it null and cleared in OnDestroy. Opponent rows reach the
    /// panel's flags and ClearTime/AddTime through it.
    /// </summary>
    private static Arena instance;
    public static Arena Instance { get { return instance; } }

    //按钮
    //关闭按钮
    public GameObject closeBtn;
    //队伍按钮
    public GameObject troopBtn;
    //刷新按钮
    public GameObject refreshBtn;
    //清除按钮
    public GameObject clearBtn;
    //增加按钮
    public GameObject addTimesBtn;
    //规则按钮
    public GameObject ruleBtn;
    //跳转到竞技商店
    public GameObject arenaShopBtn;
    //跳转到排行榜
    public GameObject arenaRankBtn;
    //领取奖励按钮
    public GameObject getRewardBtn;
    //查看防御战记录按钮
    public GameObject defendBtn;
    //排名状态提示
    public GameObject tipsSpr;
    public GameObject deTipsSpr;

    /// <summary>
    /// Slots for the player's own arena troop, cleared and refilled by InitMyInfo.
    /// </summary>
    public List<EnemyHero> heroTroopList = new List<EnemyHero>();

    //顶部label
    //自己排名
    public UILabel mRankingLabel;
    //上轮排名
    public UILabel mLastRankLab;
    //自己的战力
    public UILabel mFightPowerLab;
    //可挑战次数
    public UILabel arenaLimitLab;
    //cd时间
    public UILabel arenaCdLab;
    //拥有荣誉数
    public UILabel ownHonorLab;
    //恢复一点挑战次数所需时间
    public UILabel countRecoverLab;

    //刷新最低时间
    public UILabel refreshLab;
    

    //敌方信息grid
    public UIGrid grid;
    //敌方信息预制体
    public GameObject enemyInfoPrefab;

    //玩家战斗日志
    public ArenaBattleLog mLog;

    //敌方英雄ID
    public int enemyHeroId;
    //敌方玩家ID
    public int enemyUserId;
    //对方藏起来的英雄ID
    [HideInInspector]
    public List<int> mEnemyHeroDataIdList = new List<int>();

    /// <summary>
    /// True when the lineup popup opens for an actual fight (ARENA_START_BATTLE or
    /// ARENA_BEAT_BACK_START). False when TroopsSet opens it only to edit the defence troop. The
    /// value is passed to Troops.InitEnemy.
    /// </summary>
    private bool isHasEnemy = false;

    /// <summary>
    /// Atlas handed to opponent rows and hero slots when they clear or draw themselves.
    /// </summary>
    public UIAtlas lobbyShare;

    //战力Lab颜色
    private Color cDColor;
    //是否需要清除冷却时间
    public bool isNeedClearCd = false;
    //是否需要购买攻击次数
    public bool isNeedBuyTimes = false;

    //最多可以挑战次数
    private int canFight;
    //上一次记录的次数
    private int lastFight;
    //刷新时间-秒
    private int refreshCd;

    /// <summary>
    /// Pool of opponent rows created under grid. InitArena reuses them and hides surplus ones; it
    /// never destroys them.
    /// </summary>
    private List<ArenaEnemyInfo> mArenaList = new List<ArenaEnemyInfo>();

    /// <summary>
    /// Set when the player presses refresh. While it is true, each ARENA_ENTER or ARENA_REWARD_INIT
    /// reply starts the refresh-button countdown, and nothing in this class sets it back to false.
    /// </summary>
    private bool isRefresh = false;
    protected override void Awake()
    {
        // LuaInit has to run before the first UseLua call so the override lookup is ready.
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        Singleton<UserDataManager>.Instance.mArenaDataManager.CheckRewardUpdate();
    }

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        if (instance == null)
        {
            instance = this;
        }

        // Assigned with = rather than +=, so it replaces any close handler already on the button.
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(troopBtn).onClick += TroopsSet;
        UIEventListener.Get(refreshBtn).onClick += RefreshEnemy;
        UIEventListener.Get(clearBtn).onClick += ClearTime;
        UIEventListener.Get(addTimesBtn).onClick += AddTime;
        UIEventListener.Get(ruleBtn).onClick += RuleShow;
        UIEventListener.Get(arenaShopBtn).onClick += JumpPop;
        UIEventListener.Get(arenaRankBtn).onClick += JumpPop;
        UIEventListener.Get(getRewardBtn).onClick += GetMyReward;
        UIEventListener.Get(defendBtn).onClick += DefendHistory;
        // Remembered before InitArena so GetCdTime can restore the normal colour after it turns
        // the label red.
        cDColor = arenaCdLab.color;

        InitArena();

    }

    /// <summary>
    /// 进入竞技场初始化
    /// </summary>
    private void InitArena()
    {
        if (UseLua("InitArena"))
        {
            return;
        }


        if (Arena.Instance == null)
        {
            Debuger.LogError("...............................");
        }

        //刷新排名和面版
        InitMyInfo();
        //清空倒计时
        refreshLab.text = string.Empty;

        //刷新对手信息
        List<ArenaShowData> mArenaDataList = Singleton<UserDataManager>.Instance.mArenaDataManager.mShowList;
        // Example: 5 opponents and 3 pooled rows means rows 0–2 are reused and two rows are added.
        // 2 opponents and 5 rows means rows 2–4 are hidden by the loop below.
        int indexTemp = 0;
        foreach (var itemData in mArenaDataList)
        {
            if (indexTemp >= mArenaList.Count)
            {
                GameObject objTemp = NGUITools.AddChild(grid.gameObject, enemyInfoPrefab);
                ArenaEnemyInfo arenaEnemyInfoTemp = objTemp.GetComponent<ArenaEnemyInfo>();
                mArenaList.Add(arenaEnemyInfoTemp);
            }
            mArenaList[indexTemp].gameObject.SetActive(true);
            mArenaList[indexTemp].InitArenaEnemyInfo(itemData, lobbyShare);
            indexTemp++;
        }
        for (int i = indexTemp; i < mArenaList.Count; i++)
        {
            mArenaList[i].gameObject.SetActive(false);
        }

        // Asks the NGUI grid to lay out its children again, since rows were added or hidden.
        grid.repositionNow = true;

        //初始化挑战次数
        InitFightLimit();

        //计算cd时间
        arenaCdLab.text = GetCdTime();
        // Started by name so the string-based StopCoroutine here and in OnReceive can stop it.
        // Stopping first keeps a repeated InitArena from running two countdowns.
        StopCoroutine("CdTime");
        StartCoroutine("CdTime");
    }


    /// <summary>
    /// 初始化自己的信息
    /// </summary>
    public void InitMyInfo()
    {
        if (UseLua("InitMyInfo"))
        {
            return;
        }


        //设置排名和状态
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.mLastRewardHasReceive == 0 && Singleton<UserDataManager>.Instance.mArenaDataManager.mLastRewardRanking != 0)
        {
            // The reward hint shows only when last round's reward is unclaimed (flag 0) and a
            // last-round rank exists (non-zero).
            tipsSpr.SetActive(true);
        }
        else
        {
            tipsSpr.SetActive(false);
        }

        //防守战记录提示红点
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.GetMaxLogGuid() > Singleton<UserDataManager>.Instance.mArenaDataManager.mViewedBattleLogGuid)
        { 
            // The red dot stays visible while the newest defence log guid is greater than the last
            // viewed one.
            deTipsSpr.SetActive(true);
        }
        else
        {
            deTipsSpr.SetActive(false);
        }

        int tempIndex = 0;
        var mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;

        //排名
        int rankTemp = Singleton<UserDataManager>.Instance.mArenaDataManager.mSelfRanking;
        mRankingLabel.text = string.Format(LabelDescManager.GetStr("Arena_NowRank_Gai"), rankTemp); ;
        int lastRank = Singleton<UserDataManager>.Instance.mArenaDataManager.mLastRewardRanking;
        mLastRankLab.text = string.Format(LabelDescManager.GetStr("Arena_LastRank_Gai"), lastRank);

        //战力
        int powerTemp = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.tBattleEffect;
        mFightPowerLab.text = string.Format(LabelDescManager.GetStr("Arena_DefinePower_Gai"), powerTemp);

        //拥有荣誉
        int hasHonor = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_HONOR);
        ownHonorLab.text = string.Format(LabelDescManager.GetStr("Arena_HasHonor_Gai"), hasHonor);

        List<int> mTroopHeroIdList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.mTroopHeroIdList;
        TroopData mNowTroop = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop;

        // Every slot is cleared first, so slots beyond the current troop size stay empty.
        foreach (EnemyHero enemyHeroTemp in heroTroopList)
        {
            enemyHeroTemp.ClearHero(lobbyShare);
        }

        //更新英雄信息
        foreach (int id in mTroopHeroIdList)
        {
            // Fills slots in troop order. This needs heroTroopList to have at least as many slots
            // as the troop has heroes, and every id to be present in mHeroMap; otherwise the
            // indexers throw.
            heroTroopList[tempIndex].Init(mHeroMap[id], mNowTroop);
            tempIndex++;
        }
    }

    /// <summary>
    /// 初始化挑战次数
    /// </summary>
    private void InitFightLimit()
    {
        if (UseLua("InitFightLimit"))
        {
            return;
        }


        // canFight is the configured maximum of attempts; lastFight is the number of attempts
        // left, read from the user attribute.
        canFight = (int)DownLoadDataManager.Instance.intDic[SpecialIntValueKey.ARENA_COUNT_MAX].tValue;
        lastFight = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_TIMES);

        // With no attempts left, challenge rows redirect to AddTime instead of starting a fight.
        if (lastFight == 0)
        {
            isNeedBuyTimes = true;
        }
        else
        {
            isNeedBuyTimes = false;
        }

        arenaLimitLab.text = string.Format(LabelDescManager.GetStr("Arena_Fight_Limit"), lastFight, canFight);

        // Redraws the recovery countdown immediately rather than waiting for the next timer tick.
        UpdateTimes();
    }

    private void SuccessTroopN(GameObject obj)
    {
        if (UseLua("SuccessTroopN", obj))
        {
            return;
        }


        // Lineup callback for a normal challenge. The Troops panel is set to the common troop type
        // and told an enemy exists, then the arena panel closes.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.ARENA;
        obj.GetComponent<Troops>().troopType = TroopTypeEnum.TROOP_TYPE_COMMON;

        obj.GetComponent<Troops>().InitEnemy(isHasEnemy);

        PopViewManager.ClosePopPanel(gameObject);

    }
    private void SuccessTroopA(GameObject obj)
    {
        if (UseLua("SuccessTroopA", obj))
        {
            return;
        }


        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.ARENA;
        obj.GetComponent<Troops>().troopType = TroopTypeEnum.TROOP_TYPE_COMMON;
        // Counter-attack variant: it also hands the battle log to Troops and to the battle data
        // manager.
        obj.GetComponent<Troops>().mLog = mLog;
        obj.GetComponent<Troops>().InitEnemy(isHasEnemy);
        Singleton<UserDataManager>.Instance.mBattleDataManager.mLog = mLog;

        PopViewManager.ClosePopPanel(gameObject);

    }
    //关闭

    private void OnCloseBtn(GameObject obj)
    {
        if (UseLua("OnCloseBtn", obj))
        {
            return;
        }

        // Resets the battle type, closes every open popup and returns to the door panel.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.LOBBY;
        PopViewManager.Instance.CloseAllPop();
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ArenaDoorPanel,null,null);
    }

    /// <summary>
    /// 关闭按钮方法
    /// </summary>
    private void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
        {
            return;
        }

        // Same steps as OnCloseBtn, without a sender argument.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.LOBBY;
        PopViewManager.Instance.CloseAllPop();
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ArenaDoorPanel,null,null);
    }

    /// <summary>
    /// 队伍方法
    /// </summary>
    /// <param name="go"></param>
    private void TroopsSet(GameObject go)
    {
        if (UseLua("TroopsSet", go))
        {
            return;
        }


        // Opening the lineup from here edits the arena defence troop, so no enemy is flagged and
        // the battle type is cleared.
        isHasEnemy = false;
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.None;
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel,
            obj =>
            {
                obj.GetComponent<Troops>().InitEnemy(isHasEnemy);
                obj.GetComponent<Troops>().troopType = TroopTypeEnum.TROOP_TYPE_ARENA;
            }, null);
    }

    /// <summary>
    /// 刷新对手方法
    /// </summary>
    /// <param name="go"></param>
    private void RefreshEnemy(GameObject go)
    {
        if (UseLua("RefreshEnemy", go))
        {
            return;
        }


        //按钮默认为禁用
        isRefresh = true;
        // Stays disabled until the ARENA_ENTER reply, when OnReceive either re-enables it or
        // starts RefreshCD.
        refreshBtn.GetComponent<UIButton>().isEnabled = false;
        Singleton<SendPacket>.Instance.ARENA_ENTER();
    }

    /// <summary>
    /// Records which item-based action was chosen last, and only the item branches of ClearTime and
    /// AddTime set it. BAG_ITEM_USE reads it to decide whether to redraw the cooldown or the
    /// attempt count.
    /// </summary>
    private AttrType mCostType;
    /// <summary>
    /// 清空cd时间
    /// </summary>
    /// <param name="go"></param>
    public void ClearTime(GameObject go)
    {
        if (UseLua("ClearTime", go))
        {
            return;
        }


        int fitureSyn = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_CD));
        // With no cooldown running, the method shows a tip and does nothing else.
        if (fitureSyn == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Arena_Siege_Cd_Is_Zero"));
            return;
        }

        // When the player holds a matching item, only the cost type is recorded before returning.
        // The BAG_ITEM_USE reply then does the redraw.
        if (GlobalCommonFunc.HaveItem(AttrType.ATTR_ARENA_CD))
        {
            mCostType = AttrType.ATTR_ARENA_CD;
            return;
        }



        //单元是一分钟多少元
        int unitNum = (int)DownLoadDataManager.Instance.intDic[SpecialIntValueKey.ARENA_CD_UNIT].tValue;
        int timeSec = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_CD));
        // Cost is charged per started 100 seconds. For example, 250 s left gives CeilToInt(2.5) =
        // 3 units, and with unitNum 10 that is 30 gold.
        int needGold = Mathf.CeilToInt(timeSec / 100f) * unitNum;
        // EnsureBuy runs only if the player confirms this tip.
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_ClearCdShow"), needGold), EnsureBuy);
    }

    //跳转到排行榜和竞技场商店

    private void JumpPop(GameObject go)
    {
        if (UseLua("JumpPop", go))
        {
            return;
        }

        // The shop and rank buttons share this handler, and the sender decides the branch.
        if (go == arenaRankBtn)
        {
            if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_RANK_SHOW, true))
            {
                return;
            }

            // Takes the arena entry from the rank config and requests its rank data. It records
            // the current panel and that entry's ids on Lobby.
            RankCfgPro parentProTemp = DownLoadDataManager.Instance.mRankCfgProList.Find(o => o.tRankType == (int)RankTypeEnum.RANK_TYPE_ARENA);
            Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(parentProTemp.tIndex);
            Lobby.Instance.currType = LobbyPopEnum.Lobby_Arena;
            Lobby.Instance.parentId = parentProTemp.tIndex;
            Lobby.Instance.subId = parentProTemp.tSubIndex;
        }

        if (go == arenaShopBtn)
        {
            ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_HONOR, LobbyPopEnum.Lobby_Arena, true, false);
        }
    }

    //领取奖励

    private void GetMyReward(GameObject go)
    {
        if (UseLua("GetMyReward", go))
        {
            return;
        }

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ArenaRewardPanel,
            (obj) =>
            {
                obj.GetComponent<ArenaRewardManager>().Init();
            }, null);
    }

    //查看防守战日志

    private void DefendHistory(GameObject go)
    {
        if (UseLua("DefendHistory", go))
        {
            return;
        }

        // The red dot is hidden and the log is marked viewed before the history panel opens.
        deTipsSpr.SetActive(false);
        Singleton<UserDataManager>.Instance.mArenaDataManager.ViewBattleLog();

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ArenaHistoryPanel,
            (obj) =>
            {
                obj.GetComponent<ArenaHistorManager>().Init();
            }, null);
    }

    void EnsureBuy()
    {
        if (UseLua("EnsureBuy"))
        {
            return;
        }


        // Recomputed instead of reused from ClearTime because time passed while the tip was open,
        // so the price can be lower.
        int unitNum = (int)DownLoadDataManager.Instance.intDic[SpecialIntValueKey.ARENA_CD_UNIT].tValue;
        int timeSec = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_CD));
        int needGold = Mathf.CeilToInt(timeSec / 100f) * unitNum;
        // When IsGoldEnough returns false, no request is sent.
        if (!GlobalModule.Instance.IsGoldEnough(needGold))
        {
            return;
        }
        Singleton<SendPacket>.Instance.ARENA_CLEAR_CD();
    }

    public void AddTime(GameObject go)
    {
        if (UseLua("AddTime", go))
        {
            return;
        }


        if (GlobalCommonFunc.HaveItem(AttrType.ATTR_ARENA_TIMES))
        {
            mCostType = AttrType.ATTR_ARENA_TIMES;
            return;
        }

        int priceId = (int)DownLoadDataManager.Instance.intDic[SpecialIntValueKey.ARENA_COST_ID].tValue;
        // Price of the next purchase, looked up through the configured cost id.
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(priceId);

        // When GetIsNeedToVip returns true, the purchase stops here and no tip is shown.
        if(GlobalCommonFunc.GetIsNeedToVip(priceId))
        {
            return;
        }

        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold),() =>
            {
                // Gold is checked when the player confirms, against the price captured when the
                // tip opened.
                if (!GlobalModule.Instance.IsGoldEnough(needGold))
                {
                    return;
                }
                Singleton<SendPacket>.Instance.ARENA_BUY_ATTACK_TIMES();
            });
    }

    private void LoadGoldRecharge()
    {
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, delegate(GameObject obj)
        {
            obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
        }, null);
    }

    /// <summary>
    /// 规则部分
    /// </summary>
    /// <param name="go"></param>
    private void RuleShow(GameObject go)
    {
        if (UseLua("RuleShow", go))
        {
            return;
        }


        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel,
            delegate(GameObject obj)
            {
                obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.ARENA;
            }, null);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // base.OnDestroy runs first. When isUseOnDestroy is set, the static instance is left as it
        // is.
        if (isUseOnDestroy)
        {
            return;
        }

        instance = null;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }

        // These pair with OnDisable, so hiding the panel (as ARENA_BATTLE_ENEMY does) stops packet
        // handling and the per-tick UpdateTimes. Re-enabling then adds no duplicate handlers.
        PacketManager.OnReceiveEvent += OnReceive;
        GlobalModule.Instance.timer += UpdateTimes;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
        GlobalModule.Instance.timer -= UpdateTimes;
    }
    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
        {
            return;
        }

        switch (opCode)
        {
            // A started challenge opens the lineup with SuccessTroopN and marks an enemy as
            // present.
            case Opcodes.ARENA_START_BATTLE:
                Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.ARENA;
                isHasEnemy = true;
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, SuccessTroopN, null);
                break;
            //防守战成功
            case Opcodes.ARENA_BEAT_BACK_START:
                Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.ARENA;
                isHasEnemy = true;
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, SuccessTroopA, null);
                break;
            //进入成功
            case Opcodes.ARENA_REWARD_INIT:
            // Both replies redraw the whole panel; the refresh countdown only follows a refresh
            // press.
            case Opcodes.ARENA_ENTER:
                InitArena();
                //按钮可用，且清空倒计时
                if(!DownLoadDataManager.Instance.intDic.ContainsKey((int)IntProEnum.INT_ARENA_REFRESH_CD))
                {
                    Debuger.LogError(61);
                }

                if (isRefresh)
                {
                    // For example, a configured value of 3 shows "3s" and RefreshCD counts it
                    // down. A value of 0 re-enables the button at once.
                    refreshCd = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ARENA_REFRESH_CD].tValue;
                    if (refreshCd == 0)
                    {
                        refreshBtn.GetComponent<UIButton>().isEnabled = true;
                        refreshLab.text = string.Empty;
                        // This return leaves OnReceive entirely, which matches the break that
                        // would follow.
                        return;
                    }
                    refreshLab.text = string.Format("{0}s", refreshCd);
                    StopCoroutine("RefreshCD");
                    StartCoroutine("RefreshCD");
                }


                break;
        //成功清除cd时间
            case Opcodes.ARENA_CLEAR_CD: 
                // The countdown stops and GetCdTime redraws from the updated attribute. At 0
                // seconds left it clears the label and hides the clear button.
                StopCoroutine("CdTime");
                arenaCdLab.text = GetCdTime();
                break;

            //购买挑战次数成功
            case Opcodes.ARENA_BUY_ATTACK_TIMES:

            // Any user attribute change falls through with a bought attempt and redraws the
            // attempt count.
            case Opcodes.USER_ATTR_CHANGE:

                InitFightLimit();
                break;
            //使用物品
            case Opcodes.BAG_ITEM_USE:
                // mCostType decides which display this item use affects.
                if(mCostType == AttrType.ATTR_ARENA_CD)
                {
                    StopCoroutine("CdTime");
                    arenaCdLab.text = GetCdTime();
                }
                if(mCostType == AttrType.ATTR_ARENA_TIMES)
                {
                    InitFightLimit();
                }
                

                break;
            //获取物品
            case Opcodes.GET_GOODS:
                break;

            case Opcodes.ARENA_BATTLE_ENEMY:
                // enemyUserId and enemyHeroId must hold valid keys when this reply arrives; the
                // dictionary indexers throw otherwise.
                EnemyUserInfo userInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId];

                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel,
                    (obj) =>
                    {
                        // Hides this panel, which unsubscribes it through OnDisable, and resets
                        // the refresh button before showing the enemy hero.
                        base.gameObject.SetActive(false);
                        //按钮可用
                        refreshBtn.GetComponent<UIButton>().isEnabled = true;
                        refreshLab.text = string.Empty;
                        HeroData hero = userInfo.mArenaEnemyHeroMap[enemyHeroId];
                        HeroMainManager heroMan = obj.GetComponent<HeroMainManager>();
                        Dictionary<int, HeroData> heroMap = userInfo.mArenaEnemyHeroMap;
                        List<HeroData> heroTroop = new List<HeroData>();
                        // The enemy troop list follows the order of mEnemyHeroDataIdList.
                        for (int i = 0; i < mEnemyHeroDataIdList.Count; i++)
                        {
                            heroTroop.Add(heroMap[mEnemyHeroDataIdList[i]]);
                        }

                        heroMan.Init(hero, userInfo.mBagEquipDataDic, userInfo.mHeroWearEquipDic, (int) TroopTypeEnum.TROOP_TYPE_ARENA, true ,heroTroop, true);
                    }, null);
                break;
            case Opcodes.TROOP_SEAT_CHANGE:
                // Troop edits change the defence troop and its power, so the own-info area is
                // redrawn.
                InitMyInfo();
                break;
            case Opcodes.TROOP_CHOOSE_HEADER:
                InitMyInfo();
                break;
        }
    }

    //倒计时coroutine
    IEnumerator CdTime()
    {
            // Ticks once a second. GetCdTime writes the label itself, so its return value is
            // ignored, and the loop ends once the cooldown reads 0.
            while (true)
            {
                yield return new WaitForSeconds(1f);
                GetCdTime();
                int fitureSyn = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_CD));
                if (fitureSyn == 0)
                {
                    yield break;
                }
            }
    }

    /// <summary>
    /// 获取cd时间
    /// </summary>
    /// <returns></returns>
    string GetCdTime()
    {
        string result = null;
        // This looks up the Lua override under the name "GetCdTime".
        if (UseLua("GetCdTime",out result))
        {
            return result;
        }


        // The value is treated as cooldown seconds left, where 0 means no cooldown.
        int pastSec = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_CD));
        int maxArenaCd = (int)DownLoadDataManager.Instance.intDic[SpecialIntValueKey.COST_MAX].tValue;
        result = TimeManager.GetTimeString(pastSec, "HH:mm:ss");
        arenaCdLab.text = result;
        if (pastSec == 0)
        {
            arenaCdLab.text = string.Empty;
            clearBtn.SetActive(false);
            isNeedClearCd = false;
            return string.Empty;
        }
        clearBtn.SetActive(true);

        // Over the limit, and only when a positive limit is configured, the label turns red and
        // isNeedClearCd makes challenge rows call ClearTime first. For example, a limit of 600
        // with 700 s left turns it red.
        if(pastSec >= maxArenaCd && maxArenaCd > 0)
        {
            arenaCdLab.color = Color.red;
            isNeedClearCd = true;
        }else
        {
            arenaCdLab.color = cDColor;
            isNeedClearCd = false;
        }

        return result;
    }

    /// <summary>
    /// 更新恢复次数时间
    /// </summary>
    void UpdateTimes()
    {

        // Called from InitFightLimit and on every GlobalModule timer tick while enabled. The
        // recovery line shows only while attempts are below the maximum.
        string contents = LabelDescManager.GetStr("Arena_Count_Recover_Cd_Tips");
        if(lastFight < canFight)
        {
            string cdStr = GetCountRecoverCd();
            if(string.IsNullOrEmpty(cdStr))
            {
                countRecoverLab.text = string.Empty;
            }else
            {
                countRecoverLab.text = string.Format(contents, cdStr);
            } 
        }else
        {
            countRecoverLab.text = string.Empty;
        }
    }

    string GetCountRecoverCd()
    {
        string result = null;
        if (UseLua("GetCountRecoverCd",out result))
        {
            return result;
        }


        int recoverSpeed = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_ARENA].tRecoverySpeed;
        // A zero speed means no recovery, and the empty string hides the line.
        if(recoverSpeed == 0)
        {
            return string.Empty;
        }

        // Seconds until the next attempt is the last recovery time plus the interval minus now,
        // e.g. 1000 + 600 − 1300 = 300. Anything at or below 0 is shown as zero.
        int time = Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.mCountRecoveryDic[CountRecoveryType.CRCY_ARENA].tLastRecoveryUT + recoverSpeed - TimeManager.GetEpochSyn();
        if(time > 0)
        {
            return TimeManager.GetTimeString(time, "HH:mm:ss");
        }else
        {
            return TimeManager.GetTimeString(0, "HH:mm:ss");
        }
    }

    /// <summary>
    /// 刷新CD
    /// </summary>
    /// <returns></returns>
    IEnumerator RefreshCD()
    {
        // Each run waits a second, decrements refreshCd and starts a fresh copy of itself while
        // time remains. For example, 3 shows "2s", then "1s", then at 0 the button is re-enabled
        // and the label cleared.
        yield return new WaitForSeconds(1f);
        int time = --refreshCd;
        if (time > 0)
        {
            refreshLab.text = string.Format("{0}s", time);
            StopCoroutine("RefreshCD");
            StartCoroutine("RefreshCD");
            
        }
        if (time == 0)
        {
            refreshBtn.GetComponent<UIButton>().isEnabled = true;
            refreshLab.text = string.Empty;
            StopCoroutine("RefreshCD");
            
        }
    }

}
