/*
 * Shows the advancement (colour-up) popup for one hero and sends the advancement request. Show
 * opens or reuses the single panel and calls Init. Init loads the hero's config, fills the
 * requirement slots, star rows and attribute rows through RefreshNeedData, and builds the skill
 * list through SetBreakGrid. The panel listens for packets while enabled. Each relevant reply
 * calls Init(null), which reloads the hero from user data and redraws everything. Each method
 * first calls UseLua and skips its C# body when that returns true. HeroAttrItem, declared below,
 * draws one attribute row.
 */
using UnityEngine;
using System.Collections.Generic;
public class HeroAdvancedManager : HotFixBridge {
    /// <summary>
    /// The single open instance. Show's creation callback sets it, and OnDestroy clears it so that
    /// the next Show creates a fresh panel.
    /// </summary>
    private static HeroAdvancedManager self = null;

    public UISprite iconSprite;
    public UISprite iconBoundSprite;

    public UIGrid starSpritesGrid;
    /// <summary>
    /// starSpritesLeft is indexed in step with starSprites, so it must be at least as long; the
    /// same holds for nextStarSpritesLeft against nextStarSprites.
    /// </summary>
    public UISprite[] starSprites;

    public UIGrid starSpritesGridLeft;
    public UISprite[] starSpritesLeft;

    public UISprite[] nextIconSprite;
    public UISprite[] nextIconBoundSprite;

    public UIGrid nextStarSpritesGrid;
    public UISprite[] nextStarSprites;

    public UIGrid nextStarSpritesGridLeft;
    public UISprite[] nextStarSpritesLeft;

    public UILabel[] nextColorTipLab;

    public UISprite needItem1Sprite;
    public UISprite itemSpriteBound1;
    public UILabel lvLab;
    public GameObject itemTips1;

    public UISprite needItem2Sprite;
    public UISprite itemSpriteBound2;
    public GameObject middleLine;
    public UILabel specialLab;
    public GameObject itemTips2;

    public UISprite needItem3Sprite;
    public UISprite itemSpriteBound3;
    public UILabel advancedStoneLab;
    public GameObject itemTips3;

    public UILabel trainingStageLab;
    public GameObject trainingBtn;
    public GameObject trainEffect;

    public GameObject advancedBtn;
    public GameObject advancedEffect;

    public GameObject closeBtn;

    public UILabel starNumLab;
    public UILabel maxStarNumLab;

    public UIGrid grid;
    public GameObject prefab;
    /// <summary>
    /// RefreshNeedData fills index 0 with life, 1 with the attack type, 2 with physical defence and
    /// 3 with magic defence, so at least four items are required.
    /// </summary>
    public HeroAttrItem[] attrItems;

    /// <summary>
    /// The hero being shown. Init(null) relies on it still holding the previous hero so that it can
    /// look the hero up again by mHeroId.
    /// </summary>
    HeroData herodata = null;
    /// <summary>
    /// A shallow snapshot taken on every Init. It is passed as the "before" state when the server
    /// confirms a colour-up.
    /// </summary>
    HeroData recordHerodata = null;
    HeroPro heroPro = null;
    HeroColorPro heroColorPro = null;
    HeroColorPro nextHeroColorPro = null;

    /// <summary>
    /// Show gives these panels consecutive depths above the next unused depth.
    /// </summary>
    public UIPanel[] panelList;

    //进阶专用

