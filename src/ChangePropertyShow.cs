/*
 * Previews a hero's profession change side by side and sends the change request when the player
 * confirms. Start attaches the button handlers and fills the left side from the hero's current
 * stars, grade, flag, background and worn equipment. It then builds the right side by mapping each
 * worn piece to the target profession under retain flags read from intDic, and finally chooses how
 * the cost is shown. The converted equipment dictionaries are handed to the right-hand Spine
 * model. curHeroData, selectHeroPro and professionID must be set before Start, and costNum, set
 * while the cost is chosen, is read again by the confirm handler.
 */
using System.Collections.Generic;
using UnityEngine;
using Spine;
using System;

[LuaExportAttribute]
public class ChangePropertyShow : HotFixBridge
{
    /// <summary>
    /// Number of equipment slots. Each per-slot UI array below must hold at least this many
    /// entries, and slot i shows the part at index i of equipEnums.
    /// </summary>
    private const int equipNum = 6;
    public GameObject closeBtn;

    public GameObject item;
    public UILabel itemNum;
    public UISprite itemSprite;

    public GameObject cancleObjBtn;
    public GameObject sureBtn;
    public UILabel costDiamondLabel;
    /// <summary>
    /// Gold price for the change. It is set by Init, or by LoadItem when owned items fall short. It
    /// stays 0 when the owned consume item covers the cost, and OnClickSureBtn does not read it in
    /// that case.
    /// </summary>
    private int costNum;

    //before
    public UISprite currentGradeSprite;
    public UISprite currentColorSprite;
    public UISprite currentBorderSprite;
    public UITexture currentTex;
    public UIGrid currentStarGrid;
    public GameObject currentHeroPosition;
    public GameObject currentHeroTexture;
    private GameObject currentSpineGameObj;
    private SpineController spinePersonController;
    /// <summary>
    /// Index of the next animation for the left model, cycling 0, 1, 2 through idle, walk and run.
    /// </summary>
    private int animationId = 0;
    //after
    public UISprite changeGradeSprite;
    public UISprite changeColorSprite;
    public UISprite changeBorderSprite;
    public UITexture changeTex;
    public UIGrid changeStarGrid;
    public GameObject changeHeroPosition;
    public GameObject changeHeroTexture;
    private GameObject changeSpineGameObj;
    private SpineController changespinePersonController;
    private int changeanimationId = 0;

    //before
    public UISprite[] currentEquipBorderArray;
    public UISprite[] currentEquipIconArray;
    public UILabel[] currentEquipLvArray;
    //after
    public UISprite[] changeEquipBorderArray;
    public UISprite[] changeEquipIconArray;
    public UILabel[] changeEquipLvArray;


    /// <summary>
    /// Converted entries for the worn equipment, keyed by each bag equipment id. InitChangeAfter
    /// rebuilds them and CreatHeroSpineAfter passes them to the right-hand SpineController.
    /// </summary>
    public Dictionary<int, EquipData> mBagEquipDataDic = new Dictionary<int, EquipData>();
    /// <summary>
    /// After InitChangeAfter this holds exactly one entry, the current hero's wear map, for the
    /// right-hand SpineController.
    /// </summary>
    public Dictionary<int, HeroWearEquip> mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();

    //当前点击英雄的heroData
    [HideInInspector]
    public HeroData curHeroData;
    [HideInInspector]
    public HeroPro selectHeroPro;

    /// <summary>
    /// Target profession id. It decides which equipment rows the mapping accepts, which main hero
    /// id the right model uses, and which profession is sent to the server.
    /// </summary>
    [HideInInspector]
    public int professionID;

    //装备部位
    private EquipPartTypeEnum[] equipEnums;

    protected override void Start()
    {
        // When UseLua reports that Lua handles Start, only the base Start runs and none of the C#
        // setup below happens.
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeBtn).onClick += OnClickCloseBtn;
        UIEventListener.Get(cancleObjBtn).onClick += OnClickCloseThisPopView;
        UIEventListener.Get(sureBtn).onClick += OnClickSureBtn;

        //before
        InitCurrentHeroData();
        //after
        InitChangeAfter();

