/*
 * Drives the victory screen shown after a battle. Start hooks the buttons, then ResetWinResult
 * hides the stars, InitWinResult fills the screen, and CheckGuide trims the buttons while a guide
 * step is set. InitWinResult looks up the following gate in the downloaded gate table, then either
 * lays out the world-boss panel or fills the reward labels and plays the star coroutine, and
 * finally builds hero cards, reward items and buttons for the battle type. The button grid stays
 * hidden until the star animation ends, and a hero level-up hides it again. The exit handlers end
 * the fight, write mFightBtnType and mGateId into shared battle data and load a scene; the timed
 * paths call those same handlers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class FightResultWin : HotFixBridge
{
    private CommonGatePro commonGatePro;

    public FightRewardItem rewardItemPrefab;
    public UIGrid rewardItemGrid;
    public UIScrollView scrollView;

    public GameObject closeBtn;
    public GameObject reFightBtn;
    public GameObject nextFightBtn;

    public List<FightResultHero> heroList = new List<FightResultHero>();
    /// <summary>
    /// Paired by index with starEffList, which ResetWinResult and SetStarAnimation index with the
    /// same counter, so starEffList must be at least as long.
    /// </summary>
    public List<GameObject> starList;
    public List<UISpriteAnimation> starEffList;
    public UILabel goldLabel;
    public UILabel expLabel;

    public UILabel scoreLabel;

    public FightResultHero heroPrefab;
    public UIGrid heroGrid;

    public TweenPosition starPanel;
    public UILabel nextBtnLab;

    public UIGrid btnGrid;
    /// <summary>
    /// In the world-boss layout, these objects are hidden, shifted down 50 units, or shown by
    /// InitWorldBossPanel.
    /// </summary>
    public GameObject[] worldBossNeedHide;
    public GameObject[] worldBossNeedMove;
    public GameObject worldBossNeedShow;
    public UITexture victoryTexture;
    public Texture victoryPic;
    public Texture failurePic;
    public UILabel damageNumlab;
    public GameObject damageBtn;
    /// <summary>
    /// Downloaded gate table keyed by gate id; supplies the following-gate list and chapter ids.
    /// </summary>
    Dictionary<int, CommonGatePro> commgateDic;
    int nowGateId;
    /// <summary>
    /// Stays 0 when the current gate is missing from the table or has no following gate.
    /// </summary>
    int nextGateId;

    /// <summary>
    /// The player's gate data; OnNextFightBtn requires the next gate to appear here as well as in
    /// the table.
    /// </summary>
    public Dictionary<int, GateData> commgateMap { get; set; }

    protected override void Start()
    {
        if (UseLua("Start")) return;

        // These handlers are added with += so AutoFightVip and AutoFightVipQuit can later detach
        // the same methods with -=.
        UIEventListener.Get(closeBtn).onClick += OnCloseBtn;
        UIEventListener.Get(reFightBtn).onClick += OnReFightBtn;
        UIEventListener.Get(nextFightBtn).onClick += OnNextFightBtn;
        UIEventListener.Get(damageBtn).onClick = OnDamageBtn;

        // The order matters: stars are hidden before InitWinResult replays them, and CheckGuide
        // runs last so it can override the buttons SetButtons turned on.
        ResetWinResult();
        InitWinResult();
        CheckGuide();
    }

    public void ResetWinResult()
    {
        if (UseLua("ResetWinResult")) return;

        // Each star tween is reversed and the star and its effect are hidden, so SetStarAnimation
        // can show them again from scratch.
        for (int i = 0; i < starList.Count; i++)
        {
            starList[i].GetComponent<TweenScale>().PlayReverse();
            starList[i].SetActive(false);
            starEffList[i].gameObject.SetActive(false);
        }
        foreach (GameObject star in starList)
        {
            star.GetComponent<TweenScale>().PlayReverse();
            star.SetActive(false);
        }
        // The star panel is rewound so SetStarAnimation can play it forward once the stars are
        // done.
        starPanel.PlayReverse();
    }

    IEnumerator AutoFight()
    {
        yield return new WaitForSeconds(4.0f);
        OnCloseBtn(null);
    }

    void ShowBtnMask(bool isShow)
    {
        // Passing true shows the button grid and false hides it; SetHero also hands this method to
        // each hero card.
        btnGrid.gameObject.SetActive(isShow);
    }

    public void InitWinResult()
    {
        if (UseLua("InitWinResult")) return;

        // Buttons stay hidden until the world-boss branch or the end of the star animation shows
        // them.
        ShowBtnMask(false);

        commgateDic = DownLoadDataManager.Instance.commonGateDic;
        commgateMap = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
        nowGateId = Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId;
        // Only the first following gate is used: a list of {1002, 1005} gives 1002.
        nextGateId = 0;
        if (commgateDic.ContainsKey(Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId) && commgateDic[Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId].tAfterCommonGateIdList.Count != 0)
        {
            nextGateId = commgateDic[Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId].tAfterCommonGateIdList[0];
        }

        Debuger.Log("nowGateId: " + nowGateId + " nextGateId:" + nextGateId);

        // The world-boss layout shows the buttons immediately, while every other type waits for
        // the star coroutine.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.WORLD_BOSS:
                InitWorldBossPanel();
                ShowBtnMask(true);
                break;
            default:
                SetRewardVirtual();
                int starNum = FightController.Instance.myFightTeam.MyStarNum();
                StopCoroutine("SetStarAnimation");
                StartCoroutine(SetStarAnimation(starNum));
                // The button reads "FightResult_Next" only when the next gate is in the table and
                // shares the current gate's chapter; a missing gate or a chapter change gives
                // "FightResult_AllComb".
                if (commgateDic.ContainsKey(nextGateId))
                {
                    if (commgateDic[nowGateId].tChapterId != commgateDic[nextGateId].tChapterId)
                    {
                        nextBtnLab.text = LabelDescManager.GetStr("FightResult_AllComb");
                    }
                    else
                    {
                        nextBtnLab.text = LabelDescManager.GetStr("FightResult_Next");
                    }
                }
                else
                {
                    nextBtnLab.text = LabelDescManager.GetStr("FightResult_AllComb");
                }
                break;
        }

        SetHero();
        SetRewardItem();
        SetButtons();

        // Team battles close themselves after four seconds; MACROSS runs the timed quit only when
        // isAutoChrono is set.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.TEAM_BATTLE_BOSS:
            case BattleType.TEAM_BATTLE_COMMON:
                StopCoroutine("AutoFight");
                StartCoroutine("AutoFight");
                break;
            case BattleType.MACROSS: //计时赛自动回大厅
                if (Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono)
                {
                    StopCoroutine("AutoFightVipQuit");
                    StartCoroutine("AutoFightVipQuit");
                }
                break;
            default:
                break;
        }

    }

    void InitWorldBossPanel()
    {
        if (UseLua("InitWorldBossPanel")) return;

        for (int i = 0; i < worldBossNeedHide.Length; i++)
        {
            worldBossNeedHide[i].SetActive(false);
        }
        for (int i = 0; i < worldBossNeedMove.Length; i++)
        {
            // Each object is moved 50 units down from its current local position, so calling this
            // twice moves it 100.
            worldBossNeedMove[i].transform.localPosition += new Vector3(0, -50, 0);
        }
        worldBossNeedShow.SetActive(true);

        JudgeWorldResultTitle();
    }

    public void JudgeWorldResultTitle()
    {
        if (UseLua("JudgeWorldResultTitle")) return;

        // The title texture is switched to victory or failure only while the HideNoOpenFuncBtn
        // special function is not open; otherwise it keeps whatever texture it already has.
        if (!FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            if (FightController.Instance.fightResultEnum == FightResultEnum.LOST)
            {
                victoryTexture.mainTexture = failurePic;
            }
            else
            {
                victoryTexture.mainTexture = victoryPic;
            }
        }

        // Shows the team's total damage dealt.
        damageNumlab.text = FightController.Instance.myFightTeam.totalOutPutHurt.ToString();
    }

    void SetHero()
    {
        if (UseLua("SetHero")) return;

        // Existing hero cards are reused, and a new one is created only when there are more heroes
        // than cards: with 2 cards and 3 heroes, one is added; with 5 cards and 3 heroes, the last
        // two are hidden.
        int num = 0;
        Dictionary<int, HeroData> herodataDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;

        foreach (FightHeroData herodata in FightController.Instance.myFightTeam.mainPersonListNow)
        {
            // Heroes missing from the player's hero map are skipped and do not take a card slot.
            if (!herodataDic.ContainsKey(herodata.lastHerodata.mHeroId)) continue;

            if (num >= heroList.Count)
            {
                FightResultHero heroItem = NGUITools.AddChild(heroGrid.gameObject, heroPrefab.gameObject).GetComponent<FightResultHero>();
                heroList.Add(heroItem);
            }

            heroList[num].gameObject.SetActive(true);

            heroList[num].InitFightResultHero(herodata.lastHerodata, ShowBtnMask);
            num++;
        }

        for (int i = num; i < heroList.Count; i++)
        {
            heroList[i].gameObject.SetActive(false);
        }

        // Repositioning runs after every card has been shown or hidden, so hidden cards leave no
        // gaps.
        heroGrid.repositionNow = true;
    }

    void SetRewardItem()
    {
        if (UseLua("SetRewardItem")) return;

        // Gold and gate experience are left out only when their ids are known user attributes,
        // because those two already show in labels; every other reward, siege score included,
        // becomes a grid item.
        List<RewardGoodPro> targetGoodList = RewardGoodPro.CombineSameGoods(Singleton<UserDataManager>.Instance.mBattleDataManager.mRewardGoodList);
        foreach (RewardGoodPro gamepro in targetGoodList)
        {
            Debuger.Log("jiesuan reward count:" + gamepro.mCard.GetObjectType() + "num:" + gamepro.mRewardNum);
            ICard card = gamepro.mCard;
            if (DownLoadDataManager.Instance.userAttrDic.ContainsKey((AttrType)card.GetProID()) &&
                 (card.GetProID() == (int)AttrType.ATTR_GOLD || card.GetProID() == (int)AttrType.ATTR_EXP_GATE)
               ) continue;
            {
                FightRewardItem fItem = NGUITools.AddChild(rewardItemGrid.gameObject, rewardItemPrefab.gameObject).GetComponent<FightRewardItem>();
                fItem.InitFightRewardItem(gamepro, gamepro.mRewardNum, scrollView);
            }
        }

        rewardItemGrid.repositionNow = true;
    }

    void SetRewardVirtual()
    {
        if (UseLua("SetRewardVirtual")) return;

        // Plunder shows gold and score and hides experience; every other type shows experience and
        // gold and hides score.
        BattleType battleType = Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType;
        switch (battleType)
        {
            case BattleType.PLUNDER:
                {
                    expLabel.transform.parent.gameObject.SetActive(false);
                    goldLabel.transform.parent.gameObject.SetActive(true);
                    scoreLabel.transform.parent.gameObject.SetActive(true);
                    break;
                }
            default:
                {
                    expLabel.transform.parent.gameObject.SetActive(true);
                    goldLabel.transform.parent.gameObject.SetActive(true);
                    scoreLabel.transform.parent.gameObject.SetActive(false);
                    break;
                }
        }


        int num = 0;
        int gold = 0;
        // Values from the gate table come first; a reward-list value is used only when the table
        // value is 0. A table exp of 0 with an exp reward of 40 shows 40, while a table coin of
        // 200 keeps 200 whatever gold was rewarded.
        if (DownLoadDataManager.Instance.commonGateDic.ContainsKey(Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId))
        {
            num = DownLoadDataManager.Instance.commonGateDic[Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId].tExp;
            gold = DownLoadDataManager.Instance.commonGateDic[Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId].tCoin;
        }

        List<RewardGoodPro> targetGoodList = RewardGoodPro.CombineSameGoods(Singleton<UserDataManager>.Instance.mBattleDataManager.mRewardGoodList);
        foreach (RewardGoodPro gamepro in targetGoodList)
        {
            ICard card = gamepro.mCard;
            if (DownLoadDataManager.Instance.userAttrDic.ContainsKey((AttrType)card.GetProID()))
            {
                if (num == 0 && card.GetProID() == (int)AttrType.ATTR_EXP_GATE)
                {
                    num = gamepro.mRewardNum;
                }
                if (gold == 0 && card.GetProID() == (int)AttrType.ATTR_GOLD)
                {
                    gold = gamepro.mRewardNum;
                }
            }
        }

        SetExp(num);
        SetGold(gold);
        SetScore();
    }


    /// <summary>
    /// Each star appears 0.4 seconds after the previous one, so three stars take 1.2 seconds before
    /// the panel plays and the buttons appear; with zero stars this happens at once. starNum must
    /// not exceed the length of starList.
    /// </summary>
    IEnumerator SetStarAnimation(int starNum)
    {
        float starTime = 0.4f;
        float panelTime = 0;
        for (int i = 0; i < starNum; i++)
        {
            starList[i].SetActive(true);
            starList[i].gameObject.GetComponent<TweenScale>().PlayForward();
            panelTime += starTime;
            starEffList[i].gameObject.SetActive(true);
            starEffList[i].Play();
            yield return new WaitForSeconds(starTime);
        }
        starPanel.PlayForward();
        ShowBtnMask(true);

        foreach (FightResultHero temp in heroList)
        {
            // In Expedition battles, each hero card that has an hp animation plays it once.
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.Expedition)
            {
                if (temp.hpAnimation)
                {
                    temp.hpAnimation.gameObject.SetActive(true);
                    temp.hpAnimation.PlayAnimation(true, "dly_skill01_beijitx", false);
                }
            }
            // A level-up hides the buttons again before the card plays its level-up animation.
            if (temp.isHeroLvUp)
            {
                ShowBtnMask(false);
                temp.LvUpAniPlay();
            }
        }
    }

    void CheckGuide()
    {
        if (UseLua("CheckGuide")) return;

        // While a guide id is set, only the close button stays visible.
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId != 0)
        {
            reFightBtn.SetActive(false);
            nextFightBtn.SetActive(false);
            closeBtn.SetActive(true);
        }
        btnGrid.repositionNow = true;
    }

    void SetButtons()
    {
        if (UseLua("SetButtons")) return;

        // COMMON and ELITE show all three buttons and start AutoFightVip when VIP auto-fight is
        // on; every other type keeps only close.
        BattleType type = Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType;
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.COMMON:
            case BattleType.ELITE:
                reFightBtn.SetActive(true);
                nextFightBtn.SetActive(true);
                closeBtn.SetActive(true);
                if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
                {
                    if (type == BattleType.ELITE || type == BattleType.COMMON)
                    {
                        StopCoroutine("AutoFightVip");
                        StartCoroutine("AutoFightVip");
                    }
                }
                break;
            case BattleType.WORLD_BOSS:
                reFightBtn.SetActive(false);
                nextFightBtn.SetActive(false);
                closeBtn.SetActive(true);
                break;
            default:
                reFightBtn.SetActive(false);
                nextFightBtn.SetActive(false);
                closeBtn.SetActive(true);
                break;
        }
        // Quest battles override the switch above, leaving only close; with VIP auto-fight on, the
        // AutoFightVip just started is stopped and AutoFightVipQuit runs instead.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.isQuest)
        {
            reFightBtn.SetActive(false);
            nextFightBtn.SetActive(false);
            closeBtn.SetActive(true);
            if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
            {
                if (type == BattleType.ELITE || type == BattleType.COMMON)
                {
                    StopCoroutine("AutoFightVip");
                    StopCoroutine("AutoFightVipQuit");
                    StartCoroutine("AutoFightVipQuit");
                }
            }
        }
        btnGrid.repositionNow = true;

    }

    IEnumerator AutoFightVip()
    {

        // Detaching these handlers means clicks on next or re-fight do nothing while the countdown
        // runs.
        UIEventListener.Get(nextFightBtn).onClick -= OnNextFightBtn;
        UIEventListener.Get(reFightBtn).onClick -= OnReFightBtn;

        int time = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GATE_AUTOFIGHT_JUMPWIN_NEXT);
        // Waits a fixed three seconds, then moves on as if next were clicked.
        yield return new WaitForSeconds(3.0f);
        OnNextFightBtn(null);
    }

    IEnumerator AutoFightVipQuit()
    {
        // Detaching these handlers means clicks on close or re-fight do nothing while the
        // countdown runs.
        UIEventListener.Get(closeBtn).onClick -= OnCloseBtn;
        UIEventListener.Get(reFightBtn).onClick -= OnReFightBtn;

        int time = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GATE_AUTOFIGHT_JUMPWIN_QUIT);
        // The wait comes from the INT_GATE_AUTOFIGHT_JUMPWIN_QUIT value, in seconds.
        yield return new WaitForSeconds(time);
        OnCloseBtn(null);
    }

    public void SetGold(int num)
    {
        if (this.UseLua<int>("SetGold", num)) return;

        goldLabel.text = num.ToString();
    }

    public void SetExp(int num)
    {
        if (this.UseLua<int>("SetExp", num)) return;

        expLabel.text = num.ToString();
    }

    void SetScore()
    {
        if (UseLua("SetScore")) return;

        int oldScore = Singleton<UserDataManager>.Instance.mBattleDataManager.siegeScore;
        int newScore = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ATTACK_CITY_SCORE);

        // Prefixes the score gain with a plus sign: 120 saved and 150 now shows "+30".
        scoreLabel.text = string.Format("{0}{1}", "+", newScore - oldScore);
    }

    void OnCloseBtn(GameObject obj)
    {
        if (this.UseLua<GameObject>("OnCloseBtn", obj)) return;

        int userID = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;

        Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightExit;
        // Every type except Practise moves mGateId to nextGateId, which may be 0; this happens
        // before the PVP check, so the room-quit path changes it as well.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
        {
            case BattleType.Practise:
                break;
            default:
                Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = nextGateId;
                break;
        }

        // In PVP, a player who is not the room owner only sends the quit-room packet and returns,
        // without ending the fight or loading a scene here.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PVP &&
           userID != Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iOwnerID)
        {
            Singleton<SendPacket>.Instance.PROROOM_QUIT_FIGHT_ROOM();
            return;
        }
        else
        {
            FightController.Instance.FightGameOver();
            switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType)
            {
                // Team battles return to the team-battle scene; everything else goes to the lobby.
                case BattleType.TEAM_BATTLE_COMMON:
                case BattleType.TEAM_BATTLE_BOSS:
                    GlobalModule.Instance.LoadLevel(SceneName.teamBattle);
                    break;
                default:
                    GlobalModule.Instance.LoadLevel(SceneName.lobby);
                    break;
            }
        }
    }

    void OnReFightBtn(GameObject obj)
    {
        if (this.UseLua<GameObject>("OnReFightBtn", obj)) return;

        FightController.Instance.FightGameOver();
        // Records a re-fight request before loading the lobby, leaving mGateId unchanged.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightAgin;
        GlobalModule.Instance.LoadLevel(SceneName.lobby);
    }
    void OnNextFightBtn(GameObject obj)
    {
        if (this.UseLua<GameObject>("OnNextFightBtn", obj)) return;

        FightController.Instance.FightGameOver();
        // mGateId moves to nextGateId before any check, so exit paths below also carry the new id.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = nextGateId;
        // FightNext is recorded only when the next gate is in both the table and the player's gate
        // data and shares the current gate's chapter; a chapter change or a missing gate records
        // FightExit instead, and every path loads the lobby.
        if (commgateDic.ContainsKey(nextGateId) && commgateMap.ContainsKey(nextGateId))
        {
            if (commgateDic[nowGateId].tChapterId != commgateDic[nextGateId].tChapterId)
            {
                Debuger.Log("CommGateDic Not Has same chaptain");
                Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightExit;
                GlobalModule.Instance.LoadLevel(SceneName.lobby);
                return;
            }
            Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightNext;
            GlobalModule.Instance.LoadLevel(SceneName.lobby);
        }
        else
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightExit;
            GlobalModule.Instance.LoadLevel(SceneName.lobby);
            return;
        }

    }

    void OnDamageBtn(GameObject obj)
    {
        if (this.UseLua<GameObject>("OnDamageBtn", obj)) return;

        // Opens the damage pop-up panel over the result screen.
        PopViewManager.CreatePopPanel(LobbyPopEnum.Fight_FightResultDamagePanel);
    }
}
