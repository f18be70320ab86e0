/*
 * Runs the shop panel. It creates a tab button for each listed shop and asks the server for the
 * selected shop's goods. When the reply arrives through OnReceive, it rebuilds the scrolling goods
 * list. EnterStore and EnterStoreRune open the panel or reuse the live instance, then call
 * EnterShop, which sets the static mShopID before the currency display, the refresh button and the
 * open check read it. Goods come from the player's server-side shop data, or from local config for
 * time-limited shops, and a coroutine counts down to the next configured refresh and asks for
 * goods again when it reaches zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One live panel is tracked in the static instance field so the static entry points can reuse it.
/// Many methods first pass their call to UseLua and return without running the C# body when it
/// reports true.
/// </summary>
[LuaExport(null, "多个导出商店系统的入口及各商店的调用方法，包含不同商店的时间设置、商店切换、获取商品及部分特殊商店逻辑。")]
public class ShopGoodsManage : HotFixBridge
{
    [LuaExport("coinAtrlab", "用于显示玩家当前拥有货币数量")]
    public UILabel coinAtrlab;
    [LuaExport("affordlab", "用于显示刷新消耗货币的文本")]
    public UILabel affordlab;
    [LuaExport("shopNamelab", "用于显示当前商店名称")]
    public UILabel shopNamelab;
    [LuaExport("coinIcon", "用于显示玩家当前拥有的货币图标")]
    public UISprite coinIcon;
    /// <summary>
    /// Shows the currency or item that a manual refresh costs; CheckRefreshBtn sets it from the
    /// shop's refresh cost.
    /// </summary>
    public UISprite refreshCoinIcon;
    public GameObject hideSprite;
    public GameObject refreshBtn;
    /// <summary>
    /// Its visibility is set by SetShopConsumeType from the current consume currency, and a click
    /// goes to Recharge.
    /// </summary>
    public GameObject simpleRechargeBtn;
    /// <summary>
    /// Hidden in Awake and shown only when the goods reply for the box-integral shop arrives; a
    /// click opens the rules through ShowReq.
    /// </summary>
    public GameObject instructionBtn;
    [LuaExport("CDlab", "用于显示商店当前刷新时间的倒计时")]
    public UILabel CDlab;
    [LuaExport("MateShopTipsLab", "用于显示道具商店消耗的数量")]
    public UILabel MateShopTipsLab;
    [LuaExport("wrap", "用于动态显示实际显示范围中的商品数量")]
    public UIWrapContent wrap;

    //用于存储当前显示的自动刷新商店商品信息
    [HideInInspector]
    private List<UserShopGoods> mCurShopGoods;
    //用于存储当前显示本地商店商品信息
    [HideInInspector]
    private List<ShopGoodsPro> mLocalShopGoods;
    //用于存储当前商店的类型
    private List<ShopGoodsElem> mShopGoodsElem;
    public GameObject goodsPrefab;
    public GameObject goodsInPrefab;
    public UIGrid shopGrid;
    public GameObject prefabShopBtn;
    public GameObject cancelBtn;
    /// <summary>
    /// Static, so it holds the selected shop across all code that reads it: EnterShop writes it,
    /// CheckRefreshBtn can replace it with the normal shop, and OnDestroy resets it to 0.
    /// </summary>
    public static int mShopID;
    /// <summary>
    /// Epoch second of the next refresh for the current day, computed in InitShopData and read
    /// every second by Auto_Refresh.
    /// </summary>
    private int refreshTime;
    /// <summary>
    /// Seconds left until refreshTime; rewritten on each tick of Auto_Refresh.
    /// </summary>
    private int time;
    public UIScrollView mScrollView;
    private CostPro mCostPro;
    private ConsumePro mConsumePro;
    public UISprite refreshSprite;
    /// <summary>
    /// Result of the last affordability check in CheckRefreshBtn; ShowTips reads it to choose
    /// between the refresh confirmation and the get-path panel.
    /// </summary>
    private bool canRefresh;
    /// <summary>
    /// Maps shop id to its tab button. It is filled in Awake only for the shop ids that get a tab,
    /// so callers check ContainsKey before indexing.
    /// </summary>
    private Dictionary<int, GameObject> shopBtnDic = new Dictionary<int, GameObject>();
    /// <summary>
    /// Open flag written by CheckShopOpen; EnterShop reads it right after CheckShopType to decide
    /// whether goods are requested.
    /// </summary>
    public bool isOn;
    public UISprite tipSprite;

    public UIScrollBar mScrollBar;
    public UITexture shopTitleTxt;
    /// <summary>
    /// Shown by Update while the goods list can still scroll further.
    /// </summary>
    public GameObject nextSign;
    public UIScrollBar shopGoodsBar;

    public RewardGoodPro rewardGoodPro;

    /// <summary>
    /// Panel that ClosePanel returns to. None means closing just removes this panel. Lobby_RuneBag
    /// means the rune bag is reopened with runeHeroData.
    /// </summary>
    private LobbyPopEnum callBackPop = LobbyPopEnum.None;
    /// <summary>
    /// Set by the panel-creation callbacks in EnterStore and EnterStoreRune and cleared in
    /// OnDestroy, so a non-null value means a shop panel is alive.
    /// </summary>
    private static ShopGoodsManage instance;

    /// <summary>
    /// Panels whose depth Awake shifts up by the next free depth, so the shop draws above panels
    /// that are already open.
    /// </summary>
    public List<UIPanel> panelList = new List<UIPanel>();

    /// <summary>
    /// CheckRefreshBtn compares tIfActiveRefresh only against CANNOT_REFRESH, so any nonzero config
    /// value enables manual refresh.
    /// </summary>
    public enum refreshEnum
    {
        CAN_REFRESH = 1,
        CANNOT_REFRESH = 0
    }

    /// <summary>
    /// Cost card for a manual refresh that uses items, stored by CheckRefreshBtn so ShowTips can
    /// open its get-path panel.
    /// </summary>
    private ICard card;

    /// <summary>
    /// Links a shop's consume currency to the player attribute that holds its balance.
    /// SetShopConsumeType uses TryGetValue and skips currencies that have no entry. CheckRefreshBtn
    /// indexes it directly, which throws KeyNotFoundException for a missing currency.
    /// </summary>
    public Dictionary<CurrencyTypeEnum, AttrType> currencyAttrDic = new Dictionary<CurrencyTypeEnum, AttrType>
    {
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD,AttrType.ATTR_GOLD},
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COIN,AttrType.ATTR_COIN},
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_HONOR,AttrType.ATTR_HONOR},
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GRADE,AttrType.ATTR_EQUIP_GRADE},
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_MARK_CHIP,AttrType.ATTR_MARK_CHIP},
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_SOUL_STONE,AttrType.ATTR_SOUL_STONE},
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LEAGUE_DONATE,AttrType.ATTR_LEAGUE_DONATE},
        { CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LOTTERY_POINT,AttrType.ATTR_LOTTERY_POINT},
        { CurrencyTypeEnum.CURRENCY_TYPE_CRUSADE_COIN,AttrType.ATTR_CRUSADE_COIN},
        { CurrencyTypeEnum.CURRENCY_TYPE_RUNECHIP,AttrType.ATTR_RUNES_CHIP},
    };

    /// <summary>
    /// Hero whose rune bag is reopened when a shop entered through EnterStoreRune closes.
    /// </summary>
    private HeroData runeHeroData;

    /// <summary>
    /// Static list of item ids that InitTroopId fills from the current troop's heroes. It is
    /// cleared only in OnDestroy.
    /// </summary>
    [LuaExport("troopsHeroIdList", "用于存储商店中的商品是否在当前队伍中拥有的商品ID")]
    public static List<int> troopsHeroIdList = new List<int>();

    /// <summary>
    /// Runs after Awake and OnEnable, so OnReceive is already subscribed when the GET_GOODS request
    /// below is sent, and its reply rebuilds the list.
    /// </summary>
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // The refresh button opens a confirmation or a get-path panel, depending on canRefresh.
        UIEventListener.Get(refreshBtn).onClick = ShowTips;
        UIEventListener.Get(cancelBtn).onClick = ClosePanel;
        UIEventListener.Get(simpleRechargeBtn).onClick = Recharge;
        UIEventListener.Get(instructionBtn).onClick = ShowReq;
        // The currency display and refresh state are filled before any goods arrive, using the
        // shop chosen in Awake or set by EnterShop.
        SetShopConsumeType(mShopID);
        CheckRefreshBtn();
        Singleton<SendPacket>.Instance.GET_GOODS(mShopID);
        foreach (KeyValuePair<int, GameObject> btn in shopBtnDic) //处理商店按钮UI
        {
            // Each tab takes its localized name from shop config; a shop with tIfShow of 0 keeps
            // its button but hides it.
            btn.Value.GetComponent<ShopBtnElem>().Init(StringParse.MultiLanguageString(DownLoadDataManager.Instance.mShopConfigProDic[btn.Key].tStrName), btn.Key);
            UIEventListener.Get(shopBtnDic[btn.Key]).onClick = ShopTypeChoose;
            if (shopBtnDic.ContainsKey(btn.Key))
            {
                shopBtnDic[btn.Key].gameObject.SetActive(DownLoadDataManager.Instance.mShopConfigProDic[btn.Key].tIfShow != 0);
            }
        }

        Transform angleUIRoot = transform.Find("Background");
        if (null != angleUIRoot)
        {
            // A guide step whose target is a goods item of this shop scrolls the list to it, so
            // the guide finger finds it in view.
            GuideSubPro stage = GuideManager.Instance.CurrentGuide;
            if (null != stage)
            {
                GameObject obj = GameObject.Find(stage.tGuideTarget);
                if (null != obj && obj.GetComponentInParent<ShopGoodsManage>() == this)
                {
                    SpringPanel.Begin(mScrollView.gameObject, mScrollView.transform.localPosition - mScrollView.transform.InverseTransformPoint(obj.transform.position), 8f);
                }
            }
        }
    }
   
    protected override void Awake()
    {
        LuaInit();

        if (UseLua("Awake"))
        {
            return;
        }
        List<int> shopList = DownLoadDataManager.Instance.OpenShopList();
        if (shopList.Count == 0)
        {
            // An empty open-shop list stops setup here, so no tabs are created and the panel depth
            // is left unchanged.
            Debuger.LogError("表格是不是配错了");
            return;
        }
        mShopID = shopList[0];
        // The first open shop becomes the default selection. Every open shop gets its open check,
        // but tabs are made only for ids up to 6 except 4, plus 15, 18 and 20. For example, open
        // shops 2, 3, 4, 6 and 12 give tabs for 2, 3 and 6 only.
        for (int j = 0; j < DownLoadDataManager.Instance.OpenShopList().Count; j++)
        {
            CheckShopType(shopList[j]);
            if (shopList[j] != 4 && shopList[j] <= 6 || shopList[j] == 15 || shopList[j] == 18 || shopList[j] == 20)
            {
                GameObject NewBtn = NGUITools.AddChild(shopGrid.gameObject, prefabShopBtn);
                shopBtnDic.Add(shopList[j], NewBtn);
            }
        }

        MateShopTipsLab.gameObject.SetActive(false);
        instructionBtn.SetActive(false);

        // The next unused depth is added to each panel's configured depth. For example, a panel at
        // depth 2 with next free depth 100 ends at 102, so the relative order inside the shop is
        // kept.
        int tmpDepth = DepthManager.nextUnusedDepth;
        for (int i = 0; i < panelList.Count; i++)
        {
            panelList[i].depth += tmpDepth;
        }
    }


    /// <summary>
    /// The next-page hint shows only while the bar is short of its end and the content is longer
    /// than the view. For example, a value of 0.5 with bar size 0.4 shows it, and a bar size of 1
    /// hides it because everything already fits.
    /// </summary>
    private void Update()
    {
        bool show = shopGoodsBar.value < 0.99 && shopGoodsBar.barSize < 0.99;
        if (nextSign.activeSelf != show)
        {
            nextSign.SetActive(show);
        }

    }

    /// <summary>
    /// Receiving packets only while enabled keeps a hidden shop panel from rebuilding its list on
    /// server replies.
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// Builds the list for one shop and then refreshes its header through InitShopData. An id that
    /// is missing from shop config falls back to the normal shop.
    /// </summary>
    [LuaExport("InitNormalShopGoods", "用于初始化商店的商品显示")]
    public void InitNormalShopGoods(int shopID)
    {
        if (this.UseLua<int>("InitNormalShopGoods", shopID))
        {
            return;
        }
        if (!DownLoadDataManager.Instance.mShopProDic.ContainsKey(shopID))
        {
            shopID = (int)ShopEnum.SHOP_TYPE_NORMAL;
        }
        // Shops that are not time-limited show the player's server goods, keeping only entries
        // whose tIfRefresh is 1.
        if (DownLoadDataManager.Instance.mShopProDic[shopID].tShopType != (int)ShopTypeEnum.SHOP_TYPE_TIME)
        {
            List<UserShopGoods> list = new List<UserShopGoods>();
            foreach (UserShopGoods s in Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[shopID].mUserShopGoods.Values)
            {
                if (s.tIfRefresh == 1)
                {
                    list.Add(s);
                }
            }
            // tSort of 1 fills troopsHeroIdList and orders by each goods entry's own GetShowOrder.
            // Any other value orders by the configured show order.
            if (DownLoadDataManager.Instance.mShopProDic[shopID].tSort == 1)
            {
                InitTroopId();
                list.Sort(SpecialSort);
            }
            else
            {
                list.Sort(SortGoods);
            }
            // The honor shop is sorted again by hero grade first, which overrides the previous
            // order.
            if (shopID == (int)ShopEnum.SHOP_TYPE_HONOR)
            {
                list.Sort(HonorShopSort);
            }
            mCurShopGoods = list;
            GlobalCommonFunc.InitWrapFunc(mScrollView, wrap, goodsPrefab, goodsInPrefab, mCurShopGoods, 2, OnUpdateItem);
        }
        else
        {
            List<ShopGoodsPro> list = new List<ShopGoodsPro>(DownLoadDataManager.Instance.mShopGoodsProDic.Values).FindAll((o) => { return o.tGoodsShopId == shopID && o.tGoodsWeight != 0; });

            if (DownLoadDataManager.Instance.mShopProDic[shopID].tSort == 1)
            {
                InitTroopId();
            }
            else
            {
                list.Sort(SortGoods);
            }
            mLocalShopGoods = list;
            GlobalCommonFunc.InitWrapFunc(mScrollView, wrap, goodsPrefab, goodsInPrefab, mLocalShopGoods, 2, OnUpdateLocalItem);
        }
        // Runs after the list is built, in both branches, so the countdown, name and currency
        // always match the shop just shown.
        InitShopData(shopID);
    }
    /// <summary>
    /// 初始化商店数据显示，包含商店刷新倒计时，显示商店名称、商店消耗类型
    /// </summary>
    [LuaExport("InitShopData", "用于初始化商店信息，包含商店刷新倒计时，商店名称以及商店消耗类型。")]
    private void InitShopData(int shopID)
    {
        if (this.UseLua<int>("InitShopData", shopID))
        {
            return;
        }
        int nowtime = int.Parse(TimeManager.GetEpochSecondString(TimeManager.GetEpochSyn()));
        // If now is past time 2 and time 2 is nonzero, the target is time 3, or time 1 when time 3
        // has also passed. Otherwise the target is time 2. A time-1 target that is earlier today
        // is pushed a day later by Auto_Refresh.
        if (nowtime > DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_2 && DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_2 != 0)
        {//判断当前时间是否在配置时间之后
            if (nowtime > DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_3)
            {
                refreshTime = TimeManager.GetNowDayEpochFromString(DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_1.ToString());
            }
            else
            {
                refreshTime = TimeManager.GetNowDayEpochFromString(DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_3.ToString());
            }
        }
        else
        {//判断当前时间是否在配置时间之前
            refreshTime = TimeManager.GetNowDayEpochFromString(DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_2.ToString());
        }
        // Stopping first leaves only one countdown running, because this method runs again on
        // every list rebuild and purchase.
        StopAllCoroutines();
        CDlab.gameObject.SetActive(DownLoadDataManager.Instance.mShopProDic[shopID].tShowCd == 1);
        StartCoroutine("Auto_Refresh");
        shopNamelab.text = StringParse.MultiLanguageString(DownLoadDataManager.Instance.mShopConfigProDic[shopID].tStrName);
        SetShopConsumeType(shopID);
        CheckRefreshBtn();
    }
    /// <summary>
    /// 设置当前商店的消耗类型及显示样式及文本
    /// </summary>
    /// <param name="id"></param>
    [LuaExport("SetShopConsumeType", "用于设置当前商店的消耗类型及属性")]
    private void SetShopConsumeType(int id)
    {
        if (this.UseLua<int>("SetShopConsumeType", id))
        {
            return;
        }
        if (DownLoadDataManager.Instance.mShopProDic.ContainsKey(id))
        {
            // A consume type with no entry in currencyAttrDic leaves the currency display as it
            // is. Diamond, for example, is handled in Recharge but has no entry here.
            AttrType attrEnum;
            if (currencyAttrDic.TryGetValue((CurrencyTypeEnum)DownLoadDataManager.Instance.mShopProDic[id].tConsumeType, out attrEnum) && DownLoadDataManager.Instance.userAttrDic.ContainsKey(attrEnum))
            {
                coinIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[attrEnum].GetIcon();
                coinAtrlab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(attrEnum).ToString();
                UserAttrPro attrPro = DownLoadDataManager.Instance.userAttrDic[attrEnum];
                // The recharge button shows for gold and coin, and for any currency whose get-way
                // config is not the string "0".
                simpleRechargeBtn.SetActive(attrPro.tStrObjectGetWayType != "0" || attrEnum == AttrType.ATTR_GOLD || attrEnum == AttrType.ATTR_COIN);
            }
        }
    }

    [LuaExport("OnUpdateItem", "用于更新商店中实际显示范围的商品")]
    private void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua<GameObject, int, int>("OnUpdateItem", go, wrapIndex, realIndex))
        {
            return;
        }
        GoodsPrefabScript goods = go.GetComponent<GoodsPrefabScript>();
        int index = Mathf.Abs(realIndex);
        goods.Init(mCurShopGoods, index);
    }

    [LuaExport("OnUpdateLocalItem", "用于更新本地商店实际显示范围内的商品")]
    private void OnUpdateLocalItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua<GameObject, int, int>("OnUpdateLocalItem", go, wrapIndex, realIndex))
        {
            return;
        }
        GoodsPrefabScript goods = go.GetComponent<GoodsPrefabScript>();
        int index = Mathf.Abs(realIndex);
        goods.Init(mLocalShopGoods, index);
    }

    // 阵容中英雄对应商品放到后面
    [LuaExport("InitTroopId", "获取当前队伍中已有的商品")]
    private void InitTroopId()
    {
        if (UseLua("InitTroopId"))
        {
            return;
        }
        // The main hero and troop records are read here; an id missing from these maps throws
        // before the loop.
        int mainHeroIdInLobby = Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId;
        HeroData mainHeroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[mainHeroIdInLobby];
        int mainHeroProId = mainHeroData.mHeroProId;
        // 获取当前队伍中的英雄
        int mainTroopId = Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId;
        TroopData mainTroopData = Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap[mainTroopId];
        List<int> mainTroopHeroIdList = Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap[mainTroopId].mTroopHeroIdList;
        // 获取所有物品
        List<ItemPro> itemProList = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values);
        //获取所有商店商品
        List<ShopGoodsPro> shopGoodsProList = new List<ShopGoodsPro>(DownLoadDataManager.Instance.mShopGoodsProDic.Values);
        // 给数据赋值
        for (int i = 0; i < mainTroopHeroIdList.Count; i++)
        {
            int heroId = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[mainTroopHeroIdList[i]].mHeroProId;
            //为了解决商店中没有的商品ID为，-1导致报错的问题
            if (!itemProList.Exists(o => o.tItemTypeValue == heroId))
            {
                continue;
            }
            int heroIdToItemTyeValue = itemProList.Find(o => o.tItemTypeValue == heroId).tItemID;
            troopsHeroIdList.Add(heroIdToItemTyeValue);
        }
    }

    [LuaExport("CheckRefreshBtn", "用于检测商店是否可以手动刷新")]
    public void CheckRefreshBtn()
    {
        if (UseLua("CheckRefreshBtn"))
        {
            return;
        }
        if (!DownLoadDataManager.Instance.mShopProDic.ContainsKey(mShopID))
        {
            mShopID = (int)ShopEnum.SHOP_TYPE_NORMAL;
        }
        ShopPro shopInfo = DownLoadDataManager.Instance.mShopProDic[mShopID];
        int consumeId = shopInfo.tActiveRefreshValue;
        if (shopInfo.tIfActiveRefresh != (int)refreshEnum.CANNOT_REFRESH)
        {
            refreshSprite.gameObject.SetActive(true);
            switch (shopInfo.tActiveRefreshType)
            {
                // A currency refresh shows the player's balance and always sets canRefresh to
                // true; the balance is not compared with the cost.
                case (int)ShopRefreshTypeEnum.ACTIVE_REFRESH_TYPE_GOLD:
                    AttrType attrEnum = currencyAttrDic[DownLoadDataManager.Instance.GetCostCurrencyType(consumeId)];
                    UserAttrPro attrPro = DownLoadDataManager.Instance.userAttrDic[attrEnum];
                    KitBagAtlasManager.SetSprite(refreshCoinIcon, attrPro.GetIcon());
                    affordlab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(attrEnum).ToString();
                    canRefresh = true;
                    break;
                // An item refresh looks up the consume entry with this id and shows its first cost
                // as 0/needed before counting what the player holds.
                case (int)ShopRefreshTypeEnum.ACTIVE_REFRESH_TYPE_OTHER:
                    foreach (ConsumePro consume in DownLoadDataManager.Instance.mConsumeProDic.Values)
                    {
                        if (consumeId == consume.tID)
                        {
                            List<RewardGoodPro> rewardGoodProList = DownLoadDataManager.Instance.GetConsume(consumeId);
                            refreshCoinIcon.spriteName = rewardGoodProList[0].mCard.GetIcon();
                            card = rewardGoodProList[0].mCard;
                            affordlab.text = 0 + "/" + rewardGoodProList[0].mRewardNum;
                            canRefresh = false;
                            // Checks each of tTypeNum cost entries in turn and stops at the first
                            // one the player cannot pay. The label ends on the last entry checked.
                            // For example, needing 5 of an item while the bag holds 3 gives "3/5"
                            // and canRefresh false.
                            for (int i = 0; i < DownLoadDataManager.Instance.mConsumeProDic[consumeId].tTypeNum; i++)
                            {
                                switch (rewardGoodProList[i].mCard.GetObjectType())
                                {
                                    case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                                        // A bag entry that does not match writes 0/needed, and the
                                        // first match overwrites that with the real count, so the
                                        // label shows 0 only when no entry matches.
                                        foreach (KeyValuePair<int, ItemData> item in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
                                        {
                                            if (item.Value.tItemProID == rewardGoodProList[i].mCard.GetProID())
                                            {
                                                canRefresh = item.Value.tNum >= rewardGoodProList[i].mRewardNum;
                                                affordlab.text = item.Value.tNum + "/" + rewardGoodProList[i].mRewardNum;
                                                break;
                                            }
                                            else
                                            {
                                                affordlab.text = 0 + "/" + rewardGoodProList[i].mRewardNum;
                                                canRefresh = false;
                                            }
                                        }
                                        break;
                                    // Attribute costs are compared with the coin balance for coin
                                    // and with the honor balance for every other attribute.
                                    case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                                        if (rewardGoodProList[i].mCard.GetProID() == (int)AttrType.ATTR_COIN)
                                        {
                                            canRefresh = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= rewardGoodProList[i].mRewardNum;
                                        }
                                        else
                                        {
                                            canRefresh = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_HONOR) >= rewardGoodProList[i].mRewardNum;
                                        }
                                        break;
                                }
                                if (!canRefresh)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    break;
            }
        }
        else
        {
            refreshSprite.gameObject.SetActive(false);
        }
    }
    [LuaExport("ShowTips", "用于显示商店刷新物品或者货币的相关信息")]
    public void ShowTips(GameObject sender)
    {
        if (this.UseLua<GameObject>("ShowTips", sender))
        {
            return;
        }
        switch (DownLoadDataManager.Instance.mShopProDic[mShopID].tActiveRefreshType)
        {
            case (int)ShopRefreshTypeEnum.ACTIVE_REFRESH_TYPE_GOLD:
            case (int)ShopRefreshTypeEnum.ACTIVE_REFRESH_TYPE_OTHER:
                // When the player cannot refresh, the get-path panel opens for the cost item
                // stored in card by CheckRefreshBtn. For currency refresh, CheckRefreshBtn sets
                // canRefresh to true, so the confirmation opens.
                if (canRefresh)
                {
                    // The refresh request is sent only after the player confirms, and the reply
                    // comes back through OnReceive as REFRESH_GOODS.
                    GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_EnsureRefresh"), delegate
                    {
                        Singleton<SendPacket>.Instance.REFRESH_GOODS(mShopID);
                    });
                }
                else
                {
                    GetPathManager.Show(card, false);
                }
                break;
        }
    }
    [LuaExport("CheckShopType", "用于检测商店类型")]
    public void CheckShopType(int idInType)
    {
        if (this.UseLua<int>("CheckShopType", idInType))
        {
            return;
        }
        switch (DownLoadDataManager.Instance.mShopProDic[idInType].tShopType)
        {
            case (int)ShopTypeEnum.SHOP_TYPE_TIME:
            case (int)ShopTypeEnum.SHOP_TYPE_GOBLIN:
                CheckShopOpen(idInType);
                break;
            default:
                break;
        }
    }
    [LuaExport("CheckShopOpen", "用于检测商店是否开启")]
    public void CheckShopOpen(int Id)
    {
        if (this.UseLua<int>("CheckShopOpen", Id))
        {
            return;
        }
        ShopPro shopPro = DownLoadDataManager.Instance.mShopProDic[Id];
        switch (shopPro.tOpenConditionType)
        {
            case (int)ShopOpenTypeEnum.SHOP_OPEN_CONDITION_DATE:
                // A nonzero open value means the shop is open from the open moment up to, but not
                // including, the close moment, each built from two config numbers. An open value
                // of 0 means always open.
                if (shopPro.tOpenConditionValue != 0)
                {
                    if (TimeManager.GetEpochFormStr(shopPro.tOpenConditionValue.ToString(), shopPro.tOpenConditionValue_1.ToString()) <= TimeManager.GetEpochSyn() &&
                        TimeManager.GetEpochSyn() < TimeManager.GetEpochFormStr(shopPro.tCloseConditionValue.ToString(), shopPro.tCloseConditionValue_1.ToString()))
                    {
                        isOn = true;
                    }
                    else
                    {
                        isOn = false;
                    }
                }
                else
                {
                    isOn = true;
                }
                break;
            // Level condition: open when the player's level is at least the value, so value 10
            // opens at level 10.
            case (int)ShopOpenTypeEnum.SHOP_OPEN_CONDITION_LV:
                int Level = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
                if (Level < shopPro.tOpenConditionValue)
                {
                    isOn = false;
                }
                else
                {
                    isOn = true;
                }
                break;
            // A quest condition leaves isOn unchanged.
            case (int)ShopOpenTypeEnum.SHOP_OPEN_CONDITION_QUEST:
                break;
            // VIP condition: open only when the VIP level is above the value, so value 3 stays
            // closed at VIP 3 and opens at VIP 4.
            case (int)ShopOpenTypeEnum.SHOP_OPEN_CONDITION_VIP_LV:
                int vipLevel = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
                if (vipLevel <= shopPro.tOpenConditionValue)
                {
                    isOn = false;
                }
                else
                {
                    isOn = true;
                }
                break;
            default:
                isOn = false;
                break;
        }
    }
    //收到协议
    [LuaExport("OnReceive", "接受协议的回调函数")]
    public void OnReceive(Opcodes opCode)
    {
        if (this.UseLua<Opcodes>("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.REFRESH_GOODS:
                InitNormalShopGoods(mShopID);
                break;
            case Opcodes.BUY_GOODS:
                // After a purchase the rewards are shown, and only the header is refreshed; the
                // goods list stays as it is until another goods or refresh reply.
                List<RewardGoodPro> showList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowList();
                GlobalCommonFunc.JudgeRewardsIsHero(showList);
                GoodsDownManager.ShowDown();
                InitShopData(mShopID);
                break;
            case Opcodes.GET_GOODS:
                // Three shops are shown on their own: the tab grid is hidden, the panel moves 70
                // units left, and callBackPop is set to their home panel, which overrides the
                // value passed to EnterStore.
                InitNormalShopGoods(mShopID);
                if (mShopID == (int)ShopEnum.SHOP_TYPE_SOCIATY)
                {
                    shopGrid.gameObject.SetActive(false);
                    callBackPop = LobbyPopEnum.Lobby_SociatyMainPanel;
                    gameObject.GetComponent<Transform>().localPosition = new Vector3(-70, 0, 0);
                }
                else if (mShopID == (int)ShopEnum.SHOP_TYPE_EXPEDITION)
                {
                    shopGrid.gameObject.SetActive(false);
                    callBackPop = LobbyPopEnum.Lobby_ExpeditionPanel;
                    gameObject.GetComponent<Transform>().localPosition = new Vector3(-70, 0, 0);
                }
                else if (mShopID == (int)ShopEnum.SHOP_TYPE_BOXINTEGRAL)
                {
                    shopGrid.gameObject.SetActive(false);
                    callBackPop = LobbyPopEnum.Lobby_BoxPanel;
                    gameObject.GetComponent<Transform>().localPosition = new Vector3(-70, 0, 0);
                    instructionBtn.SetActive(true);
                }
                else if (shopBtnDic.ContainsKey(mShopID))
                {
                    shopBtnDic[mShopID].GetComponent<UIToggle>().value = true;
                    shopBtnDic[mShopID].GetComponent<ShopBtnElem>().ClosePoint();
                }
                break;
            // Using or buying bag items can change the consume balance and refresh items, so both
            // are read again.
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.BAG_ITEM_BUY:
                SetShopConsumeType(mShopID);
                CheckRefreshBtn();
                break;
        }
    }

    /// <summary>
    /// Ticks once a second. A refresh time already passed today counts toward the same time
    /// tomorrow. For example, a target of 21:00 seen at 21:00:10 gives 86390 seconds, and seen at
    /// 20:59:30 it gives 30.
    /// </summary>
    IEnumerator Auto_Refresh()
    {
        while (true)
        {
            if (refreshTime <= TimeManager.GetEpochSyn())
            {
                time = refreshTime + 86400 - TimeManager.GetEpochSyn();
            }
            else
            {
                time = refreshTime - TimeManager.GetEpochSyn();
            }
            CDlab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_AutoRefresh"), "[-][D4380E]" + TimeManager.GetTimeString(time, "HH:mm:ss")); ;
            // A new goods request is sent only on the tick where exactly zero seconds remain.
            if (time == 0)
            {
                Singleton<SendPacket>.Instance.GET_GOODS(mShopID);
            }
            yield return new WaitForSeconds(1f);
        }
    }

    [LuaExport("ShopTypeChoose", "用于商店切换的选择")]
    void ShopTypeChoose(GameObject go)
    {
        if (shopBtnDic.ContainsKey(2) && go == shopBtnDic[2]) //点击普通商店按钮
        {
            EnterShop(2);
        }
        if (shopBtnDic.ContainsKey(3) && go == shopBtnDic[3])   //点击道具商店按钮
        {
            EnterShop(3);
        }
        if (shopBtnDic.ContainsKey(5) && go == shopBtnDic[5])   //点击成就商店按钮
        {
            EnterShop(5);
        }
        if (shopBtnDic.ContainsKey(6) && go == shopBtnDic[6])   //点击荣誉商店按钮
        {
            EnterShop(6);
        }
        if (shopBtnDic.ContainsKey(15) && go == shopBtnDic[15])   //东方商店按钮
        {
            EnterShop(15);
        }
        if (shopBtnDic.ContainsKey(18) && go == shopBtnDic[18])   //东方商店按钮
        {
            EnterShop(18);
        }
        if (shopBtnDic.ContainsKey(20) && go == shopBtnDic[20])   //符文商店
        {
            EnterShop(20);
        }
    }
    //选择商店
    [LuaExport("EnterShop", "用于商店之间的切换")]
    public void EnterShop(int shopEnterId)
    {
        if (this.UseLua<int>("EnterShop", shopEnterId))
        {
            return;
        }
        mShopID = shopEnterId;
        MateShopTipsLab.gameObject.SetActive(shopEnterId == (int)ShopEnum.SHOP_TYPE_MATE);

        SetShopConsumeType(shopEnterId);
        CheckRefreshBtn();
        CheckShopType(shopEnterId);
        if (isOn)
        {
            Singleton<SendPacket>.Instance.GET_GOODS(shopEnterId);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Shop_Unopened"));
        }
    }
    [LuaExport("EnterStore", "用于选择当前要进入的商店", new string[] { "shopEnum", "lobbyPop", "isSwitch" },
        new string[] { "当前商店的枚举类型", "要进入商店面板的枚举类型", "判断是否需要关闭已打开的商店" },
        new string[] { "int", "LobbyPopEnum", "bool" })]
    public static void EnterStore(ShopEnum shopEnum, LobbyPopEnum lobbyPop = LobbyPopEnum.None, bool isSwitch = true, bool isOpenAheadOfSchedule = false)
    {
        if (instance == null)
        {
            System.Action<GameObject> action = (obj) =>
            {
                instance = obj.GetComponent<ShopGoodsManage>();
                instance.EnterShop((int)shopEnum);
                instance.callBackPop = lobbyPop;
            };
            if (isSwitch)
                PopViewManager.Instance.CloseAllPop();
            // 提前打开界面
            if (isOpenAheadOfSchedule)
                PopViewManager.CreatePopPanel("Lobby/ShopPanel", action);
            else
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShopPanel, action);
        }
        else
        {
            instance.callBackPop = lobbyPop;
            instance.EnterShop((int)shopEnum);
        }
    }

    [LuaExport("EnterStoreRune", "用于选择当前要进入的商店",
        new string[] { "heroData" }, new string[] { "当前英雄信息" }, new string[] { "HeroData" })]
    public static void EnterStoreRune(HeroData heroData)
    {
        if (instance == null)
        {
            System.Action<GameObject> action = (obj) =>
            {
                instance = obj.GetComponent<ShopGoodsManage>();
                instance.EnterShop((int)ShopEnum.RUNECHIP_SHOP);
                instance.runeHeroData = heroData;
                instance.callBackPop = LobbyPopEnum.Lobby_RuneBag;
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShopPanel, action);
        }
        else
        {
            instance.runeHeroData = heroData;
            instance.callBackPop = LobbyPopEnum.Lobby_RuneBag;
            instance.EnterShop((int)ShopEnum.RUNECHIP_SHOP);
        }
    }
    [LuaExport("TopInfo_ClosePop", "用于关闭商店界面")]
    private void TopInfo_ClosePop()
    {
        ClosePanel(null);
    }
    [LuaExport("ClosePanel", "用于关闭当前界面")]
    private void ClosePanel(GameObject sender)
    {
        if (callBackPop == LobbyPopEnum.None)
        {
            PopViewManager.ClosePopPanel(gameObject);
        }
        else if (callBackPop == LobbyPopEnum.Lobby_RuneBag)
        {
            System.Action<GameObject> callback = (obj) =>
            {
                RuneHero.Instance.Init(runeHeroData);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RuneBag, callback);
            PopViewManager.ClosePopPanel(gameObject);
        }
        else
        {
            // Any other return target is opened through the lobby's view switch and not by closing
            // this panel directly.
            LobbyManager.Instance.SwitchPopView(callBackPop);
        }
    }
    [LuaExport("ShowReq", "用于打开规则界面")]
    void ShowReq(GameObject go)
    {
        // The rules panel is set to show the box-integral rules, the only shop for which the rules
        // button is shown.
        System.Action<GameObject> action = (obj) => { obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.BOXINTERGER; };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, action);
    }

    /// <summary>
    /// Statics are reset so the next shop panel starts with no leftover troop ids, shop id or
    /// instance; Awake then picks the shop again.
    /// </summary>
    protected override void OnDestroy()
    {
        troopsHeroIdList.Clear();
        mShopID = 0;
        instance = null;
        base.OnDestroy();
    }

    [LuaExport("Recharge", "用于货币的充值跳转")]
    private void Recharge(GameObject go)
    {
        switch (DownLoadDataManager.Instance.mShopProDic[mShopID].tConsumeType)
        {
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_DIAMOND:
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COIN:
                if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_COIN))
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldPointPanel);
                }
                break;
            // Each of these currencies returns early when HaveItem reports true; otherwise the
            // get-path panel opens for the item linked to that attribute, and only when its item
            // id is above 0.
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_HONOR:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_HONOR))
                {
                    return;
                }
                UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_HONOR];
                if (userAttrPro.tAttItemId > 0)
                {
                    ItemPro itemPro = DownLoadDataManager.Instance.itemProList[userAttrPro.tAttItemId];
                    GetPathManager.Show(itemPro, false);
                }
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GRADE:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_EQUIP_GRADE))
                {
                    return;
                }
                UserAttrPro userAttrPro1 = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE];
                if (userAttrPro1.tAttItemId > 0)
                {
                    ItemPro itemPro = DownLoadDataManager.Instance.itemProList[userAttrPro1.tAttItemId];
                    GetPathManager.Show(itemPro, false);
                }
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LOTTERY_POINT:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_LOTTERY_POINT))
                {
                    return;
                }
                UserAttrPro userAttrPro2 = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LOTTERY_POINT];
                if (userAttrPro2.tAttItemId > 0)
                {
                    ItemPro itemPro = DownLoadDataManager.Instance.itemProList[userAttrPro2.tAttItemId];
                    GetPathManager.Show(itemPro, false);
                }
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_MARK_CHIP:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_MARK_CHIP))
                {
                    return;
                }
                UserAttrPro userAttrProMarkChip = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP];
                if (userAttrProMarkChip.tAttItemId > 0)
                {
                    ItemPro itemPro = DownLoadDataManager.Instance.itemProList[userAttrProMarkChip.tAttItemId];
                    GetPathManager.Show(itemPro, false);
                }
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LEAGUE_DONATE:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_LEAGUE_DONATE))
                {
                    return;
                }
                // League donations have no get-path item; the player is asked to confirm and is
                // then taken to the donate panel.
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Sociaty_Technology_DonateNotEnough"), delegate
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyDonatePanel, null, null, null);
                });
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_SOUL_STONE:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_SOUL_STONE))
                {
                    return;
                }
                UserAttrPro soulStonePro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_SOUL_STONE];
                if (soulStonePro.tAttItemId > 0)
                {
                    ItemPro soulStoneItem = DownLoadDataManager.Instance.itemProList[soulStonePro.tAttItemId];
                    GetPathManager.Show(soulStoneItem, false);
                }
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_CRUSADE_COIN:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_CRUSADE_COIN))
                {
                    return;
                }
                UserAttrPro crusadeCoin = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_CRUSADE_COIN];
                if (crusadeCoin.tAttItemId > 0)
                {
                    ItemPro crusadeCoinItem =DownLoadDataManager.Instance.itemProList[crusadeCoin.tAttItemId];
                    GetPathManager.Show(crusadeCoinItem, false);
                }
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_RUNECHIP:
                if (GlobalCommonFunc.HaveItem(AttrType.ATTR_RUNES_CHIP))
                {
                    return;
                }
                UserAttrPro runechip = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_RUNES_CHIP];
                if (runechip.tAttItemId > 0)
                {
                    ItemPro runechipItem = DownLoadDataManager.Instance.itemProList[runechip.tAttItemId];
                    GetPathManager.Show(runechipItem, false);
                }
                break;
        }
    }
    // 重载排序方法
    [LuaExport("SortGoods", "对商品进行排序",
        new string[] { "a", "b" }, new string[] { "排序商品", "排序商品" }, new string[] { "UserShopGoods", "UserShopGoods" })]
    public static int SortGoods(UserShopGoods a, UserShopGoods b)
    {
        if (a != null && b != null)
        {
            int iaData = a.tGoodsProId;
            int ibData = b.tGoodsProId;
            if (DownLoadDataManager.Instance.mShopGoodsProDic[iaData].tShowOrder > DownLoadDataManager.Instance.mShopGoodsProDic[ibData].tShowOrder)
                return 1;
            else if (DownLoadDataManager.Instance.mShopGoodsProDic[iaData].tShowOrder == DownLoadDataManager.Instance.mShopGoodsProDic[ibData].tShowOrder)
                return 0;
            else
                return -1;
        }
        return 0;
    }
    [LuaExport("SortGoods", "对商品进行排序",
        new string[] { "a", "b" }, new string[] { "排序商品", "排序商品" }, new string[] { "ShopGoodsPro", "ShopGoodsPro" })]
    public static int SortGoods(ShopGoodsPro a, ShopGoodsPro b)
    {
        if (a != null && b != null)
        {
            if (a.tShowOrder > b.tShowOrder)
                return 1;
            else if (a.tShowOrder == b.tShowOrder)
                return 0;
            else
                return -1;
        }
        return 0;
    }

    /// <summary>
    /// 特殊的排序方法
    /// </summary>
    [LuaExport("SpecialSort", "对商品进行特殊排序",
        new string[] { "a", "b" }, new string[] { "排序的商品", "排序的商品" }, new string[] { "UserShopGoods", "UserShopGoods" })]
    private int SpecialSort(UserShopGoods a, UserShopGoods b)
    {
        int result = a.GetShowOrder().CompareTo(b.GetShowOrder());
        return result;
    }

    [LuaExport("HonorShopSort", "对道具商店进行排序",
       new string[] { "a", "b" }, new string[] { "排序的商品", "排序的商品" }, new string[] { "UserShopGoods", "UserShopGoods" })]
    private int HonorShopSort(UserShopGoods a, UserShopGoods b)
    {
        int objectId1 = DownLoadDataManager.Instance.mShopGoodsProDic[a.tGoodsProId].tObjectId;
        int objectId2 = DownLoadDataManager.Instance.mShopGoodsProDic[b.tGoodsProId].tObjectId;
        ItemPro itemPro1 = DownLoadDataManager.Instance.itemProList[objectId1];
        ItemPro itemPro2 = DownLoadDataManager.Instance.itemProList[objectId2];
        // Items that are not hero souls keep grade 0 and sort after any soul with a higher grade.
        int heroGrade1 = 0;
        int heroGrade2 = 0;
        if (itemPro1.tItemType == (int)ItemTypeEnum.ITEM_TYPE_SOUL)
        {
            heroGrade1 = (int)DownLoadDataManager.Instance.heroDic[itemPro1.tItemTypeValue].tGrade;
        }

        if (itemPro2.tItemType == (int)ItemTypeEnum.ITEM_TYPE_SOUL)
        {
            heroGrade2 = (int)DownLoadDataManager.Instance.heroDic[itemPro2.tItemTypeValue].tGrade;
        }
        int res1 = heroGrade1.CompareTo(heroGrade2);
        int res2 = DownLoadDataManager.Instance.mShopGoodsProDic[a.tGoodsProId].tShowOrder.CompareTo(DownLoadDataManager.Instance.mShopGoodsProDic[b.tGoodsProId].tShowOrder);
        return -2 * res1 + res2;
    }
}
