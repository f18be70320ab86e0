/*
 * Drives the hero star-map popup. It shows a hero's portrait and star rating and lists every
 * star-map layer of that hero. For the selected layer it shows which of the twelve soul-stone
 * positions and six star lines are active, sums their attribute bonuses, and offers synthesis,
 * one-click synthesis and star-up. Show creates or reuses the single instance and calls Init,
 * which builds the layer list and selects the hero's current layer through OnClickLayerPrefab and
 * InitStarMapAtLayer; that method ends in ShowNeedChipInfo. Button handlers send server requests,
 * and OnReceive reacts to the replies, chains queued one-click syntheses and re-runs Init(null) to
 * reload the hero from user data. Most methods first offer themselves to UseLua and skip their own
 * C# body when it returns true.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One instance is kept in the static self field, so Show reuses an already open panel instead of
/// creating a second one.
/// </summary>
public class HeroStarMapManager : HotFixBridge
{
    /// <summary>
    /// Number of summary attribute labels visible while the list is collapsed; the expand button
    /// only appears when there are more than this.
    /// </summary>
    private const int minShowAttrNum = 6;

    public UISprite heroIconSprite;
    public UISprite heroBoundIconSprite;
    public UISprite heroFlagSprite;
    public UISprite heroArmsSprite;
    public UISprite heroArmsBoundSprite;
    public UISprite heroGradeSprite;
    public UILabel nameLabel;
    public UILabel lvLab;

    public UIGrid starSpritesGrid;
    /// <summary>
    /// Star slots are filled in order by InitHeroInfo, and any slot past the hero's star count is
    /// cleared and hidden.
    /// </summary>
    public UISprite[] starSprites; //没有星星的时候不显示星星组件

    public UILabel starLab;
    public UISprite[] curStarSprites; //没有星星的时候直接把图片清空

    public UIScrollView scrollView;
    public UITable layerPrefabTable;
    public GameObject layerPrefab;
    /// <summary>
    /// Keyed by the layer's index in mapList, so OnClickLayerPrefab can match the selected index
    /// directly; rebuilt from scratch on every Init.
    /// </summary>
    private Dictionary<int, HeroStarMapLayerItem> heroStarMapLayerItemDic = new Dictionary<int, HeroStarMapLayerItem>();

    public UISprite[] needMatSprites;
    public UISprite[] needMatBoundSprites;
    public GameObject[] needMatAddTips;
    public GameObject[] needMatLineObjsActive; //连线碎片激活的光效
    public GameObject[] needMatLineObjsNoActive; //连线碎片未激活的光效
    /// <summary>
    /// Pairs of soul positions (1 to 12); entry i controls needMatLineObjsActive[i] and
    /// needMatLineObjsNoActive[i], so both arrays need at least as many entries as this list has
    /// pairs. Built once, on the first InitStarMapAtLayer.
    /// </summary>
    private List<KeyValuePair<int, int>> activityList; //连线规则
    public GameObject[] needMatEffects; //金色转圈光效
    public GameObject[] needMatBtns;
    public UISprite[] activeEffects;
    public UISprite[] activeEffectBounds;
    public UIGrid[] activeEffectGrids;
    public GameObject closeBtn;

    public GameObject addChipBtn;
    public GameObject starUpBtn;
    public GameObject btnEffect; //升星按钮光效
    public GameObject helpBtn;
    public GameObject oneKeySynthBtn;
    private bool oneKeySynthBool;

    public UILabel starLayerAttrAddLab;

    public UIGrid attrGrid;
    private Transform attrGridTrans;
    /// <summary>
    /// -1 means not yet measured; Init stores the grid's absolute local y here once and reuses it
    /// on every later call.
    /// </summary>
    private float attrGridBaseLength = -1;
    private float lengthMinitrim = -10;
    public UISprite attrBackSprite;
    public GameObject closeOpenAttrBtn;
    /// <summary>
    /// Attribute totals for the displayed layer, keyed by attribute id: flat values here and
    /// factors in mapFactorDic. Both are cleared and re-summed on every InitStarMapAtLayer.
    /// </summary>
    private Dictionary<int, int> mapValueDic = new Dictionary<int, int>();
    private Dictionary<int, int> mapFactorDic = new Dictionary<int, int>();
    /// <summary>
    /// allAttrNum is the number of summary labels filled; showAttrNum is that count raised to at
    /// least minShowAttrNum, and marks the upper end of the children the collapse step hides.
    /// </summary>
    private int allAttrNum;
    private int showAttrNum;
    private bool showAllAttr;
    public GameObject attrPrefabCenter;
    public GameObject attrPrefabLeft;

    public UISprite needHeroChipSprite;
    public UISprite needHeroChipBgSprite;
    public UILabel needHeroChipNumLab;
    public GameObject getHeroChipBtn;
    /// <summary>
    /// chipId is only updated when the bag holds the chip item, so it can still hold the id from an
    /// earlier refresh; chipEnough gates StarUpFunc.
    /// </summary>
    private int chipId;
    private bool chipEnough;

    public UILabel starLayerLab;
    TweenScale scaleAction;

    public GameObject leftBtn;
    public GameObject rightBtn;
    public HeroStarSoulSynthManager synthManager;
    public HeroStarSoulSynthResult synthResult;
    private List<HeroStarMapPro> starMapList;
    /// <summary>
    /// Index into mapList of the layer on display, not a star-map id.
    /// </summary>
    private int layerIndex;
    /// <summary>
    /// One-based soul position (1 to 12) last clicked, used by SynthSend and by the
    /// single-synthesis reply in OnReceive.
    /// </summary>
    private int starSoulPosition;
    private List<KeyValuePair<int, Dictionary<int, int>>> mapList;
    /// <summary>
    /// True only when all twelve positions of the displayed layer are active; StarUpFunc requires
    /// it.
    /// </summary>
    private bool avtiveAllStarSoul;
    private HeroData herodata;
    /// <summary>
    /// Copy of the hero taken just before a star-up request, so the reply can show the before and
    /// after state side by side.
    /// </summary>
    private HeroData recordHerodata;
    public UIPanel[] panelList;
    static HeroStarMapManager self = null;
    static System.Action<GameObject> callback = null;
    static System.Predicate<ItemPro> dtr = null;
	
    /// <summary>
    /// Pending one-click synthesis requests as (hero id, soul position); only one is sent at a time
    /// and the next goes out when the server answers the previous one.
    /// </summary>
    private Queue<KeyValuePair<int, int>> oneKeySynthQueue = new Queue<KeyValuePair<int, int>>();

    #region static

    /// <summary>
    /// 检查消耗物品是否足够
    /// </summary>
    /// <returns><c>true</c>, if consume mat is enough was checked, <c>false</c> otherwise.</returns>
    /// <param name="tConsumeId">T consume identifier.</param>
    public static bool ConsumeMatIsEnough(int tConsumeId)
    {
        // Walks every consume entry and returns false as soon as any item is short, but keeps
        // looping so non-item entries are still logged. An empty consume list returns true. A bag
        // entry that doesn't exist counts as zero held, e.g. needing 3 of an item not in the bag
        // makes the result false.
        List<RewardGoodPro> rewardGoodsList = DownLoadDataManager.Instance.GetConsume(tConsumeId);
        bool isItEnough = true;
        for (int i = 0; i < rewardGoodsList.Count; ++i)
        {
            RewardGoodPro rewardGoodPro = rewardGoodsList[i];
            ICard iCard = rewardGoodPro.mCard;
            switch (iCard.GetObjectType())
            {
                case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                    {
                        ItemPro itemPro = (ItemPro)iCard;
                        int targetItemNum = rewardGoodPro.mRewardNum;
                        ItemData itemData = null;
                        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemData);
                        int curItemNum = 0;
                        if (itemData != null)
                            curItemNum = itemData.tNum;
                        if (curItemNum < targetItemNum)
                            isItEnough = false;
                        break;
                    }
                default:
                    Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", tConsumeId));
                    break;
            }
        }
        return isItEnough;
    }


    /// <summary>
    /// 取得消耗中物品缺少的列表
    /// </summary>
    /// <returns>The not enough consume mat.</returns>
    /// <param name="tConsumeId">T consume identifier.</param>
    public static List<ItemPro> GetNotEnoughConsumeMat(int tConsumeId)
    {
        // Same walk as ConsumeMatIsEnough, but collects the short items instead of a single flag:
        // an item is added when the bag has no entry for it or holds fewer than needed. Non-item
        // entries are only logged, so an all-satisfied or empty consume gives an empty list.
        List<RewardGoodPro> rewardGoodsList = DownLoadDataManager.Instance.GetConsume(tConsumeId);
        List<ItemPro> notEnoughConsumeMatList = new List<ItemPro>();
        for (int i = 0; i < rewardGoodsList.Count; ++i)
        {
            RewardGoodPro rewardGoodPro = rewardGoodsList[i];
            switch (rewardGoodPro.mCard.GetObjectType())
            {
                case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                    {
                        ItemPro itemPro = (ItemPro)rewardGoodPro.mCard;
                        ItemData itemData = null;
                        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemData);
                        if (itemData == null || (itemData != null && itemData.tNum < rewardGoodPro.mRewardNum))
                            notEnoughConsumeMatList.Add(itemPro);
                        break;
                    }
                default:
                    Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", tConsumeId));
                    break;
            }
        }
        return notEnoughConsumeMatList;
    }

    /// <summary>
    /// 检测是否有三星关卡
    /// </summary>
    /// <returns><c>true</c>, if three star gate was havened, <c>false</c> otherwise.</returns>
    /// <param name="itemPro">Item pro.</param>
    public static bool HaveThreeStarGate(ItemPro itemPro)
    {
        // Scans the item's get-way entries in order and stops at the first common or elite gate
        // that has a non-zero gate id, whose function is open, and which the player has cleared
        // with three or more stars. getWayValues is read at the same index, so it must be at least
        // as long as getWayTypes, and the function-open dictionary indexer throws if a gate type
        // is missing from it.
        bool isThreeStar = false;
        List<KeyValuePair<FunctionType, int>> chipGoList = new List<KeyValuePair<FunctionType, int>>();
        for (int i = 0; i < itemPro.getWayTypes.Length; i++)
        {
            switch (itemPro.getWayTypes[i])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    if (itemPro.getWayValues[i] != 0 &&
                        Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[itemPro.getWayTypes[i]] == Errcode.ERR_SUCCESS)
                    {
                        if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(itemPro.getWayValues[i]))
                        {
                            GateData gateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[itemPro.getWayValues[i]];
                            if (gateData.tStarLv >= 3)
                            {
                                isThreeStar = true;
                            }
                        }
                    }
                    break;
            }
            if (isThreeStar)
                break;
        }
        return isThreeStar;
    }

    #endregion

    #region mono

    /// <summary>
    /// 打开星图界面，herodata为空，表示本地保留有herodata数据，不需要修改
    /// </summary>
    public static void Show(HeroData herodata)
    {
        // With no live instance, the popup is created and the callback stores the component in
        // self; the Init and depth steps below run only if self is already set when CreatePopPanel
        // returns, so they are skipped when the callback fires later.
        if (self == null)
        {
            callback = (obj) =>
            {
                self = obj.GetComponent<HeroStarMapManager>();
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroStarMapPanel, callback, null);
            
        }
        if (self != null)
        {
            self.Init(herodata);
            // Panels are stacked above the next free depth in array order, e.g. with
            // nextUnusedDepth 10 and three panels the depths become 11, 12 and 13.
            var tDepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = (i + 1 + tDepth);
            }
        }
    }

    /// <summary>
    /// A non-null herodata replaces the stored hero and closes any open synthesis or result
    /// sub-panel. Null means refresh: the stored hero's id is looked up again in the hero map to
    /// pick up server changes, so a previous call with real data is required. In both cases the
    /// whole view is rebuilt.
    /// </summary>
    private void Init(HeroData herodata)
    {
        if(UseLua("Init", herodata)) return;
        for (int i = 0; i < needMatBtns.Length; ++i)
        {
            UIEventListener.Get(needMatBtns[i]).onClick = ClickMatFunc;
        }

        UIEventListener.Get(closeBtn).onClick = ClosePanel;

        // Caches the grid transform and its base offset on the first call only, so later refreshes
        // measure against the original layout rather than a resized one.
        attrGridTrans = attrGridTrans == null ? attrGrid.transform : attrGridTrans;
        attrGridBaseLength = attrGridBaseLength == -1 ? Mathf.Abs(attrGridTrans.localPosition.y) : attrGridBaseLength;
        scaleAction = starLayerLab.GetComponent<TweenScale>();

        if (herodata != null)
        {
            this.herodata = herodata;
            DisPlaySynthPanel(false);
            DisPlayResult(false);
        }
        else
        {
            this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];
        }

        InitHeroInfo();

        mapList = this.herodata.MapList;
        // Selects the layer whose star-map id matches the hero's current one; this is the layer
        // shown on open and after every refresh.
        layerIndex = mapList.FindIndex((o) => o.Key == this.herodata.tStarMapId);

        // Children are read by index right after this, so the table must hold at least
        // mapList.Count layer items once the grid is initialised.
        GlobalCommonFunc.InitGridFunc(mapList.Count, layerPrefabTable, layerPrefab);
        Transform layerTransform = layerPrefabTable.transform;
        heroStarMapLayerItemDic.Clear();
        for (int i = 0; i < mapList.Count; ++i)
        {
            var layerItem = layerTransform.GetChild(i).GetComponent<HeroStarMapLayerItem>();
            heroStarMapLayerItemDic.Add(i, layerItem);
            layerItem.Init(i, mapList[i], this, this.herodata);
        }

        OnClickLayerPrefab(layerIndex);

        // Scrolls the list toward its last layer once the items are built.
        GlobalCommonFunc.TableMoveToNeedPosion(scrollView, layerPrefabTable, mapList, mapList.Count - 1, 90, 0);
    }
    #endregion


    #region CallBackFunc

    /// <summary>
    /// Rebuilds the star map for the chosen layer first, so layerIndex and the totals are current
    /// before the layer items react. Only the chosen item expands its attribute info, and its
    /// callback scrolls the table to that layer; every other item collapses.
    /// </summary>
    public void OnClickLayerPrefab(int tLayerIndex)
    {
        InitStarMapAtLayer(tLayerIndex);
        foreach (KeyValuePair<int, HeroStarMapLayerItem> kvp in heroStarMapLayerItemDic)
        {
            if (kvp.Key == tLayerIndex)
            {
                EventDelegate.Callback tCallback = delegate ()
                {
                    GlobalCommonFunc.TableMoveToNeedPosion(scrollView, layerPrefabTable, mapList, tLayerIndex, 90, 135);
                };
                kvp.Value.ShowAttrInfo(true, tCallback);
            }
            else
                kvp.Value.ShowAttrInfo(false, null);
        }
    }
    #endregion

    #region //mom

    /// <summary>
    /// Fills the hero header from the hero and grade tables, then lays out the star row. Every slot
    /// is re-activated first so slots hidden on an earlier call can be reused.
    /// </summary>
    private void InitHeroInfo()
    {
        if(UseLua("InitHeroInfo")) return;
        HeroPro heroPro = DownLoadDataManager.GetDicValue<int, HeroPro>(herodata.mHeroProId,
                              DownLoadDataManager.Instance.heroDic);
        KitBagAtlasManager.SetSprite(heroIconSprite, heroPro.GetIcon());
        KitBagAtlasManager.SetSprite(heroBoundIconSprite, herodata.GetColorIcon());
        heroFlagSprite.spriteName = herodata.GetFlagIcon();
        heroArmsSprite.spriteName = ProfessionPro.GetProfessionProById(heroPro.tProfession).tStrProfessionIcon;
        heroArmsBoundSprite.spriteName = herodata.GetArmsBoundIcon();

        HeroGradePro heroGradePro = DownLoadDataManager.GetDicValue<int, HeroGradePro>((int)herodata.mGrade,
                                        DownLoadDataManager.Instance.mHeroGradeProDic);
        heroGradeSprite.spriteName = heroGradePro.tStrHeroGradeIcon;
        heroGradeSprite.MakePixelPerfect();

        lvLab.text = string.Format(LabelDescManager.GetStr("HeroStarMapManager_FormatLv"), herodata.mLv);
        nameLabel.text = heroPro.tName;

        starLab.text =
            string.Format("{0}{1}:",
                string.Empty,
                string.Format(LabelDescManager.GetStr("HeroStarMap_CurStarLv"), herodata.mStarLv));

        for (int i = 0; i < starSprites.Length; ++i)
        {
            starSprites[i].gameObject.SetActive(true);
        }

        // The star level is split into Sun, Moon and Star counts filled in that order, e.g. Sun 1,
        // Moon 2, Star 1 fills slot 0 with the first sprite pair, slots 1 and 2 with the second,
        // slot 3 with the third, and clears and hides slots 4 and up. The three counts together
        // must not exceed either sprite array.
        var showNumDic = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv);
        for (int i = 0; i < showNumDic["Sun"]; ++i)
        {
            starSprites[i].spriteName = "ty";
            curStarSprites[i].spriteName = "ty";
        }

        for (int i = showNumDic["Sun"]; i < showNumDic["Sun"] + showNumDic["Moon"]; ++i)
        {
            starSprites[i].spriteName = "xx-xh";
            curStarSprites[i].spriteName = "yl";
        }

        for (int i = showNumDic["Sun"] + showNumDic["Moon"];
             i < showNumDic["Sun"] + showNumDic["Moon"] + showNumDic["Star"]; ++i)
        {
            starSprites[i].spriteName = "xx-xy";
            curStarSprites[i].spriteName = "xx_A";
        }

        for (int i = showNumDic["Sun"] + showNumDic["Moon"] + showNumDic["Star"]; i < starSprites.Length; ++i)
        {
            starSprites[i].spriteName = string.Empty;
            curStarSprites[i].spriteName = string.Empty;
            starSprites[i].gameObject.SetActive(false);
        }

        // Repositions after hiding so the remaining visible stars close up without gaps.
        starSpritesGrid.Reposition();
    }

    /// <summary>
    /// 打开星图初始化NowMap和光效界面。
    /// </summary>
    /// <param name="layer">Layer.</param>
    void InitStarMapAtLayer(int layer)
    {
        // Builds the whole view of one layer. Connecting lines light when both end positions are
        // active. Each of the twelve positions is shown active, synthesizable or locked, and
        // active positions add their soul attributes. Each of the six star lines fills its own
        // label grid and adds to the totals when active. The summed totals feed the collapsible
        // summary grid, and the chip and star-up state is refreshed at the end.
        if(UseLua("InitStarMapAtLayer", layer)) return;
        layerIndex = layer;

        //本地NowMap部分数据
        var heroNowMap = mapList[layerIndex].Value;

        //需要遍历的光效数据
        mapValueDic.Clear();
        // totals must start empty, because the soul, map and line bonuses below are all added into
        // these dictionaries.
        mapFactorDic.Clear();
        avtiveAllStarSoul = true; //用这个判断是否显示分星魂的加成
        // Every lookup below uses only element 0 of this list, so the layer must have at least one
        // star-map entry.
        starMapList = HeroStarMapPro.GetHeroStarMapProListById(mapList[layerIndex].Key); //取出这个的魂石所有列表

        //连线规则
        if (activityList == null)
        {
            // Each pair joins two soul positions; pair i maps to line object i in the active and
            // inactive line arrays.
            activityList = new List<KeyValuePair<int, int>>();
            activityList.Add(new KeyValuePair<int, int>(1, 2));
            activityList.Add(new KeyValuePair<int, int>(2, 3));
            activityList.Add(new KeyValuePair<int, int>(3, 4));
            activityList.Add(new KeyValuePair<int, int>(4, 5));
            activityList.Add(new KeyValuePair<int, int>(5, 6));
            activityList.Add(new KeyValuePair<int, int>(6, 7));
            activityList.Add(new KeyValuePair<int, int>(7, 8));
            activityList.Add(new KeyValuePair<int, int>(8, 9));
            activityList.Add(new KeyValuePair<int, int>(9, 1));
            activityList.Add(new KeyValuePair<int, int>(2, 10));
            activityList.Add(new KeyValuePair<int, int>(10, 3));
            activityList.Add(new KeyValuePair<int, int>(3, 5));
            activityList.Add(new KeyValuePair<int, int>(5, 12));
            activityList.Add(new KeyValuePair<int, int>(12, 6));
            activityList.Add(new KeyValuePair<int, int>(6, 8));
            activityList.Add(new KeyValuePair<int, int>(8, 11));
            activityList.Add(new KeyValuePair<int, int>(11, 9));
            activityList.Add(new KeyValuePair<int, int>(9, 2));
        }

        // A line lights only when both of its positions are active, e.g. pair (3, 5) lights once
        // positions 3 and 5 are both in the layer's map.
        for (int i = 0; i < activityList.Count; ++i)
        {
            KeyValuePair<int, int> kvp = activityList[i];
            if(heroNowMap.ContainsKey(kvp.Key)
            && heroNowMap.ContainsKey(kvp.Value))
            {
                needMatLineObjsActive[i].SetActive(true);
                needMatLineObjsNoActive[i].SetActive(false);
            }
            else
            {
                needMatLineObjsActive[i].SetActive(false);
                needMatLineObjsNoActive[i].SetActive(true);
            }
        }
       
        // Hidden by default; it is switched on below only if at least one locked position could be
        // synthesized right now and the one-click function is open.
        UIEventListener.Get(oneKeySynthBtn).onClick = OneKeySynthFunc;
        oneKeySynthBtn.SetActive(false);

        //激活碎片的数量
        for (int i = 0; i < 12; ++i)
        {
            // Positions are one-based in the tables, so slot i shows the first soul configured for
            // position i + 1.
            HeroStarSoulPro heroStarSoulPro = starMapList[0].GetStarSoulListByPosition(i + 1)[0];

            KitBagAtlasManager.SetSprite(needMatSprites[i], heroStarSoulPro.tStrIcon);

            if (heroNowMap.ContainsKey(i + 1))
            {
                TextureToGray.ChangeToNormal(needMatSprites[i]);
                TextureToGray.ChangeToNormal(needMatBoundSprites[i]);
                needMatEffects[i].SetActive(false);
                needMatAddTips[i].SetActive(false);

                // An active position adds the values and factors of all souls configured at that
                // position to the layer totals.
                Dictionary<int, int> attrValueDic = GlobalCalculateTool.GetIAttrbuteValue(starMapList[0].GetStarSoulListByPosition(i + 1));
                GlobalCalculateTool.CombineAddAttrValue(mapValueDic, attrValueDic);
                Dictionary<int, int> attrFactorDic = GlobalCalculateTool.GetIAttrbuteFactor(starMapList[0].GetStarSoulListByPosition(i + 1));
                GlobalCalculateTool.CombineAddAttrFactor(mapFactorDic, attrFactorDic);
            }
            else
            {
                // A locked position shows the spinning effect when both its materials and the
                // player's level requirement are met. Otherwise the add tip appears when any
                // missing material can be farmed from a gate already cleared with three stars.
                List<RewardGoodPro> rewardGoodsList = DownLoadDataManager.Instance.GetConsume(heroStarSoulPro.tConsumeId);
                bool isItEnough = ConsumeMatIsEnough(heroStarSoulPro.tConsumeId);

                bool levelEnough = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >= starMapList[0].tOpenLv;

                if (isItEnough
                    && levelEnough)
                {
                    needMatEffects[i].SetActive(true);
                    needMatAddTips[i].SetActive(false);

                    if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_ONEKEYSYNTHSTARSOUL, false))
                        oneKeySynthBtn.SetActive(true);
                }
                else
                {
                    needMatEffects[i].SetActive(false);
                    needMatAddTips[i].SetActive(false);
                    List<ItemPro> tNotEnoughMatList = GetNotEnoughConsumeMat(heroStarSoulPro.tConsumeId);
                    for (int idx = 0; idx < tNotEnoughMatList.Count; idx++)
                    {
                        if (HaveThreeStarGate(tNotEnoughMatList[idx]))
                        {
                            needMatAddTips[i].SetActive(true);
                            break;
                        }
                    }
                }
                TextureToGray.ChangeToGray(needMatSprites[i]);
                TextureToGray.ChangeToGray(needMatBoundSprites[i]);
                // Any locked position clears the flag, which both blocks star-up and stops the
                // whole-map bonus below.
                avtiveAllStarSoul = false;
            }
        }

        //如果本地默认数据有激活的mapid不是当前的ID,显示入口星魂的加成，不把UI加到累加中
        if (avtiveAllStarSoul)
        {
            // The whole-map bonus is added only when all twelve souls are active on a layer other
            // than the hero's current one.
            if (herodata.tStarMapId != mapList[layerIndex].Key)
            {
                Dictionary<int, int> attrValueDic = GlobalCalculateTool.GetIAttrbuteValue(starMapList);
                GlobalCalculateTool.CombineAddAttrValue(mapValueDic, attrValueDic);
                Dictionary<int, int> attrFactorDic = GlobalCalculateTool.GetIAttrbuteFactor(starMapList);
                GlobalCalculateTool.CombineAddAttrFactor(mapFactorDic, attrFactorDic);
            }
        }

        // Each of the six star lines lists its own bonus in its own grid whether or not it is
        // active; only active lines also feed the layer totals.
        for (int i = 0; i < 6; i++)
        {
            List<HeroStarLinePro> starLinePro = starMapList[0].GetStarLineListByPosition(i + 1);
            Dictionary<int, int> attributeValueList = new Dictionary<int, int>(); //连线属性数值
            Dictionary<int, int> attributeFactorList = new Dictionary<int, int>(); //连线属性系数
            Dictionary<int, int> attrValueDic = GlobalCalculateTool.GetIAttrbuteValue(starLinePro);
            GlobalCalculateTool.CombineAddAttrValue(attributeValueList, attrValueDic);
            Dictionary<int, int> attrFactorDic = GlobalCalculateTool.GetIAttrbuteFactor(starLinePro);
            GlobalCalculateTool.CombineAddAttrFactor(attributeFactorList, attrFactorDic);

            // One label per attribute: flat values are written first, then factors, so the grid is
            // sized to the sum of both counts.
            GlobalCommonFunc.InitGridFunc(attributeValueList.Count + attributeFactorList.Count, activeEffectGrids[i],
                attrPrefabCenter);
            int index = 0;

            foreach (KeyValuePair<int, int> tKvp in attributeValueList)
            {
                HeroAttributePro tProAttribute = DownLoadDataManager.Instance.mHeroAttributeProDic[tKvp.Key];
                UILabel tLabAttr =
                    activeEffectGrids[i].GetChild(index).GetComponent<UILabel>();
                tLabAttr.text = string.Format("{0}{1}{2}+{3}",
                    string.Empty, tProAttribute.tStrName, string.Empty, tKvp.Value);
                index++;
            }

            foreach (KeyValuePair<int, int> tKvp in attributeFactorList)
            {
                HeroAttributePro tProAttribute = DownLoadDataManager.Instance.mHeroAttributeProDic[tKvp.Key];
                UILabel tLabAttr =
                    activeEffectGrids[i].GetChild(index).GetComponent<UILabel>();
                // Factors are scaled to a percentage by times 100 over 1000000, e.g. a factor of
                // 25000 prints as +2.5%.
                tLabAttr.text = string.Format("{0}{1}{2}+{3}%",
                    string.Empty, tProAttribute.tStrName, string.Empty, tKvp.Value * 100 / 1000000.0f);
                index++;
            }

            // A line counts as active according to HeroStarMapPro.IsActiveStarLineAtPosition for
            // the layer's active positions; its value and factor dictionaries are reused here so
            // the totals match what its grid shows.
            if (HeroStarMapPro.IsActiveStarLineAtPosition(heroNowMap, i + 1))
            {
                TextureToGray.ChangeToNormal(activeEffects[i]);
                TextureToGray.ChangeToNormal(activeEffectBounds[i]);

                GlobalCalculateTool.CombineAddAttrValue(mapValueDic, attrValueDic);
                GlobalCalculateTool.CombineAddAttrFactor(mapFactorDic, attrFactorDic);
            }
            else
            {
                TextureToGray.ChangeToGray(activeEffects[i]);
                TextureToGray.ChangeToGray(activeEffectBounds[i]);
            }
        }

        #region //显示本阶段加成信息

        // The summary grid lists flat totals then factor totals in the same format as the line
        // grids, and allAttrIndex ends as the number of labels written.
        GlobalCommonFunc.InitGridFunc(mapValueDic.Count + mapFactorDic.Count, attrGrid, attrPrefabLeft);
        int allAttrIndex = 0;
        foreach (KeyValuePair<int, int> tKvp in mapValueDic)
        {
            HeroAttributePro tProAttribute = DownLoadDataManager.Instance.mHeroAttributeProDic[tKvp.Key];
            UILabel tLabAttr =
                attrGridTrans.GetChild(allAttrIndex).GetComponent<UILabel>();
            tLabAttr.text = string.Format("{0}{1}{2}+{3}",
                string.Empty, tProAttribute.tStrName, string.Empty, tKvp.Value);
            allAttrIndex++;
        }

        foreach (KeyValuePair<int, int> tKvp in mapFactorDic)
        {
            HeroAttributePro tProAttribute = DownLoadDataManager.Instance.mHeroAttributeProDic[tKvp.Key];
            UILabel tLabAttr =
                attrGridTrans.GetChild(allAttrIndex).GetComponent<UILabel>();
            tLabAttr.text = string.Format("{0}{1}{2}+{3}%",
                string.Empty, tProAttribute.tStrName, string.Empty, tKvp.Value * 100 / 1000000.0f);
            allAttrIndex++;
        }

        allAttrNum = allAttrIndex;
        // Never below the collapsed size, e.g. 4 attributes give 6 and 9 attributes give 9, so the
        // hide loop below covers every filled label.
        showAttrNum = allAttrNum > minShowAttrNum ? allAttrNum : minShowAttrNum;
        // Each call shows the size picked from the flag's state before the call, then flips the
        // flag. The first call shows 6 rows, turns the arrow to y -1 and leaves the flag true; the
        // next shows all rows, sets y 1 and leaves it false. With 9 attributes, collapsing hides
        // children 6 to 8; with 4 attributes nothing is hidden.
        UIEventListener.VoidDelegate onCloseOpenAttrClick = delegate (GameObject sender)
        {
            int num = showAllAttr ? showAttrNum : minShowAttrNum;
            Vector3 tcloseOpenAttrBtnScale = closeOpenAttrBtn.transform.localScale;
            tcloseOpenAttrBtnScale.y = showAllAttr ? 1 : -1;
            closeOpenAttrBtn.transform.localScale = tcloseOpenAttrBtnScale;
            showAllAttr = !showAllAttr;
            for (int i = 0; i < num; ++i)
            {
                if (allAttrNum > i)
                    attrGridTrans.GetChild(i).gameObject.SetActive(true);
            }

            for (int i = num; i < showAttrNum; ++i)
            {
                attrGridTrans.GetChild(i).gameObject.SetActive(false);
            }


            // Rows are counted as num over 2, plus one when num leaves a remainder against
            // maxPerLine, e.g. num 6 with maxPerLine 2 gives 3 rows, and with base 100 and
            // cellHeight 30 the backdrop is 100 + 90 - 10 = 180.
            int numLines = num % attrGrid.maxPerLine > 0 ? num/2 + 1 : num/2;
            attrBackSprite.height = Mathf.CeilToInt(attrGridBaseLength + numLines*attrGrid.cellHeight + lengthMinitrim);
        };

        UIEventListener.Get(closeOpenAttrBtn).onClick = onCloseOpenAttrClick;
        // Resetting the flag before the forced call makes every layer change open in the collapsed
        // state.
        showAllAttr = false;
        onCloseOpenAttrClick(closeOpenAttrBtn);
        // The toggle is only offered when there are more attributes than fit collapsed.
        closeOpenAttrBtn.SetActive(allAttrNum > minShowAttrNum);

        starLayerAttrAddLab.text =
            string.Format("{0}{1}{2}",
                string.Empty,
                starMapList[0].tStrLayerName,
                LabelDescManager.GetStr("HeroStarMap_AddAttr"));

        starLayerLab.text =
            string.Format("{0}{1}",
                string.Empty,
                starMapList[0].tStrLayerName);

        // Restarts the layer-name scale tween from its start so it plays again on each layer
        // switch.
        if (scaleAction != null)
        {
            scaleAction.ResetToBeginning();
            scaleAction.PlayForward();
        }

        #endregion

        ShowNeedChipInfo();
    }

    /// <summary>
    /// Shows the chip cost of the next star level, picks the star-up button state from the
    /// displayed layer, and sets the star-up glow. The star table is indexed directly by the hero's
    /// star level, so it needs an entry for every reachable level.
    /// </summary>
    private void ShowNeedChipInfo()
    {
        if(UseLua("ShowNeedChipInfo")) return;
        HeroStarsPro heroStarsPro = DownLoadDataManager.Instance.heroStarsProList[(int) herodata.mStarLv];
        
        ItemPro itemPro = null;
        
        if (herodata.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId)
        {
            // The current main hero uses the first item whose type is 11; any other hero uses the
            // debris item named in its hero row.
            itemPro = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find(o => o.tItemType == 11);

        }
        else
        {
            HeroPro heroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
            itemPro = DownLoadDataManager.Instance.itemProList[heroPro.tDebrisProID];
        }
        KitBagAtlasManager.SetSprite(needHeroChipSprite, itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(needHeroChipBgSprite, itemPro.GetBoundIcon());

        // Counts the chip from the bag by item id; with no bag entry the count stays 0 and chipId
        // keeps its previous value.
        ItemData itemData =
            new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values).Find(
                o => o.tItemProID == itemPro.tItemID);
        int num = 0;
        if (itemData != null)
        {
            num = itemData.tNum;
            chipId = itemData.tItemID;
        }

        // Both branches print held over required, e.g. 3/10; the branch only decides chipEnough.
        if (num < heroStarsPro.tConsumeMeDebrisNum)
        {
            needHeroChipNumLab.text = string.Format("{0}{1}/{2}{3}",
                string.Empty, num,
                string.Empty, heroStarsPro.tConsumeMeDebrisNum.ToString());
            chipEnough = false;
        }
        else
        {
            needHeroChipNumLab.text = string.Format("{0}{1}/{2}",
                string.Empty, num, heroStarsPro.tConsumeMeDebrisNum.ToString());
            chipEnough = true;
        }

        UIEventListener.Get(addChipBtn).onClick = delegate(GameObject o)
            {
                GetPathManager.Show(itemPro,false);
            };

        starUpBtn.SetActive(true);
        // Star-up is clickable while the hero's star level is below the level this layer grants.
        // Past it, the button hides when the layer has no next map, and otherwise stays greyed
        // with no handler.
        if (herodata.mStarLv < starMapList[0].tStarLv)
        {
            TextureToGray.ChangeToNormal(starUpBtn.GetComponent<UISprite>());
            UIEventListener.Get(starUpBtn).onClick = StarUpFunc;
        }
        else
        {
            HeroStarMapPro tHeroStarMapPro = starMapList[0];
            //判断下一个阶段是不是空的。
            if (null == tHeroStarMapPro.nextHeroStarMapPro)
            {
                starUpBtn.SetActive(false);
            }
            else
            {
                TextureToGray.ChangeToGray(starUpBtn.GetComponent<UISprite>());
                UIEventListener.Get(starUpBtn).onClick = null;
            }
        }

        // The glow follows the hero's own CanStarUp check, independent of the button state chosen
        // above.
        btnEffect.SetActive(herodata.CanStarUp(false));
    }

    /// <summary>
    /// 一键合成
    /// </summary>
    /// <param name="sender">Sender.</param>
    private void OneKeySynthFunc(GameObject sender)
    {
        // Plans a batch of syntheses for the hero's current star map, which may differ from the
        // displayed layer. It skips positions already owned and simulates spending materials so
        // each planned position is paid from what earlier ones left. Only the first request is
        // sent here; OnReceive sends the rest one per reply.
        if(UseLua("OneKeySynthFunc", sender)) return;
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_START, false))
            return;

        // Stops once the hero is at the maximum star count.
        if (herodata.mStarLv >= HeroStarsPro.GetMaxStarNum)
            return;

        oneKeySynthQueue.Clear();

        //计算每个魂石需要消耗的碎片数量
        //记录当前物品剩余数量
        Dictionary<int, int> NowItemNum = new Dictionary<int, int>();
        // NowItemNum holds the simulated remaining stock per item id after the positions already
        // planned, e.g. with 10 held and 6 needed per position, position 1 leaves 4 and position 2
        // is skipped because 4 is less than 6.
        for (int i = 0; i < 12; ++i)
        {
            int pos = i + 1;
            if (herodata.mHeroSoulMap.ContainsKey(pos))
                continue;
            HeroStarMapPro tHeroStarMapPro = HeroStarMapPro.GetHeroStarMapProListById(herodata.tStarMapId)[0];
            HeroStarSoulPro heroStarSoulPro = tHeroStarMapPro.GetStarSoulListByPosition(pos)[0];

            List<RewardGoodPro> rewardGoodsList = DownLoadDataManager.Instance.GetConsume(heroStarSoulPro.tConsumeId);
            bool isAllItemEnough = true;
            Dictionary<int, int> recordCalculateItemDic = new Dictionary<int, int>();
            for (int j = 0; j < rewardGoodsList.Count; ++j)
            {
                RewardGoodPro rewardGoodPro = rewardGoodsList[j];
                ICard iCard = rewardGoodPro.mCard;
                switch (iCard.GetObjectType())
                {
                    case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                    {
                        ItemPro itemPro = (ItemPro) iCard;
                        int targetItemNum = rewardGoodPro.mRewardNum;
                        ItemData itemData = null;
                        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(),
                            out itemData);
                        int curItemNum = 0;
                        if (itemData != null)
                            curItemNum = itemData.tNum;
                        // Stock already reduced by an earlier planned position overrides the bag
                        // count for that item.
                        if (itemData != null && NowItemNum.ContainsKey(itemData.tItemID))
                            curItemNum = NowItemNum[itemData.tItemID];

                        if (curItemNum < targetItemNum)
                            isAllItemEnough = false;
                        else if (itemData != null)
                        {
                            if (!NowItemNum.ContainsKey(itemData.tItemID))
                                recordCalculateItemDic.Add(itemData.tItemID, curItemNum - targetItemNum);
                            else
                                recordCalculateItemDic[itemData.tItemID] = curItemNum - targetItemNum;
                        }

                        break;
                    }
                    default:
                        Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", heroStarSoulPro.tConsumeId));
                        break;
                }

                // A single short material abandons the position and discards its tentative
                // deductions, so stock is only reduced for positions that are fully paid.
                if (!isAllItemEnough)
                {
                    recordCalculateItemDic.Clear();
                    break;
                }
            }

            // Only fully paid positions commit their deductions and join the queue.
            if (isAllItemEnough)
            {
                foreach (KeyValuePair<int, int> kvp in recordCalculateItemDic)
                {
                    if (NowItemNum.ContainsKey(kvp.Key))
                        NowItemNum[kvp.Key] = kvp.Value;
                    else
                        NowItemNum.Add(kvp.Key, kvp.Value);
                }

                oneKeySynthQueue.Enqueue(new KeyValuePair<int, int>(herodata.mHeroId, pos));
            }
        }

        if (oneKeySynthQueue.Count > 0)
        {
            // Marks the batch so the reply to the last request refreshes the view without the
            // single-synthesis result popup.
            oneKeySynthBool = true;
            KeyValuePair<int, int> kvp = oneKeySynthQueue.Dequeue();
            Singleton<SendPacket>.Instance.HERO_SOUL_STAR_COMPOUND(kvp.Key, kvp.Value);
        }
    }


    /// <summary>
    /// 魂石合成或者显示魂石
    /// </summary>
    /// <param name="sender">Sender.</param>
    private void ClickMatFunc(GameObject sender)
    {
        // Maps the clicked button to its slot and a one-based position, then opens the result view
        // for an active position or the synthesis panel for a locked one. Button order in
        // needMatBtns must match position order.
        if(UseLua("ClickMatFunc", sender)) return;
        int index = -1;

        for (int i = 0; i < needMatBtns.Length; ++i)
        {
            if (needMatBtns[i] == sender)
            {
                index = i;
                break;
            }
        }
        starSoulPosition = index + 1;
        List<HeroStarSoulPro> heroStarSoulProList = starMapList[0].GetStarSoulListByPosition(starSoulPosition);

        if (mapList[layerIndex].Value.ContainsKey(starSoulPosition))
            DisPlayResult(true, heroStarSoulProList);
        else
            DisPlaySynthPanel(true, heroStarSoulProList);
    }

    /// <summary>
    /// 魂石结果
    /// </summary>
    /// <param name="flag">If set to <c>true</c> flag.</param>
    /// <param name="heroStarSoulProList">Hero star soul pro list.</param>
    private void DisPlayResult(bool flag,
        List<HeroStarSoulPro> heroStarSoulProList = null)
    {
        // true opens the result view for the given souls; false closes it, which is how Init
        // clears it when a new hero is shown.
        if(UseLua("DisPlayResult", flag, heroStarSoulProList)) return;
        if (flag)
        {
            synthResult.Init(heroStarSoulProList);
        }
        else
        {
            synthResult.QuitFunc();
        }
    }


    /// <summary>
    /// 魂石合成
    /// </summary>
    /// <param name="flag">If set to <c>true</c> flag.</param>
    /// <param name="heroStarSoulProList">Hero star soul pro list.</param>
    private void DisPlaySynthPanel(bool flag,
        List<HeroStarSoulPro> heroStarSoulProList = null)
    {
        // true opens the synthesis panel with SynthSend as its confirm action and the displayed
        // layer's first map entry; false closes it.
        if(UseLua("DisPlaySynthPanel", flag, heroStarSoulProList)) return;
        if (flag)
        {
            synthManager.Init(heroStarSoulProList, SynthSend, starMapList[0]);
        }

        else
        {
            synthManager.QuitFunc();
        }
    }


    /// <summary>
    /// Requests synthesis of the position last chosen in ClickMatFunc for the current hero.
    /// </summary>
    private void SynthSend()
    {
        if(UseLua("SynthSend")) return;
        Singleton<SendPacket>.Instance.HERO_SOUL_STAR_COMPOUND(herodata.mHeroId, starSoulPosition);
    }

    /// <summary>
    /// Sends star-up only when all twelve souls are active and enough chips are held; otherwise a
    /// tip names the first unmet condition, with missing souls reported before missing chips.
    /// </summary>
    private void StarUpFunc(GameObject sender)
    {
        if(UseLua("StarUpFunc", sender)) return;
        if (avtiveAllStarSoul
            && chipEnough)
        {
            // The copy is taken before the request so the reply can compare the old hero with the
            // refreshed one.
            recordHerodata = herodata.ShallowCopy();
            Singleton<SendPacket>.Instance.HERO_STARS_UP(herodata.mHeroId, chipId);
        }
        else if (!avtiveAllStarSoul)
        {
            GlobalModule.Instance.ShowTextTips(
                LabelDescManager.GetStr("HeroStarMap_SoulNotEnough"));
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(
                LabelDescManager.GetStr("HeroStarMap_ChipNotEnough"));
        }
    }

    /// <summary>
    /// Moves one layer forward unless the last layer is already shown, in which case a tip is shown
    /// instead.
    /// </summary>
    private void NextLayerFunc(GameObject sender)
    {
        if(UseLua("NextLayerFunc", sender)) return;
        if (layerIndex < mapList.Count - 1)
            OnClickLayerPrefab(layerIndex + 1);
        else
        {
            GlobalModule.Instance.ShowTextTips(
                LabelDescManager.GetStr("HeroStarMap_IsLastLayer"));
        }
    }

    /// <summary>
    /// Moves one layer back unless the first layer is already shown, in which case a tip is shown
    /// instead.
    /// </summary>
    private void FrontLayerFunc(GameObject sender)
    {
        if(UseLua("FrontLayerFunc", sender)) return;
        if (layerIndex >= 1)
            OnClickLayerPrefab(layerIndex - 1);
        else
        {
            GlobalModule.Instance.ShowTextTips(
                LabelDescManager.GetStr("HeroStarMap_IsFirstLayer"));
        }
    }

    /// <summary>
    /// Listens for server replies only while enabled; OnDisable removes the same handler, so a
    /// hidden panel does not refresh.
    /// </summary>
    protected override void OnEnable()
    {
        if(UseLua("OnEnable")) return;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if(UseLua("OnDisable")) return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// 魂石合成返回
    /// </summary>
    /// <param name="opCode">Op code.</param>
    private void OnReceive(Opcodes opCode)
    {
        // For a synthesis reply, a non-empty queue sends the next request. An empty queue with the
        // batch flag set ends the batch silently. Otherwise it was a single synthesis: the panel
        // closes and the gained soul is shown. Every case then refreshes with Init(null).
        if(UseLua("OnReceive", opCode)) return;
        switch (opCode)
        {
            case Opcodes.HERO_SOUL_STAR_COMPOUND:
                if (oneKeySynthQueue.Count > 0)
                {
                    KeyValuePair<int, int> kvp = oneKeySynthQueue.Dequeue();
                    Singleton<SendPacket>.Instance.HERO_SOUL_STAR_COMPOUND(kvp.Key, kvp.Value);
                }
                else if (oneKeySynthBool)
                {
                    oneKeySynthBool = false;
                }
                else
                {
                    DisPlaySynthPanel(false);
                    List<HeroStarSoulPro> heroStarSoulProList = starMapList[0].GetStarSoulListByPosition(starSoulPosition);
                    EquipAndItemGoUpManager.Show(heroStarSoulProList[0]);
                }
                Init(null);
                break;
            case Opcodes.HERO_STARS_UP:
                // Refreshing first reloads herodata, so the popup compares the copy taken in
                // StarUpFunc with the updated hero.
                Init(null);
                HeroGoUpManager.Show(recordHerodata, herodata, HeroGoUpType.StarUp);
                break;
            // These replies can change the bag, level or gate stars that decide synthesis and
            // star-up state, so the view is simply rebuilt.
            case Opcodes.GATE_COMMON_SWEEP:
            case Opcodes.GATE_ELITE_SWEEP:
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
            case Opcodes.STENGTH_BUY:
            case Opcodes.SCORE_ARENA_BUY_COUNT:
                Init(null);
                break;
        }
    }

    private void ClosePanel(GameObject sender)
    {
        if(UseLua("ClosePanel", sender)) return;
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// The base teardown runs first, and its isUseOnDestroy flag ends the method early.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
            return;
        // Leaves sweep mode when the panel closes while sweep and star-up state are both set.
        if (SweepManager.IsSweepStatus
            && SweepManager.isUpStarState)
        {
            SweepManager.IsSweepStatus = false;
        }

        // Clearing the singleton makes the next Show create a fresh panel.
        self = null;
    }

    #endregion
}
