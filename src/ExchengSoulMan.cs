/*
 * Runs the hero soul swap panel. The player picks a hero on each side through the two
 * ExchangeHeroIcon slots, and each pick updates Leftdata/Rightdata, chooseHero and the cost
 * display built by LoadItem. The swap button checks the player level, that two heroes of the same
 * grade are chosen and, when paying in gold, that gold is enough; it then shows a confirmation
 * whose callback sends HERO_SWAP. The HERO_SWAP reply reaches Recevie, which opens the success
 * panel with the refreshed heroes as spine models, plays idle and then win after the tip tween,
 * and clears the selection. Most methods first call UseLua with their own name and skip their C#
 * body when it returns true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;

/// <summary>
/// 魂魄交换人逻辑处理脚本
/// </summary>
public class ExchengSoulMan : HotFixBridge
{
    public GameObject showRuleBtn;//查看规则按钮

    public GameObject closeBtn;//关闭按钮
    public GameObject markClose;//背景按钮

    public GameObject starExchangeBtn;//魂魄交换按钮
    public GameObject heroSpineLeft;//左边模型
    public GameObject heroSpineRight;//右边模型

    public GameObject item;
    public UILabel itemNum;
    public UISprite itemSprite;
    public UILabel costDiamondLabel;//所需的钻石数量
    public UILabel ownLab;
    private int costNum;
    /// <summary>
    /// True only after LoadItem has found at least one owned swap item; StarExchange then confirms
    /// with the item instead of checking gold.
    /// </summary>
    private bool useItem ;
    /// <summary>
    /// Name of the swap item, set by LoadItem and inserted into the item confirmation tip.
    /// </summary>
    private string ItemName;

    public ExchangeHeroIcon[] heroIcon = new ExchangeHeroIcon[2];
    /// <summary>
    /// Start replaces these initializers with null, so null means no hero is picked on that side.
    /// </summary>
    public HeroData Leftdata = new HeroData();
    public HeroData Rightdata = new HeroData();
    /// <summary>
    /// Heroes currently picked, one per side through CreatLeftSpine and CreatRightSpine; a count of
    /// two enables the button effect, the cost view and the swap.
    /// </summary>
    public List<HeroData> chooseHero = new List<HeroData>();

    public GameObject spineCamera;
    public GameObject btnEffect;
    /// <summary>
    /// Reference layout size; SetCamera compares the screen aspect with 1136/640.
    /// </summary>
    private float screenW = 1136;
    private float screenH = 640;
    /// <summary>
    /// Gold total computed by LoadItem and read again by StarExchange for the gold check and the
    /// confirmation text.
    /// </summary>
    private int allCost;

    public GameObject exchangeSuccessPanel;
    public GameObject markCloseSucc;//遮罩按钮
    public GameObject leftSpinePosiSucc;
    public GameObject rightSpinePosiSucc;
    public UISprite leftGradeSpr;
    public UISprite rightGradeSpr;
    public TweenScale successTipSpr;//成功提示

    /// <summary>
    /// Models on the success panel, kept apart from the models each ExchangeHeroIcon holds in
    /// spinePrefab.
    /// </summary>
    private GameObject spinePrefabLeft;
    private GameObject spinePrefabRight;
    private SpineController spinePersonControllerLeft;
    private SpineController spinePersonControllerRight;
    /// <summary>
    /// The creation callbacks set each list to idle, win; curAnimationIndex selects 0 (idle) first
    /// and 1 (win) after the tip tween.
    /// </summary>
    private List<string> heroAttackAnimationNamesLeft;
    private List<string> heroAttackAnimationNamesRight;
    private int curAnimationIndexLeft;
    private int curAnimationIndexRight;

    public GameObject rotationBgLeft;
    public GameObject rotationBgRight;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start(); return;
        }

        // Clearing both sides lets the null checks in CreatLeftSpine and CreatRightSpine mean that
        // nothing is picked yet.
        Leftdata = null;
        Rightdata = null;
        SetCamera();
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(markClose).onClick = Close;

        UIEventListener.Get(showRuleBtn).onClick = ShowRule;

        UIEventListener.Get(starExchangeBtn).onClick = StarExchange;

        UIEventListener.Get(markCloseSucc).onClick = CloseSuccpanel;



        // The success panel gets a depth one above the main panel, so it draws over it when
        // activated.
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 1;
        exchangeSuccessPanel.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 2;

        // Each icon reports its pick through parentBack: icon 0 feeds the left side and icon 1 the
        // right, tagged 1 and 2 in leftOrRight.
        heroIcon[0].parentBack = CreatLeftSpine;
        heroIcon[1].parentBack = CreatRightSpine;
        heroIcon[0].heroSpine = heroSpineLeft;
        heroIcon[1].heroSpine = heroSpineRight;
        heroIcon[0].leftOrRight = 1;
        heroIcon[1].leftOrRight = 2;
       
     
        
        
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable(); return;
        }

        // Subscribed only while enabled and removed in OnDisable, so a hidden panel does not react
        // to recharge or swap packets.
        PacketManager.OnReceiveEvent += Recevie;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable(); return;
        }

        PacketManager.OnReceiveEvent -= Recevie;
    }

    void Recevie(Opcodes code)
    {
        if (UseLua<int>("Recevie",(int)code))
        {
            return;
        }

        switch (code)
        {
            case Opcodes.RECHARGE:
            case Opcodes.RECHARGE_SC_SUCCESS:
                // After a recharge the cost view is rebuilt.
                useItem = false;
                LoadItem();
                break;
            case Opcodes.HERO_SWAP:
                SuccessBack();
                break;
        }
    }

    void SuccessBack()
    {
        if (UseLua("SuccessBack"))
        {
            return;
        }

        // Index 0 makes both creation callbacks start the new models on idle.
        curAnimationIndexLeft = 0;
        curAnimationIndexRight = 0;
        exchangeSuccessPanel.SetActive(true);
        // The heroes are read again from the hero map by id, so the success panel shows their
        // values after the swap.
        Leftdata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[Leftdata.mHeroId];
        Rightdata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[Rightdata.mHeroId];

        string modelNameleft = Leftdata.heroBasePro.ModelName;
        CreatSpine.CreatSpineModel(SpineType.PERSON, modelNameleft, CreatHeroSpineLeftSuccess);
        string modelNameright = Rightdata.heroBasePro.ModelName;
        CreatSpine.CreatSpineModel(SpineType.PERSON, modelNameright, CreatHeroSpineRightSuccess);

        leftGradeSpr.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)Leftdata.mGrade].tStrHeroGradeIcon;
        leftGradeSpr.MakePixelPerfect();
        rightGradeSpr.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)Rightdata.mGrade].tStrHeroGradeIcon;
        rightGradeSpr.MakePixelPerfect();

        // WaitTime shows the tip one second later. The selection is cleared just after it starts,
        // so its SetEffect call sees an empty chooseHero and hides the button effect and the cost.
        StartCoroutine(WaitTime());

        // Resets both sides to empty: the picks, the list, and each icon's model and hero.
        chooseHero.Clear();
        Leftdata = null;
        Rightdata = null;

        Destroy(heroIcon[1].spinePrefab);
        heroIcon[1].SetHeroNull();
        Destroy(heroIcon[0].spinePrefab);
        heroIcon[0].SetHeroNull();
    }

    IEnumerator WaitTime()
    {
        yield return new WaitForSeconds(1f);
        successTipSpr.gameObject.SetActive(true);
        successTipSpr.PlayForward();//成功提示播放
        rotationBgLeft.SetActive(true);
        rotationBgRight.SetActive(true);
        // When the tip tween finishes, TipOverPlayWin switches both models to win.
        EventDelegate.Add(successTipSpr.onFinished, TipOverPlayWin);
        SetEffect();
    }

    void TipOverPlayWin()
    {
        if (UseLua("TipOverPlayWin"))
        {
            return;
        }

        // Index 1 is win in the lists set by the creation callbacks. Those callbacks must have run
        // before this, because the controllers come from them.
        curAnimationIndexLeft = 1;
        curAnimationIndexRight = 1;
        spinePersonControllerLeft.PlayAnimation(true, heroAttackAnimationNamesLeft[curAnimationIndexLeft], true);
        spinePersonControllerRight.PlayAnimation(true, heroAttackAnimationNamesRight[curAnimationIndexRight], true);

    }


    void SetCamera()
    {
        if (UseLua("SetCamera"))
        {
            return;
        }

        // Worked example: the reference aspect is 1136/640 = 1.775, so z is about 0.563. A
        // 1024x768 screen (aspect 1.333) gives a ≈ 0.751 as the orthographic size; a 1920x1080
        // screen (1.778) gives about 1.002, which is capped to 1.
        Camera camera = spineCamera.GetComponent<Camera>();
        float count = (screenW / screenH);
        float z = 1 / count;
        float c = (float)Screen.width / (float)Screen.height;
        float a = (c * z);
        if (a > 1f)
        {
            a = 1f;
        }
        camera.orthographicSize = a;
    }

    /// <summary>
    /// 创建模型
    /// </summary>
    public void CreatLeftSpine(HeroData data)
    {
        if (UseLua<HeroData>("CreatLeftSpine", data))
        {
            return;
        }

        // Any earlier left pick is removed from chooseHero before the new one is added, so the
        // list keeps one entry for this side.
        if (Leftdata != null)
        {
            chooseHero.Remove(Leftdata);
        }
        Leftdata = data;
        // A right pick of a different grade is cleared here. A right pick made later is not
        // compared on this path, so StarExchange checks the grades again.
        if (Rightdata != null && (int)(Rightdata.mGrade) != (int)(Leftdata.mGrade))
        {
            chooseHero.Remove(Rightdata);
            Destroy(heroIcon[1].spinePrefab);
            heroIcon[1].SetHeroNull();
            Rightdata = null;
        }

        chooseHero.Add(Leftdata);
        // SetEffect refreshes the button effect and, through LoadItem, the cost view.
        SetEffect();


    }
    void CreatRightSpine(HeroData data)
    {
        if (UseLua<HeroData>("CreatRightSpine", data))
        {
            return;
        }

        if (Rightdata != null)
        {
            chooseHero.Remove(Rightdata);
        }
        Rightdata = data;
        chooseHero.Add(Rightdata);
        SetEffect();
    }

    private void CreatHeroSpineLeftSuccess(GameObject spineGameObj)
    {
        if (UseLua<GameObject>("CreatHeroSpineSuccess",spineGameObj))
        {
            return;
        }

        // Any model from an earlier success is destroyed before the new one is parented under the
        // left anchor.
        if (spinePrefabLeft != null)
        {
            GameObject.Destroy(spinePrefabLeft);
        }
        
        spinePrefabLeft = NGUITools.AddChild(leftSpinePosiSucc, spineGameObj);

        int directionNum = 1;
        spinePrefabLeft.layer = LayerMask.NameToLayer("Spine");
        spinePersonControllerLeft = spinePrefabLeft.GetComponent<SpineController>();
        spinePersonControllerLeft.HeroData = Leftdata;
        // directionNum multiplies only x, so -1 would mirror the model; with 1 both axes are 130.
        spinePrefabLeft.transform.localScale = new Vector3(directionNum * 130, 130, 1);//设置缩放usuallySize
        heroAttackAnimationNamesLeft = new List<string> { "idle", "win" };
        spinePersonControllerLeft.PlayAnimation(true, heroAttackAnimationNamesLeft[curAnimationIndexLeft], true);
    }

    private void CreatHeroSpineRightSuccess(GameObject spineGameObj)
    {
        if (UseLua<GameObject>("CreatHeroSpineSuccess", spineGameObj))
        {
            return;
        }

        if (spinePrefabRight != null)
        {
            GameObject.Destroy(spinePrefabRight);
        }

        // Same steps as the left callback, using the right anchor, Rightdata and the right
        // animation index.
        spinePrefabRight = NGUITools.AddChild(rightSpinePosiSucc, spineGameObj);

        int directionNum = 1;
        spinePrefabRight.layer = LayerMask.NameToLayer("Spine");
        spinePersonControllerRight = spinePrefabRight.GetComponent<SpineController>();
        spinePersonControllerRight.HeroData = Rightdata;
        spinePrefabRight.transform.localScale = new Vector3(directionNum * 130, 130, 1);//设置缩放usuallySize
        heroAttackAnimationNamesRight = new List<string> { "idle", "win" };
        spinePersonControllerRight.PlayAnimation(true, heroAttackAnimationNamesRight[curAnimationIndexRight], true);
    }
    /// <summary>
    /// 设置特效
    /// </summary>
    void SetEffect()
    {

        if (UseLua("SetEffect"))
        {
            return;
        }

        // The button effect is on only when two heroes are picked.
        if (chooseHero.Count < 2)
        {
            btnEffect.SetActive(false);
            
        }
        else
        {
            btnEffect.SetActive(true);
        }

        LoadItem();

    }


    void LoadItem()
    {
        if (UseLua("LoadItem"))
        {
            return;
        }

        // Both cost views and useItem are reset first, so with fewer than two picks the method
        // ends with nothing shown.
        costDiamondLabel.gameObject.SetActive(false);
        item.gameObject.SetActive(false);
        useItem = false;
        if (chooseHero.Count < 2) return;
        Dictionary<int, HeroStarsPro> heroStarsProList = DownLoadDataManager.Instance.heroStarsProList;
        Dictionary<int, HeroGradePro> heroGradeProList = DownLoadDataManager.Instance.mHeroGradeProDic;
        Dictionary<int, Dictionary<int, HeroColorPro>> mHCProDic = DownLoadDataManager.Instance.mHCProDic;
        HeroStarsPro starPro;
        HeroGradePro gradePro;
        int starCost = 0;
        int colorCost = 0;
        int gradeCost = 0;
        allCost = 0;
        // Each cost part comes from the higher value of the two heroes. Star level selects a
        // HeroStarsPro and grade selects a HeroGradePro. The hero with the higher color (Rightdata
        // on a tie) selects a color table, and that table's entry 0 is used. A missing star or
        // grade entry adds 0. For example, star cost 100, grade cost 50 and no color table give
        // allCost 150.
        int lvLager = (int)(Leftdata.mStarLv > Rightdata.mStarLv ? Leftdata.mStarLv : Rightdata.mStarLv);//星星等级
        HeroData mhero = (int)(Leftdata.mColor) > (int)(Rightdata.mColor) ? Leftdata : Rightdata;
        int colorlagger = (int)(Leftdata.mGrade > Rightdata.mGrade ? Leftdata.mGrade : Rightdata.mGrade);//颜色等级
        if (heroStarsProList.TryGetValue(lvLager, out starPro))
        {
            starCost = starPro.tCostGoldNum;
        }
        if (heroGradeProList.TryGetValue(colorlagger, out gradePro))
        {
            gradeCost = gradePro.tCostGoldNum;
        }
        if (mHCProDic.ContainsKey((int)(mhero.mColor)))
        {
            Dictionary<int, HeroColorPro> dic = mHCProDic[(int)(mhero.mColor)];
            colorCost = dic[0].tCostGoldNum;
        }
        allCost = colorCost + gradeCost + starCost;
        costDiamondLabel.text = allCost.ToString();//赋值魂魄交换的消耗

        // A total of zero or less is shown as free and skips the item check, leaving useItem
        // false.
        if (allCost <= 0)
        {
            costDiamondLabel.gameObject.SetActive(true);
            costDiamondLabel.text = (LabelDescManager.GetStr("ExchangeSoul_FreeCost_Lab"));
            return;
        }

        // A nonzero configured consume id means the swap may be paid with an item; 0 leaves only
        // the diamond label.
        int item_type = (int)(DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_SWAP_CONSUME_ID].tValue);

        if (item_type != 0)
        {
            int costId = DownLoadDataManager.Instance.mConsumeProDic[item_type].tID;
            List<RewardGoodPro> rwplist = DownLoadDataManager.Instance.GetConsume(costId);

            // With an empty consume list, neither the item nor the cost label is shown, since both
            // were hidden at the start.
            if (rwplist.Count > 0)
            {
                item.gameObject.SetActive(true);
                RewardGoodPro itemPro = rwplist[0];
                ICard card = itemPro.mCard;
                ObjectTypeEnum type = card.GetObjectType();
                if (type == ObjectTypeEnum.OBJECT_TYPE_ITEM)
                {
                    ItemPro ipro = (ItemPro)card;

                    ItemData data = null;
                    // A missing bag entry counts as owning zero.
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(ipro.GetProID(), out data);
                    int own = 0;
                    if (data != null)
                    {
                        own = data.tNum;
                    }
                    int cost = itemPro.mRewardNum;
                    ownLab.text = string.Format(LabelDescManager.GetStr("ExchangeSoul_ItemNum_Lab"), own.ToString());
                    // Owning any positive count selects the item path; the required count appears
                    // only in itemNum.
                    if (own > 0)
                    {
                        Dictionary<int, ItemPro> dic = DownLoadDataManager.Instance.itemProList;

                        useItem = true;
                        ItemName = ipro.GetName();
                        itemNum.text = ItemName + " X " + cost.ToString();
                        KitBagAtlasManager.SetSprite(itemSprite, itemPro.IconName);
                        costDiamondLabel.gameObject.SetActive(false);
                        item.gameObject.SetActive(true);
                    }
                    else
                    {
                        costDiamondLabel.gameObject.SetActive(true);
                        item.gameObject.SetActive(false);
                        Debuger.Log("costDiamondLabel:",Color.yellow);
                    }
                }

            }
        }
        else
        {
          
            item.gameObject.SetActive(false);
            costDiamondLabel.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// 武将魂魄置换
    /// </summary>
    /// <param name="sender"></param>
    void StarExchange(GameObject sender)
    {
        if (UseLua<GameObject>("StarExchange",sender))
        {
            return;
        }

        // Checks run in this order: player level against the configured level, two heroes picked,
        // equal grades, then gold when no item is used. The first failure shows a tip and stops.
        int opleve= (int)(DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_SWAP_NEED_USER_LV].tValue);
        int mlv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        if (mlv < opleve)
        {
            GlobalModule.Instance.ShowTextTips(string.Format( LabelDescManager.GetStr("ExchangeSoul_FunOpenLv_Lab"),opleve.ToString()));
            return;
        }
        if (chooseHero.Count <= 1)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("ExchangeSoul_NeedChooseHero_Tip"));
            return;
        }
        if ((int)(Leftdata.mGrade) != (int)(Rightdata.mGrade))
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("ExchangeSoul_DiffGrade_Tip"));
            return;
        }
        // The gold check uses allCost and applies only when the cost is paid in gold.
        if (!useItem && !GlobalModule.Instance.IsGoldEnough(allCost, false)) return;
        if (useItem)
        {
            // Both branches only show a tip, with GetBack passed as its callback to send the
            // request.
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("ExchangeSoul_UseItem_Tip"), ItemName), GetBack);
        }
        else
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("ExchangeSoul_UseGold_Tip"), allCost.ToString()), GetBack);
        }
    }

    void GetBack()
    {
        if (UseLua("GetBack"))
        {
            return;
        }

        // The HERO_SWAP reply is handled by Recevie, which calls SuccessBack.
        Singleton<SendPacket>.Instance.HERO_SWAP(Leftdata.mHeroId, Rightdata.mHeroId);//释放魂魄交换
    }
    /// <summary>
    /// 查看说明
    /// </summary>
    void ShowRule(GameObject sender)
    {
        if (UseLua<GameObject>("ShowRule",sender))
        {
            return;
        }

        // The callback sets which instruction the created panel shows.
        Action<GameObject> but = obj =>
        {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.EXCHANGESOUL;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, but, null);

    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="sender"></param>
    void Close(GameObject sender)
    {
        if (UseLua("Close"))
        {
            return;
        }

        PopViewManager.ClosePopPanel(gameObject);
    }

    void CloseSuccpanel(GameObject sender)
    {
        // Tears down the success view; ResetToBeginning rewinds the tip tween so the next
        // PlayForward starts from the beginning.
        exchangeSuccessPanel.SetActive(false);
        Destroy(spinePrefabLeft);
        Destroy(spinePrefabRight);
        successTipSpr.gameObject.SetActive(false);
        successTipSpr.ResetToBeginning();
        rotationBgLeft.SetActive(false);
        rotationBgRight.SetActive(false);
    }
}
