/*
 * Builds the popup that compares a hero's stats before and after a star-up, grade-up, mark-up or
 * advancement, and plays its reveal animations. Show creates or reuses a single static instance,
 * then Init stores the two hero snapshots, requests the Spine model, and picks one of three
 * containers by type. Values from recordHerodata appear on the left of each comparison and values
 * from herodata on the right. Coroutines driven by delayTime fade in the new icon, grade sprite or
 * advanced stars after the panel opens. Each overridable method first offers the call to UseLua
 * and stops there when it reports the call handled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
//武将升星，升阶，觉醒升品的界面
public class HeroGoUpManager :HotFixBridge
{
    #region
    public GameObject awakeGradeUpContainer;

    public UILabel nameLab;
    public UILabel lvLab;

    public HeroAttrItem[] attrItems;
    //觉醒
    public UISprite gradeSprite;
    public TweenScale gradeSpriteTweenScale;
    //升星
    public GameObject starContainer;

    public UIGrid starMapAttrGrid;
    public GameObject starMapAttrPrefab;

    public UISprite iconSprite;
    public UISprite iconSpriteBg;
    public UIGrid starGrid;
    public UISprite[] starSprites;//星星精灵数量固定为11

    public UISprite nextIconSprite;
    public UISprite nextIconSpriteBg;
    public UIGrid nextStarGrid;
    public UISprite[] nextStarSprites;//下一等级的贴图
    public TweenScale nextIconSpriteTweenScale;//动画效果
    //进阶
    public GameObject advancedContainer;

    public HeroAttrItem[] advancedAttrItems;
    public UISprite spSkillSprite;
    public UILabel spNameLab;
    public UILabel spUpTipslab;
    public UIAtlas spAtlas;
    public UIAtlas noAtlas;

    public UIGrid advancedStarGrid;
    public UISprite[] advancedStarSprites;
    public TweenScale[] starScales;
    public TweenScale skillIconScale;
    public UISprite skillIconSprite;
    public UISpriteAnimation[] starAnimationSprites;

    public GameObject starTipObj;
    public GameObject gradeTipObj;
    public GameObject markTipObj;

    public GameObject closeBtn;
    #endregion

    /// <summary>
    /// Hero whose values fill the right-hand side of each comparison and the advanced star row;
    /// also handed to the Spine controller.
    /// </summary>
    private HeroData herodata;
    /// <summary>
    /// Hero whose values fill the left-hand side of each comparison; also the source of the star
    /// map and the current icon.
    /// </summary>
    private HeroData recordHerodata;

    #region Hero Spine Param
    public GameObject heroSpineBg;
    public GameObject heroSpineBtn;

    private GameObject spineGameObj;
    private SpineController spinePersonController;
    /// <summary>
    /// Position in the four-step animation cycle used by OnChangeAnimation; starts at 0.
    /// </summary>
    private int animationId;
    #endregion


    public UIPanel[] panelList;

    #region interface callfunction

    /// <summary>
    /// Single live instance of the panel; cleared in OnDestroy so the next Show builds a new one.
    /// </summary>
    static private HeroGoUpManager self = null;
    static public void Show(HeroData recordHerodata, HeroData herodata, HeroGoUpType type)
    {
        // When no instance exists, a pop panel is requested and the callback stores its component
        // in self.
        if (self == null)
        {
            Action<GameObject> cb = obj =>
            {
                self = obj.GetComponent<HeroGoUpManager>();
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroGoUpPanel, cb, null);
        }

        // Init and the depth pass run only if self is already set at this check; if the panel
        // creation callback has not run yet, this call does nothing further.
        if (self != null)
        {
            self.Init(recordHerodata, herodata, type);

            // Panels are stacked above the next free depth in array order, e.g. nextUnusedDepth 10
            // with three panels gives depths 11, 12, 13.
            int depth = DepthManager.nextUnusedDepth;
            for (var i = 0; i < self.panelList.Length; ++i)
            {
                var ui = self.panelList[i];
                ui.depth = i + 1 + depth;
            }
        }
    }
    #endregion

    #region Put Data Into Every Label

    private void Init(HeroData recordHerodata, HeroData herodata, HeroGoUpType type)
    {
		if (UseLua<HeroData, HeroData, HeroGoUpType>("Init", recordHerodata, herodata, type))
		{
			return;
		}
        this.recordHerodata = recordHerodata;
        this.herodata = herodata;

        // The model arrives later through CreatHeroSpineSuccess, which adds it to the scene and
        // starts its first animation.
        CreatSpine.CreatSpineModel(SpineType.PERSON, this.herodata.heroBasePro.ModelName, CreatHeroSpineSuccess);

        // ChangeSkin reads spinePersonController, which is assigned in CreatHeroSpineSuccess.
        ChangeSkin();

        SetHeroInfo(type);
        StarRefresh(type);

        // Assigning onClick replaces any earlier handler, so repeated Init calls do not stack
        // close handlers.
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
    }

    private void SetHeroInfo(HeroGoUpType type)
    {
		if (UseLua<HeroGoUpType>("SetHeroInfo", type))
		{
			return;
		}
        HeroPro proHeroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        nameLab.text = string.Format("{0}{1}", string.Empty, proHeroPro.GetName());

        lvLab.text = string.Format(LabelDescManager.GetStr("HeroGoUpManager_FormatLv"), herodata.mLv);
        // Only one of the three containers stays active; an Advanced call shows the advanced
        // container and hides the other two.
        switch (type)
        {
            case HeroGoUpType.StarUp:
                awakeGradeUpContainer.SetActive(false);
                advancedContainer.SetActive(false);
                starContainer.SetActive(true);
                ShowStarSoulAttr();
                break;
            case HeroGoUpType.GradeUp:
            case HeroGoUpType.MarkUp: 
                awakeGradeUpContainer.SetActive(true);
                advancedContainer.SetActive(false);
                starContainer.SetActive(false);
                ShowHeroAttr(type);
                break;
            case HeroGoUpType.Advanced:
                awakeGradeUpContainer.SetActive(false);
                advancedContainer.SetActive(true);
                starContainer.SetActive(false);
                ShowAdvancedFunc();
                break;
        }
    }

    /// <summary>
    /// Totals flat values and factors from the record hero's star map: twelve soul positions, the
    /// map entries themselves and six line positions, then shows one grid row per attribute key.
    /// </summary>
    private void ShowStarSoulAttr()
    {
        List<HeroStarMapPro> proStarMaps = DownLoadDataManager.Instance.mHSMProDic[(int)recordHerodata.tStarMapId];
        // Only the first entry of the map list is used for the soul and line lookups.
        HeroStarMapPro starMapPro = proStarMaps[0];
        Dictionary<int, int> starAttrValueDic = new Dictionary<int, int>();
        Dictionary<int, int> starAttrFactorDic = new Dictionary<int, int>();
        for (int i = 0; i < 12; i++)
        {
            List<HeroStarSoulPro> proStarSouls = starMapPro.GetStarSoulListByPosition(i + 1);
            GlobalCalculateTool.CombineAddAttrValue(starAttrValueDic,
                GlobalCalculateTool.GetIAttrbuteValue(proStarSouls));
            GlobalCalculateTool.CombineAddAttrFactor(starAttrFactorDic,
                GlobalCalculateTool.GetIAttrbuteFactor(proStarSouls));
        }
        GlobalCalculateTool.CombineAddAttrValue(starAttrValueDic, GlobalCalculateTool.GetIAttrbuteValue(proStarMaps));
        GlobalCalculateTool.CombineAddAttrFactor(starAttrFactorDic, GlobalCalculateTool.GetIAttrbuteFactor(proStarMaps));
        for (int i = 0; i < 6; i++)
        {
            List<HeroStarLinePro> proStarLines = starMapPro.GetStarLineListByPosition(i + 1);
            GlobalCalculateTool.CombineAddAttrValue(starAttrValueDic,
                GlobalCalculateTool.GetIAttrbuteValue(proStarLines));
            GlobalCalculateTool.CombineAddAttrFactor(starAttrFactorDic,
                GlobalCalculateTool.GetIAttrbuteFactor(proStarLines));
        }

        var tGrid = starMapAttrGrid;
        var tGridTransform = tGrid.transform;
        // One row is needed for every distinct key across both dictionaries; rows are then filled
        // with value entries first and factor entries after them.
        GlobalCommonFunc.InitGridFunc(starAttrValueDic.Count + starAttrFactorDic.Count,
                                        tGrid, starMapAttrPrefab);
        int index = 0;
        foreach (KeyValuePair<int, int> kvp in starAttrValueDic)
        {
            var proHeroAttr = DownLoadDataManager.Instance.mHeroAttributeProDic[kvp.Key];
            var lab1 = tGridTransform.GetChild(index).GetComponent<HeroGoUpStarSoulAttrItem>();
            lab1.Init(proHeroAttr.tStrName, kvp.Value);
            ++index;
        }

        foreach (KeyValuePair<int, int> kvp in starAttrFactorDic)
        {
            var proHeroAttr = DownLoadDataManager.Instance.mHeroAttributeProDic[kvp.Key];
            var lab1 = tGridTransform.GetChild(index).GetComponent<UILabel>();
            var lab2 = tGridTransform.GetChild(index).GetComponent<HeroGoUpStarSoulAttrItem>();
            // Factors are scaled to a percentage, e.g. a stored 5000 becomes 5000 * 100 / 1000000
            // = 0.5, which the float overload of Init shows with a percent sign.
            lab2.Init(proHeroAttr.tStrName, kvp.Value * 100 / 1000000f);
            ++index;
        }
        SetSpriteFunc();
    }

    /// <summary>
    /// Keeps the next-level icon invisible for delayTime, then resets it to the tween's start scale
    /// so the scale-in always plays from the beginning.
    /// </summary>
    IEnumerator HeroIconEnum()
    {
        nextIconSprite.alpha = 0.0f;
        yield return new WaitForSeconds(delayTime);
        nextIconSprite.alpha = 1f;
        nextIconSprite.transform.localScale = nextIconSpriteTweenScale.from;
        nextIconSpriteTweenScale.PlayForward();
    }
    /// <summary>
    /// 设置星垫贴图
    /// </summary>
    private void SetSpriteFunc()
    {
        HeroPro proHero = recordHerodata.mHeroPro;
        KitBagAtlasManager.SetSprite(iconSprite, proHero.GetIcon());
        KitBagAtlasManager.SetSprite(nextIconSprite, proHero.GetIcon());

        KitBagAtlasManager.SetSprite(iconSpriteBg, recordHerodata.GetColorIcon());
        KitBagAtlasManager.SetSprite(nextIconSpriteBg, herodata.GetColorIcon());

        // The counts split the row of star slots: the first Sun slots, then Moon slots, then Star
        // slots each get their own sprite and the rest are hidden. For example, Sun 1, Moon 2,
        // Star 1 fills slots 0 to 3 and hides slots 4 onward.
        Dictionary<string, int> tempDic = GlobalCalculateTool.GetSumMoonStarByStar((int)recordHerodata.GetShowStarLv);
        // Every slot is reactivated first so slots hidden by an earlier showing can be reused.
        for (int i = 0; i < starSprites.Length; i++)
        {
            starSprites[i].gameObject.SetActive(true);
        }
        for (int n1 = 0; n1 < tempDic["Sun"]; n1++)
        {
            starSprites[n1].spriteName = "ty";
        }
        for (int n2 = tempDic["Sun"]; n2 < tempDic["Sun"] + tempDic["Moon"]; n2++)
        {
            starSprites[n2].spriteName = "xx-xh";
        }
        for (int n3 = tempDic["Sun"] + tempDic["Moon"]; n3 < tempDic["Sun"] + tempDic["Moon"] + tempDic["Star"]; n3++)
        {
            starSprites[n3].spriteName = "xx-xy";
        }
        for (int n4 = tempDic["Sun"] + tempDic["Moon"] + tempDic["Star"]; n4 < starSprites.Length; n4++)
        {
            starSprites[n4].gameObject.SetActive(false);
        }
        // Repositioning after hiding slots closes the gaps left by inactive children.
        starGrid.Reposition();

        // The same layout is repeated for the right-hand row using herodata's star level.
        tempDic = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv);
        for (int i = 0; i < nextStarSprites.Length; i++)
        {
            nextStarSprites[i].gameObject.SetActive(true);
        }
        for (int n1 = 0; n1 < tempDic["Sun"]; n1++)
        {
            nextStarSprites[n1].spriteName = "ty";
        }
        for (int n2 = tempDic["Sun"]; n2 < tempDic["Sun"] + tempDic["Moon"]; n2++)
        {
            nextStarSprites[n2].spriteName = "xx-xh";
        }
        for (int n3 = tempDic["Sun"] + tempDic["Moon"]; n3 < tempDic["Sun"] + tempDic["Moon"] + tempDic["Star"]; n3++)
        {
            nextStarSprites[n3].spriteName = "xx-xy";
        }
        for (int n4 = tempDic["Sun"] + tempDic["Moon"] + tempDic["Star"]; n4 < nextStarSprites.Length; n4++)
        {
            nextStarSprites[n4].gameObject.SetActive(false);
        }
        nextStarGrid.Reposition();

        StartCoroutine(HeroIconEnum());
    }

    /// <summary>
    /// 武将觉醒和升品的属性面板
    /// </summary>
    private void ShowHeroAttr(HeroGoUpType tType)
    {
        // Only grade-up shows the grade sprite and animates it; mark-up hides it and shows the
        // attribute rows alone.
        switch (tType)
        {
            case HeroGoUpType.GradeUp:
                gradeSprite.gameObject.SetActive(true);
                StartCoroutine(GradeIEnumerator());
                break;
            case HeroGoUpType.MarkUp:
                gradeSprite.gameObject.SetActive(false);
                break;
        }

        // Each row reads "old  >>  new" using the record hero on the left and the current hero on
        // the right.
        attrItems[0].Init(HeroAttrEnum.LIFE, recordHerodata.mLife + "  >>  " + herodata.mLife.ToString());
        AttackTypeEnum attackType = (AttackTypeEnum)DownLoadDataManager.Instance.professionDic[herodata.mHeroPro.tProfession].tAttackType;
        // The second row shows physical or magic attack depending on the profession's attack type;
        // for any other type that row keeps whatever it showed before.
        switch (attackType)
        {
            case AttackTypeEnum.PHYSIC:
                attrItems[1].Init(HeroAttrEnum.PHYSICATTACK, recordHerodata.mPhysicsAttack + "  >>  " + herodata.mPhysicsAttack.ToString());
                break;
            case AttackTypeEnum.MAGIC:
                attrItems[1].Init(HeroAttrEnum.MAGICATTACK, recordHerodata.mMagicAttack + "  >>  " + herodata.mMagicAttack.ToString());
                break;
        }
        attrItems[2].Init(HeroAttrEnum.PHYSICDEFENCE, recordHerodata.mPhysicsDefence + "  >>  " + herodata.mPhysicsDefence.ToString());
        attrItems[3].Init(HeroAttrEnum.MAGICDEFENCE, recordHerodata.mMagicDefence + "  >>  " + herodata.mMagicDefence.ToString());
    }

    IEnumerator GradeIEnumerator()
    {
        // The sprite name is set at once, but the sprite stays transparent until delayTime has
        // passed, then scales in from the tween's start.
        HeroGradePro gradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)herodata.mGrade];
        gradeSprite.spriteName = gradePro.tStrHeroGradeIcon;

        gradeSprite.alpha = 0f;
        yield return new WaitForSeconds(delayTime);
        gradeSprite.alpha = 1;
        gradeSprite.transform.localScale = gradeSpriteTweenScale.from;
        gradeSpriteTweenScale.PlayForward(); 

    }

    /// <summary>
    /// Fills the advancement view: the four stat comparisons, the special skill's icon and text,
    /// and a star row for herodata's level that StarEffect reveals one by one.
    /// </summary>
    private void ShowAdvancedFunc()
    {
        advancedAttrItems[0].Init(HeroAttrEnum.LIFE, recordHerodata.mLife + "  >>  " + herodata.mLife.ToString());
        AttackTypeEnum attackType = (AttackTypeEnum)DownLoadDataManager.Instance.professionDic[herodata.mHeroPro.tProfession].tAttackType;
        switch (attackType)
        {
            case AttackTypeEnum.PHYSIC:
                advancedAttrItems[1].Init(HeroAttrEnum.PHYSICATTACK, recordHerodata.mPhysicsAttack + "  >>  " + herodata.mPhysicsAttack.ToString());
                break;
            case AttackTypeEnum.MAGIC:
                advancedAttrItems[1].Init(HeroAttrEnum.MAGICATTACK, recordHerodata.mMagicAttack + "  >>  " + herodata.mMagicAttack.ToString());
                break;
        }
        advancedAttrItems[2].Init(HeroAttrEnum.PHYSICDEFENCE, recordHerodata.mPhysicsDefence + "  >>  " + herodata.mPhysicsDefence.ToString());
        advancedAttrItems[3].Init(HeroAttrEnum.MAGICDEFENCE, recordHerodata.mMagicDefence + "  >>  " + herodata.mMagicDefence.ToString());

        SkillData tempSpSkillData = herodata.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp];
        SkillControllerPro tempSkillControllerPro = tempSpSkillData.skillControllerPro;
        SkillCombosPro tempSkillCombosPro = tempSpSkillData.mSkillCombosPro;
        spSkillSprite.spriteName = tempSpSkillData.GetIcon();
        spNameLab.text = tempSpSkillData.GetName();
        //通过读表获取升阶后的描述
        List<BreakSkillDescPro> briDescs = new List<BreakSkillDescPro>();
        BreakSkillDescPro briDescPro = new BreakSkillDescPro();
        HeroPro proHeroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        // The description row is chosen by the hero's break description key and the hero's current
        // color. If the key is absent, briDescPro stays a freshly built object; if no row matches
        // the color, Find returns null and the block below is skipped.
        if (DownLoadDataManager.Instance.BreakSkillDesc.ContainsKey(proHeroPro.tBreakSkillDesc))
        {
            briDescs = DownLoadDataManager.Instance.BreakSkillDesc[proHeroPro.tBreakSkillDesc];
            briDescPro = briDescs.Find(o => o.tActiveColor == (int)herodata.mColor);
        }
        // Defaults to spAtlas; a row with tIsSp "0" switches to noAtlas.
        spSkillSprite.atlas = spAtlas;
        if (briDescPro != null)
        {
            if (briDescPro.tIsSp == "1")
            {
                spSkillSprite.atlas = spAtlas;
            }
            if (briDescPro.tIsSp == "0")
            {
                spSkillSprite.atlas = noAtlas;
            }
            // A sprite name other than "0" or "1" replaces the icon, tip and name; "1" replaces
            // only the tip and name; "0" keeps the skill's own icon and name and leaves the tip
            // unchanged.
            if (briDescPro.tSkillSprName != "0" && briDescPro.tSkillSprName != "1")
            {
                spSkillSprite.spriteName = briDescPro.tSkillSprName;
                spUpTipslab.text = briDescPro.tSkillDesc;
                spNameLab.text = briDescPro.tSkillLv;
            }
            if (briDescPro.tSkillSprName == "1")
            {
                spUpTipslab.text = briDescPro.tSkillDesc;
                spNameLab.text = briDescPro.tSkillLv;
            }
        }

        Dictionary<string, int> tempDic = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv); ;

        // All stars start transparent, as does the skill icon, so StarEffect can fade them in one
        // at a time.
        for (int i = 0; i < advancedStarSprites.Length; i++)
        {
            advancedStarSprites[i].gameObject.SetActive(true);
            advancedStarSprites[i].alpha = 0;
        }
        skillIconSprite.alpha = 0;

        for (int n1 = 0; n1 < tempDic["Sun"]; n1++)
        {
            advancedStarSprites[n1].spriteName = "ty";
        }
        for (int n2 = tempDic["Sun"]; n2 < tempDic["Sun"] + tempDic["Moon"]; n2++)
        {
            advancedStarSprites[n2].spriteName = "yl";
        }
        for (int n3 = tempDic["Sun"] + tempDic["Moon"]; n3 < tempDic["Sun"] + tempDic["Moon"] + tempDic["Star"]; n3++)
        {
            advancedStarSprites[n3].spriteName = "xx_A";
        }
        for (int n4 = tempDic["Sun"] + tempDic["Moon"] + tempDic["Star"]; n4 < advancedStarSprites.Length; n4++)
        {
            advancedStarSprites[n4].gameObject.SetActive(false);
        }
        advancedStarGrid.Reposition();

        // The visible star count, Sun plus Moon plus Star, tells StarEffect how many slots to
        // animate.
        StartCoroutine(StarEffect(tempDic["Sun"] + tempDic["Moon"] + tempDic["Star"]));
    }

    /// <summary>
    /// Shows exactly one tip object for grade-up, mark-up or star-up and none for Advanced; the
    /// upgrade sound plays for every type.
    /// </summary>
    private void StarRefresh(HeroGoUpType type)
    {
		if (UseLua<HeroGoUpType>("StarRefresh", type))
		{
			return;
		}
        gradeTipObj.SetActive(false);
        markTipObj.SetActive(false);
        starTipObj.SetActive(false);

        switch (type)
        {
            case HeroGoUpType.GradeUp:
                gradeTipObj.SetActive(true);
                // The grade tip's sprite depends on a configured switch: a value of 1 picks one
                // sprite and any other value picks the other.
                if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SHOW_GRADEUPTEXT) == 1)
                {
                    gradeTipObj.GetComponent<UISprite>().spriteName = "333";
                }
                else
                {
                    gradeTipObj.GetComponent<UISprite>().spriteName = "999";
                }
                break;
            case HeroGoUpType.MarkUp:
                markTipObj.SetActive(true);
                break;
            case HeroGoUpType.StarUp:
                starTipObj.SetActive(true);
                break;
        }
        UIAudioControl.PlayAudio(AudioClipEnum.UPGRADE_LV);
    }
    #endregion

    #region Hero Spine

    /// <summary>
    /// Called with the loaded model prefab. It parents the model under heroSpineBg, applies the
    /// hero's scale and hooks the button that cycles animations.
    /// </summary>
    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
		if (UseLua<GameObject>("CreatHeroSpineSuccess", spinePrefab))
		{
			return;
		}
        spineGameObj = NGUITools.AddChild(heroSpineBg, spinePrefab);

        // Moves the model to the "Spine" layer.
        spineGameObj.layer = LayerMask.NameToLayer("Spine");

       
       
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        spinePersonController.HeroData = herodata;
        // The model's current scale is multiplied by 1.5 times the hero's base scale, e.g. tScale
        // 0.8 enlarges the prefab 1.2 times.
        float scale = herodata.heroBasePro.tScale * 1.5f;
        spineGameObj.transform.localScale *= scale;

        // Starts the first animation in the cycle, which also advances animationId to 1 so the
        // first button press plays the second one.
        OnChangeAnimation(null);

        UIEventListener.Get(heroSpineBtn).onClick = OnChangeAnimation;
    }

    /// <summary>
    /// 更换皮肤
    /// </summary>
    private void ChangeSkin()
    {
		if (UseLua("ChangeSkin"))
		{
			return;
		}
        // Nothing changes while the controller has no skeleton animation.
        if (spinePersonController.skeletonAnimation == null)
        {
            return;
        }

        // The skin is applied only when this hero is the player's current main hero.
        if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == herodata.mHeroId)
        {
            //新皮肤机制
            spinePersonController.SkinOfPerson();
        }
    }

    private void OnChangeAnimation(GameObject sender)
    {
		if (UseLua<GameObject>("OnChangeAnimation", sender))
		{
			return;
		}
        // Plays win, idle, walk and run in turn, each looping on track 0.
        switch (animationId)
        {
            case 0:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "win", true);//胜利
                break;
            case 1:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "idle", true);//站立
                break;
            case 2:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "walk", true);//行走
                break;
            case 3:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "run", true);//奔跑
                break;
        }
        // Wraps the counter modulo 4, e.g. 3 becomes 0, so the next press after run plays win
        // again.
        animationId = (animationId + 1) % 4;
    }
    #endregion

    #region star effect
    /// <summary>
    /// Shared wait before the icon, grade and star reveal coroutines begin.
    /// </summary>
    float delayTime = 0.5f;
    /// <summary>
    /// Waits delayTime, then reveals star 0, and reveals each later star once the previous star's
    /// tween duration has passed. For example, with starNum 3 the stars appear at 0.5s, 0.5s + d0
    /// and 0.5s + d0 + d1. The skill icon scales in last; with starNum 0 it appears straight after
    /// the first wait.
    /// </summary>
    IEnumerator StarEffect(int starNum)
    {
        int num = starNum;
        int index = 0;
        yield return new WaitForSeconds(delayTime);
        Action<int> starAction = starIndex =>
        {
            advancedStarSprites[starIndex].alpha = 1f;
            // Resetting to the tween's start scale before PlayForward makes each star grow from
            // its start size.
            advancedStarSprites[starIndex].transform.localScale = starScales[starIndex].from;
            starScales[starIndex].PlayForward();
        };

        if (num > 0)
        {
            starAction(index);
            ++index;
        }
        while (index < num)
        {
            yield return new WaitForSeconds(starScales[index - 1].duration);
            starAction(index);
            ++index;
        }

        skillIconSprite.alpha = 1f;
        skillIconScale.PlayForward();
    }
    #endregion

    /// <summary>
    /// Closing goes through the pop view manager; OnDestroy then clears the static instance.
    /// </summary>
    void ClosePanel(GameObject sender)
    {
        if (UseLua<GameObject>("ClosePanel", sender))
        {
            return;
        }
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void OnDestroy()
    {
		base.OnDestroy();
		if (isUseLua)
		{
			return;
		}
		// Clearing self lets the next Show build a fresh panel; this is skipped when isUseLua is
		// set.
		self = null;
	}
}
