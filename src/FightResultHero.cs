/*
 * Animates one hero's card on the fight result screen: portrait, level label, and an experience
 * bar that grows from the pre-battle amount to the current one. For world boss battles the bar is
 * hidden, and for expedition battles a health slider with a restore effect replaces it.
 * InitFightResultHero takes the passed data as the pre-battle state and reads the current state
 * from the user's hero map. SetHeroLv records whether a level was gained, and the level-up
 * animation path ends by calling the caller's mask callback and the reward display.
 * ShowFuntionOpenTip queues visitor popups. Most methods first offer the call to UseLua and return
 * when it reports true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FightResultHero : HotFixBridge
{
    public UISprite heroSprite;
    public UISprite heroColorSpr;
    public UILabel lvLabel;
    public UISpriteAnimation lvUpAni;
    public TweenPosition mHpTween;
    public GameObject barFront;
    public HeroData heroData;
    public UISprite heroLvUp;
    public SpineController hpAnimation;
    /// <summary>
    /// This is the full bar width in widget units. Experience ratios are multiplied by it, and
    /// widths are clamped to it.
    /// </summary>
    private float maxBarLong = 100f;
    public bool isHeroLvUp;
    public UISlider mHpSlider;
    public GameObject deathObj;
    private float maxExp;
    private float nowExp;
    private int maxLv;
    private UIWidget widget; 
    /// <summary>
    /// heroLastLv and heroLastExp hold the pre-battle values from the passed data, while heroNowLv
    /// is read from the hero map. The bar animation compares the two levels.
    /// </summary>
    private int heroLastLv;
    private int heroNowLv;
    private int heroLastExp;
    /// <summary>
    /// lastLong and nowLong are bar widths for the old and new experience within one level.
    /// SetBarScale sets them and AddExp reads them.
    /// </summary>
    private int lastLong;
    private int nowLong;
    /// <summary>
    /// SetHeroLv sets this when the main hero levels up. LvUpAniIsOver or ShowLvUpPanel clears it
    /// when the upgrade panel is handled.
    /// </summary>
    private bool isMainHeroLvUp;

    /// <summary>
    /// Supplied by the caller and invoked with true once the level-up animation has finished.
    /// </summary>
    private System.Action<bool> MsShowBtnMask;

    public FightResultHero()
    {

    }

    public void InitFightResultHero(HeroData heroData, System.Action<bool> ShowBtnMask)
    {
        if (this.UseLua<HeroData, System.Action<bool>>("InitFightResultHero", heroData, ShowBtnMask)) { return; }
        MsShowBtnMask = ShowBtnMask;

        // The tweens are reversed and the animations hidden and reset, so a reused card starts
        // from its initial look.
        heroLvUp.gameObject.GetComponent<TweenAlpha>().PlayReverse();
        heroLvUp.gameObject.GetComponent<TweenPosition>().PlayReverse();
        lvUpAni.gameObject.SetActive(false);
        lvUpAni.ResetToBeginning();
        mHpTween.gameObject.SetActive(false);
        mHpTween.ResetToBeginning();


        // The heroData field keeps the passed-in level and experience as the pre-battle state, and
        // the hero map supplies the post-battle state.
        this.heroData = heroData.ShallowCopy();
        heroLastLv = (int)heroData.mLv;
        heroLastExp = heroData.mExp;

        Dictionary<int, HeroData> heroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;

        // The dictionary indexer throws KeyNotFoundException if the hero id is not in the user's
        // hero map.
        heroNowLv = (int)heroMap[heroData.mHeroId].mLv;


        widget = barFront.GetComponent<UIWidget>();

        // Order matters here. The widget must be cached and maxLv found before SetBarLong, which
        // compares against maxLv and sets the widget width.
        ResetFightResultHero();
        GetMaxLv();

        SetHeroSprite();
        // The label shows the new level, while heroLastLv still holds the old one for SetHeroLv's
        // comparison.
        SetHeroLv(heroNowLv);

        SetBarLong();
     
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.WORLD_BOSS)//世界Boss
        {
            barFront.SetActive(false);
            deathObj.gameObject.SetActive(false);
            mHpSlider.gameObject.SetActive(false);
        }
        else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.Expedition)//爬塔战斗
        {
            // Map values are per-mille health, so 650 gives a slider value of 0.65. A hero missing
            // from the map is shown at full health.
            Dictionary<int, int> heroHpPersonMap = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeHeroHpPermilDic;
            mHpSlider.gameObject.SetActive(true);
            if (heroHpPersonMap.ContainsKey(heroData.mHeroId))
                mHpSlider.value = heroHpPersonMap[heroData.mHeroId] * 1.0f / 1000;
            else
                mHpSlider.value = 1.0f;
            barFront.SetActive (false);
            mHpSlider.gameObject.SetActive(true);
            //生命值显示
            if (mHpSlider.value > 0)
            {
                deathObj.gameObject.SetActive(false);
                CreatSpine.CreatSpineModel(SpineType.EFFECT, "dlybeiji_tx", CreatSpineSuccess);
            }
            else {
                deathObj.gameObject.SetActive(true);
            }
        }else{
            barFront.SetActive (true);
            deathObj.gameObject.SetActive(false);
            mHpSlider.gameObject.SetActive(false);
        }
    }

    public void ResetFightResultHero()
    {
        if (UseLua()) { return; }
        heroSprite.spriteName = string.Empty;
        lvLabel.text = string.Empty;
    }

    // 角色头像
    public void SetHeroSprite()
    {
        if (UseLua()) { return; }
        KitBagAtlasManager.SetSprite(heroSprite, heroData.heroBasePro.SmallPic);
        KitBagAtlasManager.SetSprite(heroColorSpr, heroData.GetColorIcon());
    }

    // 设置角色等级
    public void SetHeroLv(int level)
    {
        if (this.UseLua<int>("SetHeroLv", level)) { return; }

        // On a level-up, only flags are set, and the reward display waits for the level-up
        // animation. Without one, the main hero runs the function-open checks and the reward
        // display continues at once.
        if (heroLastLv < level)
        {
            if (heroData.mIsMainHero == BoolEnum.BOOL_TRUE)
            {
                isMainHeroLvUp = true;
            }
            isHeroLvUp = true;
        }
        else {
            isHeroLvUp = false;
            if (heroData.mIsMainHero == BoolEnum.BOOL_TRUE)
            {
                ShowFuntionOpenTip();
            }
            FightController.Instance.fightUIController.ShowRewardHero();
        }
        lvLabel.text = string.Format(LabelDescManager.GetStr("Common_Lv"), level); 
    }

    public void LvUpAniPlay()
    {
        if (UseLua()) { return; }
        lvUpAni.gameObject.SetActive(true);
        lvUpAni.Play();

        // The coroutine is stopped before it is started, so repeated calls leave a single poller
        // running.
        StopCoroutine("LvUpAniIsOver");
        StartCoroutine("LvUpAniIsOver");
    }

    /// <summary>
    /// Waits one frame and then checks the animation. While it is still playing, the coroutine
    /// restarts itself by name, so it polls once per frame until the animation stops.
    /// </summary>
    IEnumerator LvUpAniIsOver()
    {
        yield return null;
        if (lvUpAni.isPlaying == false)
        {
            lvUpAni.gameObject.SetActive(false);
            if (isMainHeroLvUp)
            {
                ShowUpGradPanel();
                isMainHeroLvUp = false;
            }
            // The caller's mask callback runs only after the animation ends and any upgrade panel
            // has been requested.
            MsShowBtnMask(true);
            FightController.Instance.fightUIController.ShowRewardHero();
            StopCoroutine("LvUpAniIsOver");
        }
        else
        {
            StopCoroutine("LvUpAniIsOver");
            StartCoroutine("LvUpAniIsOver");
        }
    }
    void CreatSpineSuccess(GameObject go) {
        if (this.UseLua<GameObject>("CreatSpineSuccess", go)) { return; }
        // The spawned effect is placed 80 units below the card and left inactive here. Its
        // AnimationEnd is routed to HeroHpAdd.
        hpAnimation = ((GameObject)NGUITools.AddChild(gameObject, go)).GetComponent<SpineController>();
        hpAnimation.gameObject.SetActive(false);
        hpAnimation.gameObject.layer = 10;
        hpAnimation.transform.localScale = new Vector3(80f,80f,1);
        hpAnimation.transform.localPosition = new Vector3(0,-80,0);
        hpAnimation.AnimationEnd = HeroHpAdd;
    }

    void HeroHpAdd(string mString) {
        if (this.UseLua<string>("HeroHpAdd", mString)) { return; }
        // The restore amount comes from the downloaded int table under INT_EXPEDITION_RESTORE_HP
        // and is formatted into the tip label.
        int backLifePerOfAssault = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_EXPEDITION_RESTORE_HP].tValue;
        mHpTween.GetComponent<UILabel>().text = string.Format(LabelDescManager.GetStr("Expedition_Hero_Hp_Restore_Tips"), backLifePerOfAssault);
        hpAnimation.gameObject.SetActive(false);
        mHpTween.gameObject.SetActive(true);
        mHpTween.PlayForward();
        // The tip is hidden again when the forward tween finishes.
        mHpTween.onFinished.Add (new EventDelegate (()=>{
            mHpTween.gameObject.SetActive(false);
        }));
    }

    void HeroLvUp(string mString) {
        if (this.UseLua<string>("HeroLvUp", mString)) { return; }
        heroLvUp.gameObject.GetComponent<TweenAlpha>().PlayForward();
        heroLvUp.gameObject.GetComponent<TweenPosition>().PlayForward();
        FightController.Instance.fightUIController.ShowRewardHero();
    }

    /// <summary>
    /// 设置进度条长短
    /// </summary>
    public void SetBarLong()
    {
        if (UseLua()) { return; }
        Dictionary<int, HeroLvUpPro> heroLvUpProDic = DownLoadDataManager.Instance.mHeroLvUpProDic;
        Dictionary<int, HeroData> heroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;

        // nowExp is the current experience from the hero map. heroLastExp holds the pre-battle
        // value.
        nowExp = heroMap[heroData.mHeroId].mExp;

        // At maxLv there is no next-level row, so the bar is not set and AddExp does not start.
        // Otherwise, thresholds of 1000 and 1600 give maxExp 600, and heroLastExp 300 gives a
        // starting width of 100*300/600 = 50.
        if ((int)heroData.mLv != maxLv)
        {
            maxExp = heroLvUpProDic [(int)heroData.mLv + 1].tUpNeedExp - heroLvUpProDic [(int)heroData.mLv].tUpNeedExp;
            SetBarScale(maxBarLong * heroLastExp / maxExp);
        }
    }

    /// <summary>
    ///设置长短
    /// </summary>
    /// <param name="tempX">Temp x.</param>
    private void SetBarScale(float tempX)
    {
        if (this.UseLua<float>("SetBarScale", tempX)) { return; }
        // Widths above maxBarLong are capped, so a ratio over one level's worth still shows a full
        // bar.
        if (tempX >= maxBarLong)
        {
            tempX = maxBarLong;
        }
        widget.width = Mathf.Abs((int)tempX);

        // With maxExp 600, heroLastExp 300 and nowExp 480, lastLong is 50 and nowLong is 80.
        lastLong = (int)(maxBarLong * heroLastExp / maxExp);
        nowLong = (int)(maxBarLong * nowExp / maxExp);     

        StopCoroutine("AddExp");
        StartCoroutine("AddExp");
    }

    /// <summary>
    /// Each pass adds one unit to the width, waits 0.01 s, and restarts itself by name while its
    /// target is not reached. Without a level change the target is nowLong. With one, the target is
    /// maxBarLong, after which the bar wraps to zero.
    /// </summary>
    IEnumerator AddExp()
    {   
        if (lastLong < nowLong)
        {
            widget.width+=1;
            yield return new WaitForSeconds(0.01f);
            if (widget.width < nowLong)
            {
                StopCoroutine("AddExp");
                StartCoroutine("AddExp");
            }
        }

        if (heroNowLv > heroLastLv)
        {
            widget.width+=1;
            yield return new WaitForSeconds(0.01f);
            if (widget.width < maxBarLong)
            {
                StopCoroutine("AddExp");
                StartCoroutine("AddExp");
            }
            if (widget.width >= maxBarLong)
            {
                widget.width = (int)maxBarLong;
            }
            if (widget.width == maxBarLong)
            {
                lastLong = 0;
                widget.width = lastLong;
                // Adding heroNowLv makes heroLastLv at least heroNowLv, which ends the level-up
                // block after one fill. For example, 5 becomes 12 when heroNowLv is 7.
                heroLastLv+=heroNowLv;//一次增加多级
                StopCoroutine("AddExp");
                StartCoroutine("AddExp");
            }
        }
    }

    /// <summary>
    /// maxLv ends as the largest key in the level table. It is compared against the field's
    /// starting value of 0.
    /// </summary>
    void GetMaxLv() {
        if (UseLua()) { return; }
        Dictionary<int, HeroLvUpPro> heroLvUpProDic = DownLoadDataManager.Instance.mHeroLvUpProDic;
        foreach(int lv in heroLvUpProDic.Keys){
            if (lv > maxLv)
            {
                maxLv = lv;
            }
        }
    }

    void ShowLvUpPanel(bool isUp) {
        if (this.UseLua<bool>("ShowLvUpPanel", isUp)) { return; }
        if (isUp)
        {
            // The upgrade panel opens when the level-up position tween finishes. Clearing the flag
            // keeps LvUpAniIsOver from opening it a second time.
            heroLvUp.gameObject.GetComponent<TweenPosition>().AddOnFinished (new EventDelegate.Callback (ShowUpGradPanel));
            isMainHeroLvUp = false;
        }
    }

    void ShowUpGradPanel() {
        if (UseLua()) { return; }
        // The popup's creation callback chains into the function-open and visitor checks.
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_UpGradeLvPanel, MiddFunctionOpenTip);
    }

    //中间检测是否有功能开启
    void MiddFunctionOpenTip(GameObject sender) {
        ShowFuntionOpenTip();
    }

    //检测是否有功能开启
    public void ShowFuntionOpenTip() {
        if (UseLua()) { return; }
        // The visitor list is cleared first, so the checks below start empty. The first visitor
        // added stays active, and any later ones are created inactive because Count is already at
        // least 1.
        GlobalModule.Instance.ClearVisitorList();
        if (Singleton<UserDataManager>.Instance.mFunctionDataManager.afterLvGrade)
        {
            int showCount = 0;
            List<FunctionType> newOpenFun = new List<FunctionType>();
            newOpenFun = Singleton<UserDataManager>.Instance.mFunctionDataManager.mNewOpenFun;
            Dictionary<FunctionType, FunctionPro> functionDic = DownLoadDataManager.Instance.mFunctionProDic;
            for (int i = 0; i < newOpenFun.Count; i++)
            {
                // Only new functions whose tShowInVisitor is 1 count. A single popup covers all of
                // them, and afterLvGrade is reset so the popup is not repeated.
                if (functionDic [newOpenFun [i]].tShowInVisitor.Equals (1)) {
                    showCount ++;
                }
            }
            if (showCount > 0)
            {
                System.Action<GameObject> FunctionOpenCreatSuccess = delegate(GameObject go) {
                    VisitorCome tempVisitorCome =go.GetComponent<VisitorCome>();
                    tempVisitorCome.fightVisitor = false;
                    tempVisitorCome.isfunctionOpen = true;
                    tempVisitorCome.visitorSprEnum = VisitorEnum.Girl;
                    tempVisitorCome.type = VisitorType.FunctionOpen;
                    if (GlobalModule.Instance.visitorObj.Count >= 1)
                    {
                        go.SetActive(false);
                    }
                    GlobalModule.Instance.visitorObj.Add(go);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VisitorComePanel, FunctionOpenCreatSuccess);
                Singleton<UserDataManager>.Instance.mFunctionDataManager.afterLvGrade = false;
            }
        }
        //神秘商店显示
        ShopDataManager tempShopDM = Singleton<UserDataManager>.Instance.mShopDataManager;
        bool temp1 = tempShopDM.bGoblinShopIsOpen();
        // The shop visitor is requested only when bGoblinShopIsOpen returns true and sweepVisitor
        // is false.
        if (!tempShopDM.sweepVisitor && temp1)
        {
            //商店开啟动画传送详见：四	消息定义 →服务器下发消息名 →10005-每日首次登陆
            System.Action<GameObject> RandomShopCreatSuccess = delegate(GameObject go) {

                VisitorCome tempVisitorCome =go.GetComponent<VisitorCome>();
                tempVisitorCome.fightVisitor = false;
                tempVisitorCome.isfunctionOpen = false;
                tempVisitorCome.visitorSprEnum = VisitorEnum.Random;
                tempVisitorCome.type = VisitorType.RandomShop;
                if (GlobalModule.Instance.visitorObj.Count >= 1)
                {
                    go.SetActive(false);
                }
                GlobalModule.Instance.visitorObj.Add(go);

            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VisitorComePanel, RandomShopCreatSuccess);
            tempShopDM.sweepVisitor = false;
        }
        //神秘商店显示end
        //随机关卡
        RandomGateDataManager rGDM = Singleton<UserDataManager>.Instance.mRandomGateDataManager;
        // The random gate visitor needs a pending visitor that has not been shown yet and a
        // trigger end time later than the synced epoch. Flipping both flags makes it appear once.
        if (rGDM.haveVisitor && !rGDM.firstHave && rGDM.tTriggerOverUT > TimeManager.GetEpochSyn())
        {
            System.Action<GameObject> RandomGateCreatSuccess = delegate(GameObject go) {

                VisitorCome tempVisitorCome =go.GetComponent<VisitorCome>();
                tempVisitorCome.fightVisitor = false;
                tempVisitorCome.isfunctionOpen = false;
                tempVisitorCome.visitorSprEnum = VisitorEnum.golin;
                tempVisitorCome.type = VisitorType.RandomGate;
                if (GlobalModule.Instance.visitorObj.Count >= 1)
                {
                    go.SetActive(false);
                }
                GlobalModule.Instance.visitorObj.Add(go);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VisitorComePanel, RandomGateCreatSuccess);
            rGDM.haveVisitor = false;
            rGDM.firstHave = true;
        }
        //随机关卡
    }
}
