/*
 * Drives the hero training panel. The player picks bread items from the bag, up to six units, and
 * the panel animates the hero's projected training step, experience and lucky rate before sending
 * the choice to the server. Init resets the selection and rebuilds the bag grid through
 * InitBreadBag and OrderFunc. AddBreadFunc and RemoveBreadFunc move single units between the bag
 * counts, sendDic and the consume grid, and they raise or lower the targets that Update eases
 * toward each frame. TrainSend or TrainSendByUserAttr sends the request, and OnReceive answers the
 * reply by flying the consumed slots to the hero icon, reloading through Init(null) and playing a
 * short Spine attack sequence that ends in a success effect. Most methods first offer the call to
 * UseLua and skip their own body when it returns true.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using Spine;

/// <summary>
/// 英雄培养
/// </summary>
public class HeroTrainManager : HotFixBridge
{
  
    //--------------------播放动画
    SpineController spinePersonController;
    /// <summary>
    /// Controller of the target model loaded under spilingBg; HitAnimation checks it for null
    /// because it is assigned only when that model's load callback runs.
    /// </summary>
    SpineController spineSpilingController;
    /// <summary>
    /// Controller of the success effect, set in CreatEffectSuccess each time the effect model is
    /// created after a step-up.
    /// </summary>
    SpineController spineEffectController;
    AnimationState.StartEndDelegate heroSpineStartDelegate;
    AnimationState.StartEndDelegate heroSpineEndDelegate;
    AnimationState.StartEndDelegate effectSuccessEndDelegate;
    /// <summary>
    /// Attack animation names the hero cycles through, indexed by curAnimationIndex; the start and
    /// end delegates react only to animations in this list.
    /// </summary>
    List<string> heroAttackAnimationNames;
    /// <summary>
    /// Hit delay for each entry of heroAttackAnimationNames, same index, read by HitAnimation
    /// before the target plays its hit reaction.
    /// </summary>
    List<float> heroAttackAnimationDelays;
    /// <summary>
    /// Index into heroAttackAnimationNames and heroAttackAnimationDelays; advanced modulo the list
    /// count so it stays in range.
    /// </summary>
    int curAnimationIndex;//spine动画index
    /// <summary>
    /// Flipped to true once both models have been requested, so later Init calls reuse the existing
    /// models instead of loading new ones.
    /// </summary>
    bool haveLoadSpine;//spine加载状态
    GameObject spineGameObj;
    public UIPlayTween successTweenAlpha;//syccess
    public UILabel successTrainsTipsLab;//培养增强暴击提示

    public GameObject spineBg;
    public GameObject spilingBg;
    /// <summary>
    /// Number of attack animations played after a training reply before the sequence settles back
    /// to idle.
    /// </summary>
    int attackMax = 3;

    /// <summary>
    /// Speed restored by ShangeAttack when the post-training attack sequence finishes.
    /// </summary>
    int initMultiple = 1;//实际动画播放速度
    int curMultiple = 1;//当前动画播放速度
    /// <summary>
    /// Speed applied by MoveToHero so the post-training attack sequence plays faster; hit delays
    /// are divided by it.
    /// </summary>
    int maxMultiple = 3;//界面动画播放速度
    /// <summary>
    /// 检测调用spine动画
    /// </summary>
    int practiceFlag = 0;
    /// <summary>
    /// Attacks already played in the current post-training sequence; reset to 0 when the sequence
    /// ends.
    /// </summary>
    int attackTotal;
    /// <summary>
    /// Snapshot of the hero taken on every Init; after a reply Init(null) refreshes it so it holds
    /// the post-training values.
    /// </summary>
    HeroData recordHeroData;
    /// <summary>
    /// Copy of recordHeroData taken in OnReceive before the refresh, so it holds the pre-training
    /// values used for step and stat comparisons.
    /// </summary>
    HeroData previousHero;


    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel trainStepChangeLab;
    public UILabel luckyRateValueLab;
    public UISlider luckyRateBar;
    public UILabel trainCurStepLab;
    public UILabel trainAmountValueLab;
    public UISlider trainAmountBar;
    public UILabel tipsLab;
    public UIGrid consumeBreadGrid;
    public UIGrid haveBreadGrid;
    public UIPopupList orderPopList;
    /// <summary>
    /// Guards the one-time filling of the sort popup, so repeated Init calls do not add duplicate
    /// items or duplicate onChange handlers.
    /// </summary>
    bool isInitOrder = true;
    /// <summary>
    /// Maximum bread units per request; it also sets the number of slots in the consume grid.
    /// </summary>
    int consumeMaxNum = 6;
    public GameObject trainBtn;
    public GameObject trainEffect;
    public GameObject trainOverBtn;
    public GameObject oneKeyAddBreadBtn;
    public GameObject closeBtn;
    public GameObject getBreadPathBtn;
    public GameObject breadSmarllItem;
    public GameObject breadBigItem;
    public UIScrollView scrollView;
    public GameObject AddTrainMountByUserAttrBtn;
    public HeroTrainByAttrManager heroTrainByAttrManager;
    /// <summary>
    /// 界面顺序
    /// </summary>
    public UIPanel[] panelList;
    //飞向英雄动画
    public UIPanel effectPanel;
    public GameObject effectMask;
    /// <summary>
    /// Clones of the filled consume slots that fly to the hero icon; each clone is destroyed by
    /// DestroyFlyObj when its move ends.
    /// </summary>
    GameObject[] flyToHeroObjs;
    int flyObjNum;
    int flyObjCurNum;
    /// <summary>
    /// 已选中的英雄数据
    /// </summary>
    HeroData herodata;
    /// <summary>
    /// 押星色系数
    /// </summary>
    float heroColorExp;
    /// <summary>
    /// 当前暗星率
    /// </summary>
    int curLuckyRate;
    /// <summary>
    /// 暗星率
    /// </summary>
    int luckyRate;
    /// <summary>
    /// Distance between luckyRate and curLuckyRate when the target last changed; Update uses it so
    /// each change eases over roughly the same number of frames.
    /// </summary>
    int changeRate;
    /// <summary>
    /// 培养当量
    /// </summary>
    int trainAmount;
    /// <summary>
    /// 玩家当前培养当量
    /// </summary>
    int baseTrainAmount;
    /// <summary>
    /// Distance between the target train amount and the displayed amount when the target last
    /// changed; sets the per-frame step in Update.
    /// </summary>
    int changeTrainAmount;
    /// <summary>
    /// Highest sub step for the hero's color, taken from the last entry of that color's step list.
    /// </summary>
    int maxStep;
    /// <summary>
    /// 已选中的面包
    /// </summary>
    Dictionary<int, int> sendDic;
    /// <summary>
    /// Total bread units selected, counting repeats, so two units of one bread count as 2 against
    /// consumeMaxNum.
    /// </summary>
    int consumeNum = 0;
    /// <summary>
    /// Bag bread item id to its grid entry; rebuilt by OrderFunc and used to adjust shown counts as
    /// units are picked or returned.
    /// </summary>
    Dictionary<int, HeroTrainBigItem> breadItemDic;
    /// <summary>
    /// 已经吃了一次的英雄
    /// </summary>
    HeroData herodataWithEat;
    /// <summary>
    /// 已消费面包培养当量
    /// </summary>
    int consumeBreadValue = 0;

    /// <summary>
    /// Clears the static instance so the next Show creates a new panel, unless isUseOnDestroy is
    /// set.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }

        self = null;
		
    }

	
	/// <summary>
	/// The one live panel instance; set by the creation callback in Show and cleared in OnDestroy.
	/// </summary>
	static HeroTrainManager self = null;
    public static void Show(HeroData herodata)
    {
        if (self == null)
        {
            System.Action<GameObject> afterBack = (obj) =>
            {
                self = obj.GetComponent<HeroTrainManager>();
            };
            // The panel is set only when afterBack runs; if self is still null after this call,
            // the block below is skipped and nothing else happens in this call.
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroTrainPanel, afterBack);
        }

        if (self != null)
        {
            self.Init(herodata);
            // Places every panel above the depths already used, in array order. For example, with
            // nextUnusedDepth 10, three panels get depths 11, 12 and 13.
            int heroTrainDepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = i + 1 + heroTrainDepth;
            }
        }

     
    }

    /// <summary>
    /// Resets the panel for a hero. A non-null argument switches to that hero; null reloads the
    /// hero already shown from the user's hero map, so Init(null) needs an earlier call with a
    /// hero.
    /// </summary>
    public void Init(HeroData herodata)
	{
		
		if (UseLua<HeroData>("Init", herodata))
		{
			return;
		}
		
	    effectMask.SetActive(false);
        if (isInitOrder)
        {
            orderPopList.Clear();
            orderPopList.AddItem(LabelDescManager.GetStr("HeroTrain_OrderByStarLv"),0);
            orderPopList.AddItem(LabelDescManager.GetStr("HeroTrain_OrderByTrainMount"),1);
            orderPopList.AddItem(LabelDescManager.GetStr("HeroTrain_OrderByCritical"),2);
            orderPopList.value = LabelDescManager.GetStr("HeroTrain_OrderByStarLv");
            // Runs OrderFunc whenever the sort choice changes; isInitOrder makes sure the handler
            // is added only once.
            orderPopList.onChange.Add(new EventDelegate(OrderFunc));
            isInitOrder = false;
        }
        UIEventListener.Get(trainBtn).onClick = TrainSend;
        UIEventListener.Get(trainOverBtn).onClick = Close;
        UIEventListener.Get(closeBtn).onClick = Close;
        //功能开启
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_ONEKEY_ADDBREAD))
        {
            UIEventListener.Get(oneKeyAddBreadBtn).onClick = OneKeyAddBreadFunc;
        }
        else
        {
            // When the feature is closed, the click only calls CheckFunOpen with true instead of
            // filling breads.
            UIEventListener.Get(oneKeyAddBreadBtn).onClick = (o) => { LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_ONEKEY_ADDBREAD, true); };
        }

        UIEventListener.Get(getBreadPathBtn).onClick = (o) =>
        {
            // Finds the first item of type 5 with buy type 9 and opens the ways to obtain it.
            var itemPro= DownLoadDataManager.Instance.itemProList.Values.ToList().Find(oo => oo.tItemType == 5 && oo.tItemBuyType == 9);
            GetPathManager.Show(itemPro, false);
        };

        // Takes the first item of type 5 and shows its bread factor divided by 10 with integer
        // division in the tip; for example, 250 shows as 25.
        int breadId = DownLoadDataManager.Instance.itemProList.Values.ToList().Find(o => o.tItemType == 5).tItemTypeValue;
        HeroBreadPro breadPro = DownLoadDataManager.Instance.mHeroBreadProDic[breadId];
        tipsLab.text = string.Format(LabelDescManager.GetStr("HeroTrain_LuckyRateDesc"), breadPro.tFactor / 10);

        if (herodata != null)
        {
            this.herodata = herodata;
        }
        else
        {
            this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];
        }

        
      

        // recordHeroData keeps the real state at Init; herodataWithEat is a separate copy that
        // Update animates to preview the selected breads.
        recordHeroData = this.herodata.ShallowCopy();//记录英雄开始数据
        herodataWithEat = this.herodata.ShallowCopy();

        // Requests the target model and the hero model only once per panel instance; their
        // callbacks fill spineSpilingController and spinePersonController.
        if (!haveLoadSpine)
        {
            CreatSpine.CreatSpineModel(SpineType.PERSON, "muzhuang", CreatSpilingSpineSuccess);
            CreatSpine.CreatSpineModel(SpineType.PERSON, this.herodata.heroBasePro.ModelName, CreatHeroSpineSuccess);
            haveLoadSpine = !haveLoadSpine;
        }
        // ChangeSkin returns early while the hero model is not loaded yet.
        ChangeSkin();

        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];
        KitBagAtlasManager.SetSprite(iconSprite, heroPro.SmallPic);
        HeroColorPro colorPro = HeroColorPro.GetHeroColorByColorAndStep((int)this.herodata.mColor, this.herodata.mColorSubStep);
        KitBagAtlasManager.SetSprite(iconBoundSprite, this.herodata.GetColorIcon());
        List<HeroColorPro> heroColorPros = HeroColorPro.GetHeroColorListByColor((int)this.herodata.mColor);
        maxStep = heroColorPros[heroColorPros.Count - 1].tStep;


        // The next step shown is clamped to maxStep, so at the last step it reads the same value
        // twice, such as 5->5.
        trainStepChangeLab.text = string.Format("{0}:{1}->{2}", LabelDescManager.GetStr("HeroTrain_CurTrainStep"), herodataWithEat.mColorSubStep, Mathf.Clamp(herodataWithEat.mColorSubStep + 1, 0, maxStep));
        trainCurStepLab.text = string.Format("{0}:{1}/{2}", LabelDescManager.GetStr("HeroTrain_TrainStep"), herodataWithEat.mColorSubStep, maxStep);

        trainBtn.SetActive(true);
        trainEffect.SetActive(false);
        trainOverBtn.SetActive(false);
        luckyRate = 0;
        curLuckyRate = 0;
        luckyRateBar.value = 0;

        // Starts the target and the base at the hero's real accumulated amount, so there is no
        // difference for Update to animate yet.
        trainAmount = GetCurTrainAmount();
        baseTrainAmount = trainAmount;
        RefreshTrainAmount();
        RefreshLuckyRate();
        // Clears sendDic and consumeNum and rebuilds both grids, so any earlier selection is
        // dropped.
        InitBreadBag();




        // Before opening the attribute training view, returns every selected bread to the bag one
        // unit at a time.
        UIEventListener.Get(AddTrainMountByUserAttrBtn).onClick = (o) =>
        {
            // Copies sendDic into a queue first, because RemoveBreadFunc changes sendDic and
            // changing a dictionary while enumerating it throws.
            Queue<KeyValuePair<int, int>> queue = new Queue<KeyValuePair<int, int>>();
            foreach (var item in sendDic)
            {
                queue.Enqueue(new KeyValuePair<int, int>(item.Key, item.Value));
            }
            while (true)
            {
                if (queue.Count > 0)
                {
                    var item = queue.Dequeue();
                    var data = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData[item.Key];

                    for (int i = 0, amount = item.Value; i < amount; i++)
                    {
                        RemoveBreadFunc(data);
                    }
                }
                else
                {
                    break;
                }
            }

            heroTrainByAttrManager.Show(true);
                 
        };
        // The attribute option is shown only when the user attribute is positive and the hero is
        // below the last step of its color.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_HERO_REBIRTH_BREAD_VALUE) > 0 && this.herodata.mColorSubStep < heroColorPros[heroColorPros.Count - 1].tStep)
            {


                AddTrainMountByUserAttrBtn.SetActive(true);
                heroTrainByAttrManager.Init(this.herodata, TrainSendByUserAttr);
            }else
        {
            AddTrainMountByUserAttrBtn.SetActive(false);
            heroTrainByAttrManager.Show( false);
        }
    }
   
    /// <summary>
    /// Applies the main hero's skin to the hero model when the shown hero is the user's current
    /// main hero.
    /// </summary>
    void ChangeSkin()
    {
        if (UseLua("ChangeSkin"))
        {
            return;
        }
        // The hero model loads asynchronously, so on the first Init this returns early and the
        // skin is left unchanged.
        if (spinePersonController.skeletonAnimation == null)
        {
            return;
        }
        if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == herodata.mHeroId)
        {
            spinePersonController.SkinOfPerson();

        }
    }
    /// <summary>
    /// 培养进度
    /// </summary>
    void RefreshTrainAmount()
    {
        if (herodataWithEat.mColorSubStep == maxStep)
        {
            trainAmountBar.value = 1;
            trainAmountValueLab.text = "Max";
            // When training is finished and the hero cannot train further, the finish button
            // replaces the train button; its Close handler opens the advance panel.
            if (herodata.CanTrain(false))
            {
                trainEffect.SetActive(true);
            }
            else
            {
                trainBtn.SetActive(false);
                trainOverBtn.SetActive(true);
                // Stopping by name before starting keeps at most one pending instance of the
                // coroutine.
                StopCoroutine("hideOneKeySprite");
                StartCoroutine("hideOneKeySprite");
            }
        }
        else
        {
            HeroColorPro colorPro1 = HeroColorPro.GetHeroColorByColorAndStep((int)herodataWithEat.mColor, herodataWithEat.mColorSubStep);
            // Fraction of the current step. For example, exp 150 of a step costing 300 gives a bar
            // value of 0.5 and the label 150/300.
            trainAmountBar.value = herodataWithEat.mColorExp / (float)colorPro1.tStepColorValue;
            trainAmountValueLab.text = herodataWithEat.mColorExp + "/" + colorPro1.tStepColorValue;
            trainEffect.SetActive(false);
            trainBtn.SetActive(true);
            trainOverBtn.SetActive(false);
        }


        trainCurStepLab.text = LabelDescManager.GetStr("HeroTrain_TrainStep") + ":" + herodataWithEat.mColorSubStep + "/" + maxStep;

    }

    /// <summary>
    /// Waits three end-of-frame points, then removes the fill button's click handler and grays its
    /// sprite.
    /// </summary>
    IEnumerator hideOneKeySprite()
    {
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        UIEventListener.Get(oneKeyAddBreadBtn).onClick = null;
        TextureToGray.ChangeToGray(oneKeyAddBreadBtn.GetComponent<UISprite>());
    }
    /// <summary>
    /// 幸运率
    /// </summary>
    void RefreshLuckyRate()
    {
        luckyRateBar.value = curLuckyRate / 1000.0f;
        luckyRateValueLab.text = Mathf.Clamp((int)((float)curLuckyRate / 1000 * 100), 0, 100) + "%";
    }
    //上涨效果
    void Update()
    {
        float speed = 0.5f;
        int fps = 60;
        int tempTrainAmount = GetCurTrainAmount();
        if (tempTrainAmount < trainAmount)
        {
            // The step is the ceiling of changeTrainAmount / 60 / 0.5, that is, of
            // changeTrainAmount / 30. For example, a change of 300 moves 10 per frame.
            int step = Mathf.CeilToInt(changeTrainAmount / (float)fps / speed);
            herodataWithEat.mColorExp += step;
            tempTrainAmount += step;
            // On overshoot, the preview is rebuilt exactly from trainAmount instead of being
            // stepped.
            if (tempTrainAmount > trainAmount)
            {
                AmendHerodataWithEat();
            }
            else
            {
                HeroColorPro colorPro = HeroColorPro.GetHeroColorByColorAndStep((int)herodataWithEat.mColor, herodataWithEat.mColorSubStep);
                // Carries experience into the next sub step once it reaches that step's cost, but
                // never past maxStep, where experience just keeps growing.
                if (herodataWithEat.mColorExp >= colorPro.tStepColorValue && herodataWithEat.mColorSubStep < maxStep)
                {
                    herodataWithEat.mColorSubStep += 1;
                    herodataWithEat.mColorExp -= colorPro.tStepColorValue;
                }
            }

            RefreshTrainAmount();

        }
        else if (tempTrainAmount > trainAmount)
        {
            int step = Mathf.CeilToInt(changeTrainAmount / (float)fps / speed);
            herodataWithEat.mColorExp -= step;
            tempTrainAmount -= step;
            // When the decrease overshoots, the preview is rebuilt from trainAmount; otherwise
            // negative experience borrows one sub step and adds back that step's cost.
            if (tempTrainAmount < trainAmount)
            {
                AmendHerodataWithEat();
            }
            else if (herodataWithEat.mColorExp < 0)
            {
                herodataWithEat.mColorSubStep -= 1;
                HeroColorPro colorPro = HeroColorPro.GetHeroColorByColorAndStep((int)herodataWithEat.mColor, herodataWithEat.mColorSubStep);
                herodataWithEat.mColorExp += colorPro.tStepColorValue;
            }

            RefreshTrainAmount();

        }

        // Same pacing for the lucky rate. For example, changeRate 150 gives 5 per frame, and the
        // result is clamped so it stops exactly on luckyRate.
        float step2 = changeRate / (float)fps / speed;
        if (curLuckyRate < luckyRate)
        {
            curLuckyRate += Mathf.CeilToInt(step2);
            if (curLuckyRate > luckyRate)
            {
                curLuckyRate = luckyRate;
            }
            RefreshLuckyRate();
        }
        else if (curLuckyRate > luckyRate)
        {
            curLuckyRate -= Mathf.CeilToInt(step2);
            if (curLuckyRate < luckyRate)
            {
                curLuckyRate = luckyRate;
            }

            RefreshLuckyRate();
        }
    }
    /// <summary>
    /// 矫正已吃阶段培养进度
    /// </summary>
    void AmendHerodataWithEat()
    {
        List<HeroColorPro> heroColorPros = HeroColorPro.GetHeroColorListByColor((int)herodataWithEat.mColor);
        int temp = trainAmount;
        int tempStep = 0;
        int resultExp = 0;
        for (int i = 0; i < heroColorPros.Count; i++)
        {
            if (tempStep < maxStep)
            {
                // Example with costs 100, 200 and 300 and trainAmount 350: 350-100=250 gives step
                // 1, 250-200=50 gives step 2, and 50 < 300 stops, so the result is step 2 with exp
                // 50.
                if (temp >= heroColorPros[i].tStepColorValue)
                {
                    tempStep++;
                    temp -= heroColorPros[i].tStepColorValue;
                }
                else
                {
                    break;
                }
            }
        }
        // After maxStep is reached the loop no longer subtracts, so the whole leftover becomes
        // experience at the last step.
        resultExp = temp;

        herodataWithEat.mColorSubStep = tempStep;
        herodataWithEat.mColorExp = resultExp;
    }
    /// <summary>
    /// 获取培养进度
    /// </summary>
    int GetCurTrainAmount()
    {
        int result = 0;
        List<HeroColorPro> heroColorPros = HeroColorPro.GetHeroColorListByColor((int)herodataWithEat.mColor);
        int stepTotalExp = 0;
        for (int i = 0; i < heroColorPros.Count; i++)
        {
            if (heroColorPros[i].tStep < herodataWithEat.mColorSubStep)
            {
                stepTotalExp += heroColorPros[i].tStepColorValue;
            }
        }
        stepTotalExp += herodataWithEat.mColorExp;

        result = stepTotalExp;
        return result;
    }

    //一键堆面包
    void OneKeyAddBreadFunc(GameObject sender)
    {
		
		if (this.UseLua<GameObject>("OneKeyAddBreadFunc", sender))
		{
			return;
		}
		
        List<KeyValuePair<ItemData, HeroTrainBigItem>> list = new List<KeyValuePair<ItemData, HeroTrainBigItem>>();
        int maxTrainAmount = 0;
        // The full amount is the sum of every step cost for the hero's color, the same bound
        // AddBreadFunc checks.
        List<HeroColorPro> color_pro_list = HeroColorPro.GetHeroColorListByColor((int)herodata.mColor);
        for (int i = 0; i < color_pro_list.Count; i++)
        {
            maxTrainAmount += color_pro_list[i].tStepColorValue;
        }
        // baseTrainAmount is the real amount at Init; if it already covers every step, the player
        // is told to advance instead.
        if (baseTrainAmount >= maxTrainAmount)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroTrain_ExpEnough_PleaseAdvanced"));
            return;
        }
        bool haveBread = false;
        foreach (var item in breadItemDic)
        {
            if (item.Value.Num > 0)
            {
                haveBread = true;
                break;
            }
        }
        if (!haveBread)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroTrain_NoBreadInBag"));
            return;
        }
        while (true)
        {
            if (consumeNum >= consumeMaxNum)
            {
                break;
            }
            if (trainAmount >= maxTrainAmount)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroTrain_ExpEnough"));
                break;
            }
            list.Clear();
			
            foreach (var kvPair in breadItemDic)
            {

				
                if (kvPair.Value.Num > 0)
                {
    

                    var breadItemData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData[kvPair.Key];
                    list.Add(new KeyValuePair<ItemData, HeroTrainBigItem>(breadItemData, kvPair.Value));
                }
            }
            if (list.Count <= 0)
            {
                break;
            }
            // totalFactor is how much lucky rate is still missing up to 1000; a rate already at
            // 1000 or above moves to the value-only branch.
            int totalFactor = 1000 - luckyRate;
            if (totalFactor > 0)
            {
                int totalBreadValue = maxTrainAmount - trainAmount;
                // Ranks breads by how close their factor is to the missing rate, then by how close
                // their value is to the missing amount. The factor result is doubled, so it
                // decides whenever it differs: value -1 and factor +1 gives 1, and value ±1 with
                // factor 0 gives ±1.
                list.Sort((o, oo) =>
                {
                    var item = DownLoadDataManager.Instance.itemProList[o.Key.tItemProID];
                    var breadPro = DownLoadDataManager.Instance.mHeroBreadProDic[item.tItemTypeValue];
                    int factor1 = Mathf.Abs(breadPro.tBreadFactor - totalFactor);
                    int value1 = Mathf.Abs(breadPro.tBreadValue - totalBreadValue);
                    item = DownLoadDataManager.Instance.itemProList[oo.Key.tItemProID];
                    breadPro = DownLoadDataManager.Instance.mHeroBreadProDic[item.tItemTypeValue];
                    int factor2 = Mathf.Abs(breadPro.tBreadFactor - totalFactor);
                    int value2 = Mathf.Abs(breadPro.tBreadValue - totalBreadValue);
                    int result = value1.CompareTo(value2);
                    int result2 = factor1.CompareTo(factor2);
                    return result + result2 * 2;
                });
				
                if (list.Count > 0)
                {
                    var tempT = list[0];
                    // Adds the top-ranked bread; the list is rebuilt on the next pass because
                    // counts and targets have changed.
                    AddBreadFunc(tempT.Key);
                }
                else
                {
                    break;
                }
            }
            else
            {
                int totalBreadValue = maxTrainAmount - trainAmount;
                // With no lucky rate left to gain, only closeness of the bread value to the
                // missing amount is used.
                list.Sort((o, oo) =>
                {
                    var item = DownLoadDataManager.Instance.itemProList[o.Key.tItemProID];
                    var breadPro = DownLoadDataManager.Instance.mHeroBreadProDic[item.tItemTypeValue];
                    int value1 = Mathf.Abs(breadPro.tBreadValue - totalBreadValue);
                    item = DownLoadDataManager.Instance.itemProList[oo.Key.tItemProID];
                    breadPro = DownLoadDataManager.Instance.mHeroBreadProDic[item.tItemTypeValue];
                    int value2 = Mathf.Abs(breadPro.tBreadValue - totalBreadValue);
                    return value1.CompareTo(value2);
                });
                if (list.Count > 0)
                {
                    AddBreadFunc(list[0].Key);
                }
                else
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Moves one unit of a bread from the bag to the selection. It updates the counts, raises the
    /// train amount and lucky rate targets, and records the distances so Update can ease toward
    /// them.
    /// </summary>
    void AddBreadFunc(ItemData itemdata)
    {
		if (this.UseLua<ItemData>("AddBreadFunc", itemdata))
		{
			return;
		}
		
        if (consumeNum >= consumeMaxNum)
        {
            return;
        }
        int maxTrainAmount = 0;
        List<HeroColorPro> color_pro_list = HeroColorPro.GetHeroColorListByColor((int)herodata.mColor);
        for (int i = 0; i < color_pro_list.Count; i++)
        {
            maxTrainAmount += color_pro_list[i].tStepColorValue;
        }
        // Both checks compare against the full amount: the first against the real starting amount,
        // the second against the target that includes the breads already picked.
        if (baseTrainAmount >= maxTrainAmount)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroTrain_ExpEnough_PleaseAdvanced"));
            return;
        }
        if (trainAmount >= maxTrainAmount)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroTrain_ExpEnough"));
            return;
        }
        
        consumeNum++;
        // sendDic maps a bag item id to the units picked, so picking one bread twice gives one
        // entry with 2.
        if (sendDic.ContainsKey(itemdata.tItemID))
        {
            sendDic[itemdata.tItemID]++;
        }
        else
        {
            sendDic.Add(itemdata.tItemID, 1);
        }
        // Hides the bag entry when its shown count reaches 0 and relays out the grid on the next
        // frame end.
        int count = breadItemDic[itemdata.tItemID].Decrease();
        if (count == 0)
        {
            breadItemDic[itemdata.tItemID].gameObject.SetActive(false);
            StartCoroutine(RefreshGrid());
        }
        ItemPro itempro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        HeroBreadPro breadPro = DownLoadDataManager.Instance.mHeroBreadProDic[itempro.tItemTypeValue];
        trainAmount = trainAmount + breadPro.tBreadValue;
        // changeTrainAmount is measured from the value currently displayed, not from the previous
        // target, so a quick second pick restarts pacing from the on-screen state.
        changeTrainAmount = Mathf.Abs(trainAmount - GetCurTrainAmount());
        luckyRate = luckyRate + breadPro.tBreadFactor;
        changeRate = Mathf.Abs(luckyRate - curLuckyRate);
        RefreshConsumeBread();
    }

    /// <summary>
    /// Moves one unit back from the selection to the bag, the reverse of AddBreadFunc. The id must
    /// already be in sendDic, because its indexer throws for a missing key.
    /// </summary>
    void RemoveBreadFunc(ItemData itemdata)
    {
		
		if (this.UseLua<ItemData>("RemoveBreadFunc", itemdata))
		{
			return;
		}
		
        consumeNum--;
        if (sendDic[itemdata.tItemID] == 1)
        {
            sendDic.Remove(itemdata.tItemID);
        }
        else
        {
            sendDic[itemdata.tItemID]--;
        }
        int count = breadItemDic[itemdata.tItemID].Increase();
        // A count of 1 after the increase means the entry was hidden at zero, so it is shown again
        // and the grid is relaid out.
        if (count == 1)
        {
            breadItemDic[itemdata.tItemID].gameObject.SetActive(true);
            StartCoroutine(RefreshGrid());
        }
        ItemPro itempro = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        HeroBreadPro breadPro = DownLoadDataManager.Instance.mHeroBreadProDic[itempro.tItemTypeValue];
        trainAmount = trainAmount - breadPro.tBreadValue;
        changeTrainAmount = Mathf.Abs(trainAmount - GetCurTrainAmount());
        luckyRate = luckyRate - breadPro.tBreadFactor;
        changeRate = Mathf.Abs(luckyRate - curLuckyRate);
        RefreshConsumeBread();
    }
    /// <summary>
    /// Redraws the consume grid with one slot per selected unit and clears the rest. For example,
    /// sendDic {A:2, B:1} fills slots A, A, B and clears the other three of six.
    /// </summary>
    void RefreshConsumeBread()
    {
        if (UseLua("RefreshConsumeBread"))
        {
            return;
        }
        GlobalCommonFunc.InitGridFunc(consumeMaxNum, consumeBreadGrid, breadSmarllItem);
        List<int> idList = new List<int>();
        foreach (KeyValuePair<int, int> kvPair in sendDic)
        {
            for (int i = 0; i < kvPair.Value; i++)
            {
                idList.Add(kvPair.Key);
            }
        }
        for (int i = 0; i < idList.Count; i++)
        {
            ItemData bagData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData[idList[i]];
            HeroTrainSmallItem heroTrainItem = consumeBreadGrid.transform.GetChild(i).GetComponent<HeroTrainSmallItem>();
            // Each filled slot gets RemoveBreadFunc as its handler, so tapping it returns one unit
            // of that bread.
            heroTrainItem.Init(bagData, RemoveBreadFunc);
        }
        for (int i = idList.Count; i < consumeMaxNum; i++)
        {
            HeroTrainSmallItem heroTrainItem = consumeBreadGrid.transform.GetChild(i).GetComponent<HeroTrainSmallItem>();
            heroTrainItem.Init(null, null);
        }


    }
    /// <summary>
    /// 初始化背包
    /// </summary>
    void InitBreadBag()
    {
        if (UseLua("InitBreadBag"))
        {
            return;
        }
        if (breadItemDic == null)
        {
            breadItemDic = new Dictionary<int, HeroTrainBigItem>();
        }
        else
        {
            breadItemDic.Clear();
        }

        if (sendDic == null)
        {
            sendDic = new Dictionary<int, int>();
        }
        else
        {
            sendDic.Clear();
        }

        consumeNum = 0;

        OrderFunc();

        RefreshConsumeBread();
    }

    /// <summary>
    /// Lists every bag item whose item type is 5, sorted by the popup choice. Data 0, 1 and 2 sort
    /// by bread level, bread value and bread factor, each in descending order; the negated
    /// CompareTo gives the descending order.
    /// </summary>
    void OrderFunc()
    {
        if (UseLua("OrderFunc"))
        {
            return;
        }
        Dictionary<int, ItemPro> itemDic = DownLoadDataManager.Instance.itemProList;
        List<ItemData> resultList = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values);
        resultList = resultList.FindAll((o) =>
        {
            var itempro = itemDic[o.tItemProID];
            return itempro.tItemType == 5;
        });
        // Any other popup data leaves the list in the bag's enumeration order.
        switch ((int)orderPopList.data)
        {
            case 0:
                resultList.Sort((o, oo) => {
                    return -DownLoadDataManager.Instance.mHeroBreadProDic[itemDic[o.tItemProID].tItemTypeValue].tBreadLv.CompareTo(
                                    DownLoadDataManager.Instance.mHeroBreadProDic[itemDic[oo.tItemProID].tItemTypeValue].tBreadLv);
                });
                break;
            case 1://培养值
                resultList.Sort((o, oo) => {
                    return -DownLoadDataManager.Instance.mHeroBreadProDic[itemDic[o.tItemProID].tItemTypeValue].tBreadValue.CompareTo(
                                    DownLoadDataManager.Instance.mHeroBreadProDic[itemDic[oo.tItemProID].tItemTypeValue].tBreadValue);
                });
                break;
            case 2://暗星率
                resultList.Sort((o, oo) =>
                {

                    return -DownLoadDataManager.Instance.mHeroBreadProDic[itemDic[o.tItemProID].tItemTypeValue].tBreadFactor.CompareTo(
                                   DownLoadDataManager.Instance.mHeroBreadProDic[itemDic[oo.tItemProID].tItemTypeValue].tBreadFactor);
                });
                break;
            default:
                break;
        }
        // The grid is sized to the bread count, so child index count lines up with resultList
        // below.
        GlobalCommonFunc.InitGridFunc(resultList.Count, haveBreadGrid, breadBigItem);
        int count = 0;
        breadItemDic.Clear();
        foreach (var item in resultList)
        {
            HeroTrainBigItem heroTrainItem = haveBreadGrid.transform.GetChild(count).GetComponent<HeroTrainBigItem>();
            if (sendDic.ContainsKey(item.tItemID))
            {
                // Subtracts the units already selected, so re-sorting while breads are picked
                // keeps the shown counts consistent with sendDic.
                heroTrainItem.Init(item, item.tNum - sendDic[item.tItemID], AddBreadFunc);
            }
            else
            {
                heroTrainItem.Init(item, item.tNum, AddBreadFunc);
            }

            breadItemDic.Add(item.tItemID, heroTrainItem);
            heroTrainItem.gameObject.name = "000" + count;
            count++;
        }

        // Entries at zero are hidden, and all others are shown again.
        foreach (var item in breadItemDic)
        {
            if (item.Value.Num == 0)
            {
                item.Value.gameObject.SetActive(false);
            }
            else
            {
                item.Value.gameObject.SetActive(true);
            }
        }



        StartCoroutine(RefreshGrid());

    }

    /// <summary>
    /// Waits until the end of the frame so that activation changes made this frame are applied
    /// before the grid repositions and the scroll view resets.
    /// </summary>
    IEnumerator RefreshGrid()
    {
        yield return new WaitForEndOfFrame();
        haveBreadGrid.Reposition();
        scrollView.ResetPosition();
    }


    /// <summary>
    /// Sends the selected breads as two lists in the same order, ids and counts. It also totals
    /// their value into consumeBreadValue, which later decides the critical text.
    /// </summary>
    void TrainSend(GameObject sender)
    {
		
		if (this.UseLua<GameObject>("TrainSend", sender))
		{
			return;
		}
		
        List<int> listIds = new List<int>();
        List<int> listCounts = new List<int>();
        consumeBreadValue = 0;
        foreach (KeyValuePair<int, int> kvPair in sendDic)
        {
            listIds.Add(kvPair.Key);
            listCounts.Add(kvPair.Value);
            int typevalue = DownLoadDataManager.Instance.itemProList[Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData[kvPair.Key].tItemProID].tItemTypeValue;
            // Each bread's value is multiplied by its count. For example, 2 units worth 100 and 1
            // unit worth 300 give 500.
            consumeBreadValue += DownLoadDataManager.Instance.mHeroBreadProDic[typevalue].tBreadValue * kvPair.Value;
        }
        if (sendDic.Count > 0)
        {
            // The last argument is 0 for bread training; TrainSendByUserAttr sends null lists and
            // a positive value instead.
            Singleton<SendPacket>.Instance.HERO_COLOR_ADD_EXP(herodata.mHeroId, listIds, listCounts,0);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroTrain_PleaseAddBread"));
        }
    }


    /// <summary>
    /// Sends training paid by the user attribute value instead of breads; it is the callback handed
    /// to heroTrainByAttrManager in Init.
    /// </summary>
    void TrainSendByUserAttr(int value)
    {
        
        if (this.UseLua<int>("TrainSendByUserAttr", value))
        {
            return;
        }
        
        if(value > 0)
        {
            consumeBreadValue = value;
            Singleton<SendPacket>.Instance.HERO_COLOR_ADD_EXP(herodata.mHeroId, null, null,value);
        }else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroTrainByAttrManager_PleaseAddExp"));
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Subscribes while enabled; OnDisable removes the handler, so replies are handled only
        // while the panel is active.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// On a training reply, keeps the pre-training snapshot and starts the fly animation. On a
    /// purchase reply, re-runs Init(null) to reload the hero and the bag.
    /// </summary>
    void OnReceive(Opcodes opCode)
    {
        if (this.UseLua<Opcodes>("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.HERO_COLOR_ADD_EXP:
                // This must run before MoveToHero calls Init(null), which replaces recordHeroData
                // with the new values; the two copies then show whether a step was gained.
                previousHero = recordHeroData.ShallowCopy();
                // Stopping by name before starting prevents two fly sequences from running at
                // once.
                StopCoroutine("MoveToHero");
                StartCoroutine("MoveToHero");
                break;
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                Init(null);
                break;
            default:
                break;
        }
    }

    void DestroyFlyObj(GameObject sender)
    {
     
		if (this.UseLua<GameObject>("DestroyFlyObj", sender))
		{
			return;
		}
		
        Destroy(sender);
    }
    /// <summary>
    /// Clones each filled consume slot into the effect panel at the same screen position and sends
    /// the clones to the hero icon one after another. It then reloads the hero and starts the
    /// attack sequence that ends in the result display.
    /// </summary>
    IEnumerator MoveToHero()
    {
        effectMask.SetActive(true);
        int count = 0;
        foreach (KeyValuePair<int, int> item in sendDic)
        {
            count += item.Value;
        }
        flyToHeroObjs = new GameObject[count];
		
        Transform trans = consumeBreadGrid.transform;
        // The unit count equals the number of filled slots, because RefreshConsumeBread fills one
        // slot per unit from index 0.
        for (int i = 0; i < count; i++)
        {
            Transform tempTrans = trans.GetChild(i);
            flyToHeroObjs[i] = NGUITools.AddChild(effectPanel.gameObject, tempTrans.gameObject);
            // Converts the slot's world position into the effect panel's local space, so the clone
            // starts exactly over the slot.
            flyToHeroObjs[i].transform.localPosition = effectPanel.transform.InverseTransformPoint(tempTrans.position);
        }

        flyObjCurNum = 0;
        flyObjNum = count;
        Vector3 tarGetPos = effectPanel.transform.InverseTransformPoint(iconSprite.transform.position);
        float flyTime = 0.3f;
        float spaceTime = 0.1f;
        for (int i = 0; i < flyToHeroObjs.Length; i++)
        {
            trans.GetChild(i).GetComponent<HeroTrainSmallItem>().Init(null, null);
            // Each clone moves for 0.3 s and halves its scale, and a new one starts every 0.1 s;
            // with three units the last one starts at 0.2 s. When the move completes,
            // DestroyFlyObj on this object removes the clone.
            Hashtable moveTable = iTween.Hash("position", tarGetPos, "time", flyTime, "islocal", true, "easeType", "linear", "oncomplete", "DestroyFlyObj", "oncompleteparams", flyToHeroObjs[i],
                "oncompletetarget", this.gameObject);
            iTween.MoveTo(flyToHeroObjs[i], moveTable);
            Hashtable scaleTable = iTween.Hash("scale", Vector3.one / 2, "time", flyTime);
            iTween.ScaleTo(flyToHeroObjs[i], scaleTable);
            yield return new WaitForSeconds(spaceTime);
        }
        // Stops pending coroutines such as grid refreshes before Init(null) below starts new ones.
        StopAllCoroutines();
        Init(null);
        // Compares sub steps after and before the reply. A gain sets flag 1, which leads to the
        // success effect; otherwise flag 2 leads to at most a critical tip.
        if (recordHeroData.mColorSubStep > previousHero.mColorSubStep)
        {
            practiceFlag = 1;
        }
        else
        {
            practiceFlag = 2;
        }
        SetSpeed(maxMultiple);
        StartCoroutine(ShangeAttack());
    }

    /// <summary>
    /// 设置战斗动画播放速度
    /// </summary>
    void SetSpeed(int speed)
    {
		
		if (this.UseLua<int>("SetSpeed", speed))
		{
			return;
		}
		
        curMultiple = speed;
        spinePersonController.PlaySpeed = curMultiple;
        spineSpilingController.PlaySpeed = curMultiple;
    }

	
    /// <summary>
    /// Shows the stat gains after a step-up, as the new snapshot minus the old one, and picks the
    /// header. The header reads critical success when consumeBreadValue is below mBreadValue.
    /// </summary>
    void PracticeFunc()
    {
        
		if (UseLua("PracticeFunc"))
		{
			return;
		}
		
        if (recordHeroData.mColorSubStep > previousHero.mColorSubStep)
        {
            List<string> description = new List<string>();
            description.Add(LabelDescManager.GetStr("HeroTrain_Life") + "+" + (recordHeroData.mLife - previousHero.mLife));
            HeroPro heroPro = DownLoadDataManager.Instance.heroDic[recordHeroData.mHeroProId];
            ProfessionPro profession = DownLoadDataManager.Instance.professionDic[heroPro.tProfession];
            // Only the attack stat matching the profession's attack type is listed; other attack
            // types add no attack line.
            switch ((AttackTypeEnum)profession.tAttackType)
            {
                case AttackTypeEnum.PHYSIC:
                    description.Add(LabelDescManager.GetStr("HeroTrain_PhysicAttack") + "+" + (recordHeroData.mPhysicsAttack - previousHero.mPhysicsAttack));
                    break;
                case AttackTypeEnum.MAGIC:
                    description.Add(LabelDescManager.GetStr("HeroTrain_MagicAttack") + "+" + (recordHeroData.mMagicAttack - previousHero.mMagicAttack));
                    break;
                default:
                    break;
            }
            description.Add(LabelDescManager.GetStr("HeroTrain_PhysicDeffence") + "+" + (recordHeroData.mPhysicsDefence - previousHero.mPhysicsDefence));
            description.Add(LabelDescManager.GetStr("HeroTrain_MagicDeffence") + "+" + (recordHeroData.mMagicDefence - previousHero.mMagicDefence));
            if (consumeBreadValue < Singleton<UserDataManager>.Instance.mHeroDataManager.mBreadValue)
            {
                HeroAttrUpManager.Show(LabelDescManager.GetStr("HeroTrain_CriticalSuccess"), description);
            }
            else
            {
                HeroAttrUpManager.Show(LabelDescManager.GetStr("HeroTrain_TrainSuccess"), description);
            }
            UIAudioControl.PlayAudio(AudioClipEnum.UPGRADE_LV);
        }
    }

    #region Spine动画

    /// <summary>
    /// 创建Spine模型.
    /// </summary>
    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if (this.UseLua<GameObject>("CreatHeroSpineSuccess", spinePrefab))
        {
            return;
        }
        spineGameObj = NGUITools.AddChild(spineBg, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("Spine");
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        spinePersonController.HeroData = herodata;
        //缩放大小
        float scale = herodata.heroBasePro.tScale;
        spineGameObj.transform.localScale *= scale;

        heroSpineStartDelegate = delegate(AnimationState state, int trackIndex)
        {
            if (heroAttackAnimationNames.Contains(state.GetCurrent(0).animation.name))
            {
                StartCoroutine(HitAnimation());//被击中动画
            }
        };
        heroSpineEndDelegate = delegate(AnimationState state, int trackIndex)
        {
            if (heroAttackAnimationNames.Contains(state.GetCurrent(0).animation.name))
            {
                StartCoroutine(ShangeAttack());//改变攻击动作
            }
        };

        heroAttackAnimationNames = new List<string>() { "attack_01" };
        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        // The hit delay comes from the first skill of the hero's attack01 combo.
        int comboId01 = DownLoadDataManager.Instance.skillCombosDic[heroPro.tAttack01].tSkills[0];
        float temp01 = DownLoadDataManager.Instance.skillSingleDic[comboId01].tHurtDelayTime;
        heroAttackAnimationDelays = new List<float>() { temp01 };//整理攻击动作

        spinePersonController.skeletonAnimation.state.Start += heroSpineStartDelegate;
        spinePersonController.skeletonAnimation.state.End += heroSpineEndDelegate;

        spinePersonController.PlayAnimation(true, heroAttackAnimationNames[curAnimationIndex], false);

    }
    /// <summary>
    /// Called when the success effect has loaded. It plays the effect once at double speed; when
    /// the effect ends, the success or critical text fades in and PracticeFunc shows the stat
    /// gains.
    /// </summary>
    public void CreatEffectSuccess(GameObject spinePrefab)
    {
		
		if (this.UseLua<GameObject>("CreatEffectSuccess", spinePrefab))
		{
			return;
		}
		
        spineGameObj = NGUITools.AddChild(spineBg, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("Spine");
        spineEffectController = spineGameObj.GetComponent<SpineController>();
        spineGameObj.transform.localScale *= 100f;
        effectSuccessEndDelegate = delegate(AnimationState state, int trackIndex)
        {
            if (consumeBreadValue < Singleton<UserDataManager>.Instance.mHeroDataManager.mBreadValue)
            {
                successTrainsTipsLab.text = LabelDescManager.GetStr("HeroTrain_CriticalSuccess");
            }
            else
            {
                successTrainsTipsLab.text = LabelDescManager.GetStr("HeroTrain_TrainSuccess");
            }
            successTweenAlpha.resetOnPlay = true;
            successTweenAlpha.Play(true);

            //喂食完成执行函数
            PracticeFunc();

        };
        spineEffectController.skeletonAnimation.state.End += effectSuccessEndDelegate;
        spineEffectController.OrderInLayer = 1;
        spineEffectController.PlaySpeed = 2.0f;
        spineEffectController.PlayAnimation(true, "smhd_skill123_chuxiantx", false);
    }

    /// <summary>
    /// Called when the target model has loaded; it scales the model by 100 and negates x so the
    /// model is mirrored.
    /// </summary>
    public void CreatSpilingSpineSuccess(GameObject spinePrefab)
    {
		
		if (this.UseLua<GameObject>("CreatSpilingSpineSuccess", spinePrefab))
		{
			return;
		}
		
        spineGameObj = NGUITools.AddChild(spilingBg, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("Spine");

        spineGameObj.transform.localScale *= 100f;
        Vector3 temp = spineGameObj.transform.localScale;
        temp.x = -temp.x;
        spineGameObj.transform.localScale = temp;
        spineSpilingController = spineGameObj.GetComponent<SpineController>();
    }

    /// <summary>
    /// Chooses the hero's next action from practiceFlag. Flag 0 idles for 1.5 s and then plays the
    /// next attack, which loops through the end delegate. Flags 1 and 2 play attacks until
    /// attackMax is reached, then restore speed, idle, and show the result.
    /// </summary>
    IEnumerator ShangeAttack()
    {
        switch (practiceFlag)
        {
            case 0:
                yield return new WaitForEndOfFrame();
                spinePersonController.PlayAnimation(true, "idle", true);
                yield return new WaitForSeconds(1.5f);
                curAnimationIndex = (curAnimationIndex + 1) % heroAttackAnimationNames.Count;
                spinePersonController.PlayAnimation(true, heroAttackAnimationNames[curAnimationIndex], false);
                break;
            case 1:
            case 2:
                // Counting from MoveToHero's first call: attackTotal goes 0 to 1, 1 to 2 and 2 to
                // 3 on three attacks, and the call after the third attack ends takes the else
                // branch.
                if (attackTotal < attackMax)
                {
                    yield return new WaitForEndOfFrame();
                    spinePersonController.PlayAnimation(true, heroAttackAnimationNames[0], false);
                    attackTotal++;
                }
                else
                {
                    yield return new WaitForEndOfFrame();
                    SetSpeed(initMultiple);//设置播放速度
                    attackTotal = 0;
                    // Idle is not in heroAttackAnimationNames, so its end no longer calls
                    // ShangeAttack and the sequence stops here.
                    spinePersonController.PlayAnimation(true, "idle", true);
                    if (practiceFlag == 1)
                    {
                        CreatSpine.CreatSpineModel(SpineType.EFFECT, "shamohuangdi_beijitx", this.CreatEffectSuccess);
                    }
                    else
                    {
                        // Without a step gain, text appears only for a critical result; otherwise
                        // nothing more is shown.
                        if (consumeBreadValue < Singleton<UserDataManager>.Instance.mHeroDataManager.mBreadValue)
                        {
                            successTrainsTipsLab.text = LabelDescManager.GetStr("HeroTrain_Critical");
                            successTweenAlpha.resetOnPlay = true;
                            successTweenAlpha.Play(true);

                        }

                    }
                }

                break;
            default:
                break;
        }
    }

    IEnumerator HitAnimation()
    {
        // The hit delay is divided by the current speed multiple. For example, a 0.6 s delay at 3x
        // speed waits 0.2 s.
        yield return new WaitForSeconds(heroAttackAnimationDelays[curAnimationIndex] / curMultiple);
        if (spineSpilingController != null)
        {
            spineSpilingController.skeletonAnimation.state.SetAnimation(0, "hitted", false);
        }
    }

    #endregion

    void Close(GameObject sender)
    {
        if (this.UseLua<GameObject>("Close", sender))
        {
            return;
        }
        // The finish button also opens the advance panel for the current hero before this panel
        // closes.
        if (trainOverBtn == sender)//直接到界糙进阶
        {
            HeroAdvancedManager.Show(herodata);
        }
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
