/*
 * Builds and refreshes a lottery box panel. It keeps one reusable ControlGoldBox cell per
 * downloaded lottery activity, and also holds a gold count, an integral-shop button, an effect
 * switch and a hero preview panel. A cell reports a buy click by first writing the chosen cell,
 * activity and draw kind into the public selection fields, then calling ShowTips. ShowTips checks
 * for a free draw, then bag items, then currency, before it sends a LOTTERY_ACTIVITY request.
 * While the panel is enabled, packet replies reach OnReceive, which opens the award panel with the
 * stored selection and rebuilds every cell through Init.
 */
using UnityEngine;
using System.Collections.Generic;
public class BoxManager : HotFixBridge  {



    /// <summary>
    /// Template that Init instantiates under lotteryGrid whenever the pool has fewer cells than
    /// there are activities.
    /// </summary>
    public GameObject leftPre;
    public UIGrid lotteryGrid;
    public GameObject closeBtn;
    public GameObject effectsBtn;
    public GameObject awardPanel;
    public UILabel effectLable;
    public UISprite inSprite;
    public GameObject integralBtn;
    public UILabel goldNum;
    public GameObject addBtn;

    /// <summary>
    /// These three selection fields are written by ControlGoldBox click handlers just before
    /// ShowTips runs. OpenAwardPanel reads them when the draw reply arrives, and Init does not
    /// touch them.
    /// </summary>
    public LotteryActivityPro mSelectActivityPro;
    public ControlGoldBox mSelectControlGoldBox;
    public BoxCanGetHeroManager mBoxCanGetHeroManager;
    public LotteryEnum item;

    /// <summary>
    /// Pool of cells, index-aligned with the enumeration order of lotteryActivityProList. It only
    /// grows; cells beyond the current activity count are hidden, not destroyed.
    /// </summary>
    private List<ControlGoldBox> mControlGoldBox = new List<ControlGoldBox>();

    

    protected override void Start()
    {
        // When UseLua reports true, the whole C# body is skipped, including the click handler
        // registration below.
        if (UseLua("Start"))
            return;
        Init();
        // Handlers are added with +=, which is why this lives in Start: it runs once per
        // component, so the handlers are not stacked.
        UIEventListener.Get(closeBtn).onClick += ClosePanel;
        UIEventListener.Get(effectsBtn).onClick += OnEffectsBtnClick;
        UIEventListener.Get(integralBtn).onClick += OnIntegralBtnClick;
        UIEventListener.Get(addBtn).onClick += OnAddGoldBtnClick;
        InitEffectLable();
    }

    /// <summary>
    /// 初始化操作
    /// </summary>
    public void Init()
    {
        if (UseLua("Init"))
            return;
        JudgeIniBtnOpen();
        // num walks the activities and the pool in step, and it also drives the hiding loop after
        // the foreach.
        int num =0;
        goldNum.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD).ToString();

        //添加已有的格子
        foreach (LotteryActivityPro lotteryActivityPro in DownLoadDataManager.Instance.lotteryActivityProList.Values)
        {
            // A child is created only when the pool runs out. Init runs on Start and again after
            // each lottery packet, so reuse stops repeated calls from piling up cells. Example: 3
            // activities at first create 3 cells; a later refresh with 2 activities reuses cells 0
            // and 1 and hides cell 2.
            if (num >= mControlGoldBox.Count)
            {
                GameObject leftChild = NGUITools.AddChild(lotteryGrid.gameObject, leftPre);
                leftChild.name = leftPre.name + num;
                mControlGoldBox.Add(leftChild.GetComponent<ControlGoldBox>());
            }
            mControlGoldBox[num].Init(lotteryActivityPro, this);
            mControlGoldBox[num].gameObject.SetActive(true);
            
            num++;
        }
        //隐藏多余的格子
        for (; num < mControlGoldBox.Count; num++)
        {
            mControlGoldBox[num].gameObject.SetActive(false);
        }
        // Reposition runs after the activation changes so the grid lays out only the children that
        // are now visible.
        lotteryGrid.Reposition();

