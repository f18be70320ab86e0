/*
 * Shows one hero offered in the chest-points shop and handles buying it. Init looks up the goods
 * config, reads the purchase count from either the per-user or the shared shop data, fills the
 * icons, cost, name, stars and owned marker, and marks the cell sold out once the per-user buy
 * limit is reached. A buy click checks the stock limit and then the buy limit, asks for
 * confirmation, sends a one-item purchase and stores the hero's HeroData on BoxIntegralManager.
 * Start and Init first defer to UseLua and skip their C# body when it returns true.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class BoxIntegralInCell : HotFixBridge
{
    #region mebmbor variable
    public GameObject heroSpriteBtn;
    public GameObject buyBtn;
    public UISprite heroSprite;
    public UISprite frameHeroSprite;
    public UISprite professionSprite;
    public UISprite frameProfessionSprite;
    public UILabel heroNameLab;
    public UILabel heroCostLab;
    public UISprite gradeSprite;
    public UIGrid starGrid;
    public UISprite[] stars;
    public UISprite soldOverSprite;
    public UISprite spriteMask;
    public GameObject haveLabObj;

    private BoxIntegralManager mBoxIntegralManager;
    private HeroData mHeroData;
    private HeroPro mHeroPro;
    private ShopGoodsPro mShopGoodsPro;
    private RewardHeroPro mRewardHeroPro;
    private UserShopGoods mUserShopGoods;

    private string frameProfessionColor;
    private string frameColor;
    private string mainSprite;
    private string gradeStr;
    private string professionStr;
    private string goodsName;

    /// <summary>
    /// Written only by JudgeGoodsNum; it holds the stock left as of the last check.
    /// </summary>
    private int restNum = 0;
    /// <summary>
    /// Purchases made so far, read in JudgeIsSysGoods; both limit checks compare against it.
    /// </summary>
    private int buyNum = 0;
    #endregion

    #region init function
    protected override void Start ()
    {
        if (UseLua("Start")) return;

        // Registered once in Start, so repeated Init calls on a reused cell add no extra buy
        // handlers.
        UIEventListener.Get(buyBtn).onClick += OnBuyBtnClick;
    }

    public void Init(UserShopGoods mUserShopGoods,BoxIntegralManager mBoxIntegralManager)
    {
         if (this.UseLua ("Init", mUserShopGoods,mBoxIntegralManager)) return;

        this.mUserShopGoods = mUserShopGoods;
        this.mBoxIntegralManager = mBoxIntegralManager;
        // The sold-out sprite, mask and owned marker are reset first because the cell is reused
        // for other goods; the checks below turn them back on when they apply.
        soldOverSprite.enabled = false;
        spriteMask.enabled = false;

        haveLabObj.SetActive(false);

        mShopGoodsPro = DownLoadDataManager.Instance.mShopGoodsProDic[mUserShopGoods.tGoodsProId];
        JudgeIsSysGoods();
        // Only the per-user buy limit marks the cell sold out here; an exhausted stock limit is
        // reported only when the buy button is clicked.
        bool bolBuyNum = JudgeBuyNum();
        if (bolBuyNum)
        {
            soldOverSprite.enabled = true;
            spriteMask.enabled = true;
        }
    }

    private void JudgeIsSysGoods()
    {
        // When tIfShareShop is 0, the count comes from this user's entry for the goods under its
        // shop; any other value reads the shared system shop entry keyed by the shop id.
        if (mShopGoodsPro.tIfShareShop == 0)
        {
            buyNum = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[mShopGoodsPro.tGoodsShopId].mUserShopGoods[mShopGoodsPro.tGoodsProId].tGoodsBuyNum;
        }
        else
        {
            buyNum = Singleton<UserDataManager>.Instance.mShopDataManager.mSysShopGoods[mShopGoodsPro.tGoodsShopId].tGoodsBuyNum;
        }
        ShowMessage();
    }

    private void ShowHeroMsg()
    {
        // These three icons are disabled at the start of ShowMessage and re-enabled only here,
        // once a reward hero has been found.
        gradeSprite.enabled = true;
        professionSprite.enabled = true;
        frameProfessionSprite.enabled = true;

        gradeSprite.spriteName = gradeStr;
        professionSprite.spriteName = professionStr;
        frameProfessionSprite.spriteName = frameProfessionColor;

        ShowMainMsg();
        // Assigned with =, so refilling the cell replaces the preview handler rather than adding
        // another.
        UIEventListener.Get(heroSpriteBtn).onClick = OnHeroSpriteBtnClick;
    }

    private void ShowMainMsg()
    {
        KitBagAtlasManager.SetSprite(heroSprite, mainSprite);
        KitBagAtlasManager.SetSprite(frameHeroSprite, frameColor);

        // The cost shown is consume value times discount, divided by 1000 after multiplying.
        heroCostLab.text = string.Format(LabelDescManager.GetStr("BoxIntegral_NeedIntegral"), mShopGoodsPro.tConsumeValue * mShopGoodsPro.tDiscounThoFactor / 1000 + "[-]");
        heroNameLab.text = goodsName;
    }

    private void ShowMessage()
    {
        // The stars and three icons start hidden; only the reward-hero branch below turns them on
        // again.
        starGrid.gameObject.SetActive(false);
        gradeSprite.enabled = false;
        professionSprite.enabled = false;
        frameProfessionSprite.enabled = false;
        // Goods not in the reward hero table keep the previous fields and show no stars.
        if (DownLoadDataManager.Instance.mRewardHeroProDic.ContainsKey(mShopGoodsPro.tObjectId))
        {
            mRewardHeroPro = DownLoadDataManager.Instance.mRewardHeroProDic[mShopGoodsPro.tObjectId];

            HeroStarsPro heroStars = HeroStarsPro.GetHeroStarsProByStarLv(mRewardHeroPro.tStarLv);
            frameColor = heroStars.GetColorIcon();
            frameProfessionColor = heroStars.GetArmsBoundIcon();
            mHeroPro = DownLoadDataManager.Instance.heroDic[mRewardHeroPro.tHeroProId];
            starGrid.gameObject.SetActive(true);
            professionStr = DownLoadDataManager.Instance.professionDic[mHeroPro.tProfession].tStrProfessionIcon;
            goodsName = mHeroPro.GetName();
            gradeStr = DownLoadDataManager.Instance.mHeroGradeProDic[mRewardHeroPro.tGrade].tStrHeroGradeIcon;
            mainSprite = mHeroPro.GetIcon();
            ShowHeroMsg();
            // The preview starts at HeroConfig.InitHeroLv with the reward's color and star level,
            // takes the reward's grade, and is then recomputed by GetHeroByLv for its own level.
            mHeroData = GlobalCalculateTool.HeroModule(mHeroPro, HeroConfig.InitHeroLv, mRewardHeroPro.tColor, mRewardHeroPro.tStarLv);
            mHeroData.mGrade = mRewardHeroPro.tGrade;
            mHeroData = GlobalCalculateTool.GetHeroByLv(mHeroData, (int)mHeroData.mLv);

            // Scans the player's heroes; a match on the config id shows the owned marker, and the
            // loop stops at the first match.
            foreach (HeroData hero in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
            {
                if (mHeroPro.GetProID() == hero.mHeroProId)
                {
                    haveLabObj.gameObject.SetActive(true);
                    break;
                }
            }
            starGrid.gameObject.SetActive(true);
            StarShow();
        }
    }
 
    private void StarShow()
    {
        // All stars are switched off first, then the first tStarLv are switched on, e.g. star
        // level 3 lights stars 0, 1 and 2; Reposition then lays out the grid again.
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].enabled = false;

        }
        for (int i = 0; i < mRewardHeroPro.tStarLv; i++)
        {
            stars[i].enabled = true;
        }
        starGrid.Reposition();
    }

    /// <summary>
    /// True when the stock limit is reached; remaining stock is measured against the stock limit.
    /// </summary>
    private bool JudgeGoodsNum()
    {
        if (mShopGoodsPro.tGoodsNumLimit != 0)
        {
            // Example: a stock limit of 10 with 10 bought leaves restNum at 0, which counts as
            // reached; a limit of 0 means no stock limit and returns false.
            restNum = mShopGoodsPro.tGoodsNumLimit - buyNum;
            if (restNum <= 0)
            {
                return true;
            }
            return false;
        }
        return false;
    }
    private bool JudgeBuyNum()
    {
        // A limit of 0 means unlimited; otherwise 3 purchases against a limit of 3 already counts
        // as reached.
        if (mShopGoodsPro.tBuyNumLimit != 0)
        {
            if (buyNum >= mShopGoodsPro.tBuyNumLimit)
            {
                return true;
            }
            return false;
        }
        return false;
    }
    #endregion

    #region delegate
    /// <summary>
    /// Holds the most recent preview callback created by OnHeroSpriteBtnClick.
    /// </summary>
    System.Action<GameObject> successCallBack;
    #endregion

    #region event callback
    private void OnHeroSpriteBtnClick(GameObject go)
    {
        // Only hero goods open the hero panel, which the callback fills with the preview HeroData
        // built in ShowMessage.
        if (mShopGoodsPro.tObjectType == (int)ObjectTypeEnum.OBJECT_TYPE_HERO)
        {
            successCallBack = (obj) =>
            {
                HeroMainManager tmpHeroMainManager = obj.GetComponent<HeroMainManager>();
                tmpHeroMainManager.InitCreateHero(mHeroData);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, successCallBack);
            UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
        }
    }

    private void OnBuyBtnClick(GameObject sender)
    {
        bool bolGoodsNum = JudgeGoodsNum();
        bool bolBuyNum = JudgeBuyNum();
        // Stock is checked before the personal limit, so when both are reached only the stock
        // message appears.
        if (bolGoodsNum)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BoxIntegral_RestGoodsIsNotEnough"));
            return;
        }
        if (bolBuyNum)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BoxIntegral_IsNumberLimit"));
            return;
        }
        // The prompt uses the same cost formula as the label, e.g. a consume value of 500 with a
        // factor of 800 shows 500 × 800 / 1000 = 400 points.
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("BoxIntegral_IsCostIntegral"), mShopGoodsPro.tConsumeValue * mShopGoodsPro.tDiscounThoFactor / 1000, mHeroPro.GetName()), () =>
        {
            // The purchase is sent only after the player confirms the prompt.
            LoadBuyGoodsPanel();
        }
        );
    }
    #endregion

    #region private function
    private void LoadBuyGoodsPanel()
    {
        // Buys one unit of this cell's goods under the chest-points shop type.
        Singleton<SendPacket>.Instance.BUY_GOODS((int)ShopEnum.SHOP_TYPE_BOXINTEGRAL, mUserShopGoods.tGoodsProId, 1);
        // The manager keeps the hero from the latest purchase request in its public mHeroData
        // field.
        mBoxIntegralManager.mHeroData = mHeroData;
    }
    #endregion
}