    private Dictionary<int, List<HeroBreakThroughPro>> HeroBreakThrough;
    /// <summary>
    /// Each entry is { SkillData, int colour key } from the hero's colour-skill map, kept sorted
    /// ascending by the key.
    /// </summary>
    private List<object[]> leftBreakDataList = new List<object[]>();
    /// <summary>
    /// Rows created under the wrap content. The list only grows, so reopening for another hero
    /// reuses the existing rows.
    /// </summary>
    private List<GameObject> breakIconList = new List<GameObject>();
    public GameObject breakPre;
    HeroBreakThroughPro breakHero;
    /// <summary>
    /// Skill descriptions for the hero's break-skill key. InitMailInfo uses only their count, to
    /// cap how many rows it creates.
    /// </summary>
    private List<BreakSkillDescPro> tempData = new List<BreakSkillDescPro>();
    public UIWrapContent wrap;
    public UIScrollView breakScroll;
    #region
    /// <summary>
    /// Refuses heroes already at the global maximum colour or at their own colour limit, showing a
    /// tip instead. Otherwise it opens the popup if needed and initialises it.
    /// </summary>
    public static void Show(HeroData herodata) {
        if ((int)herodata.mColor >= HeroColorPro.GetMaxColorID) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_AdvancedTips"));
            return;
        }
        if ((int)herodata.mColor >= herodata.LimintColor) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_AdvancedTips"));
            return;
        }
        // CreatePopPanel reports the new object through the callback, which stores its component
        // in self. The block below runs only if self is non-null by then.
        if (self == null) {
            System.Action<GameObject> cb = GameObj => { self = GameObj.GetComponent<HeroAdvancedManager>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroAdvancedPanel, cb, null);
        }
        if (self != null) {
            self.Init(herodata);
            // Example: nextDepth 10 with three panels gives depths 11, 12 and 13, keeping their
            // relative order above everything already shown.
            int nextDepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++) {
                self.panelList[i].depth = i + 1 + nextDepth;
            }
        }
    }
    #endregion
    /// <summary>
    /// Passing null reloads the current hero from the user hero map. OnReceive does this so the
    /// panel shows server-updated values.
    /// </summary>
    public void Init(HeroData herodata) {
        if(UseLua<HeroData>("Init", herodata)){
            return;
        }
        #region
        if (herodata != null) {
            this.herodata = herodata;
        }
        else {
            this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];
        }
        // The snapshot is taken before the limit checks, so it always reflects the state at the
        // start of this Init.
        recordHerodata = this.herodata.ShallowCopy();
        // Repeats Show's checks because Init(null) after a successful colour-up can reach the
        // limit. In that case the panel closes itself.
        if ((int)this.herodata.mColor >= HeroColorPro.GetMaxColorID) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_AdvancedTips"));
            Close(null);
            return;
        }
        if ((int)this.herodata.mColor >= this.herodata.LimintColor) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_AdvancedTips"));
            Close(null);
            return;
        }

        heroPro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];
        heroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)this.herodata.mColor, this.herodata.mColorSubStep);
        // The requirements come from the current colour and sub-step entry. The preview uses the
        // first entry of the next colour, so that colour must have at least one entry.
        nextHeroColorPro = HeroColorPro.GetHeroColorListByColor((int)this.herodata.mColor + 1)[0];
        if ((int)this.herodata.mColor >= this.herodata.LimintColor) {
            nextHeroColorPro = null;
        }
        // Fallback view: both the current and next slots show the same icon and frame, all
        // requirement slots are hidden, and the attribute grid is emptied. Button handlers are not
        // assigned on this path.
        if (nextHeroColorPro == null) {
            Debuger.Log("nextHeroColorPro == null", Color.yellow);
            //已经进阶到最大
            KitBagAtlasManager.SetSprite(iconSprite, heroPro.SmallPic);
            iconBoundSprite.spriteName = this.herodata.GetColorIcon();

            for (int i = 0; i < nextIconSprite.Length; i++) {
                KitBagAtlasManager.SetSprite(nextIconSprite[i], heroPro.SmallPic);
            }
            for (int i = 0; i < nextIconBoundSprite.Length; i++) {
                nextIconBoundSprite[i].spriteName = this.herodata.GetColorIcon();
            }

            needItem1Sprite.gameObject.SetActive(false);
            UIEventListener.Get(needItem1Sprite.gameObject).onClick = null;
            itemSpriteBound1.gameObject.SetActive(false);
            lvLab.gameObject.SetActive(false);

            needItem2Sprite.gameObject.SetActive(false);
            itemSpriteBound2.gameObject.SetActive(false);
            middleLine.SetActive(false);
            specialLab.gameObject.SetActive(false);

            needItem3Sprite.gameObject.SetActive(false);
            itemSpriteBound3.gameObject.SetActive(false);
            advancedStoneLab.gameObject.SetActive(false);

            GlobalCommonFunc.InitGridFunc(0, grid, prefab);

            return;
        }
        // Fills the requirement slots, star rows and attribute preview. The buttons and effects
        // are set afterwards.
        RefreshNeedData();

        UIEventListener.Get(trainingBtn).onClick = SkipToTrainingFunc;
        UIEventListener.Get(advancedBtn).onClick = AdvancedSend;
        UIEventListener.Get(closeBtn).onClick = Close;
        // The glow effects only hint that training or advancing is currently possible. The actual
        // checks are repeated when the buttons are pressed.
        if (this.herodata.CanTrain(false)) {
            trainEffect.SetActive(true);
        }
        else {
            trainEffect.SetActive(false);
        }
        if (this.herodata.CanAdvanced(false)) {
            advancedEffect.SetActive(true);
        }
        else {
            advancedEffect.SetActive(false);
        }

        SetBreakGrid();
        // Shows the star level that advancing unlocks, that is the current shown star level plus
        // one.
        starNumLab.text = string.Format(LabelDescManager.GetStr("BreakSkillDes_ColorNum"), ((int)this.herodata.GetShowStarLv + 1).ToString());
        #endregion
    }

    /// <summary>
    /// Draws the current and next icons, the star rows, and three requirement slots: hero level,
    /// debris (optional) and advancement stone. It then draws the training step, the attribute
    /// preview and the max-star label. Red markup marks a shortfall, and an item's tip object is
    /// shown only when its requirement is unmet.
    /// </summary>
    void RefreshNeedData() {
        if (UseLua("RefreshNeedData")) {
            return;
        }
        #region
        KitBagAtlasManager.SetSprite(iconSprite, heroPro.SmallPic);
        KitBagAtlasManager.SetSprite(iconBoundSprite, herodata.GetColorIcon());

        for (int i = 0; i < nextIconSprite.Length; i++) {
            KitBagAtlasManager.SetSprite(nextIconSprite[i], heroPro.SmallPic);
        }
        for (int i = 0; i < nextIconBoundSprite.Length; i++) {
            KitBagAtlasManager.SetSprite(nextIconBoundSprite[i], herodata.GetColorIcon());
        }

        // The first label shows the current star level and the second the level after advancing.
        // Example: level 4 gives 4 and 5.
        nextColorTipLab[0].text = string.Format(LabelDescManager.GetStr("BreakSkillDes_CurrNum"), herodata.GetShowStarLv.ToString());
        nextColorTipLab[1].text = string.Format(LabelDescManager.GetStr("BreakSkillDes_OpenNum"), ((int)herodata.GetShowStarLv + 1).ToString());

        SetStarGridFunc();

        KitBagAtlasManager.SetSprite(needItem1Sprite, heroPro.SmallPic);
        KitBagAtlasManager.SetSprite(itemSpriteBound1, herodata.GetColorIcon());
        UIEventListener.Get(needItem1Sprite.gameObject).onClick = SkipToLvUpFunc;//升级武将
        lvLab.color = Color.white;
        // Below the colour's level cap, the current level is wrapped in the red tag and the tip
        // shows. Example: level 30 with cap 40 gives red 30 and the tip on; level 40 or more uses
        // the plain format and hides the tip.
        if ((int)herodata.mLv < heroColorPro.tUpLimitLv) {
            lvLab.text = "[E4E0A1]" + string.Format(LabelDescManager.GetStr("HeroAdvancedManager_FormatLv2"), "[D4380E]", herodata.mLv, "[E4E0A1]", heroColorPro.tUpLimitLv);
            itemTips1.SetActive(true);
        }
        else {
            lvLab.text = "[E4E0A1]" + string.Format(LabelDescManager.GetStr("HeroAdvancedManager_FormatLv1"), herodata.mLv, heroColorPro.tUpLimitLv);
            itemTips1.SetActive(false);
        }

        // A debris count of zero means this colour needs no debris, so the whole second slot and
        // its divider are hidden.
        if (heroColorPro.tConsumeDebrisNum == 0) {
            needItem2Sprite.gameObject.SetActive(false);
            itemSpriteBound2.gameObject.SetActive(false);
            middleLine.SetActive(false);
            specialLab.gameObject.SetActive(false);
        }
        else {
            needItem2Sprite.gameObject.SetActive(true);
            itemSpriteBound2.gameObject.SetActive(true);
            middleLine.SetActive(true);
            specialLab.gameObject.SetActive(true);

            int giveItemNum = 0;
            ItemPro itemPro = null;
            // A hero other than the user's current main hero consumes its own debris item. The
            // count comes from the first bag entry of that item, or 0 if there is none.
            if (herodata.mHeroId != Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId) {
                foreach (KeyValuePair<int, ItemData> kp in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData) {
                    if (kp.Value.tItemProID == heroPro.tDebrisProID) {
                        giveItemNum = kp.Value.tNum;
                        break;
                    }
                }
                itemPro = DownLoadDataManager.Instance.itemProList[heroPro.tDebrisProID];
            }
            else {
                // The current main hero instead consumes items whose tItemType is 11. The owned
                // count comes from the first such bag entry.
                foreach (ItemData itemData in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values) {
                    if (DownLoadDataManager.Instance.itemProList[itemData.tItemProID].tItemType == 11) {
                        giveItemNum = itemData.tNum;
                        break;
                    }
                }

                // The icon for the main hero's slot comes from the first item config of type 11,
                // found regardless of what the bag holds.
                foreach (KeyValuePair<int, ItemPro> kp in DownLoadDataManager.Instance.itemProList) {
                    if (kp.Value.tItemType == 11) {
                        itemPro = kp.Value;
                        break;
                    }
                }
            }


            KitBagAtlasManager.SetSprite(needItem2Sprite, itemPro.GetIcon());
            KitBagAtlasManager.SetSprite(itemSpriteBound2, itemPro.tItemColor);
            // The click handler captures the itemPro chosen above, so it opens the source list for
            // the item actually shown in the slot.
            UIEventListener.Get(needItem2Sprite.gameObject).onClick = (GameObject o) => { GetPathManager.Show(itemPro, false); };

            specialLab.color = Color.white;
            // Example: 3 owned with 5 needed gives "[D4380E]3[E4E0A1]/5" and shows the tip. 5 or
            // more owned gives a plain "5/5" and hides the tip.
            if (giveItemNum >= heroColorPro.tConsumeDebrisNum) {
                specialLab.text = "[E4E0A1]" + giveItemNum + "/" + heroColorPro.tConsumeDebrisNum;
                itemTips2.SetActive(false);
            }
            else {
                specialLab.text = "[D4380E]" + giveItemNum + "[E4E0A1]/" + heroColorPro.tConsumeDebrisNum;
                itemTips2.SetActive(true);
            }
        }

        ItemPro itemPro1 = DownLoadDataManager.Instance.itemProList[heroColorPro.tConsumeProID];
        KitBagAtlasManager.SetSprite(needItem3Sprite, itemPro1.GetIcon());
        KitBagAtlasManager.SetSprite(itemSpriteBound3, itemPro1.tItemColor);
        // Copies the bag values to a list to use Find. A missing stone is shown as 0 owned with
        // the tip on.
        ItemData itemData1 = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values).Find(o => o.tItemProID == heroColorPro.tConsumeProID);
        advancedStoneLab.color = Color.white;
        if (itemData1 != null) {
            if (itemData1.tNum >= heroColorPro.tConsumeNum) {
                advancedStoneLab.text = "[E4E0A1]" + itemData1.tNum + "/" + heroColorPro.tConsumeNum;
                itemTips3.SetActive(false);
            }
            else {
                advancedStoneLab.text = "[D4380E]" + itemData1.tNum + "[E4E0A1]/" + heroColorPro.tConsumeNum;
                itemTips3.SetActive(true);
            }
        }
        else {
            advancedStoneLab.text = "[D4380E]" + 0 + "[E4E0A1]/" + heroColorPro.tConsumeNum;
            itemTips3.SetActive(true);
        }
        UIEventListener.Get(needItem3Sprite.gameObject).onClick = (GameObject o) => { GetPathManager.Show(itemPro1, false); };

        List<HeroColorPro> trainList = HeroColorPro.GetHeroColorListByColor((int)herodata.mColor);
        trainingStageLab.color = Color.white;
        // The last entry of this colour's list holds the highest training step. Example: sub-step
        // 2 against a final step of 5 shows the 2 in red.
        if (herodata.mColorSubStep >= trainList[trainList.Count - 1].tStep) {
            trainingStageLab.text = "[744C1C]" + LabelDescManager.GetStr("HeroAdvanced_TrainStep") + ":" + herodata.mColorSubStep + "/" + trainList[trainList.Count - 1].tStep;
        }
        else {
            trainingStageLab.text = "[744C1C]" + LabelDescManager.GetStr("HeroAdvanced_TrainStep") + ":[D4380E]" + herodata.mColorSubStep + "[744C1C]/" + trainList[trainList.Count - 1].tStep;
        }

        //显示属性
        HeroData nextHero = GlobalCalculateTool.GetColorHeroByColor(herodata, (int)herodata.mColor + 1, false, false);

        attrItems[0].Init(HeroAttrEnum.LIFE, herodata.mLife + "  >>  " + nextHero.mLife);

        ProfessionPro heroProfessionPro = DownLoadDataManager.Instance.professionDic[heroPro.tProfession];
        // Attack type 1 shows physical attack and 2 shows magic attack. Any other value leaves
        // attrItems[1] as it was.
        switch (heroProfessionPro.tAttackType) {
            case 1:
                attrItems[1].Init(HeroAttrEnum.PHYSICATTACK, herodata.mPhysicsAttack + "  >>  " + nextHero.mPhysicsAttack);
                break;
            case 2:
                attrItems[1].Init(HeroAttrEnum.MAGICATTACK, herodata.mMagicAttack + "  >>  " + nextHero.mMagicAttack);
                break;
            default:
                break;
        }
        attrItems[2].Init(HeroAttrEnum.PHYSICDEFENCE, herodata.mPhysicsDefence + "  >>  " + nextHero.mPhysicsDefence);
        attrItems[3].Init(HeroAttrEnum.MAGICDEFENCE, herodata.mMagicDefence + "  >>  " + nextHero.mMagicDefence);

        SetMaxStarNumLab();

        #endregion
    }

    /// <summary>
    /// Draws the current star level into both current rows and the next level into both next rows.
    /// Every slot is reactivated first, so slots hidden in an earlier call come back before being
    /// reassigned. Grids are repositioned after the hiding so that no gaps remain.
    /// </summary>
    void SetStarGridFunc() {
        for (int i = 0; i < starSprites.Length; i++) {
            starSprites[i].gameObject.SetActive(true);
            starSpritesLeft[i].gameObject.SetActive(true);
        }
        for (int i = 0; i < nextStarSprites.Length; i++) {
            nextStarSprites[i].gameObject.SetActive(true);
            nextStarSpritesLeft[i].gameObject.SetActive(true);
        }
        // GetSumMoonStarByStar splits a star level into Sun, Moon and Star counts, which fill
        // consecutive slots. Example: Sun 1, Moon 2, Star 1 fills slot 0 with ty, slots 1 and 2
        // with xx-xh, and slot 3 with xx-xy.
        Dictionary<string, int> starDic = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv);
        for (int i = 0; i < starDic["Sun"]; i++) {
            starSprites[i].spriteName = "ty";
            starSpritesLeft[i].spriteName = "ty";
        }
        for (int i = starDic["Sun"]; i < starDic["Sun"] + starDic["Moon"]; i++) {
            starSprites[i].spriteName = "xx-xh";
            starSpritesLeft[i].spriteName = "xx-xh";
        }
        for (int i = starDic["Sun"] + starDic["Moon"]; i < starDic["Sun"] + starDic["Moon"] + starDic["Star"]; i++) {
            starSprites[i].spriteName = "xx-xy";
            starSpritesLeft[i].spriteName = "xx-xy";
        }
        // Slots past the last filled one are hidden. If the three counts exceed the array length,
        // the loops above index past the end.
        for (int i = starDic["Sun"] + starDic["Moon"] + starDic["Star"]; i < starSprites.Length; i++) {
            starSprites[i].gameObject.SetActive(false);
            starSpritesLeft[i].gameObject.SetActive(false);
        }
        starSpritesGrid.Reposition();
        starSpritesGridLeft.Reposition();


        // The same fill is done for the next star level, one above the current.
        starDic = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv + 1);
        for (int i = 0; i < starDic["Sun"]; i++) {
            nextStarSprites[i].spriteName = "ty";
            nextStarSpritesLeft[i].spriteName = "ty";
        }
        for (int i = starDic["Sun"]; i < starDic["Sun"] + starDic["Moon"]; i++) {
            nextStarSprites[i].spriteName = "xx-xh";
            nextStarSpritesLeft[i].spriteName = "xx-xh";
        }
        for (int i = starDic["Sun"] + starDic["Moon"]; i < starDic["Sun"] + starDic["Moon"] + starDic["Star"]; i++) {
            nextStarSprites[i].spriteName = "xx-xy";
            nextStarSpritesLeft[i].spriteName = "xx-xy";
        }
        for (int i = starDic["Sun"] + starDic["Moon"] + starDic["Star"]; i < starSprites.Length; i++) {
            nextStarSprites[i].gameObject.SetActive(false);
            nextStarSpritesLeft[i].gameObject.SetActive(false);
        }
        nextStarSpritesGrid.Reposition();
        nextStarSpritesGridLeft.Reposition();
    }

    /// <summary>
    /// The main hero gets a tip instead of the level-up panel.
    /// </summary>
    void SkipToLvUpFunc(GameObject sender) {
        if(UseLua<GameObject>("SkipToLvUpFunc", sender)){
            return;
        }
        if (herodata.mIsMainHero == BoolEnum.BOOL_TRUE) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_LvUpTips"));
        }
        else {
            HeroLvUpManager.Show(herodata);
        }
    }

    /// <summary>
    /// Training is refused with a tip once the sub-step reaches the final step of the current
    /// colour's list.
    /// </summary>
    void SkipToTrainingFunc(GameObject go) {
        if(UseLua<GameObject>("SkipToTrainingFunc", go)){
            return;
        }
        List<HeroColorPro> trainList = HeroColorPro.GetHeroColorListByColor((int)herodata.mColor);
        if (herodata.mColorSubStep >= trainList[trainList.Count - 1].tStep) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroAdvanced_MaxTrainStep"));
        }
        else {
            HeroTrainManager.Show(herodata);
        }
    }

    /// <summary>
    /// Sends the colour-up request with the hero id, the bag item id of the advancement stone and a
    /// debris item id. The debris id stays 0 when no debris is needed or none is in the bag. The
    /// reply arrives through OnReceive.
    /// </summary>
    void AdvancedSend(GameObject sender) {
        if(UseLua<GameObject>("AdvancedSend", sender)){
            return;
        }
        int debrisID = 0;
        // Debris selection mirrors RefreshNeedData: the hero's own debris for other heroes, and
        // the first type-11 item for the main hero. Here it takes the item instance id (tItemID),
        // not the count.
        if (heroColorPro.tConsumeDebrisNum != 0) {
            if (herodata.mHeroId != Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId) {
                HeroPro heroProb = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
                foreach (KeyValuePair<int, ItemData> kp in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData) {
                    if (kp.Value.tItemProID == heroProb.tDebrisProID) {
                        debrisID = kp.Value.tItemID;
                        break;
                    }
                }
            }
            else {
                foreach (ItemData itemData in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values) {
                    if (DownLoadDataManager.Instance.itemProList[itemData.tItemProID].tItemType == 11) {
                        debrisID = itemData.tItemID;
                        break;
                    }
                }
            }
        }
        // The stone lookup assumes a matching bag item exists; CanAdvanced(false) gates the send.
        if (herodata.CanAdvanced(false)) {
            Singleton<SendPacket>.Instance.HERO_COLOR_UP(herodata.mHeroId,
                new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values).Find(o => o.tItemProID == heroColorPro.tConsumeProID).tItemID,
                0, 0, debrisID);
        }
        else {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroAdvanced_NotEnoughCondition"));
        }
    }

    #region  技能解析
    /// <summary>
    /// Builds the sorted list of colour skills, sizes the scrolling rows, then scrolls so the row
    /// for the hero's current colour is near view.
    /// </summary>
    void SetBreakGrid() {
        if(UseLua("SetBreakGrid")){
            return;
        }
        leftBreakDataList.Clear();
        HeroPro heroProb = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];




        // When the hero has no entry in BreakSkillDesc, tempData keeps whatever it held before.
        if (DownLoadDataManager.Instance.BreakSkillDesc.ContainsKey(heroProb.tBreakSkillDesc)) {
            tempData = DownLoadDataManager.Instance.BreakSkillDesc[heroProb.tBreakSkillDesc];
        }
        Debuger.Log(heroProb.mHeroColorSkillMap.Count);
        foreach (KeyValuePair<int, SkillData> kvp in heroProb.mHeroColorSkillMap) {
            leftBreakDataList.Add(new object[] { kvp.Value, kvp.Key });
        }

        // Sorting by colour key makes list position match ascending colour, which the scroll
        // offset below relies on.
        leftBreakDataList.Sort(new System.Comparison<object[]>(SortGoods));
        int num = 0;
        InitMailInfo();
        int leftCount = leftBreakDataList.Count;

        // The hero's colour number is used as a row position. Colours 3 and below need no scroll,
        // so the view stays at the top.
        num = (int)herodata.mColor;

        if (num <= 3) {
            return;
        }
        // A colour past the list length is clamped near the end. Example: 8 rows with itemSize 100
        // gives y = (8 - 2 - 1.5) * 100 = 450.
        if (num > leftCount) {
            SpringPanel.Begin(breakScroll.gameObject, new Vector3(0, (leftCount - 2 - 1.5f) * this.wrap.itemSize, 0f), 7f);
            return;
        }
        // Otherwise the offset centres around the current colour. Example: colour 5 with itemSize
        // 100 gives y = (5 - 1 - 1.5) * 100 = 250.
        SpringPanel.Begin(breakScroll.gameObject, new Vector3(0, (num - 1 - 1.5f) * this.wrap.itemSize, 0f), 7f);
    }

    /// <summary>
    /// Compares entries by their int key at index 1, in ascending order. A null on either side
    /// compares as equal.
    /// </summary>
    public int SortGoods(object[] a, object[] b) {
        if (a != null && b != null) {
            int c = (int)a[1];
            int e = (int)b[1];
            if (c > e)
                return 1;
            else if (c == e)
                return 0;
            else
                return -1;
        }
        return 0;
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    private void InitMailInfo() {
        if (UseLua("InitMailInfo")) {
            return;
        }
        Debuger.Log("SetBreakGrid()");
        // Creates enough row objects to cover the panel's visible height plus two spare rows,
        // capped by the tempData count. Example: height 400 and itemSize 120 give ceil(3.33) + 2 =
        // 6 rows; with only 3 descriptions, 3 rows are made.
        UIPanel panel = wrap.GetComponentInParent<UIPanel>();
        int wrapCount = Mathf.CeilToInt(panel.height / wrap.itemSize) + 2;
        int count = wrapCount > tempData.Count ? tempData.Count : wrapCount;
        // Only the missing rows are added. Extra rows from an earlier, longer hero remain.
        if (breakIconList.Count <= count) {

            for (int i = breakIconList.Count; i < count; i++) {
                GameObject go = NGUITools.AddChild(wrap.gameObject, breakPre);
                if (!breakIconList.Contains(go))
                    breakIconList.Add(go);
            }
        }
        // The index range and callback must be set before WrapReset, so that the reset fills rows
        // with this hero's data.
        OnUpdataItem();
        wrap.WrapReset(false);
    }

    /// <summary>
    /// 下拉数据
    /// </summary>
    private void OnUpdataItem() {
        if (UseLua("OnUpdataItem")) {
            return;
        }
        // Index range 0 down to -(Count - 1) makes the wrap content lay out items downward.
        // Example: 6 entries give a minIndex of -5.
        wrap.enabled = true;

        wrap.minIndex = -(leftBreakDataList.Count - 1);
        wrap.maxIndex = 0;

        // UIWrapContent calls this for each row it repositions, passing the row's real index.
        wrap.onInitializeItem = OnUpdaTeItemGood;
    }

    /// <summary>
    /// Maps a wrap row to its list entry and initialises its BreakIcon with the entry and the
    /// current hero.
    /// </summary>
    private void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex) {
        if(UseLua<GameObject, int, int>("OnUpdaTeItemGood", go, wrapIndex, realIndex)){
            return;
        }

        BreakIcon icon = go.GetComponent<BreakIcon>();
        // realIndex is zero or negative under the range set in OnUpdataItem, so its absolute value
        // is the list index. Example: -3 maps to entry 3. Indexes beyond the list leave the row
        // unchanged.
        int index = Mathf.Abs(realIndex);
        if (leftBreakDataList.Count <= index) {
            return;
        }
        icon.Init(leftBreakDataList[index], herodata);
    }
    #endregion


    #region 获取活动显示
    /// <summary>
    /// Shows a grade-specific max-star label only when the INT_MAX_STAR_NUM_WITH_GRADE setting
    /// equals 1. Any other value hides it.
    /// </summary>
    private void SetMaxStarNumLab() {
        bool isOn = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_MAX_STAR_NUM_WITH_GRADE) == 1;
        // SetActive is called only when the state actually changes.
        if (maxStarNumLab.gameObject.activeSelf != isOn) {
            maxStarNumLab.gameObject.SetActive(isOn);
        }
        if (isOn) {
            string lab = string.Empty;
            switch (herodata.mGrade) {
                case HeroGradEnum.B:
                    lab = LabelDescManager.GetStr("MaxStarNumWithGradeB");
                    break;
                case HeroGradEnum.A:
                    lab = LabelDescManager.GetStr("MaxStarNumWithGradeA");
                    break;
                case HeroGradEnum.S:
                    lab = LabelDescManager.GetStr("MaxStarNumWithGradeS");
                    break;
                case HeroGradEnum.SS:
                    lab = LabelDescManager.GetStr("MaxStarNumWithGradeSS");
                    break;
                // Grades other than B, A, S and SS set the label to an empty string.
                default:
                    break;
            }
            maxStarNumLab.text = lab;
        }

        #endregion
    }

    /// <summary>
    /// The packet subscription lives only while the panel is enabled. This pairs with OnDisable, so
    /// a hidden panel does not redraw and reopening does not add a second handler.
    /// </summary>
    protected override void OnEnable() {
        if(UseLua("OnEnable")){
            return;
        }
        #region
        PacketManager.OnReceiveEvent += OnReceive;
        #endregion
    }
    protected override void OnDisable() {
        if(UseLua("OnDisable")){
            return;
        }
        #region
        PacketManager.OnReceiveEvent -= OnReceive;
        #endregion
    }
    /// <summary>
    /// Reacts only to packets that change the hero or the bag. All of them end in a full Init(null)
    /// redraw.
    /// </summary>
    private void OnReceive(Opcodes opCode) {
        if (UseLua<Opcodes>("OnReceive", opCode)) {
            return;
        }
        switch (opCode) {
            case Opcodes.HERO_COLOR_UP:
                UIAudioControl.PlayAudio(AudioClipEnum.LUCKY_DRAW);
                // Reloads the hero before showing the result, so that the result popup compares
                // the pre-request snapshot against the updated data.
                herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[herodata.mHeroId];
                // Must come before Init(null), because Init replaces recordHerodata with a
                // snapshot of the new state.
                HeroGoUpManager.Show(recordHerodata, herodata, HeroGoUpType.Advanced);
                Init(null);
                break;
            // Experience, exp-item, purchase and shop replies can change levels, training steps or
            // item counts, so the requirement view is rebuilt.
            case Opcodes.HERO_COLOR_ADD_EXP:
            case Opcodes.HERO_USE_EXP_ITEM:
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                Init(null);
                break;
            default:
                break;
        }
    }

    void Close(GameObject sender) {
        if(UseLua<GameObject>("Close", sender)){
            return;
        }
        PopViewManager.ClosePopPanel(gameObject);
    }

    /// <summary>
    /// self is cleared only when isUseOnDestroy is false.
    /// </summary>
    protected override void OnDestroy() {
        base.OnDestroy();
        if(isUseOnDestroy){
            return;
        }
        self = null;
    }

}
/// <summary>
/// Draws one attribute row: an icon, a localized name and a value string. The row's suffix is
/// always empty, so the labels contain only the looked-up name and the passed value.
/// </summary>
public class HeroAttrItem : HotFixBridge {
    public UISprite iconSprite;
    public UILabel nameLab;
    public UILabel valueLab;