        // The hero panel is initialised and then hidden on every Init; only a cell's hero book
        // button shows it again.
        mBoxCanGetHeroManager.Init(this);
        HideCanGetHeroPanel();
        
    }
    public void ShowCanGetHeroPanel()
    {
        mBoxCanGetHeroManager.gameObject.SetActive(true);
    }
    public void HideCanGetHeroPanel()
    {
        mBoxCanGetHeroManager.gameObject.SetActive(false);
    }
    private void JudgeIniBtnOpen()
    {
        // intDic is indexed directly, so the entry must exist. A tValue of exactly 1 shows the
        // button, and any other value hides it.
        if (DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_BOXINTEGRAL_BOTTON].tValue == 1)
        {
            integralBtn.SetActive(true);
        }
        else
        {
            integralBtn.SetActive(false);
        }
    }
    
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;
        // The handler is attached only while the panel is enabled; OnDisable removes the same
        // delegate, so replies are not handled while the panel is inactive.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.LOTTERY_ACTIVITY:
                // OpenAwardPanel runs before Init and uses the selection fields set by the clicked
                // cell; Init then refreshes costs and free counts for every cell.
                OpenAwardPanel();
                Init();
                break;
            case Opcodes.LOTTERY_ACTIVITY_SC_CHANGE:
                Init();
                break;
        }
    }

    
    /// <summary>
    /// 打开奖励界面
    /// </summary>
    private void OpenAwardPanel()
    {
        List<RewardGoodPro> showList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
        awardPanel.SetActive(true);
        // Home visibility is switched off while the award panel is shown.
        PopViewManager.HomeVisible = false;
        awardPanel.GetComponent<ShowAwardManager>().InitAwareData(showList, mSelectActivityPro,this, mSelectControlGoldBox);
    }

    private void ClosePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    //开关界面中渲染光效
    private void OnEffectsBtnClick(GameObject sender)
    {
        // The switch request is sent first, then EffectLable flips the indicator locally.
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_BOX);
        EffectLable();
    }
    private void OnIntegralBtnClick(GameObject sender)
    {
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_BOXINTEGRAL, true))
        {
            ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_BOXINTEGRAL);
        }
    }
    private void OnAddGoldBtnClick(GameObject sender)
    {
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
    }
    private void InitEffectLable()
    {
        // The localized text is wrapped in an NGUI colour tag and closed with [-].
        effectLable.text = "[744C1C]"+LabelDescManager.GetStr("Box_Effect")+ "[-]";
        // mUserSwitchMap is indexed directly. Here the indicator mirrors the stored switch state,
        // whereas EffectLable shows the opposite of it.
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap[SwitchTypeEnum.SWITCH_TYPE_BOX].tSwitchState == BoolEnum.BOOL_TRUE)
        {
            inSprite.enabled = true;
        }
        else
        {
            inSprite.enabled = false;
        }
    }
    private void EffectLable()
    {
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap[SwitchTypeEnum.SWITCH_TYPE_BOX].tSwitchState == BoolEnum.BOOL_TRUE)
        {
            inSprite.enabled = false;
        }
        else
        {
            inSprite.enabled = true;
        }
    }

    /// <summary>
    /// Only cost types 1 and 2 are handled: type 1 checks ATTR_COIN and type 2 checks ATTR_GOLD.
    /// Any other type, or a draw kind that is neither single nor multi, sends nothing. Each branch
    /// tries, in order, a free draw (single only), a one-item consume from the bag, then the
    /// currency balance.
    /// </summary>
    public void ShowTips(LotteryEnum item, LotteryActivityPro mLotteryActivityPro , bool isFree)
    {
        if(UseLua("ShowTips",item,mLotteryActivityPro,isFree))
        return;
        if(mLotteryActivityPro.tCostType == 1)
        {
            if(item == LotteryEnum.LOTTERY_ACTIVITY_SINGLE)
            {
                // isFree is honoured only for single draws; the multi branches ignore it.
                if (isFree)
                {
                    Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_SINGLE);
                    return;
                }

                // 检查宝箱消耗
                var consumeItemList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tSingleConsumeId);
                // The item path is taken only when the consume list holds exactly one entry of
                // item type. Any other shape falls through to the currency check, even if the bag
                // holds those items.
                if (consumeItemList.Count == 1 && consumeItemList[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
                {
                    ItemData item1 = null;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(consumeItemList[0].mRewardProId, out item1);
                    // TryGetValue leaves item1 null when the bag has no such item. Example: the
                    // consume needs 1, the bag has 0, so the currency check below decides.
                    if (item1 != null && item1.tNum >= consumeItemList[0].mRewardNum)
                    {
                        Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_SINGLE);
                        return;
                    }
                }


                // A single draw compares the balance against tCostValue alone, with no factor
                // applied.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < mLotteryActivityPro.tCostValue)
                {
                    GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, mLotteryActivityPro.tCostValue);
                    return;
                }
                else
                {
                    Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_SINGLE);
                }
            }
            else if(item == LotteryEnum.LOTTERY_ACTIVITY_MULTI)
            {
                // 检查宝箱消耗
                var consumeItemList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tMultiConsumeId);
                if (consumeItemList.Count == 1 && consumeItemList[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
                {
                    ItemData item1 = null;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(consumeItemList[0].mRewardProId, out item1);
                    if (item1 != null && item1.tNum >= consumeItemList[0].mRewardNum)
                    {
                        Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_MULTI);
                        return;
                    }
                }

                // The multi cost is tCostValue × tLotteryTimes × tLotteryFactor/1000000. Example:
                // 100 × 10 × 800000/1000000 = 800; a factor of 1000000 means the undiscounted
                // price.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes * (mLotteryActivityPro.tLotteryFactor / 1000000f))
                {
                    GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes);
                    return;
                }
                else
                {
                    Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_MULTI);
                }
            }
           
        }
        // This is a separate if rather than else-if, but a type-1 activity cannot enter it because
        // tCostType differs.
        if (mLotteryActivityPro.tCostType == 2)
        {
            if (item == LotteryEnum.LOTTERY_ACTIVITY_SINGLE)
            {
                if (isFree)
                {
                    Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_SINGLE);
                    return;
                }

                // 检查宝箱消耗
                var consumeItemList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tSingleConsumeId);
                if (consumeItemList.Count == 1 && consumeItemList[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
                {
                    ItemData item1 = null;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(consumeItemList[0].mRewardProId, out item1);
                    if (item1 != null && item1.tNum >= consumeItemList[0].mRewardNum)
                    {
                        Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_SINGLE);
                        return;
                    }
                }

                // The gold path reports a shortfall through IsGoldEnough instead of
                // IsRequestEnough.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < mLotteryActivityPro.tCostValue)
                {
                    GlobalModule.Instance.IsGoldEnough(mLotteryActivityPro.tCostValue);
                    return;
                }
                else
                {
                    Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_SINGLE);
                }
            }
            else if (item == LotteryEnum.LOTTERY_ACTIVITY_MULTI)
            {
                // 检查宝箱消耗
                var consumeItemList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tMultiConsumeId);
                if (consumeItemList.Count == 1 && consumeItemList[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
                {
                    ItemData item1 = null;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(consumeItemList[0].mRewardProId, out item1);
                    if (item1 != null && item1.tNum >= consumeItemList[0].mRewardNum)
                    {
                        Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_MULTI);
                        return;
                    }
                }

                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes * (mLotteryActivityPro.tLotteryFactor / 1000000f))
                {
                    // The discounted total is cast to int, which truncates toward zero. Example:
                    // 10 × 3 × 0.95 = 28.5 is passed as 28.
                    GlobalModule.Instance.IsGoldEnough((int)(mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes * (mLotteryActivityPro.tLotteryFactor / 1000000f)));
                    return;
                }
                else
                {
                    Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(mLotteryActivityPro.tLotteryID, LotteryEnum.LOTTERY_ACTIVITY_MULTI);
                }
            }
        }
    }
}
