/*
 * Shows a hero's advancement result panel: a Spine model, grade and colour icons, name, level, a
 * star row, four attribute items and an SP skill block. Show opens the pop panel when there is no
 * instance, and its callback stores the component in the static self. Init and the panel depth
 * update run only if self is set once CreatePopPanel returns. Init then fills every widget and
 * asks for the Spine model, which CreatHeroSpineSuccess attaches later. Most methods first offer
 * the call to UseLua and return early when it reports the call handled.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
/// <summary>
/// 英雄展示界面
/// </summary>
public class HeroAdvancedEffectManager : HotFixBridge
{
    /// <summary>
    /// The one live instance, set by the CreatePopPanel callback and cleared in OnDestroy, so Show
    /// refills an open panel instead of making another.
    /// </summary>
    private static HeroAdvancedEffectManager self = null;
    public GameObject heroSpineBg;
    public GameObject heroSpineBtn;
    private GameObject spineGameObj;
    public UISprite gradeSprite;
    public UISprite colorSprite;
    private SpineController spinePersonController;
    /// <summary>
    /// Index of the animation the next tap plays: 0 idle, 1 walk, 2 run, then back to 0.
    /// </summary>
    int animationId = 0;

    public UISprite heroBoundSprite;
    public UITexture heroGroundTex;
    public UILabel nameLabel;
    public UILabel lvLab;
    public UISprite[] starSprites;
    public GameObject[] closeBtns;//返回按钮
    public HeroAttrItem[] attrItems;//属性4个

    public UISprite spSkillSprite;
    public UILabel spNameLab;
    public UILabel spUpTipslab;
    public TweenScale mSpSkillTween;

    public GameObject spSkillContainerObj;
    public GameObject noSpSkillContainerObj;

    public GameObject lightObj;
    /// <summary>
    /// The light moves from local y -230 to 230 in `time` seconds, then waits `timeSpace`, so one
    /// sweep cycle takes 1.2 s.
    /// </summary>
    Vector3 beginPos = new Vector3(0, -230, 0);
    Vector3 endPos = new Vector3(0, 230, 0);
    float time = 0.7f;
    float timeSpace = 0.5f;
    private HeroData herodata;

    public static void Show(HeroData herodata)
    {
        if (null == self)
        {
            System.Action<GameObject> callBack = (GameObject obj) =>
            {
                self = obj.GetComponent<HeroAdvancedEffectManager>();
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroUpEffectPanel, callBack);
        }
        if (self != null)
        {
            self.Init(herodata);
            for (int i = 0; i < self.panels.Length; i++)
            {
                // Panels stack above DepthManager.nextUnusedDepth in array order; if that value is
                // 50, three panels get depths 51, 52 and 53.
                self.panels[i].depth = DepthManager.nextUnusedDepth + i + 1;
            }
        }
    }
    public UIPanel[] panels;
    public UIAtlas spAtlas;
    public UIAtlas noAtlas;
    /// <summary>
    /// Hides the SP tween and both skill labels and rewinds the tween, so SkillUpDate can reveal
    /// them again on every refill.
    /// </summary>
    public void Init(HeroData herodata)
    {
        if (UseLua("Init", herodata)) return;
        mSpSkillTween.gameObject.SetActive(false);
        mSpSkillTween.ResetToBeginning();
        spNameLab.gameObject.SetActive(false);
        spUpTipslab.gameObject.SetActive(false);
        this.herodata = herodata;
        // herodata is assigned first because CreatHeroSpineSuccess reads it to scale and skin the
        // model.
        CreatSpine.CreatSpineModel(SpineType.PERSON, herodata.heroBasePro.ModelName,
                                 CreatHeroSpineSuccess);
        // The dictionary indexer throws if mHeroProId has no entry; RefreshHeroAttrs and
        // RefreshHeroSkill rely on the same lookup.
        HeroPro pro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        heroBoundSprite.spriteName = herodata.GetLineBoundIcon();
        ResoursesManager.SetHeroGroundTex(heroGroundTex, herodata.GetColorIcon());
        gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)herodata.mGrade].tStrHeroGradeIcon;
        gradeSprite.MakePixelPerfect();
        colorSprite.spriteName = herodata.GetFlagIcon();
        colorSprite.MakePixelPerfect();
        nameLabel.text = pro.GetName();
        lvLab.text = string.Format(LabelDescManager.GetStr("HeroAdvancedEffectManager_FormatLv"), herodata.mLv);
        RefreshStar();
        RefreshHeroAttrs();
        RefreshHeroSkill();

        // Assigning onClick rather than adding to it means a repeated Init replaces the handler
        // instead of stacking it.
        for (int i = 0; i < closeBtns.Length; i++)
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel;

        // LightAction never ends by itself; it stops only when the GameObject is deactivated or
        // destroyed.
        StartCoroutine(LightAction());
    }


    /// <summary>
    /// Plays a random voice line from tSpeek, then switches the model to the animation for
    /// animationId and advances the index. The empty catch means a failed voice lookup, such as an
    /// empty tSpeek list, never stops the animation change.
    /// </summary>
    private void OnChangeAnimation(GameObject sender)
    {
        if (UseLua("OnChangeAnimation", sender)) return;
        try
        {
            int r = UnityEngine.Random.Range(0, herodata.heroBasePro.tSpeek.Count);
            int audio_id = herodata.heroBasePro.tSpeek[r];
            UIAudioControl.PlayAudio(audio_id);
        }
        catch { }   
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
        // Three taps starting from 0 play idle, walk and run, and the index returns to 0.
        animationId = (animationId + 1) % 3;
    }

    /// <summary>
    /// Runs once the Spine prefab is ready. It destroys any earlier model so heroSpineBg holds one,
    /// and scales the new one by tScale × 1.5, so a tScale of 0.8 gives 1.2 times the prefab scale.
    /// </summary>
    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if (UseLua("CreatHeroSpineSuccess", spinePrefab)) return;
        if (spineGameObj != null)
            Destroy(spineGameObj);
        spineGameObj = NGUITools.AddChild(heroSpineBg, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("Spine");
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        spinePersonController.HeroData = herodata;
        float heroSpineScale = herodata.heroBasePro.tScale * 1.5f;
        spineGameObj.transform.localScale *= heroSpineScale;

        // Starts an animation right away using the current animationId. Init does not reset that
        // index, so a refilled panel continues the cycle.
        OnChangeAnimation(null);
        UIEventListener.Get(heroSpineBtn).onClick = OnChangeAnimation;
        ChangeSkin();
    }

    /// <summary>
    /// Applies the main-hero skin only when this hero is the player's current main hero, and skips
    /// it when the model has no skeleton.
    /// </summary>
    private void ChangeSkin()
    {
        if (UseLua("ChangeSkin")) return; 
        if (spinePersonController.skeletonAnimation == null)
            return;
        if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == herodata.mHeroId)
        {
            spinePersonController.SkinOfPerson();
        }
    }

    /// <summary>
    /// Splits the shown star level into Sun, Moon and Star counts and fills the sprites left to
    /// right, blanking the rest. With Sun 1, Moon 2, Star 1 and six sprites, index 0 gets ty, 1–2
    /// get yl, 3 gets xx_A and 4–5 are blank. The total must not exceed starSprites.Length.
    /// </summary>
    private void RefreshStar()
    {
        if (UseLua("RefreshStar")) return;
        Dictionary<string, int> dic = GlobalCalculateTool.GetSumMoonStarByStar((int)herodata.GetShowStarLv);
        for (int i = 0; i < dic["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }
        for (int i = dic["Sun"]; i < dic["Sun"] + dic["Moon"]; i++)
        {
            starSprites[i].spriteName = "yl";
        }
        for (int i = dic["Sun"] + dic["Moon"]; i < dic["Sun"] + dic["Moon"] + dic["Star"]; i++)
        {
            starSprites[i].spriteName = "xx_A";
        }
        for (int i = dic["Sun"] + dic["Moon"] + dic["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].spriteName = "";
        }
    }

    /// <summary>
    /// Slot 0 shows life, and slots 2 and 3 show the two defences. Slot 1 shows physical attack for
    /// attack type 1 and magic attack for type 2; any other type leaves slot 1 as it was.
    /// </summary>
    private void RefreshHeroAttrs()
    {
        if (UseLua("RefreshHeroAttrs")) return;
        HeroPro pro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        attrItems[0].GetComponent<HeroAttrItem>().Init(HeroAttrEnum.LIFE, herodata.mLife.ToString());
        switch (DownLoadDataManager.Instance.professionDic[pro.tProfession].tAttackType)
        {
            case 1:
                attrItems[1].GetComponent<HeroAttrItem>().Init(HeroAttrEnum.PHYSICATTACK, herodata.mPhysicsAttack.ToString());
                break;
            case 2:
                attrItems[1].GetComponent<HeroAttrItem>().Init(HeroAttrEnum.MAGICATTACK, herodata.mMagicAttack.ToString());
                break;
            default:
                break;
        }
        attrItems[2].GetComponent<HeroAttrItem>().Init(HeroAttrEnum.PHYSICDEFENCE, herodata.mPhysicsDefence.ToString());
        attrItems[3].GetComponent<HeroAttrItem>().Init(HeroAttrEnum.MAGICDEFENCE, herodata.mMagicDefence.ToString());
    }

    private void RefreshHeroSkill()
    {
        if (UseLua("RefreshHeroSkill")) return;
        spSkillContainerObj.SetActive(false);
        noSpSkillContainerObj.SetActive(false);
        //---Sp技能
        if (herodata.HaveSpSkill)
        {
            spSkillContainerObj.SetActive(true);
            SkillData spSkillData = herodata.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp];
            SkillControllerPro skillControllerPro = spSkillData.skillControllerPro;
            SkillCombosPro skillCombosPro = spSkillData.mSkillCombosPro;
            spSkillSprite.spriteName = spSkillData.GetIcon();
            spNameLab.text = spSkillData.GetName();
            // If all four requirements are met, the unlocked text is shown. Otherwise the first
            // unmet one in the order colour, star, level, grade picks the message. If colour is
            // met but star and level are short, the star message wins.
            if (herodata.mColor >= skillControllerPro.tUseNeedColor &&
                herodata.mStarLv >= skillControllerPro.tUseNeedStar &&
                herodata.mLv >= skillControllerPro.tUseNeedLv &&
                herodata.mGrade >= skillControllerPro.tUseNeedGrade)
            {
                spUpTipslab.text = LabelDescManager.GetStr("HeroAdvancedEffectManager_GetthisSkill");
            }
            else if (herodata.mColor < skillControllerPro.tUseNeedColor)
            {
                // The first colour entry for the required colour supplies the name put into the
                // message.
                string nameStr = HeroColorPro.GetHeroColorListByColor(skillControllerPro.tUseNeedColor) [0].tStrColorName;
                spUpTipslab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedColorStr"), nameStr);
            }
            else if (herodata.mStarLv < skillControllerPro.tUseNeedStar)
            {
                spUpTipslab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedStarLvStr"), skillControllerPro.tUseNeedStar);
            }
            else if (herodata.mLv < skillControllerPro.tUseNeedLv)
            {
                spUpTipslab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockNeedLvStr"), skillControllerPro.tUseNeedLv);
            }
            else
            {
                // Reached only when colour, star and level are met, so grade is the unmet
                // requirement; its tStrHeroGradeIcon string fills the message.
                string nameStr = HeroGradePro.GetHeroGradeProById(skillControllerPro.tUseNeedGrade).tStrHeroGradeIcon;
                spUpTipslab.text = string.Format(LabelDescManager.GetStr("StudySkillNewItem_UnLockGradeStr"), nameStr);
            }
            //更换技能图标
            List<BreakSkillDescPro> lstPro = new List<BreakSkillDescPro>();
            BreakSkillDescPro BSDpro = new BreakSkillDescPro();
            HeroPro pro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
            if (DownLoadDataManager.Instance.BreakSkillDesc.ContainsKey(pro.tBreakSkillDesc))
            {
                lstPro = DownLoadDataManager.Instance.BreakSkillDesc[pro.tBreakSkillDesc];
                BSDpro = lstPro.Find(o => o.tActiveColor == (int)herodata.mColor) ?? BSDpro;
            }
            // The atlas defaults to spAtlas; only a tIsSp of "0" switches it to noAtlas.
            spSkillSprite.atlas = spAtlas;
            // BSDpro stays a default instance when the table has no entry for tBreakSkillDesc or
            // no row matches the hero's colour.
            if(BSDpro.tIsSp == "1")
                spSkillSprite.atlas = spAtlas;
            if(BSDpro.tIsSp == "0")
                spSkillSprite.atlas = noAtlas;
            // Any other tSkillSprName replaces the icon and both texts. "1" keeps the icon but
            // replaces the texts, and "0" keeps everything from the skill data.
            if (BSDpro.tSkillSprName != "0" && BSDpro.tSkillSprName != "1")
            {
                spSkillSprite.spriteName = BSDpro.tSkillSprName;
                spUpTipslab.text = BSDpro.tSkillDesc;
                spNameLab.text = BSDpro.tSkillLv;
            }
            if (BSDpro.tSkillSprName == "1")
            {
                spUpTipslab.text = BSDpro.tSkillDesc;
                spNameLab.text = BSDpro.tSkillLv;
            }

            // Stopping by name first makes a repeated refresh restart the 0.5 s delay rather than
            // run two copies. StopCoroutine with a string only stops coroutines started with a
            // string, so both calls use the name.
            StopCoroutine("SkillUpDate");
            StartCoroutine("SkillUpDate");
        }
        else
        {
            spSkillSprite.spriteName = string.Empty;
            spUpTipslab.text = string.Empty;
            noSpSkillContainerObj.SetActive(true);
        }
    }

    /// <summary>
    /// After 0.5 s this shows and plays the SP skill tween, and the name and tip labels appear only
    /// once the tween finishes.
    /// </summary>
    IEnumerator SkillUpDate()
    {
        yield return new WaitForSeconds(0.5f);
        mSpSkillTween.gameObject.SetActive(true);
        mSpSkillTween.PlayForward();
        mSpSkillTween.AddOnFinished(delegate ()
        {
            spNameLab.gameObject.SetActive(true);
            spUpTipslab.gameObject.SetActive(true);
        });
    }

    /// <summary>
    /// Snaps the light back to beginPos at the start of each cycle, because iTween leaves it at
    /// endPos.
    /// </summary>
    IEnumerator LightAction()
    {
        while (true)
        {
            lightObj.transform.localPosition = beginPos;
            iTween.MoveTo(lightObj,
                iTween.Hash("position", endPos, "time", time,
                "islocal", true, "easeType", "linear"));
            yield return new WaitForSeconds(time + timeSpace);
        }
    }

    /// <summary>
    /// Shared by every button in closeBtns; it hands this panel's GameObject back to
    /// PopViewManager.
    /// </summary>
    private void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender)) return;
        PopViewManager.ClosePopPanel(gameObject);
    }
    /// <summary>
    /// Clears the static instance only when isUseOnDestroy is false, so the next Show creates a
    /// fresh panel.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy) return;
        self = null;
    }
}
