/*
 * Runs a Unity NGUI panel that lists the player's non-main heroes in a recycling scroll list,
 * shows the selected hero's spine model, labels and gifts, and lets the list be narrowed by gift.
 * Start wires the buttons and calls Init, which builds the hero list through InitHero and the gift
 * grid through LoadGift. While the panel is enabled, other panels drive it through LocalMessage
 * string commands that OnLocalReceive dispatches. Most methods first offer the call to UseLua and
 * return at once when it reports true. The selected hero (mHeroData) and the list the wrap content
 * reads by index (tempUserHeroList) are the state the methods share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


[LuaExport]
public class FollowerHeroManager : HotFixBridge
{
    public GameObject exitBtn;

    public UIWrapContent heroInformationWrap;
    public GameObject heroSpritePre;

    public UIGrid giftGrid;
    public Gift giftPre;

    public UILabel professionLable;
    public UISprite environmentIcon;
    public UILabel qualityLable;

    public UIGrid heroGiftGrid;
    public Gift heroGiftPre;
    public GameObject orderByBtn;
    public UILabel giftSelectLable;

    public GameObject heroPosition;
    public GameObject hero;
    public UILabel heroNameLable;
    public UILabel heroLvLable;
    public UISprite heroGradeIcon;
    public UITexture heroGradeTexture;

    public GameObject selectAllGift;

    /// <summary>
    /// The spine model spawned under heroPosition; each loaded model replaces the one before it.
    /// </summary>
    private GameObject spineGameObj;

    private SpineController spinePersonController;


    /// <summary>
    /// The hero shown in the detail area; InitHero and LoadHeroInformation set it, and
    /// OnUpdaTeItemGood compares each row's id against it to mark the selected row.
    /// </summary>
    private HeroData mHeroData;

    /// <summary>
    /// Alternates between 0 and 1 to choose the idle or run animation on the next tap.
    /// </summary>
    private int animationId = 0;

    /// <summary>
    /// Pooled gift items reused by LoadGift; surplus items are hidden rather than destroyed.
    /// </summary>
    private List<Gift> tempGiftList = new List<Gift>();

    private List<HeroData> userHero = new List<HeroData>();
    /// <summary>
    /// Pooled row views under the wrap content, sized to the visible rows plus two.
    /// </summary>
    private List<HeroInformation> tempInfoemationList = new List<HeroInformation>();
    /// <summary>
    /// The data source that OnUpdaTeItemGood indexes when a row is filled.
    /// </summary>
    private List<HeroData> tempUserHeroList = new List<HeroData>();

    protected override void Start()
    {
        // When Lua handles Start, none of the click handlers are wired and Init does not run.
        if (UseLua("Start")) return;

        UIEventListener.Get(exitBtn).onClick += OnClickExitbtn;
        UIEventListener.Get(orderByBtn).onClick += OnClickOrderByBtn;
        UIEventListener.Get(selectAllGift).onClick += OnClickSelectAllGift;
        Init();
    }

    private void Init()
    {
        // Resetting here makes the first model start with idle.
        animationId = 0;

        InitHero();
        LoadGift();
    }

    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if (this.UseLua("CreatHeroSpineSuccess", spinePrefab)) { return; }
        // Every child is removed so only one model shows under heroPosition; Destroy takes effect
        // at the end of the frame, after the new child is added.
        for (int i = 0; i < heroPosition.transform.childCount; i++)
        {
            UnityEngine.GameObject.Destroy(heroPosition.transform.GetChild(i).gameObject);
        }
        spineGameObj = NGUITools.AddChild(heroPosition, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("UI");

        spinePersonController = spineGameObj.GetComponent<SpineController>();
        spinePersonController.HeroData = mHeroData;
        // The multiplier applies to the prefab's existing scale; for example, a tScale of 0.4
        // gives 0.4 * 2.5 = 1.0, which leaves the scale unchanged.
        float scale = mHeroData.heroBasePro.tScale *2.5f;
        spineGameObj.transform.localScale *= scale;
        // Plays the animation for the current animationId straight away and advances it, so the
        // next tap plays the other one.
        OnChangeAnimation(null);
        // Assigned with = rather than +=, so loading several models does not stack tap handlers.
        UIEventListener.Get(hero).onClick = OnChangeAnimation;
    }
   
    private void OnChangeAnimation(GameObject sender)
    {
        switch (animationId)
        {
            case 0:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "idle", true);
                break;
            case 1:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "run", true);
                break;
        }
        // Pre-increment, then modulo: 0 becomes 1, and 1 becomes 2 % 2 = 0.
        animationId = ++animationId % 2;
    }

    private void InitHero()
    {
        if (UseLua("InitHero")) { return; }

        // When the stored order flag is true, heroes already in a troop are left out as well as
        // the main hero; otherwise only the main hero is left out.
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.FOLLOWER_ORDER_BY].tValue == (int)BoolEnum.BOOL_TRUE)
        {
            List<HeroData> noMainHeroList = new List<HeroData>();
            foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
            {
                if (item.mIsMainHero != BoolEnum.BOOL_TRUE && item.mIfTroop == (int)BoolEnum.BOOL_FALSE)
                {
                    noMainHeroList.Add(item);
                }
            }
            // With CompareTo results of -1, 0 or 1, the weights 8, 4, 2 and 1 make state decide
            // first, then level (subtracted, so higher level sorts first), then profession, then
            // star level; for example, with equal state and levels 10 and 5, level contributes -4
            // and the rest at most 3, so the level-10 hero comes first.
            noMainHeroList.Sort((o, oo) =>
            {
                int state = o.mHeroState.CompareTo(oo.mHeroState);
                int lv = o.mLv.CompareTo(oo.mLv);
                int profession = o.mProfession.CompareTo(oo.mProfession);
                int starLv = o.mStarLv.CompareTo(oo.mStarLv);
                return starLv + (profession * 2) - (lv * 4) + (state * 8);
            });
            userHero = noMainHeroList;
        }
        else
        {
            List<HeroData> noMainHeroList = new List<HeroData>();
            foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
            {
                if (item.mIsMainHero != BoolEnum.BOOL_TRUE)
                {
                    noMainHeroList.Add(item);
                }
            }
            noMainHeroList.Sort((o, oo) =>
            {
                int state = o.mHeroState.CompareTo(oo.mHeroState);
                int lv = o.mLv.CompareTo(oo.mLv);
                int profession = o.mProfession.CompareTo(oo.mProfession);
                int starLv = o.mStarLv.CompareTo(oo.mStarLv);
                return starLv + (profession * 2) - (lv * 4) + (state * 8);
            });
            userHero = noMainHeroList;
        }

        // With no qualifying heroes, the selection and the row views are left as they were.
        if (userHero.Count > 0)
        {
            mHeroData = userHero[0];
            // The first sorted hero becomes the selection before the rows are built, so its row is
            // marked.
            LoadHeroInformation(userHero[0], null);
            InitInformationList(userHero);
        }
    }

    private void InitInformationList(List<HeroData> mHeroDataList)
    {
        if (this.UseLua("InitInformationList", mHeroDataList)) { return; }

        tempUserHeroList = mHeroDataList;

        var panel = heroInformationWrap.GetComponentInParent<UIPanel>();
        // Rows needed are the panel height over the item size, plus two spare rows for recycling;
        // for example, a height of 500 and an itemSize of 100 give 7, capped at the number of
        // heroes.
        var initWithItemCount = (int)(panel.height / heroInformationWrap.itemSize) + 2;
        int i = initWithItemCount > tempUserHeroList.Count ? tempUserHeroList.Count : initWithItemCount;

        var index = 0;
        for (; i > 0; --i)
        {
            // Existing row views are reused; only the missing ones are created.
            if (index >= tempInfoemationList.Count)
            {
                GameObject tempHeroPre = NGUITools.AddChild(heroInformationWrap.gameObject, heroSpritePre);
                tempInfoemationList.Add(tempHeroPre.GetComponent<HeroInformation>());
            }
            ++index;
        }

        // Surplus rows are removed with DestroyImmediate so they are gone before the wrap content
        // is reset below.
        if (index < tempInfoemationList.Count)
        {
            for (int j = index; j < tempInfoemationList.Count; ++j)
            {
                DestroyImmediate(tempInfoemationList[j].gameObject);
            }
            tempInfoemationList.RemoveRange(index, (tempInfoemationList.Count - index));
        }

        // The index range and item callback are set in OnUpdateItem before WrapReset runs.
        heroInformationWrap.ReSetScroll(false);
        OnUpdateItem();
        heroInformationWrap.WrapReset(false);
        // Started by name; Wait deactivates the wrap object and reactivates it one frame later.
        StartCoroutine("Wait");
    }


    private IEnumerator Wait()
    {
        heroInformationWrap.gameObject.SetActive(false);
        yield return null;
        heroInformationWrap.gameObject.SetActive(true);
    }
    private void OnUpdateItem()
    {
        // The index range runs from -(n-1) to 0; for example, 5 heroes give -4 to 0, which is why
        // OnUpdaTeItemGood takes the absolute value.
        heroInformationWrap.minIndex = -(tempUserHeroList.Count - 1);
        heroInformationWrap.maxIndex = 0;
        heroInformationWrap.onInitializeItem = OnUpdaTeItemGood;
    }

    private void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        HeroInformation mResearch = go.GetComponent<HeroInformation>();
        int id = Mathf.Abs(realIndex);
        // The second argument is true only for the row of the currently selected hero.
        mResearch.InitHeroForInformation(tempUserHeroList[id], mHeroData.mHeroId == tempUserHeroList[id].mHeroId, true);
    }

    /// <summary>
    /// Returns false only when the hero is a non-main hero in the hero map and still in
    /// HERO_STATE_INIT; every other case, including a hero absent from the map, returns true.
    /// </summary>
    private bool HasSend(HeroData mheroData)
    {
        bool LuaReturn = false;
        if (this.UseLua("HasSend", out LuaReturn, mheroData)) { return LuaReturn; }

        var heroDataList = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values;
        List<int> heroList = new List<int>();
        foreach (var hero in heroDataList)
        {
            if (hero.mIsMainHero != BoolEnum.BOOL_TRUE)
            {
                heroList.Add(hero.mHeroId);
            }
        }
        if (heroList.Contains(mheroData.mHeroId))
        {
            if (mheroData.mHeroState == HeroState.HERO_STATE_INIT)
            {
                 return false;   
            }
            return true;
        }
        return true;
    }

    private void LoadGift()
    {
        if (UseLua("LoadGift")) { return; }
        int index = 0;

        List<int> mList = new List<int>();
        foreach (var item in DownLoadDataManager.Instance.mGiftProDic.Keys)
        {
            // Gift key 0 is left out of the grid.
            if (item != 0)
            {
                mList.Add(item);
            }
        }
        foreach (var item in mList)
        {
            if (index >= tempGiftList.Count)
            {
                GameObject tempHeroPre = NGUITools.AddChild(giftGrid.gameObject, giftPre.gameObject);
                tempGiftList.Add(tempHeroPre.GetComponent<Gift>());
            }
            tempGiftList[index].gameObject.SetActive(true);
            // Only keys from 1 up to the number of gift entries get Init; other keys still show an
            // active item without it.
            if (item > 0 && item <= DownLoadDataManager.Instance.mGiftProDic.Values.Count)
            {
                tempGiftList[index].Init(item);
            }
            ++index;
        }

        // Pooled items beyond the current gift count are hidden.
        for (; index < tempGiftList.Count; ++index)
        {
            tempGiftList[index].gameObject.SetActive(false);
        }
        giftGrid.repositionNow = true;
    }


    /// <summary>
    /// 布局英雄信息
    /// </summary>
    private void LoadHeroInformation(HeroData mHeroData, GameObject goldObj)
    {
        if (this.UseLua("LoadHeroInformation", mHeroData, goldObj)) { return; }
        // The field is set before the spine load starts, so CreatHeroSpineSuccess scales the model
        // from this hero's data.
        this.mHeroData = mHeroData;


        // goldObj comes from the message sender and is activated when given; InitHero passes null.
        if (goldObj != null) goldObj.SetActive(true);

        Action<GameObject> spineLoadDoneAction = CreatHeroSpineSuccess;

        CreatSpine.CreatSpineModel(SpineType.PERSON, mHeroData.heroBasePro.ModelName, spineLoadDoneAction);

        professionLable.text = DownLoadDataManager.Instance.professionDic[mHeroData.mProfession].tName;
        environmentIcon.spriteName = DownLoadDataManager.Instance.mEnvironmentProDic[DownLoadDataManager.Instance.heroDic[mHeroData.mHeroProId].tEnvironment].tStrIcon;
        qualityLable.text = HeroColorPro.GetHeroColorListByColor((int)mHeroData.mColor)[0].tStrColorName;

        heroLvLable.text = mHeroData.mLv.ToString();
        heroNameLable.text = DownLoadDataManager.Instance.heroDic[mHeroData.mHeroProId].tName;
        heroGradeIcon.spriteName = HeroGradePro.GetHeroGradeProById((int)mHeroData.mGrade).tStrHeroGradeIcon;

        ResoursesManager.SetHeroGroundTex(heroGradeTexture, mHeroData.GetColorIcon());

        // Old gift icons are cleared before the selected hero's gifts are added, one per entry in
        // its tStrGift.
        for (int i = 0; i < heroGiftGrid.transform.childCount; i++)
        {
            UnityEngine.GameObject.Destroy(heroGiftGrid.GetChild(i).gameObject);
        }

        foreach (var item in DownLoadDataManager.Instance.heroDic[mHeroData.mHeroProId].tStrGift)
        {
            GameObject tempHeroPre = NGUITools.AddChild(heroGiftGrid.gameObject, heroGiftPre.gameObject);
            tempHeroPre.GetComponent<Gift>().Init(item);
        }
        heroGiftGrid.repositionNow = true;
    }


    private void GiftSelectShow(GiftPro mGiftPro)
    {
        giftSelectLable.text = mGiftPro.tStrName;
    }

    private void InitSelectGiftHero(List<HeroData> heroDataList, GiftPro mGiftPro)
    {
        if (this.UseLua("InitSelectGiftHero", heroDataList, mGiftPro)) { return; }
        // A gift type of 0 restores the full hero list; any other type shows only the heroes
        // passed in.
        if (mGiftPro.tGiftType == 0)
        {
            InitHero();
            GiftSelectShow(mGiftPro);
        }
        else
        {
            List<HeroData> tempheroList = new List<HeroData>();
            // An empty list shows a tip naming the gift and keeps the current list on screen.
            if (heroDataList.Count > 0)
            {
                foreach (var item in heroDataList)
                {
                    // Only the main hero is dropped here; the troop filter from InitHero is not
                    // applied.
                    if (item.mIsMainHero == BoolEnum.BOOL_TRUE)
                    {
                        continue;
                    }
                    tempheroList.Add(item);
                }
                InitInformationList(tempheroList);
                GiftSelectShow(mGiftPro);
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("FollowerExploration_SelectGiftForHero"), mGiftPro.tStrName));
            }
        }
    }

    /// <summary>
    /// 面板排序选择面板
    /// </summary>
    /// <param name="sender"></param>
    private void OnClickOrderByBtn(GameObject sender)
    {
        // The order button's collider stays off until an AddBoxColliderToOrderByBtn message turns
        // it back on, so the selection panel cannot be opened twice.
        selectAllGift.gameObject.SetActive(true);

        sender.GetComponent<BoxCollider>().enabled = false;

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GiftSelectPanel);
    }

    private void OnClickExitbtn(GameObject sender)
    {
        // Reopens the exploration panel before closing this one; TopInfo_ClosePop does the same.
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerExplorationINPanel);
        PopViewManager.ClosePopPanel(this.gameObject);
    }


    private void TopInfo_ClosePop()
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerExplorationINPanel);
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void CloseSelectAllGiftBtn()
    {
        selectAllGift.gameObject.SetActive(false);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;
        // Subscribing on enable and unsubscribing on disable means only an active panel reacts to
        // messages.
        LocalMessage.OnLocalRecive += OnLocalReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;
        LocalMessage.OnLocalRecive -= OnLocalReceive;
    }

    private void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        LocalOpcodes opcode = arg1;
        // Messages with other opcodes are ignored; arg2 names the command and arg3 holds its
        // arguments by position, cast to the types each handler expects.
        if (opcode != LocalOpcodes.FollowerHeroManager)
            return;
        switch (arg2)
        {
            case "LoadHeroInformation":
                LoadHeroInformation((HeroData)arg3[0], (GameObject)arg3[1]);
                break;
            case "AddBoxColliderToOrderByBtn":
                AddBoxColliderToOrderByBtn();
                break;
            case "InitSelectGiftHero":
                InitSelectGiftHero((List<HeroData>)arg3[0], (GiftPro)arg3[1]);
                break;
            case "InitHero":
                InitHero();
                break;
            case "CloseSelectAllGiftBtn":
                CloseSelectAllGiftBtn();
                break;
        }
    }


    public void AddBoxColliderToOrderByBtn()
    {
        if (UseLua("AddBoxColliderToOrderByBtn")) { return; }
        orderByBtn.GetComponent<BoxCollider>().enabled = true;
    }

    private void OnClickSelectAllGift(GameObject sender)
    {
        // Restores the full hero list, resets the gift label and hides the select-all button until
        // the order button shows it again.
        InitHero();
        giftSelectLable.text = LabelDescManager.GetStr("FollowerExploration_ShowAllGift1");
        sender.SetActive(false);
    }

}
