/*
 * Runs the popup that raises a hero's grade by feeding essence items into grade experience. Show
 * opens or reuses the single panel instance, stacks its panels above the current depth and calls
 * Init. Init reads the hero, the grade table and the bag to fill icons, the cost item, attribute
 * bonuses and one selectable row per essence item. The rows call AddChip and ReduceChip, which
 * keep the chosen counts in sendDataList and a projected experience in heroGradeExp;
 * RefreshGradeExp animates the bar toward that value. GradeUpSend sends the choices, and OnReceive
 * or ErrOnReceiveEvent rebuilds the view with Init(null, null) once the server replies.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HeroGradeUpManager : HotFixBridge {

    #region Public

    //半身像图片
    public UISprite[] heroIconSprites;
    //头像边框
    public UISprite[] heroIconSpriteBg;
    //英雄等阶图标
    public UISprite heroGradeIconSprite;
    //下级英雄等阶图标
    public UISprite nextHeroGradeIconSprite;
    //升级动作
    public UISpriteAnimation upAnimation;
    //当前英雄的等阶经验条
    public UISlider gradeExpBar;
    //等阶经验滚动条数值
    public UILabel gradeExpLab;
    //角色精华图标
    public UISprite chipSprite;
    //角色精华图标背景
    public UISprite chipBgSprite;
    //角色精华+按鈕
    public GameObject chipAddBtn;
    //角色精华获得固定经验
    public UILabel selfChipDescLab;
    //消耗物品的Parent容器
    public GameObject needItemContainer;
    //需要物品的图标
    public UISprite needItemSprite;
    //图标背景
    public UISprite needItemSpriteBg;
    //消耗物品的数量/拥有物品的数量
    public UILabel needItemLab;
    //消耗物品+按鈕
    public GameObject needItemAddBtn;
    //等阶提升按鈕
    public GameObject gradeUpBtn;
    //等阶提升按鈕移动中或可点击的时候会闪烁
    public GameObject btnEffect;
    //动态生成消耗素材表
    public UIGrid grid;
    //预制文件
    public GameObject prefab;
    //左边容器
    public GameObject leftContainer;
    //右边容器
    public GameObject rightContainer;
    //单一关闭按钮
    public GameObject closeBtnLeft;
    //带箭头的关闭按钮
    public GameObject closeBtnRight;
    //属性ITEM
    public HeroAttrItem[] attrItems;
    #endregion

    #region Private

    //只有在必要情况下才会调用
    private HeroData herodata;
    //当前英雄气质相关数据
    private HeroGradePro heroGradePro;
    //点击突破按钮后先进行发包，然后把气质经验数值存起来，服务器返回后在进行比较ID是否相等并让图片以及气质经验显示数值最终定下来
    private int heroGradeExp;
    //当前进度条数值
    private int heroGradeExpTemp;
    //是否是满级了
    private bool isMaxGradeLv;
    //道具数量是否足够进阶
    private bool needItemEnough;
    //气质经验数值是否足够进阶
    private bool expEnough;
    //多选选择的对应关系，ID为服务器记录背包ID，Int为选择的个数
    private Dictionary<int, int> sendDataList;
    //加减号实例，需要调用里面的变换数量的方法
    private Dictionary<int, HeroGradeUpItem> sendDataDic;
    //记录发包之前的原始英雄协议，预加的英雄升阶包
    private HeroData recordHerodata = null;
    //委托，更新阶级按钮状态
    System.Action InitGradeBtnState;
    //生成英雄升阶需要物件
    private int esenceId = -1;

    //基本按鈕底图Y轴坐标位置
    private Vector3 gradeUpBtnPosUp = new Vector3(110, -190, 0);
    //带有物品按鈕底图Y轴坐标位置
    private Vector3 gradeUpBtnPosDown = new Vector3(110, -218, 0);
    #endregion

    #region Interface
    /// <summary>
    /// Panels re-layered by Show, in array order, so the popup draws above whatever was open before
    /// it.
    /// </summary>
    public UIPanel[] panelList;
    /// <summary>
    /// The one live instance, shared by every Show call; it is set by the creation callback and
    /// cleared in OnDestroy, so the next Show after a destroy builds a new panel.
    /// </summary>
    private static HeroGradeUpManager self = null;
    /// <summary>
    /// popPanel 得到实例 
    /// </summary>
    private static System.Action<GameObject> callback = delegate (GameObject obj)
    {
        // Grabs the manager component from the created popup object so Show can use it.
        self = obj.GetComponent<HeroGradeUpManager>();
    };

    /// <summary>
    /// The second null check is separate from the first so that, if the creation callback has
    /// already assigned self, Init runs in this same call.
    /// </summary>
    public static void Show(HeroData herodata, System.Action InitGradeBtnState)
    {
        if (self == null)
        {
   
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroGradeUpPanel, callback, null);
        }

        if (self != null)
        {
            self.Init(herodata, InitGradeBtnState);
            // Depths start one above the next unused depth, e.g. nextUnusedDepth 20 with three
            // panels gives 21, 22 and 23.
            int beginDepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; ++i)
            {
                self.panelList[i].depth = i + 1 + beginDepth;
            }
        }
    }
    /// <summary>
    /// 初始化注入
    /// </summary>
    public void Init(HeroData herodata, System.Action InitGradeBtnState)
    {
        // Each overridable method first offers the call to UseLua; when it reports true the C#
        // body is skipped.
        if (UseLua("Init", herodata, InitGradeBtnState))
        {
            return;
        }

        // A null argument means refresh: the hero id from the previously stored data is used to
        // reload current data from the user's hero map, so a null call only works after an earlier
        // non-null Init.
        if (herodata != null)
        {
            this.herodata = herodata;
            upAnimation.gameObject.SetActive(false);
        }
        else
        {
            //当要升级的英雄碰巧等于上阵英雄时，则去上层英雄管理器Data里面得到相应的英雄数值
            this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];
        }
        // A null callback keeps the one stored before, so refresh calls still notify on close; the
        // shallow copy taken right after is what OnReceive compares against once the server
        // answers.
        if (InitGradeBtnState != null)
        {
            this.InitGradeBtnState = InitGradeBtnState;
        }

        //记录原始英雄数值用于跳转升级英雄之前信息
        recordHerodata = this.herodata.ShallowCopy();

        //找到英雄所对应的气质表以及拥有的精华数量以及进阶所需物品数量
        heroGradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)(this.herodata.mGrade)];



        //查找半身像名字并设置图片
        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];
        // Every half-length portrait slot gets the same picture from the hero's table entry.
        for (int i = 0; i < heroIconSprites.Length; ++i)
        {
            KitBagAtlasManager.SetSprite(heroIconSprites[i], heroPro.SmallPic);
        }

        HeroColorPro heroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)this.herodata.mColor, this.herodata.mColorSubStep);
        //查找头像边框名字并设置图片
        for (int i = 0; i < heroIconSpriteBg.Length; ++i)
        {
            // Every frame slot gets the same border from the hero's color data.
            KitBagAtlasManager.SetSprite(heroIconSpriteBg[i], this.herodata.GetColorIcon());
        }

        //设置当前等阶Icon
        heroGradeIconSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)(this.herodata.mGrade)].tStrHeroGradeIcon;
        //先设置成当前英雄的，下一面如果是正常情况会进行替换所以接下来要判断是否满级
        nextHeroGradeIconSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)(this.herodata.mGrade)].tStrHeroGradeIcon;

        //如果不是满级
        if ((int)(this.herodata.mGrade) < HeroGradePro.MaxGradeLv)
        {
            // Below the grade cap: the next icon shows the next grade, both the target and the
            // displayed experience start at the hero's stored grade experience, and the two
            // columns are placed side by side at x -200 and x 235.
            nextHeroGradeIconSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)(this.herodata.mGrade) + 1].tStrHeroGradeIcon;
            //设置经验条
            heroGradeExp = this.herodata.mGradeExp;

            //设置当前滑动条
            heroGradeExpTemp = heroGradeExp;
            isMaxGradeLv = false;
            closeBtnLeft.SetActive(false);
            closeBtnRight.SetActive(true);
            rightContainer.SetActive(true);
            Vector3 tempPos_1 = leftContainer.transform.localPosition;
            tempPos_1.x = -200;
            leftContainer.transform.localPosition = tempPos_1;
            Vector3 tempPos_2 = rightContainer.transform.localPosition;
            tempPos_2.x = 235;
            rightContainer.transform.localPosition = tempPos_2;
        }
        else
        {
            //超出等阶范围
            isMaxGradeLv = true;

            //设置左边关闭按钮显示
            closeBtnLeft.SetActive(true);
            // At the cap only the left column stays, centered at x 0, with the plain close button.
            closeBtnRight.SetActive(false);

            //隐藏需要进阶下一等阶的Pannel
            rightContainer.SetActive(false);
            Vector3 tempPos_1 = leftContainer.transform.localPosition;
            tempPos_1.x = 0;
            leftContainer.transform.localPosition = tempPos_1;
        }

        //获得精华物品，是个静态数值
        ItemPro essenceItemPro = null;
        // The current main hero uses the first item-table entry of the main essence type; any
        // other hero uses the essence item named in its own hero entry.
        if (this.herodata.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId)
        {
            essenceItemPro = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find(o => o.tItemType == (int)ItemType.ITEM_HERO_ESSENCE_MAIN);
        }
        else
        {
            essenceItemPro = DownLoadDataManager.Instance.itemProList[heroPro.tEssenceProId];
        }

        // The plus button appears when the item's buy type equals the cost id type, or when any of
        // its get-way entries differs from the base function type.
        bool enough = essenceItemPro.tItemBuyType == (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COST_ID;
        bool enableGetWay = false;
        int GetItemGetWayLen = essenceItemPro.getWayTypes.Length;
        for (int i = 0; i < GetItemGetWayLen; ++i)
        {
            //显示“+”的条件就是INT不为0
            if (essenceItemPro.getWayTypes[i] != FunctionType.FUNCTION_TYPE_BASE)
            {
                enableGetWay = true;
                break;
            }
        }
        chipAddBtn.SetActive(enough || enableGetWay);
        // The handler is assigned with = so repeated Init calls replace it instead of adding
        // another.
        UIEventListener.Get(chipAddBtn).onClick = delegate (GameObject o)
        {
            GetPathManager.Show(essenceItemPro, false);
        };

        //设置图片
        KitBagAtlasManager.SetSprite(chipSprite, essenceItemPro.GetIcon());

        // The label text after this shows the fixed experience one of the hero's own essences
        // gives at the current grade.
        KitBagAtlasManager.SetSprite(chipBgSprite, essenceItemPro.GetBoundIcon());
        //设置精华获得气质经验
        selfChipDescLab.text = string.Format("{0}{1}{2}X{3}", string.Empty, LabelDescManager.GetStr("HeroStarUp_Tips2"), string.Empty, heroGradePro.tMeEssenceGradeValue);

        //获得精华需要消耗的物品
        List<RewardGoodPro> goodsList = DownLoadDataManager.Instance.GetConsume(heroGradePro.tConsumeId);

        //当物品数量为0的时候
        if (goodsList.Count == 0)
        {
            //不需要进阶物品，直接隐藏预置物
            needItemContainer.SetActive(false);
            //直接修改为满足条件的状态
            needItemEnough = true;

            //按鈕坐标向上移动
            gradeUpBtn.transform.localPosition = gradeUpBtnPosUp;
        }
        else if (goodsList.Count == 1)//当物品为1件时
        {
            //按鈕坐标向下移动
            gradeUpBtn.transform.localPosition = gradeUpBtnPosDown;
            // Exactly one consume entry: the button moves down to leave room for the cost item.
            // Zero entries hide the container, count the item as enough and move the button up.
            // More than one entry logs a table error and returns early.
            needItemContainer.SetActive(true);
            RewardGoodPro rewardGoodPro = goodsList[0];
            //设置Icon
            ICard card = rewardGoodPro.mCard;
            if (card.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
            {
                ItemPro needItemPro = (ItemPro)card;
                KitBagAtlasManager.SetSprite(needItemSprite, needItemPro.GetIcon());
                KitBagAtlasManager.SetSprite(needItemSpriteBg, needItemPro.GetBoundIcon());


                //找到背包的道具数量
                ItemData itemData = null;
                // The owned count is looked up by the cost item's table id in the bag count map.
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(needItemPro.GetProID(), out itemData);
                needItemLab.color = Color.white;
                // needItemEnough feeds the button state in GradientFunc, so it has to be set
                // before RefreshGradeExp runs below.
                if (itemData != null)
                {
                    //当拥有数量大于所需数量

                    if (itemData.tNum >= rewardGoodPro.mRewardNum)
                    {
                        // Owned at least the needed amount, e.g. 5 owned of 3 needed shows 5/3 in
                        // one color; 2 of 3 would show the owned count in a different color tag.
                        needItemLab.text = string.Format("{0}{1}/{2}", "[744C1C]", itemData.tNum, rewardGoodPro.mRewardNum);
                        needItemEnough = true;
                    }
                    else//拥有数量小于所需数量
                    {
                        needItemLab.text = string.Format("{0}{1}{2}/{3}", "[D4380E]", itemData.tNum, "[744C1C]", rewardGoodPro.mRewardNum);
                        needItemEnough = false;
                    }
                }
                else//如果不存在
                {
                    // An item absent from the bag shows 0 over the needed amount and counts as not
                    // enough.
                    needItemLab.text = string.Format("{0}{1}{2}/{3}", "[D4380E]", 0, "[744C1C]", rewardGoodPro.mRewardNum);
                    needItemEnough = false;
                }


                //判断物品是否可以添加点击事件
                enough = needItemPro.tItemBuyType == (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COST_ID;
                enableGetWay = false;
                GetItemGetWayLen = needItemPro.getWayTypes.Length;
                for (int i = 0; i < GetItemGetWayLen; ++i)
                {
                    //显示“+”的条件就是INT不为0
                    if (needItemPro.getWayTypes[i] != FunctionType.FUNCTION_TYPE_BASE)
                    {
                        enableGetWay = true;
                        break;
                    }
                }
                needItemAddBtn.SetActive(enough || enableGetWay);
                UIEventListener.Get(needItemAddBtn).onClick = delegate (GameObject o)
                {
                    GetPathManager.Show(needItemPro, false);
                };
            }
            else
            {
                // A cost entry that is not an item logs the consume id and returns, leaving the
                // experience bar, attribute rows, essence list and button handlers from the
                // previous call.
                Debuger.LogError(string.Format("消耗表ConsumePro配表错误，ID为{0}", heroGradePro.tConsumeId));
                return;
            }

        }
        else//直接报错物品超出1件
        {
            // Same early return when the consume entry holds more than one item.
            Debuger.LogError(string.Format("消耗表ConsumePro配表错误，ID为{0}", heroGradePro.tConsumeId));
            return;
        }

        // Runs after needItemEnough is known, because the bar animation also decides the button
        // label and glow.
        RefreshGradeExp();

        //找到要进阶英雄的管理器
        HeroGradePro curGradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)(this.herodata.mGrade)];
        //加成如果没有满级就需要显示下一阶的加成数值，满级只显示当前数值
        string factorStr = string.Empty;
        // Below the cap the bonus text shows current and next grade; at the cap only the current
        // one.
        if (!isMaxGradeLv)
        {
            HeroData heroData = GlobalCalculateTool.GetHeroByGradeLv(this.herodata, ((int)(this.herodata.mGrade) + 1), false);
            HeroGradePro nextGradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)(this.herodata.mGrade) + 1];
            // Integer math turns the table factor into a whole percent, e.g. 150000 * 100 /
            // 1000000 = 15 gives +15%, and 155000 also gives 15 because the remainder is dropped.
            factorStr = string.Format("+{0}%  >>  +{1}%", curGradePro.tFactor * 100 / 1000000, nextGradePro.tFactor * 100 / 1000000);
           
        }
        else
        {
            factorStr = string.Format("+{0}%", curGradePro.tFactor * 100 / 1000000);
        }

        //生命Icon需要静态赋值
        attrItems[0].Init(HeroAttrEnum.LIFE, factorStr, true);
        //根据英雄职业类型判断是那种加成，虽然写死，但不是要进阶的英雄出场模型数值，所以不存在播錯問題
        switch (DownLoadDataManager.Instance.professionDic[heroPro.tProfession].tAttackType)
        {
            // The second attribute row follows the profession's attack type; a value that is
            // neither physic nor magic leaves that row as it was.
            case (int)AttackTypeEnum.PHYSIC:
                attrItems[1].Init(HeroAttrEnum.PHYSICATTACK, factorStr, true);
                break;
            case (int)AttackTypeEnum.MAGIC:
                attrItems[1].Init(HeroAttrEnum.MAGICATTACK, factorStr, true);
                break;
        }

        // Every attribute row shows the same bonus text, because one grade factor applies to all
        // of them.
        attrItems[2].Init(HeroAttrEnum.PHYSICDEFENCE, factorStr, true);
        attrItems[3].Init(HeroAttrEnum.MAGICDEFENCE, factorStr, true);


        //动态生成精华道具列表
        Dictionary<int, ItemPro> itemProDic = DownLoadDataManager.Instance.itemProList;
        // Every bag item is scanned, and its type is read through its table id; a bag item with no
        // table entry would throw here.
        List<ItemData> itemSrcList = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values);
        List<ItemData> itemList = new List<ItemData>();
        // When other heroes' essences give experience, every hero essence in the bag is listed,
        // plus main essences only when this hero is the current main hero.
        if (heroGradePro.tOtherEssenceGradevalue != 0)
        {
            for (int i = 0, length = itemSrcList.Count; i < length; ++i)
            {

                switch ((ItemType)itemProDic[itemSrcList[i].tItemProID].tItemType)
                {
                    case ItemType.ITEM_HERO_ESSENCE:
                        itemList.Add(itemSrcList[i]);
                        break;
                    case ItemType.ITEM_HERO_ESSENCE_MAIN:
                        if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == this.herodata.mHeroId)
                        {
                            itemList.Add(itemSrcList[i]);
                        }
                        break;
                }
            }

            //因为是主将的数值进阶，升阶内容需要特殊排序
            if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == this.herodata.mHeroId)
            {
                // For the main hero, main essence items sort before all others; the negated
                // compare puts weight 1 ahead of weight 0.
                itemList.Sort((o, oo) =>
                {
                    ItemPro oPro = DownLoadDataManager.Instance.itemProList[o.tItemProID];
                    ItemPro ooPro = DownLoadDataManager.Instance.itemProList[oo.tItemProID];
                    int weight0 = System.Convert.ToInt32(oPro.tItemType == (int)ItemType.ITEM_HERO_ESSENCE_MAIN);
                    int weight1 = System.Convert.ToInt32(ooPro.tItemType == (int)ItemType.ITEM_HERO_ESSENCE_MAIN);
                    // List.Sort is not stable, so items with equal weight may come out in any
                    // order.
                    return -weight0.CompareTo(weight1);
                });
            }
            else//其他英雄正常排序
            {
                // For other heroes, essences whose type value matches this hero's table id sort
                // first, e.g. its own essence ahead of another hero's.
                itemList.Sort((o, oo) =>
                {
                    ItemPro oPro = DownLoadDataManager.Instance.itemProList[o.tItemProID];
                    ItemPro ooPro = DownLoadDataManager.Instance.itemProList[oo.tItemProID];
                    int weight0 = System.Convert.ToInt32(oPro.tItemTypeValue == this.herodata.mHeroProId);
                    int weight1 = System.Convert.ToInt32(ooPro.tItemTypeValue == this.herodata.mHeroProId);
                    return -weight0.CompareTo(weight1);
                });
            }
        }
        else
        {
            //当其加成为0的时候说明是主将或者其他英雄

            //当为其他武将时竟然找到自己的精华
            ItemData oherItemData = null;
            // When other essences give no experience, a non-main hero lists only its own essence,
            // found by table id in the bag count map, and nothing if it owns none.
            if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId != this.herodata.mHeroId)
            {

                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(heroPro.tEssenceProId, out oherItemData);
                if (oherItemData != null)
                {
                    itemList.Add(oherItemData);
                }
            }
            else//我们英雄为主将
            {
                // The main hero lists only the first main essence item met in the bag scan.
                bool isGet = false;
                for (int i = 0, length = itemSrcList.Count; i < length; ++i)
                {

                    switch ((ItemType)itemProDic[itemSrcList[i].tItemProID].tItemType)
                    {
                        
                        case ItemType.ITEM_HERO_ESSENCE_MAIN:
                            itemList.Add(itemSrcList[i]);
                            isGet = true;
                            break;
                    }

                    if (isGet)
                        break;
                }
            }
        }




        // Rows are looked up later by bag item id, so the map is rebuilt on every Init; a
        // duplicate item id would make Add throw.
        if (sendDataDic == null)
        {
            sendDataDic = new Dictionary<int, HeroGradeUpItem>();
        }
        else
        {
            sendDataDic.Clear();
        }

        // The grid is sized to the list, so child index i holds the row for the i-th item.
        GlobalCommonFunc.InitGridFunc(itemList.Count, grid, prefab);
        int index = 0;
        foreach (var item in itemList)
        {
            HeroGradeUpItem script = grid.transform.GetChild(index).GetComponent<HeroGradeUpItem>();
            //提供两个方法去回调调用函数增减精华数值
            script.Init(item, AddChip, ReduceChip, this.herodata);

            sendDataDic.Add(item.tItemID, script);
            index++;
        }

        // Clearing the chosen counts matches the experience, which was reset to the hero's stored
        // value above, so old picks do not carry over after a refresh.
        if (sendDataList != null)
        {
            sendDataList.Clear();
        }

        // Plain assignment keeps exactly one handler per button across repeated Init calls.
        UIEventListener.Get(gradeUpBtn).onClick = GradeUpSend;
        UIEventListener.Get(closeBtnLeft).onClick = ClosePanel;
        UIEventListener.Get(closeBtnRight).onClick = ClosePanel;
    }


    /// <summary>
    /// 增加精华
    /// </summary>
    /// <param name="itemdata"></param>
    private bool AddChip(ItemData itemdata)
    {
        bool result;
        // Returns true only when a chip is accepted; false tells the row the add was refused.
        if (UseLua("AddChip", out result, itemdata))
        {
            return result;
        }

        //当升阶等级超出了现在设定的进阶范围
        if (isMaxGradeLv)
        {
            //显示英雄阶级已经满阶
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroGradeUp_IsMaxGradeLv"));
            // At the cap no chip is accepted.
            return false;
        }

        //假设升阶经验条>= 需求经验条 
        if (heroGradeExp >= heroGradePro.tConsumeGradeValue)
        {
            //显示阶级经验已足够（需求领取升阶物品，或直接升阶）
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroGradeUp_GradeExpIsEnough"));
            // Chips are refused once the projected experience already meets the requirement, e.g.
            // 100 of 100; a single add may still overshoot, 95 plus 10 gives 105.
            return false;
        }

        if (sendDataList == null)
        {
            sendDataList = new Dictionary<int, int>();
        }

        // Counts are keyed by bag item id, starting at 1 on first add and growing by one after
        // that.
        if (!sendDataList.ContainsKey(itemdata.tItemID))
        {
            sendDataList.Add(itemdata.tItemID, 1);
        }
        else
        {
            ++sendDataList[itemdata.tItemID];
        }

        // The row lowers its own displayed count, matching the count just raised here.
        sendDataDic[itemdata.tItemID].Decrease();

        //增加经验数值
        ItemPro preItemPro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        // A hero essence whose type value matches this hero gives the own-essence value; a main
        // essence gives it only when this hero is the current main hero; anything else gives the
        // other-essence value; any other item type adds nothing.
        switch ((ItemType)preItemPro.tItemType)
        {
            case ItemType.ITEM_HERO_ESSENCE:
                if (preItemPro.tItemTypeValue == herodata.mHeroProId)
                {
                    heroGradeExp += heroGradePro.tMeEssenceGradeValue;
                }
                else
                {
                    heroGradeExp += heroGradePro.tOtherEssenceGradevalue;
                }
                break;
            case ItemType.ITEM_HERO_ESSENCE_MAIN:
                if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == herodata.mHeroId)
                {
                    heroGradeExp += heroGradePro.tMeEssenceGradeValue;
                }
                else
                {
                    heroGradeExp += heroGradePro.tOtherEssenceGradevalue;
                }
                break;
            default:
                break;
        }


        // Restarts the bar animation toward the new target.
        RefreshGradeExp();
        return true;
    }
    /// <summary>
    /// 减少精华
    /// </summary>
    /// <param name="itemdata"></param>
    private void ReduceChip(ItemData itemdata)
    {
        // Mirror of AddChip; expects the item id to already be in sendDataList from an earlier
        // add.
        if (UseLua("ReduceChip", itemdata))
        {
            return;
        }

        // The count can reach zero while its key stays in the map; GradeUpSend skips entries of
        // zero or less.
        --sendDataList[itemdata.tItemID];
        sendDataDic[itemdata.tItemID].Increase();

        //改变经验数值
        ItemPro preItemPro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        // Subtracts exactly what AddChip added for the same item type, so an add followed by a
        // reduce restores heroGradeExp.
        switch ((ItemType)preItemPro.tItemType)
        {
            case ItemType.ITEM_HERO_ESSENCE:
                if (preItemPro.tItemTypeValue == herodata.mHeroProId)
                {
                    heroGradeExp -= heroGradePro.tMeEssenceGradeValue;
                }
                else
                {
                    heroGradeExp -= heroGradePro.tOtherEssenceGradevalue;
                }
                break;
            case ItemType.ITEM_HERO_ESSENCE_MAIN:
                if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == herodata.mHeroId)
                {
                    heroGradeExp -= heroGradePro.tMeEssenceGradeValue;
                }
                else
                {
                    heroGradeExp -= heroGradePro.tOtherEssenceGradevalue;
                }
                break;
            default:
                break;
        }


        // Restarts the bar animation toward the lowered target.
        RefreshGradeExp();
    }

    /// <summary>
    /// 刷新品阶经验
    /// </summary>
    private void RefreshGradeExp()
    {

        if (UseLua("RefreshGradeExp"))
        {
            return;
        }

        //不是满级的情况下显示进度条和其经验
        if (!isMaxGradeLv)
        {
            // Stopping by name first keeps a single animation running when chips are added
            // quickly; the string form is what lets StopCoroutine find it.
            StopCoroutine("GradientFunc");
            StartCoroutine("GradientFunc");
        }
        else
        {
            // At the cap the bar is forced full, reads Max and the button keeps its plain label
            // without the glow.
            btnEffect.SetActive(false);
            gradeUpBtn.transform.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("HeroGradeUp_BringUp");
            gradeExpBar.value = 1;
            gradeExpLab.text = "Max";
        }

    }

    /// <summary>
    /// 动态显示进度值
    /// </summary>
    /// <returns></returns>
    IEnumerator GradientFunc()
    {
        // Animates the displayed experience toward heroGradeExp over about one second, then writes
        // the exact values.
        float startTime = Time.time;
        while (true)
        {
            float percent = Time.time - startTime;
            // Each frame eases from the last shown value with a factor equal to the elapsed
            // seconds, e.g. from 0 to 100: about 10 at 0.1 s, then 10 + 90 * 0.2 = 28 at 0.2 s,
            // and the full 100 once one second has passed.
            heroGradeExpTemp = Mathf.RoundToInt(Mathf.Lerp(heroGradeExpTemp, heroGradeExp, percent));
            gradeExpBar.value = heroGradeExpTemp / (float)heroGradePro.tConsumeGradeValue;
            gradeExpLab.text = heroGradeExpTemp + "/" + heroGradePro.tConsumeGradeValue;

            // The button state is checked every frame so the label and glow follow the bar as it
            // fills.
            if (heroGradeExpTemp >= heroGradePro.tConsumeGradeValue)
            {
                expEnough = true;
            }
            else
            {
                expEnough = false;
            }

            // The button glows and shows the grade-up label only when both the cost item and the
            // experience are enough.
            if (needItemEnough && expEnough)
            {
                btnEffect.SetActive(true);
                gradeUpBtn.transform.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("HeroGradeUp_GradeLvUp");
            }
            else
            {
                btnEffect.SetActive(false);
                gradeUpBtn.transform.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("HeroGradeUp_BringUp");
            }

            if (percent >= 1)
            {
                break;
            }
            yield return null;
        }

        // After the loop the exact target is written, so rounding in the eased values cannot leave
        // the bar short.
        gradeExpBar.value = heroGradeExp / (float)heroGradePro.tConsumeGradeValue;
        gradeExpLab.text = heroGradeExp + "/" + heroGradePro.tConsumeGradeValue;

        if (heroGradeExp >= heroGradePro.tConsumeGradeValue)
        {
            expEnough = true;
        }
        else
        {
            expEnough = false;
        }

        if (needItemEnough && expEnough)
        {
            btnEffect.SetActive(true);
            gradeUpBtn.transform.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("HeroGradeUp_GradeLvUp");
        }
        else
        {
            btnEffect.SetActive(false);
            gradeUpBtn.transform.GetComponentInChildren<UILabel>().text = LabelDescManager.GetStr("HeroGradeUp_BringUp");
        }
    }

    /// <summary>
    /// 发送英雄升阶操作
    /// </summary>
    /// <param name="sender"></param>
	void GradeUpSend(GameObject sender)
    {
        if (UseLua("GradeUpSend", sender))
        {
            return;
        }

        // Only positive counts are sent, as two parallel lists of bag item ids and counts;
        // esenceId is passed as it is.
        if (sendDataList != null && sendDataList.Count > 0)
        {
            List<int> itemIds = new List<int>();
            List<int> itemNums = new List<int>();
            foreach (var item in sendDataList)
            {
                if (item.Value <= 0)
                {
                    continue;
                }
                itemIds.Add(item.Key);
                itemNums.Add(item.Value);
            }
            Singleton<SendPacket>.Instance.HERO_GRADE_ADD_EXP(herodata.mHeroId, esenceId, itemIds, itemNums);
        }
        else
        {
            // With nothing selected no packet is sent; a tip explains why, depending on whether
            // the hero is at the cap.
            if (isMaxGradeLv)
            {
                //显示英雄阶级已经满阶
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroGradeUp_IsMaxGradeLv"));
            }
            else
            {
                //如果没有选择消耗品
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroGradeUp_PleaseAddChip"));
            }

        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Subscribing while enabled and removing in OnDisable keeps a hidden panel from reacting
        // to packets.
        PacketManager.OnReceiveEvent += OnReceive;
        PacketManager.ErrOnReceiveEvent += ErrOnReceiveEvent;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        PacketManager.ErrOnReceiveEvent -= ErrOnReceiveEvent;
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
        {
            return;
        }

        switch (opCode)
        {
            case Opcodes.HERO_GRADE_ADD_EXP:
                {
                    // The hero map already holds the server's result, while recordHerodata still
                    // holds the copy taken before sending; this compare must come before Init
                    // replaces that copy.
                    HeroData heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[herodata.mHeroId];
                    // A higher grade opens the before and after comparison; otherwise only the
                    // experience went up, and the local animation plays.
                    if ((int)(heroData.mGrade) > (int)(recordHerodata.mGrade))
                    {
                        
                        UIAudioControl.PlayAudio(AudioClipEnum.UPGRADE_LV);

                        //播放英雄升阶后比对界面
                        HeroGoUpManager.Show(recordHerodata, heroData, HeroGoUpType.GradeUp);
                    }
                    else
                    {
                        //计算加成升阶动画
                        //发包后临时记录本身信息，当服务器升阶成功后取服务器信息
                        //客户端不记录数据进行校验是因为有可能中途出错，那么客户端就必须回滚所有操作
                        //既然要回滚那么出错之后完全可以发协议调取最新信息然后再统一刷新
                        //所以交到服务器记录且显示最全面保险

                        StartCoroutine(UpAnimation());
                    }

                    //刷新界面
                    Init(null, null);
                    break;
                }
            // Buying an item changes bag counts, so the whole view is rebuilt from fresh data.
            case Opcodes.BAG_ITEM_BUY:
                {
                    //购买道具，刷新界面
                    Init(null, null);
                    break;
                }
            case Opcodes.BUY_GOODS:
                {
                    Init(null, null);
                    break;
                }
            default:
                break;
        }
    }

    /// <summary>
    /// On a failed reply the view is rebuilt from stored data, which drops the chosen chips and the
    /// projected experience.
    /// </summary>
    void ErrOnReceiveEvent(Opcodes opCode)
    {
        if (UseLua("ErrOnReceiveEvent", opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.HERO_GRADE_ADD_EXP:
                {
                    //刷新界面
                    Init(null, null);
                    break;
                }
            case Opcodes.BAG_ITEM_BUY:
                {
                    //购买道具，刷新界面
                    Init(null, null);
                    break;
                }
            case Opcodes.BUY_GOODS:
                {
                    Init(null, null);
                    break;
                }
            default:
                break;
        }
    }

    void TopInfo_ClosePop()
    {
        // Closes with no sender, the same as pressing either close button.
        ClosePanel(null);
    }
    /// <summary>
    /// 关闭按鈕
    /// </summary>
    /// <param name="sender"></param>
    void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender))
        {
            return;
        }

        // The caller's refresh hook runs before the popup closes.
        if (InitGradeBtnState != null)
        {
            InitGradeBtnState();
        }

        PopViewManager.ClosePopPanel(gameObject);
    }

    IEnumerator UpAnimation()
    {
        upAnimation.gameObject.SetActive(true);
        upAnimation.RebuildSpriteList();
        upAnimation.ResetToBeginning();
        // The play time is frames divided by frames per second, e.g. 12 frames at 24 fps gives 0.5
        // s before the effect hides.
        float animationTime = upAnimation.frames * 1.0f / upAnimation.framesPerSecond;

        UIAudioControl.PlayAudio(AudioClipEnum.COMMON_EQUIP_UP);

        yield return new WaitForSeconds(animationTime);
        upAnimation.gameObject.SetActive(false);

    }

    protected override void OnDestroy()
    {
        // The base runs first; when isUseOnDestroy is set the method returns and self stays as it
        // is.
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }
        // Clearing the static reference makes the next Show create a new panel.
        self = null;
    }
    #endregion
}