    private string lvIconSpriteName = "dj";
    private string lifeIconSpriteName = "sm";
    private string physicAttackIconSpriteName = "wg";
    private string physicDefenceIconSpriteName = "wf";
    private string magicAttackIconSpriteName = "mg";
    private string magicDefenceIconSpriteName = "mf";

    public void Init(HeroAttrEnum attrType, string value) {
        if(UseLua<HeroAttrEnum, string>("Init", attrType, value)){
            return;
        }
        #region
        // Each known attribute picks its icon and name key; any other value changes neither, but
        // the value label is still set.
        string suffix = string.Empty;
        switch (attrType) {
            case HeroAttrEnum.LV:
                iconSprite.spriteName = lvIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_LV");
                break;
            case HeroAttrEnum.LIFE:
                iconSprite.spriteName = lifeIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_Life");
                break;
            case HeroAttrEnum.PHYSICATTACK:
                iconSprite.spriteName = physicAttackIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_PhysicAttack");
                break;
            case HeroAttrEnum.PHYSICDEFENCE:
                iconSprite.spriteName = physicDefenceIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_PhysicDeffence");
                break;
            case HeroAttrEnum.MAGICATTACK:
                iconSprite.spriteName = magicAttackIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_MagicAttack");
                break;
            case HeroAttrEnum.MAGICDEFENCE:
                iconSprite.spriteName = magicDefenceIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_MagicDeffence");
                break;
            default:
                break;
        }
        iconSprite.MakePixelPerfect();
        valueLab.text = suffix + value;
        #endregion
    }

