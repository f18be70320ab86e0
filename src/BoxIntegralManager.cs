/*
 * Runs the chest-points shop panel. It asks the server for the shop's goods, shows the player's
 * points and lists the hero goods of one profession group, two per row. Awake sends the goods
 * request, and the GET_GOODS and REFRESH_GOODS replies, handled while the panel is enabled, reset
 * the list and rerun Init. Init rebuilds all goods in show order, keeps the hero goods, splits
 * them into close combat, long distance and support, and shows the selected group. The tab buttons
 * switch groups, and a BUY_GOODS reply rebuilds the list and opens the reward panel.
 */
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class BoxIntegralManager : HotFixBridge
{
    #region member variable
    public GameObject closeBtn;
    public GameObject closeCombatBtn;
    public GameObject longDistanceBtn;
    public GameObject supportBtn;
    public GameObject integralOutCell;
    public UILabel initegralTipLab;
    public UIWrapContent wrap;
    public UIScrollView mScrollView;
    public GameObject integralInCell;
    
    /// <summary>
    /// The selected profession group, set only by the tab buttons; it picks which list RepareData
    /// shows.
    /// </summary>
    private HeroProfessionTypeEnum mHeroType;
    private bool isOpen = false;
    private List<UserShopGoods> mAllShowShopGoodsList = new List<UserShopGoods>();
    private List<UserShopGoods> mAllHeroList = new List<UserShopGoods>();
    private Dictionary<HeroProfessionTypeEnum, List<UserShopGoods>> mUserShopGoodsDic = new Dictionary<HeroProfessionTypeEnum, List<UserShopGoods>>();
    /// <summary>
    /// The list bound to the wrap; OnUpdateItem and every BoxIntegralOutCell index into it.
    /// </summary>
    private List<UserShopGoods> mUserShopGoodsList;
    private int userBoxIntegral = 0;

    public HeroData mHeroData;
    #endregion

    #region init function
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) return;

        // Requests the goods list; the panel is filled when the GET_GOODS reply reaches OnReceive.
        Singleton<SendPacket>.Instance.GET_GOODS((int)ShopEnum.SHOP_TYPE_BOXINTEGRAL);
    }
    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(closeCombatBtn).onClick += OnBtnClick;
        UIEventListener.Get(longDistanceBtn).onClick += OnBtnClick;
        UIEventListener.Get(supportBtn).onClick += OnBtnClick;
        UIEventListener.Get(closeBtn).onClick += OnCloseBtnClick;
    }

    public void Init()
    {
        if (UseLua("Init")) return;

        userBoxIntegral = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LOTTERY_POINT);
        initegralTipLab.text = string.Format(LabelDescManager.GetStr("BoxIntegral_UserIntegral") + "[-]", userBoxIntegral + "[-]");
        // When the shop is closed, the lists stay as they were and only the points label is
        // updated.
        isOpen = DownLoadDataManager.Instance.CheckShopOpen((int)ShopEnum.SHOP_TYPE_BOXINTEGRAL);
        if (isOpen)
        {
            PrepareMsg();
            ShowWrapMsg();
        }
        else 
        {
            Debuger.Log("积分商店尚未开放");
        }
    }

    private void PrepareMsg()
    {
        mAllShowShopGoodsList.Clear();
        // Clearing is required because ShowWrapMsg uses Add for each group key, which would throw
        // on a second Init if the old keys remained.
        mUserShopGoodsDic.Clear();
        mAllShowShopGoodsList = new List<UserShopGoods>(Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[14].mUserShopGoods.Values);
        mAllShowShopGoodsList.Sort(delegate (UserShopGoods o, UserShopGoods oo)
        {
            // Subtracting show orders sorts in ascending order, e.g. orders 3 and 5 give -2, so
            // the goods with order 3 comes first.
            return DownLoadDataManager.Instance.mShopGoodsProDic[o.tGoodsProId].tShowOrder - DownLoadDataManager.Instance.mShopGoodsProDic[oo.tGoodsProId].tShowOrder;
        });

        mAllHeroList.Clear();
        foreach (UserShopGoods mUserShopGoods in mAllShowShopGoodsList)
        {
            ShopGoodsPro mShopGoodsPro = DownLoadDataManager.Instance.mShopGoodsProDic[mUserShopGoods.tGoodsProId];
            ObjectTypeEnum mObjectTypeEnum = (ObjectTypeEnum)mShopGoodsPro.tObjectType;
            // Only hero goods enter mAllHeroList; goods of other object types are dropped from
            // this panel.
            switch (mObjectTypeEnum)
            {
                case ObjectTypeEnum.OBJECT_TYPE_HERO:
                    mAllHeroList.Add(mUserShopGoods);
                    break;
            }
        }
    }

    private void ShowWrapMsg()
    {
        List<UserShopGoods> tmpCloseCombatList = new List<UserShopGoods>();
        List<UserShopGoods> tmpLongDistanceList = new List<UserShopGoods>();
        List<UserShopGoods> tmpSupportList = new List<UserShopGoods>();
        foreach (UserShopGoods mUserShopGoods in mAllHeroList)
        {
            ShopGoodsPro mShopGoodsPro = DownLoadDataManager.Instance.mShopGoodsProDic[mUserShopGoods.tGoodsProId];
            RewardHeroPro mRewardHeroPro = DownLoadDataManager.Instance.mRewardHeroProDic[mShopGoodsPro.tObjectId];
            int heroType = DownLoadDataManager.Instance.heroDic[mRewardHeroPro.tHeroProId].tProfession;
            
            // Profession ids 2 and 3 go to close combat, 1 and 5 to long distance, and 4 and 6 to
            // support; a hero with any other id appears in no group.
            if (heroType == 2 || heroType == 3)
            {
                tmpCloseCombatList.Add(mUserShopGoods);
            }
            if (heroType == 1 || heroType == 5)
            {
                tmpLongDistanceList.Add(mUserShopGoods);
            }
            if (heroType == 4 || heroType == 6)
            {
                tmpSupportList.Add(mUserShopGoods);
            }
        }

        mUserShopGoodsDic.Add(HeroProfessionTypeEnum.CLOSECOMBAT, tmpCloseCombatList);
        mUserShopGoodsDic.Add(HeroProfessionTypeEnum.LONGDISTANCE, tmpLongDistanceList);
        mUserShopGoodsDic.Add(HeroProfessionTypeEnum.SUPPORT, tmpSupportList);
        RepareData();
    }

    private void RepareData()
    {
        mUserShopGoodsList = mUserShopGoodsDic[mHeroType];
        
        StartCoroutine(refreshList());
    }

    IEnumerator refreshList()
    {
        // The wrap is built at the end of the current frame rather than immediately.
        yield return new WaitForEndOfFrame();
        GlobalCommonFunc.InitWrapFunc(mScrollView, wrap, integralOutCell, integralInCell, mUserShopGoodsList, 2, OnUpdateItem);
    }

    private void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
    {
        BoxIntegralOutCell mScript = go.GetComponent<BoxIntegralOutCell>();
        // realIndex can arrive negative, so its absolute value is used as the row number passed to
        // the row cell.
        int mRealIndex = Mathf.Abs(realIndex);
        mScript.Init(mUserShopGoodsList, mRealIndex,this);
    }
    #endregion

    #region interface: event register
    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;

        // Subscribed in OnEnable and removed in OnDisable, so the panel ignores shop replies while
        // disabled.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.REFRESH_GOODS:
            case Opcodes.GET_GOODS:
                // The wrap is reset before Init so the rebuilt list starts from a fresh wrap.
                wrap.WrapReset(false);
                Init();
                break;
            case Opcodes.BUY_GOODS:
                Init();
                // After a purchase, the list is rebuilt with the new buy counts before the reward
                // panel opens.
                OpenHeroPanel();
                break;
        }

    }
    #endregion

    #region add allow panel
    private void OpenHeroPanel()
    {
        RewardPanelManager.Show(null, true, true, false);
    }
    #endregion

    #region event callback
    private void OnBtnClick(GameObject sender)
    {
        if (sender == closeCombatBtn)
        {
            mHeroType = HeroProfessionTypeEnum.CLOSECOMBAT;
        }
        else if (sender == longDistanceBtn)
        {
            mHeroType = HeroProfessionTypeEnum.LONGDISTANCE;
        }
        else if (sender == supportBtn)
        {
            mHeroType = HeroProfessionTypeEnum.SUPPORT;
        }

        // A tab switch resets the wrap and redraws from the lists that are already split; no
        // server request is made.
        wrap.WrapReset(false);
        RepareData();
    }

    private void OnCloseBtnClick(GameObject sender)
    {
        // Closing this panel opens the chest panel in its place.
        PopViewManager.ClosePopPanel(this.gameObject);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BoxPanel, null);
    }
    #endregion

}
