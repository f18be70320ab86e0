/*
 * Shows one hero in the strategy panel as a card, a stats block with skill icons and a Spine
 * model, and lets the player step level, quality, star, grade and awaken layer up or down.
 * StrategyHero calls the public Init with a hero. Init looks up the hero's config, fills the card,
 * message and control parts, starts loading the model and plays the first voice clip. Each change
 * button rebuilds mHeroData through GlobalCalculateTool and then reruns the private Init, so all
 * three parts show the new data. The model callback binds the hero button so that clicks cycle
 * through four looping animations. Most methods first offer themselves to UseLua and skip their C#
 * body when it reports true.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeroPanelShow : HotFixBridge
{
    public GameObject[] closeBtns;

    /// <summary>
    /// OnChangeBtnClick tells these buttons apart only by GameObject name, so each needs a name
    /// such as AddLevelBtn or SubAwakenBtn.
    /// </summary>
    public GameObject[] changeValueBtn;
    
    public UITexture forwardTex;

    public UISprite gradeSprite;

    public UIGrid starGrid;

    public UIGrid skillGrid;

    public GameObject skillPrefab;

    /// <summary>
    /// RefreshStar fills these slots left to right, so there must be at least as many slots as the
    /// suns, moons and stars it computes.
    /// </summary>
    public UISprite[] starSprites;

    public UISprite professionBG;

    public UISprite professionFG;

    public UITexture heroFrameTex;

    public UILabel heroName;

    public UITexture heroBGTex;

    public UILabel attackTypeLab;

    public GameObject heroModelPos;

    public GameObject heroBtn;

    public UIScrollView messageScroll;

    public UILabel levelMessageLab;

    public UILabel healthMessageLab;

    public UILabel attackMessageLab;

    public UILabel physicalMessageLab;

    public UILabel magicMessageLab;

    public UISprite attackIcon;

    public UISprite colorSprite;

    public UILabel levelControlLab;

    public UILabel colorControlLab;

    public UILabel starControlLab;

    public UILabel awakenControlLab;

    public GameObject gradeAddBtn;

    public GameObject gradeSubBtn;

    /// <summary>
    /// Each change button replaces this with the result of a GlobalCalculateTool call.
    /// </summary>
    private HeroData mHeroData;

    /// <summary>
    /// The private Init looks this config up in heroDic by mHeroData.mHeroProId.
    /// </summary>
    private HeroPro mHeroPro;

    private StrategyHero mStrategyHero;

    /// <summary>
    /// Read by the SubLevelBtn branch: when it is zero the level steps down by 10, otherwise it
    /// steps down by this amount.
    /// </summary>
    private int itemLevelValue;

    //界面中的模型对象
    private GameObject spineGameObj;

    private SpineController spinePersonController;

    /// <summary>
    /// Index, from 0 to 3, of the next animation that OnChangeAnimation plays.
    /// </summary>
    private int animationId;

    private List<GiftPro> mGifePro = new List<GiftPro>();

    /// <summary>
    /// Awaken-layer configs keyed by tLayer; its Count is the highest layer the AddAwakenBtn branch
    /// allows.
    /// </summary>
    private Dictionary<int, MarkLvUpPro> mMarkLvUpProDic = new Dictionary<int, MarkLvUpPro>();

    /// <summary>
    /// Each entry is { SkillData, map key }, sorted by key through SortGoods.
    /// </summary>
    private List<object[]> leftBreakDataList = new List<object[]>();

    /// <summary>
    /// Wires every change and close button once; the change handler reads mHeroData, so Init must
    /// run before any click.
    /// </summary>
    protected override void Start()
    {
        if(UseLua("Start")){
			  return;
        }
        for (int i = 0; i < changeValueBtn.Length; i++)
        {
            UIEventListener.Get(changeValueBtn[i]).onClick = OnChangeBtnClick;
        }
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = OnCloseBtnClick;
        }
    }

    //初始化
    public void Init(HeroData mHeroData, StrategyHero mStrategyHero)
    {
       if (this.UseLua("Init", mHeroData, mStrategyHero))
        {
            return;
        }
        // Scrolls the message list back to its start for the new hero.
        messageScroll.ResetPosition();

        this.mStrategyHero = mStrategyHero;

        this.mHeroData = mHeroData;

        // Runs before the model load because it sets mHeroPro, whose ModelName and tSpeek are read
        // below.
        Init();

        // Reset so the new model starts on idle when CreatHeroSpineSuccess calls
        // OnChangeAnimation.
        animationId = 0;
        // The previous hero's model is removed here; the new one arrives later through the
        // callback.
        if (spineGameObj != null)
        {
            Destroy(spineGameObj);

        }
        CreatSpine.CreatSpineModel(SpineType.PERSON, mHeroPro.ModelName, CreatHeroSpineSuccess);

        //播放英雄语音
        if ((mHeroPro.tSpeek.Count != 0) && (DownLoadDataManager.Instance.mAudioClipProDic.ContainsKey(mHeroPro.tSpeek[0])))
        {
            UIAudioControl.PlayAudio(mHeroPro.tSpeek[0]);
        }
        // This runs on every Init, but only the first config for each layer is kept, so repeated
        // calls or duplicate layers add nothing.
        List<MarkLvUpPro> markLvUpProList = DownLoadDataManager.Instance.mMarkLvUpProList;
        for (int i = 0; i < markLvUpProList.Count; i++)
        {
            if (!mMarkLvUpProDic.ContainsKey(markLvUpProList[i].tLayer))
            {
                mMarkLvUpProDic.Add(markLvUpProList[i].tLayer, markLvUpProList[i]);
            }
        }
    }

    //界面初始化
    private void Init()
    {
        if(UseLua("Init")){
			  return;
        }
        // Must come first because the three parts below read mHeroPro.
        mHeroPro = DownLoadDataManager.Instance.heroDic[mHeroData.mHeroProId];

        InitHeroCardPart();

        InitMessagePart();

        InitControlPart();
    }

    //初始化英雄卡片部分
    private void InitHeroCardPart()
    {
        if(UseLua("InitHeroCardPart")){
			  return;
        }
        HeroColorPro mHeroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)mHeroData.mColor, mHeroData.mColorSubStep);
            
        ResoursesManager.SetHeroGroundTex(heroBGTex, mHeroData.GetColorIcon());
        
        ResoursesManager.SetHeroBoundTex(heroFrameTex, mHeroData.GetColorIcon());

        // MakePixelPerfect resizes the sprite to fit its new image.
        gradeSprite.spriteName = mHeroData.GetHeroGradeICon;
        gradeSprite.MakePixelPerfect();
        professionBG.spriteName = mHeroData.GetArmsBoundIcon();
        professionFG.spriteName = mHeroData.GetProfessionICon;

        heroName.text = mHeroData.GetHeroName;
     
        RefreshStar();
    }

    //初始化属性部分
    private void InitMessagePart()
    {
        if(UseLua("InitMessagePart")){
			  return;
        }
        ProfessionPro mProfessionPro = DownLoadDataManager.Instance.professionDic[mHeroPro.tProfession];
        // Only the physical and magic attack types fill the attack label and icon; any other type
        // leaves whatever the previous hero showed.
        switch ((AttackTypeEnum)mProfessionPro.tAttackType)
        {
            case AttackTypeEnum.PHYSIC:
                attackTypeLab.text = LabelDescManager.GetStr("Strategy_PhysicsAttack");
                attackIcon.spriteName = "wg";
                attackMessageLab.text = mHeroData.mPhysicsAttack.ToString();
                break;
            case AttackTypeEnum.MAGIC:
                attackTypeLab.text = LabelDescManager.GetStr("Strategy_MagicAttack");
                attackIcon.spriteName = "mg";
                attackMessageLab.text = mHeroData.mMagicAttack.ToString();
                break;
            default:
                break;
        }
        levelMessageLab.text = mHeroData.mLv.ToString();
        healthMessageLab.text = mHeroData.mLife.ToString();
        physicalMessageLab.text = mHeroData.mPhysicsDefence.ToString();
        magicMessageLab.text = mHeroData.mMagicDefence.ToString();
        colorSprite.spriteName = mHeroData.GetFlagIcon();
        colorSprite.MakePixelPerfect();

        // Cleared so icons from the previous hero or change do not pile up; each pair is stored as
        // { skill, key } for BreakIcon.
        leftBreakDataList.Clear();
        foreach (KeyValuePair<int, SkillData> tempPair in mHeroPro.mHeroColorSkillMap)
        {
            leftBreakDataList.Add(new object[] { tempPair.Value, tempPair.Key });
        }
        leftBreakDataList.Sort(SortGoods);

        // Resizes the grid to one child per entry, so child i matches entry i in the loop below.
        GlobalCommonFunc.InitGridFunc(leftBreakDataList.Count, skillGrid, skillPrefab);
        for (int i = 0; i < leftBreakDataList.Count; i++)
        {
            BreakIcon mBreakIcon = skillGrid.transform.GetChild(i).GetComponent<BreakIcon>();
            mBreakIcon.Init(leftBreakDataList[i], mHeroData);         
        }
    }

    /// <summary>
    /// Orders entries by the int at index 1, ascending. For keys 3 and 1 it returns 1, so key 1
    /// comes first. A null entry compares equal to anything.
    /// </summary>
    public int  SortGoods(object[] a, object[] b)
    {
        if (a != null && b != null)
        {
            if ((int)a[1] > (int)b[1])
                return 1;
            else if ((int)a[1] == (int)b[1])
                return 0;
            return -1;
        }
        return 0;
    }

    //初始化试玩控制部分
    private void InitControlPart()
    {
        if(UseLua("InitControlPart")){
			  return;
        }
        // Shows the current level, quality name, star text and awaken layer; the layer reads 1
        // when no layer config is set.
        levelControlLab.text = mHeroData.mLv.ToString();
        colorControlLab.text = HeroColorPro.GetHeroColorByColorAndStep((int)mHeroData.mColor, mHeroData.mColorSubStep).tStrColorName;
        starControlLab.text = HeroStarsPro.GetHeroStarsProByStarLv((int)mHeroData.mStarLv).tDec;
        if(mHeroData.mMarkInHero.mNowMarkLvUpPro==null){
            awakenControlLab.text = string.Format(LabelDescManager.GetStr("Strategy_AwakeLayer"), 1);
        }else{
            awakenControlLab.text = string.Format(LabelDescManager.GetStr("Strategy_AwakeLayer"), mHeroData.mMarkInHero.mNowMarkLvUpPro.tLayer);
        }
      
        // The grade buttons stay hidden after each refresh.
        gradeAddBtn.SetActive(false);
        gradeSubBtn.SetActive(false);
    }

    //刷新星
    private void RefreshStar()
    {
        if(UseLua("RefreshStar")){
			  return;
        }
        // The show star level is split into sun, moon and star counts that fill starSprites in
        // that order. For example, Sun 1, Moon 2, Star 0 gives slot 0 ty, slots 1 and 2 yl, and
        // blanks the rest.
        Dictionary<string, int> starTypeNum = GlobalCalculateTool.GetSumMoonStarByStar((int)mHeroData.GetShowStarLv);
        for (int i = 0; i < starTypeNum["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }
        for (int i = starTypeNum["Sun"]; i < starTypeNum["Sun"] + starTypeNum["Moon"]; i++)
        {
            starSprites[i].spriteName = "yl";
        }
        for (int i = starTypeNum["Sun"] + starTypeNum["Moon"]; i < starTypeNum["Sun"] + starTypeNum["Moon"] + starTypeNum["Star"]; i++)
        {
            starSprites[i].spriteName = "xx_A";
        }
        // Clears slots left over from a hero that had more symbols.
        for (int i = starTypeNum["Sun"] + starTypeNum["Moon"] + starTypeNum["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].spriteName = string.Empty;
        }
    }

    ///加载模型完成之后执行的方法
    private void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if(this.UseLua("CreatHeroSpineSuccess", spinePrefab)){
			  return;
        }
        // Parents the loaded model under heroModelPos on the UI layer so that the panel draws it.
        spineGameObj = NGUITools.AddChild(heroModelPos, spinePrefab); 
        spineGameObj.layer =LayerMask.NameToLayer("UI");
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        // Plays idle straight away and moves animationId to 1; heroBtn is bound only now because
        // its clicks need spinePersonController.
        OnChangeAnimation(null);
        UIEventListener.Get(heroBtn).onClick = OnChangeAnimation;
        // Multiplies the prefab's existing scale; for example, tScale 0.5 gives a factor of 0.85.
        float modelSale = mHeroPro.tScale*1.7f;
        spineGameObj.transform.localScale *= modelSale;
    }
    
    //点击英雄图片播放动作
    private void OnChangeAnimation(GameObject sender)
    {
        // Cycles through idle, win, walk and run on track 0, each looping; the modulo below wraps
        // 3 back to 0.
        switch(animationId)
        {
            case 0:
                spinePersonController.skeletonAnimation.state.SetAnimation(0,"idle",true);
                break;
            case 1:
                spinePersonController.skeletonAnimation.state.SetAnimation(0,"win",true);
                break;
            case 2:
                spinePersonController.skeletonAnimation.state.SetAnimation(0,"walk",true);
                break;
            case 3:
                spinePersonController.skeletonAnimation.state.SetAnimation(0,"run",true);
                break;
        }
        animationId = (animationId+1)%4; 
    }

    //显示试玩时切换英雄星级按钮的状态
    private void JudgeGradeBtn()
    {
        if(UseLua("JudgeGradeBtn")){
			  return;
        }
        // Shows the add button only below HeroGradePro.MaxGradeLv and the sub button only above
        // the hero's config grade.
        int maxGradeLv = HeroGradePro.MaxGradeLv;
        int initGradeLv = (int)mHeroPro.tGrade;
        if ((int)mHeroData.mGrade >= maxGradeLv)
        {
            gradeAddBtn.SetActive(false);
        }
        else
        {
            gradeAddBtn.SetActive(true);
        }
        if ((int)mHeroData.mGrade <= initGradeLv)
        {
            gradeSubBtn.SetActive(false);
        }
        else
        {
            gradeSubBtn.SetActive(true);
        }
    }

    //属性等级Btn回调
    private void OnChangeBtnClick(GameObject sender)
    {
		if (this.UseLua("OnChangeBtnClick", sender)) {
			return;
        }
        //当前等级
        int nowHeroLv = (int)mHeroData.mLv;

        //当前品质
        int nowHeroColor = (int)mHeroData.mColor;

        //当前星级
        int nowHeroStarLv = (int)mHeroData.mStarLv;

        //当前品级
        int nowHeroGrade = (int)mHeroData.mGrade;

        //当前觉醒层数
        int nowHeroAwakeLayer;
        if(mHeroData.mMarkInHero.mNowMarkLvUpPro!=null)
        {
            nowHeroAwakeLayer = mHeroData.mMarkInHero.mNowMarkLvUpPro.tLayer;
        }
        else
        {
            nowHeroAwakeLayer = 1;
        }

        // Try-out limits: level 60, quality up to the hero's tColorLimit, star 6, grade between
        // the config grade and MaxGradeLv, and awaken layer up to the number of layer configs.
        int configHeroMaxLv = 60;
        int configHeroMaxColor = mHeroPro.tColorLimit;
        int configHeroMaxStarLv = 6;
        int configHeroMaxGrade = HeroGradePro.MaxGradeLv;
        int configHeroMaxAwakeLayer = mMarkLvUpProDic.Count;
        int configHeroMinGrade = (int)mHeroPro.tGrade;

        // Each branch clamps its value, then replaces mHeroData with a hero rebuilt by
        // GlobalCalculateTool; an unknown name changes nothing but still refreshes.
        switch (sender.name)
        {
            case "AddLevelBtn":
                // Within 10 of the cap the level jumps straight to 60, so 55 goes to 60. From
                // level 1 it adds 9 to land on 10; otherwise it adds 10, so 10 goes to 20.
                if (configHeroMaxLv - nowHeroLv < 10)
                {
                    nowHeroLv = configHeroMaxLv;
                    itemLevelValue = configHeroMaxLv - nowHeroLv;
                }
                else
                {
                    if (nowHeroLv == 1)
                    {
                        nowHeroLv = nowHeroLv + 9;
                    }
                    else
                    {
                        nowHeroLv = nowHeroLv + 10;
                    }
                }
                mHeroData = GlobalCalculateTool.GetHeroByLv(mHeroData, nowHeroLv);
                break;
            case "AddQualityBtn":
                if (nowHeroColor < configHeroMaxColor)
                {
                    nowHeroColor++;
                }
                // Quality up passes true here, while quality down passes false.
                mHeroData = GlobalCalculateTool.GetColorHeroByColor(mHeroData, nowHeroColor,true);
                break;
            case "AddStarBtn":
                if (nowHeroStarLv < configHeroMaxStarLv)
                {
                    nowHeroStarLv++;
                }
                mHeroData = GlobalCalculateTool.GetHeroByStarLv(mHeroData, nowHeroStarLv);
                break;
            case "AddGradeBtn":
                if(nowHeroGrade < configHeroMaxGrade)
                {
                    nowHeroGrade++;
                }
                mHeroData = GlobalCalculateTool.GetHeroByGradeLv(mHeroData, nowHeroGrade);
                break;
            case "AddAwakenBtn":
                if (nowHeroAwakeLayer < configHeroMaxAwakeLayer)
                {
                    nowHeroAwakeLayer++;
                }
                // Looks the layer up by number, so the dictionary needs an entry for every layer
                // from 1 up to its Count.
                mHeroData = GlobalCalculateTool.GetHeroByAwakenLayer(mHeroData, mMarkLvUpProDic[nowHeroAwakeLayer]);
                break;
            case "SubLevelBtn":
                // Stepping down by 10 never goes below level 1, so 5 becomes 1.
                if (itemLevelValue == 0)
                {
                    nowHeroLv = nowHeroLv - 10;
                    if (nowHeroLv < 1)
                    {
                        nowHeroLv = 1;
                    }
                }
                else
                {
                    nowHeroLv = nowHeroLv - itemLevelValue;
                }
                mHeroData = GlobalCalculateTool.GetHeroByLv(mHeroData, nowHeroLv);
                break;
            case "SubQualityBtn":
                if (nowHeroColor > 1)
                {
                    nowHeroColor--;
                }
                mHeroData = GlobalCalculateTool.GetColorHeroByColor(mHeroData, nowHeroColor,false);
                break;
            case "SubStarBtn":
                // Star can go down to 0, quality only down to 1, and grade only down to the config
                // grade.
                if (nowHeroStarLv > 0)
                {
                    nowHeroStarLv--;
                }
                mHeroData = GlobalCalculateTool.GetHeroByStarLv(mHeroData, nowHeroStarLv);
                break;
            case "SubGradeBtn":
                if (nowHeroGrade > configHeroMinGrade)
                {
                    nowHeroGrade--;
                }
                mHeroData = GlobalCalculateTool.GetHeroByGradeLv(mHeroData, nowHeroGrade);
                break;
            case "SubAwakenBtn":
                if (nowHeroAwakeLayer > 1)
                {
                    nowHeroAwakeLayer--;
                }
                mHeroData = GlobalCalculateTool.GetHeroByAwakenLayer(mHeroData, mMarkLvUpProDic[nowHeroAwakeLayer]);
                break;
            default:
                break;
        }
        
        // Redraws the card, stats and controls from the new data; the model is not reloaded.
        Init();
    }

    //关闭Btn通用回调
    private void OnCloseBtnClick(GameObject sender)
    {
        // Clears the flag StrategyHero checks before opening and hides the panel; the model stays
        // until the next Init destroys it.
        mStrategyHero.isHeroPanelShow = false;
        gameObject.SetActive(false);
    }


}
