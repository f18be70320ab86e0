/*
 * Drives the graded-arena main panel. Start wires the buttons, caches the user's score-arena data
 * and calls Init, which fills the counters, the rank tier, the stars and the opponent entries.
 * Server replies reach OnReceive only while the component is enabled, and most of them rerun Init.
 * A battle-data reply opens the lineup popup; its callback, SuccessTroopN, stores the rank state
 * for the fight and closes this panel. Each method except the RefreshCD coroutine first calls
 * UseLua and skips its C# body when that returns true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class GradeRankManager :HotFixBridge
{
    public UIGrid enmeyGrid;

    public GameObject enemyPro;

    public GameObject starParent;

    public UISprite [] starSpri = new UISprite[5];

    public GameObject [] starContain = new GameObject[5];

    public List<GameObject> mTowerDataTmp = new List<GameObject>();

    List<GradeRankEnemyData> enemyGoList = new List<GradeRankEnemyData>();


    /// <summary>
    /// Set when a battle-data reply arrives and passed to Troops.InitEnemy in SuccessTroopN.
    /// </summary>
    bool isHasEnemy = false;

    /// <summary>
    /// Score-arena state taken from UserDataManager. It is assigned in Start and again on each
    /// SCORE_ARENA_OPEN_PANEL reply, before Init reads mSelfScoreArena from it.
    /// </summary>
    ScoreArenaDataManager data;

    public int currFightId = 0;//当前选择出战英雄Id

    public int heroId; //战斗结果使用的英雄Id

    public int userId; //战斗结果使用的userID

    /// <summary>
    /// CheckHeroInfo reads these heroes from the cached enemy info of userId, so this list must be
    /// assigned before an ARENA_BATTLE_ENEMY reply arrives.
    /// </summary>
    public List<ArenaHero> mArenaHeroVec;

    public HeroData heroData;

    public GameObject rankingRewardBtn;

    public GameObject showRuleBtn;

    public GameObject chagneTeamBtn;

    public GameObject fightRecordBtn;

    public GameObject resetEnemyLisBtn;

    public GameObject closeBtn;

    public GameObject buyFightTimeBtn;

    public UILabel refreshLab;

    bool isRefresh = false;

    /// <summary>
    /// Seconds left on the reset cooldown; RefreshCD takes one off per second.
    /// </summary>
    int refreshCd = 0;

    public UILabel defendFightForceLab;

    public GameObject rulePanel;

    public UILabel nameLab;

    public UILabel resetCountLab;

    public UILabel fightFreeTimeLab;

    public GameObject HeroPro;

    public UIAtlas background;

    public UILabel numLab;

    public UISprite frameSpr;

    public UISprite heroSpr;

    public List<GradeEnemyHeroData> heroTroopList = new List<GradeEnemyHeroData>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(rankingRewardBtn).onClick = ShowReward;
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(showRuleBtn).onClick = ShowRule;
        UIEventListener.Get(chagneTeamBtn).onClick = ChangeDefendTeam;

        UIEventListener.Get(resetEnemyLisBtn).onClick = ResetEnemyList;
        UIEventListener.Get(buyFightTimeBtn).onClick = BuyFightTime;

        // Init reads data, so data must be cached before the call.
        data = Singleton<UserDataManager>.Instance.mScoreArenaDataManager;

        Init();
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }

        // Pairing this with the removal in OnDisable keeps a disabled panel from handling replies
        // and stops handlers from stacking when the panel is enabled again.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", (int)opCode))
        {
            return;
        }

        // Replies that change counts, enemies or panel state are handled by rerunning Init.
        // TROOP_SEAT_CHANGE is matched but does nothing.
        switch (opCode)
        {
            case Opcodes.SCORE_ARENA_OPEN_PANEL:
                Debuger.Log("BACK INFO ");
                data = Singleton<UserDataManager>.Instance.mScoreArenaDataManager;
                Init();
                break;

            case Opcodes.TROOP_SEAT_CHANGE:
                break;

            case Opcodes.SCORE_ARENA_GET_BATTLE_DATA:
                Debuger.Log("back data");
                // Marks the coming fight as graded arena and opens the lineup popup with
                // SuccessTroopN as its callback.
                Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.GRADE_ARENA;
                isHasEnemy = true;
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, SuccessTroopN);
                break;

            case Opcodes.SCORE_ARENA_UPDATE_ENEMY:
                Init();
                break;

            case Opcodes.ARENA_BATTLE_ENEMY:
                // CheckHeroInfo re-sends the enemy request while the details it needs are missing,
                // so this case and that method can repeat until they are cached.
                CheckHeroInfo();
                break;

            case Opcodes.SCORE_ARENA_BUY_COUNT:
            case Opcodes.BAG_ITEM_USE:
                Init();
                break;
        }
    }

    void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        int targetId;
        int totalCanBuyCount;
        int canBuyCount;

        string frameName = string.Empty;
        string heroName = string.Empty;

        // Looks up the cost entry for buying attacks. GetLastCanCostCount returns the total
        // purchasable count and how many purchases are still left.
        targetId = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SCORE_ARENA_BUY_ATK_COUNT_COST_ID);
        DownLoadDataManager.Instance.GetLastCanCostCount(targetId, out totalCanBuyCount, out canBuyCount);

        int totalFreeTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SCORE_ARENA_DAILY_FREE_ATK_COUT);

        int currTime = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SCORE_ARENA_COUNT);
        
        fightFreeTimeLab.text = string.Format(LabelDescManager.GetStr("GradeRank_Fight_Time_Lab"), currTime.ToString(), totalFreeTime.ToString());

        // Shows used purchases over the total; e.g. a total of 5 with 3 left shows "2/5".
        string resetCount = (totalCanBuyCount - canBuyCount).ToString();
        string resetCountStr = resetCount + "/" + totalCanBuyCount.ToString();

        resetCountLab.text = resetCountStr;

        // The nickname and role head are defaults. When the score level has a tier entry, the name
        // label and hero sprite are overwritten below with the tier's name and icon.
        nameLab.text = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;

        numLab.text = data.mSelfScoreArena.mScoreLv.ToString();

        KitBagAtlasManager.SetSprite(heroSpr, Singleton<UserDataManager>.Instance.mUserAttr.tStrRoleHead);


        Dictionary<int , ScoreArenaPro> scoreArenaProDic = DownLoadDataManager.Instance.mScoreArenaProDic;

        if (scoreArenaProDic.ContainsKey(data.mSelfScoreArena.mScoreLv))
        {
            nameLab.text = scoreArenaProDic[data.mSelfScoreArena.mScoreLv].tScroName.ToString();

            frameName = scoreArenaProDic[data.mSelfScoreArena.mScoreLv].tFrameName;
            heroName = scoreArenaProDic[data.mSelfScoreArena.mScoreLv].tHeroIconName;

            frameSpr.spriteName = frameName;

            KitBagAtlasManager.SetSprite(heroSpr , heroName);


            int starNum = scoreArenaProDic[data.mSelfScoreArena.mScoreLv].tLvUpStarNum;

            if (starNum > 0)
            {
                for (int i = 0; i < starNum; i++)
                {
                    starContain[i].gameObject.SetActive(true);
                }

                // Moves the star row left by 37 per star from x 231; e.g. 3 stars give 231 - 111 =
                // 120. starNum must not exceed the length of starContain.
                starParent.transform.localPosition = new Vector3(231 - starNum * 37, 122, 0);
            }
        }


        // Lights one starSpri per earned star, so mScoreStar must not exceed the length of
        // starSpri.
        for (int i = 0; i < data.mSelfScoreArena.mScoreStar; i++)
        {
            starSpri[i].gameObject.SetActive(true);
        }

        GeneraEnemyData();

    }

    void GeneraEnemyData()
    {
        if (UseLua("GeneraEnemyData"))
        {
            return;
        }

        List<ArenaShowData> mEnemyArenaShowList = Singleton<UserDataManager>.Instance.mArenaDataManager.mShowList;

        int indexCtrl = 0;

        for (int i = 0; i < mEnemyArenaShowList.Count; i++)
        {
            ArenaShowData mShowData = mEnemyArenaShowList[i];

            // A new entry is created only when the index has run past the pool and is 0, 1 or 2.
            // The pool therefore holds at most three entries, and any index of three or more must
            // already have one.
            if (indexCtrl >= enemyGoList.Count && indexCtrl <= 2)
            {
                GameObject go = NGUITools.AddChild(enmeyGrid.gameObject, enemyPro);

                enemyGoList.Add(go.GetComponent<GradeRankEnemyData>());
            }

            enemyGoList[indexCtrl].gameObject.SetActive(true);

            // Each entry receives its show data and this panel's GameObject.
            enemyGoList[indexCtrl].Init(mShowData , base.gameObject);

            indexCtrl++;

            enmeyGrid.repositionNow = true;
        }

        // Hides pooled entries beyond the current list; e.g. 3 pooled entries and 2 enemies hide
        // index 2.
        for (int i = mEnemyArenaShowList.Count; i < enemyGoList.Count; i++)
        {
            enemyGoList[i].gameObject.SetActive(false);
        }

    }

    void GetEnemy()
    {
        if (UseLua("GetEnemy"))
        {
            return;
        }

        // Requests details only for shown users missing from mEnemyUserInfoDic, so cached users
        // cost no packet.
        List<ArenaShowData> mEnemyArenaShowList = Singleton<UserDataManager>.Instance.mArenaDataManager.mShowList;

        for (int i = 0; i < mEnemyArenaShowList.Count; i++)
        {
             
             if(!Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.ContainsKey(mEnemyArenaShowList[i].tUserId))
                Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(mEnemyArenaShowList[i].tUserId , TroopTypeEnum.TROOP_TYPE_ARENA);
        }
    }

    void ResetEnemyList(GameObject sender)
    {
        if (UseLua("ResetEnemyList", sender))
        {
            return;
        }

        // This only sends the request. The list is refreshed when SCORE_ARENA_UPDATE_ENEMY comes
        // back through OnReceive.
        Singleton<SendPacket>.Instance.SCORE_ARENA_UPDATE_ENEMY();
    }

    void BuyFightTime(GameObject sender)
    {
        if (UseLua("BuyFightTime", sender))
        {
            return;
        }

        // The purchase popup opens only when HaveItem returns false for the arena attack count.
        if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_SCORE_ARENA_COUNT))
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GradeRankButTimePanel);
        }
    }

    void ShowReward(GameObject sender)
    {
        if (UseLua("ShowReward", sender))
        {
            return;
        }

        // GradeRankRewardMan.Start also calls Init. Its Init resizes the pool to the same count
        // each time, so a second run adds no items.
        System.Action<GameObject> action = (obj) =>
            {
                obj.GetComponent<GradeRankRewardMan>().Init();              
            };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GradeRankRewardPanel, action);
    }


    void ShowRule(GameObject sender)
    {
        if (UseLua("ShowRule", sender))
        {
            return;
        }
        System.Action<GameObject> action = (obj) =>
        {
            // Tells the shared instruction panel to show the graded-arena rules.
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.GRADEARENA;   
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, action);
    }


    void FightRecord(GameObject sender)
    {
        if (UseLua("FightRecord", sender))
        {
            return;
        }

        System.Action<GameObject> action = (obj) =>
        {
            // GradeRankHistoryMan.Start also runs Init, and its pool only grows toward a fixed
            // target, so the second call adds nothing.
            obj.GetComponent<GradeRankHistoryMan>().Init();
        };

           PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GradeRankHistoryPanel , action);
    }

    void ChangeDefendTeam(GameObject sender)
    {
        if (UseLua("ChangeDefendTeam", sender))
        {
            return;
        }

        System.Action<GameObject> action = (obj) =>
            {
                  // Opens the defence lineup with no enemy and the arena troop type. SuccessTroopN
                  // instead uses the common type and isHasEnemy.
                  obj.GetComponent<Troops>().InitEnemy(false);
                  obj.GetComponent<Troops>().troopType = TroopTypeEnum.TROOP_TYPE_ARENA;
            };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, action);
    }

    void InitDefendTeam()
    {
        if (UseLua("InitDefendTeam"))
        {
            return;
        }

        int indexCtrl = 0;

        // Every slot is hidden first, then one slot is shown per hero id in the arena troop, in
        // order. heroTroopList therefore needs at least as many slots as the troop has heroes.
        for (int i = 0; i < heroTroopList.Count; i++)
        {
            heroTroopList[i].gameObject.SetActive(false);
        }


        Dictionary<int, HeroData> heroDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;

        List<int> heroIdList =  Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.mTroopHeroIdList; ;

        foreach (int id in heroIdList)
        {
            Debuger.Log(id);

            if (heroDic[id] == null)
            {
                Debuger.Log("null");
            }

            heroTroopList[indexCtrl].gameObject.SetActive(true);

            heroTroopList[indexCtrl].Init(heroDic[id]);

            indexCtrl++;
        }
    }

    void Close(GameObject sender)
    {
        if (UseLua("Close", sender))
        {
            return;
        }

        // Closing returns to the arena entry panel rather than just dismissing it;
        // TopInfo_ClosePop does the same.
        PopViewManager.ClosePopPanel(gameObject);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ArenaDoorPanel);
    }
    void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
        {
            return;
        }

        PopViewManager.ClosePopPanel(gameObject);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ArenaDoorPanel);
    }

    void SuccessTroopN(GameObject obj)
    {
        if (UseLua("SuccessTroopN", obj))
        {
            return;
        }

        // Copies the current level, the stars and the chosen opponent id into the battle data
        // before this panel closes.
        Singleton<UserDataManager>.Instance.mBattleDataManager.currLv = data.mSelfScoreArena.mScoreLv;

        Singleton<UserDataManager>.Instance.mBattleDataManager.currStar = data.mSelfScoreArena.mScoreStar;

        Singleton<UserDataManager>.Instance.mBattleDataManager.gradeRankId = currFightId;

        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.GRADE_ARENA;

        obj.GetComponent<Troops>().troopType = TroopTypeEnum.TROOP_TYPE_COMMON;
        obj.GetComponent<Troops>().InitEnemy(isHasEnemy);

        PopViewManager.ClosePopPanel(gameObject);
    }

    void CheckHeroInfo()
    {
        if (UseLua("CheckHeroInfo"))
        {
            return;
        }

        // This local hides the heroId field. The comparison below uses this.heroId, the hero
        // picked for display.
        int heroId = 0;

        List<HeroData> heroDataList = new List<HeroData>();

        // Without cached info for userId, the method requests it and stops. The ARENA_BATTLE_ENEMY
        // reply then calls this method again through OnReceive.
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.ContainsKey(userId))
        {
            for (int i = 0; i < mArenaHeroVec.Count; i++)
            {
                heroId = mArenaHeroVec[i].mHeroId;

                // Every hero in mArenaHeroVec must be a key in the enemy's mArenaEnemyHeroMap, or
                // this indexer throws.
                HeroData tInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mArenaEnemyHeroMap[heroId];

                if(heroId == this.heroId)
                {
                    heroData = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mArenaEnemyHeroMap[this.heroId];
                }


                heroDataList.Add(tInfo);
            }
        }
        else
        {
            Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(userId , TroopTypeEnum.TROOP_TYPE_ARENA);

            return;
        }

        // If the chosen hero was not found, the request is sent again and the method waits for the
        // next reply.
        if(heroData == null)
        {

            Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(userId , TroopTypeEnum.TROOP_TYPE_ARENA);

            return;
        }

        // All popups close before the hero detail panel opens. The matched hero and the full
        // collected list are passed to HeroMainManager.Init.
        PopViewManager.Instance.CloseAllPop();

        System.Action<GameObject> action = (obj) =>
        {
            EnemyUserInfo tInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId];

            HeroMainManager mHeroInfoScript = obj.GetComponent<HeroMainManager>();

            mHeroInfoScript.Init(heroData, tInfo.mBagEquipDataDic, tInfo.mHeroWearEquipDic, (int)TroopTypeEnum.TROOP_TYPE_ARENA, true, heroDataList , true);

        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, action);
    }


    /// <summary>
    /// Counts refreshCd down once per second and restarts itself by name while time remains. For
    /// example, refreshCd 3 shows "2s", then "1s", and at 0 re-enables the reset button and clears
    /// the label. Starting at 0 gives -1, which matches neither branch, so the coroutine just ends.
    /// </summary>
    IEnumerator RefreshCD()
    {
        yield return new WaitForSeconds(1);

        int time = --refreshCd;

        if (time > 0)
        {
            refreshLab.text = string.Format("{0}s" , time);
            // Stopping and restarting by name chains the next one-second step;
            // StopCoroutine(string) acts only on coroutines started with a string.
            StopCoroutine("RefreshCD");
            StartCoroutine("RefreshCD");
        }

        if (time == 0)
        {
            resetEnemyLisBtn.GetComponent<UIButton>().isEnabled = true;
            refreshLab.text = string.Empty;
            StopCoroutine("RefreshCD");
        }
    }
}