        // Runs after both preview sides are built. It chooses between the consume item display and
        // the gold price, and sets costNum accordingly.
        LoadItem();
    }

    void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
        // Resolves the gold price in two lookups: the config value is a key into mCostProDic, and
        // its tCostId is passed to GetNextCostNum. The price label is shown and the item display
        // hidden, so only one cost form is visible.
        int consumeLabel = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_COST_ID].tValue;
        int ConId = DownLoadDataManager.Instance.mCostProDic[consumeLabel].tCostId;
        costNum = DownLoadDataManager.Instance.GetNextCostNum(ConId);
        Debuger.Log("costNum:" + costNum);
        costDiamondLabel.text = costNum.ToString();
        costDiamondLabel.gameObject.SetActive(true);
        item.gameObject.SetActive(false);
    }

    private void OnClickCloseBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    private void LoadItem()
    {
        if (UseLua("LoadItem"))
        {
            return;
        }
        // The config value is a key into mConsumeProDic. A value of 0 means no consume item is
        // configured, and the else branch falls back to the gold price.
        int changeItem = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_CONSUME_ID].tValue;
        if (changeItem != 0)
        {
            int ConId = DownLoadDataManager.Instance.mConsumeProDic[changeItem].tID;
            List<RewardGoodPro> cardList = DownLoadDataManager.Instance.GetConsume(ConId);
            if (cardList.Count > 0)
            {
                item.gameObject.SetActive(true);
                // Only the first consume entry is displayed and checked, even if GetConsume
                // returns more.
                RewardGoodPro item1 = cardList[0];
                ICard iCard = item1.mCard;
                switch (iCard.GetObjectType())
                {
                    case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                        ItemPro item2 = (ItemPro)iCard;
                        ItemData itemData = null;
                        // A missing bag entry leaves itemData null, so ownItem stays 0 and the
                        // else branch falls back to Init.
                        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(item2.GetProID(), out itemData);
                        int ownItem = 0;
                        if (itemData != null)
                        {
                            ownItem = itemData.tNum;
                        }
                        int costItem = item1.mRewardNum;
                        if (ownItem > 0)
                        {
                            // Holding some but not enough items still shows the item display, and
                            // costNum is priced so OnClickSureBtn can charge gold instead. For
                            // example, owning 1 with a cost of 2 shows " X 2" and sets costNum.
                            if (ownItem < costItem)
                            {
                                int consumeLabel = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_COST_ID].tValue;
                                costNum = DownLoadDataManager.Instance.GetNextCostNum(DownLoadDataManager.Instance.mCostProDic[consumeLabel].tCostId);
                            }
                            itemNum.text = " X " + costItem.ToString();
                            KitBagAtlasManager.SetSprite(itemSprite, item1.IconName);
                            costDiamondLabel.gameObject.SetActive(false);
                            item.gameObject.SetActive(true);
                        }
                        else
                        {
                            Init();
                        }
                        break;
                    default:
                        // A first consume entry that is not an item falls back to the gold price
                        // display.
                        Init();
                        break;
                }
            }
            else
            {
                Init();
            }
        }
        else
        {
            item.gameObject.SetActive(false);
            Init();
        }
    }

    /// <summary>
    /// Fills the left, unchanged side. Its Spine model arrives through CreatHeroSpineSuccess.
    /// </summary>
    private void InitCurrentHeroData()
    {
        //英雄模型
        CreatSpine.CreatSpineModel(SpineType.PERSON, curHeroData.heroBasePro.ModelName, CreatHeroSpineSuccess);

        //星级
        int curHeroStar = (int)curHeroData.GetShowStarLv;
        // The returned dictionary maps a child index to a sprite name. Children whose index is a
        // key are shown with that sprite and all others are hidden; for a five-child grid and keys
        // 0 to 2, children 0 to 2 show and 3 and 4 hide.
        Dictionary<int, string> starSprDic = GlobalCalculateTool.GetStarNumByStar(curHeroStar);
        for (int i = 0; i < currentStarGrid.transform.childCount; i++)
        {
            if (starSprDic.ContainsKey(i))
            {
                currentStarGrid.transform.GetChild(i).gameObject.SetActive(true);
                currentStarGrid.transform.GetChild(i).GetComponent<UISprite>().spriteName = starSprDic[i];
            }
            else
            {
                currentStarGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        // Hiding children changes the layout, so the grid is asked to reposition.
        currentStarGrid.repositionNow = true;

        //职业（英雄品阶）
        currentGradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)curHeroData.mGrade].tStrHeroGradeIcon;
        currentGradeSprite.MakePixelPerfect();
        //天命标签
        currentColorSprite.spriteName = curHeroData.GetFlagIcon();
        currentColorSprite.MakePixelPerfect();
        //血条框
        ResoursesManager.SetHeroGroundTex(currentTex, curHeroData.GetColorIcon());
        //边框
        currentBorderSprite.spriteName = curHeroData.GetLineBoundIcon();


        // A hero with no entry in mHeroWearEquipMap gets a new HeroWearEquip instead of a failed
        // lookup.
        HeroWearEquip heroWearEquip = new HeroWearEquip();
        if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(curHeroData.mHeroId))
        {
            heroWearEquip = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[curHeroData.mHeroId];
        }
        // Slot order shared by both sides: weapon, head, clothes, hand, pants, shoes.
        equipEnums = new EquipPartTypeEnum[] { EquipPartTypeEnum.EQUIP_PART_WEAPON, EquipPartTypeEnum.EQUIP_PART_HEAD, EquipPartTypeEnum.EQUIP_PART_CLOTHES, EquipPartTypeEnum.EQUIP_PART_HAND, EquipPartTypeEnum.EQUIP_PART_PANTS, EquipPartTypeEnum.EQUIP_PART_SHOES };

        //装备
        for (int i = 0; i < equipNum; i++)
        {
            // Every slot is cleared first because the next loop writes only slots that have a worn
            // item.
            currentEquipIconArray[i].spriteName = string.Empty;
            currentEquipBorderArray[i].spriteName = string.Empty;
            currentEquipLvArray[i].text = string.Empty;
        }
        for (int i = 0; i < equipNum; i++)
        {
            if (heroWearEquip.EquipPartMap.ContainsKey((int)equipEnums[i]))
            {
                int bagEquipID = heroWearEquip.EquipPartMap[(int)equipEnums[i]];
                EquipData currentBagEquipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[bagEquipID];
                EquipPro currentEquipPro = DownLoadDataManager.Instance.equipProList[currentBagEquipData.tEquipProID];
                KitBagAtlasManager.SetSprite(currentEquipIconArray[i], currentEquipPro.GetIcon());
                KitBagAtlasManager.SetSprite(currentEquipBorderArray[i], currentEquipPro.tColor);
                currentEquipLvArray[i].text = "LV" + Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[bagEquipID].tEquipInteLv;
            }
        }
    }

    /// <summary>
    /// Fills the right, post-change side. Each part follows a retain flag from intDic that decides
    /// whether the current value carries over or a base value is shown.
    /// </summary>
    private void InitChangeAfter()
    {
        //星级
        int changeStar;
        // Only a flag of exactly 1 keeps the current stars. Any other value shows zero stars
        // through the same grid logic as the left side.
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_RETAIN_STAR].tValue == 1)
        {
            changeStar = (int)curHeroData.GetShowStarLv;
        }
        else
        {
            changeStar = 0;
        }
        Dictionary<int, string> starSprDic = GlobalCalculateTool.GetStarNumByStar(changeStar);
        for (int i = 0; i < changeStarGrid.transform.childCount; i++)
        {
            if (starSprDic.ContainsKey(i))
            {
                changeStarGrid.transform.GetChild(i).gameObject.SetActive(true);
                changeStarGrid.transform.GetChild(i).GetComponent<UISprite>().spriteName = starSprDic[i];
            }
            else
            {
                changeStarGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        changeStarGrid.repositionNow = true;

        //职业（品阶)
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_RETAIN_GRADE].tValue == 1)
        {
            // Keeps whichever grade has the higher integer value: current 3 and target 2 gives 3,
            // current 1 and target 2 gives 2.
            int professionGrade = (int)((int)curHeroData.mGrade >= (int)selectHeroPro.tGrade ? curHeroData.mGrade : selectHeroPro.tGrade);
            changeGradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[professionGrade].tStrHeroGradeIcon;
        }
        else
        {
            // Without retention, the target hero's own grade icon is shown.
            changeGradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)selectHeroPro.tGrade].tStrHeroGradeIcon;
        }
        changeGradeSprite.MakePixelPerfect();
        //天命标签
        HeroColorPro hero = HeroColorPro.GetHeroColorByColorAndStep((int)curHeroData.mColor, curHeroData.mColorSubStep);
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_RETAIN_COLOR].tValue == 0)
        {
            hero = HeroColorPro.SmallHeroColorPro();
        }
        changeColorSprite.spriteName = curHeroData.GetFlagIcon();
        changeColorSprite.MakePixelPerfect();
        //边框
        changeBorderSprite.spriteName = curHeroData.GetLineBoundIcon();
        //血条框
        ResoursesManager.SetHeroGroundTex(changeTex, curHeroData.GetColorIcon());

        //装备
        HeroWearEquip heroWearEquip = new HeroWearEquip();
        if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(curHeroData.mHeroId))
        {
            heroWearEquip = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[curHeroData.mHeroId];
        }
        // Rebuilt with the same part order as on the left side.
        equipEnums = new EquipPartTypeEnum[] { EquipPartTypeEnum.EQUIP_PART_WEAPON, EquipPartTypeEnum.EQUIP_PART_HEAD, EquipPartTypeEnum.EQUIP_PART_CLOTHES, EquipPartTypeEnum.EQUIP_PART_HAND, EquipPartTypeEnum.EQUIP_PART_PANTS, EquipPartTypeEnum.EQUIP_PART_SHOES };

        //装备
        for (int i = 0; i < equipNum; i++)
        {
            changeEquipIconArray[i].spriteName = string.Empty;
            changeEquipBorderArray[i].spriteName = string.Empty;
            changeEquipLvArray[i].text = string.Empty;
        }

        // Cleared before each rebuild because Add throws on a duplicate key, so a repeated call
        // would otherwise fail on the first slot.
        mBagEquipDataDic.Clear();
        for (int i = 0; i < equipNum; i++)
        {
            if (heroWearEquip.EquipPartMap.ContainsKey((int)equipEnums[i]))
            {
                int bagEquipID = heroWearEquip.EquipPartMap[(int)equipEnums[i]];
                EquipData currentBagEquipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[bagEquipID];
                EquipPro changeBagEquipPro = DownLoadDataManager.Instance.equipProList[currentBagEquipData.tEquipProID];
                List<EquipPro> equipProList = new List<EquipPro>(DownLoadDataManager.Instance.equipProList.Values);
                // Preview changes are written to tempEquipdata, while the level label in the
                // retaining branch reads currentBagEquipData.
                EquipData tempEquipdata = currentBagEquipData.ShallowCopy();
                // Finds the same suit and part for the target profession. If no row matches, the
                // currently worn pro is kept.
                EquipPro curEquipPro = equipProList.Find((EquipPro o) =>
                {
                    return o.tSuit == changeBagEquipPro.tSuit && o.tPart == changeBagEquipPro.tPart && o.tProfession == professionID;
                });
                if (curEquipPro == null)
                {
                    curEquipPro = changeBagEquipPro;
                }
                // A flag of 0 passes the matched pro through InitEquipProId before its icon and
                // color are shown.
                if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_RETAIN_EQUIP_EVOLUTION].tValue == 0)
                {
                    curEquipPro = EquipDataConfig.InitEquipProId(curEquipPro);
                }
                KitBagAtlasManager.SetSprite(changeEquipIconArray[i], curEquipPro.GetIcon());
                KitBagAtlasManager.SetSprite(changeEquipBorderArray[i], curEquipPro.tColor);
                // A level flag of 0 both shows and stores the initial level; any other value shows
                // the worn item's level.
                if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_RETAIN_EQUIP_LV].tValue == 0)
                {
                    tempEquipdata.tEquipInteLv = EquipDataConfig.tInitEquipInteLv;
                    changeEquipLvArray[i].text = "LV" + tempEquipdata.tEquipInteLv;
                }
                else
                {
                    changeEquipLvArray[i].text = "LV" + currentBagEquipData.tEquipInteLv;
                }
                // The grade reset only affects the entry handed to the Spine controller; no label
                // here shows it.
                if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_RETAIN_EQUIP_GRADE].tValue == 0)
                {
                    tempEquipdata.tEquipGradeLv = EquipDataConfig.tInitEquipGradeLv;
                }
                // The converted entry carries the mapped pro id but stays keyed by its bag
                // equipment id. Add throws if two slots yield the same tEquipID.
                tempEquipdata.tEquipProID = curEquipPro.tProID;
                mBagEquipDataDic.Add(currentBagEquipData.tEquipID, tempEquipdata);
            }
        }
        
        mHeroWearEquipDic.Clear();
        // The current wear map is stored under the hero id as the single entry for the right-hand
        // SpineController.
        mHeroWearEquipDic.Add(curHeroData.mHeroId, heroWearEquip);



        // Both dictionaries are complete before the model is requested, so CreatHeroSpineAfter can
        // hand them over whenever the load finishes.
        CreatSpine.CreatSpineModel(SpineType.PERSON, selectHeroPro.ModelName, CreatHeroSpineAfter);
    }

    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if (this.UseLua("CreatHeroSpineSuccess", spinePrefab))
        {
            return;
        }
        // Destroys any model already under the anchor so a repeated load does not leave two
        // models.
        for (int i = 0; i < currentHeroPosition.transform.childCount; i++)
        {
            Destroy(currentHeroPosition.transform.GetChild(i).gameObject);
        }
        currentSpineGameObj = NGUITools.AddChild(currentHeroPosition, spinePrefab);
        currentSpineGameObj.layer = LayerMask.NameToLayer("UI");
        spinePersonController = currentSpineGameObj.GetComponent<SpineController>();
        spinePersonController.HeroData = curHeroData;
        //model调整
        float scale = curHeroData.heroBasePro.tScale;
        // Multiplies the prefab's existing scale by tScale times 3.5; a tScale of 0.5 gives a
        // factor of 1.75.
        currentSpineGameObj.transform.localScale *= scale * 3.5f;

        // Called once with null to start idle and advance animationId to 1, so the first click
        // plays walk.
        OnChangeAnimation(null);
        // Assigned with = rather than +=, so a reload replaces the click handler instead of adding
        // a second one.
        UIEventListener.Get(currentHeroTexture).onClick = OnChangeAnimation;
        spinePersonController.SkinOfPerson();
    }

    private void OnChangeAnimation(GameObject sender)
    {
        switch (animationId)
        {
            case 0:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "idle", true);
                break;
            case 1:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "walk", true);
                break;
            case 2:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "run", true);
                break;
        }
        // Advances after playing, so the id always names the next animation: 0 goes to 1, 1 goes
        // to 2, and 2 wraps back to 0.
        animationId = (animationId + 1) % 3;
    }



    public void CreatHeroSpineAfter(GameObject spinePrefab)
    {
        if (this.UseLua("CreatHeroSpineAfter", spinePrefab))
        {
            this.CallMethod("CreatHeroSpineSuccess", spinePrefab);
            return;
        }
        for (int i = 0; i < changeHeroPosition.transform.childCount; i++)
        {
            Destroy(changeHeroPosition.transform.GetChild(i).gameObject);
        }
        changeSpineGameObj = NGUITools.AddChild(changeHeroPosition, spinePrefab);
        changeSpineGameObj.layer = LayerMask.NameToLayer("UI");
        changespinePersonController = changeSpineGameObj.GetComponent<SpineController>();
        // The preview hero data has its mHeroProId set to the main hero id of the target
        // profession, so the right model renders as the new profession. curHeroData itself is not
        // assigned here.
        HeroData tempHeroData = curHeroData.ShallowCopy();
        tempHeroData.mHeroProId = DownLoadDataManager.Instance.professionDic[professionID].tMainHeroID;
        changespinePersonController.HeroData = tempHeroData;
        changespinePersonController.IsSelfHero = false;  
        // The dictionaries are passed as references, so they must be filled beforehand, which
        // InitChangeAfter does before requesting this model.
        changespinePersonController.mBagEquipDataDic = mBagEquipDataDic;
        changespinePersonController.mHeroWearEquipDic = mHeroWearEquipDic;


        //model调整
        float scale = curHeroData.heroBasePro.tScale;
        changeSpineGameObj.transform.localScale *= scale * 3.5f;

        // Starts idle and leaves changeanimationId at 1, as on the left side.
        OnChangeAnimationAfter(null);
        UIEventListener.Get(changeHeroTexture).onClick = OnChangeAnimationAfter;
        changespinePersonController.SkinOfPerson();
    }

    private void OnChangeAnimationAfter(GameObject sender)
    {
        switch (changeanimationId)
        {
            case 0:
                changespinePersonController.skeletonAnimation.state.SetAnimation(0, "idle", true);
                break;
            case 1:
                changespinePersonController.skeletonAnimation.state.SetAnimation(0, "walk", true);
                break;
            case 2:
                changespinePersonController.skeletonAnimation.state.SetAnimation(0, "run", true);
                break;
        }
        changeanimationId = (changeanimationId + 1) % 3;
    }



    private void OnClickCloseThisPopView(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    private void OnClickSureBtn(GameObject sender)
    {
        // Follows the same choice as LoadItem: only the first consume entry is checked, and gold
        // is checked only when the owned items fall short or no consume item is configured.
        int changeItem = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_CONSUME_ID].tValue;
        if (changeItem != 0)
        {
            int ConId = DownLoadDataManager.Instance.mConsumeProDic[changeItem].tID;
            List<RewardGoodPro> cardList = DownLoadDataManager.Instance.GetConsume(ConId);
            // Records whether the gold path already handled the request; while it stays 0, the
            // request is sent below without a gold check.
            int bugIndex = 0;
            if (cardList.Count > 0)
            {
                RewardGoodPro item1 = cardList[0];
                ICard iCard = item1.mCard;
                switch (iCard.GetObjectType())
                {
                    case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                        ItemPro item2 = (ItemPro)iCard;
                        int costItem = item1.mRewardNum;
                        ItemData itemData = null;
                        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(item2.GetProID(), out itemData);
                        int ownItem = 0;
                        if (itemData!=null)
                        {
                            ownItem = itemData.tNum;
                        }
                        // Worked cases: owning 3 with a cost of 2 leaves bugIndex at 0 and sends
                        // below. Owning 1 of 2 compares gold with costNum and either sends or
                        // calls IsGoldEnough, and bugIndex 1 then stops the second send.
                        if (ownItem < costItem)
                        {
                            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) >= costNum)
                            {
                                Singleton<SendPacket>.Instance.HERO_CHANGE_PROFESSION(curHeroData.mHeroId, (ProfressionEnum)professionID);
                            }
                            else
                            {
                                GlobalModule.Instance.IsGoldEnough(costNum, false);
                            }
                            bugIndex++;
                        }
                        break;
                    default:
                        break;
                }
            }
            // Reached with bugIndex 0 for an empty consume list, a non-item first entry or enough
            // owned items; each of these sends without a gold check.
            if (bugIndex <= 0)
            {
                Singleton<SendPacket>.Instance.HERO_CHANGE_PROFESSION(curHeroData.mHeroId, (ProfressionEnum)professionID);
            }
        }
        else
        {
            // With no consume item configured, gold is the only cost, and costNum was set by Init
            // during Start.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) >= costNum)
            {
                Singleton<SendPacket>.Instance.HERO_CHANGE_PROFESSION(curHeroData.mHeroId, (ProfressionEnum)professionID);
            }
            else
            {
                GlobalModule.Instance.IsGoldEnough(costNum, false);
            }
        }
    }

    #region 服务器

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // Subscribed here and removed in OnDisable, so replies are handled only while the popup is
        // enabled and the handler is not added twice.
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
    private void OnReceive(Opcodes opcodes)
    {
        if (this.UseLua("OnReceive", opcodes))
        {
            return;
        }
        switch (opcodes)
        {
            case Opcodes.HERO_CHANGE_PROFESSION:
                #region 主角头像
                // A role head equal to one of the six listed names is replaced with the target
                // hero's icon; any other head is left unchanged.
                string claID = Singleton<UserDataManager>.Instance.mUserAttr.tStrRoleHead;
                if (claID == "zhujue_zhanshi" ||
                    claID == "zhujue_gongjian" ||
                    claID == "zhujue_mushi" ||
                    claID == "zhujue_fashi" ||
                    claID == "zhujue_qishi" ||
                    claID == "zhujue_huoqiang")
                {
                    Singleton<SendPacket>.Instance.CHANE_ROLE_HEAD(selectHeroPro.GetIcon());
                }
                #endregion
                // Closes this popup before opening the model panel. The panel callback reads the
                // main hero at the moment the panel is created.
                OnClickCloseThisPopView(null);
                Action<GameObject> gym = delegate (GameObject obj)
                {
                    int curMainHeroId = Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId;
                    HeroData heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[curMainHeroId];
                    obj.GetComponent<SetModelPanelMsg>().Init(selectHeroPro, false, null, false, heroData);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GetHeroModelPanel, gym);
                break;
            // These opcodes are matched but ignored.
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                break;
        }
    }

    #endregion
}
