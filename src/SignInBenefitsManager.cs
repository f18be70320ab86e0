/*
 * Runs a staged daily sign-in panel. Each sign day has several stages, and each stage becomes
 * claimable after a waiting time; separately, a running total of claims unlocks special rewards.
 * RefreshServerData copies the day, stage and total counters from user data. The main part shows
 * one cell per stage, the next special reward and a progress bar, while the detail part lists
 * every special reward. While the object is enabled, the DynamicData coroutine recomputes the
 * countdown and rebuilds both parts once per second. The server's reward reply and a local message
 * sent by SignRewardCell feed back into the same state.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[LuaExportAttribute]
public class SignInBenefitsManager : HotFixBridge
{

    public GameObject signMask;
    public GameObject signIcon;
    public GameObject mainPart;
    public GameObject detailPart;
    public GameObject closeMainBtn;
    public GameObject closeDetailBtn;
    public GameObject maskBtn;
    public GameObject btnEffect;
    bool isCanSign = false;
    public GameObject showDetailBtn;
    public UILabel extraRewardDesLab;
    public UILabel extraRewardNameLab;
    public UILabel extraRewardNeedLab;
    public UISprite extraRewardMainSprite;
    public UISprite extraRewardFrameSprite;
    public GameObject extraRewardEffect;
    public UISlider mScrollBar;
    public UILabel scrollBarLab;
    public UIGrid signRewardCellGrid;
    public GameObject SignRewardCell;
    public GameObject signBtn;
    public UILabel countDownLab;
    public GameObject countDownObj;
    public GameObject overObj;
    public UIGrid detailGrid;
    public GameObject addSignCell;

    public ItemBase mItemBase;

    List<AddSignCell> mAddSignCellList = new List<AddSignCell>();
    List<SignRewardCell> mSignRewardCellList = new List<SignRewardCell>();

    /// <summary>
    /// Indexed by tSignTotalCount values in InitMainPart, so its keys must match the rows'
    /// tSignTotalCount.
    /// </summary>
    Dictionary<int, SignStageCountPro> tSignSPRewardsDic = new Dictionary<int, SignStageCountPro>();
    /// <summary>
    /// The total-claim threshold of the special reward currently shown, or -1 before one is chosen.
    /// </summary>
    int showSpRewardId = -1;

    /// <summary>
    /// Seconds left until the next stage can be claimed, clamped at 0; it holds the raw elapsed
    /// time when there is no next stage.
    /// </summary>
    int futureTime;

    int nowSignId;
    int onlineTime;
    int getTime;
    int mSignDay;
    /// <summary>
    /// Refers to the same list object as dailySignStateProList at the moment InitMainPart assigns
    /// it.
    /// </summary>
    List<SignStagePro> signTodayList;


    public static bool isShowMainBtn = true;
    int userSignNum;//当日签到次数
    int signDayNum;//签到天数
    static int signDailyNum;//每日签到次数
    /// <summary>
    /// Shared with JudgeIsSignAll, which overwrites it with only the next stage, so
    /// RefreshServerData must run again before the full day list is used.
    /// </summary>
    List<SignStagePro> dailySignStateProList = new List<SignStagePro>();
    /// <summary>
    /// The stage whose tSignId is one past the last claimed one, or null once every stage of the
    /// day has been claimed.
    /// </summary>
    SignStagePro currentSignStatePro;
    /// <summary>
    /// Once set, nothing in this class clears it, so the bar stays full for the rest of the
    /// object's life.
    /// </summary>
    bool isNoReward = false;
    bool isRewardEffect;
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        // The counters are loaded in Awake so they exist before Start builds the UI.
        RefreshServerData();
    }
    void RefreshServerData()
    {
        signDayNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageDayId;
        signDailyNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageId;
        dailySignStateProList = DownLoadDataManager.Instance.mSignStageProList.FindAll(o => o.tSignDayId == signDayNum);
        // For example, with signDailyNum 2 the stage with tSignId 3 becomes the current one.
        currentSignStatePro = dailySignStateProList.Find(o => o.tSignId == signDailyNum + 1);

        userSignNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageCount;
        tSignSPRewardsDic = DownLoadDataManager.Instance.mSignStageCountProDic;
    }
    /// <summary>
    /// When the script path is active, Start goes only to the base class and no listeners are
    /// wired.
    /// </summary>
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        overObj.SetActive(false);
        UIEventListener.Get(closeMainBtn).onClick += OnCloseMainBtnClick;
        // Both close buttons and the mask share one handler, which either goes back from the
        // detail view or closes the panel.
        UIEventListener.Get(closeDetailBtn).onClick += OnCloseMainBtnClick;
        UIEventListener.Get(showDetailBtn).onClick += OnShowDetailBtnClick;
        UIEventListener.Get(signBtn).onClick += OnSignBtnClick;
        UIEventListener.Get(maskBtn).onClick += OnCloseMainBtnClick;

        mainPart.SetActive(true);
        detailPart.SetActive(false);
        Init();
    }

    void Init()
    {
        InitMainPart();
        InitDetailPart();
    }
    void InitMainPart()
    {
        showSpRewardId = -1;
        isRewardEffect = false;
        // ShowSignOver runs before RefreshServerData because its JudgeIsSignAll call replaces
        // dailySignStateProList; the refresh that follows restores the full list for the day.
        ShowSignOver();
        RefreshServerData();
        int cellIndex = 0;
        signTodayList = dailySignStateProList;
        // Sorting by tSignId also orders signTodayList, since both names refer to one list.
        dailySignStateProList.Sort((o, oo) => { return o.tSignId.CompareTo(oo.tSignId); });
        foreach (var v in signTodayList)
        {
            // Cells are pooled: one is created only when the pool is too short, and it is named
            // with its 1-based index, which SignRewardCell shows as its number.
            if (cellIndex >= mSignRewardCellList.Count)
            {
                GameObject go = NGUITools.AddChild(signRewardCellGrid.gameObject, SignRewardCell);
                mSignRewardCellList.Add(go.GetComponent<SignRewardCell>());
                go.name = (cellIndex + 1).ToString();
            }
            mSignRewardCellList[cellIndex].Init(v, signDailyNum, isCanSign);
            mSignRewardCellList[cellIndex].gameObject.SetActive(true);
            cellIndex++;
        }
        for (; cellIndex < mSignRewardCellList.Count; cellIndex++)
        {
            mSignRewardCellList[cellIndex].gameObject.SetActive(false);
        }
        signRewardCellGrid.repositionNow = true;
        //额外领取
        if (isRewardEffect)
        {
            extraRewardEffect.SetActive(true);
        }
        else
        {
            extraRewardEffect.SetActive(false);
        }
        // The next special reward is the first entry, in enumeration order, whose threshold is
        // above the user's claim total.
        foreach (var v in tSignSPRewardsDic.Values)
        {
            if (v.tSignTotalCount > userSignNum)
            {
                showSpRewardId = v.tSignTotalCount;
                break;
            }
        }

        if (showSpRewardId != -1)
        {
            List<RewardGoodPro> goods = new List<RewardGoodPro>();
            goods = DownLoadDataManager.Instance.GetReward(tSignSPRewardsDic[showSpRewardId].tReward, 1000f);

            extraRewardDesLab.text = tSignSPRewardsDic[showSpRewardId].tRewardDesc;
            extraRewardNameLab.text = "[744C1C]" + goods[0].mCard.GetName() + "[763712]*" + goods[0].mRewardNum;
            extraRewardNeedLab.text = string.Format("[FFE9B3]" + LabelDescManager.GetStr("SignInBenefits_SignCanGet") + "[-]", "[6FF5DD] " + showSpRewardId + " [-]");

            KitBagAtlasManager.SetSprite(extraRewardMainSprite, goods[0].IconName);
            KitBagAtlasManager.SetSprite(extraRewardFrameSprite, goods[0].BoundName);
            mItemBase.InitBase(goods[0]);
        }
        else
        {
            // When every threshold has been passed, the last key in enumeration order is shown,
            // and the bar is pinned full.
            List<int> list = (from q in tSignSPRewardsDic select q.Key).ToList();

            showSpRewardId = tSignSPRewardsDic[list[list.Count - 1]].tSignTotalCount;

            List<RewardGoodPro> goods = new List<RewardGoodPro>();
            goods = DownLoadDataManager.Instance.GetReward(tSignSPRewardsDic[showSpRewardId].tReward, 1000f);

            extraRewardDesLab.text = tSignSPRewardsDic[showSpRewardId].tRewardDesc;
            extraRewardNameLab.text = "[744C1C]" + goods[0].mCard.GetName() + "[763712]*" + goods[0].mRewardNum;
            extraRewardNeedLab.text = string.Format("[FFE9B3]" + LabelDescManager.GetStr("SignInBenefits_SignCanGet") + "[-]", "[6FF5DD] " + showSpRewardId + " [-]");

            KitBagAtlasManager.SetSprite(extraRewardMainSprite, goods[0].IconName);
            KitBagAtlasManager.SetSprite(extraRewardFrameSprite, goods[0].BoundName);
            mItemBase.InitBase(goods[0]);

            isNoReward = true;
        }

        // With all thresholds passed and a last threshold of 30, the bar shows "30/30" at 1 and
        // the mask and icon are shown.
        if (isNoReward)
        {
            scrollBarLab.text = showSpRewardId + "/" + showSpRewardId;
            mScrollBar.value = 1;
            signMask.SetActive(true);
            signIcon.SetActive(true);
        }
        else
        {
            scrollBarLab.text = userSignNum + "/" + showSpRewardId;
            // Float division keeps the fraction: 7 claims toward a threshold of 10 gives "7/10"
            // and a value of 0.7.
            mScrollBar.value = (float)userSignNum / showSpRewardId;
            signMask.SetActive(false);
            signIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Sets isRewardEffect only when the next claim would reach the next threshold; for example, 9
    /// claims with a threshold of 10 gives true.
    /// </summary>
    void ShowRewardEffectOpen()
    {
        RefreshServerData();
        foreach (var v in tSignSPRewardsDic.Values)
        {
            if (v.tSignTotalCount > userSignNum)
            {
                showSpRewardId = v.tSignTotalCount;
                break;
            }
        }

        if (!JudgeIsSignAll())
        {
            // If no threshold is above userSignNum, showSpRewardId keeps its earlier value and
            // this check can leave isRewardEffect as it was.
            if (userSignNum < showSpRewardId)
            {
                if (userSignNum + 1 == showSpRewardId)
                {
                    isRewardEffect = true;
                }
                else
                {
                    isRewardEffect = false;
                }
            }
        }
        else
        {
            isRewardEffect = false;
        }
    }

    void ShowRewardEffectClose()
    {
        extraRewardEffect.SetActive(false);
    }
    void InitDetailPart()
    {
        int kyy = 0;

        // Detail cells are pooled in the same way as the stage cells, one per special reward, and
        // each is given the current claim total.
        foreach (var v in tSignSPRewardsDic.Values)
        {
            if (kyy >= mAddSignCellList.Count)
            {
                GameObject go = NGUITools.AddChild(detailGrid.gameObject, addSignCell);
                mAddSignCellList.Add(go.GetComponent<AddSignCell>());
            }
            mAddSignCellList[kyy].Init(v, userSignNum);
            mAddSignCellList[kyy].gameObject.SetActive(true);
            kyy++;
        }
        for (; kyy < mAddSignCellList.Count; kyy++)
        {
            mAddSignCellList[kyy].gameObject.SetActive(false);
        }
        detailGrid.repositionNow = true;

    }
    /// <summary>
    /// Computes elapsed seconds since the last claim, and then the time left until the current
    /// stage can be claimed.
    /// </summary>
    void GetFutureTime()
    {
        onlineTime = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageOnLineTime;
        getTime = Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageGetTime;

        int activity = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SIGN_STAGE_IF_ONINE_TIME);

        int nowTime = TimeManager.GetEpochSyn();

        // In online-time mode the elapsed time is now minus login time plus tOnlineTime minus the
        // stored tSignStageOnLineTime. For example, 1300 - 1000 + 500 - 600 gives 200. Otherwise
        // it is wall-clock time since tSignStageGetTime.
        if (activity == 1)
        {
            futureTime = nowTime - Singleton<UserDataManager>.Instance.mUserAttr.tLoginUT + Singleton<UserDataManager>.Instance.mUserAttr.tOnlineTime - onlineTime;
        }
        else
        {
            futureTime = nowTime - getTime;
        }
        if (currentSignStatePro != null)
        {
            // Remaining time is the stage's tNeedSce minus elapsed time: a need of 600 with 450
            // elapsed leaves 150, and anything at or below 0 becomes 0.
            futureTime = currentSignStatePro.tNeedSce - futureTime;
            if (futureTime <= 0)
            {
                futureTime = 0;
            }
        }
        else
        {
            // With no further stage today, claiming is switched off.
            CloseBtnEffect();
        }
    }

    IEnumerator DynamicData()
    {
        while (true)
        {
            // CountDown runs before Init so that an isCanSign set this tick is already passed to
            // the stage cells in the same rebuild.
            CountDown();
            Init();
            yield return new WaitForSeconds(1f);
        }
    }

    void CountDown()
    {
        string cdStr = string.Empty;
        GetFutureTime();
        int leaveTime = futureTime;

        // Both branches format the same way; reaching zero additionally enables claiming through
        // AddBtnEffect.
        if (leaveTime > 0)
        {
            cdStr = TimeManager.GetTimeString(leaveTime, "HH:mm:ss");
        }
        else
        {
            cdStr = TimeManager.GetTimeString(leaveTime, "HH:mm:ss");
            AddBtnEffect();
        }

        countDownLab.text = cdStr;
    }
    void AddBtnEffect()
    {
        btnEffect.SetActive(true);
        isCanSign = true;
    }
    void CloseBtnEffect()
    {
        btnEffect.SetActive(false);
        isCanSign = false;
    }
    void ShowSignOver()
    {
        if (JudgeIsSignAll())
        {
            signBtn.SetActive(false);
            countDownObj.SetActive(false);
            overObj.SetActive(true);
        }
        else
        {
            countDownObj.SetActive(true);
            overObj.SetActive(false);
        }
    }
    bool JudgeIsSignAll()
    {
        // True when the day has no stage after the last claimed one. This call replaces
        // dailySignStateProList as a side effect.
        dailySignStateProList = DownLoadDataManager.Instance.mSignStageProList.FindAll(o => o.tSignDayId == signDayNum && o.tSignId == signDailyNum + 1);
        if (dailySignStateProList.Count == 0)
        {
            return true;
        }
        return false;

    }
    void OnCloseMainBtnClick(GameObject sender)
    {
        // Clicked from the main view, this closes the whole panel; from the detail view it only
        // switches back to the main view.
        if (mainPart.activeSelf)
            PopViewManager.ClosePopPanel(gameObject);
        else
        {
            mainPart.SetActive(true);
            detailPart.SetActive(false);
        }
    }
    void OnCloseDetailBtnClick(GameObject sender)
    {
        mainPart.SetActive(true);
        detailPart.SetActive(false);
    }

    void OnShowDetailBtnClick(GameObject sender)
    {
        mainPart.SetActive(false);
        detailPart.SetActive(true);
    }

    void OnSignBtnClick(GameObject sender)
    {
        // The claim request is sent only when the countdown has reached zero; otherwise a tip
        // explains whether the player must wait or the day is finished.
        if (isCanSign)
        {
            Singleton<SendPacket>.Instance.GET_SIGN_STAGE_REWARD();
        }
        else
        {
            if (!JudgeIsSignAll())
            {
                PopViewManager.Instance.ShowTextTips(LabelDescManager.GetStr("SignInBenefits_NowIsCountDown"));
            }
            else
            {
                PopViewManager.Instance.ShowTextTips(LabelDescManager.GetStr("Sign_OneDayAllSignComplete"));
            }
        }
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // The coroutine is stopped by name before it is started, so enabling the object again
        // never leaves two loops running.
        StopCoroutine("DynamicData");
        StartCoroutine("DynamicData");
        PacketManager.OnReceiveEvent += OnReceive;
        LocalMessage.OnLocalRecive += OnReceive;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        LocalMessage.OnLocalRecive -= OnReceive;
    }


    void OnReceive(Opcodes protocolID)
    {
        switch (protocolID)
        {
            case Opcodes.GET_SIGN_STAGE_REWARD:
                // After a claim, ShowFiveStarTips runs as the reward panel's callback. Claiming is
                // switched off, the UI is rebuilt, and the counters are reloaded before
                // ShowSignOver checks for completion.
                RewardPanelManager.Show(null, true, true, false, ShowFiveStarTips);
                CloseBtnEffect();
                Init();
                RefreshServerData();
                ShowSignOver();
                break;
            default:
                break;
        }
    }
    void ShowFiveStarTips()
    {
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FIVESTARTIPS, false))
        {
            return;
        }
        // Element 0 of this sorted list is treated as the day's first stage.
        List<SignStagePro> dailySignSPList = DownLoadDataManager.Instance.mSignStageProList.FindAll(o => o.tSignDayId == signDayNum);
        dailySignSPList.Sort(
        (o, oo) =>
        {
            if (o.tSignId < oo.tSignId)
            {
                return -1;
            }
            return 0;
        });

        EvaluateStatusEnum evaluateStatusEnum = Singleton<UserDataManager>.Instance.mDailyActivityData.tEvaluateStatus;

        // The five-star panel opens only when the stored stage id equals that first stage's id and
        // the evaluation status is not finished.
        if (Singleton<UserDataManager>.Instance.mDailyActivityData.tSignStageId == dailySignSPList[0].tSignId && evaluateStatusEnum != EvaluateStatusEnum.EvaluateStatusEnumFinish)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FiveStarTipsPanel);
        }
    }

    void OnReceive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        switch (arg1)
        {
            case LocalOpcodes.SignInBenefitsManager:
                switch (arg2)
                {
                    // This is the handler for the message that SignRewardCell sends when it
                    // highlights the next claimable stage.
                    case "ShowRewardEffectOpen":
                        ShowRewardEffectOpen();
                        break;
                }
                break;
        }
    }
}
