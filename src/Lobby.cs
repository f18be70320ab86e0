/*
 * Drives the lobby main screen. On Start it resets a few visitor flags in the shared user data,
 * wires click handlers, then runs a fixed series of checks that show or hide each button from
 * platform, config and user-data tables, fills the player labels, and starts coroutines for hint
 * refresh, strength-recovery polling and a repeating light sweep. InitLobby reads the battle data
 * manager's battle type and button choice to reopen the panel that matches the mode just left.
 * While enabled it listens to packet and local-message events, and OnReceive maps each opcode to
 * the label, hint or panel it affects. Most methods first pass the call to UseLua and return at
 * once when it returns true, so their C# body runs only as the fallback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class Lobby : HotFixBridge
{
    /// <summary>
    /// Set by the first Lobby whose C# Start runs and cleared in OnDestroy unless isUseOnDestroy is
    /// set. Instance returns it, so it is null before that Start and after that destroy.
    /// </summary>
    private static Lobby instance;
    /// <summary>
    /// Full-screen blocker toggled only through OpenCollisionMask and CloseCollisionMask.
    /// </summary>
    public GameObject collisionMaskPanel;
    public UISprite headIcon;
    public UILabel fightLab;
    public UILabel lvLab;
    public UILabel vipLvLab;
    /// <summary>
    /// coin and gold receive the ATTR_COIN and ATTR_GOLD values through SetCoin each time
    /// SetUserAttr runs, which happens on Start and on USER_ATTR_INIT or USER_ATTR_CHANGE.
    /// </summary>
    public CoinChangeEffect coin;
    public CoinChangeEffect gold;
    /// <summary>
    /// Shows "current/max" strength as built by SetStrength, where max includes the VIP bonus.
    /// </summary>
    public UILabel physicalPowerLab;
    /// <summary>
    /// Set by SetExp to exp divided by the experience span between two adjacent level rows.
    /// </summary>
    public UISlider expSlider;
    /// <summary>
    /// Shown and driven by GodShopNpcManager while the goblin shop's lifetime has not run out;
    /// hidden through the same component otherwise.
    /// </summary>
    public GameObject shopNpc;
    /// <summary>
    /// Copied into RankManager.currEnum when the rank panel created for RANK_GET_RANK_INFO reports
    /// back in RankCreatBack.
    /// </summary>
    public LobbyPopEnum currType = LobbyPopEnum.Lobby_RankPanel;
    /// <summary>
    /// Gates AutoGetRewardScript.TurnOn on GET_BREAD and BUILDING_GET_REWARD. JudgeGuide clears it
    /// while a guide or auto pop is pending, and AutoPop sets it back when there is no pop to show.
    /// </summary>
    public bool needShowVipReward = true;

    /// <summary>
    /// 哥布林boss组件
    /// </summary>
    public GoblinBossManager goblin;

    /// <summary>
    /// First bag item whose config has tKeyguid equal to 1, chosen by CheckSpecialItemFunc and read
    /// by SpecialItemOnClick. Null when the bag holds no such item.
    /// </summary>
    private ItemData specialItemdata;
    public UISprite specialItemSprite;
    public UISprite specialItemBoundSprite;
    public UILabel specialItemNumLab;

    /// <summary>
    /// 使用按钮
    /// </summary>
    public GameObject useBtn;
    /// <summary>
    /// 充值转盘按钮
    /// </summary>
    public GameObject rechargeBtn;
    /// <summary>
    /// 转盘按钮
    /// </summary>
    public GameObject turnBtn;
    /// <summary>
    /// 签到按钮
    /// </summary>
    public GameObject signInBtn;
    /// <summary>
    /// 我要变强按钮
    /// </summary>
    public GameObject strengthGuideBtn;
    /// <summary>
    /// 周奖励
    /// </summary>
    public GameObject weekBtn;
    /// <summary>
    /// 周简创建
    /// </summary>
    public GameObject weekCreatBtn;
    /// <summary>
    /// 首充按钮
    /// </summary>
    public GameObject firstChargeBtn;
    /// <summary>
    /// 5星评价
    /// </summary>
    public GameObject fiveStarBtn;
    /// <summary>
    /// fb分享
    /// </summary>
    public GameObject fbShareBtn;
    /// <summary>
    /// fb邀请
    /// </summary>
    public GameObject fbInviteBtn;
    /// <summary>
    /// 图鉴按钮
    /// </summary>
    public GameObject handBookBtn;
    /// <summary>
    /// 月卡按钮
    /// </summary>
    public GameObject moonCardBtn;
    /// <summary>
    /// 签到福利按钮
    /// </summary>
    public GameObject signInBenifitBtn;
    /// <summary>
    /// 游戏论坛按钮
    /// </summary>
    public GameObject gameBtn;
    /// <summary>
    /// 微信按钮
    /// </summary>
    public GameObject weixinBtn;
    /// <summary>
    /// vip客服按钮
    /// </summary>
    public GameObject vipSeverBtn;
    /// <summary>
    /// 攻城按钮
    /// </summary>
    public GameObject attackCityBtn;
    /// <summary>
    /// Moved to a fixed local position when the HideNoOpenFuncBtn special function is open.
    /// </summary>
    public GameObject chatShow;
    /// <summary>
    /// Fb主界面按钮
    /// </summary>
    public GameObject faceGameBtn;
    /// <summary>
    /// true money 主界面按钮
    /// </summary>
    public GameObject trueMoneyBtn;
    /// <summary>
    /// fb分享可领奖次数
    /// </summary>
    public UILabel fbShareLab;
    /// <summary>
    /// 任务数提示
    /// </summary>
    public UILabel taskLeftNum;
    /// <summary>
    /// 商店哥布林
    /// </summary>
    public GoldGoblinIcon goblinShop;
    /// <summary>
    /// boss哥布林
    /// </summary>
    public GoldGoblinIcon goblinBoss;
    /// <summary>
    /// 公会任务提示
    /// </summary>
    public UILabel sociatyTaskLabNum;
    /// <summary>
    /// 关卡开启标识位
    /// </summary>
    public MainManager mainManager;
    /// <summary>
    /// 章节id
    /// </summary>
    int chapterId;
    /// <summary>
    /// 关卡id
    /// </summary>
    int gateId;
    /// <summary>
    /// 根据排行榜排行榜传枚举 
    /// </summary>
    public RankType ranktype;
    /// <summary>
    /// 排行榜的panel
    /// </summary>
    public GameObject rankPanel;

    /// <summary>
    /// 第二级界面
    /// </summary>
    public int parentId;
    /// <summary>
    /// 子级界面
    /// </summary>
    public int subId;

    /// <summary>
    /// Read together with needShowVipReward: while true, the mine reward popup is not turned on,
    /// and the bread popup is turned on only inside the bakery.
    /// </summary>
    public bool whetherInPop;
    /// <summary>
    /// 属性变化回调
    /// </summary>
    public Action onAttrChange;

    /// <summary>
    /// Reset and replayed every 3.5 seconds by LightMove for as long as that coroutine runs.
    /// </summary>
    public TweenPosition lightTween;

    /// <summary>
    /// 下一功能开启
    /// </summary>
    public UILabel nextFunLab;
    /// <summary>
    /// 下一功能等级提交
    /// </summary>
    public UILabel nextLv;
    /// <summary>
    /// Friend邀请
    /// </summary>
    public GameObject friendInviteBtn;

    /// <summary>
    /// fb分享和邀请并成一个btn
    /// </summary>
    public GameObject fbShareInviteBtn;

    /// <summary>
    /// 当前界面
    /// </summary>
    public static Lobby Instance
    {
        get
        {
            return instance;
        }
    }

    protected override void Start()
    {
        // When UseLua returns true, everything below is skipped, including the instance
        // assignment, the button wiring and all coroutine starts.
        if (UseLua("Start"))
            return;

        // A second Lobby keeps pointing Instance at the first one, because only a null slot is
        // filled.
        if (instance == null)
            instance = this;
        // These flags on the shared managers are reset each time a lobby starts, so any state left
        // over from the previous scene is cleared before the checks below read it.
        Singleton<UserDataManager>.Instance.mFunctionDataManager.afterLvGrade = false;
        Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = false;
        Singleton<UserDataManager>.Instance.mRandomGateDataManager.haveVisitor = false;
        Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
        // Unlike fbInviteBtn, faceGameBtn and trueMoneyBtn below, fbShareBtn is wired without a
        // null check, so it must be assigned in the scene.
        UIEventListener.Get(fbShareBtn).onClick = delegate(GameObject o) { SdkBridge.Instance.ShowFbShare(); };

        if (fbInviteBtn != null)
        {
            UIEventListener.Get(fbInviteBtn).onClick = delegate(GameObject o)
            {
                SdkBridge.Instance.ShowFbInvite();
            };
        }
        if (faceGameBtn != null)
        {
            UIEventListener.Get(faceGameBtn).onClick = delegate(GameObject o)
            {
                SdkBridge.Instance.FbLogin();

            };
        }
        if (trueMoneyBtn != null)
        {
            UIEventListener.Get(trueMoneyBtn).onClick = delegate(GameObject o)
            {
                StopCoroutine("OpenUrl");
                // OpenUrl opens the link right away and then yields one frame. The GameObject
                // argument is passed along but not read.
                StartCoroutine(OpenUrl("http://topup.example/topup.php?p=1", o));
            };
        }
        // Order matters, because later calls overwrite the active state set by earlier ones.
        // CheckPlatFunOpen sets firstChargeBtn, then CheckFirstChargeOpen decides it again.
        // CheckFbShare and CheckThaiShow set the share and invite buttons, and SetFacebookState
        // sets the combined one. The HideNoOpenFuncBtn block after these calls can then hide most
        // of them again.
        CheckPlatFunOpen();
        CheckSpecialItemFunc();
        SetUserInfo();
        SetUserAttr();
        InitNextOpenFun();
        // CheckGobLinShop and CheckGobLinBoss send Lobby_Message local messages. Unity runs
        // OnEnable before Start, so OnLocalRecive is already subscribed and forwards the countdown
        // to the goblin icons.
        CheckGobLinShop();
        // Either handles the return from a battle by reopening the matching panel, or, while a
        // guide is active, only shuts off VIP auto fight.
        InitLobby();
        // May first open the character-creation panel, with JudgeGuide called back once it
        // finishes; otherwise JudgeGuide runs at once and may start the guide or the auto pop
        // sequence.
        CheckGuideStep();
        CheckGobLinBoss();
        FoodGetCheck();
        PlayLobbyBGM();
        CheckTurnTableOpen();
        CheckStrengthOpen();
        CheckSignIn();
        CheckFirstChargeOpen();
        CheckFiveStar();
        CheckFbShare();
        CheckAttackCity();
        CheckThaiShow();
        SetFacebookState();
        // HintCheck delays the full hint refresh by two frames.
        StartCoroutine("HintCheck");
        // Coroutines started by name can be stopped by the same name, so stopping first keeps a
        // repeated Start from running two recovery loops or two light loops side by side.
        StopCoroutine("StrengthRecovery");
        StartCoroutine("StrengthRecovery");
        StopCoroutine("LightMove");
        StartCoroutine("LightMove");
        // The static flag lets only the first lobby start evaluate the world boss here. After
        // that, only a WORLD_BOSS_GET_OPEN_INFO packet reaches JudgeWorldBossOpen.
        if (WorldBossManager.isFirstOpen)
        {
            JudgeWorldBossOpen();
            WorldBossManager.isFirstOpen = false;
        }

        // The task badge stays hidden until a "taskMessage" local message reports a positive count
        // while daily quests are open.
        taskLeftNum.transform.parent.gameObject.SetActive(false);

        // Hidden here, shown by the HideNoOpenFuncBtn block, and finally set by CheckVipSever
        // below. The last of these decides its state.
        vipSeverBtn.SetActive(false);


        // Each button is visible only if some OA entry the player holds matches the given entrance
        // panel and OA system pair: 2 and 3 for the week button, 4 and 4 for the week-creation
        // button.
        weekBtn.SetActive(isShowBtn(2, 3));
        weekCreatBtn.SetActive(isShowBtn(4, 4));

        // This block runs after every per-button check above, so when the special function is open
        // its hide and show choices overwrite theirs.
        if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            weekBtn.SetActive(false);
            weekCreatBtn.SetActive(false);
            handBookBtn.SetActive(false);
            moonCardBtn.SetActive(false);
            signInBenifitBtn.SetActive(false);
            gameBtn.SetActive(false);
            rechargeBtn.SetActive(false);
            weixinBtn.SetActive(false);
            friendInviteBtn.SetActive(false);
            vipSeverBtn.SetActive(true);
            fbShareInviteBtn.SetActive(false);
            chatShow.transform.localPosition = new Vector3(450, 286, 0);
        }

        // Runs after the block above, so mIsNeedShowVipEnter decides vipSeverBtn in the end, even
        // when HideNoOpenFuncBtn just set it active.
        CheckVipSever();
        HeroData hd = Singleton<UserDataManager>.Instance.mHeroDataManager.GetMainHero();

        // The callback instantiates the loaded main-hero spine prefab and deactivates the copy
        // immediately. Nothing else here keeps a reference to the copy.
        Action<GameObject> cb = delegate(GameObject o)
        {
            GameObject go = Instantiate(o);
            go.SetActive(false);
        };
        CreatSpine.CreatSpineModel(SpineType.PERSON, hd.mHeroPro.ModelName, cb);
    }

    void CheckVipSever()
    {
        if (UseLua("CheckVipSever"))
            return;
        // Reapplied whenever a USER_VIP_IS_NEED_SHOW packet arrives.
        vipSeverBtn.SetActive(Singleton<UserDataManager>.Instance.mUserAttr.mIsNeedShowVipEnter);
    }

    void FbSharePanel(GameObject sender)
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FbInvatePanel, null, null);
    }

    public void CheckFbShare()
    {
        if (UseLua("CheckFbShare"))
            return;
        FbShareDataManager iFbShareData = Singleton<UserDataManager>.Instance.mFbShareDataManager;
        // The count badge is hidden when fbShowNum is 0, but its text is still written. For
        // example, a count of 3 shows the badge with "3".
        fbShareBtn.SetActive(iFbShareData.isShowFbBtn);
        fbShareLab.gameObject.SetActive(!(iFbShareData.fbShowNum == 0));
        fbShareLab.text = iFbShareData.fbShowNum.ToString();
    }

    public void CheckAttackCity()
    {
        // The button's FunctionControl is refreshed only when the function is open. This check
        // runs again on every FUNCTION_DATA_CHANGE packet.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_ATTATK_CITY))
        {
            attackCityBtn.SetActive(true);
            attackCityBtn.GetComponent<FunctionControl>().CheckState();
            attackCityBtn.GetComponent<FunctionControl>().CheckNewMark();
        }
        else
        {
            attackCityBtn.SetActive(false);
        }
    }

    void CheckGuideStep()
    {
        if (UseLua("CheckGuideStep"))
            return;
        // Only a player who has not yet changed the nickname can be sent to character creation
        // first; everyone else goes straight to JudgeGuide.
        if (!Singleton<UserDataManager>.Instance.mUserAttr.tIsChangeNickName)
        {
            int guideId = Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId;
            // A guide id with no config entry also counts as needing character creation.
            if (DownLoadDataManager.Instance.mGuideProDic.ContainsKey(guideId))
            {
                // The guide order chooses the path. An order of 3 or more shows the creation panel
                // first, with JudgeGuide as its callback. An order of 2 or less runs JudgeGuide
                // immediately.
                if (DownLoadDataManager.Instance.mGuideProDic[guideId].tGuideOrder > 2)
                {
                    NamePanel.CreateRole("CreatCharacterPanel", JudgeGuide, true);
                }
                else
                {
                    JudgeGuide();
                }
            }
            else
            {
                NamePanel.CreateRole("CreatCharacterPanel", JudgeGuide, true);
            }
        }
        else
        {
            JudgeGuide();
        }
    }

    void CheckPlatFunOpen()
    {
        if (UseLua("CheckPlatFunOpen"))
            return;
        // Channel function 1 gates recharge, monthly card and first charge together. With a
        // non-zero status, each button follows INT_RECHARGE_SWITCH being exactly 1. A zero status
        // or a missing entry hides all three.
        if (Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap.ContainsKey(1))
        {
            if (Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap[1].tStatus != 0)
            {
                rechargeBtn.SetActive(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_RECHARGE_SWITCH) == 1);
               
                moonCardBtn.SetActive(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_RECHARGE_SWITCH) == 1);
                firstChargeBtn.SetActive(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_RECHARGE_SWITCH) == 1);
            }
            else
            {
                rechargeBtn.SetActive(false);
                moonCardBtn.SetActive(false);
                firstChargeBtn.SetActive(false);
            }
        }
        else
        {
            rechargeBtn.SetActive(false);
            moonCardBtn.SetActive(false);
            firstChargeBtn.SetActive(false);
        }

        // WeChat and friend invite each follow their own channel status in the same way: shown for
        // a non-zero status, hidden for zero or when the map has no entry.
        if (Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap.ContainsKey((int)PlatFunctionEnum.PLATFORM_WEIXIN))
        {
            weixinBtn.SetActive(Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap[(int)PlatFunctionEnum.PLATFORM_WEIXIN].tStatus != 0);
        }
        else
        {
            weixinBtn.SetActive(false);
        }

        if (Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap.ContainsKey((int)PlatFunctionEnum.PLATFORM_FRIENDINVITE))
        {
            friendInviteBtn.SetActive(Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap[(int)PlatFunctionEnum.PLATFORM_FRIENDINVITE].tStatus != 0);
        }
        else
        {
            friendInviteBtn.SetActive(false);
        }
    }

    public void SetFacebookState()
    {
        // Starts hidden and is shown only if one of two conditions holds: share is open and its
        // reward has not been taken, or invite is open and the claimed invite count differs from
        // the number of invite config rows. For example, 5 rows with 3 claimed shows the button.
        fbShareInviteBtn.gameObject.SetActive(false);
        bool hasReward = Singleton<UserDataManager>.Instance.mFBInviteDataManager.tIsFbReward;
        int totalNum = DownLoadDataManager.Instance.mFbInvateProDic.Count;
        if ((LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FACEBOOK_SHARE) && !hasReward) ||
            (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FACEBOOK_INVITE) && FbIvateManager.HasGetNum() != totalNum))
        {
            fbShareInviteBtn.gameObject.SetActive(true);
        }
    }

    bool isShowBtn(int enterId, int oaSystem)
    {
        bool PARAM = false;
        // When Lua handles the call, its bool result in PARAM is returned as is.
        if (UseLua<bool, int, int>("isShowBtn", out PARAM, enterId, oaSystem))
            return PARAM;
        var oaTempList = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        var oaDicList = DownLoadDataManager.Instance.mOADataDic;
        // Walks every OA entry the player holds and looks it up in config by index and subIndex.
        // Entries missing from config are skipped, the first match returns true, and an empty map
        // returns false.
        foreach (OAData oa in oaTempList.Values)
        {
            foreach (var oo in oa.mOneOADic.Values)
            {
                if (oaDicList.ContainsKey(oo.index))
                {
                    if (oaDicList[oo.index].ContainsKey(oo.subIndex))
                    {
                        OAPro oap = oaDicList[oo.index][oo.subIndex];
                        if (oap.tEntrancePanel == enterId && oap.tOASystem == oaSystem)
                        {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }

    void PlayLobbyBGM()
    {
        // Goes out as a local message to the audio control manager. OnLocalRecive in this class
        // only acts on Lobby_Message, so this class ignores it.
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystemBackGround", new object[] { BackGroundAudioEnum.LOBBY });
    }

    IEnumerator HintCheck()
    {
        // Two null yields let all Start calls of this frame and the next frame run before
        // RefreshHint.
        yield return null;
        yield return null;
        HintManager.Instance.RefreshHint();
    }
    //变强界面按钮光效
    IEnumerator LightMove()
    {
        // Runs until it is stopped by name or the object is disabled. Each pass rewinds the tween,
        // so it always plays from its first frame.
        while (true)
        {
            yield return new WaitForSeconds(3.5f);
            lightTween.ResetToBeginning();
            lightTween.PlayForward();
        }
    }

    IEnumerator OpenUrl(string url, GameObject obj)
    {
        Application.OpenURL(url);
        yield return null;
    }

    public void AutoPop()
    {
        if (UseLua("AutoPop"))
            return;
        // isNeedShowPop is cleared as soon as the auto pop panel is requested, so the sequence
        // starts only once until some other code sets the flag again.
        if (Singleton<UserDataManager>.Instance.isNeedShowPop)
        {
            Action<GameObject> callback = delegate (GameObject obj)
            {
                obj.GetComponent<AutoPopScript>().StartToPop();
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_AutoPopPanel, callback, null);
            Singleton<UserDataManager>.Instance.isNeedShowPop = false;
        }
        else
        {
            // With no pop to show, the VIP and auto reward popups are allowed again.
            needShowVipReward = true;
        }
    }

    public void JudgeGuide()
    {
        if (UseLua("JudgeGuide"))
            return;
        // A non-zero guide id takes priority: the guide begins, and both the auto pop and the VIP
        // reward popups are suppressed.
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId != 0)
        {
            GuideManager.Instance.Begin(Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId);
            Singleton<UserDataManager>.Instance.isNeedShowPop = false;
            needShowVipReward = false;
        }
        else if (JudgePopStatus())
        {
            // needShowVipReward is cleared first. If AutoPop then finds isNeedShowPop false, it
            // sets the flag back to true, so the net effect depends on that flag.
            needShowVipReward = false;
            AutoPop();
        }
    }

    //当有一个界面未被领取的时候，返回可以领取
    bool JudgePopStatus()
    {
        Dictionary<int, PopPanel> popMap = Singleton<UserDataManager>.Instance.mNormalDataManager.mPopPanelMap;
        foreach (PopPanelPro popPanelPro in DownLoadDataManager.Instance.mPopPanelProDic.Values)
        {
            // Only config rows marked tIsShow 1 count. A row is unclaimed when the player map has
            // no entry for its id or the entry's tValue is 0. For example, row 7 absent from the
            // map returns true at once.
            if (popPanelPro.tIsShow == 1)
            {
                if (!popMap.ContainsKey(popPanelPro.tID) || (popMap.ContainsKey(popPanelPro.tID) && popMap[popPanelPro.tID].tValue == 0))
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// 处理在线奖励的领取情况
    /// </summary>
    void FoodGetCheck()
    {
        if (UseLua("FoodGetCheck"))
            return;
        // The strength food quest state is refreshed only when daily quests are open for this
        // player.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST))
        {
            Singleton<UserDataManager>.Instance.mQuestDataManager.CheckStrengthFoodQuestChange();
        }
    }

    void CheckThaiShow()
    {
        // Outside the Thai platform all three buttons are hidden. On it, each follows its own int
        // switch being exactly 1.
        if (Singleton<PlatDataManager>.Instance.CurrentPlatEnum != PlatEnum.PlatEnumTai)
        {
            faceGameBtn.SetActive(false);

            trueMoneyBtn.SetActive(false);

            fbInviteBtn.SetActive(false);
        }
        else
        {
            faceGameBtn.SetActive(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_THAI_FACEBOOK_APP_DETAIL) == 1);
            trueMoneyBtn.SetActive(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_THAI_TRUE_MONEY) == 1);
            fbInviteBtn.SetActive(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_THAI_FACEBOOK_INVITE) == 1);
        }
    }

    void SetUserInfo()
    {
        if (UseLua("SetUserInfo"))
            return;
        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;

        // Battle power and head icon come from mUserAttr and are refreshed on USER_INFO and
        // USER_INFO_CHANGE packets.
        fightLab.text = userAttr.tBattleEffect.ToString();
        KitBagAtlasManager.SetSprite(headIcon, userAttr.tStrRoleHead);

    }

    void SetUserAttr()
    {
        if (UseLua("SetUserAttr"))
            return;
        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        lvLab.text = userAttr.GetAttr(AttrType.ATTR_LV).ToString();
        // The label is "vip" followed by the VIP level number, for example "vip3".
        vipLvLab.text ="vip" + userAttr.GetAttr(AttrType.ATTR_VIP_LV).ToString();
        SetStrength();
        SetExp();
        coin.SetCoin(userAttr.GetAttr(AttrType.ATTR_COIN));
        gold.SetCoin(userAttr.GetAttr(AttrType.ATTR_GOLD));
        // Subscribers are notified after every label is updated, on Start and on every attribute
        // init or change packet.
        if (onAttrChange != null)
            onAttrChange();
    }

    void InitNextOpenFun()
    {
        if (UseLua("InitNextOpenFun"))
            return;
        FunctionPro nextFunPro;
        List<FunctionPro> FunList = new List<FunctionPro>(DownLoadDataManager.Instance.mFunctionProDic.Values);
        // Sorted ascending by open level, so the loop below stops at the lowest qualifying level.
        // List.Sort is not stable, so among rows with equal open levels, which one comes first is
        // not fixed.
        FunList.Sort(delegate (FunctionPro o, FunctionPro oo) { return o.tOpenLevel.CompareTo(oo.tOpenLevel); });
        foreach (FunctionPro fp in FunList)
        {
            // A function qualifies when it opens above the player's level, at level 150 or below,
            // and has tHint 1. For example, at level 20, rows opening at 15, 25 with tHint 0, and
            // 30 with tHint 1 lead to the level-30 row.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < fp.tOpenLevel && fp.tOpenLevel <= 150 && fp.tHint == 1)
            {
                nextFunPro = fp;

                nextFunLab.text = nextFunPro.tStrName;
                nextLv.text = string.Format(LabelDescManager.GetStr("Lobby_NextFunTips"), nextFunPro.tOpenLevel);
                return;
            }
        }

        // Reached when no row qualifies. Only nextFunLab is hidden here.
        nextFunLab.gameObject.SetActive(false);
    }

    void SetStrength()
    {
        if (UseLua("SetStrength"))
            return;
        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        int num = userAttr.GetAttr(AttrType.ATTR_STRENGTH);
        int lv = userAttr.GetAttr(AttrType.ATTR_LV);
        // The fallback of 100 is used, with no VIP bonus, when the level has no HeroLvUp row; an
        // error is logged in that case.
        int maxNum = 100;
        VipAuthorityPro vap = DownLoadDataManager.Instance.mVipAuthorityProDic[VipAuthorityType.VIP_STRENGTH_LIMIT_ADD];
        int vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        // The VIP bonus list is indexed by VIP level, so it needs an entry for every reachable VIP
        // level.
        int vipaddStrength = vap.mVipAuthorityList[vipLv];
        if (DownLoadDataManager.Instance.mHeroLvUpProDic.ContainsKey(lv))
        {
            // Example: a level row with tStrengthLimit 60 and a VIP bonus of 20 give a max of 80,
            // so 45 strength shows as "45/80".
            maxNum = DownLoadDataManager.Instance.mHeroLvUpProDic[userAttr.GetAttr(AttrType.ATTR_LV)].tStrengthLimit + vipaddStrength;
        }
        else
        {
            Debuger.LogError("SetStrength lv err, lv = " + lv);
        }
        physicalPowerLab.text = num + "/" + maxNum;
    }

    void SetExp()
    {
        if (UseLua("SetExp"))
            return;
        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        int lv = userAttr.GetAttr(AttrType.ATTR_LV);
        int exp = userAttr.GetAttr(AttrType.ATTR_EXP);
        int needexp;
        Dictionary<int, HeroLvUpPro> HLU = DownLoadDataManager.Instance.mHeroLvUpProDic;
        // The span is the next level's tUpNeedExp minus the current level's. For example, 100 at
        // level 5 and 250 at level 6 give 150, so 75 exp fills half the slider. Without a
        // next-level row, the span between the current and previous levels is used instead.
        if (HLU.ContainsKey(lv + 1))
        {
            needexp = HLU[lv + 1].tUpNeedExp - HLU[lv].tUpNeedExp;
        }
        else
        {
            needexp = HLU[lv].tUpNeedExp - HLU[lv - 1].tUpNeedExp;
        }
        expSlider.value = exp / (float)needexp;
    }

    public void InitLobby()
    {
        if (UseLua("InitLobby"))
            return;
        // While a guide is active, the battle-return handling is skipped entirely. VIP auto fight
        // is switched off and its tip panel closed, so a guide step is not covered by auto fight.
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId != 0)
        {
            Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            return;
        }
        // Started by name. The body of DelayInit up to its first yield runs inside this
        // StartCoroutine call.
        StartCoroutine("DelayInit");
    }

    IEnumerator DelayInit()
    {
        // Runs synchronously during StartCoroutine, before the yield, so it is not delayed by a
        // frame.
        BattleTypeCheck();
        yield return null;
    }

    void BattleTypeCheck()
    {
        if (UseLua("BattleTypeCheck"))
            return;
        // Cached in fields because the panel callbacks below, and CommGateCallBack and
        // ELITEGateCallBack after a later win packet, read these values when they run.
        gateId = Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId;
        chapterId = Singleton<UserDataManager>.Instance.mBattleDataManager.mChapterId;
        Dictionary<int, CommonGatePro> commgateDic = DownLoadDataManager.Instance.commonGateDic;
        Dictionary<int, GateData> gateDic = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
        Debuger.Log(Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType.ToString());
        // The battle type records which mode led back to the lobby. Each case reopens that mode's
        // panel or sends the request whose reply opens it in OnReceive.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            //战後
            case BattleType.COMMON:
                PopViewManager.Instance.CloseAllPop();
                Debuger.Log(Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType);

                // An aborted fight is reported to the server as a gate result with zero for the
                // other two arguments. The button state is reset so a later InitLobby does not
                // report it again.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightAborted)  //强制离开
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.None;
                    Singleton<SendPacket>.Instance.COMMON_GATE_WIN(gateId, 0, 0);

                }
                else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightExit)  //退出
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.None;
                    // A gate id found in neither table opens the gate panel with no callback, and
                    // the method returns.
                    if (!commgateDic.ContainsKey(gateId) && !gateDic.ContainsKey(gateId))
                    {
                        Debuger.Log("gateId:" + gateId, Color.red);

                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, null, null, null);
                        return;
                    }
                    // When the cached chapter differs from the gate's own chapter, the panel opens
                    // on the gate's chapter. For example, a cached chapter 3 with a gate whose
                    // tChapterId is 4 opens chapter 4.
                    if (commgateDic[gateId].tChapterId != chapterId)
                    {
                        Debuger.Log(commgateDic[gateId].tChapterId);
                        Action<GameObject> callback = delegate (GameObject obj)
                        {
                            obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, commgateDic[gateId].tChapterId, gateId, false);
                        };
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, callback, null, null);
                    }
                    else
                    {
                        Action<GameObject> callback = delegate (GameObject obj)
                        {
                            obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, chapterId, gateId, false);
                        };
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, callback, null, null);
                    }
                }
                else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightAgin)
                {
                    // Retry and next both create the panel directly instead of switching to it,
                    // and pass true. Next also passes 0.5f.
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_NewGatePanel, delegate (GameObject obj)
                    {
                        obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, chapterId, gateId, true);
                    }, null);
                }
                else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightNext)
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_NewGatePanel, delegate (GameObject obj)
                    {
                        obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, chapterId, gateId, true, 0.5f);
                    }, null);
                }
                break;
            // Mirrors the COMMON case with elite difficulty and the elite result packet. The exit
            // path here passes fewer arguments to AllControlChangeSen.
            case BattleType.ELITE:
                PopViewManager.Instance.CloseAllPop();
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightAborted)  //强制离开
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.None;
                    Singleton<SendPacket>.Instance.GATE_ELITE_WIN(gateId, 0, 0);
                    
                }
                else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightExit)  //退出
                {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.None;
                    if (!commgateDic.ContainsKey(gateId) && !gateDic.ContainsKey(gateId))
                    {
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, null, null, null);
                        return;
                    }
                    if (commgateDic[gateId].tChapterId != chapterId)
                    {
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, delegate (GameObject obj)
                        {
                            obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, commgateDic[gateId].tChapterId, gateId);
                        }, null, null);
                    }
                    else
                    {
                        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, delegate (GameObject obj)
                        {
                            obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, chapterId, gateId);
                        }, null, null);
                    }
                }
                else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightAgin)
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_NewGatePanel, delegate (GameObject obj)
                    {
                        obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, chapterId, gateId, true);
                    }, null);
                }
                else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightNext)
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_NewGatePanel, delegate (GameObject obj)
                    {
                        obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, chapterId, gateId, true, 0.5f);
                    }, null);
                }
                break;
            case BattleType.ARENA:
                // An aborted arena fight reports a zero result. Any other outcome asks to enter
                // the arena again, and the ARENA_ENTER reply opens the arena panel in OnReceive.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightAborted) //强制离开
                {
                    Singleton<SendPacket>.Instance.ARENA_BATTLE_OVER(0);
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.None;
                }
                else
                {
                    Singleton<SendPacket>.Instance.ARENA_ENTER();
                }
                break;
            case BattleType.PVP:
                PopViewManager.Instance.CloseAllPop();
                // Room id 0 means no current room, so the room list is requested and the PVP lobby
                // opened. Otherwise the troops panel for the current room is opened.
                if (Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iRoomID == 0)
                {
                    Singleton<SendPacket>.Instance.PROROOM_FLUSHT_FIGHT_ROOM();
                    PopViewManager.CreatePopPanel("Lobby/PVPLobby", null , null);
                }
                else
                {
                    PopViewManager.CreatePopPanel("Lobby/Troops" , null , null);
                }

                break;
            case BattleType.LOBBY:
                break;
            case BattleType.MonsterNest:
                {
                    Action<GameObject> callback = delegate (GameObject obj)
                    {
                        obj.GetComponent<MonsterNestManager>().Init();
                    };

                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MonterNestPanel, callback, null);
                }
                break;
            case BattleType.TREASURE:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TreasurePanel, null, null);
                break;
            case BattleType.Practise:
                Action<GameObject> cb = delegate(GameObject obj)
                {
                    // Only practice config rows of the practice type just played that have tIsOpen
                    // 1 are passed to the detail panel.
                    int type = Singleton<UserDataManager>.Instance.mBattleDataManager.practiceId;
                    var temp = new List<CommonPracticePro>(DownLoadDataManager.Instance.mCommonPracticeProDic.Values);
                    var PracPro = temp.FindAll((CommonPracticePro o) =>
                    {
                        return o.tType == type && o.tIsOpen == 1;
                    });
                    obj.GetComponent<PractiseDetailManager>().isGate = true;
                    obj.GetComponent<PractiseDetailManager>().Init(PracPro);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PractiseDetailPanel, cb, null);
                break;
            case BattleType.BattleExit:
                // Three separate checks on takeExercise. Each value reopens one forge-related
                // panel, and any other value opens nothing.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.takeExercise == TakeExerciseEnum.FORGE_HEROMAIN)
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_HeroHouse, null, null, null);
                }
                
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.takeExercise == TakeExerciseEnum.FORGE_IRONHOME)
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SmithySynthPanel, null, null, null);
                }
                
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.takeExercise == TakeExerciseEnum.FORGE_LUCKBOX)
                {
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_BoxPanel, null, null, null);
                }
                break;
            case BattleType.GroundMaze:
                // This case and the other maze-style cases below share one callback shape. The
                // panel is flagged as coming from a gate and not as a first entry, and is
                // initialised with the maze type for the mode.
                Action<GameObject> cbGround = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Ground_Maze);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbGround, null);
                break;
            case BattleType.MysteryHouse:
                Action<GameObject> cbMyster = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Mystery_House);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbMyster, null);
                break;
            case BattleType.ElixirHouse:
                Action<GameObject> cbElixir = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Elixir_House);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbElixir, null);
                break;
            case BattleType.EvolveHouse:
                Action<GameObject> cbEvolve = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Evolve_House);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbEvolve, null);
                break;
            case BattleType.PLUNDER:
                // An aborted plunder reports a zero result against the stored enemy user id and
                // resets the button state. Otherwise the siege panel opens directly.
                if (Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType == AllFightType.FightAborted) //强制离开
                {
                    int enemyId = Singleton<UserDataManager>.Instance.mAttackCityDataManager.enemyUserId;
                    Singleton<SendPacket>.Instance.ATTACK_CITY_BATTLE_OVER(enemyId, 0);
                    Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.None;
                }
                else
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SiegePanel, null, null);
                }
                break;
            case BattleType.PRACTICE_TOWN:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PracticeTowerPanel, null, null);
                break;
            case BattleType.TEAM_BATTLE_BOSS:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TeamBattlePanel, null, null);
                break;
            case BattleType.SOCIETY_WAR:
                // This case and the next two only send a request. The panel opens when the
                // matching reply arrives in OnReceive: the league war fight panel, the league boss
                // panel or the grade rank panel.
                Singleton<SendPacket>.Instance.LEAGUE_WAR_GET_MATCH_INFO();
                break;
            case BattleType.SOCIETY_BOSS:
                Singleton<SendPacket>.Instance.LEAGUE_GET_BOSS_LIST();
                break;
            case BattleType.GRADE_ARENA:
                Singleton<SendPacket>.Instance.SCORE_ARENA_OPEN_PANEL();
                break;
            case BattleType.MACROSS:
                Action<GameObject> cbMacross = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.MACROSS_House);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbMacross, null);
                break;
            case BattleType.GREENPINE_FOREST:
                Action<GameObject> cbGreenpine = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Greenpine_forest);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbGreenpine, null);
                break;
            case BattleType.CONVENT:
                Action<GameObject> cbConvent = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Convent);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbConvent, null);
                break;
            case BattleType.THEMOST_BEACH:
                Action<GameObject> cbThemost = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Themost_Beach);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbThemost, null);
                break;
            case BattleType.SEARING_GORGE:
                Action<GameObject> cbSearing = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Searing_Gorge);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbSearing, null);
                break;
            case BattleType.BADLUCK_CAVE:
                Action<GameObject> cbBadluck = delegate(GameObject obj)
                {
                    GroundMazeManager maze = obj.GetComponent<GroundMazeManager>();

                    maze.isGate = true;
                    maze.isFirst = false;
                    maze.Init(GroundMazeType.Badluck_Cave);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, cbBadluck, null);
                break;
            case BattleType.WORLD_BOSS:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_WorldBossPanel, null, null);
                break;
            case BattleType.Expedition:
                Action<GameObject> callbacks = delegate(GameObject obj)
                {
                    // Only the gate flag is set, and the expedition panel has no Init call here.
                    ExpeditionManager maze = obj.GetComponent<ExpeditionManager>();
                    
                    maze.isGate = true;
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ExpeditionPanel, callbacks, null);
                break;
            default:
                break;
        }
    }



    #region 外部接口
    public void OpenCollisionMask()
    {
        if (UseLua("OpenCollisionMask"))
            return;
        // Makes the blocker panel active; CloseCollisionMask deactivates it again.
        collisionMaskPanel.SetActive(true);
    }
    public void CloseCollisionMask()
    {
        if (UseLua("CloseCollisionMask"))
            return;
        collisionMaskPanel.SetActive(false);
    }
    #endregion

    IEnumerator StrengthRecovery()
    {
        while (true)
        {
            // Polls once per second for the whole life of the coroutine.
            yield return new WaitForSeconds(1);
            // time is the seconds from now until one interval after the last recovery. For
            // example, with an interval of 300 and a last recovery at 1000, now 1150 gives 150, so
            // nothing is sent. Now 1300 gives 0, and now 1600 gives -300.
            int time = Singleton<UserDataManager>.Instance.mStrengthRecoveryDataManager.mLastRecoveryUT +
                (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_STRENGTH_RECOVERY].tValue -
                TimeManager.GetEpochSyn();
            // A recovery request goes out whenever time is an exact multiple of the interval, zero
            // and negative multiples included, and strength is below the level's tStrengthLimit.
            // That limit does not include the VIP bonus SetStrength adds to the displayed max.
            if (time % DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_STRENGTH_RECOVERY) == 0 && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH) < DownLoadDataManager.Instance.mHeroLvUpProDic[Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV)].tStrengthLimit)
            {
                Singleton<SendPacket>.Instance.STRENGTH_RECOVER();
            }

        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // With isUseOnDestroy set, the static instance is left as is.
        if (isUseOnDestroy)
            return;
        instance = null;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;
        // Paired with the unsubscribe in OnDisable, so a disabled lobby receives no packets and no
        // local messages.
        PacketManager.OnReceiveEvent += OnReceive;
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;
        PacketManager.OnReceiveEvent -= OnReceive;
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }

    void OnLocalRecive(LocalOpcodes localOpcodes, string func, object[] paraters)
    {
        if (UseLua("OnLocalRecive", localOpcodes, func, paraters))
            return;
        if (localOpcodes == LocalOpcodes.Lobby_Message)
        {
            // Only Lobby_Message calls are handled. Each branch casts parameters[0] to int, so
            // senders must pass a boxed int there.
            switch (func)
            {
                //面包
                case "breadMessage":
                    break;
                case "taskMessage":
                    int taskNum = (int)paraters[0];
                    // The daily task badge shows only when daily quests are open and the count is
                    // above 0. The text is updated either way.
                    taskLeftNum.transform.parent.gameObject.SetActive(LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST) && taskNum > 0);
                    taskLeftNum.text = taskNum.ToString();
                    break;
                case "GobLin_Shop":
                    // The seconds left, sent by CheckGobLinShop or CheckGobLinBoss, are forwarded
                    // with the message name to the matching goblin icon.
                    goblinShop.SetData(func, (int)paraters[0]);
                    break;
                case "GobLin_Boss":
                    goblinBoss.SetData(func, (int)paraters[0]);
                    break;
                case "sociatyTaskMessage":
                    int taskNum1 = (int)paraters[0];
                    // Same rule as the daily task badge, gated on the sociaty function instead.
                    sociatyTaskLabNum.transform.parent.gameObject.SetActive(LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY) && taskNum1 > 0);
                    sociatyTaskLabNum.text = taskNum1.ToString();
                    break;
            }
        }
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            case Opcodes.ARENA_ENTER:
                // An arena panel that already exists is left alone, so the other panels are not
                // closed again.
                if (Arena.Instance)
                    return;
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_Arena, null , null);
                break;
            case Opcodes.ARENA_BATTLE_OVER:
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_Arena, null, null);
                break;
            case Opcodes.USER_ATTR_INIT:
            case Opcodes.USER_ATTR_CHANGE:
                // The next function hint is recomputed too, because a level change can move which
                // row qualifies.
                SetUserAttr();
                InitNextOpenFun();
                break;
            case Opcodes.USER_INFO:
            case Opcodes.USER_INFO_CHANGE:
                SetUserInfo();
                HintManager.Instance.SociatyHintCheck();
                break;
            case Opcodes.GUIDE_SC_TRIGGER:
                // The guide does not begin during a sweep, but VIP auto fight is switched off and
                // its tip closed in every case.
                if(!SweepManager.IsSweepStatus)
					GuideManager.Instance.Begin(Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId);
                Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
                if (AutoFightTipMan.Instance != null)
                {
                    PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
                }
                break;
            case Opcodes.QUEST_FINISH_QUEST:
            case Opcodes.QUEST_UPDATE:
                HintManager.Instance.TaskHintCheck();
                HintManager.Instance.FriendIniviteCheck();
                HintManager.Instance.SociatyHintCheck();
                break;
            case Opcodes.LEAGUE_CLEAN_REQUEST_USER:
            //申请公会信息通知
            case Opcodes.LEAGUE_ALLOW_JOIN:
            //申请加入公会同意
            case Opcodes.LEAGUE_SC_REQUEST_USER_INFO_CHANGE:
            case Opcodes.LEAGUE_SC_REQUEST_USER_INFO_DEL:
            case Opcodes.LEAGUE_GET_REQUEST_LIST:
                HintManager.Instance.SociatyHintCheck();
                break;
            case Opcodes.OA_INIT:
            case Opcodes.OA_CHANGE:
            case Opcodes.OA_RECEIVE_REWARDS:
                HintManager.Instance.OAHintCheck();
                HintManager.Instance.GenHintCheck();
                HintManager.Instance.WeekDayHintCheck();
                CheckFirstChargeOpen();
                break;
            case Opcodes.EVALUATE:
                CheckFiveStar();
                break;
            case Opcodes.FOLLOWER_EXPLORE_GET_RESULT:
                HintManager.Instance.FollowerExplotionTips();
                break;
            case Opcodes.GET_BREAD:
                if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_GOLDMINE_AUTO_GETREWARD))
                {
                    AutoGetRewardScript.ShowBreadDown(null);
                    AutoGetRewardScript.Instance.autoShowBread = true;
                    // The bread popup turns on when VIP rewards may show and no pop is open, or
                    // whenever the player is inside the bakery.
                    if ((needShowVipReward && !whetherInPop) || BakeryManage.inBakery)
                    {
                        AutoGetRewardScript.TurnOn();
                    }
                }
                HintManager.Instance.BreadroomHintCheck();
                break;
            case Opcodes.USE_BREAD_STOVE:
            case Opcodes.RESET_BREAD_STOVE_CD:
                HintManager.Instance.BreadroomHintCheck();
                break;
            case Opcodes.FUNCTION_DATA_CHANGE:
                HintManager.Instance.BreadroomHintCheck();
                CheckSignIn();
                CheckAttackCity();
                break;
            case Opcodes.GET_GOODS:
                HintManager.Instance.ShopHintCheck();
                HintManager.Instance.VipRechargeCheck();
                break;
            case Opcodes.BUILDING_GET_REWARD:
                if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_GOLDMINE_AUTO_GETREWARD) && !GoldMineManage.inMine)
                {
                    // Takes the reward interval of the first mine building found. The countdown is
                    // that interval minus HintManager's lastGetRewardTime. For example, 600 and
                    // 120 give 480 seconds.
                    int minTime = new List<BuildingData>(Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values).Find(delegate(BuildingData o) { return o.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_MINES; }).tGetRewardSecond;
                    AutoGetRewardScript.ShowDown(minTime - HintManager.Instance.lastGetRewardTime, null);
                    AutoGetRewardScript.Instance.autoShowReward = true;
                    if (needShowVipReward && !whetherInPop)
                    {
                        AutoGetRewardScript.TurnOn();
                    }
                }
                HintManager.Instance.MineHintCheck();
                break;
            case Opcodes.DAILY_ACTIVITY_SC_INIT:
                HintManager.Instance.SignHintCheck();
                break;
            case Opcodes.MAIL_GET_NEW:
            case Opcodes.MAIL_READ_MAIL:
            case Opcodes.MAIL_DELETE:
            case Opcodes.MAIL_RECEIVE_REWARDS:
                HintManager.Instance.IniMailTipInfo(Singleton<UserDataManager>.Instance.
                                              mMailDataManager.mMailList);
                break;
            case Opcodes.LOTTERY_ACTIVITY:
                HintManager.Instance.BoxHintCheck();
                break;
            case Opcodes.USER_BATTLE_EFFECT_CHANGE:
                BattleEffManager.Show(true);
                break;
            case Opcodes.HERO_SC_HERO_BATTLE_CHANGER:
                List<TroopData> troopDataList = new List<TroopData>(
                    Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap
                    [TroopTypeEnum.TROOP_TYPE_COMMON].Values);
                // Only the first common troop is checked. When the hero just changed is not in it,
                // battle effect is shown with false.
                if (!troopDataList[0].mTroopHeroIdList.Contains(
                    Singleton<UserDataManager>.Instance.mHeroDataManager.thisChagerHeroId))
                {
                    BattleEffManager.Show(false);
                }
                break;
            case Opcodes.SHOP_SC_CHANGE_GOBLIN_SHOP:
                CheckGobLinShop();
                break;
            case Opcodes.BAG_SC_ITEM_CHANGE:
            case Opcodes.BAG_SC_ITEM_DEL:
                CheckSpecialItemFunc();
                break;
            case Opcodes.BAG_ITEM_USE:
                List<RewardGoodPro> tempReward = Singleton<UserDataManager>.
                    Instance.mShowMsgDataManager.GetShowList();
                // A single hero or auto-hero reward goes to the hero reward flow. Several rewards,
                // or any other single reward, use the goods drop display.
                if (tempReward.Count == 1)
                {
                    if (tempReward[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO ||
                        tempReward[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_HERO_AUTO_ITEM)
                    {
                        GlobalCommonFunc.JudgeRewardsIsHero(tempReward);
                    }
                    else
                    {
                        GoodsDownManager.ShowDown();
                    }
                }
                else
                {
                    GoodsDownManager.ShowDown();
                }
                break;
            case Opcodes.BAG_ITEM_BUY:
                GoodsDownManager.ShowDown();
                break;
            case Opcodes.TEAM_BATTLE_ENTER_LOBBY:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TeamBattlePanel, null, null);
                break;
            case Opcodes.ATTACK_CITY_BATTLE_OVER:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SiegePanel, null, null);
                break;
            case Opcodes.SYS_NOTICE_SC_CHANGE:
            case Opcodes.SYS_TIME_NOTICE_SC_CHANGE:
                // New notices are added only while the public notice switch is exactly 1.
                if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_PUBLIC_NOTICE_SWITCH].tValue == 1)
                {
                    PublicNoticeManager.AddNotice();
                }
                break;
            case Opcodes.GATE_COMMON_WIN:
                // The callbacks read the chapterId and gateId cached by BattleTypeCheck, so this
                // reopens the gate the player came back from.
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, CommGateCallBack, null, null);
                break;
            case Opcodes.GATE_ELITE_WIN:
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, ELITEGateCallBack, null, null);
                break;
            case Opcodes.LEAGUE_WAR_GET_MATCH_INFO:
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyFightPanel, null, null, null);
                break;
            case Opcodes.LEAGUE_USER_GET_LIST:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyMainPanel, PopViewInOutAnim.UpInOut, null, null);
                break;
            case Opcodes.SCORE_ARENA_OPEN_PANEL:
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.lobby_GradeRankPanel, null, null);
                break;
            case Opcodes.LEAGUE_GET_BOSS_LIST:
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyBossPanel, null, null, null);
                break;
            case Opcodes.CHAT_FRIEDN_INIT:
            case Opcodes.CHAT_FRIEND_CHANGE:
            case Opcodes.CHAT_FRIEND_MSG_CHANGE:
            case Opcodes.CHAT_CS_AGREE_ADD_FRIEND:
            case Opcodes.CHAT_FRIEND_REQ_LIST:
            case Opcodes.CHAT_CS_GET_SEND_REWARD:
            case Opcodes.CHAT_CS_GET_SEND_REWARD_ALL:
            case Opcodes.CHAT_CS_FRIEND_AGREE_ALL:
                HintManager.Instance.FriendHintCheck();
                break;

            case Opcodes.RANK_GET_RANK_INFO:
                // While rankPanel holds the panel created earlier, a new rank info reply does not
                // open another one.
                if (rankPanel == null)
                {
                    PopViewManager.Instance.CloseAllPop();
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RankPanel, RankCreatBack, null);
                }
                break;
            case Opcodes.RANDOM_GATE_INIT:
                CheckGobLinBoss();
                break;
            case Opcodes.WORLD_BOSS_GET_OPEN_INFO:
                JudgeWorldBossOpen();
                break;
            case Opcodes.GET_SIGN_STAGE_REWARD:
                CheckSignIn();
                break;

            case Opcodes.BUY_GOODS:
            case Opcodes.RECHARGE:
            case Opcodes.VIP_GET_REWARD:
                HintManager.Instance.VipRechargeCheck();
                break;
            case Opcodes.RECHARGE_SC_SUCCESS:
                HintManager.Instance.VipRechargeCheck();
                // The gold amount goes out as a string, with a null currency.
                string value = Singleton<UserDataManager>.Instance.mRechargeDataManager.iSuccessGoldNum.ToString();
                string curreny = null;
                MyAppflyerWrap.SetPurchase(value,curreny);
                break;
            case Opcodes.USER_VIP_IS_NEED_SHOW:
                CheckVipSever();
                break;
            case Opcodes.GATE_COMMON_CHAPTER_REWARD_RECEIVE:
            case Opcodes.GATE_ELITE_CHAPTER_REWARD_RECEIVE:
                HintManager.Instance.GateRewardBoxNum();
                break;
            case Opcodes.OA_KNOW_UPDATE:
                HintManager.Instance.OAHintCheck();
                break;
        }

        // This second switch runs after the first, so USER_ATTR_CHANGE and BAG_SC_ITEM_CHANGE get
        // the handlers of both switches.
        switch (opCode)
        {
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.HERO_CHANGE_UP:
            case Opcodes.BAG_SC_ITEM_CHANGE:
                CheckTurnTableOpen();
                CheckStrengthOpen();
                // Restarting by name means a burst of packets within one second ends in a single
                // red-point refresh, one second after the last packet.
                StopCoroutine("ReFreshRedPoint");
                StartCoroutine("ReFreshRedPoint");
                break;
        }
    }

    void JudgeWorldBossOpen()
    {
        if (UseLua("JudgeWorldBossOpen"))
            return;
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_WORLD_BOSS))
        {
            // Restarting by name keeps at most one countdown loop alive when open info arrives
            // more than once.
            StopCoroutine("RefreshWorldBossRedPoint");
            StartCoroutine("RefreshWorldBossRedPoint");
        }
        else
        {
            HintManager.Instance.WorldBossCheck(false);
        }
    }

    IEnumerator ReFreshRedPoint()
    {
        // The one-second wait is what lets ReFreshRedPoint restarts in OnReceive merge a burst of
        // changes into one refresh.
        yield return new WaitForSeconds(1f);

        HintManager.Instance.SmithySynthCheck();
        HintManager.Instance.HeroCheck();
        HintManager.Instance.WallCheck();
    }

    IEnumerator RefreshWorldBossRedPoint()
    {
        while (true)
        {
            bool isShowRedPoint = false;
            float countDown = GetCountDownTime(out isShowRedPoint);
            HintManager.Instance.WorldBossCheck(isShowRedPoint);
            // In the C# path GetCountDownTime always returns a value above 0, so this loop ends
            // only on a Lua result of 0 or less, or on StopCoroutine.
            if (countDown > 0f)
                yield return new WaitForSeconds(countDown);
            else
                break;
        }
    }

    float GetCountDownTime(out bool isShowRedPoint)
    {
        object[] PARAM;
        isShowRedPoint = false;
        if (UseLua("GetCountDownTime", out PARAM, isShowRedPoint))
        {
            // The Lua result gives the countdown at index 0 and the red-point flag at index 1.
            isShowRedPoint = (bool)PARAM[1];
            return (float)PARAM[0];
        }

        isShowRedPoint = false;
        int openUT = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mOpenUT;
        int closeUT = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mCloseUT;
        // Before opening, it waits until open with the red point off. While open, it waits until
        // close with the red point on. After close, it requests fresh open info and polls again in
        // 1 second. For example, open in 120 and close 600 later wait 120, then 600 with the red
        // point on.
        float countDown = TimeManager.GetFitureSyn(openUT);
        if (countDown <= 0)
        {
            countDown = TimeManager.GetFitureSyn(closeUT);
            if (countDown <= 0)
            {
                Singleton<SendPacket>.Instance.WORLD_BOSS_GET_OPEN_INFO();
                countDown = 1f;
            }
            else
            {
                isShowRedPoint = true;
            }
        }

        return countDown;
    }

    void RankCreatBack(GameObject sender)
    {
        RankManager rankmManger = sender.GetComponent<RankManager>();
        sender.GetComponent<RankManager>().currEnum = currType;
        rankmManger.isJump = true;
        // A parentId of 0 opens the default tab pair 1, 1; otherwise the stored parent and sub ids
        // are used.
        if (parentId.Equals(0))
        {
            rankmManger.SetData(1, 1);
        }
        else
        {
            rankmManger.SetData(parentId, subId);
        }
        // Kept so that RANK_GET_RANK_INFO packets do not open a second rank panel.
        rankPanel = sender;
    }

    void CommGateCallBack(GameObject obj)
    {
        // Used after GATE_COMMON_WIN. It reuses the chapter and gate cached by BattleTypeCheck and
        // passes false.
        obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, chapterId, gateId, false);
    }

    void ELITEGateCallBack(GameObject obj)
    {
        obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, chapterId, gateId, false);
    }

    void CheckGobLinShop()
    {
        if (UseLua("CheckGobLinShop"))
            return;
        int id = Singleton<UserDataManager>.Instance.mShopDataManager.mGoblinShopProId;
        var shopDic = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData;
        var shopProDic = DownLoadDataManager.Instance.mShopProDic;
        Debuger.Log("CheckGobLinShop id " + id);
        // Goblin shop id 0 means no shop. Otherwise the shop shows while the seconds since its
        // creation are below its lifetime. For example, created at 1000, now 1300, lifetime 600:
        // 300 elapsed, so it shows with 300 left.
        if (id != 0)
        {
            int betweenTime = TimeManager.GetEpochSyn() - shopDic[id].tShopCreateTime;
            int maxTime = shopProDic[id].tLastTimeSecond;
            if (betweenTime < maxTime)
            {
                shopNpc.SetActive(true);
                shopNpc.GetComponent<GodShopNpcManager>().Show(shopDic[id].tShopCreateTime, maxTime);

                // The remaining seconds go to OnLocalRecive, which passes them to the shop goblin
                // icon.
                LocalMessage.SendLocalMessage(LocalOpcodes.Lobby_Message, "GobLin_Shop", new object[] { maxTime - betweenTime });
            }
            else
            {
                shopNpc.GetComponent<GodShopNpcManager>().Hide();
            }
        }
        else
        {
            shopNpc.GetComponent<GodShopNpcManager>().Hide();
        }
    }

    void CheckSpecialItemFunc()
    {
        if (UseLua("CheckSpecialItemFunc"))
            return;

        // Cleared first, so when the item is gone the click handler sees null and does nothing.
        specialItemdata = null;
        ItemPro itempro = null;

        specialItemSprite.gameObject.SetActive(false);

        foreach (ItemData iData in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values)
        {
            // Stops at the first bag item whose config has tKeyguid 1, so only one special item is
            // shown at a time.
            if (DownLoadDataManager.Instance.itemProList[iData.tItemProID].tKeyguid == 1)
            {
                specialItemdata = iData;
                itempro = DownLoadDataManager.Instance.itemProList[iData.tItemProID];
                break;
            }
        }

        if (specialItemdata != null)
        {
            specialItemSprite.gameObject.SetActive(true);
            KitBagAtlasManager.SetSprite(specialItemSprite, itempro.GetIcon());
            KitBagAtlasManager.SetSprite(specialItemBoundSprite, itempro.GetBoundIcon());
            specialItemNumLab.text = specialItemdata.tNum.ToString();
            // Assignment replaces any earlier handler, so repeated checks do not stack clicks.
            UIEventListener.Get(useBtn).onClick = SpecialItemOnClick;
        }
        else
        {
            specialItemSprite.gameObject.SetActive(false);
        }
    }

    void CheckFirstChargeOpen()
    {
        if (UseLua("CheckFirstChargeOpen"))
            return;

        // When HideNoOpenFuncBtn is open, the button stays hidden, whatever the OA state.
        if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            firstChargeBtn.SetActive(false);
            return;
        }

        var oaData = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;

        OAPro oaPro = OAPro.mFirstChargeOA;
        bool state = true;
        if (oaPro != null)
        {
            // Hidden when the first-charge OA is not configured or the player has no entry for it.
            // HAS_GET hides it. NOT_GET_AND_CAN_GET shows it with child 0 on, and any other status
            // shows it with child 0 off.
            if (oaData.ContainsKey(oaPro.tIndex) && oaData[oaPro.tIndex].mOneOADic.ContainsKey(oaPro.tSubIndex))
            {
                if (oaData[oaPro.tIndex].mOneOADic[oaPro.tSubIndex].mButtonStatus == OAButtonStatus.HAS_GET)  //gray
                {
                    state = false;
                }
                else if (oaData[oaPro.tIndex].mOneOADic[oaPro.tSubIndex].mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET)  //hintcheck
                {
                    state = true;
                    firstChargeBtn.transform.GetChild(0).gameObject.SetActive(true);
                }
                else
                {
                    state = true;
                    firstChargeBtn.transform.GetChild(0).gameObject.SetActive(false);
                }
            }
            else
            {
                state = false;
            }
        }
        else
        {
            state = false;
        }

        firstChargeBtn.SetActive(state);
    }

    void CheckFiveStar()
    {
        if (UseLua("CheckFiveStar"))
            return;
        if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            fiveStarBtn.SetActive(false);
            return;
        }
        // Each guard hides the button and stops: the HideNoOpenFuncBtn special function, a missing
        // or zero evaluate channel status, or no evaluate reward id in the int table.
        if (!Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap.ContainsKey((int)PlatFunctionEnum.PLATFORM_EVALUATE))
        {
            fiveStarBtn.SetActive(false);
            return;
        }
        if (Singleton<PlatDataManager>.Instance.mChannelFunctionStatusMap[(int)PlatFunctionEnum.PLATFORM_EVALUATE].tStatus == 0)
        {
            fiveStarBtn.SetActive(false);
            return;
        }
        if (!DownLoadDataManager.Instance.intDic.ContainsKey((int)IntProEnum.INT_EVALUATE_GET_REWARD_ID))
        {
            fiveStarBtn.SetActive(false);
            return;
        }

        EvaluateStatusEnum status = Singleton<UserDataManager>.Instance.mDailyActivityData.tEvaluateStatus;
        bool state = false;
        // Init shows the button with child 0 off, Enter shows it with child 0 on, and Finish hides
        // it. Any other status leaves state false, so the button is hidden.
        switch (status)
        {
            case EvaluateStatusEnum.EvaluateStatusEnumInit:
                fiveStarBtn.transform.GetChild(0).gameObject.SetActive(false);
                state = true;
                break;
            case EvaluateStatusEnum.EvaluateStatusEnumEnter:
                fiveStarBtn.transform.GetChild(0).gameObject.SetActive(true);
                state = true;
                break;
            case EvaluateStatusEnum.EvaluateStatusEnumFinish:
                fiveStarBtn.transform.GetChild(0).gameObject.SetActive(true);
                state = false;
                break;
        }
        fiveStarBtn.SetActive(state);
    }

    void SpecialItemOnClick(GameObject sender)
    {
        if (UseLua("SpecialItemOnClick", sender))
            return;
        // Nothing happens once the special item is gone or its count is below 1.
        if (specialItemdata != null && specialItemdata.tNum >= 1)
        {
            //添加判断特殊表情包跳转界面
            ItemPro itemPro = DownLoadDataManager.Instance.itemProList[specialItemdata.tItemProID];
            // Effect type 24 looks for a bag item whose pro id equals itemPro.GetProID(). When one
            // is found, the red bag panel gets both item ids; when none is, nothing opens.
            if (itemPro.tItemUseEffectType == 24)
            {
                ItemData moneydata = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values)
                    .Find((ItemData o) => { return o.tItemProID == itemPro.GetProID(); });
                if (moneydata != null)
                {
                    Action<GameObject> callback = delegate(GameObject obj)
                    {
                        RedBagPanel redBagPanel = obj.GetComponent<RedBagPanel>();
                        redBagPanel.id = specialItemdata.tItemID;
                        redBagPanel.needId = moneydata.tItemID;
                    };
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RedBagPanel, callback, null);
                }
            }
            else
            {
                // With any count other than 1, the use panel is shown for the item. With exactly
                // 1, the item is used directly.
                if (specialItemdata.tNum != 1)
                {
                    OnUseManager.Show(specialItemdata);
                }
                else
                {
                    int needProId = itemPro.tItemUseCondition;
                    NeedTypeEnum needType = (NeedTypeEnum)(needProId);
                    // When the use condition is NEED_CONDITION_ITEM, the bag must hold an item
                    // whose pro id is tItemUseConditionValue; its item id is sent as the second
                    // argument. Without that item, a tip is shown instead. Other conditions send
                    // 0.
                    if (needType == NeedTypeEnum.NEED_CONDITION_ITEM)
                    {
                        ItemData data = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values)
                            .Find((ItemData o) => { return o.tItemProID == itemPro.tItemUseConditionValue; });
                        if (data != null)
                        {
                            Singleton<SendPacket>.Instance.BAG_ITEM_USE(specialItemdata.tItemID, data.tItemID, 1, string.Empty);
                        }
                        else
                        {
                            GlobalModule.Instance.ShowTextTips("使用该道具的必备道具不足");
                        }
                    }
                    else
                    {
                        Singleton<SendPacket>.Instance.BAG_ITEM_USE(specialItemdata.tItemID, 0, 1, string.Empty);
                    }
                }
            }
        }
    }

    void CheckGobLinBoss()
    {
        if (UseLua("CheckGobLinBoss"))
            return;
        int betweenTime = 0;

        betweenTime = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT);

        // All three must hold: time left on the trigger, a known trigger id in config, and boss HP
        // above 0. Nothing is hidden here when they fail.
        if (betweenTime > 0 &&
            DownLoadDataManager.Instance.mRandomGateProDic.ContainsKey(Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId)
            && Singleton<UserDataManager>.Instance.mRandomGateDataManager.tLastSumHp > 0)
        {
            goblin.Init();
            // Sends the seconds left to OnLocalRecive, which passes them to the boss goblin icon.
            LocalMessage.SendLocalMessage(LocalOpcodes.Lobby_Message, "GobLin_Boss", new object[] { betweenTime });
        }
    }

    void CheckTurnTableOpen()
    {
        if (UseLua("CheckTurnTableOpen"))
            return;
        if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            turnBtn.SetActive(false);
            return;
        }

        // OA_New config row 1 supplies the reward resource checked below. The indexer requires
        // that row to exist.
        OA_NewPro proD = DownLoadDataManager.Instance.mOA_NewProDic[1];
        bool isOpen = Singleton<UserDataManager>.Instance.mOADataManager.tIsLuckOpen;

        // With the turntable function open, the button follows tIsLuckOpen alone. Otherwise it
        // also needs a positive amount of the reward resource.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TURNTABLE))
        {
            turnBtn.SetActive(isOpen);
        }
        else
        {
            turnBtn.SetActive(DownLoadDataManager.Instance.CheckResource(proD.rewardGoods.mRewardProId) > 0 && isOpen);
        }

        // The button effect is on whenever the reward resource amount is above 0, whether or not
        // the button is visible.
        turnBtn.transform.FindChild("CircularBtnEffect").gameObject.SetActive(
            (DownLoadDataManager.Instance.CheckResource(proD.rewardGoods.mRewardProId) > 0));
    }

    void CheckStrengthOpen()
    {
        // Shown only when the strength guide function is open and the HideNoOpenFuncBtn special
        // function is not.
        strengthGuideBtn.SetActive(LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_STRENGTHGUIDE) &&
            !FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn));
    }

    void CheckSignIn()
    {
        if (UseLua("CheckSignIn"))
            return;

        // The static flag is set before the hide checks, so SignInBenefitsManager sees the current
        // state even when the button stays hidden.
        bool isOver = DownLoadDataManager.Instance.ChangeSignIsAll();

        if (isOver)
        {
            SignInBenefitsManager.isShowMainBtn = false;
        }
        else
        {
            SignInBenefitsManager.isShowMainBtn = true;
        }

        if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            signInBtn.SetActive(false);
            return;
        }

        // With the function open, the button follows isShowMainBtn: shown until every sign-in
        // entry is done. Otherwise it is hidden.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SIGN_IN))
        {
            if (SignInBenefitsManager.isShowMainBtn)
            {
                signInBtn.SetActive(true);
            }
            else
            {
                signInBtn.SetActive(false);
            }
        }
        else
        {
            signInBtn.SetActive(false);
        }
    }
}
