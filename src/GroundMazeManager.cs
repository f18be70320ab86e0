/*
 * Runs a popup that lists the stages of one activity type (GroundMazeType) in a recycling NGUI
 * wrap list, shows the remaining challenge count, energy and key stock, and offers to buy extra
 * attempts. Init is the entry point: it stores the type and stage list, fills the labels through
 * InitTimeOrPowerLab and SetNeedCost, and works out which stage to focus (cout on first open,
 * gateNum when isGate is set). It then sizes the pool of GroundItem clones, resets the wrap, and
 * starts MoveToNeedPosion to scroll there one frame later. OnUpdateItem binds stage data to
 * recycled rows, and SetChooseSpr highlights the selected one. While enabled it listens for server
 * replies and refreshes the labels after purchases or item use.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class GroundMazeManager:HotFixBridge
{
    /// <summary>
    /// True until the first scroll-to-stage finishes (SetBool clears it); while true, Init computes
    /// cout and OnUpdateItem auto-clicks row cout-1.
    /// </summary>
    public bool isFirst = true;
    /// <summary>
    /// Set by Init from the first stage's tConsumeNum: a value of 0 makes it false.
    /// </summary>
    public bool isNeedKey = true;
    public GameObject closeBtn;
    public GameObject addLifeBtn;
    public GameObject addTimesBtn;
    public GameObject buyMunalPro;
    /// <summary>
    /// Created from buyMunalPro on the first AddLife call and reused afterwards.
    /// </summary>
    private GameObject buyMunalGo;
    public GameObject keyPathBtn;
    public GameObject ruleBtn;
    public GroundItem groundItemPre;
    public UIScrollView mScrollView;
    public UIWrapContent wrap;
    public UILabel timesLab;
    public UILabel energyLab;
    public UILabel keyNumLab;
    public UILabel acticityNameLab;
    public UISprite keySpr;
    public UIGrid costGrid;
    Vector3 scrollVec = new Vector3();
    /// <summary>
    /// Stage list for the current type, replaced on every Init; list index i is shown at wrap
    /// realIndex -i.
    /// </summary>
    private List<GroundMazeInfo> mGroundList = new List<GroundMazeInfo>();
    /// <summary>
    /// Pool of cloned rows; Init grows or trims it to the number of rows the panel needs.
    /// </summary>
    public List<GroundItem> mGroundItemList = new List<GroundItem>();
    private Dictionary<int, CommonGatePro> commonGateDic;
    private Dictionary<int, GateData> allGateList;
    /// <summary>
    /// Absolute realIndex of the row most recently bound in OnUpdateItem.
    /// </summary>
    int index;
    /// <summary>
    /// One-based position of the stage to focus on first open, so the row clicked is cout-1.
    /// </summary>
    int cout;
    /// <summary>
    /// Compared against each row's id in SetChooseSpr; the matching row shows its frame sprite.
    /// </summary>
    public int groudId;
    public GroundMazeType mGroudType;
    /// <summary>
    /// Zero-based index of the stage to focus when isGate is true.
    /// </summary>
    private int gateNum;
    /// <summary>
    /// When true at Init, the list focuses gateNum instead of cout; SetBool clears it after
    /// scrolling.
    /// </summary>
    public bool isGate;
    /// <summary>
    /// Item id of the key consumed by stages; only SetNeedCost's default branch assigns it, and
    /// KeyPathShow reads it.
    /// </summary>
    private int keyProId;
    static System.Action<GameObject> callback;

    protected override void Start()
    {
        // Every method except the coroutine MoveToNeedPosion first calls UseLua with its own name
        // and arguments, and skips its C# body when that returns true; here base.Start runs only
        // on that branch.
        if(UseLua("Start")) 
        {
            base.Start(); 
            return;
        }
        scrollVec = mScrollView.transform.localPosition;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(addLifeBtn).onClick += AddLife;
        UIEventListener.Get(addTimesBtn).onClick += AddTimes;
        UIEventListener.Get(keyPathBtn).onClick += KeyPathShow;
        UIEventListener.Get(ruleBtn).onClick += RuleShow;
        // Puts the return panel one depth above the scroll panel so it draws over the list.
        Lobby.Instance.mainManager.returnPanel.depth = mScrollView.panel.depth + 1;
    }

      void RuleShow(GameObject go)
    {
        if(UseLua("RuleShow", go)) return;
        // The delegate is passed to CreatePopPanel and sets the MACROSS instruction mode on the
        // object it receives.
        System.Action<GameObject> callback = delegate (GameObject obj) {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.MACROSS;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, callback);
    }

    public void KeyPathShow(GameObject go = null)
    {
        if(UseLua("KeyPathShow", go)) return;
        // keyProId is only assigned for the four house types, so other types keep whatever value
        // it already has.
        if (DownLoadDataManager.Instance.itemProList.ContainsKey(keyProId))
        {
            GetPathManager.Show(DownLoadDataManager.Instance.itemProList[keyProId]);
        }
    }


    void ClosePop(GameObject go)
    {
        if(UseLua("ClosePop", go)) return;
        // Reopens the parent panel (void door panel for MACROSS_House, single activity panel for
        // all other types) before closing this one.
        if (mGroudType == GroundMazeType.MACROSS_House)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VoidDoorPanel);
        }
        else {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SingleActivityPanel);
        }
        PopViewManager.ClosePopPanel(gameObject);
    }

    void TopInfo_ClosePop()
    {
        if(UseLua("TopInfo_ClosePop")) return;
        if (mGroudType == GroundMazeType.MACROSS_House)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VoidDoorPanel);
        }
        else
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SingleActivityPanel);
        }
        // Unlike ClosePop, this also turns off isAutoChrono on the gate data manager.
        Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;

        PopViewManager.ClosePopPanel(gameObject);
    }

    /// <summary>
    /// Buys one more attempt for the current type. Each case finds a cost id, asks for the price of
    /// the next purchase, and stops if a VIP level is required. Otherwise it shows a confirm dialog
    /// whose callback checks gold and sends the purchase packet. The refreshed counts come back
    /// through OnRecive.
    /// </summary>
    public void AddTimes(GameObject go = null)
    {
        if(UseLua("AddTimes", go)) return;
        string descStr = LabelDescManager.GetStr("ManyActivities_ShowTips_ChallengeNum");
        int proId = 0;
        int needGold = 0;
        switch (mGroudType)
        {
            case GroundMazeType.Ground_Maze:
                // When HaveItem reports true for the count attribute, the method returns without
                // offering a purchase.
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_GROUND_MAZE_COUNT)) return;
                proId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GROUND_MAZE_COUNT].tCostId;
                // GetNextCostNum gives the price for the next purchase of this cost id; the lambda
                // below captures this value.
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;
             
                // Gold is checked only when the player confirms, using the needGold captured here.
                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_GROUND_MAZE_COUNT,1);
                });
                break;
            case GroundMazeType.Mystery_House:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_MYSTERY_HOUSE_COUNT)) return;
                proId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MYSTERY_HOUSE_COUNT].tCostId;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_MYSTERY_HOUSE_COUNT, 1);
                });
                break;
            case GroundMazeType.Elixir_House:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_GREEDY_HOUSE_COUNT)) return;
                proId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GREEDY_HOUSE_COUNT].tCostId;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_GREEDY_HOUSE_COUNT, 1);
                });
                break;
            case GroundMazeType.Evolve_House:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_EVOLUTION_HOUSE_COUNT)) return;
                proId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EVOLUTION_HOUSE_COUNT].tCostId;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_EVOLUTION_HOUSE_COUNT, 1);
                });
                break;
            case GroundMazeType.MACROSS_House:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_SUPER_SPACE_RESET_GATE_COUNT)) return;
                // MACROSS_House reads its cost id from the intDic config, uses its own prompt text
                // and sends a dedicated reset packet.
                proId = (int) DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SUPER_SPACE_BUY_RESET_GATE_COUNT_COSTID].tValue;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Single_Activity_IsSureBuy_ResetTimes"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.GATE_SUPER_SPACE_BUY_RESET_GATE_COUNT();
                });
                break;
            // The five activity-gate types skip the HaveItem check. Each reads its cost from
            // mResetTimesProDic under a fixed key and sends GATE_ACTIVITY_BUY_COUNT with a fixed
            // argument: 56/13, 57/14, 58/15, 59/16 and 60/17 in case order.
            case GroundMazeType.Greenpine_forest:
                proId = DownLoadDataManager.Instance.mResetTimesProDic[56].tResetCost;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.GATE_ACTIVITY_BUY_COUNT(13);
                });
                break;
            case GroundMazeType.Convent:
                proId = DownLoadDataManager.Instance.mResetTimesProDic[57].tResetCost;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.GATE_ACTIVITY_BUY_COUNT(14);
                });
                break;
            case GroundMazeType.Themost_Beach:
                proId = DownLoadDataManager.Instance.mResetTimesProDic[58].tResetCost;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.GATE_ACTIVITY_BUY_COUNT(15);
                });
                break;
            case GroundMazeType.Searing_Gorge:
                proId = DownLoadDataManager.Instance.mResetTimesProDic[59].tResetCost;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.GATE_ACTIVITY_BUY_COUNT(16);
                });
                break;
            case GroundMazeType.Badluck_Cave:
                proId = DownLoadDataManager.Instance.mResetTimesProDic[60].tResetCost;
                needGold = DownLoadDataManager.Instance.GetNextCostNum(proId);

                if (GlobalCommonFunc.GetIsNeedToVip(proId)) return;

                GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), () =>
                {
                    if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
                    {
                        return;
                    }
                    Singleton<SendPacket>.Instance.GATE_ACTIVITY_BUY_COUNT(17);
                });
                break;
        }
    }

    //精力不够界面随便弹出就可以啦
    public void AddLife(GameObject go = null)
    {
        if(UseLua("AddLife", go)) return;
        // The popup is created once as a child of this panel; later calls only reactivate the same
        // instance if it was hidden.
        if (buyMunalGo == null)
        {
            buyMunalGo = NGUITools.AddChild(gameObject, buyMunalPro);
        }
        if (!buyMunalGo.activeInHierarchy)
        {
            buyMunalGo.SetActive(true);
        }
    }



    public void Init(GroundMazeType mGroudType)
    {
        if(UseLua("Init", mGroudType)) return;
        // Set before SetNeedCost runs, because that method reads both mGroudType and mGroundList.
        this.mGroudType = mGroudType;
        InitTimeOrPowerLab(mGroudType);
        allGateList = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
        commonGateDic = DownLoadDataManager.Instance.commonGateDic;
        // The type must have an entry in mGroundMazeProDic, or the dictionary indexer throws.
        GroundMazePro tempGroundMazePro = DownLoadDataManager.Instance.mGroundMazeProDic[(int)mGroudType];
        mGroundList = tempGroundMazePro.mGroundMazeInfoList;
        isNeedKey = true;
        if (mGroundList[0].tConsumeNum==0)
        {
            isNeedKey = false;
        }
        acticityNameLab.text = tempGroundMazePro.tName;
        SetNeedCost();
        // Counts the stages present in the player's gate data, and steps back one if the player's
        // level is below the requirement of stage cout-1. Example: stages A, B, C with A and B in
        // the data and levels met gives cout 1, 2, 2, so row 1 (B) is focused. If A is absent,
        // cout-1 < 0 resets cout to 0.
        if (isFirst)
        {
            foreach (GroundMazeInfo temp in mGroundList)
            {
                if (allGateList.ContainsKey(temp.tCommGateId))
                {
                    cout++;
                }
                if (cout - 1 < 0)
                {
                    cout = 0;
                    break;
                }
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < commonGateDic[mGroundList[cout - 1].tCommGateId].tNeedLv)
                {
                    cout--;
                    break;
                }
            }
            // MACROSS_House recounts from 0 and stops at the first stage that is missing from the
            // data or above the player's level. Stages with tAtkGateNum 1 add one, and the first
            // with 0 adds one and stops. Example: values 1, 1, 0 give cout 3, so row 2 is focused.
            if (mGroudType == GroundMazeType.MACROSS_House)
            {
                cout = 0;
                foreach (GroundMazeInfo temp in mGroundList)
                {
                    if (!Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(temp.tCommGateId)) break;
                    if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < commonGateDic[temp.tCommGateId].tNeedLv) break;
                    if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[temp.tCommGateId].tAtkGateNum == 1) cout++;
                    if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[temp.tCommGateId].tAtkGateNum == 0)
                    {
                        cout++;
                        break;
                    }
                }
            }
            // Keeps cout at least 1 so that row cout-1 is a valid index.
            if (cout == 0)
            {
                cout = 1;
            }
        }
        // Advances gateNum from its current value while stages are in the gate data and their
        // level is met. Non-MACROSS types stop at the stage matching mBattleDataManager.mGateId.
        // MACROSS stops at a missing entry (logged) or at tAtkGateNum 0. Example: the battle gate
        // is the third stage and the first two are owned, so gateNum goes 0→1→2 and stops at 2.
        if (isGate)
        {
            foreach (GroundMazeInfo temp in mGroundList)
            {
                // The level check uses the stage at gateNum rather than temp; failing it steps
                // gateNum back one and ends the walk.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < commonGateDic[mGroundList[gateNum].tCommGateId].tNeedLv)
                {
                    gateNum--;
                    break;
                }
                if (mGroudType != GroundMazeType.MACROSS_House)
                {
                    if (temp.tCommGateId == Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId)
                    {
                        break;
                    }
                }
                else
                {
                    if (!Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(temp.tCommGateId))
                    {
                        Debuger.Log("mGateDataDic not has key：" + temp.tCommGateId);
                        break;
                    }
                    if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[temp.tCommGateId].tAtkGateNum == 0)
                    {
                        break;
                    }
                }

                if (allGateList.ContainsKey(mGroundList[gateNum].tCommGateId)&&
                    Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >=
                    commonGateDic[mGroundList[gateNum].tCommGateId].tNeedLv) //如果该ID包含在玩家拥有的关卡数据中，gateNum自增1
                {
                    gateNum++;
                }
            }
            if (gateNum >= mGroundList.Count)//如果该值超出了总的关卡数，就设置成最后一关
            {
                gateNum = mGroundList.Count - 1;
            }
        }
        
        UIPanel tempPanel = wrap.GetComponentInParent<UIPanel>();
        // Example: a panel height of 600 and itemSize 150 give ceil(4)+2 = 6 rows.
        int showItemCount = Mathf.CeilToInt(tempPanel.height / wrap.itemSize) + 2;//计算出界面大约展示Item的个数
        int totalCount =  mGroundList.Count;
        // With only 4 stages, just 4 clones are made even if 6 would fit.
        int cloneNum = showItemCount > totalCount ? totalCount : showItemCount;
        int tempIndex = 0;
        // Creates clones only when the pool is short; rows from earlier Init calls are reused.
        for (int i = 0; i < cloneNum; i++)
        {
            if (tempIndex >= mGroundItemList.Count)
            {
                GameObject tempGameObject = NGUITools.AddChild(wrap.gameObject, groundItemPre.gameObject);
                mGroundItemList.Add(tempGameObject.GetComponent<GroundItem>());
            }
            tempIndex++;
        }
        // Surplus rows are destroyed and removed so the pool size equals cloneNum.
        // DestroyImmediate, unlike Destroy, which waits until the end of the frame, removes them
        // before the wrap reset below.
        if (tempIndex < mGroundItemList.Count)
        {
            for (int i = tempIndex; i < mGroundItemList.Count; i++)
            {
                Object.DestroyImmediate(mGroundItemList[i].gameObject);
            }
            mGroundItemList.RemoveRange(tempIndex, mGroundItemList.Count - tempIndex);
        }
        // The scroll is reset, then the index range and callback are set, and only then does
        // WrapReset rebind the rows through OnUpdateItem.
        wrap.ReSetScroll();
        WrapSet(totalCount);
        wrap.WrapReset();
        // Restarting by name leaves only one pending scroll when Init is called repeatedly.
        StopCoroutine("MoveToNeedPosion");
        StartCoroutine("MoveToNeedPosion");
    }

    IEnumerator MoveToNeedPosion()
    {
        // Yields one frame, so the scroll runs after the current Init call has finished.
        yield return null;
        if (isFirst)
        {
            // First open scrolls to cout with offsets -120 and -60; the gate case scrolls to
            // gateNum with zero offsets. Both pass SetBool to run when the move completes.
            GlobalCommonFunc.WrapMoveToNeedPosion(mScrollView, wrap, mGroundList, cout, -120, -60, SetBool);
        }
        if (isGate)
        {
            GlobalCommonFunc.WrapMoveToNeedPosion(mScrollView, wrap, mGroundList, gateNum, 0, 0, SetBool);
        }
    }

    void SetBool()
    {
        if(UseLua("SetBool")) return;
        // Clearing the flags stops later rebinds and Init calls from auto-clicking or refocusing,
        // so cout and gateNum act only once.
        if (isFirst)
        {
            isFirst = false;
        }
        if (isGate)
        {
            isGate = false;
        }
    }

    void WrapSet(int cloneNum)
    {
        if(UseLua("WrapSet", cloneNum)) return;
        // realIndex runs from 0 down to -(n-1); with 5 stages, minIndex is -4 and maxIndex is 0.
        // Init passes the stage count here.
        wrap.minIndex =  - ( cloneNum - 1);
        wrap.maxIndex = 0;
        wrap.onInitializeItem = OnUpdateItem;
    }

    void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
    {
        if(UseLua("OnUpdateItem", go,wrapIndex,realIndex)) return;
        GroundItem tempGroundItem = go.GetComponent<GroundItem>();
        // Abs turns the negative realIndex into a list index, so realIndex -3 shows stage 3.
        index = Mathf.Abs(realIndex);
        // stageNum is clamped to the stage count but is not read afterwards.
        int stageNum = index + 1;
        if (stageNum > mGroundList.Count)
        {
            stageNum = mGroundList.Count;
        }
        // SetChooseSpr is handed to the row as a callback.
        tempGroundItem.Init(mGroundList[index], index, this,SetChooseSpr);

        // cout is one-based while gateNum is zero-based, hence cout-1 against gateNum.
        if (index == cout - 1 && isFirst)
        {
            tempGroundItem.ClickItem(null);
        }
        if (index == gateNum && isGate)
        {
            tempGroundItem.ClickItem(null);
        }
        // Runs after every bind because a recycled row may still show the frame state of its
        // previous stage.
        SetChooseSpr();
    }


    void SetChooseSpr()
    {
        if(UseLua("SetChooseSpr")) return;
        // Walks the clone pool, not the stage list, so only existing rows are updated.
        foreach (GroundItem temp in mGroundItemList)
        {
            if (groudId == temp.id)
            {
                temp.kuangSpr.gameObject.SetActive(true);
            }
            else
            {
                temp.kuangSpr.gameObject.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Fills the remaining-count and energy labels. The four house types read daily activity data,
    /// and MACROSS_House reads a reset attribute with its own label text. The five activity-gate
    /// types look up mActivitygateDataDic by difficulty and show 0 when no entry exists.
    /// </summary>
    public void InitTimeOrPowerLab(GroundMazeType mGroudType)
    {
        if(UseLua("InitTimeOrPowerLab", (int)mGroudType)) return;
        int maxCount = DownLoadDataManager.Instance.mGroundMazeProDic[(int)mGroudType].tCountLimit;
        Dictionary<CommonGateDiffcultyType,ActivitygateData> tempDic = Singleton<UserDataManager>.Instance.mGateDataManager.mActivitygateDataDic;
        int hasCount = 0;
        string desc = LabelDescManager.GetStr("ManyActivities_ChallengeNum");
        switch (mGroudType)
        {
            case GroundMazeType.Ground_Maze:
                hasCount = Singleton<UserDataManager>.Instance.mDailyActivityData.tGroundMazeCount;
                break;
            case GroundMazeType.Mystery_House:
                hasCount = Singleton<UserDataManager>.Instance.mDailyActivityData.tMysteryHouseCount;
                break;
            case GroundMazeType.Elixir_House:
                hasCount = Singleton<UserDataManager>.Instance.mDailyActivityData.tGreedyHouseCount;
                break;
            case GroundMazeType.Evolve_House:
                hasCount = Singleton<UserDataManager>.Instance.mDailyActivityData.tEvolutionHouseCount;
                break;
            case GroundMazeType.MACROSS_House:
                desc = LabelDescManager.GetStr("Single_Activity_Reset_Times");
                hasCount = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SUPER_SPACE_RESET_GATE_COUNT);
                break;
            case GroundMazeType.Greenpine_forest:
                if (!tempDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_MALE))
                {
                    hasCount = 0;
                    Debuger.LogError(hasCount + "dfasssssssssssssss");
                }
                else { hasCount = tempDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_MALE].mLastCount;}
                
                break;
            case GroundMazeType.Convent:
                if (!tempDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_FEMALE))
                {
                    hasCount = 0;
                }
                else { hasCount = tempDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_FEMALE].mLastCount; }
                break;
            case GroundMazeType.Themost_Beach:
                if (!tempDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_LONG_RANGE))
                {
                    hasCount = 0;
                }
                else { hasCount = tempDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_LONG_RANGE].mLastCount; }
                break;
            case GroundMazeType.Searing_Gorge:
                if (!tempDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_SHORT_RANGE))
                {
                    hasCount = 0;
                }
                else { hasCount = tempDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_SHORT_RANGE].mLastCount; }
                break;
            case GroundMazeType.Badluck_Cave:
                if (!tempDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_SUPPORT))
                {
                    hasCount = 0;
                }
                else { hasCount = tempDic[CommonGateDiffcultyType.COM_GATE_DIFF_SUPPORT].mLastCount; }
                break;
        }
        // The description is followed directly by the count, with no separator added.
        timesLab.text = desc + hasCount.ToString();
        // NGUI colour tags wrap the energy title; the value is the player's strength attribute.
        energyLab.text = "[744C1C]" + LabelDescManager.GetStr("ManyActivities_Power") + "[-][744C1C]" + Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH).ToString();
    }

    void SetNeedCost()
    {
        if(UseLua("SetNeedCost")) return;
        // The rule button is hidden first and shown again only for MACROSS_House.
        ruleBtn.SetActive(false);
        switch (mGroudType)
        {
            case GroundMazeType.MACROSS_House:
                // MACROSS_House and the five activity-gate types hide the whole key section by
                // deactivating the parent of keyPathBtn.
                keyPathBtn.transform.parent.gameObject.SetActive(false);
                ruleBtn.SetActive(true);
                break;
            case GroundMazeType.Greenpine_forest:
            case GroundMazeType.Convent:
            case GroundMazeType.Themost_Beach:
            case GroundMazeType.Searing_Gorge:
            case GroundMazeType.Badluck_Cave:
                keyPathBtn.transform.parent.gameObject.SetActive(false);
                break;
            default:
                // The four house types get the key from the first stage's consume id: the first
                // reward's card gives the item id, the icon is set from it, and the bag count is
                // shown, or "0" when the bag has no entry.
                List<RewardGoodPro> tempList = DownLoadDataManager.Instance.GetConsume(mGroundList[0].tConsumeNum);
                keyProId = DownLoadDataManager.Instance.itemProList[tempList[0].mCard.GetProID()].GetProID();
                KitBagAtlasManager.SetSprite(keySpr, tempList[0].mCard.GetIcon());
                if (!Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(keyProId))
                {
                    keyNumLab.text = "0";
                }
                else { keyNumLab.text = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[keyProId].tNum.ToString(); }
                break;
        }
        // Asks the NGUI grid to re-lay out its children after sections were shown or hidden.
        costGrid.repositionNow = true;
    }

    protected override void OnEnable()
    {
        if(UseLua("OnEnable")) return; 
        // Subscribes while enabled and unsubscribes in OnDisable, so a hidden panel gets no packet
        // callbacks.
        PacketManager.OnReceiveEvent += OnRecive;
    }

    protected override void OnDisable()
    {
        if(UseLua("OnDisable")) return; 
        PacketManager.OnReceiveEvent -= OnRecive;
    }

    void OnRecive(Opcodes codes)
    {
        if(UseLua("OnRecive", codes)) return;
        // These purchase and item-use replies refresh the counts, energy and key stock for the
        // type stored by Init; any other opcode is ignored.
        switch (codes)
        {
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_COUNT:
            case Opcodes.GATE_ACTIVITY_BUY_COUNT:
            case Opcodes.GATE_SUPER_SPACE_BUY_RESET_GATE_COUNT:
            case Opcodes.BUY_GOODS:
            case Opcodes.STENGTH_BUY:
                InitTimeOrPowerLab(mGroudType);
                SetNeedCost();
                break;
        }
    }
}
