/*
 * Renders one hero card: portrait, stars, level, name, job and grade icons, gift icons, and a
 * free, busy or not-owned look. Init and InitHero fill the card through LoadHeroData, while
 * InitHeroForInformation uses LoadHeroDataForInformation, which reads stars and grade from other
 * sources. InitHero and InitHeroForInformation also add a grouped UIToggle once, using the mask
 * sprite as its checked look. A click sends two local messages. The first asks RiskTaskManage to
 * add the hero, or shows a tip instead if the hero is not owned. The second asks
 * FollowerHeroManager to load the hero's details.
 */
using System.Collections.Generic;
using UnityEngine;
[LuaExport]
public class HeroInformation : HotFixBridge {
	public UISprite heroIconSprite;      //英雄Icon
	public UISprite jobIconSprite;       //职业Icon
	public UISprite gradeSprite;         //品质Icon

	public UILabel starNumberLable;      //英雄星级
	public UILabel heroGradeLable;       //英雄等级
	public UILabel heroNameLable;        //英雄名字
	public UISprite heroGiftPro;         //英雄天赋
	public UIGrid heroGigtGrid;          //天赋Grid
	public UILabel heroStartLable;       //Start
	public UILabel heroStartLable1;      //Start

    public UILabel noGetLab;
    public UISprite maskSprite;

	[HideInInspector]
    public HeroData MHeroData;
    public TweenColor tweenColor;

    /// <summary>
    /// Created lazily by InitHero or InitHeroForInformation. After a plain Init it stays null, and
    /// the follower click then skips it.
    /// </summary>
    UIToggle toggle;
    BoxCollider onclickCollider;
    /// <summary>
    /// Private copy set inside the load methods; OnClickHero and StateChange read this one.
    /// </summary>
    HeroData mHeroData;
    public UISprite[] bgColor;
    public UISprite heroColorIcon;
    public UISprite jobIcon;
    public UIGrid star;
    /// <summary>
    /// When true, the not-owned dimming is skipped. Init resets it to false, and only
    /// InitHeroForInformation can set it to true.
    /// </summary>
    bool checkInfo = false;
    /// <summary>
    /// Replaced on each load by the list the hero returns.
    /// </summary>
    public List<GiftPro> mGiftProList = new List<GiftPro>();

    protected override void Start()
    {
        if(UseLua("Start"))
            return;
        // Both handlers run on every click, in the order they were added.
        UIEventListener.Get(gameObject).onClick += OnClickHero;
        UIEventListener.Get(gameObject).onClick += OnClickFollowerHero;
    }

    public void Init(HeroData mHeroData, bool isFree)
    {
        if(UseLua<HeroData, bool>("Init", mHeroData, isFree))
            return;
        // Reset before loading so that a reused card can show the not-owned look again.
        checkInfo = false;
        // Restores backgrounds that an earlier not-owned load may have painted black.
        SetColor(Color.white);
        // Cached here because LoadHeroData enables it as its first step.
        onclickCollider = gameObject.GetComponent<BoxCollider>();
        MHeroData = mHeroData;
        LoadHeroData(mHeroData, isFree);
    }

