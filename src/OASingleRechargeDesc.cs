/*
 * Shows one sub-entry of an activity: a title and progress line built from OAPro, a row of reward
 * icons, and one action button. The button's look and click depend on the sub-entry's
 * mButtonStatus and the activity's tType. SetData stores the activity and sub-entry, rebuilds the
 * reward icons and calls Refresh, which runs SetLabels and then SetButtons; SetButtons calls
 * GoHandleFunc to label the button while the goal is unmet. A click reaches OnClickFunc, which
 * sends a reward request, checks gold for discounted goods, or opens the relevant view through
 * GoToModule. SetData must run before any click, since OnClickFunc reads proData and oneOa, and
 * each method first lets UseLua take over.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[LuaExport]
public class OASingleRechargeDesc : HotFixBridge
{
    public UILabel oaTittleLab;
    public UILabel oaProgressLab;
    public UILabel btnLab;
    public GameObject handleBtn;
    public GameObject alreadyGetReward;
    public UIAtlas heroAtlas;
    public UISprite itemLight;
    public UIGrid reawrdGrid;
    public GameObject rewardPrefab;
    public GameObject rewardEffect;
    /// <summary>
    /// Set by SetData and read by every handler; SetLabels may lower oneOa.mSpeed in place, so the
    /// capped value is seen everywhere.
    /// </summary>
    public OAPro proData;
    public SubOAData oneOa;
    private int investCount;

    /// <summary>
    /// Arguments for the gate pop-up view; the list is cleared before each click fills in its
    /// five entries.
    /// </summary>
    List<object> objs = new List<object>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(handleBtn).onClick = OnClickFunc;
    }

    void OnClickFunc(GameObject sender)
    {
        if (UseLua("OnClickFunc",sender))
        {
            return;
        }
        switch (oneOa.mButtonStatus)
        {
            // A claimable reward is requested directly, with null in place of owned-object IDs.
            case OAButtonStatus.NOT_GET_AND_CAN_GET:
                Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(proData.tIndex, oneOa.subIndex, null);
                break;
            case OAButtonStatus.NOT_GET_AND_CAN_NOT_GET:
                // For discounted goods this state is a purchase: the request goes out only when
                // IsGoldEnough accepts mOAValueVec[0], the price SetLabels shows as current. Any
                // other type opens its module instead.
                if (proData.tType == (int)OAType.OA_Type_DiscountGoods)
                {
                    if (GlobalModule.Instance.IsGoldEnough(proData.mOAValueVec[0].mNumValue))
                    {
                        Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(proData.tIndex, oneOa.subIndex, null);
                    }
                }
                else
                {
                    GoToModule();
                    break;
                }
                break;
            default:
                // Also reached for HAS_GET. SetButtons keeps a greyed buy button active for used
                // discount offers without touching its collider, and here such a click shows the
                // OA_Type_DiscountGoods_Times_Null text.
                if (proData.tType == (int)OAType.OA_Type_DiscountGoods)
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OA_Type_DiscountGoods_Times_Null"));
                }
                break;
        }
        
    }

    /// <summary>
    /// Maps the activity type to the view where its goal can be pursued; types not listed hide the
    /// action button instead.
    /// </summary>
    void GoToModule()
    {
        if (UseLua("GoToModule"))
        {
            return;
        }
        switch ((OAType)proData.tType)
        {
            case OAType.OA_Type_WinGate:
                {
                    // The gate ID comes from the second value, mOAValueVec[1], so this type needs
                    // at least two values and a matching gate in commonGateDic, or the lookups
                    // throw. The arguments go in this order: difficulty, chapter ID, gate ID,
                    // false, 0.
                    CommonGatePro gate = DownLoadDataManager.Instance.commonGateDic[proData.mOAValueVec[1].mNumValue];
                    objs.Clear();
                    objs.Add(gate.tDifficulty);
                    objs.Add(gate.tChapterId);
                    objs.Add(gate.tId);
                    objs.Add(false);
                    objs.Add(0);
                    LobbyManager.Instance.SwitchPopView(OAType.OA_Type_WinGate, objs);
                    break;
                }
            // Both arena types open the same ranking view.
            case OAType.OA_Type_ATTEND_ARENA:
            case OAType.OA_Type_ArenaRankAchieve:
                LobbyManager.Instance.SwitchPopView(OAType.OA_Type_ArenaRankAchieve);
                break;
            case OAType.OA_Type_SingleChongzhi:
            case OAType.OA_Type_TotalChongzhi:
            case OAType.OA_TYPR_AMASS_CONSUME:
            case OAType.OA_TYPR_RECHARGE_REBATA:
            case OAType.OA_TYPR_FIRST_RECHARGE:
            case OAType.OA_TYPR_WEICHART_ACTIVITY:
            case OAType.OA_Type_SingleChongzhi_No_Reset:
                {
                    // The VIP panel is opened with a callback that receives the panel object and
                    // switches it to its top-up page.
                    System.Action<GameObject> IniAct = delegate(GameObject obj)
                    {
                        VIPManage vipManage = obj.GetComponent<VIPManage>();
                        vipManage.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
                    };
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, IniAct, null);
                    break;
                }
            case OAType.OA_Type_MainHeroColorAchieve:
            case OAType.OA_Type_SomeHeroColorAchieve:
            case OAType.OA_Type_MainHeroStarLvAchieve:
            case OAType.OA_Type_SomeHeroStarLvAchieve:
            case OAType.OA_Type_WIN_COMMON_GATE:
            case OAType.OA_Type_WIN_ELITE_GATE:
            case OAType.OA_Type_SCORE_ATTEND_ARENA:
            case OAType.OA_Type_SCORE_KILL_GOBLIN:
            case OAType.OA_Type_COMBINE_GEM:
            case OAType.OA_Type_GET_MARK:
            case OAType.OA_Type_Equip_Color_To:
            case OAType.OA_Type_Equip_Grade_To:
            case OAType.OA_Type_Ins_Gem:
            case OAType.OA_Type_Rand_Expedition:
            case OAType.OA_Type_City_Fight_Time:
            case OAType.OA_Type_PracticeTower_Layer:
            case OAType.OA_Type_Macross:
            case OAType.OA_TYPR_TEAMBATTLE:
                LobbyManager.Instance.SwitchPopView((OAType)proData.tType);
                break;
            case OAType.OA_TYPR_EXPEDITION:
            case OAType.OA_TYPR_LUCKYBOX:
                LobbyManager.Instance.SwitchPopView((OAType)proData.tType);
                break;
            default:
                handleBtn.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Labels are set before buttons. Both read proData and oneOa, so these must be assigned first,
    /// as SetData does.
    /// </summary>
    public void Refresh()
    {
        if (UseLua("Refresh"))
        {
            return;
        }
        SetLabels();
        SetButtons();
    }

    void SetButtons()
    {
        if (UseLua("SetButtons"))
        {
            return;
        }
        // The sprite is reset to normal colour first so greying from an earlier refresh does not
        // carry over; only the branches that call ChangeToGray grey it again.
        UISprite sp = handleBtn.GetComponent<UISprite>();
        TextureToGray.ChangeToNormal(sp);
        switch (oneOa.mButtonStatus)
        {
            case OAButtonStatus.HAS_GET:
                // A used discount offer keeps a greyed buy button in view. Other types hide the
                // button and show the already-claimed marker.
                if (proData.tType == (int)OAType.OA_Type_DiscountGoods)
                {
                    oaProgressLab.gameObject.SetActive(false);
                    handleBtn.gameObject.SetActive(true);
                    itemLight.gameObject.SetActive(false);
                    alreadyGetReward.gameObject.SetActive(false);
                    sp.spriteName = "an_B";
                    btnLab.text = LabelDescManager.GetStr("MoonCard_BuyBtn");
                    TextureToGray.ChangeToGray(sp);
                }
                else
                {
                    oaProgressLab.gameObject.SetActive(false);
                    handleBtn.gameObject.SetActive(false);
                    itemLight.gameObject.SetActive(false);
                    alreadyGetReward.gameObject.SetActive(true);
                    sp.spriteName = "an_B";
                    break;
                }
                break;
            case OAButtonStatus.NOT_GET_AND_CAN_GET:
                handleBtn.gameObject.SetActive(true);
                btnLab.gameObject.SetActive(true);
                // Claimable: the button switches to the anniulanse4 sprite at its native size, its
                // collider is enabled and the reward effect is shown.
                UISprite sprite = handleBtn.GetComponent<UISprite>();
                sprite.spriteName = "anniulanse4";
                sprite.MakePixelPerfect();
                btnLab.text = LabelDescManager.GetStr("OA_GetReward");
                handleBtn.GetComponent<Collider>().enabled = true;
                rewardEffect.SetActive(true);
                break;
            case OAButtonStatus.NOT_GET_AND_CAN_NOT_GET:
                handleBtn.gameObject.SetActive(true);
                sp.spriteName = "an_B";
                sp.MakePixelPerfect();
                btnLab.gameObject.SetActive(true);
                // GoHandleFunc sets the button text from the activity type and, for types it does
                // not list, disables and greys the button.
                GoHandleFunc();
                itemLight.gameObject.SetActive(false);
                rewardEffect.SetActive(false);
                break;
            default:
                // Any other status only hides the highlight; the button stays as SetData or an
                // earlier refresh left it.
                itemLight.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// For goal types the button gets the Task_Main_Go text, and for discounted goods the
    /// MoonCard_BuyBtn text. The remaining count is added only above one: mLastReceiveCount 2 gives
    /// the text followed by "(2)". Types in neither list get a greyed button whose collider is
    /// disabled.
    /// </summary>
    void GoHandleFunc()
    {
        if (UseLua("GoHandleFunc"))
        {
            return;
        }
        TextureToGray.ChangeToNormal(handleBtn.GetComponent<UISprite>());
        handleBtn.gameObject.SetActive(true);
        handleBtn.GetComponent<BoxCollider>().enabled = true;
        switch ((OAType)proData.tType)
        {
            case OAType.OA_Type_SingleChongzhi:
            case OAType.OA_Type_TotalChongzhi:
            case OAType.OA_Type_WinGate:
            case OAType.OA_Type_ArenaRankAchieve:
            case OAType.OA_Type_MainHeroColorAchieve:
            case OAType.OA_Type_SomeHeroColorAchieve:
            case OAType.OA_Type_MainHeroStarLvAchieve:
            case OAType.OA_Type_SomeHeroStarLvAchieve:
            case OAType.OA_Type_WIN_COMMON_GATE:
            case OAType.OA_Type_WIN_ELITE_GATE:
            case OAType.OA_Type_ATTEND_ARENA:
            case OAType.OA_Type_SCORE_ATTEND_ARENA:
            case OAType.OA_Type_SCORE_KILL_GOBLIN:
            case OAType.OA_Type_COMBINE_GEM:
            case OAType.OA_Type_GET_MARK:
            case OAType.OA_Type_Equip_Color_To:
            case OAType.OA_Type_Equip_Grade_To:
            case OAType.OA_Type_Ins_Gem:
            case OAType.OA_Type_Rand_Expedition:
            case OAType.OA_Type_City_Fight_Time:
            case OAType.OA_Type_PracticeTower_Layer:
            case OAType.OA_Type_Macross:
            case OAType.OA_TYPR_TEAMBATTLE:
            case OAType.OA_TYPR_AMASS_CONSUME:
            case OAType.OA_TYPR_LUCKYBOX:
            case OAType.OA_TYPR_RECHARGE_REBATA:
            case OAType.OA_TYPR_FIRST_RECHARGE:
            case OAType.OA_TYPR_WEICHART_ACTIVITY:
            case OAType.OA_Type_SingleChongzhi_No_Reset:
                Debuger.Log("mLastReceiveCount" + oneOa.mLastReceiveCount);
                if (oneOa.mLastReceiveCount > 1)
                {
                    btnLab.text = LabelDescManager.GetStr("Task_Main_Go") + "(" + oneOa.mLastReceiveCount.ToString() + ")";
                }
                else
                {
                    btnLab.text = LabelDescManager.GetStr("Task_Main_Go");
                }
                break;
            case OAType.OA_Type_DiscountGoods:
                if (oneOa.mLastReceiveCount > 1)
                {
                    btnLab.text = LabelDescManager.GetStr("MoonCard_BuyBtn") + "(" + oneOa.mLastReceiveCount.ToString() + ")";
                }
                else
                {
                    btnLab.text = LabelDescManager.GetStr("MoonCard_BuyBtn");
                }
                break;
            default:
                handleBtn.GetComponent<BoxCollider>().enabled = false;
                TextureToGray.ChangeToGray(handleBtn.GetComponent<UISprite>());
                // The button shows the localized text of "OA_NotFinish".
                btnLab.text = LabelDescManager.GetStr("OA_NotFinish");
                break;
        }
    }
    private void SetLabels()
    {
        if (UseLua("SetLabels"))
        {
            return;
        }
        if (oaTittleLab == null && oneOa.index == 0)
        {
            return;
        }
        switch ((OAType)proData.tType)
        {
            case OAType.OA_Type_SingleChongzhi:
            case OAType.OA_Type_TotalChongzhi:
            case OAType.OA_Type_LoginGetRewardAchivevDays:
            case OAType.OA_Type_WinGate:
            case OAType.OA_Type_UserLvAchieve:
            case OAType.OA_Type_SomeHeroLvAchieve:
            case OAType.OA_Type_MainHeroColorAchieve:
            case OAType.OA_Type_SomeHeroColorAchieve:
            case OAType.OA_Type_MainHeroStarLvAchieve:
            case OAType.OA_Type_SomeHeroStarLvAchieve:
            case OAType.OA_Type_WIN_COMMON_GATE:
            case OAType.OA_Type_WIN_ELITE_GATE:
            case OAType.OA_Type_ATTEND_ARENA:
            case OAType.OA_Type_SCORE_ATTEND_ARENA:
            case OAType.OA_Type_SCORE_KILL_GOBLIN:
            case OAType.OA_Type_COMBINE_GEM:
            case OAType.OA_Type_GET_MARK:
                // tDesc is a format string whose {0} gets the target mOAValueVec[0]. Progress is
                // capped at the target and the cap is written back into oneOa: mSpeed 7 with
                // target 5 becomes 5 and shows as the DayTask_Progress text followed by "5/5".
                oaTittleLab.text = string.Format(proData.tDesc, proData.mOAValueVec[0].mNumValue);
                if (oneOa.mSpeed > proData.mOAValueVec[0].mNumValue)
                {
                    oneOa.mSpeed = proData.mOAValueVec[0].mNumValue;
                }
                oaProgressLab.text = LabelDescManager.GetStr("DayTask_Progress") + oneOa.mSpeed + "/" + proData.mOAValueVec[0].mNumValue;
                break;
            case OAType.OA_Type_ArenaRankAchieve:
                oaTittleLab.text = string.Format(proData.tDesc, proData.mOAValueVec[0].mNumValue);
                // An mSpeed of 99999 replaces the progress with the OA_NotIn_JJCList text; any
                // other value is shown over the target without the cap used above.
                if (oneOa.mSpeed == 99999)
                {
                    oaProgressLab.text = LabelDescManager.GetStr("OA_NotIn_JJCList");
                }
                else
                {
                    oaProgressLab.text = LabelDescManager.GetStr("DayTask_Progress") + oneOa.mSpeed + "/" + proData.mOAValueVec[0].mNumValue;
                }
                break;
            case OAType.OA_Type_LoginGetRewardEveryDay:
                oaTittleLab.text = string.Format(proData.tDesc, proData.mOAValueVec[0].mNumValue);
                // Daily login rewards show no progress line.
                oaProgressLab.gameObject.SetActive(false);
                break;
            case OAType.OA_Type_VipGift:
                // VIP gifts use tDesc as plain text, without formatting.
                oaTittleLab.text = proData.tDesc.ToString();
                oaProgressLab.gameObject.SetActive(false);
                break;
            case OAType.OA_Type_DiscountGoods:
                oaTittleLab.text = proData.tDesc.ToString();
                // The current price comes from the first value and the original price from the
                // second, so this type needs two values.
                oaProgressLab.text = LabelDescManager.GetStr("OA_CurPrice") + proData.mOAValueVec[0].mNumValue + "/" + LabelDescManager.GetStr("OA_OriPrice") + proData.mOAValueVec[1].mNumValue;
                break;
            default:
                // Unlisted types use the same capped progress display as the goal types above.
                oaTittleLab.text = string.Format(proData.tDesc, proData.mOAValueVec[0].mNumValue);
                if (oneOa.mSpeed > proData.mOAValueVec[0].mNumValue)
                {
                    oneOa.mSpeed = proData.mOAValueVec[0].mNumValue;
                }
                oaProgressLab.text = LabelDescManager.GetStr("DayTask_Progress") + oneOa.mSpeed + "/" + proData.mOAValueVec[0].mNumValue;
                break;
        }
    }

    public void SetData(OAPro pro, SubOAData oneOa, int investCount = 0)
    {
        if (UseLua("SetData",pro,oneOa,investCount))
        {
            return;
        }
        proData = pro;
        this.oneOa = oneOa;
        this.investCount = investCount;
        // The button stays hidden until SetButtons, reached through Refresh, decides its state.
        handleBtn.gameObject.SetActive(false);
        ClearIcons();
        foreach (RewardGoodPro rewardGoodPro in proData.tRewardVec)
        {
            GameObject iconGo = NGUITools.AddChild(reawrdGrid.gameObject, rewardPrefab);
            iconGo.AddComponent<UIDragScrollView>();
            iconGo.GetComponent<RewardIconPrefab>().Init(rewardGoodPro,-1,70,70);
            ObjectTypeEnum objType = rewardGoodPro.mCard.GetObjectType();
            if (objType == ObjectTypeEnum.OBJECT_TYPE_HERO)
            {
                Dictionary<int, HeroGradePro> heroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
                HeroPro heroPro = (HeroPro)rewardGoodPro.mCard;
                // Hero rewards get a 32 by 32 grade badge at (-16, 16), named by mHeroGradeProDic
                // for the hero's tGrade; a grade missing from that dictionary makes the indexer
                // throw.
                UISprite spr = NGUITools.AddSprite(iconGo, heroAtlas, heroGradeProDic[(int)heroPro.tGrade].tStrHeroGradeIcon);
                spr.width = 32;
                spr.height = 32;
                spr.transform.localPosition = new Vector3(-16, 16, 0);
            }
        }
        // Stopping first leaves only one pending reposition if SetData runs again within a frame.
        StopCoroutine("RefreshGrid");
        StartCoroutine("RefreshGrid");

        Refresh();
    }
    
    /// <summary>
    /// Waits one frame so the icons passed to Destroy are gone before the grid lays out the new
    /// ones.
    /// </summary>
    System.Collections.IEnumerator RefreshGrid()
    {
        yield return null;
        reawrdGrid.repositionNow = true;
    }

    void ClearIcons()
    {
        if (UseLua("ClearIcons"))
        {
            return;
        }
        // Destroy is deferred to the end of the frame, so child indices stay valid through the
        // loop.
        int num = reawrdGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            Destroy(reawrdGrid.transform.GetChild(i).gameObject);
        }
    }
}