    /// <summary>
    /// With isFactor false, this delegates to the two-argument overload. With true, it uses the
    /// base-add name keys instead. LV has no case here, so it keeps the row's previous icon and
    /// name.
    /// </summary>
    public void Init(HeroAttrEnum attrType, string value, bool isFactor) {
        if(UseLua<HeroAttrEnum, string, bool>("Init", attrType, value, isFactor)){
            return;
        }
        if (!isFactor) {
            Init(attrType, value);
            return;
        }
        #region
        string suffix = string.Empty;
        switch (attrType) {
            case HeroAttrEnum.LIFE:
                iconSprite.spriteName = lifeIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_BaseAddLife");
                break;
            case HeroAttrEnum.PHYSICATTACK:
                iconSprite.spriteName = physicAttackIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_BaseAddPhysicAttack");
                break;
            case HeroAttrEnum.PHYSICDEFENCE:
                iconSprite.spriteName = physicDefenceIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_BaseAddPhysicDeffence");
                break;
            case HeroAttrEnum.MAGICATTACK:
                iconSprite.spriteName = magicAttackIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_BaseAddMagicAttack");
                break;
            case HeroAttrEnum.MAGICDEFENCE:
                iconSprite.spriteName = magicDefenceIconSpriteName;
                nameLab.text = suffix + LabelDescManager.GetStr("HeroAttrItem_BaseAddMagicDeffence");
                break;
            default:
                break;
        }
        iconSprite.MakePixelPerfect();
        valueLab.text = suffix + value;
        #endregion
    }
}
