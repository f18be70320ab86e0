/*
 * Drives a chapter's gate detail panel. It shows a wrap list of gate items and, for the selected
 * gate, its name, monsters, rewards, remaining attempts, strength and chapter star box, with
 * fight, sweep, reset and auto-fight buttons. InifoGatePiont starts the WaitTime coroutine, which
 * picks the selected gate, fills the view through FirstInit, sums chapter stars for GetStarNum,
 * sizes the pooled gate items and scrolls to the selection. A fight runs Fight, then GetQusetState
 * and CallBackQuest, which write battle data and open the lineup panel with SuccessTroops as its
 * callback. Most methods first hand their name and arguments to UseLua and skip their C# body when
 * it returns true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;

[LuaExport]
public class NewGatePointInfoShow : HotFixBridge
{
    public UIWrapContent gateWrap;
    /// <summary>
    /// Pooled gate item components under gateWrap. WaitTime grows or trims this list to the visible
    /// item count, and SetFrame scans it to mark the selected gate.
    /// </summary>
    private List<NewGatePiontInfo> gateListObj = new List<NewGatePiontInfo>();
    /// <summary>
    /// Gates of the open chapter in list order. OnUpdaTeItemGood maps wrap indexes into it, and
    /// ChangeScrollValue searches it for saveGateId.
    /// </summary>
    private List<CommonGatePro> gateList;
    public NewGateManager newGateManager;
    public UILabel gateNameLab;
    public UILabel chapterNameLab;
    public GateMonsterIcon[] monsterIcon = new GateMonsterIcon[4];
    public UILabel[] rewardName = new UILabel[3];
    public UILabel[] rewardLabel = new UILabel[3];
    public GameObject fightBtn;
    public UILabel haveTime;
    /// <summary>
    /// Attempts left today, computed by SetSweepedInfo as daily count minus attacks made.
    /// CallBackQuest and ShowSweepPanel refuse to go on when it is zero or below.
    /// </summary>
    private int times;
    public UILabel currManualLab;
    private int currMunual;
    public GateData curreCommonGateData;
    /// <summary>
    /// Merged, displayable reward list built by AddReward and drawn by SetDataShow.
    /// </summary>
    private List<RewardGoodPro> initAllRewardList = new List<RewardGoodPro>();
    public UIScrollView rewardScrollView;
    public UIGrid rewardGrid;
    public GameObject mayRewardPro;
    public UILabel chapterStartNumLab;
    public GameObject chapterRewardBtn;
    public UISprite canGetChapterRewTipSpr;
    /// <summary>
    /// Total stars earned across the chapter, passed in through GetStarNum and compared against the
    /// chapter reward thresholds.
    /// </summary>
    private int currStarNum;
    /// <summary>
    /// Reset cost id of the current gate, stored by SetSweepedInfo and handed to ResetFightTime
    /// when the reset button is pressed.
    /// </summary>
    private int costId;
    public GameObject resetButton;
    private List<DropOut> sweepInfoList = new List<DropOut>();

    /// <summary>
    /// Pool of reward icons under rewardGrid. Icons are added only when more rewards must be shown
    /// than exist, and unused ones are deactivated rather than destroyed.
    /// </summary>
    public List<RewardIconInfo> mDataRewardTmp = new List<RewardIconInfo>();
    public GameObject showSweepPanelBtn;
    public GameObject sweepPanel;
    public GameObject sweepResultPanel;
    public GameObject chapterRewardPanel;

    public GameObject sweepGo;
    public GameObject sweepResultGo;
    public GameObject chapterRewardGo;
    public GameObject buyMunalBtn;

    public UIGrid gatePointGrid;
    public UIScrollView gatePointScrollview;
    private bool finish = false;

    private bool canGet = false;

    public GameObject gatePiontPro;

    public GameObject closeBtn;

    private bool haveQuest = false;

    private bool gateHaveQuest = false;

    private UIButton sweepBtn;
    private BoxCollider sweepBtnBox;
    /// <summary>
    /// Nonzero star thresholds of the current chapter in table order, filled by GetStarNum and read
    /// by ShowChapterEffect.
    /// </summary>
    private List<int> getRewardStarNumList;
    private UIPanel npcPanel;

    public GameObject sweepBtnMarkSpr;
    public bool gateQuest = false;

    public GameObject readyBtnEffect;
    public GameObject lightObj;
    /// <summary>
    /// Gate item that shows the selected gate. SetFrame or InitCurrGateShowInfo assign it, and
    /// BackSweepSuccInfo redraws it after a sweep.
    /// </summary>
    private NewGatePiontInfo gateResetGo;
    public List<NewGatePiontInfo> saveGatePiont = new List<NewGatePiontInfo>();
    public bool haveVisitor = false;
    public bool first;
    /// <summary>
    /// Id of the selected gate. ResetSuccess, BackSweepSuccInfo and InterTimeChangeScene reload
    /// gate data by this key, and SetFrame highlights the item with this id.
    /// </summary>
    public int saveGateId;
    public int firstGateId;
    private UISprite startSpr;
    public GameObject oncickAuto;
    private UISprite oncickAutoSpri;
    public UIToggle autoFightVipTogg;
    private GameObject autoFightTipGo;
    public UILabel autoFightVipTipLab;
    private Vector3 beginPos = new Vector3(-125, 0, 0);
    private Vector3 endPos = new Vector3(125, 0, 0);
    private float time = 0.7f;
    private float timeSpace = 1f;
    /// <summary>
    /// Function table captured in Awake. Start reads the auto-fight entry's VIP level from it for
    /// the tip label.
    /// </summary>
    private Dictionary<FunctionType, FunctionPro> funDic;
    static Dictionary<string, int> cwy;

    protected override void Awake()
    {
        // The Lua bridge is set up before the first UseLua call. When Lua handles Awake, funDic
        // stays unset.
        LuaInit();
        if (UseLua("Awake")) return;
        funDic = DownLoadDataManager.Instance.mFunctionProDic;
    }


    // Use this for initialization
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            // On the Lua path base.Start runs and the C# setup below is skipped. The C# path never
            // calls base.Start.
            base.Start();
            return;
        }

        newGateManager = this.GetComponentInParent<NewGateManager>();

        // A panel is added at runtime with depth 5 so this view draws as its own UIPanel layer.
        UIPanel panel = this.gameObject.AddComponent<UIPanel>();
        panel.depth = 5;

        UIEventListener.Get(resetButton).onClick = ResetTime;
        // fightBtn's handler is appended with +=, so any delegate already on it stays. The other
        // buttons replace their onClick with =.
        UIEventListener.Get(fightBtn).onClick += Fight;
        UIEventListener.Get(showSweepPanelBtn).onClick = ShowSweepPanel;
        UIEventListener.Get(chapterRewardBtn).onClick = ShowRewardObj;
        UIEventListener.Get(buyMunalBtn).onClick = BuyMnual;
        UIEventListener.Get(closeBtn).onClick = CloseGatePiontContai;
        UIEventListener.Get(oncickAuto).onClick = GetToggleValue;
        int autoVip = funDic[FunctionType.FUNCTION_GATE_AUTOFIGHT].tOpenVipLv;
        autoFightVipTipLab.text = string.Format(LabelDescManager.GetStr("AutoFight_Tip_Vip_Btn"), autoVip.ToString());
        // Started by name, so the light sweep loop keeps running for as long as this behaviour is
        // active.
        StartCoroutine("LightAction");
        oncickAutoSpri = oncickAuto.GetComponent<UISprite>();
        // The auto-fight button is tinted white when the function is open for the player and black
        // otherwise. OnRecive repeats this check after a recharge.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_GATE_AUTOFIGHT, false))
        {
            oncickAutoSpri.color = Color.white;          
        }
        else
        {
            oncickAutoSpri.color = Color.black;
        }
        // Re-entering the panel with auto-fight still on and no quest break shows the auto-fight
        // tip at its default depth.
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip&&
            !Singleton<UserDataManager>.Instance.mGateDataManager.isQusetBreak)
        {
            AutoFightTipMan.Instance.SetDepth(false);
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // Subscriptions are paired with the removals in OnDisable, so only an enabled panel reacts
        // to packets and local messages. The Lua path returns before subscribing.
        PacketManager.OnReceiveEvent += OnRecive;
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }

    void OnRecive(Opcodes codes)
    {
        if (UseLua("OnRecive", (int)codes))
        {
            return;
        }
        
        // Dispatches server replies. Sweeps reuse ResetSuccess to redraw the attempt count before
        // showing drops, and item use or a strength purchase refreshes only the strength label.
        switch (codes)
        {
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:
                ResetSuccess();
                break;
            case Opcodes.GATE_COMMON_SWEEP:
                ResetSuccess();
                BackSweepSuccInfo();
                break;
#region 精英副本扫荡
            case Opcodes.GATE_ELITE_SWEEP:
                ResetSuccess();
                BackSweepSuccInfo();
                break;
#endregion
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.STENGTH_BUY:
                BuyMnualSucc();
                break;
            case Opcodes.USER_ATTR_CHANGE:
                currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
                // Same label format as SetDataShow: the colour tag is prefixed both to the
                // localized template and to the number.
                currManualLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_CurrManual"), "[744C1C]" + currMunual.ToString());
                break;
            case Opcodes.GATE_COMMON_CHAPTER_REWARD_RECEIVE:
                ShowChapterEffect();
                break;
                //领取精英副本奖励.
            case Opcodes.GATE_ELITE_CHAPTER_REWARD_RECEIVE:
                ShowChapterEffect();
                break;
            case Opcodes.QUEST_FINISH_QUEST:
            case Opcodes.NPC_GET_QUEST:
                HaveQuest();
                break;
            // A recharge can change VIP state, so the auto-fight button tint is recomputed here as
            // in Start.
            case Opcodes.RECHARGE:
            case Opcodes.RECHARGE_SC_SUCCESS:
                if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_GATE_AUTOFIGHT, false))
                {
                    oncickAutoSpri.color = Color.white;
                }
                else
                {
                    oncickAutoSpri.color = Color.black;
                }
                break;
        }
    }

    void OnLocalRecive(LocalOpcodes localOpcodes, string func, object[] paraters)
    {
        if (UseLua("OnLocalRecive", (int)localOpcodes, func, paraters))
        {
            return;
        }
        switch (localOpcodes)
        {
            // Only Gate_AutoFight messages are handled, keyed by the func string. Any other string
            // is ignored.
            case LocalOpcodes.Gate_AutoFight:
                switch (func)
                {
                    case "GetrewardBackAutoFight":
                        // Auto-fight resumes after a reward screen only while the manager's
                        // auto-fight flag is still set.
                        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
                        {
                            StartCoroutine("GetrewardBackAutoFight");
                        }
                        break;

                    case "SetValue":
                        SetValue();
                        break;

                }
                break;
        }
    }

    /// <summary>
    /// Public entry used when a gate item is chosen. It records the gate as selected and rebuilds
    /// rewards, labels and the quest effect in that order, because SetDataShow draws the list
    /// AddReward fills.
    /// </summary>
    public void InitCurrGateShowInfo(GateData gatePoint, NewGatePiontInfo gateReset)
    {
        if (UseLua("InitCurrGateShowInfo", gatePoint, gateReset))
        {
            return;
        }

        currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
        curreCommonGateData = gatePoint;
        saveGateId = gatePoint.tGateId;

        // A null gateReset keeps the previous highlighted item, so later sweep refreshes still
        // have an item to redraw.
        if (gateReset != null)
        {
            gateResetGo = gateReset;
        }
        AddReward(gatePoint);
        SetDataShow();
        HaveQuest();
    }

    //第一个需要特殊处理.
    private void FirstInit(GateData gatePoint)
    {
        if (UseLua("FirstInit", gatePoint))
        {
            return;
        }

        currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
        curreCommonGateData = gatePoint;
        AddReward(gatePoint);
        SetDataShow();
        HaveQuest();
    }


    /// <summary>
    /// Builds initAllRewardList from the gate's regular rewards plus, when the gate has zero stars,
    /// its first-clear rewards. Both lists go through CombineSameGood so the same good appears
    /// once.
    /// </summary>
    private void AddReward(GateData gatePoint)
    {
        if (UseLua("AddReward", gatePoint))
        {
            return;
        }
        List<RewardGoodPro> tempList = new List<RewardGoodPro>();
        List<RewardGoodPro> tempListA = new List<RewardGoodPro>();
        List<RewardGoodPro> tempListB = new List<RewardGoodPro>();
        initAllRewardList.Clear();
        if (gatePoint.tStarLv == 0)
        {
            // First-clear rewards are added only if their id is nonzero and the gate's difficulty
            // is not 2.
            if (!gatePoint.mGatePro.tFirstRewards.Equals(0) && gatePoint.mGatePro.tDifficulty != 2)
            {
                tempList = DownLoadDataManager.Instance.GetReward(gatePoint.mGatePro.tFirstRewards, 1000);
            }
            else
            {
                tempList.Clear();
            }
        }else{
            tempList.Clear();
        }

        // Regular rewards are added ahead of first-clear rewards before merging.
        tempListA = DownLoadDataManager.Instance.GetReward(gatePoint.mGatePro.tRewards, 1000);
        tempListB.AddRange(tempListA);
        tempListB.AddRange(tempList);
        initAllRewardList = CombineSameGood(tempListB);
    }

    /// <summary>
    /// Merges rewards that share both object type and pro id by summing mRewardNum, and drops
    /// entries whose mbShow is false. For example, two coin entries of 3 and 2 with the same id
    /// become one entry of 5.
    /// </summary>
    private List<RewardGoodPro> CombineSameGood(List<RewardGoodPro> tempList)
    {
        List<RewardGoodPro> retList;
        if (UseLua("CombineSameGood", out retList, tempList))
        {
            return retList;
        }

        List<RewardGoodPro> displayList = new List<RewardGoodPro>();
        Dictionary<ObjectTypeEnum, Dictionary<int, RewardGoodPro>> tempDictList = new Dictionary<ObjectTypeEnum, Dictionary<int, RewardGoodPro>>();
        Dictionary<int, RewardGoodPro> temp;
        for (int i = 0; i < tempList.Count; i++)
        {
            if (tempList[i].mbShow == BoolEnum.BOOL_FALSE)
                continue;
            if (!tempDictList.ContainsKey(tempList[i].mCard.GetObjectType()))
            {
                temp = new Dictionary<int, RewardGoodPro>();
                tempDictList[tempList[i].mCard.GetObjectType()] = temp;
            }
            else
            {
                temp = tempDictList[tempList[i].mCard.GetObjectType()];
            }

            if (!temp.ContainsKey(tempList[i].mCard.GetProID()))
            {
                // The first occurrence is copied into a new reward carrying its hero colour, star,
                // grade and show flag. Later duplicates add their counts to that copy, so the
                // input entries are not changed.
                RewardGoodPro reward = new RewardGoodPro(tempList[i].mCard.GetObjectType(), tempList[i].mCard.GetProID(), tempList[i].mRewardNum, 0);
                reward.mHeroColor = tempList[i].mHeroColor;
                reward.mHeroStar = tempList[i].mHeroStar;
                reward.mHeroGrade = tempList[i].mHeroGrade;
                reward.mbShow = tempList[i].mbShow;
                temp[tempList[i].mCard.GetProID()] = DownLoadDataManager.Instance.CreateRewardPro(reward, 0);
            }
            else
            {
                temp[tempList[i].mCard.GetProID()].mRewardNum += tempList[i].mRewardNum;
            }
        }

        // Output is grouped by object type, one group after another, as the nested dictionaries
        // enumerate.
        foreach (var dictGood in tempDictList.Values)
        {
            foreach (var reward in dictGood.Values)
            {
                displayList.Add(reward);
            }
        }

        return displayList;
    }

    /// <summary>
    /// Shows the chapter star total and picks the chest sprite from the chapter reward thresholds.
    /// Indexes 1 and 2 are read, so the chapter entry needs at least three nonzero thresholds.
    /// </summary>
    public void GetStarNum(int starNum)
    {
        if (UseLua("GetStarNum", starNum))
        {
            return;
        }

        chapterStartNumLab.text = starNum.ToString();
        currStarNum = starNum;
        startSpr = chapterRewardBtn.GetComponent<UISprite>();
        // The reward button's collider is re-enabled each time, so the chest can be opened for any
        // chapter.
        chapterRewardBtn.GetComponent<BoxCollider>().enabled = true;
        getRewardStarNumList = new List<int>();
        if (DownLoadDataManager.Instance.mChapterRewardProDic.ContainsKey(curreCommonGateData.mGatePro.tChapterId))
        {
            ChapterRewardPro cRPro = DownLoadDataManager.Instance.mChapterRewardProDic[curreCommonGateData.mGatePro.tChapterId];
            if (cRPro.tTotalStarNum1 != 0)
            {
                getRewardStarNumList.Add(cRPro.tTotalStarNum1);
            }
            if (cRPro.tTotalStarNum2 != 0)
            {
                getRewardStarNumList.Add(cRPro.tTotalStarNum2);
            }
            if (cRPro.tTotalStarNum3 != 0)
            {
                getRewardStarNumList.Add(cRPro.tTotalStarNum3);
            }
            if (cRPro.tTotalStarNum4 != 0)
            {
                getRewardStarNumList.Add(cRPro.tTotalStarNum4);
            }
            if (cRPro.tTotalStarNum5 != 0)
            {
                getRewardStarNumList.Add(cRPro.tTotalStarNum5);
            }
            startSpr.spriteName = "tieBox";
        }
        else
        {
            // With no reward entry for the chapter, the method stops before the sprite choice and
            // the reward hint.
            Debuger.LogError("dont contain this Key: " + curreCommonGateData.mGatePro.tChapterId.ToString());
            return;
        }
        startSpr.spriteName = "tieBox";
        // Picks the chest by thresholds 2 and 3. With thresholds 10, 20 and 30, a total of 15
        // keeps "tieBox", 25 gives "yinBox", and 30 or more gives "jinBox".
        if (currStarNum < getRewardStarNumList[1])
        {
            startSpr.spriteName = "tieBox";
        }
        if (currStarNum >= getRewardStarNumList[1] && currStarNum < getRewardStarNumList[2])
        {
            startSpr.spriteName = "yinBox";
        }
        if (currStarNum >= getRewardStarNumList[2])
        {
            startSpr.spriteName = "jinBox";
        }
        ShowChapterEffect();
    }

    /// <summary>
    /// Counts rewards that are claimable, meaning their log entry equals 0 and the star total has
    /// reached their threshold. Any such reward shows the tip sprite and plays the chest wobble,
    /// and none hides the tip and stops the tween.
    /// </summary>
    private void ShowChapterEffect()
    {
        if (UseLua("ShowChapterEffect"))
        {
            return;
        }

        int canGetRewardNum = 0;
        int hasNotGetRewardNum = 0;
        // A chapter with no reward log returns here and leaves the tip and the tween as they were.
        if (Singleton<UserDataManager>.Instance.mGateDataManager.mChapterRewardLog.ContainsKey(curreCommonGateData.mGatePro.tChapterId))
        {
            hasNotGetRewardNum = Singleton<UserDataManager>.Instance.mGateDataManager.mChapterRewardLog[curreCommonGateData.mGatePro.tChapterId].mReceiveRewardLog.Count;
        }
        else
        {
            return;
        }

        for (int i = 0; i < getRewardStarNumList.Count; i++)
        {
            // Log entries are matched to thresholds by position, so the log needs at least as many
            // entries as getRewardStarNumList.
            if (Singleton<UserDataManager>.Instance.mGateDataManager.mChapterRewardLog[curreCommonGateData.mGatePro.tChapterId].mReceiveRewardLog[i].Equals(0) &&
                    currStarNum >= getRewardStarNumList[i])
                canGetRewardNum++;
        }

        if (canGetRewardNum > 0)
        {
            canGetChapterRewTipSpr.gameObject.SetActive(true);
            startSpr.GetComponent<TweenRotation>().PlayForward();
        }
        else
        {
            canGetChapterRewTipSpr.gameObject.SetActive(false);
            startSpr.GetComponent<TweenRotation>().enabled = false;
        }
    }

    /// <summary>
    /// Draws the selected gate's detail: name, strength, attempts via SetSweepedInfo, monster
    /// slots, exp and coin lines, and the reward icon pool. It must run after AddReward.
    /// </summary>
    private void SetDataShow()
    {
        if (UseLua("SetDataShow"))
        {
            return;
        }

        // The sweep button components are fetched before SetSweepedInfo, which sets the button
        // state.
        sweepBtn = showSweepPanelBtn.GetComponent<UIButton>();
        sweepBtnBox = showSweepPanelBtn.GetComponent<BoxCollider>();
        var curentColor = "[744C1C]";
        int rewardTemp = 0;


        gateNameLab.text = curreCommonGateData.mGatePro.tChapterNum.ToString() + "  " + curreCommonGateData.mGatePro.tName.ToString();
        currManualLab.text = string.Format(curentColor + LabelDescManager.GetStr("Gate_CurrManual"), curentColor + currMunual.ToString());
        // Reward name rows from index 1 on are hidden first, and row 1 is switched back on below
        // for the coin line.
        for (int i = 1; i < rewardName.Length; i++)
        {
            rewardName[i].gameObject.SetActive(false);
        }

        SetSweepedInfo();

        CommonGateInfo commonGateInfo;
        bool havemonster;

        // Each monster slot takes the gate info entry at the same index. A monsterId of 0 passes
        // null and false, and Init then shows the slot as empty.
        for (int i = 0; i < monsterIcon.Length; i++)
        {
            commonGateInfo = null;
            havemonster = false;
            if (curreCommonGateData.mGatePro.mCommonGateInfoList[i].monsterId != 0)
            {
                commonGateInfo = curreCommonGateData.mGatePro.mCommonGateInfoList[i];
            }
            if (!curreCommonGateData.mGatePro.mCommonGateInfoList[i].monsterId.Equals(0))
            {
                havemonster = true;
            }
            monsterIcon[i].Init(commonGateInfo, havemonster);
        }

        string Exptext = curreCommonGateData.mGatePro.tExp.ToString();
        rewardLabel[0].text = string.Format(LabelDescManager.GetStr("Gate_Exp"), Exptext);
        rewardName[1].gameObject.SetActive(true);
        string moneytext = curreCommonGateData.mGatePro.tCoin.ToString();
        rewardLabel[1].text = string.Format(LabelDescManager.GetStr("Gate_Money"), moneytext);

        for (int i = 0; i < initAllRewardList.Count; i++)
        {
            
            if (initAllRewardList[i].mbShow == BoolEnum.BOOL_FALSE)
                continue;
            // Icons are created only when the pool is short. Existing ones are reactivated and
            // refilled, so repeated selections reuse the same objects.
            if (rewardTemp >= mDataRewardTmp.Count)
            {
                GameObject proTemp = NGUITools.AddChild(rewardGrid.gameObject, mayRewardPro);
                mDataRewardTmp.Add(proTemp.GetComponent<RewardIconInfo>());
            }
            mDataRewardTmp[rewardTemp].gameObject.SetActive(true);
            mDataRewardTmp[rewardTemp].IniRewardInfo(initAllRewardList[i], false);
            rewardTemp++;
        }

        // Icons beyond the current reward count stay in the pool but are hidden.
        for (int i = initAllRewardList.Count; i < mDataRewardTmp.Count; i++)
        {
            mDataRewardTmp[i].gameObject.SetActive(false);
        }

        rewardGrid.repositionNow = true;
        // The reward scroll view springs back to its start after each refresh.
        SpringPanel.Begin(rewardScrollView.gameObject, new Vector3(2, 0, 0), 7f);
    }
    /// <summary>
    /// Derives remaining attempts and updates the reset button, the sweep lock mark and the
    /// "left/max" label. For example, a daily count of 5 with 5 attacks gives 0 in red, shows
    /// reset, and locks sweep.
    /// </summary>
    private void SetSweepedInfo()
    {
        if (UseLua("SetSweepedInfo"))
        {
            return;
        }
       
        int Maxtimes = curreCommonGateData.mGatePro.tDailyCount;
        times = Maxtimes - curreCommonGateData.tAtkGateNum;
        haveTime.gameObject.SetActive(true);

        if (times <= 0)
        {
            resetButton.SetActive(true);
        }
        else
        {
            resetButton.SetActive(false);
        }

        // Sweep stays marked as unavailable until the gate has 3 stars and an attempt is left.
        if (curreCommonGateData.tStarLv < 3 || times <= 0)
        {
            sweepBtnMarkSpr.gameObject.SetActive(true);
        }
        else
        {
            sweepBtn.state = UIButtonColor.State.Normal;
            sweepBtnMarkSpr.gameObject.SetActive(false);
        }

        haveTime.gameObject.SetActive(true);
        string str = string.Empty;

        str = "[763712]" + times.ToString();
        if (times <= 0)
        {
            str = "[F87575]" + times.ToString();
        }

        haveTime.text = str + "/[-][763712]" + Maxtimes.ToString();
        costId = curreCommonGateData.mGatePro.tResetCostId;
        // A cost id of 0 hides reset even when no attempts remain. A next cost at or above
        // 2100000000 hides it as well.
        if (costId.Equals(0))
        {
            resetButton.SetActive(false);
        }
        else
        {
            if (DownLoadDataManager.Instance.GetNextCostNum(costId)>= 2100000000)
            {
                resetButton.SetActive(false);
            }
        }
    }

    private void ResetTime(GameObject sender)
    {
        if (UseLua("ResetTime", sender))
        {
            return;
        }
        // Opens the reset dialog with the current gate and its cost id. The server reply
        // GATE_ELITE_RESET_ATTACK_TIMES then reaches ResetSuccess.
        ResetFightTime.Show(curreCommonGateData, costId);
    }

    private void ResetSuccess()
    {
        if (UseLua("ResetSuccess"))
        {
            return;
        }

        // The entry stored in the manager for saveGateId replaces the held gate data before
        // attempts are redrawn.
        curreCommonGateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[saveGateId];
        SetSweepedInfo();
    }

    /// <summary>
    /// Auto-fight step after a reward screen. It waits the configured number of seconds, then
    /// fights again only if auto-fight is still on, since Fight or a close may have turned it off
    /// during the wait.
    /// </summary>
    private IEnumerator GetrewardBackAutoFight()
    {
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip &&
            Singleton<UserDataManager>.Instance.mGateDataManager.isQusetBreak)
        {
            AutoFightTipMan.Instance.SetDepth(false);
        }
        int time = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GATE_AUTOFIGHT_JUMPWIN_REWARDTOGATE);
        yield return new WaitForSeconds(time);
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
        {
            Fight(fightBtn);
        }
    }
    /// <summary>
    /// Public path into Fight for the selected gate, used by timed and auto-fight flows.
    /// </summary>
    public void ChangeSenceFight()
    {
        if (UseLua("ChangeSenceFight"))
        {
            return;
        }
        Fight(fightBtn);
    }

    /// <summary>
    /// Checks the gate's required level and then the player's strength before the quest check leads
    /// on to the lineup. Either failure turns auto-fight off and closes its tips, which ends the
    /// auto-fight loop.
    /// </summary>
    private void Fight(GameObject sender)
    {
        if (UseLua("Fight", sender))
        {
            return;
        }

        if (DownLoadDataManager.Instance.commonGateDic[saveGateId].tNeedLv > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
        {
            PopViewManager.ClosePopPanel(autoFightTipGo);
            autoFightVipTogg.value = false;
            Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            
            string str = string.Format(LabelDescManager.GetStr("Gate_Lv_Tip"), DownLoadDataManager.Instance.commonGateDic[saveGateId].tNeedLv.ToString());
            GlobalModule.Instance.ShowTextTips(str);
            return;
        }

        int currStrengthNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
        if (currStrengthNum < curreCommonGateData.mGatePro.tCostStrength)
        {
            PopViewManager.ClosePopPanel(autoFightTipGo);
            autoFightVipTogg.value = false;
            Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }              
            // The buy-strength panel opens only when GlobalCommonFunc.HaveItem reports no strength
            // item.
            if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
            {
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual, null, null);
            }
            return;
        }
        GetQusetState(QuestState.QUEST_STATUS_FLAG_NOT_GET, true);
    }

    /// <summary>
    /// Resets the quest flags, then reads NPC quest state. CAN_DONE looks for any active or
    /// finished quest, and NOT_GET checks the quest bound to this gate. Under NOT_GET,
    /// CallBackQuest is either called directly or passed to TaskListManager.
    /// </summary>
    private void GetQusetState(QuestState state, bool fight)
    {
        if (UseLua("GetQusetState", (int)state, fight))
        {
            return;
        }

        finish = false;
        canGet = false;
        haveQuest = false;
        gateHaveQuest = false;
        if (state == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
        {
            // Any NPC with quests to take or in progress sets gateHaveQuest. The first NPC with a
            // finished quest hands that quest to TaskListManager and ends the scan.
            foreach (var data in Singleton<UserDataManager>.Instance.mNpcDataManager.mMainCityNpcMap)
            {
                if (data.Value.mCanGetQuestIdList.Count > 0 || data.Value.mDoingQuestList.Count > 0)
                {
                    gateHaveQuest = true;
                }
                if (data.Value.mFinishedQuestIdList.Count > 0)
                {
                    finish = true;
                    TaskListManager.CheckQuestGetState(data.Value.mFinishedQuestIdList[0], CallBackQuest);
                    break;
                }
            }
        }

        if (state == QuestState.QUEST_STATUS_FLAG_NOT_GET)
        {
            if (DownLoadDataManager.Instance.gateIDandQuestIdDic.ContainsKey(curreCommonGateData.tGateId))
            {
                //每个副本只绑定了一个任务.取这个任务来反求副本状态.
                int questId = DownLoadDataManager.Instance.gateIDandQuestIdDic[curreCommonGateData.tGateId][0];
                foreach (var data in Singleton<UserDataManager>.Instance.mNpcDataManager.mMainCityNpcMap)
                {
                    // haveQuest is set if any NPC is doing or finished the gate's quest, if any
                    // NPC has finished quests at all, or if the gate is in the quest gate list.
                    if (data.Value.mDoingQuestList.Contains(questId) || data.Value.mFinishedQuestIdList.Contains(questId)
                        || data.Value.mFinishedQuestIdList.Count > 0 || DownLoadDataManager.Instance.mQusetGateIdList.Contains(curreCommonGateData.tGateId))
                    {
                        haveQuest = true;
                    }
                    if (data.Value.mCanGetQuestIdList.Contains(questId))
                    {
                        TaskListManager.CheckQuestGetState(questId, CallBackQuest);
                        canGet = true;
                        break;
                    }
                }
                // When no NPC can give the gate's quest, the battle setup continues at once.
                if (!canGet)
                {
                    CallBackQuest();
                }
            }
            else
            {
                CallBackQuest();
            }
        }

        //如果可执行、可完成。就将NPC显示。
        if (canGet || finish || gateHaveQuest)
        {
            newGateManager.npcGameObject.SetActive(true);
        }
        autoFightVipTogg.value = Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip;
    }

    /// <summary>
    /// Continues the fight after the quest check. It marks the battle as a quest battle, stops with
    /// a tip if no attempts are left, and for difficulty 1 or 2 writes battle type, gate and
    /// chapter, then opens the lineup with SuccessTroops. Other difficulty values open nothing.
    /// </summary>
    private void CallBackQuest()
    {
        if (UseLua("CallBackQuest"))
        {
            return;
        }

        if (canGet || finish || haveQuest)
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.isQuest = true;
        }
        else
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.isQuest = false;
        }
        if (times <= 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Gate_EliteFightTime"), Color.white);
            return;
        }
        if (curreCommonGateData.mGatePro.tDifficulty == 1)
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.COMMON;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = curreCommonGateData.tGateId;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mChapterId = curreCommonGateData.mGatePro.tChapterId;
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, SuccessTroops, null);
        }

        if (curreCommonGateData.mGatePro.tDifficulty == 2)
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.ELITE;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = curreCommonGateData.tGateId;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mChapterId = curreCommonGateData.mGatePro.tChapterId;
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, SuccessTroops, null);
        }
    }

    /// <summary>
    /// Lineup callback. It hides the NPC and gives the troop panel this gate's enemy id as a common
    /// troop.
    /// </summary>
    void SuccessTroops(GameObject obj)
    {
        if (UseLua("SuccessTroops", obj))
        {
            return;
        }

        newGateManager.npcGameObject.SetActive(false);
        Troops troops = obj.GetComponent<Troops>();
        troops.InitEnemy(curreCommonGateData.mGatePro.tId, null);
        troops.troopType = TroopTypeEnum.TROOP_TYPE_COMMON;
    }

    void StartFight()
    {
        if (UseLua("StartFight"))
        {
            return;
        }
        // Closes this panel before loading the "Fight" scene.
        PopViewManager.ClosePopPanel(this.gameObject);
        GlobalModule.Instance.LoadLevel("Fight");
    }

    /// <summary>
    /// Opens the sweep dialog only once three checks pass: the player level reaches the sweep
    /// function's open level, the gate has 3 stars, and an attempt is left. Each failing check
    /// shows its own tip.
    /// </summary>
    void ShowSweepPanel(GameObject sender)
    {
        if (UseLua("ShowSweepPanel", sender))
        {
            return;
        }

        int currLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        int openLv = DownLoadDataManager.Instance.mFunctionProDic[FunctionType.FUNCTION_TYPE_GATR_SWEEP].tOpenLevel;
        if (currLv < openLv)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("GateSweep_OpenTip"), openLv.ToString()));
            return;
        }
        if (curreCommonGateData.tStarLv < 3)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Gate_Sweep_Tip")));
            return;
        }
        if (times <= 0)
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Gate_FightTimeTip")));
            return;
        }
        SweepContr.Show(curreCommonGateData);
    }

    /// <summary>
    /// Runs on a sweep reply. With no drops it returns before any refresh. Otherwise it reloads the
    /// gate data, shows the drop results, and redraws the highlighted gate item and the attempt
    /// count.
    /// </summary>
    private void BackSweepSuccInfo()
    {
        if (UseLua("BackSweepSuccInfo"))
        {
            return;
        }

        int getExp = curreCommonGateData.mGatePro.tExp;
        int getMoney = curreCommonGateData.mGatePro.tCoin;
        //获取扫荡的掉落的物品.
        sweepInfoList = Singleton<UserDataManager>.Instance.mGateDataManager.mDropOutList;
        if (sweepInfoList.Count <= 0)
        {
            return;
        }
        curreCommonGateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[saveGateId];
        SweepManager.Show(sweepInfoList, curreCommonGateData.mGatePro, curreCommonGateData);
        gateResetGo.InitGatePointInfo(curreCommonGateData);
        SetSweepedInfo();
    }

    void ShowRewardObj(GameObject sender)
    {
        if (UseLua("ShowRewardObj", sender))
        {
            return;
        }
        // The chapter reward panel is created on first use and reused afterwards. It is re-shown,
        // refilled with the current stars and moved to the origin.
        if (chapterRewardGo == null)
        {
            chapterRewardGo = NGUITools.AddChild(this.gameObject, chapterRewardPanel);
        }
        if (!chapterRewardGo.activeInHierarchy)
        {
            chapterRewardGo.SetActive(true);
        }
        chapterRewardGo.GetComponent<GateChapterReward>().IniRewardState(curreCommonGateData, currStarNum);
        chapterRewardGo.transform.localPosition = new Vector3(0, 0, 0);
    }

    void BuyMnual(GameObject sender)
    {
        if (UseLua("BuyMnual", sender))
        {
            return;
        }

        // Like Fight, the buy-strength panel opens only when no strength item is held.
        if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual, null, null);
        }
    }

    /// <summary>
    /// Refreshes the strength value and label after a strength item is used or strength is bought.
    /// </summary>
    void BuyMnualSucc()
    {
        if (UseLua("BuyMnualSucc"))
        {
            return;
        }

        currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
        currManualLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_CurrManual"), "[744C1C]" + currMunual.ToString());
    }

    /// <summary>
    /// Closes this panel and any auto-fight tip, turns auto-fight off, and hands control back to
    /// the chapter list through NewGateManager.
    /// </summary>
    void CloseGatePiontContai(GameObject sender)
    {

        if (UseLua("CloseGatePiontContai", sender))
        {
            return;
        }
        if (AutoFightTipMan.Instance != null)
        {
            PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
        }
        PopViewManager.ClosePopPanel(this.gameObject);
        Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
        newGateManager.chapterContain.SetActive(true);
        newGateManager.CloseGatePoint();
        if (AutoFightTipMan.Instance != null)
        {
            PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
        }
    }
    
    /// <summary>
    /// Same close sequence as CloseGatePiontContai, without a sender argument.
    /// </summary>
    void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
        {
            return;
        }
        if (AutoFightTipMan.Instance != null)
        {
            PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
        }
        PopViewManager.ClosePopPanel(this.gameObject);
        Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
        newGateManager.chapterContain.SetActive(true);
        newGateManager.CloseGatePoint();
        if (AutoFightTipMan.Instance != null)
        {
            PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
        }
    }

    /// <summary>
    /// Public entry when a chapter opens. It clears the quest-break flag, runs the quest check
    /// unless the guide is running, syncs the toggle to the stored auto-fight flag, and defers the
    /// rest to WaitTime.
    /// </summary>
    public void InifoGatePiont(List<CommonGatePro> currChapterInfo, int gateId, bool jump, float jumpTime, bool first)
    {
        if (UseLua("InifoGatePiont", currChapterInfo, gateId, jump, jumpTime, first))
        {
            return;
        }
        Singleton<UserDataManager>.Instance.mGateDataManager.isQusetBreak = false;
        newGateManager = this.GetComponentInParent<NewGateManager>();
        Debuger.Log(GuideManager.Instance.OnStart.ToString(), Color.yellow);
        if (!GuideManager.Instance.OnStart)
        {
            GetQusetState(QuestState.QUEST_STATUS_FLAG_CAN_DONE, false);
        }
        firstGateId = gateId;
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
        {
            autoFightVipTogg.value = true;
        }
        else
        {
            autoFightVipTogg.value = false;
        }

        StartCoroutine(WaitTime(currChapterInfo, gateId, jump, jumpTime, first));
    }

    /// <summary>
    /// Builds the chapter view. A gateId of 0 selects the chapter's first gate. It then sums stars,
    /// sizes the item pool, resets the wrap, and either schedules a jump or scrolls to the
    /// selection.
    /// </summary>
    IEnumerator WaitTime(List<CommonGatePro> currChapterInfo, int gateId, bool jump, float jumpTime, bool first)
    {
        gateList = currChapterInfo;
        saveGateId = gateId;
        int startNum = 0;
        this.first = first;
        int count = 0;
        Dictionary<int,GateData> mGateDataDic = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
        GateData firstDatainfo = null;
        if (!gateId.Equals(0))
        {
            curreCommonGateData = mGateDataDic[gateId];
            firstDatainfo = mGateDataDic[gateId];
        }
        else
        {
            // With no gate given, saveGateId becomes the first gate, and FirstInit sets the
            // current gate data from it.
            firstDatainfo = mGateDataDic[currChapterInfo[0].tId];
            saveGateId = currChapterInfo[0].tId;
        }

        DownLoadDataManager.Instance.CheckQuestId();
        FirstInit(firstDatainfo);

        // Every gate in the chapter must have an entry in mGateDataDic. For example, stars of 3, 2
        // and 0 give a total of 5.
        for (int i = 0; i < currChapterInfo.Count; i++)
        {
            GateData currdatainfo = mGateDataDic[currChapterInfo[i].tId];
            startNum += currdatainfo.tStarLv;
        }
        GetStarNum(startNum);
        newGateManager = this.GetComponentInParent<NewGateManager>();
        UIPanel panel = gateWrap.GetComponentInParent<UIPanel>();

        // Pool size is the number of items that fit the panel height plus 2, capped at the gate
        // count. A height of 500 with items of 120 gives ceil(4.17)+2 = 7, and a 4-gate chapter
        // then uses 4 items.
        int ratio = Mathf.CeilToInt(panel.height / gateWrap.itemSize) + 2;
        var cloneNum = ratio > currChapterInfo.Count ? currChapterInfo.Count : ratio;

        for (int i = 0; i < cloneNum; i++)
        {
            if (count >= gateListObj.Count)
            {
                GameObject go = NGUITools.AddChild(gateWrap.gameObject, gatePiontPro);
                gateListObj.Add(go.GetComponent<NewGatePiontInfo>());
            }
            count += 1;
        }
        if (count < gateListObj.Count)
        {
            //不能跳循环！
            for (int i = count; i < gateListObj.Count; i++)
            {
                // DestroyImmediate removes surplus items within this frame, so the wrap reset
                // below sees only the kept items.
                DestroyImmediate(gateListObj[i].gameObject);
            }

            gateListObj.RemoveRange(count, gateListObj.Count - count);
        }

        Singleton<UserDataManager>.Instance.mGateDataManager.AlreadyKnownRemind(currChapterInfo[0].tId);
        gateWrap.ReSetScroll(false);
        OnUpdataItem();
        gateWrap.WrapReset(false);
        // A requested jump fights after jumpTime only when auto-fight is off. Auto-fight uses its
        // own delay further down.
        if (jump && !autoFightVipTogg.value)
        {
            StartCoroutine(InterTimeChangeScene(jumpTime));
        }

        // No scroll happens when the chapter opens without a chosen gate.
        if (firstGateId.Equals(0))
        {

        }
        else
        {
            // With auto-fight on and no quest break, the fight starts after the configured delay,
            // and the scroll follows it.
            if (autoFightVipTogg.value && !Singleton<UserDataManager>.Instance.mGateDataManager.isQusetBreak)
            {
                int time = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GATE_AUTOFIGHT_JUMPTROOPS);
                yield return new WaitForSeconds(time);
                ChangeSenceFight();
                StartCoroutine(ChangeScrollValue());
            }
            else
            {
                StartCoroutine(ChangeScrollValue());
            }
        }
    }

    /// <summary>
    /// Wrap indexes run from -(n-1) to 0. For example, 6 gates give -5 to 0, and OnUpdaTeItemGood
    /// turns each index into a list position with its absolute value.
    /// </summary>
    void OnUpdataItem()
    {
        if (UseLua("OnUpdataItem"))
        {
            return;
        }

        gateWrap.enabled = true;
        gateWrap.minIndex = -(gateList.Count - 1);
        gateWrap.maxIndex = 0;
        gateWrap.onInitializeItem = OnUpdaTeItemGood;
    }

    /// <summary>
    /// Fills a recycled wrap item with the gate at the absolute real index, then re-marks the
    /// selection, since the recycled item may now show a different gate.
    /// </summary>
    void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("OnUpdaTeItemGood", go, wrapIndex, realIndex))
        {
            return;
        }

        var gatePiont = go.GetComponent<NewGatePiontInfo>();
        GateData currPointInfo = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[gateList[Mathf.Abs(realIndex)].tId];
        gatePiont.InitGatePointInfo(currPointInfo);
        SetFrame();
    }

    /// <summary>
    /// Turns on the yellow marker only on the item whose id equals saveGateId and stores that item
    /// in gateResetGo. All other items lose the marker.
    /// </summary>
    public void SetFrame()
    {
        if (UseLua("SetFrame"))
        {
            return;
        }

        for (int i = 0; i < gateListObj.Count; i++)
        {
            if (gateListObj[i].id == saveGateId)
            {
                gateListObj[i].yellowToggle.SetActive(true);
                gateResetGo = gateListObj[i];
            }
            else
            {
                gateListObj[i].yellowToggle.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Gates in the quest gate list show the ready effect and hide the moving light. Other gates
    /// show the light from its start position.
    /// </summary>
    private void HaveQuest()
    {
        if (UseLua("HaveQuest"))
        {
            return;
        }
        if (DownLoadDataManager.Instance.mQusetGateIdList.Contains(curreCommonGateData.tGateId))
        {
            readyBtnEffect.gameObject.SetActive(true);
            lightObj.SetActive(false);
        }
        else
        {
            readyBtnEffect.gameObject.SetActive(false);
            lightObj.SetActive(true);
            lightObj.transform.localPosition = beginPos;
        }
    }

    /// <summary>
    /// After the delay, fights the selected gate only if no NPC has a finished quest. The gate data
    /// is reloaded first so the fight uses the stored entry.
    /// </summary>
    IEnumerator InterTimeChangeScene(float inteTime)
    {

        bool jump = false;
        yield return new WaitForSeconds(inteTime);

        foreach (var data in Singleton<UserDataManager>.Instance.mNpcDataManager.mMainCityNpcMap)
        {
            if (data.Value.mFinishedQuestIdList.Count > 0)
            {
                jump = true;
            }
        }
        if (!jump)
        {
            curreCommonGateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[saveGateId];
            ChangeSenceFight();
        }
    }
    /// <summary>
    /// Waits one frame so the wrap has laid out, resets the grid and scroll positions, shows the
    /// NPC, and springs the list to the selected gate. Only chapters of more than 5 gates with a
    /// selection past the first gate scroll.
    /// </summary>
    IEnumerator ChangeScrollValue()
    {
        var gateCount = 0;
        var sortGatePointId = 0;
        yield return null;
        gatePointGrid.transform.localPosition = new Vector3(0, 106, 0);
        gatePointScrollview.transform.localPosition = new Vector3(0, 63, 0);
        newGateManager.ShowNpc();

        int count = 0;
        gateCount = gateList.Count;
        for (int i = 0; i < gateList.Count; i++)
        {
            count += 1;
            if (gateList[i].tId == saveGateId)
            {
                sortGatePointId = i;
                break;
            }
        }
        if (sortGatePointId > 0 && gateCount > 5)
        {
            // Selections within the last four gates clamp to the offset for gateCount-4 items.
            // With 10 gates and items of 100, index 3 gives 63+300 = 363, index 7 gives 663, and
            // the last index gives 100+600 = 700.
            if (sortGatePointId > (gateCount - 4 - 1))
            {
                if (sortGatePointId == (gateCount - 1))
                {
                    SpringPanel.Begin(gatePointScrollview.gameObject, new Vector3(0, 100 + gateWrap.itemSize * (gateCount - 4), 0), 10).onFinished = gatePointScrollview.UpdateScrollbars;
                }
                else
                {
                    SpringPanel.Begin(gatePointScrollview.gameObject, new Vector3(0, 63 + gateWrap.itemSize * (gateCount - 4), 0), 10).onFinished = gatePointScrollview.UpdateScrollbars;
                }
            }
            else
            {
                SpringPanel.Begin(gatePointScrollview.gameObject, new Vector3(0, 63 + gateWrap.itemSize * sortGatePointId, 0), 10).onFinished = gatePointScrollview.UpdateScrollbars;
            }
        }

    }

    /// <summary>
    /// Endless light sweep from x -125 to 125. Each pass moves linearly over time and starts again
    /// after time + timeSpace, which is 1.7 seconds.
    /// </summary>
    IEnumerator LightAction()
    {
        while (true)
        {
            lightObj.transform.localPosition = beginPos;
            iTween.MoveTo(lightObj, iTween.Hash("position", endPos, "time", time, "islocal", true, "easeType", "linear"));

            yield return new WaitForSeconds(time + timeSpace);
        }
    }

    /// <summary>
    /// Flips auto-fight only when the function is open, and forces it off otherwise. The manager
    /// flag mirrors the toggle, and switching it on shows the tip and starts the auto-fight step.
    /// </summary>
    void GetToggleValue(GameObject sender)
    {
        if (UseLua("GetToggleValue",sender))
        {
            return;
        }
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_GATE_AUTOFIGHT,true))
        {
            autoFightVipTogg.value = !autoFightVipTogg.value;
            Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = autoFightVipTogg.value;
        }
        else
        {
            autoFightVipTogg.value = false;
            Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
        }
        if (autoFightVipTogg.value)
        {
            AutoFightTipMan.Instance.SetDepth(false);
            StartCoroutine("GetrewardBackAutoFight");
        }
    }

    /// <summary>
    /// Set through the local "SetValue" message. It turns the toggle off without changing the
    /// manager's auto-fight flag.
    /// </summary>
    void SetValue()
    {
        autoFightVipTogg.value = false;
    }

    void CallBackAuto()
    {
        if (UseLua("CallBackAuto"))
        {
            return;
        }
    }
}
