/*
 * Drives an equipment detail popup: it shows one piece of gear, sets up the detail, gem,
 * strengthen, evolve, suit and bag sub-panels, and turns server replies into refreshes. Every
 * method first offers its call to UseLua and skips its C# body when that returns true. Init is the
 * hub: arrow navigation and most packet replies call it again, with null arguments meaning reload
 * the current equipment and hero from the user data maps. Sub-panels slide in through paired
 * TweenPosition components, and curSelectBtn, BtnTweenDic and TweenDirectionDic hold which panel
 * is open and which way each tween last ran. Packet listening lasts only while the object is
 * enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EquipManager : HotFixBridge
{
    #region  - 按钮 -
    public GameObject wearEquipBtn;
    public GameObject unloadEquipBtn;
    public UILabel wearUnloadTip;

    public GameObject leftBtn;
    public GameObject rightBtn;
    
    public UISprite leftIconSprite;
    public UISprite rightIconSprite;

    public GameObject[] closeAllBtns;

    public GameObject []closeChildBtns;

    #endregion


    #region - pannelObjs -

    public EquipDetailManager detailManager;
    public EquipMosaicManager mosaicManager;
    public EquipSthengthenManager sthengthenManager;
    public EquipEvolutionManager evolutionManager;
    public EquipSuitManager suitManager;
    public EquipBagManager bagManager;
    #endregion

    #region  - 功能按扭 -

    public UIGrid funcGrid;

    public GameObject mosaicBtn;
    public GameObject scoreAdvancedBtn;
    public GameObject sthengthenBtn;
    public GameObject evolutionBtn;
    public GameObject suitBtn;
    

    public GameObject mosaicMaskBtn;
    public UISprite mosaicBackGroundSprite;
    
    public GameObject scoreAdvancedMaskBtn;
    public UISprite scoreAdvancedBackGroundSprite;

    public GameObject sthengthenMaskBtn;
    public UISprite sthengthenBackGroundSprite;

    public GameObject evolutionMaskBtn;
    public UISprite evolutionBackGroundSprite;

    public GameObject suitMaskBtn;
    public UISprite suitBackGroundSprite;

    public GameObject bagBtn;
    public GameObject bagCanWearTips;

    /// <summary>
    /// The function button whose sub-panel is open; null means none is open and the detail panel
    /// sits at its starting position.
    /// </summary>
    GameObject curSelectBtn;

    

    #endregion

    #region - tween -
    public TweenPosition detailTweenPos;

    public TweenPosition mosaicTweenPos;
    public TweenPosition gradeTweenPos;
    public TweenPosition sthengthenTweenPos;
    public TweenPosition evolutionTweenPos;
    public TweenPosition suitTweenPos;

    public TweenPosition bagTweenPos;

    /// <summary>
    /// Maps each sub-panel button to the tween that slides its panel. The grade button has no entry
    /// because it opens a separate window.
    /// </summary>
    Dictionary<GameObject, TweenPosition> BtnTweenDic;
    /// <summary>
    /// Holds the direction each button's tween was last played, true for forward; AddFinishedEvent
    /// reads it to hide panels that finished sliding back.
    /// </summary>
    Dictionary<GameObject, bool> TweenDirectionDic;
    #endregion

    #region - 私有变量 -
    /// <summary>
    /// Duration in seconds for the detail tween and every sub-panel tween.
    /// </summary>
    float animationTime = 0.2f;

    /// <summary>
    /// Horizontal offset used when the bag button and the wear or unload button share the row: bag
    /// at -70 and wear or unload at +70.
    /// </summary>
    float btnOffsetAmount = 70f;

    /// <summary>
    /// Strengthen level recorded at each Init, compared in OnReceive to see how many levels one
    /// request gained.
    /// </summary>
    int lastEquipLv;
    [HideInInspector]
    public List<EquipData> changeEquipDataList = new List<EquipData>();

    private EquipData equipdata;

    private HeroData herodata;

    private int _type;

    public int Type
    {
        get { return _type; }
        set { _type = value; }
    }

    #endregion

    #region - 引导特效 -
    public GameObject[] sthengthenBtnEffects;
    public GameObject[] evolveBtnEffects;
    public GameObject[] masaicBtnEffects;
    public GameObject[] gradeUpBtnEffects;

    #endregion
    
    /// <summary>
    /// Position of the shown equipment in changeEquipDataList, moved by the arrow buttons.
    /// </summary>
    private int equipIndex;


    /// <summary>
    /// t:0 装备详情可进行其他操作
    /// t:1 只能进行穿戴
    /// t:2.只能进行卸载
    /// t:3 无功能操作
    /// t:4.查看装备回收面板使用
    /// </summary>
    public void Init(EquipData equipdata, HeroData herodata = null)
    {
        // Passing null for equipdata reloads the current piece by its ID from the bag data. The
        // list entries with the same ID are swapped for the new object so the search below matches
        // it.
        if (UseLua("Init", equipdata, herodata)) return;
        //刷新界面走这，通过静态列表刷新
        if (equipdata == null && this.equipdata != null)
        {
            this.equipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[this.equipdata.tEquipID];

            for (int i = 0; i < changeEquipDataList.Count; i++)
            {
                if (changeEquipDataList[i].tEquipID == this.equipdata.tEquipID)
                {
                    changeEquipDataList[i] = this.equipdata;
                }
            }
        }
        else
        {
            this.equipdata = equipdata;
        }

        //获取当前英雄信息
        if (herodata == null && this.herodata != null)
        {
            // A null herodata likewise reloads the current hero by ID; a non-null one replaces it.
            this.herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.herodata.mHeroId];
        }
        else
        {
            this.herodata = herodata;
        }

        // Each sub-panel gets the current data, and some get callbacks from this class so their
        // actions send requests through it.
        detailManager.Init(this.equipdata);
        suitManager.Init(this.equipdata,this.herodata);
        mosaicManager.Init(this.equipdata,MosaicEquipGemSend,UnloadEquipGemSend);
        sthengthenManager.Init(this.equipdata, StrengthenSend);
        evolutionManager.Init(this.equipdata,this.herodata);
        bagManager.Init(this.equipdata, this.herodata, RehandlingFunc);


        for (int i = 0; i < closeAllBtns.Length; i++)
        {
            UIEventListener.Get(closeAllBtns[i]).onClick = Close;
        }

        



        //初始化equipdata容器
        if (!changeEquipDataList.Contains(this.equipdata))
        {
            changeEquipDataList.Add(this.equipdata);
        }

        lastEquipLv = this.equipdata.tEquipInteLv;

        UIEventListener.Get(leftBtn).onClick = OnLeftButton;
        UIEventListener.Get(rightBtn).onClick = OnRightButton;


        // Arrows appear only with at least two entries. The icons show the neighbours: with three
        // entries and the middle one shown, the left gets entry 0's icon and the right gets entry
        // 2's; at either end that side's sprite name is cleared.
        if (changeEquipDataList.Count > 1)
        {
            leftBtn.SetActive(true);
            rightBtn.SetActive(true);

            for (int i = 0; i < changeEquipDataList.Count; i++)
            {
                if (changeEquipDataList[i] == this.equipdata)
                {
                    equipIndex = i;

                    if (i > 0)
                    {
                        KitBagAtlasManager.SetSprite(leftIconSprite, DownLoadDataManager.Instance.equipProList[changeEquipDataList[i - 1].tEquipProID].GetIcon());
                    }
                    else
                    {
                        leftIconSprite.spriteName = string.Empty;
                    }

                    if (i < changeEquipDataList.Count - 1)
                    {
                        KitBagAtlasManager.SetSprite(rightIconSprite,DownLoadDataManager.Instance.equipProList[changeEquipDataList[i + 1].tEquipProID].GetIcon());
                    }
                    else
                    {
                        rightIconSprite.spriteName = string.Empty;
                    }

                    break;

                }
            }
        }
        else
        {
            leftBtn.SetActive(false);
            rightBtn.SetActive(false);
        }

        // Guide effects are set before CheckFunOpen, which turns them off again for functions that
        // are still locked.
        CheckUpFunc();
        DisPlayBagBtn(false);

        // Type picks the mode from the summary above: 0 keeps every function and hides wear and
        // unload, 1 only allows wearing, 2 only unloading, 3 and 4 hide every action button.
        if (Type == 0)
        {
            wearEquipBtn.SetActive(false);
            unloadEquipBtn.SetActive(false);
        }

        if (Type == 1)
        {
            mosaicBtn.SetActive(false);
            scoreAdvancedBtn.SetActive(false);
            sthengthenBtn.SetActive(false);
            evolutionBtn.SetActive(false);
            suitBtn.SetActive(false);

            wearEquipBtn.SetActive(true);
            unloadEquipBtn.SetActive(false);

            UIEventListener.Get(wearEquipBtn).onClick = WearEquipSend;

        }

        if (Type == 2)
        {


            wearEquipBtn.SetActive(false);

            // Unload, and the bag button next to it, appear only when the hero's level reaches the
            // configured wear level limit.
            if (this.herodata.mLv < DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_WEAR_LV_LIMIT))
            {
                unloadEquipBtn.SetActive(false);
            }
            else
            {
                unloadEquipBtn.SetActive(true);
                DisPlayBagBtn(true);
            }

            UIEventListener.Get(unloadEquipBtn).onClick = UnLoadEquipSend;
        }

        if (Type == 3)
        {
            mosaicBtn.SetActive(false);
            scoreAdvancedBtn.SetActive(false);
            sthengthenBtn.SetActive(false);
            evolutionBtn.SetActive(false);
            suitBtn.SetActive(false);

            wearEquipBtn.SetActive(false);
            unloadEquipBtn.SetActive(false);
        }

        if(Type == 4)
        {
            mosaicBtn.SetActive(false);
            scoreAdvancedBtn.SetActive(false);
            sthengthenBtn.SetActive(false);
            evolutionBtn.SetActive(false);
            suitBtn.SetActive(false);

            wearEquipBtn.SetActive(false);
            unloadEquipBtn.SetActive(false);
        }






        CheckFunOpen();

        // Repositioning waits for the end of the frame so the grid lays out the buttons as they
        // stand after the activation changes above.
        StartCoroutine(FreshfuncGrid());

        

        // Built only on the first Init, so the tween finish callbacks are not added again when
        // Init runs for refreshes or arrow browsing.
        if (BtnTweenDic == null && TweenDirectionDic == null)
        {
            BtnTweenDic = new Dictionary<GameObject, TweenPosition>()
            {
                {mosaicBtn,mosaicTweenPos},
                {sthengthenBtn,sthengthenTweenPos},
                {evolutionBtn,evolutionTweenPos},
                {suitBtn,suitTweenPos},
                {bagBtn,bagTweenPos},
            };

            TweenDirectionDic = new Dictionary<GameObject, bool>()
            {
                {mosaicBtn,false},
                {sthengthenBtn,false},
                {evolutionBtn,false},
                {suitBtn,false},
                {bagBtn,false},
            };

            detailTweenPos.duration = animationTime;

            foreach (var btnTween in BtnTweenDic)
            {
                btnTween.Value.duration = animationTime;
                // Every sub-panel starts hidden; ChangeShowFunc turns one on before playing it
                // forward.
                btnTween.Value.gameObject.SetActive(false);
            }

            mosaicTweenPos.AddOnFinished(() => { AddFinishedEvent(mosaicBtn); });
            sthengthenTweenPos.AddOnFinished(() => { AddFinishedEvent(sthengthenBtn); });
            evolutionTweenPos.AddOnFinished(() => { AddFinishedEvent(evolutionBtn); });
            suitTweenPos.AddOnFinished(() => { AddFinishedEvent(suitBtn); });

            bagTweenPos.AddOnFinished(() => { AddFinishedEvent(bagBtn); });

        }


        // Click handlers are set on each Init, which overwrites rather than adds, so repeated
        // calls do not stack handlers.
        UIEventListener.Get(mosaicBtn).onClick = ChangeShowFunc;
        UIEventListener.Get(sthengthenBtn).onClick = ChangeShowFunc;
        UIEventListener.Get(evolutionBtn).onClick = ChangeShowFunc;
        UIEventListener.Get(suitBtn).onClick = ChangeShowFunc;

        UIEventListener.Get(bagBtn).onClick = ChangeShowFunc;

        for (int i = 0; i < closeChildBtns.Length; i++)
        {
            UIEventListener.Get(closeChildBtns[i]).onClick = CloseShowFunc;
        }

        UIEventListener.Get(scoreAdvancedBtn).onClick = AdvancedFunc;
    }

    #region - 升阶按钮 -
    /// <summary>
    /// Opens the grade-up window. InitGradeBtnState is passed as its callback and sets the grade
    /// toggle off.
    /// </summary>
    void AdvancedFunc(GameObject sender)
    {
        if (UseLua("AdvancedFunc", sender)) return;
        EquipGradeNewManager.Show(equipdata,InitGradeBtnState);
    }

    void InitGradeBtnState()
    {
        if (UseLua("InitGradeBtnState")) return;
        scoreAdvancedBtn.GetComponent<UIToggle>().Set(false);
    }
    #endregion

    /// <summary>
    /// With show true the bag button sits left at -70 and wear and unload sit right at +70; with
    /// false the bag is hidden and both return to x 0. Both buttons take the same position because
    /// at most one of them is visible.
    /// </summary>
    void DisPlayBagBtn(bool show)
    {
        if (UseLua("DisPlayBagBtn", show)) return;
        if (show)
        {
            bagBtn.SetActive(true);

            Vector3 tempVector = bagBtn.transform.localPosition;

            tempVector.x = -btnOffsetAmount;
            bagBtn.transform.localPosition = tempVector;

            tempVector = wearEquipBtn.transform.localPosition;
            tempVector.x = btnOffsetAmount;

            wearEquipBtn.transform.localPosition = tempVector;
            unloadEquipBtn.transform.localPosition = tempVector;


            EquipPro equipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];

            // The tip over the bag button depends on whether the hero can equip something better
            // in this item's slot.
            if (herodata.CanUpdateBetterEquip((EquipPartTypeEnum)(equipPro.tPart)))
            {
                bagCanWearTips.SetActive(true);
            }
            else
            {
                bagCanWearTips.SetActive(false);
            }
        }
        else
        {
            bagBtn.SetActive(false);

            Vector3 tempVector = wearEquipBtn.transform.localPosition;
            tempVector.x = 0;

            unloadEquipBtn.transform.localPosition = tempVector;
            wearEquipBtn.transform.localPosition = tempVector;
        }
    }

    //检查是否有可操作
    void CheckUpFunc()
    {
        // Turns each guide effect group on or off depending on whether the equipment can currently
        // be strengthened, evolved, gem-inlaid, or graded up or soul-synthesised.
        if (UseLua("CheckUpFunc")) return;
        if (equipdata.CanSthengthen(false))
        {
            for (int i = 0; i < sthengthenBtnEffects.Length; i++)
            {
                sthengthenBtnEffects[i].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < sthengthenBtnEffects.Length; i++)
            {
                sthengthenBtnEffects[i].SetActive(false);
            }
        }

        if (equipdata.CanEvolve(false))
        {
            for (int i = 0; i < evolveBtnEffects.Length; i++)
            {
                evolveBtnEffects[i].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < evolveBtnEffects.Length; i++)
            {
                evolveBtnEffects[i].SetActive(false);
            }
        }

        if (equipdata.CanMosaic(false))
        {
            for (int i = 0; i < masaicBtnEffects.Length; i++)
            {
                masaicBtnEffects[i].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < masaicBtnEffects.Length; i++)
            {
                masaicBtnEffects[i].SetActive(false);
            }
        }

        // The grade button's effect lights for either of two conditions, because that window
        // handles both grade-up and soul synthesis.
        if (equipdata.CanGradeUp(false) || equipdata.CanSynthSoulAnyOnePosition(false))
        {
            for (int i = 0; i < gradeUpBtnEffects.Length; i++)
            {
                gradeUpBtnEffects[i].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < gradeUpBtnEffects.Length; i++)
            {
                gradeUpBtnEffects[i].SetActive(false);
            }
        }
    }


    void CheckFunOpen()
    {
        // Handles the four locked functions. When the special flag is set a locked button is
        // hidden; otherwise its mask gets a click that calls CheckFunOpen with true. The loop then
        // grays or restores each background.
        if (UseLua("CheckFunOpen")) return;
        Dictionary<FunctionType, KeyValuePair<GameObject, UISprite>> memDic = new Dictionary<FunctionType, KeyValuePair<GameObject, UISprite>>()
        {
            {FunctionType.FUNCTION_TYPE_EQUIP_STRENGTHEN,new KeyValuePair<GameObject,UISprite>(sthengthenMaskBtn,sthengthenBackGroundSprite)},
            {FunctionType.FUNCTION_TYPE_SCORE_UPGRAD,new KeyValuePair<GameObject,UISprite>(scoreAdvancedMaskBtn,scoreAdvancedBackGroundSprite)},
            {FunctionType.FUNCTION_TYPE_EQUIPMENT_SET,new KeyValuePair<GameObject,UISprite>(mosaicMaskBtn,mosaicBackGroundSprite)},
            {FunctionType.FUNTION_TYPE_EQUIP_EVOLVE,new KeyValuePair<GameObject,UISprite>(evolutionMaskBtn,evolutionBackGroundSprite)},
        };

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIP_STRENGTHEN, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                sthengthenBtn.SetActive(false);
            }
            else
            {
                UIEventListener.Get(sthengthenMaskBtn).onClick = (o) =>
                {
                    LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIP_STRENGTHEN, true);
                };
            }
        }

        //隐藏强化的按钮
        if (DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SHIELDING_EQUIPSTHENGTHENSYSTEM].tValue == 1)
        {
            sthengthenBtn.SetActive(false);
        }

        // Unlike the others, a locked grade function is always hidden, whatever the special flag
        // says.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_UPGRAD, false))
        {
            scoreAdvancedBtn.SetActive(false);
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIPMENT_SET, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                mosaicBtn.SetActive(false);
            }
            else
            {
                UIEventListener.Get(mosaicMaskBtn).onClick = (o) =>
                {
                    LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIPMENT_SET, true);
                };
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNTION_TYPE_EQUIP_EVOLVE, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                evolutionBtn.SetActive(false);
            }
            else
            {
                UIEventListener.Get(evolutionMaskBtn).onClick = (o) =>
                {
                    LobbyManager.Instance.CheckFunOpen(FunctionType.FUNTION_TYPE_EQUIP_EVOLVE, true);
                };
            }
        }

        foreach (var ele in memDic)
        {
            if (!LobbyManager.Instance.CheckFunOpen(ele.Key, false))
            {
                ele.Value.Key.SetActive(true);
                // A locked function shows its mask over a gray background, and its guide effects
                // are switched off even if CheckUpFunc lit them.
                TextureToGray.ChangeToGray(ele.Value.Value);
                //不解锁则不开放提示
                switch (ele.Key)
                {
                    case FunctionType.FUNCTION_TYPE_EQUIP_STRENGTHEN:
                        {
                            for (int i = 0; i < sthengthenBtnEffects.Length; i++)
                            {
                                sthengthenBtnEffects[i].SetActive(false);
                            }
                            break;
                        }
                    case FunctionType.FUNCTION_TYPE_SCORE_UPGRAD:
                        {
                            for (int i = 0; i < gradeUpBtnEffects.Length; i++)
                            {
                                gradeUpBtnEffects[i].SetActive(false);
                            }
                            break;
                        }
                    case FunctionType.FUNCTION_TYPE_EQUIPMENT_SET:
                        {
                            for (int i = 0; i < masaicBtnEffects.Length; i++)
                            {
                                masaicBtnEffects[i].SetActive(false);
                            }
                            break;
                        }
                    case FunctionType.FUNTION_TYPE_EQUIP_EVOLVE:
                        {
                            for (int i = 0; i < evolveBtnEffects.Length; i++)
                            {
                                evolveBtnEffects[i].SetActive(false);
                            }
                            break;
                        }
                }
            }
            else
            {
                ele.Value.Key.SetActive(false);
                TextureToGray.ChangeToNormal(ele.Value.Value);
            }
        }
    }



    IEnumerator FreshfuncGrid()
    {
        yield return new WaitForEndOfFrame();
        funcGrid.Reposition();
    }


    /// <summary>
    /// Runs when a sub-panel tween finishes. A panel last played in reverse is hidden, and one
    /// played forward stays visible.
    /// </summary>
    void AddFinishedEvent(GameObject sender)
    {
        if (UseLua("AddFinishedEvent", sender)) return;
        if (!TweenDirectionDic[sender])
        {
            BtnTweenDic[sender].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Opening the first sub-panel slides the detail panel forward. Switching to another button
    /// reverses the previous panel first. The chosen panel is then made active and played forward.
    /// </summary>
    void ChangeShowFunc(GameObject sender)
    {
        if (UseLua("ChangeShowFunc", sender)) return;
        if (curSelectBtn == null)
        {

            // The callback is added only when none is registered; CloseShowFunc clears it, so each
            // open-close cycle registers it once.
            if (detailTweenPos.onFinished == null)
            {
                //注册一个回调，在打开界面时设置子按钮的初始位置
                detailTweenPos.AddOnFinished(() =>
                {
                    foreach (var btnTween in BtnTweenDic)
                    {
                        // After the detail panel finishes sliding, each sub-panel's start point
                        // becomes the detail panel's end point, so panels appear from where the
                        // detail panel now sits.
                        btnTween.Value.from = detailTweenPos.to;
                    }
                });
            }

            detailTweenPos.PlayForward();
        }
        else if (curSelectBtn != sender)
        {
            Play(curSelectBtn, false);
        }

        curSelectBtn = sender;

        if (BtnTweenDic[curSelectBtn].gameObject.activeInHierarchy == false)
        {
            BtnTweenDic[curSelectBtn].gameObject.SetActive(true);
        }

        Play(curSelectBtn, true);
    }

    /// <summary>
    /// Does nothing when no sub-panel is open. Otherwise it resets every sub-panel's start point to
    /// the detail panel's original position, clears the open callback, and reverses both the detail
    /// panel and the open sub-panel.
    /// </summary>
    void CloseShowFunc(GameObject sender)
    {
        if (UseLua("CloseShowFunc", sender)) return;
        if (curSelectBtn == null) return;

        //确保关闭时的初始位置
        foreach (var btnTween in BtnTweenDic)
        {
            btnTween.Value.from = detailTweenPos.from;
        }
        detailTweenPos.onFinished = null;
        detailTweenPos.PlayReverse();
        Play(curSelectBtn, false);

        curSelectBtn = null;
    }

    /// <summary>
    /// Records the direction before playing so AddFinishedEvent can tell on finish whether to hide
    /// the panel. The button's toggle follows the panel state.
    /// </summary>
    void Play(GameObject sender, bool show)
    {
        if (UseLua("Play", sender, show)) return;
        TweenDirectionDic[sender] = show;
        sender.GetComponent<UIToggle>().Set(show);

        if (show)
        {
            BtnTweenDic[sender].PlayForward();
        }
        else
        {
            BtnTweenDic[sender].PlayReverse();
        }
    }

    /// <summary>
    /// Shared by the wear button and the bag panel. The wear request is sent only when the hero's
    /// level is at least the equipment's required level; otherwise a level tip is shown and nothing
    /// is sent.
    /// </summary>
    void RehandlingFunc(EquipData equipdata)
    {
        if (UseLua("RehandlingFunc", equipdata)) return;
        EquipPro el = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];

        if (herodata.mLv >= el.Lv)
        {
            Singleton<SendPacket>.Instance.EQUIP_WEAR(herodata.mHeroId, equipdata.tEquipID);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipManager_LvNoEnough"));
        }
    }

    //穿戴装备请求
    void WearEquipSend(GameObject sender)
    {
        if (UseLua("WearEquipSend", sender)) return;
        RehandlingFunc(equipdata);
    }
    //卸载装备请求
    void UnLoadEquipSend(GameObject sender)
    {
        if (UseLua("UnLoadEquipSend", sender)) return;
        // Take-off is sent by hero ID and equipment slot, taken from the equipment's config part.
        Singleton<SendPacket>.Instance.EQUIP_TAKE_OFF(herodata.mHeroId, DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID].tPart);
    }

    //镶嵌宝石请求
    public void MosaicEquipGemSend(ItemData itemdata, EquipGemPosEnum iPos)
    {
        if (UseLua("MosaicEquipGemSend", itemdata, iPos)) return;
        Singleton<SendPacket>.Instance.EQUIP_INLAY_GEM(equipdata.tEquipID, itemdata.tItemID, iPos);
    }

    //卸载宝石请求
    public void UnloadEquipGemSend(EquipGemPosEnum iPos)
    {
        if (UseLua("UnloadEquipGemSend", iPos)) return;
        Singleton<SendPacket>.Instance.EQUIP_TAKE_DOWN_GEM(equipdata.tEquipID, 0, iPos);
    }

    //升级装备品阶请求
    void GradeLvUpSend()
    {
        if (UseLua("GradeLvUpSend")) return;
        Singleton<SendPacket>.Instance.EQUIP_GRADE_UP(equipdata.tEquipID);
    }

    //升级装备等级请求
    void StrengthenSend(int targetLv)
    {
        if (UseLua("StrengthenSend", targetLv)) return;
        // A target of -1, or one not above the current level, shows the max-level tip. For
        // example, at level 5 a target of 8 sends the request and a target of 5 shows the tip.
        if (targetLv != -1  && targetLv > equipdata.tEquipInteLv)
        {
            Singleton<SendPacket>.Instance.EQUIP_INTENSIFY(equipdata.tEquipID, targetLv);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipManager_IsMaxLv"));
        }

    }

    #region - 左右查看按扭 -
    void OnLeftButton(GameObject sender)
    {
        if (UseLua("OnLeftButton", sender)) return;
        // The index moves first and is undone when it leaves the list, so at the first entry it
        // stays at 0 and a tip appears. Init is passed the list entry directly, not null.
        equipIndex--;
        if (equipIndex >= 0)
        {
            Init(changeEquipDataList[equipIndex], null);
        }
        else
        {
            equipIndex++;
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipManager_IsFirstEquip"));
        }
    }


    void OnRightButton(GameObject sender)
    {
        if(UseLua("OnRightButton", sender))return ;
        // Mirrors the left arrow: past the last entry the index is restored and the last-entry tip
        // appears.
        equipIndex++;

        if (equipIndex <= changeEquipDataList.Count - 1)
        {
            Init(changeEquipDataList[equipIndex], null);
        }
        else
        {
            equipIndex--;
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipManager_IsLastEquip"));
        }
    }

    #endregion


    void Close(GameObject go)
    {
        if(UseLua("Close", go))return;
        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;
        // Subscribing here and unsubscribing in OnDisable keeps replies going only to a visible
        // panel and avoids adding the handler twice.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        if(UseLua("OnReceive", opCode))return;
        switch (opCode)
        {
            // Wearing or taking off changes what the hero has equipped, so the popup closes
            // instead of refreshing.
            case Opcodes.EQUIP_WEAR:
            case Opcodes.EQUIP_TAKE_OFF:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case Opcodes.EQUIP_INTENSIFY:
                // The equipment is reloaded before comparing levels. If more than one level was
                // gained since the last Init (for example from 3 to 5) the level-up popup is shown
                // as well. Init then runs after the strengthen panel's success handling finishes,
                // which also resets lastEquipLv.
                equipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[equipdata.tEquipID];
                bool mutilBool = equipdata.tEquipInteLv - lastEquipLv > 1 ? true : false;
                Action action = () =>
                {
                    if (mutilBool)
                    {
                        EquipAndItemGoUpManager.Show(equipdata, EquipGoUpType.Sthengthen);
                    }
                    Init(null, null);

                };
                sthengthenManager.SthengthenSuccess(mutilBool, action);


                break;
            case Opcodes.EQUIP_INLAY_GEM:
            case Opcodes.EQUIP_TAKE_DOWN_GEM:
            case Opcodes.EQUIP_GRADE_UP:
            case Opcodes.EQUIP_REPLACE_LOCK_ATTR:
            case Opcodes.EQUIP_GEM_COMBINE:
            case Opcodes.EQUIP_INSCRIPTION:
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                // These replies can change the equipment, the player's resources or the bag, so
                // the whole panel reloads from the data maps.
                Init(null, null);
                break;
            case Opcodes.EQUIP_EVOLUTION:
                // Evolution reloads the equipment first so the evolution popup shows the new data,
                // then refreshes the panel.
                equipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[equipdata.tEquipID];
                EquipAndItemGoUpManager.Show(equipdata, EquipGoUpType.Evolution);
                Init(null, null);
                break;
        }
    }
}
