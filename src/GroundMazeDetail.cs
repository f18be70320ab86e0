/*
 * A Unity panel component that shows one maze-style stage (its enemies, experience, pooled reward
 * icons) and the buttons for fighting, resetting and auto fight. Most methods first ask UseLua
 * whether a Lua override handles the call and return at once if it does. Setup comes through the
 * local message "Init", which stores the maze info and manager and then calls Init; Init fills the
 * view and calls InitNum to cache key and remaining-attempt counts. OpenTroops checks those cached
 * values plus level and strength, picks a battle type and troop type, then either sends a troop
 * packet whose reply reaches OnRecive or calls CreatTroop to open the lineup panel. Auto fight
 * uses a delayed coroutine that calls OpenTroops, and a shared flag makes Init start it again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The attribute exposes the class to Lua, which UseLua can route each overridable method to.
/// </summary>
[LuaExport()]
public class GroundMazeDetail : HotFixBridge
{
    #region 成员变量

    /// <summary>
    /// Pool of reward icons cloned from mRewardItem on demand; it only grows, and Init hides the
    /// entries it does not need.
    /// </summary>
    private List<RewardIconInfo> mRewardList = new List<RewardIconInfo>();
    /// <summary>
    /// Enemy slots filled in order by Init; it indexes them by the count of non-zero monsters, so
    /// the list needs at least that many entries.
    /// </summary>
    public List<GroundEnemy> mEnenmy = new List<GroundEnemy>();
    /// <summary>
    /// Chosen on each OpenTroops call and read later by the CreatTroop callback, so it carries the
    /// type between the two steps.
    /// </summary>
    private TroopTypeEnum troopType = TroopTypeEnum.TROOP_TYPE_COMMON;
    public UILabel expLab;
    public UILabel autoFightLab;
    public UIGrid grid;
    //免战  重置
    public GameObject readyFightBtn;
    public GameObject resetBtn;
    public GameObject autoFightBtn;
    /// <summary>
    /// Assigned only by the "Init" local message; Init, InitNum, OpenTroops and ClickItem all
    /// dereference it, so that message must come first.
    /// </summary>
    private GroundMazeManager mGroundMazeManager;

    public RewardIconInfo mRewardItem;
    private CommonGatePro mGateInfo;
    /// <summary>
    /// Also set by the "Init" local message; supplies the consume cost for keys and the gate id
    /// sent in packets.
    /// </summary>
    private GroundMazeInfo mInfo;
    /// <summary>
    /// Key counts are refreshed by InitNum only when the manager needs keys; otherwise they keep
    /// their previous values.
    /// </summary>
    private int myKeyNum;
    private int needKeyNum;
    /// <summary>
    /// Remaining attempts cached by InitNum; OpenTroops treats 0 as out of attempts for every type
    /// except MACROSS_House.
    /// </summary>
    private int timesNum;
    /// <summary>
    /// True means the stage must be reset first: the reset button shows, the fight button hides,
    /// and OpenTroops refuses to start.
    /// </summary>
    private bool isRest;
    static Dictionary<string, int> dlm = null;
    #endregion 

    #region 系统函数

    protected override void Start()
    {
        // When Lua handles Start, only the base Start runs and the three button handlers below are
        // not attached.
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }

        UIEventListener.Get(readyFightBtn).onClick += OpenTroops;
        UIEventListener.Get(resetBtn).onClick += ClickItem;
        UIEventListener.Get(autoFightBtn).onClick += AutoFight;
    }

    /// <summary>
    /// Called with one argument after a reset reply, so isRest falls back to false and the fight
    /// button reappears.
    /// </summary>
    public void Init(CommonGatePro mGateInfo, bool isRest = false)
    {
        if (this.UseLua("Init", mGateInfo, isRest))
        {
            return;
        }

        this.mGateInfo = mGateInfo;
        this.isRest = isRest;
        // Reset and fight buttons are mutually exclusive; the auto button is hidden here and may
        // be shown again by InitNum or the block further down.
        resetBtn.SetActive(isRest);
        autoFightBtn.SetActive(false);
        readyFightBtn.SetActive(!isRest);
        expLab.text = mGateInfo.tExp.ToString();
        // Every slot is cleared first so slots left over from a stage with more monsters do not
        // stay filled.
        foreach (GroundEnemy mEnemy in mEnenmy)
        {
            mEnemy.InitClear();
        }
        // Monsters with id 0 are skipped without using a slot; for example ids [5, 0, 7] put 5 in
        // slot 0 and 7 in slot 1.
        int count = 0;
        foreach (CommonGateInfo mInfo in mGateInfo.mCommonGateInfoList)
        {
            if (mInfo.monsterId == 0)
            {
                continue;
            }
            mEnenmy[count].Init(mInfo);
            count++;
        }
        // The gate's reward list goes through CombineSameGoods before display, so each resulting
        // entry gets one icon.
        List<RewardGoodPro> mRewardIconInfoGood = RewardGoodPro.CombineSameGoods(DownLoadDataManager.Instance.GetReward(this.mGateInfo.tRewards));
        int rewardCount = 0;
        foreach (RewardGoodPro mTmpInfo in mRewardIconInfoGood)
        {
            // With 2 pooled icons and 4 rewards, two clones are added under the grid; a later
            // stage with 1 reward then hides entries 1 to 3 in the loop below.
            if (rewardCount >= mRewardList.Count)
            {
                GameObject tmp = NGUITools.AddChild(grid.gameObject, mRewardItem.gameObject);
                mRewardList.Add(tmp.GetComponent<RewardIconInfo>());
            }
            mRewardList[rewardCount].gameObject.SetActive(true);
            mRewardList[rewardCount].IniRewardInfo(mTmpInfo, false);
            rewardCount++;
        }
        for (int i = rewardCount; i < mRewardList.Count; ++i)
        {
            mRewardList[i].gameObject.SetActive(false);
        }

        // Asks the NGUI grid to lay out its children again, since which icons are active has just
        // changed.
        grid.repositionNow = true;
        // Needs mInfo and mGroundMazeManager already set, since it reads both.
        InitNum();

        FunctionPro tfuntionPropro =
   GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mFunctionProDic, FunctionType.FUNCTION_TYPE_CHORONO_AUOTO_FIGHT);
        // A missing function entry or an open level above 10000 hides the auto button; otherwise
        // it is shown only for MACROSS_House and other types keep the hidden state set above.
        if (tfuntionPropro == null)
        {
            autoFightBtn.gameObject.SetActive(false);
        }
        else
        {
            if (tfuntionPropro.tOpenLevel > 10000)
            {
                autoFightBtn.gameObject.SetActive(false);
            }
            else
            {
                if (mGroundMazeManager.mGroudType == GroundMazeType.MACROSS_House)
                {
                    autoFightBtn.gameObject.SetActive(true);
                }
                
            }
        }
        // If auto fight is still on from an earlier round, the next attempt is queued; stopping by
        // name before starting keeps just one coroutine running.
        if (Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono)
        {
            autoFightLab.text = LabelDescManager.GetStr("Gate_Auto_Tip_Autoing");
            AutoFightTipMan.Instance.SetDepth(false);

            StopCoroutine("AutoChronoFight");
            StartCoroutine("AutoChronoFight");
        }
        else
        {
            autoFightLab.text = LabelDescManager.GetStr("Gate_Auto_Tip_Btn");

        }
    }

    /// <summary>
    /// 重置钥匙帮
    /// </summary>
    private void InitNum()
    {
        if (UseLua("InitNum"))
        {
            return;
        }

        // The key item id comes from the first consume entry's card, looked up in itemProList; a
        // key missing from the bag counts as 0.
        if (mGroundMazeManager.isNeedKey)
        {
            // Only entry 0 of the consume list is read, so it is expected to hold at least one
            // item.
            List<RewardGoodPro> mConsumePro = DownLoadDataManager.Instance.GetConsume(mInfo.tConsumeNum);
            int keyId = DownLoadDataManager.Instance.itemProList[mConsumePro[0].mCard.GetProID()].GetProID();
            if (!Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(keyId))
            {
                myKeyNum = 0;
            }
            else
            {
                myKeyNum = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[keyId].tNum;
            }
            needKeyNum = mConsumePro[0].mRewardNum;
        }
        // Activity stage types read mLastCount from this dictionary by difficulty; a missing entry
        // gives 0, which makes OpenTroops ask for more attempts.
        Dictionary<CommonGateDiffcultyType, ActivitygateData> actGroundMazesDic = Singleton<UserDataManager>.Instance.mGateDataManager.mActivitygateDataDic;
        // Types without a case here leave timesNum at its previous value.
        switch (mGroundMazeManager.mGroudType)
        {
            
            case GroundMazeType.Ground_Maze:
                {
                    timesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tGroundMazeCount;
                    break;
                }
            case GroundMazeType.Mystery_House:
                {
                    timesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tMysteryHouseCount;
                    break;
                }
            case GroundMazeType.Elixir_House:
                {
                    timesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tGreedyHouseCount;
                    break;
                }
            case GroundMazeType.Evolve_House:
                {
                    timesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tEvolutionHouseCount;
                    break;
                }
            case GroundMazeType.MACROSS_House:
                {
                    // MACROSS_House counts resets instead of attempts; OpenTroops ignores timesNum
                    // for this type and ClickItem reads the attribute itself.
                    timesNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SUPER_SPACE_RESET_GATE_COUNT);
                    autoFightBtn.SetActive(true);//自动战斗按钮显示
                    break;
                }
            case GroundMazeType.Greenpine_forest:
                {
                    if (!actGroundMazesDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_MALE))
                    {
                        timesNum = 0;
                    }
                    else
                    {
                        timesNum = actGroundMazesDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_MALE].mLastCount;
                    }
                    break;
                }
            case GroundMazeType.Convent:
                {
                    if (!actGroundMazesDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_FEMALE))
                    {
                        timesNum = 0;
                    }
                    else
                    {
                        timesNum = actGroundMazesDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_FEMALE].mLastCount;
                    }
                    break;
                }
            case GroundMazeType.Themost_Beach:
                {
                    if (!actGroundMazesDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_LONG_RANGE))
                    {
                        timesNum = 0;
                    }
                    else
                    {
                        timesNum = actGroundMazesDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_LONG_RANGE].mLastCount;
                    }
                    break;
                }
            case GroundMazeType.Searing_Gorge:
                {
                    if (!actGroundMazesDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_SHORT_RANGE))
                    {
                        timesNum = 0;
                    }
                    else
                    {
                        timesNum = actGroundMazesDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_SHORT_RANGE].mLastCount;

                    }
                    break;
                }
            case GroundMazeType.Badluck_Cave:
                {
                    if (!actGroundMazesDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_SUPPORT))
                    {
                        timesNum = 0;
                    }
                    else
                    {
                        timesNum = actGroundMazesDic[CommonGateDiffcultyType.COM_GATE_DIFF_SUPPORT].mLastCount;
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Restores the idle auto-fight text; each branch that stops auto fight calls it.
    /// </summary>
    private void InitLabel()
    {
        autoFightLab.text = LabelDescManager.GetStr("Gate_Auto_Tip_Btn");
    }

    #endregion
    #region 事件响应

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }

        // Each subscription here is matched by a removal in OnDisable, so a hidden panel gets no
        // messages and handlers do not pile up across enables.
        LocalMessage.OnLocalRecive += OnLocalReceive;
        PacketManager.ErrOnReceiveEvent += OnErrRecrive;
        PacketManager.OnReceiveEvent += OnRecive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }

        LocalMessage.OnLocalRecive -= OnLocalReceive;
        PacketManager.ErrOnReceiveEvent -= OnErrRecrive;
        PacketManager.OnReceiveEvent -= OnRecive;

    }
    /// <summary>
    /// 本地消息
    /// </summary>
    /// <param name="arg1"></param>
    /// <param name="arg2"></param>
    /// <param name="arg3"></param>
    private void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        if (this.UseLua("OnLocalReceive", arg1, arg2, arg3))
        {
            return;
        }

        switch (arg1)
        {
            case LocalOpcodes.GroundMazeDetail:
                switch (arg2)
                {
                    case "Init":
                        // The payload is read by position: [0] the CommonGatePro, [1] the
                        // GroundMazeInfo, [2] the GroundMazeManager, [3] the isRest flag; the
                        // fields are set before Init because Init and InitNum read them.
                        mInfo = (GroundMazeInfo)arg3[1];
                        mGroundMazeManager = (GroundMazeManager)arg3[2];
                        Init((CommonGatePro)arg3[0], (bool)arg3[3]);
                        break;
                    case "InitLabel":
                        InitLabel();
                        break;


                }
                break;

        }
    }
    /// <summary>
    /// 消息的回调
    /// </summary>
    /// <param name="codes"></param>
    private void OnRecive(Opcodes codes)
    {
        if (this.UseLua("OnRecive", codes))
        {
            return;
        }

        switch (codes)
        {
            //更新消费信息对应的现有值
            case Opcodes.BAG_ITEM_BUY:
            // Purchases and the daily reset can change key or attempt counts, so the cached values
            // are recomputed.
            case Opcodes.GATE_ACTIVITY_BUY_COUNT:
            case Opcodes.BUY_GOODS:
            case Opcodes.RESET_DAILY:
            case Opcodes.STENGTH_BUY:
                InitNum();
                break;
            // Replies to the packets sent by OpenTroops end here, which completes its flow by
            // opening the lineup panel.
            case Opcodes.TROOP_CREATE:
            case Opcodes.TROOP_SEAT_CHANGE_LIST:
                CreatTroop();
                break;
            // After a successful reset the stage is rebuilt as not needing reset, and the
            // manager's labels and item sprites are refreshed.
            case Opcodes.GATE_SUPER_SPACE_RESET_GATE:
                if (mGroundMazeManager.mGroudType == GroundMazeType.MACROSS_House)
                {
                    Init(mGateInfo);
                    mGroundMazeManager.InitTimeOrPowerLab(mGroundMazeManager.mGroudType);
                    foreach (GroundItem item in mGroundMazeManager.mGroundItemList)
                    {
                        item.SetRestSpr();
                    }
                }
                break;

        }
    }


    #endregion
    #region 其他监听
    void OnErrRecrive(Opcodes opCode)
    {
        if (this.UseLua("OnErrRecrive", opCode))
        {
            return;
        }

        // Any error reply clears autoFightVip and closes the auto-fight tip popup; isAutoChrono is
        // left as it is.
        Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
        if (AutoFightTipMan.Instance != null)
        {
            PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
        }
    }

    /// <summary>
    /// 自动战斗
    /// </summary>
    /// <param name="go"></param>
    void AutoFight(GameObject go)
    {
        //添加开关
        if (this.UseLua("AutoFight", go))
        {
            return;
        }

        //VIP
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_CHORONO_AUOTO_FIGHT))
        {
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;
            return;
        }

        // Toggles the shared flag; turning it off also stops a pending coroutine and restores the
        // idle label.
        if (!Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono)
        {
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = true;
            autoFightLab.text = LabelDescManager.GetStr("Gate_Auto_Tip_Autoing");

        }
        else
        {
            StopCoroutine("AutoChronoFight");
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;
            autoFightLab.text = LabelDescManager.GetStr("Gate_Auto_Tip_Btn");
        }
        // Only the turn-on path reaches this, and it starts one fresh coroutine.
        if (Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono)
        {
            AutoFightTipMan.Instance.SetDepth(false);

            StopCoroutine("AutoChronoFight");
            StartCoroutine("AutoChronoFight");
        }
    }
    /// <summary>
    /// 自动战斗
    /// </summary>
    /// <returns></returns>
    IEnumerator AutoChronoFight()
    {

        // After a 1.5 second wait, OpenTroops runs with a null object; it does not read its
        // argument, so no button is needed.
        yield return new WaitForSeconds(1.5f);
        OpenTroops(null);
    }



    /// <summary>
    /// 重置
    /// </summary>
    /// <param name="go"></param>
    void ClickItem(GameObject go)
    {
        if (this.UseLua("ClickItem", go))
        {
            return;
        }

        // With zero resets left, the manager's AddTimes runs instead, and this check comes before
        // the button test.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SUPER_SPACE_RESET_GATE_COUNT) == 0)
        {
            mGroundMazeManager.AddTimes();
            return;
        }
        if (go == resetBtn)
        {
            // The reset price comes from a config id: GetNextCostNum turns it into the gold shown,
            // and GetIsNeedToVip returning true ends the click here.
            int id = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SUPERGATE_RESET_GATE].tValue;

            int needGold = DownLoadDataManager.Instance.GetNextCostNum(id);

            if (GlobalCommonFunc.GetIsNeedToVip(id))
            {
                return;
            }
            // The cost is formatted into the confirm text; gold is checked again only when the
            // player confirms, and the reply arrives in OnRecive as GATE_SUPER_SPACE_RESET_GATE.
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Single_Activity_IsSureBuy_ResetGate"), needGold), () =>
            {
                if (!GlobalModule.Instance.IsGoldEnough(needGold)) return;
                Singleton<SendPacket>.Instance.GATE_SUPER_SPACE_RESET_GATE(mInfo.tCommGateId);
            });
        }


    }

    /// <summary>
    /// 战斗准备弹板
    /// </summary>
    /// <param name="go"></param>
    void OpenTroops(GameObject go)
    {
        if (this.UseLua("OpenTroops", go))
        {
            return;
        }

        // The checks run in order (reset, level, strength, keys, attempts), and each failure turns
        // auto fight off (coroutine, flag, tip popup, label) before returning.
        if (isRest)
        {

            StopCoroutine("AutoChronoFight");
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;

            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            InitLabel();
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Single_Activity_CHORONO_Gate_Need_Reset"));
            return;
        }

        // The required level comes from the common gate table by the maze info's gate id and is
        // compared with the player's level attribute.
        if (DownLoadDataManager.Instance.commonGateDic[mInfo.tCommGateId].tNeedLv > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
        {

            StopCoroutine("AutoChronoFight");
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;

            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            InitLabel();
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Single_Activity_ShowTips_LvLow"));
            return;

        }
        // Strength below the gate's cost sends the player to the manager's AddLife first.
        if (mGateInfo.tCostStrength > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH))
        {
            mGroundMazeManager.AddLife();

            StopCoroutine("AutoChronoFight");
            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            InitLabel();
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;
            InitLabel();

            return;
        }
        // Uses the counts cached by the last InitNum, so a purchase reply must have refreshed them
        // for this to pass.
        if (needKeyNum > myKeyNum && mGroundMazeManager.isNeedKey)
        {
            mGroundMazeManager.KeyPathShow();

            StopCoroutine("AutoChronoFight");
            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;
            InitLabel();

            return;
        }
        // MACROSS_House is exempt because its counter holds resets, not attempts.
        if (timesNum == 0 && mGroundMazeManager.mGroudType != GroundMazeType.MACROSS_House)
        {
            mGroundMazeManager.AddTimes();

            StopCoroutine("AutoChronoFight");
            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            InitLabel();
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;

            return;
        }
        // Reset on every call so a type picked for an earlier stage does not carry into this one.
        troopType = TroopTypeEnum.TROOP_TYPE_COMMON;
        switch (mGroundMazeManager.mGroudType)
        {
            case GroundMazeType.Ground_Maze:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.GroundMaze;
                    break;
                }
            case GroundMazeType.Mystery_House:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.MysteryHouse;
                    break;
                }
            case GroundMazeType.Elixir_House:
                {

                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.ElixirHouse;
                    break;
                }
            case GroundMazeType.Evolve_House:
                {

                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.EvolveHouse;
                    break;
                }
            case GroundMazeType.MACROSS_House:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.MACROSS;
                    // troopType is set to COMMON before this switch and only changed in the
                    // branches that set it, so the first four stage types use the common type.
                    troopType = TroopTypeEnum.TROOP_TYPE_CHRONO;
                    break;
                }
            case GroundMazeType.Greenpine_forest:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.GREENPINE_FOREST;
                    troopType = TroopTypeEnum.TROOP_TYPE_MALE;
                    break;
                }
            case GroundMazeType.Convent:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.CONVENT;
                    troopType = TroopTypeEnum.TROOP_TYPE_FAMALE;
                    break;
                }
            case GroundMazeType.Themost_Beach:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.THEMOST_BEACH;
                    troopType = TroopTypeEnum.TROOP_TYPE_REMOTE;
                    break;
                }
            case GroundMazeType.Searing_Gorge:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.SEARING_GORGE;
                    troopType = TroopTypeEnum.TROOP_TYPE_MELEE;
                    break;
                }
            case GroundMazeType.Badluck_Cave:
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.BADLUCK_CAVE;
                    troopType = TroopTypeEnum.TROOP_TYPE_ASSIST;
                    break;
                }
        }
        // If no troop of this type exists, a create request is sent and its TROOP_CREATE reply
        // leads to CreatTroop through OnRecive.
        Dictionary<TroopTypeEnum, Dictionary<int, TroopData>> type2TroopDictionary = Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap;
        if (!type2TroopDictionary.ContainsKey(troopType))
        {
            Singleton<SendPacket>.Instance.TROOP_CREATE(troopType);
        }
        else
        {
            // For the chrono troop, heroes in the first troop whose log shows 0 HP percent are
            // collected; for troop [11, 12, 13] with hero 12 at 0, the list is [12].
            if (troopType == TroopTypeEnum.TROOP_TYPE_CHRONO)
            {
                List<TroopData> tu = new List<TroopData>(Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap[troopType].Values);
                Dictionary<int, HeroData> teroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
                List<int> tteroIndex = new List<int>();
                Dictionary<int, SuperSpaceGateHeroLog> teroLogMap = Singleton<UserDataManager>.Instance.mGateDataManager.mSuperSpaceGateHeroLogDic;
                TroopData mTroop = tu[0];
                for (int i = 0; i < mTroop.mTroopHeroIdList.Count; i++)
                {
                    int heroId = mTroop.mTroopHeroIdList[i];
                    if (teroLogMap.ContainsKey(heroId) && teroLogMap[heroId].tLastHpPercent == 0)
                    {
                        tteroIndex.Add(heroId);
                    }
                }
                // Any such heroes are removed with a begin packet and then a seat change packet,
                // whose reply opens the lineup; otherwise the lineup opens directly.
                if (tteroIndex.Count != 0)
                {
                    Singleton<SendPacket>.Instance.TROOP_BEGIN(tu[0].tTroopID, troopType);
                    Singleton<SendPacket>.Instance.TROOP_SEAT_CHANGE_LIST(tu[0].tTroopID, troopType, TroopOpTypeEnum.TROOP_DEL_HERO, tteroIndex, true, true);
                }
                else
                {
                    CreatTroop();
                }

            }
            else
            {
                CreatTroop();
            }

        }
    }
    /// <summary>
    /// 创建队伍
    /// </summary>
    void CreatTroop()
    {
        if (this.UseLua("CreatTroop"))
        {
            return;
        }

        // Runs when the lineup panel has been created: it passes the gate id, maze info and the
        // troopType held at that moment, and records the gate id for the battle.
        System.Action<GameObject> LoadPopPanel = (obj) =>
        {
            obj.GetComponent<Troops>().InitEnemy(mGateInfo.tId, mInfo);
            obj.GetComponent<Troops>().troopType = troopType;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = mGateInfo.tId;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, LoadPopPanel);
    }
    #endregion



}
