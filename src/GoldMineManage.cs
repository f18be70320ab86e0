/*
 * Drives the gold mine panel. It finds the mine building, works out its stored gold from elapsed
 * time minus plunder logs, and keeps the labels, cart sprites and countdowns current through
 * InvokeRepeating and coroutines. Button clicks send requests through SendPacket, and OnReceive,
 * subscribed while the panel is enabled, reacts to the replies by refreshing state or starting the
 * coin effect. The static logId carries the row chosen in plunderScript to the revenge reply. If
 * no mine building exists yet, Awake requests one, and Init runs when the creation reply arrives.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class GoldMineManage : HotFixBridge
{
    /// <summary>
    /// The three cart fill levels; their values match the goldAmountTex indexes that CheckTramcar
    /// picks by thirds of the cap.
    /// </summary>
    enum GoldAmountEnum
    {
        GOLDAMOUNT_LITTLE = 0,
        GOLDAMOUNT_MIDDLE = 1,
        GOLDAMOUNT_HUGE = 2,
    }

    public List<UISprite> goldAmountTex = new List<UISprite>();

    public UILabel currentYieldLab;

    public UILabel finishImmediateLab;

    public UILabel goldmainLimitLab;

    public UILabel profitLab;

    public UILabel currentCoinLab;

    public UISprite fullFilledSpr;

    public GameObject speedUpBtn;

    public GameObject upgradeBtn;

    public GameObject getRewardBtn;

    public GameObject quitBtn;

    public GameObject hideSpr;

    public GameObject btnEffect;

    public GameObject ExploitingLab;

    public UILabel countDownLab;

    public UILabel dotLab;

    /// <summary>
    /// Gold held in the mine as this panel sees it. GetCoinNum sets it, CountDown raises it, and
    /// the label never shows more than maxAmount.
    /// </summary>
    int tempProfit;

    /// <summary>
    /// Gold per output step, read from tOutPutValue; CountDown adds it once per minute.
    /// </summary>
    int profitPreMinite;

    string str = string.Empty;

    /// <summary>
    /// Speed-ups already used, read from tBuildingReset and compared with refreshLimit.
    /// </summary>
    int index;

    int buildingId;

    int bID;

    int refreshLimit;

    /// <summary>
    /// Storage cap, equal to tOutPutValueLimit steps times profitPreMinite; for example, 100 steps
    /// of 10 gold gives 1000.
    /// </summary>
    int maxAmount;

    public UIPanel rewardPanel;

    int tempCoin;

    /// <summary>
    /// Gold each flying coin adds to tempCoin; OnReceive sets it to the reward divided by 20.
    /// </summary>
    int coinFlag;

    /// <summary>
    /// Server time of the last collection; it starts every production span in GetCoinNum,
    /// AttackLoseGold and FinishCD.
    /// </summary>
    int lastGetRewardTime;


    public UIScrollView plundScrollView;
    public GameObject playerPrefab;
    public UIGrid plundGrid;
    public UISprite plundBgSpr;
    public UILabel protectedLab;
    /// <summary>
    /// Plunder logs not yet avenged or deleted, sorted by guid and trimmed; row i of plundGrid
    /// shows tList[i].
    /// </summary>
    private List<AttackCityLog> tList;

    /// <summary>
    /// Set true in Start and false in OnDestroy.
    /// </summary>
    public static bool inMine;

    /// <summary>
    /// Index into tList of the row whose revenge button was pressed. plunderScript writes it and
    /// the ATTACK_CITY_ATK_BACK_BEGIN reply reads it.
    /// </summary>
    public static int logId = 0;

    // Use this for initialization
    /// <summary>
    /// 避免数据延迟刷新所以不放Awake中
    /// </summary>
    protected override void Start()
    {
        if (UseLua())
        {
            return;
        }

        inMine = true;
        UIEventListener.Get(speedUpBtn).onClick = ButtonEvent;

        UIEventListener.Get(getRewardBtn).onClick = ButtonEvent;

        UIEventListener.Get(quitBtn).onClick = ButtonEvent;
		
		UIEventListener.Get(upgradeBtn).onClick = Upgrade;

        // tempCoin starts from the user's coin attribute, and AddCoin raises it during the reward
        // effect.
        tempCoin = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN);

        currentCoinLab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("GoldMine_UserCoin"), "[-][744C1C]" + tempCoin);

        // The plunder list appears only when the user level reaches the configured opening level;
        // otherwise its background and protection timer are hidden.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >= DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_REVENGE_FOR_PLUND_OPEN_LV))
        {
            InitPlunder();
        }
        else
        {
            plundBgSpr.gameObject.SetActive(false);
            protectedLab.gameObject.SetActive(false);
        }
    }

	protected override void Awake()
    {
        LuaInit();
        if (UseLua())
        {
            return;
        }
		
        // With no mine in the type map, a create request with id 1 is sent, and the
        // BUILDING_CREATE reply in OnReceive then calls Init.
        if (!Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingTypeDataMap.ContainsKey(BuildingTypeEnum.BUILDING_TYPE_MINES))
        {
            List<int> mBuildingCreateId = new List<int>();
            mBuildingCreateId.Clear();
            mBuildingCreateId.Add(1);
            Singleton<SendPacket>.Instance.BUILDING_CREATE(mBuildingCreateId);
        }
        else
        {
            Init();
        }

    }

	#region Unity

	protected override void OnEnable()
	{
           if (UseLua())
           {
               return;
           }
	
		// The handler is added here and removed in OnDisable, so it receives packet events only
		// while the panel is enabled.
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
           if (UseLua())
           {
               return;
           }
	
		PacketManager.OnReceiveEvent -= OnReceive;
	}

	#endregion

    public void Init()
    {
        if (UseLua())
        {
            return;
        }

        // Returns each cart sprite's fade tween to its start and stops it; the reward reply
        // enables the tweens again.
        foreach (var item in goldAmountTex)
        {
            item.GetComponent<TweenAlpha>().ResetToBeginning();
            item.GetComponent<TweenAlpha>().enabled = false;
        }
        
        // Only mine entries are used; if there are several, the fields end up holding the last one
        // visited.
        foreach (var item in Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values)
        {
            if (item.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_MINES)
            {
                buildingId = item.tBuildingProID;
                bID = item.tBuildingID;
                profitPreMinite = DownLoadDataManager.Instance.buildingProList[buildingId].tOutPutValue;
                maxAmount = DownLoadDataManager.Instance.buildingProList[buildingId].tOutPutValueLimit * profitPreMinite;

                currentYieldLab.text = string.Format(LabelDescManager.GetStr("GoldMine_CurrentYield"), profitPreMinite);

                goldmainLimitLab.text = string.Format(LabelDescManager.GetStr("GoldMine_Limit"), maxAmount);

                CheckVipLv();
                CancelInvoke("CountDown");
                // CancelInvoke comes first so repeated Init calls do not stack several minute
                // timers.
                InvokeRepeating("CountDown", 60f, 60f);

                lastGetRewardTime = item.tGetRewardSecond;

                int totalProfit = (TimeManager.GetEpochSyn() - lastGetRewardTime) / DownLoadDataManager.Instance.buildingProList[buildingId].tOutPutSecond;

                // Stored gold is recomputed from server time and the plunder logs on every Init,
                // replacing whatever value CountDown had reached.
                tempProfit = GetCoinNum();

                // Stopping by name before starting keeps a single FinishCD loop running across
                // Init calls.
                StopCoroutine("FinishCD");
                StartCoroutine("FinishCD");

                if (tempProfit <= maxAmount)
                {
                    profitLab.text = tempProfit.ToString();
                }
                else
                {
                    profitLab.text = maxAmount.ToString();
                }

                CheckTramcar();

                // hideSpr is shown when there is no next level, that is, when tUpLvNextID is 0.
                hideSpr.SetActive(DownLoadDataManager.Instance.buildingProList[buildingId].tUpLvNextID == 0);

                BuildingPro tBuilding = DownLoadDataManager.Instance.buildingProList[buildingId];
                // The upgrade highlight shows only when wood, mineral, metal and coin all meet the
                // upgrade cost, a next level exists, and the user level is above the building
                // level.
                btnEffect.gameObject.SetActive(DownLoadDataManager.Instance.CheckResource(tBuilding.tUpConsWoodID) >= tBuilding.tUpConsWoodNum && DownLoadDataManager.Instance.CheckResource(tBuilding.tUpConsMineralID) >= tBuilding.tUpConsMineralNum && DownLoadDataManager.Instance.CheckResource(tBuilding.tUpConsMetalID) >= tBuilding.tUpConsMetalNum && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= tBuilding.tUpConsCoin && DownLoadDataManager.Instance.buildingProList[buildingId].tUpLvNextID != 0 && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) > tBuilding.tLevel);
            }

        }
    }

    private void InitPlunder()
    {
        if (UseLua())
        {
            return;
        }

        // Once the protection end time has passed, the label shows zeros; otherwise
        // ProtectTimeDown counts it down every second.
        if (TimeManager.GetEpoch() >= Singleton<UserDataManager>.Instance.mAttackCityDataManager.tAttackCityProtectCD)
        {
            protectedLab.text = "00:00:00";
        }
        else
        {
            StopCoroutine("ProtectTimeDown");
            StartCoroutine("ProtectTimeDown");
        }

        tList = new List<AttackCityLog>(Singleton<UserDataManager>.Instance.mAttackCityDataManager.mAttackCityLogDic.Values).FindAll(o => !o.tHasAtkBack && !o.tDelete);

        var count = tList.Count;

        var a = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_PLUNDER_MAX_SHOW_NUM);

        // Sorting by ascending guid means trimming from the front keeps the largest guids; for
        // example, 8 logs with a limit of 5 lose their first 3.
        tList.Sort(SortList);

        int num = 0;
        if (count > a)
        {
            num = a;

            tList.RemoveRange(0, tList.Count - a);
        }
        else
        {
            num = count;
        }

        plundBgSpr.gameObject.SetActive(count > 0);

        // The width uses the untrimmed count, cells plus 5 pixels, capped at 1038; for example, 3
        // logs in 200-wide cells give 605.
        plundBgSpr.width = (int)(count * plundGrid.cellWidth + 5f) >= 1038 ? 1038 : (int)(count * plundGrid.cellWidth + 5f);

        // The grid gets one child per shown log; each child i is then bound to tList[i] with i as
        // its position, which plunderScript later copies into logId.
        GlobalCommonFunc.InitGridFunc(num, plundGrid, playerPrefab);

        for (int i = 0; i < num; i++)
        {
            plundGrid.transform.GetChild(i).GetComponent<plunderScript>().Init(tList[i], i);
        }
    }

    /// <summary>
    /// Comparison for List.Sort that orders logs by ascending guid.
    /// </summary>
    public int SortList(AttackCityLog a, AttackCityLog b)
    {
        int tValue = 0;
        if (UseLua(out tValue, a, b))
        {
            return tValue;
        }
		
        if (a.guid > b.guid)
            return 1;
        else if (a.guid == b.guid)
            return 0;
        else
            return -1;
    }

    void CheckVipLv()
    {
        if (UseLua())
        {
            return;
        }

        // For the table entry whose tVipLv equals the user's VIP level, refreshLimit is read from
        // the speed-up authority list at that level. The label shows uses left, so a limit of 5
        // with 2 used shows 3 of 5.
        int vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        index = Singleton<UserDataManager>.Instance.mDailyActivityData.tBuildingReset;
        foreach (var item in DownLoadDataManager.Instance.mVipLvAboutProDic.Values)
        {
            if (vipLv == item.tVipLv)
            {
                // 建筑
                refreshLimit = DownLoadDataManager.Instance.mVipAuthorityProDic[VipAuthorityType.VIP_FAST_MAKE_MINE_TIMES_TO_MAX].mVipAuthorityList[vipLv];

                finishImmediateLab.text = string.Format(LabelDescManager.GetStr("GoldMine_SpeedUpTimes"), (refreshLimit - index), refreshLimit);
            }
        }
    }

    public void ButtonEvent(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }

        if (go == quitBtn)
        {
            PopViewManager.ClosePopPanel(gameObject);
        } 

        if (go == getRewardBtn)
        {
            // Collecting needs at least one step of gold. tempProfit is then reset from the label,
            // which holds the capped value, and that value later feeds the tip and coinFlag.
            if (tempProfit >= profitPreMinite)
            {
                tempProfit = int.Parse(profitLab.text);

                Singleton<SendPacket>.Instance.BUILDING_GET_REWARD(bID);
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GoldMine_NoProfit"));
            }

        }

        if (go == speedUpBtn)
        {
            // A speed-up is offered only while the mine is not full. With uses left, a confirm tip
            // shows the next cost and Ensure runs on confirm; with none left, the tip leads to the
            // VIP panel.
            if (tempProfit < maxAmount)
            {
                if (index < refreshLimit)
                {
                    GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("GoldMine_FinishDirectLy"), DownLoadDataManager.Instance.GetNextCostNum(DownLoadDataManager.Instance.buildingProList[buildingId].tCostId)), () =>
                        {
                            Ensure();
                        });
                }
                else//index >= refreshLimit
                {
                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BreadRoom_Vip"), () =>
                        {
                            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
                        });
                }
            }
            else
            {
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GoldMine_CanSpeedUp"));
            }
        }
    }

    /// <summary>
    /// Estimates gold lost to mine attacks since the last collection, which FinishCD turns into
    /// extra countdown time. For each later battle, p is the gold produced up to that battle minus
    /// the losses counted so far, and the loss is the plundered amount capped at p*(1-b), where b
    /// is a configured value divided by 100. Example: 5 steps of 10 gold give p = 50; with b = 0.3
    /// the cap is 35, so a plunder of 40 counts as 35.
    /// </summary>
    int AttackLoseGold()
    {
        int tValue = 0;
        if (UseLua(out tValue))
        {
            return tValue;
        }
		
        int loseCoin = 0;
        foreach (var item in Singleton<UserDataManager>.Instance.mAttackCityDataManager.mAttackCityLogDic.Values)
        {
            if (item.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_MINES && item.tBattleUT > lastGetRewardTime)
            {
                int t = (item.tBattleUT - lastGetRewardTime) / DownLoadDataManager.Instance.buildingProList[buildingId].tOutPutSecond;
                int p = t * profitPreMinite - loseCoin;
                float b = int.Parse(DownLoadDataManager.Instance.attackCityDic[33].tValue) / 100f;
                if (p * (1 - b) > item.tBePlunderNum)
                {
                    loseCoin += item.tBePlunderNum;
                }
                else
                {
                    loseCoin += (int)(p * (1 - b));
                }
            }
        }

        return loseCoin;
    }

    public void AddCoin()
    {
        if (UseLua())
        {
            return;
        }

        // Each call adds one coin's share, so twenty calls add 20*coinFlag; for example, a reward
        // of 1010 gives coinFlag 50 and a total of 1000.
        tempCoin += coinFlag;

        currentCoinLab.text = string.Format(LabelDescManager.GetStr("GoldMine_UserCoin"), tempCoin);
    }

    public void CountDown()
    {
        if (UseLua())
        {
            return;
        }

        // Adds one step per timer tick and stops at the cap; for example, 850 plus 100 with a cap
        // of 900 shows 900.
        if (tempProfit < maxAmount)
        {
            profitLab.text = (tempProfit = Math.Min(tempProfit + profitPreMinite, maxAmount)).ToString();
            CheckTramcar();
        }
    }

    public void CheckTramcar()
    {
        if (UseLua())
        {
            return;
        }

        // Picks one cart sprite by thirds of the cap using integer division. With maxAmount 900, a
        // profit of 1 to 300 shows index 0, 301 to 600 shows index 1, above 600 shows index 2, and
        // 0 shows none.
        goldAmountTex[2].gameObject.SetActive(tempProfit > 2 * maxAmount / 3);

        goldAmountTex[0].gameObject.SetActive(tempProfit > 0 && (!(tempProfit > maxAmount / 3)));

        goldAmountTex[1].gameObject.SetActive(tempProfit > maxAmount / 3 && (!(tempProfit > 2 * maxAmount / 3)));

        // At or above the cap, the full marker replaces the countdown and the dot animation stops.
        fullFilledSpr.gameObject.SetActive(tempProfit >= maxAmount);

        countDownLab.gameObject.SetActive(tempProfit < maxAmount);

        if (tempProfit < maxAmount)
        {
            ExploitingLab.gameObject.SetActive(true);
            // Restarting by name keeps only one ShowDot loop running.
            StopCoroutine("ShowDot");
            StartCoroutine("ShowDot");
        }
        else
        {
            ExploitingLab.gameObject.SetActive(false);
            StopCoroutine("ShowDot");
        }
    }

    public void OnReceive(Opcodes opCode)
    {
        if (this.UseLua(opCode))
        {
            return;
        }

        switch (opCode)
        {
            case Opcodes.BUILDING_GET_REWARD:
                {
                    // Plays the cart fade tweens from their start; the next Init stops them again.
                    foreach (var item in goldAmountTex)
                    {
                        item.GetComponent<TweenAlpha>().ResetToBeginning();
                        item.GetComponent<TweenAlpha>().enabled = true;
                    }
					
					GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Gate_Money"), "+"+tempProfit));
                    // Splits the reward among the twenty coins GoldEffectControl spawns; any
                    // remainder of the division is never added to tempCoin.
                    coinFlag = tempProfit / 20;


                    rewardPanel.gameObject.SetActive(true);

                    // The coin effect sits under this panel, and its coins reach AddCoin through
                    // GetComponentInParent.
                    var a = GetComponentInChildren<GoldEffectControl>();

                    a.Init();
                }
                break;
            // Upgrade, creation and item use all change the building data, so Init recomputes
            // everything.
            case Opcodes.BUILDING_UP_LV:// 升级
            case Opcodes.BUILDING_CREATE:
            case Opcodes.BAG_ITEM_USE:
                {
                    Init();
                }
                break;
            // The full state is shown at once, and Init then recomputes it from the data the reply
            // updated.
            case Opcodes.BUILDING_COMPLETE_GET_REWARD:// 一键完成
                {
                    CheckVipLv();
                    HintManager.Instance.MineHintCheck();
                    tempProfit = maxAmount;
                    profitLab.text = tempProfit.ToString();

					goldAmountTex[2].gameObject.SetActive(true);
                    fullFilledSpr.gameObject.SetActive(true);
                    ExploitingLab.gameObject.SetActive(false);
                    countDownLab.gameObject.SetActive(false);
                    Init();
                }
                break;
            case Opcodes.ATTACK_CITY_REMOVE_LOG:
                {
                    InitPlunder();
                }
                break;
            case Opcodes.ATTACK_CITY_ATK_BACK_BEGIN:
                {
                    // The siege panel is set up with the log picked by the revenge button, found
                    // in tList at the static logId.
                    Action<GameObject> InitInterfaceFunc = (obj) =>
                    {
                        SiegeManager mScript = obj.GetComponent<SiegeManager>();
                        mScript.Init(true, tList[logId]);
                    };
                    PopViewManager.ClosePopPanel(gameObject);

                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SiegePanel, InitInterfaceFunc);

                }
                break;
        }
    }

    #region Lua

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // When the base reports isUseOnDestroy, the static fields are left as they are.
        if (isUseOnDestroy)
        {
            return;
        }

        // Clears the static state so the next panel starts with no chosen row, and inMine stays
        // false until that panel's Start runs.
        logId = 0;
        inMine = false;
    }

    void Ensure()
    {
        if (UseLua())
        {
            return;
        }

        // The speed-up is sent only if the gold attribute covers the next cost; otherwise, when
        // HaveItem reports false, the tip leads to the VIP panel.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) >= DownLoadDataManager.Instance.GetNextCostNum(DownLoadDataManager.Instance.buildingProList[buildingId].tCostId))
        {
            Singleton<SendPacket>.Instance.BUILDING_COMPLETE_GET_REWARD(bID);
        }
        else if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_GOLD))
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughDiamond"),()=>
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
                });
        }
    }

    private void Upgrade(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
		
        // Opens the upgrade panel with this mine's prototype id when a next level exists;
        // otherwise it shows the max-level tip.
        if (DownLoadDataManager.Instance.buildingProList[buildingId].tUpLvNextID != 0)
        {
            Action<GameObject> InitInterfaceFunc = (obj) =>
            {
                BuildingUpgradeScript mScript = obj.GetComponent<BuildingUpgradeScript>();
                mScript.Init(buildingId);
            };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_UpgradePanel, InitInterfaceFunc);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GoldMine_LvMax"), LabelDescManager.GetStr("Lobby_Building_Mine")));
        }
    }

    #endregion

    #region Function

    IEnumerator ShowDot()
    {
        while (true)
        {
            // A dot is added while the text is at most five long, so the label cycles through zero
            // to six dots, one step every 0.7 seconds.
            if (str.Length <= 5)
            {
                str += ".";
                dotLab.text = str;
            }
            else
            {
                str = string.Empty;
                dotLab.text = string.Empty;
            }
            yield return new WaitForSeconds(0.7f);
        }
    }

    IEnumerator FinishCD()
    {
        while (true)
        {
            var build = DownLoadDataManager.Instance.buildingProList[buildingId];
            // The time to fill is limit steps times seconds per step (t1) plus the seconds needed
            // to replace gold lost to attacks (t2). For example, 25 lost at 10 gold per 60-second
            // step gives 25/10 = 2 steps, or 120 seconds; the integer division drops the
            // remainder.
            var t1 = build.tOutPutValueLimit * build.tOutPutSecond;
            var t2 = AttackLoseGold() / build.tOutPutValue * build.tOutPutSecond;
            // The remaining time is the fill time minus now, refreshed every second.
            countDownLab.text = TimeManager.GetTimeString(lastGetRewardTime + t1 + t2 - TimeManager.GetEpoch(), "HH:mm:ss");
            yield return new WaitForSeconds(1);
        }
    }

    IEnumerator ProtectTimeDown()
    {
        while (true)
        {
            string str = string.Empty;
            // Refreshes the protection label every second and ends the loop once the remaining
            // value reaches 0.
            var fureture = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mAttackCityDataManager.tAttackCityProtectCD);

            str = TimeManager.GetTimeString(fureture, "HH:mm:ss");
            protectedLab.text = str;
            if (fureture == 0)
            {
                break;
            }

            yield return new WaitForSeconds(1);
        }
    }

    /// <summary>
    /// Rebuilds stored gold by replaying the mine battles since the last collection. Each battle
    /// adds the production since the previous battle or the collection, clipped so the total stays
    /// within maxCoin. It then subtracts the plundered amount and holds the total at no less than
    /// robNum times the production since the collection. Example: 10 gold per 60 s, robNum 0.3; a
    /// battle 600 s in adds 100, a plunder of 80 leaves 20, which is raised to 30, and 300 s more
    /// adds 50, giving 80.
    /// </summary>
    private int GetCoinNum()
    {
        if (!DownLoadDataManager.Instance.buildingProList.ContainsKey(buildingId))
        {
            Debuger.LogError("建筑原型数据不存在 buildingId = " + buildingId);
            return 0;
        }

        var buildPro = DownLoadDataManager.Instance.buildingProList[buildingId];

        int maxCoin = buildPro.tOutPutValueLimit * buildPro.tOutPutValue;

        float robNum = int.Parse(DownLoadDataManager.Instance.attackCityDic[33].tValue) / 100f;

        int nowCoinNum = 0;

        AttackCityLog lastLoseLog = null;

        foreach (var item in Singleton<UserDataManager>.Instance.mAttackCityDataManager.mAttackCityLogDic.Values)
        {
            if (item.tBuildingType != BuildingTypeEnum.BUILDING_TYPE_MINES)
                continue;

            int endUT = item.tBattleUT;

            if (endUT <= lastGetRewardTime)//这一场战斗时间小于上次时间无效
                continue;
            int beginUT = lastGetRewardTime;
            if (lastLoseLog != null)
            {
                beginUT = lastLoseLog.tBattleUT;
            }

            int buildingCoin = GetBuildingCanGet(beginUT, endUT);

            if (nowCoinNum + buildingCoin > maxCoin)
            {
                buildingCoin = maxCoin - nowCoinNum;
            }

            nowCoinNum += buildingCoin - item.tBePlunderNum;

            int buildingCoinMax = GetBuildingCanGet(lastGetRewardTime, endUT);

            int reservedCoin = (int)(robNum * buildingCoinMax);

            if(nowCoinNum < reservedCoin)
            {
                nowCoinNum = reservedCoin;
            }

            lastLoseLog = item;
        }

        int endUT2 = lastGetRewardTime;

        if(lastLoseLog != null)
        {
            endUT2 = lastLoseLog.tBattleUT;
        }

        int buildingCoin2 = GetBuildingCanGet(endUT2, TimeManager.GetEpochSyn());

        nowCoinNum += buildingCoin2;

        if (nowCoinNum > maxCoin)
        {
            nowCoinNum = maxCoin;
        }

        return nowCoinNum;
    }

    /// <summary>
    /// Gold produced between two times: whole steps in the span, capped at tOutPutValueLimit, times
    /// tOutPutValue. A missing prototype, a step length or value of zero or less, or a span that is
    /// negative or shorter than one step gives 0. Example: 60 s steps of 10 gold over 150 s give 2
    /// steps and 20 gold; over 10000 s, 166 steps capped at a limit of 100 give 1000.
    /// </summary>
    private int GetBuildingCanGet(int beginUT, int endUT)
    {
        if (!DownLoadDataManager.Instance.buildingProList.ContainsKey(buildingId))
        {
            Debuger.LogError("建筑原型数据不存在 buildingId = " + buildingId);
            return 0;
        }

        var buildPro = DownLoadDataManager.Instance.buildingProList[buildingId];

        if (buildPro.tOutPutSecond <= 0)
            return 0;

        int getTimeLong = endUT - beginUT;

        if (getTimeLong < 0)
            return 0;

        int tempLong = getTimeLong / buildPro.tOutPutSecond;

        if (tempLong <= 0)
            return 0;

        if (tempLong > buildPro.tOutPutValueLimit)
        {
            tempLong = buildPro.tOutPutValueLimit;
        }

        if (buildPro.tOutPutValue <= 0)
            return 0;

        return buildPro.tOutPutValue * tempLong;
    }
    #endregion
}
