/*
 * Drives a popup with three tabs: a recharge list, a VIP level view with a three-box carousel of
 * level details, and a VIP shop (shop 17). Nearly every method first calls UseLua with its own
 * name and skips its C# body when that returns true. Start registers the click handlers, builds
 * the reward red dots, and calls Init, which reads the player's VIP level and recharge total and
 * then draws the tab chosen by choosePanelEnum. JumpTopUpOrVIP only stores state, which
 * JudgePanelShow reads later. OnReceive records new target values from packets, and Update moves
 * the displayed progress toward them a step per frame.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Inherits LuaInit and UseLua, which every override below consults before running its C# body.
/// </summary>
public class VIPManage : HotFixBridge
{
    public GameObject markClose;
    public GameObject closeBtn;
    public GameObject topUpBtn;
    public UILabel topUpBtnLabel;
    public UILabel vipFromLabel;
    public UILabel vipToLabel;
    public UILabel vipDistanceDes;
    public UILabel maxTipLab;
    public UILabel vipDistance;
    public UISlider distanceSlider;
    public UILabel nowLevellabel;
    public UILabel nowDiamondLabel;
    public UIGrid vipGrid;
    public UIGrid topUpGrid;
    public GameObject goLeftBtn;
    public GameObject goRightBtn;
    public GameObject leftRedPiont;         //왼쪽红点
    public GameObject rightRedPiont;        //오른쪽红点
    public GameObject depositActivityPre;
    /// <summary>
    /// Indexed as exactly three boxes (0, 1 and 2) by the carousel code, which wraps count through
    /// 0..2 and addresses messageBox[2] directly.
    /// </summary>
    public GameObject[] messageBox;
    /// <summary>
    /// Copied from vipGrid.cellWidth in InitVIPMessage; one arrow click scrolls the grid and moves
    /// a box by this amount.
    /// </summary>
    private float destance;
    /// <summary>
    /// VIP level shown in the centre box. It is briefly 0 during InitVIPMessage's placement loop
    /// and is then set to the requested level.
    /// </summary>
    private int item;
    public GameObject vipPart;
    private List<VIPMessageControl> mVIPMessageControl = new List<VIPMessageControl>();
    /// <summary>
    /// Index of the box in the centre. Starts at 1 because InitVIPMessage puts box 1 at x = 0, and
    /// wraps through 0..2 as the arrows are clicked.
    /// </summary>
    private int count = 1;
    /// <summary>
    /// Target x for the grid's SpringPanel. Each left click adds destance and each right click
    /// subtracts it; InitVIPMessage resets it to 0.
    /// </summary>
    private float positionRelation;
    private Dictionary<int, VipLvAboutPro> mVipLvAboutProDic = new Dictionary<int, VipLvAboutPro>();
    /// <summary>
    /// The old* fields hold the level and recharge currently drawn, and the now* fields hold the
    /// latest server values; Update steps old* toward now*.
    /// </summary>
    private int oldUserVipLv;
    private int nowUserVipLv;
    private int oldUserRecharge;
    private int nowUserRecharge;
    private int needAddRecharge;
    /// <summary>
    /// Time in seconds over which OnReceive sizes the per-frame recharge step.
    /// </summary>
    private float needTime;
    /// <summary>
    /// Recharge added per frame by Update, truncated to int there. OnReceive sets it to at least 1
    /// so the animation always advances.
    /// </summary>
    private float needAddAsTime;
    private float targetSliderValue;
    /// <summary>
    /// Panel reopened when this popup closes; None means nothing is reopened.
    /// </summary>
    private LobbyPopEnum beforePanel = LobbyPopEnum.None;
    public GameObject topUpPart;
    public GameObject vipMainBtn;
    public GameObject vipShopBtn;
    public GameObject vipMainPart;
    public GameObject vipShopPart;
    public GameObject vipBtnLeft;
    public VipShopManage mVipShopManage;
    public UIToggle vipMainToggle;
    public UIToggle vipShopToggle;
    public UIToggle vipBtnLeftToggle;
    public UILabel vipMainLab;
    public UILabel vipMainLab2;
    public TopUpOrVIPEnum choosePanelEnum;
    /// <summary>
    /// Tab the player was on before entering the shop. The top-up button flips it while in the shop
    /// and then returns to it.
    /// </summary>
    private TopUpOrVIPEnum lastEnum;
    private int vipShopCanBuyNum;
    public UILabel canBuyLab;
    private bool isFirstJump = true;

    /// <summary>
    /// VIP levels with an unclaimed reward, rebuilt by GetCanGetRewardNum and read by
    /// GetLeftRightRed to decide which arrow gets a red dot.
    /// </summary>
    public List<int> currVipId = new List<int>();
    public GameObject vipRedPiont;      //vip总红点
    public UILabel vipRedLab;           //vip红点数
    private int vipRedNum;              //vip可领取礼包数

    /// <summary>
    /// When true, JudgePanelShow opens the carousel at jumpVipLv instead of the player's own level.
    /// </summary>
    private bool isSelfJump = false;
    private int jumpVipLv = 0;

    public UIPanel[] panel;
    /// <summary>
    /// Assigned only on the C# Awake path, so it stays null if Lua handled Awake.
    /// </summary>
    private UIRect MaxTipRect;

    protected override void Awake()
    {
        LuaInit();
        // When the Lua hook returns true, all C# setup below is skipped, including MaxTipRect.
        if (UseLua("Awake"))
        {
            return;
        }
        isFirstJump = true;
        choosePanelEnum = TopUpOrVIPEnum.TopUp;
        lastEnum = TopUpOrVIPEnum.TopUp;

        //首充优惠添加
        OAPro firstRecharge = OAPro.mFirstChargeOA;
        Dictionary<int, OAData> OADic = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        bool isRed = true;
        bool needGetData = false;
        MaxTipRect = maxTipLab.GetComponent<UIRect>();

        // Goods of shop 17, minus any whose weight is 0.
        List<ShopGoodsPro> goodsList = new List<ShopGoodsPro>(DownLoadDataManager.Instance.mShopGoodsProDic.Values).FindAll(o => o.tGoodsShopId == 17 && o.tGoodsWeight != 0);
        Dictionary<int, ShopData> ShopDataMap = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData;
        Dictionary<int, SysShopGoods> SysShopGoodsDic = Singleton<UserDataManager>.Instance.mShopDataManager.mSysShopGoods;
        // needGetData becomes true if any listed good has cached data: its goods id in
        // ShopDataMap, a shared good in SysShopGoodsDic, or its shop id in ShopDataMap.
        for (int dingzhiCounter = 0; dingzhiCounter < goodsList.Count; dingzhiCounter++)
        {
            if (ShopDataMap.ContainsKey(goodsList[dingzhiCounter].tGoodsProId))
            {
                needGetData = true;
            }

            if (goodsList[dingzhiCounter].tIfShareShop == 1)
            {
                if (SysShopGoodsDic.ContainsKey(goodsList[dingzhiCounter].tGoodsProId))
                {
                    needGetData = true;
                }
            }
            else
            {
                if (ShopDataMap.ContainsKey(goodsList[dingzhiCounter].tGoodsShopId))
                {
                    needGetData = true;
                }
            }

        }

        // Goods for shop 17 are requested only when none of that cache was found. The GET_GOODS
        // reply then reaches OnReceive, which recounts the buyable goods.
        if (needGetData == false)
        {
            Singleton<SendPacket>.Instance.GET_GOODS(17);
        }
    }

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            // Unlike the other hooks, the Lua path of Start still runs base.Start.
            base.Start();
            return;
        }

        UIEventListener.Get(markClose).onClick = OnCloseBtnClick;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
        UIEventListener.Get(topUpBtn).onClick = OnTopUpBtnClick;
        UIEventListener.Get(goLeftBtn).onClick = OnLeftBtnClick;
        UIEventListener.Get(goRightBtn).onClick = OnRightBtnClick;
        UIEventListener.Get(vipMainBtn).onClick = OnVipMainBtnClick;
        UIEventListener.Get(vipShopBtn).onClick = OnVipShopBtnClick;
        UIEventListener.Get(vipBtnLeft).onClick = OnTopUpBtnClickLeft;

        // Runs before Init so that currVipId is filled when InitVIPMessage calls GetLeftRightRed.
        GetCanGetRewardNum();

        Init();
        InitNormalShopGoods(17);

        // Places these panels above the current top depth and stacks them in array order, later
        // entries over earlier ones.
        for (int i = 0; i < panel.Length; i++)
        {
            panel[i].depth = UIPanel.nextUnusedDepth + i + 1;
        }
    }

    public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        // The chained assignment makes the displayed and target values equal, so Update has
        // nothing to animate until a recharge arrives.
        nowUserVipLv = oldUserVipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        // Recharge progress is the sum of recharge gold and reward VIP exp. OnReceive uses the
        // same sum, so the two sides stay comparable.
        nowUserRecharge = oldUserRecharge = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RECHARGE_GOLD) + Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_REWARD_VIP_EXP);
        needAddRecharge = 0;
        needTime = 2f;
        // Must be set before InitLevelPart, which indexes this table by level.
        mVipLvAboutProDic = DownLoadDataManager.Instance.mVipLvAboutProDic;
        InitLevelPart(oldUserVipLv, oldUserRecharge);
        Refresh();
    }

    private void Refresh()
    {
        if (UseLua("Refresh"))
        {
            return;
        }

        JudgeMoveBtnAppear();
        JudgePanelShow();
    }

    /// <summary>
    /// Shows the parts and toggles for choosePanelEnum and refreshes that tab's content. It then
    /// always rebuilds the carousel and the reward count, whichever tab is active.
    /// </summary>
    private void JudgePanelShow()
    {
        if (UseLua("JudgePanelShow"))
        {
            return;
        }

        if (choosePanelEnum == TopUpOrVIPEnum.TopUp)
        {
            vipMainPart.SetActive(true);
            vipShopPart.SetActive(false);
            vipPart.gameObject.SetActive(false);
            topUpPart.gameObject.SetActive(true);
            vipMainToggle.value = true;
            vipShopToggle.value = false;
            vipBtnLeftToggle.value = false;
            InitTopUp();
        }
        else if (choosePanelEnum == TopUpOrVIPEnum.VIP)
        {
            vipMainPart.SetActive(true);
            vipShopPart.SetActive(false);
            vipPart.gameObject.SetActive(true);
            topUpPart.gameObject.SetActive(false);
            vipMainToggle.value = false;
            vipShopToggle.value = false;
            vipBtnLeftToggle.value = true;
            InitVIP();
        }
        else if (choosePanelEnum == TopUpOrVIPEnum.Shop)
        {
            vipMainPart.SetActive(false);
            vipShopPart.SetActive(true);
            goLeftBtn.SetActive(false);
            goRightBtn.SetActive(false);
            vipMainToggle.value = false;
            vipShopToggle.value = true;
            vipBtnLeftToggle.value = false;
            mVipShopManage.Init(17);
        }
        // jumpVipLv is used only when JumpTopUpOrVIP was called with jump set to true; otherwise
        // the carousel centres on the player's level.
        if (isSelfJump == false)
        {
            InitVIPMessage(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV));
        }
        else
        {
            InitVIPMessage(jumpVipLv);
        }
        GetCanGetRewardNum();
    }

    private void InitLevelPart(int userVIPLv, int userRecharge)
    {
        if (UseLua("InitLevelPart", userVIPLv, userRecharge))
        {
            return;
        }

        nowLevellabel.text = "vip" + userVIPLv;
        nowDiamondLabel.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD).ToString();
        RefreshRechargeMessage(userVIPLv, userRecharge);
        SetLvBar(userVIPLv, userRecharge);
    }

    private void RefreshRechargeMessage(int userVIPLv, int userRecharge)
    {
        if (UseLua("RefreshRechargeMessage", userVIPLv, userRecharge))
        {
            return;
        }

        // Recharge beyond the current level's threshold. Example: thresholds of 100 for vip2 and
        // 300 for vip3 with a recharge of 150 give 50, a remaining 150 and a label of "50/200".
        float distance = userRecharge - mVipLvAboutProDic[userVIPLv].tRechargeNum;
        if (userVIPLv < VipLvAboutPro.mMaxVipLv)
        {
            int upToAnotherLvDistance;
            // A negative distance (recharge below the level's own threshold) is shown as 0, with
            // the whole gap to the next level still needed.
            if (distance < 0)
            {
                distance = 0;
                upToAnotherLvDistance = mVipLvAboutProDic[userVIPLv + 1].tRechargeNum - mVipLvAboutProDic[userVIPLv].tRechargeNum;
            }
            else
            {
                upToAnotherLvDistance = mVipLvAboutProDic[userVIPLv + 1].tRechargeNum - userRecharge;
            }
            vipFromLabel.text = "vip" + userVIPLv;
            vipToLabel.text = "vip" + (userVIPLv + 1);
            vipDistanceDes.text = upToAnotherLvDistance.ToString();
            vipDistance.text = distance + "/" + (mVipLvAboutProDic[userVIPLv + 1].tRechargeNum - mVipLvAboutProDic[userVIPLv].tRechargeNum);
        }
        else if (userVIPLv == VipLvAboutPro.mMaxVipLv)
        {
            vipFromLabel.text = "vip" + VipLvAboutPro.mMaxVipLv;
            vipToLabel.text = "vip" + VipLvAboutPro.mMaxVipLv;
            vipDistanceDes.text = LabelDescManager.GetStr("VIP_YouLvMax");
            vipDistance.text = mVipLvAboutProDic[userVIPLv].tRechargeNum + "/" + mVipLvAboutProDic[userVIPLv].tRechargeNum;
            maxTipLab.gameObject.SetActive(false);
        }
        if (MaxTipRect != null)
        {
            // Re-anchors the tip label after the texts above may have changed width.
            MaxTipRect.ResetAndUpdateAnchors();
        }
    }

    private void SetLvBar(int userVIPLv, int userRecharge)
    {
        if (UseLua("SetLvBar", userVIPLv, userRecharge))
        {
            return;
        }

        float distance = userRecharge - mVipLvAboutProDic[userVIPLv].tRechargeNum;
        if (userVIPLv < VipLvAboutPro.mMaxVipLv)
        {
            // Fill is the fraction of the current level's span already covered; the example above
            // gives 50 / 200 = 0.25.
            distanceSlider.value = distance / (mVipLvAboutProDic[userVIPLv + 1].tRechargeNum - mVipLvAboutProDic[userVIPLv].tRechargeNum);
        }
        else if (userVIPLv == VipLvAboutPro.mMaxVipLv)
        {
            // The threshold divided by itself, which is 1 for a nonzero threshold, so the bar
            // shows full at max level.
            distanceSlider.value = mVipLvAboutProDic[userVIPLv].tRechargeNum / mVipLvAboutProDic[userVIPLv].tRechargeNum;
        }
    }

    /// <summary>
    /// Picks the slider value to aim for, then animates within one level or across several levels
    /// using the coroutines below.
    /// </summary>
    private void MoveBar()
    {
        if (UseLua("MoveBar"))
        {
            return;
        }

        int maxVipLv = VipLvAboutPro.mMaxVipLv;
        if (nowUserRecharge < mVipLvAboutProDic[maxVipLv].tRechargeNum)
        {
            float wholeLength = (mVipLvAboutProDic[nowUserVipLv + 1].tRechargeNum - mVipLvAboutProDic[nowUserVipLv].tRechargeNum);
            float differenceVaule = (nowUserRecharge - mVipLvAboutProDic[nowUserVipLv].tRechargeNum);
            targetSliderValue = differenceVaule / wholeLength;
        }
        else
        {
            targetSliderValue = 1;
        }

        if (oldUserVipLv == nowUserVipLv || nowUserVipLv == maxVipLv)
        {
            // The coroutines are started by name because Unity's StopCoroutine(string) only stops
            // coroutines that were started with that string.
            StopCoroutine("MoveSameLv");
            StartCoroutine("MoveSameLv");
        }
        else if (oldUserVipLv < nowUserVipLv)
        {
            StopCoroutine("MoveDiffLv");
            StartCoroutine("MoveDiffLv");
        }
    }

    /// <summary>
    /// Each run waits 0.01 s, adds 0.01 to the slider, and restarts itself. When the slider reaches
    /// 1 it wraps to 0 and counts one level passed, switching to MoveSameLv once oldUserVipLv
    /// catches nowUserVipLv.
    /// </summary>
    private IEnumerator MoveDiffLv()
    {
        yield return new WaitForSeconds(0.01f);
        distanceSlider.value += 0.01f;
        if (distanceSlider.value >= 1)
        {
            distanceSlider.value = 0;
            oldUserVipLv++;
            if (oldUserVipLv == nowUserVipLv)
            {
                StopCoroutine("MoveSameLv");
                StartCoroutine("MoveSameLv");
            }
            else
            {
                StopCoroutine("MoveDiffLv");
                StartCoroutine("MoveDiffLv");
            }
        }
        else
        {
            StopCoroutine("MoveDiffLv");
            StartCoroutine("MoveDiffLv");
        }
    }

    /// <summary>
    /// Keeps adding 0.01 every 0.01 s until the slider reaches targetSliderValue.
    /// </summary>
    private IEnumerator MoveSameLv()
    {
        yield return new WaitForSeconds(0.01f);
        distanceSlider.value += 0.01f;
        if (distanceSlider.value < targetSliderValue)
        {
            StopCoroutine("MoveSameLv");
            StartCoroutine("MoveSameLv");
        }
    }

    void Update()
    {
        // The animation runs only while the displayed recharge is below the max level's threshold.
        if (oldUserRecharge < mVipLvAboutProDic[VipLvAboutPro.mMaxVipLv].tRechargeNum)
        {
            if (oldUserRecharge < nowUserRecharge)
            {
                // Example: with a step of 6 toward a target 10 above the start, the display goes
                // +6, then +12. The overshoot is caught by the snap branch on the next frame.
                oldUserRecharge += (int)needAddAsTime;
                // Crossing the next level's threshold raises the displayed level by one per frame,
                // so the labels and bar switch to the new span.
                if ((mVipLvAboutProDic[oldUserVipLv + 1].tRechargeNum - oldUserRecharge) <= 0 && oldUserVipLv != VipLvAboutPro.mMaxVipLv)
                {
                    oldUserVipLv++;
                }
                InitLevelPart(oldUserVipLv, oldUserRecharge);
            }
            else if (oldUserRecharge > nowUserRecharge)
            {
                // Snaps straight to the target when the display is ahead, including after an
                // overshoot.
                oldUserRecharge = nowUserRecharge;
                oldUserVipLv = nowUserVipLv;
                InitLevelPart(oldUserVipLv, oldUserRecharge);
            }
        }
    }

    private void InitVIP()
    {
        if (UseLua("InitVIP"))
        {
            return;
        }

        // Reactivates every carousel box for the VIP tab.
        for (int i = 0; i < messageBox.GetLength(0); i++)
        {
            messageBox[i].gameObject.SetActive(true);
        }
        // The button text names the tab it leads to; InitTopUp sets it to "VIP" in the opposite
        // case.
        topUpBtnLabel.text = LabelDescManager.GetStr("VIP_TopUp");
        //顶部栏充值按钮
        //充值，商店，VIP右上角按钮
        vipMainLab.text = LabelDescManager.GetStr("VIP_TopUp");
        vipMainLab2.text = LabelDescManager.GetStr("VIP_TopUp");
    }

    private void InitTopUp()
    {
        if (UseLua("InitTopUp"))
        {
            return;
        }

        topUpBtnLabel.text = "VIP";
        vipMainLab.text = LabelDescManager.GetStr("VIP_TopUp");
        vipMainLab2.text = LabelDescManager.GetStr("VIP_TopUp");
        // Keeps recharge entries for the current platform or the base platform; entries tagged
        // RuntimePlatformHW are always dropped.
        List<RechargePro> rechargeList = new List<RechargePro>(DownLoadDataManager.Instance.mRechargeProDic.Values).FindAll
        (o =>
        {
            if (o.tShowPlatform == MyRuntimePlatform.RuntimePlatformHW)
            {
                return false;
            }

            return o.tShowPlatform == Singleton<PlatDataManager>.Instance.mMyRuntimePlatform || o.tShowPlatform == MyRuntimePlatform.RuntimePlatformBase;
        });
        // Orders the entries by tUiOrder, ascending.
        rechargeList.Sort((o, oo) => o.tUiOrder.CompareTo(oo.tUiOrder));

        // The loop below needs the grid to have at least rechargeList.Count children after this
        // call, one RechargeActivity per entry.
        GlobalCommonFunc.InitGridFunc(rechargeList.Count, topUpGrid, depositActivityPre);
        Transform topUpTrans = topUpGrid.transform;
        for (int i = 0; i < rechargeList.Count; i++)
        {
            topUpTrans.GetChild(i).GetComponent<RechargeActivity>().Init(rechargeList[i]);
        }

        topUpGrid.Reposition();
    }

    //---初始化商品信息 包含当前vip和后两vip的ui显示
    private void InitVIPMessage(int vipLv)
    {
        if (UseLua("InitVIPMessage"))
        {
            return;
        }

        for (int i = 0; i < messageBox.GetLength(0); i++)
        {
            // Lays the boxes out at -w, 0 and +w, where w is the cell width, and springs the grid
            // back to x = 0 to match.
            messageBox[i].transform.localPosition = new Vector3((i - 1) * vipGrid.cellWidth, 0, 0);
        }
        SpringPanel.Begin(vipGrid.gameObject, new Vector3(0, 0, 0), 8);
        // item is 0 so that the position tests below compare against -w, 0 and +w. The centre box
        // then gets vipLv, the right box vipLv + 1 and the left box vipLv - 1.
        item = 0;
        count = 1;
        for (int i = 0; i < messageBox.GetLength(0); i++)
        {
            if (messageBox[i].transform.localPosition.x == (item) * vipGrid.cellWidth)
            {
                messageBox[i].GetComponent<VIPMessageControl>().Init(vipLv);
            }

            if (messageBox[i].transform.localPosition.x == (item + 1) * vipGrid.cellWidth)
            {
                messageBox[i].GetComponent<VIPMessageControl>().Init(vipLv + 1);
            }

            if (messageBox[i].transform.localPosition.x == (item - 1) * vipGrid.cellWidth)
            {
                messageBox[i].GetComponent<VIPMessageControl>().Init(vipLv - 1);
            }
            // The arrow handlers index this list with messageBox indices, so its entries must
            // follow messageBox order.
            mVIPMessageControl.Add(messageBox[i].GetComponent<VIPMessageControl>());
        }
        // These three assignments reset the carousel state to match the fresh layout: centre box
        // 1, level vipLv, grid offset 0.
        destance = vipGrid.cellWidth;
        item = vipLv;
        positionRelation = 0;

        JudgeMoveBtnAppear();
        GetLeftRightRed(item);
    }

    // ---外部使用 通过外部传入的vip等级（自定义）来跳转商城或者充值
    public void JumpTopUpOrVIP(TopUpOrVIPEnum sender, int vipLv = 0, bool jump = false, LobbyPopEnum beforePanel = LobbyPopEnum.None)
    {
        if (UseLua("JumpTopUpOrVIP", (int)sender, vipLv, jump, beforePanel))
        {
            return;
        }

        // A vipLv of 0 means the player's own level, and jumpVipLv keeps its previous value.
        // Nothing is redrawn here; the stored state takes effect at the next JudgePanelShow.
        if (vipLv == 0)
            vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        else
            jumpVipLv = vipLv;
        this.beforePanel = beforePanel;
        isSelfJump = jump;
        choosePanelEnum = sender;
    }

    //---判断左右按钮的显示与否
    private void JudgeMoveBtnAppear()
    {
        if (UseLua("JudgeMoveBtnAppear"))
        {
            return;
        }

        // The top-up tab hides both arrows. Otherwise the left arrow is hidden at level 0 or below
        // and the right arrow at the max level or above, which keeps item within range.
        if(choosePanelEnum == TopUpOrVIPEnum.TopUp)
        {
            goLeftBtn.gameObject.SetActive(false);
            goRightBtn.gameObject.SetActive(false);
        }
        else
        {
            if (item <= 0)
            {
                goLeftBtn.gameObject.SetActive(false);
                goRightBtn.gameObject.SetActive(true);
            }
            else if (item >= VipLvAboutPro.mMaxVipLv)
            {
                goLeftBtn.gameObject.SetActive(true);
                goRightBtn.gameObject.SetActive(false);
            }
            else
            {
                goLeftBtn.gameObject.SetActive(true);
                goRightBtn.gameObject.SetActive(true);
            }
        }

    }

    //---按钮响应 返回键
    private void OnCloseBtnClick(GameObject sender)
    {
        if (UseLua("OnCloseBtnClick", sender))
        {
            return;
        }

        // Closes this popup first and then reopens the panel it was opened from, if any.
        PopViewManager.ClosePopPanel(gameObject);

        if (beforePanel != LobbyPopEnum.None)
            PopViewManager.CreatePopPanel(beforePanel);
    }

    //跳转到VIP界面 右侧充值响应
    private void OnTopUpBtnClickLeft(GameObject sender)
    {
        // Always opens the VIP tab and also records it as lastEnum.
        choosePanelEnum = TopUpOrVIPEnum.VIP;
        lastEnum = TopUpOrVIPEnum.VIP;
        vipMainToggle.value = false;
        vipShopToggle.value = false;
        vipBtnLeftToggle.value = true;
        JudgeMoveBtnAppear();
        JudgePanelShow();
    }
    //--右侧充值响应
    private void OnTopUpBtnClick(GameObject sender)
    {
        if (UseLua("OnTopUpBtnClick", sender))
        {
            return;
        }

        // Switches between the top-up and VIP tabs. Inside the shop, lastEnum is flipped and then
        // opened: a shop entered from top-up leads to VIP, and one entered from VIP leads to
        // top-up.
        if (choosePanelEnum == TopUpOrVIPEnum.TopUp)
        {
            choosePanelEnum = TopUpOrVIPEnum.VIP;
            vipMainToggle.value = false;
            vipShopToggle.value = false;
            vipBtnLeftToggle.value = true;
        }
        else if (choosePanelEnum == TopUpOrVIPEnum.VIP)
        {
            choosePanelEnum = TopUpOrVIPEnum.TopUp;
            vipMainToggle.value = true;
            vipShopToggle.value = false;
            vipBtnLeftToggle.value = false;
        }
        else if (choosePanelEnum == TopUpOrVIPEnum.Shop)
        {
            vipMainToggle.value = false;
            vipShopToggle.value = true;
            vipBtnLeftToggle.value = false;
            if (lastEnum == TopUpOrVIPEnum.TopUp)
            {
                lastEnum = TopUpOrVIPEnum.VIP;
            }
            else if (lastEnum == TopUpOrVIPEnum.VIP)
            {
                lastEnum = TopUpOrVIPEnum.TopUp;
            }
            choosePanelEnum = lastEnum;
        }

        JudgeMoveBtnAppear();
        JudgePanelShow();
    }

    //跳转到VIP界面
    private void OnVipMainBtnClick(GameObject sender)
    {
        if (UseLua("OnVipMainBtnClick", sender))
        {
            return;
        }

        // Always returns to the top-up tab, whatever tab was active.
        vipMainPart.SetActive(true);
        vipShopPart.SetActive(false);
        choosePanelEnum = TopUpOrVIPEnum.TopUp;
        JudgeMoveBtnAppear();
        JudgePanelShow();
    }
    //跳转到商城界面
    private void OnVipShopBtnClick(GameObject sender)
    {
        if (UseLua("OnVipShopBtnClick", sender))
        {
            return;
        }

        // The shop opens only when the VIPSHOP function passes CheckFunOpen.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_VIPSHOP, true))
        {
            vipMainPart.SetActive(false);
            vipShopPart.SetActive(true);
            // lastEnum is saved only when coming from another tab, so repeated shop clicks keep
            // the tab the player left.
            if (choosePanelEnum != TopUpOrVIPEnum.Shop)
                lastEnum = choosePanelEnum;
            choosePanelEnum = TopUpOrVIPEnum.Shop;
            JudgePanelShow();
        }
    }
    private void OnLeftBtnClick(GameObject sender)
    {
        if (UseLua("OnLeftBtnClick", sender))
        {
            return;
        }

        // Scrolls one level left. The box at the right end (count + 1, or 0 when count is 2) moves
        // 3 widths left and shows item - 1. Example: with count 1, box 2 goes from +w to -2w and
        // count becomes 0.
        item--;
        GetLeftRightRed(item);
        positionRelation += destance;
        JudgeMoveBtnAppear();
        SpringPanel.Begin(vipGrid.gameObject, new Vector3(positionRelation, 0, 0), 8);
        if (count == 2)
        {
            messageBox[0].transform.localPosition = new Vector3(messageBox[0].transform.localPosition.x - messageBox.Length * destance, 0, 0);
            mVIPMessageControl[0].Init(item - 1);
        }
        else
        {
            messageBox[count + 1].transform.localPosition = new Vector3(messageBox[count + 1].transform.localPosition.x - messageBox.Length * destance, 0, 0);
            mVIPMessageControl[count + 1].Init(item - 1);
        }
        // count wraps 0 back to 2 so it stays a valid index into the three boxes.
        if (count == 0)
        {
            count = 2;
        }
        else
        {
            count--;
        }
    }

    private void OnRightBtnClick(GameObject sender)
    {
        if (UseLua("OnRightBtnClick", sender))
        {
            return;
        }

        // Mirror of the left click. The box at the left end (count - 1, or 2 when count is 0)
        // moves 3 widths right and shows item + 1, and count wraps 2 back to 0.
        item++;
        GetLeftRightRed(item);
        positionRelation -= destance;
        JudgeMoveBtnAppear();
        SpringPanel.Begin(vipGrid.gameObject, new Vector3(positionRelation, 0, 0), 8);
        if (count == 0)
        {
            messageBox[2].transform.localPosition = new Vector3(messageBox[2].transform.localPosition.x + messageBox.Length * destance, 0, 0);
            mVIPMessageControl[2].Init(item + 1);
        }
        else
        {
            messageBox[count - 1].transform.localPosition = new Vector3(messageBox[count - 1].transform.localPosition.x + messageBox.Length * destance, 0, 0);
            mVIPMessageControl[count - 1].Init(item + 1);
        }
        Debuger.Log("count" + count);
        if (count == 2)
        {
            count = 0;
        }
        else
        {
            count++;
        }
    }

    //--红点
    private void GetLeftRightRed(int id)
    {
        if (UseLua("GetLeftRightRed"))
        {
            return;
        }

        // Each dot turns on if any unclaimed level lies on its side of id. Example: with currVipId
        // {1, 4} and id 2, both dots show; with id 4, only the left dot shows.
        leftRedPiont.SetActive(false);
        rightRedPiont.SetActive(false);
        for (int i = 0; i < currVipId.Count; i++)
        {
            if (currVipId[i] < id)
            {
                leftRedPiont.gameObject.SetActive(true);
            }
            if (currVipId[i] > id)
            {
                rightRedPiont.gameObject.SetActive(true);
            }
        }
    }

    public void SetCanBuyShopNum(int num)
    {
        if (UseLua("SetCanBuyShopNum"))
        {
            return;
        }

        // A count of 0 or below hides the badge instead of showing "0".
        if (num > 0)
        {
            canBuyLab.text = num.ToString();
            canBuyLab.gameObject.SetActive(true);
        }
        else
        {
            canBuyLab.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Subscribes while the popup is enabled and unsubscribes on disable, so OnReceive is attached
    /// once and only while the popup is active.
    /// </summary>
    protected override void OnEnable()
    {
        // On the Lua path the C# subscription is skipped, but base.OnEnable still runs.
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes protocolID)
    {
        if (UseLua("OnReceive", (int)protocolID))
        {
            return;
        }

        switch (protocolID)
        {
            case Opcodes.RECHARGE_SC_SUCCESS:
                // Stores new targets that Update animates toward. Example: a gain of 600 with a
                // deltaTime of 0.02 gives 0.02 / 2 × 600 = 6 per frame, about 100 frames.
                nowUserRecharge = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RECHARGE_GOLD) + Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_REWARD_VIP_EXP);
                nowUserVipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
                needAddRecharge = nowUserRecharge - oldUserRecharge;
                // The step comes from the deltaTime of this one frame and is clamped to at least
                // 1, so small gains still advance the display.
                needAddAsTime = Time.deltaTime / needTime * needAddRecharge;
                if (needAddAsTime < 1)
                {
                    needAddAsTime = 1;
                }
                InitTopUp();
                int userVIPLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
                // Sets the starting level label at once; Update's redraws then overwrite it as the
                // display catches up.
                vipFromLabel.text = "vip" + userVIPLv;
                InitNormalShopGoods(17);
                GetCanGetRewardNum();
                break;
            case Opcodes.BUY_GOODS:
                InitNormalShopGoods(17);
                nowDiamondLabel.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD).ToString();
                break;
            case Opcodes.VIP_GET_REWARD:
                // Shows the reward popup and recounts unclaimed rewards, so the red dots drop the
                // claimed level.
                RewardPanelManager.Show();
                GetCanGetRewardNum();
                break;
            case Opcodes.GET_GOODS:
                InitNormalShopGoods(17);
                break;
            case Opcodes.RECHARGE:
                InitNormalShopGoods(17);
                GetCanGetRewardNum();
                break;
        }
    }

    private void GetCanGetRewardNum()
    {
        if (UseLua("GetCanGetRewardNum"))
            return;
        currVipId.Clear();
        vipRedNum = 0;
        VipLvDataManager mVipLvDataManager = Singleton<UserDataManager>.Instance.mVipLvDataManager;
        // Checks levels from 0 up to but not including mMaxVipLv. A level counts when its reward
        // state is false and it does not exceed the player's level. Example: at level 3 with
        // levels 0 and 2 claimed, the result is {1, 3}, a count of 2.
        for (int i = 0; i < VipLvAboutPro.mMaxVipLv; i++)
        {
            if (!mVipLvDataManager.GetVipRewardState(i) && i <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV))
            {
                vipRedNum++;
                currVipId.Add(i);
            }
        }
        if (vipRedNum > 0)
        {
            vipRedPiont.SetActive(true);
        }
        else
        {
            vipRedPiont.SetActive(false);
        }
        // The label is updated even when the dot is hidden.
        vipRedLab.text = vipRedNum.ToString();
    }

    /// <summary>
    /// Same result as OnCloseBtnClick, but it reopens beforePanel before closing this popup.
    /// </summary>
    private void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
        {
            return;
        }

        if (beforePanel != LobbyPopEnum.None)
            PopViewManager.CreatePopPanel(beforePanel);
        PopViewManager.ClosePopPanel(gameObject);
    }

    //--初始化商品信息
    private void InitNormalShopGoods(int shopID)
    {
        if (UseLua("InitNormalShopGoods", shopID))
        {
            return;
        }

        // Goods of the shop with a nonzero weight, sorted by tShowOrder.
        List<ShopGoodsPro> goodsList = new List<ShopGoodsPro>(DownLoadDataManager.Instance.mShopGoodsProDic.Values).FindAll(o => o.tGoodsShopId == shopID && o.tGoodsWeight != 0);
        List<ShopGoodsPro> needSmash = new List<ShopGoodsPro>();
        goodsList.Sort((o, oo) => { int i = o.tShowOrder.CompareTo(oo.tShowOrder); return i; });
        Dictionary<int, ShopData> ShopDataMap = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData;
        Dictionary<int, ShopGoodsPro> ShopGoodsDataMap = DownLoadDataManager.Instance.mShopGoodsProDic;
        Dictionary<int, SysShopGoods> SysShopGoodsDic = Singleton<UserDataManager>.Instance.mShopDataManager.mSysShopGoods;
        for (int i = 0; i < goodsList.Count; i++)
        {
            // Shared goods compare the buy count in SysShopGoodsDic with tGoodsNumLimit. Other
            // goods compare the player's own buy count with tBuyNumLimit. A limit of 0 means
            // unlimited and never marks a good sold out.
            if (goodsList[i].tIfShareShop == 1)
            {
                if (SysShopGoodsDic.ContainsKey(goodsList[i].tGoodsProId))
                {
                    int userNum = SysShopGoodsDic[goodsList[i].tGoodsProId].tGoodsBuyNum;
                    if (ShopGoodsDataMap.ContainsKey(goodsList[i].tGoodsProId))
                    {
                        if (userNum >= ShopGoodsDataMap[goodsList[i].tGoodsProId].tGoodsNumLimit && ShopGoodsDataMap[goodsList[i].tGoodsProId].tGoodsNumLimit != 0)
                        {
                            needSmash.Add(goodsList[i]);
                        }
                    }
                }
            }
            else
            {
                if (ShopDataMap.ContainsKey(goodsList[i].tGoodsShopId))
                {
                    int tempGoodsNum = 0;
                    if (ShopDataMap[goodsList[i].tGoodsShopId].mUserShopGoods.ContainsKey(goodsList[i].tGoodsProId))
                    {
                        tempGoodsNum = ShopDataMap[goodsList[i].tGoodsShopId].mUserShopGoods[goodsList[i].tGoodsProId].tGoodsBuyNum;
                    }
                    else
                    {
                        tempGoodsNum = 0;
                    }
                    if (tempGoodsNum >= goodsList[i].tBuyNumLimit && goodsList[i].tBuyNumLimit != 0)
                    {
                        needSmash.Add(goodsList[i]);
                    }
                }
            }
        }
        // Moves each sold-out good to the end of the list while keeping the order among them.
        for (int i = 0; i < needSmash.Count; i++)
        {
            goodsList.Remove(needSmash[i]);
            goodsList.Add(needSmash[i]);
        }


        int userGoodsNum = 0;
        int wholeNumber = 0;
        // Counts goods the player's VIP level allows that appear in the player's purchase record
        // for that shop and are not at their buy limit. Goods with no record are not counted.
        for (int i = 0; i < goodsList.Count; i++)
        {
            if (goodsList[i].tGoodsVipLv <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV))
            {
                if (ShopDataMap.ContainsKey(goodsList[i].tGoodsShopId) && ShopDataMap[goodsList[i].tGoodsShopId].mUserShopGoods.ContainsKey(goodsList[i].tGoodsProId))
                {
                    if (ShopDataMap[goodsList[i].tGoodsShopId].mUserShopGoods.ContainsKey(goodsList[i].tGoodsProId))
                    {
                        userGoodsNum = ShopDataMap[goodsList[i].tGoodsShopId].mUserShopGoods[goodsList[i].tGoodsProId].tGoodsBuyNum;
                    }
                    else
                    {
                        userGoodsNum = 0;
                    }
                    if (userGoodsNum >= goodsList[i].tBuyNumLimit && goodsList[i].tBuyNumLimit != 0)
                    {
                        continue;
                    }
                    wholeNumber++;
                }
            }
        }
        // The total becomes the shop badge number; 0 hides it.
        SetCanBuyShopNum(wholeNumber);
    }
}