    void LoadHeroData(HeroData mHeroData, bool isFree)
    {
        if(UseLua<HeroData, bool>("LoadHeroData", mHeroData, isFree))
            return;
        onclickCollider.enabled = true;
        heroIconSprite.color = Color.white;
        KitBagAtlasManager.SetSprite(heroIconSprite, mHeroData.GetIcon);
        starNumberLable.text = mHeroData.mStarLv.ToString();
        this.mHeroData = mHeroData;
        // The star level is truncated to int and turned into a map from child index to sprite
        // name. For example, a map with keys 0 and 1 shows the first two star children with those
        // sprites and hides every other child.
        int starLv = (int)(mHeroData.GetShowStarLv);
        Dictionary<int, string> startDict = GlobalCalculateTool.GetTiltStarNumByStar(starLv);
        for (int i = 0; i < star.transform.childCount; i++)
        {
            if (startDict.ContainsKey(i))
            {
                star.transform.GetChild(i).gameObject.SetActive(true);
                star.transform.GetChild(i).GetComponent<UISprite>().spriteName = startDict[i];
            }else{
                star.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        // Makes the grid lay out the visible stars again.
        star.repositionNow = true; 
        // The localized FollowLvTip pattern receives the level as its only format argument.
        heroGradeLable.text = string.Format(LabelDescManager.GetStr("FollowLvTip"), mHeroData.mLv.ToString());
        heroNameLable.text = mHeroData.GetHeroName;
        jobIconSprite.spriteName = mHeroData.GetProfessionICon;
        gradeSprite.spriteName = HeroGradePro.GetHeroGradeProById((int)mHeroData.mGrade).tStrHeroGradeIcon;
        mGiftProList = mHeroData.GetHeroGiftProList;
        ShowGiftIcon(mGiftProList, heroGigtGrid, heroGiftPro.gameObject);
        //跟着走英雄界面
        heroColorIcon.spriteName = mHeroData.GetColorIcon();
        jobIcon.spriteName = mHeroData.GetArmsBoundIcon();
        noGetLab.gameObject.SetActive(false);
        // A free hero shows the first start label, stays clickable and has no mask. Any other hero
        // shows the second label, loses its collider and gets the mask.
        if(isFree)
        {
            heroStartLable.gameObject.SetActive(true);
            heroStartLable1.gameObject.SetActive(false);
            GetComponent<BoxCollider>().enabled = true;
            maskSprite.gameObject.SetActive(false); 
        }else{
            heroStartLable.gameObject.SetActive(false);
            heroStartLable1.gameObject.SetActive(true);
            GetComponent<BoxCollider>().enabled = false;
            maskSprite.gameObject.SetActive(true);
        }
        // An unowned hero outside info mode hides both start labels, plays the color tween and
        // shows noGetLab. It also paints the portrait and every background black, overriding the
        // free or busy look set above.
        if(mHeroData != null && !mHeroData.haveInMap && !checkInfo)
        {
            heroStartLable.gameObject.SetActive(false);
            heroStartLable1.gameObject.SetActive(false);
            tweenColor.PlayForward();
            noGetLab.gameObject.SetActive(true);

            heroIconSprite.color = Color.black;
            SetColor(Color.black);
        }
    }

    /// <summary>
    /// Info-view variant of LoadHeroData. Stars come from GetStarNumByStar and the grade icon from
    /// the downloaded grade dictionary. The collider stays enabled in both branches. The portrait
    /// color is left as it was, so the not-owned case blackens only the backgrounds.
    /// </summary>
    void LoadHeroDataForInformation(HeroData mHeroData, bool isFree)
    {
        if(UseLua<HeroData, bool>("LoadHeroDataForInformation", mHeroData, isFree))
            return;
        this.mHeroData = mHeroData;
        KitBagAtlasManager.SetSprite(heroIconSprite, mHeroData.GetIcon);
        int starLv = (int)(mHeroData.GetShowStarLv);
        Dictionary<int, string> startDict = GlobalCalculateTool.GetStarNumByStar(starLv);
        for (int i = 0; i < star.transform.childCount; i++)
        {
            if (startDict.ContainsKey(i))
            {
                star.transform.GetChild(i).gameObject.SetActive(true);
                star.transform.GetChild(i).GetComponent<UISprite>().spriteName = startDict[i];
            }else{
                star.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        star.repositionNow = true;
        heroGradeLable.text = string.Format(LabelDescManager.GetStr("FollowLvTip"), mHeroData.mLv.ToString());
        heroNameLable.text = mHeroData.GetHeroName;
        jobIconSprite.spriteName = mHeroData.GetProfessionICon;
        gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)mHeroData.mGrade].tStrHeroGradeIcon;
        mGiftProList = mHeroData.GetHeroGiftProList;
        ShowGiftIcon(mGiftProList, heroGigtGrid, heroGiftPro.gameObject);
        //跟着走英雄界面
        heroColorIcon.spriteName = mHeroData.GetColorIcon();
        jobIcon.spriteName = mHeroData.GetArmsBoundIcon();
        noGetLab.gameObject.SetActive(false);
        if(isFree)
        {
            heroStartLable.gameObject.SetActive(true);
            heroStartLable1.gameObject.SetActive(false);
            GetComponent<BoxCollider>().enabled = true;
            maskSprite.gameObject.SetActive(false); 
        }else{
            heroStartLable.gameObject.SetActive(false);
            heroStartLable1.gameObject.SetActive(true);
            GetComponent<BoxCollider>().enabled = true;
            maskSprite.gameObject.SetActive(true);
        }
        if(mHeroData != null && !mHeroData.haveInMap && !checkInfo)
        {
            heroStartLable.gameObject.SetActive(false);
            heroStartLable1.gameObject.SetActive(false);
            tweenColor.PlayForward();
            noGetLab.gameObject.SetActive(true);
            SetColor(Color.black);
        }
    }

    public void InitHero(HeroData mHeroData, bool isSelect)
    {
        if(UseLua<HeroData, bool>("InitHero", mHeroData, isSelect))
            return;
        MHeroData = mHeroData;
        onclickCollider = gameObject.GetComponent<BoxCollider>();
        // A hero counts as free when its state is HERO_STATE_INIT.
        LoadHeroData(mHeroData, mHeroData.mHeroState == HeroState.HERO_STATE_INIT);
        // Added only once per card, so repeated calls reuse the same toggle. Group 10 lets only
        // one card in the group be checked at a time, and optionCanBeNone allows all of them to be
        // unchecked.
        if(toggle == null)
        {
            toggle = gameObject.AddComponent<UIToggle>();
            toggle.group = 10;
            toggle.activeSprite = maskSprite;
            toggle.startsActive = false;
            toggle.optionCanBeNone = true;
        }
        Debuger.Log(mHeroData.mHeroId + " select " + isSelect);
        // The mask object is switched on so that the toggle, which uses it as its active sprite,
        // can show or hide the selection through value.
        maskSprite.gameObject.SetActive(true);
        toggle.value = isSelect;
    }

    public void InitHeroForInformation(HeroData mHeroData, bool isSelect, bool checkInfo)
    {
        if(UseLua<HeroData, bool>("InitHeroForInformation", mHeroData, isSelect))
            return;
        // Stored before loading so that the not-owned check in LoadHeroDataForInformation already
        // sees it.
        this.checkInfo = checkInfo;
        MHeroData = mHeroData;
        LoadHeroDataForInformation(mHeroData, mHeroData.mHeroState == HeroState.HERO_STATE_INIT);
        if(toggle == null)
        {
            toggle = gameObject.AddComponent<UIToggle>();
            toggle.group = 10;
            toggle.activeSprite = maskSprite;
            toggle.startsActive = false;
            toggle.optionCanBeNone = true;
        }
        maskSprite.gameObject.SetActive(true);
        toggle.value = isSelect;
    }

    /// <summary>
    /// Rebuilds the gift row. It destroys the existing children, then clones the template once per
    /// gift and sets that clone's icon. An empty list leaves the row with no icons.
    /// </summary>
    void ShowGiftIcon(List<GiftPro> mGiftPro, UIGrid uiGrid, GameObject pro)
    {
        if(UseLua<List<GiftPro>, UIGrid, GameObject>("ShowGiftIcon", mGiftPro, uiGrid, pro))
            return;
        for (int i = 0; i < uiGrid.transform.childCount; i++)
        {
            // Unity's Destroy takes effect at the end of the frame, so childCount stays the same
            // while this loop runs.
            Destroy(uiGrid.transform.GetChild(i).gameObject);
        }
        foreach(var gift in mGiftPro)
        {
            var obj = NGUITools.AddChild(uiGrid.gameObject, pro);
            KitBagAtlasManager.SetSprite(obj.GetComponent<UISprite>(), gift.tGiftIcon);
        }
        uiGrid.repositionNow = true;
    }

    /// <summary>
    /// Switches a card to the busy look: mask on, second start label shown and noGetLab hidden. It
    /// then reapplies the not-owned dimming, using the stored hero and checkInfo.
    /// </summary>
    public void StateChange()
    {
        if(UseLua("StateChange"))
            return;
        maskSprite.gameObject.SetActive(true);
        heroStartLable.gameObject.SetActive(false);
        heroStartLable1.gameObject.SetActive(true);
        noGetLab.gameObject.SetActive(false);
        if(mHeroData != null && !mHeroData.haveInMap && !checkInfo)
        {
            heroStartLable.gameObject.SetActive(false);
            heroStartLable1.gameObject.SetActive(false);
			tweenColor.PlayForward();
			noGetLab.gameObject.SetActive(true);
            SetColor(Color.black);
        }
    }



    /// <summary>
    /// An unowned hero only gets the Follow_Hero_NotGet tip. Otherwise the card itself and the
    /// clicked object go to RiskTaskManage as AddHeroData, and this also happens when no hero is
    /// stored.
    /// </summary>
    void OnClickHero(GameObject sender)
    {
        if(UseLua<GameObject>("OnClickHero", sender))
            return;
        if(mHeroData != null)
        {
            if(!mHeroData.haveInMap)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Follow_Hero_NotGet"));
                return;
            }
        }
        LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "AddHeroData", this, sender);
    }

    /// <summary>
    /// Has no UseLua check, so this body always runs. It sends the stored hero and the mask object
    /// to FollowerHeroManager, then checks the toggle when one exists.
    /// </summary>
    void OnClickFollowerHero(GameObject sender)
    {
        LocalMessage.SendLocalMessage(LocalOpcodes.FollowerHeroManager, "LoadHeroInformation", MHeroData, maskSprite.gameObject);
        if(toggle != null)
        {
            toggle.value = true;
        }        
    }

    /// <summary>
    /// Tints every background sprite; Init uses it with white to reset the card and the not-owned
    /// paths use it with black.
    /// </summary>
    void SetColor(Color color)
    {
        for (int i = 0; i < bgColor.Length; i++)
        {
            bgColor[i].color = color;
        }
    }
}
