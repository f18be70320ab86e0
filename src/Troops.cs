/*
 * Runs a troop setup screen: troop slots, candidate heroes, the enemy lineup, and a start button
 * for whatever battle the battle data names. Start copies the stored troop for troopType into the
 * shared selection troop (tagTroopData). Hero clicks only send seat-change requests and record the
 * pending hero, and the lists change when the TROOP_SEAT_CHANGE reply reaches OnReceive, which
 * redraws. Starting sends a battle-specific request, and most replies call StartFight, which loads
 * the Fight level. The opener fills the enemy grid through an InitEnemy-style method, which also
 * stores the manager and gate id that FightType reads. Most methods return early when UseLua or
 * isUseLua takes the call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;

/// <summary>
/// Slot cells receive this object through InitHero in InitTroops. OnHeroClick removes a hero from
/// the troop and OnCampHeroClick adds one; the latter can also be reached through a TROOPS local
/// message.
/// </summary>
public class Troops : HotFixBridge, IHeroClick {
    /// <summary>
    /// Assigned in Start only while still null and cleared in OnDestroy, so Instance is null until
    /// Start has run, including right after Awake.
    /// </summary>
    private static Troops instance;                         //该类的实例

    public GameObject closeBtn;                             //关闭按钮
    public GameObject startBtn;                             //开始按钮
    public GameObject setCaptain;                           //设置队长的按钮
    public GameObject heroManageBtn;                        //英雄管理按钮
    public GameObject buttonEffect;
    public GameObject lightEffect;
    public GameObject addResetBtn;                          //重置战斗次数按钮
    public GameObject friendShipBtn;                        //羁绊按钮
    public GameObject friendNewShipBtn;                     //英雄关系按钮
    public GameObject combineEffBtn;                        //组合效果按钮

    /// <summary>
    /// Overwritten in InitTroops from the INT_TROOP_HERO_MAX config value, so any value set in the
    /// inspector is replaced before a cell is built. SetCellHero and OnCampHeroClick use it as the
    /// slot count.
    /// </summary>
    public int maxTroopsCell;                               //队伍的最大格子数目
    /// <summary>
    /// Set by SetTroopData from the chosen stored troop and sent with every TROOP_BEGIN,
    /// TROOP_SEAT_CHANGE and TROOP_CHOOSE_HEADER request.
    /// </summary>
    public int troopsId;                                    //队伍id
    /// <summary>
    /// Key into the combine troop maps for the two combine troop types; it must be set before
    /// Start, because SetTroopData returns without loading a troop when the key is absent.
    /// </summary>
    public int combineTid;
    public HeroPrefabOfBag heroPrefab;                       //英雄预设体
    public TroopsEnemy enemyPrefab;                         //怪物预设体
    public TroopsHero troopsHero;                           //右边显示的英雄列表
    public UIGrid troopsGrid;                               //队伍格子
    public UIGrid enemyGrid;                                //怪物格子
    public UILabel labelOfStartBtn;                         //开始按钮的文本
    public UILabel meLeeLab;                                //近战数量
    public UILabel remoteLab;                               //远程数量
    public UILabel magicLab;                                //魔法数量
    public UILabel tipsLab2;                                //队伍最少上阵武将数量
    public UILabel autoTimeLab;                             //自动战斗倒计时
    public UILabel resetLab;
    public UILabel shipNum;                                 //羁绊按钮角标
    public UILabel newShioNum;                              //英雄关系角标
    public UIPanel mainPanel;
    public UIPanel protectTroop;
    public UIPanel btnEfPanel;
    public ArenaBattleLog mLog;
    /// <summary>
    /// Chooses which stored troop SetTroopData loads and which filter the candidate list gets. It
    /// is also sent with each troop request and copied into the battle data by StartFight, so it
    /// has to be set before Start runs.
    /// </summary>
    public TroopTypeEnum troopType = TroopTypeEnum.TROOP_TYPE_COMMON;//队伍类型
    /// <summary>
    /// A pool of enemy cells under enemyGrid: the fill methods add cells when they run out and hide
    /// the surplus, but never remove any.
    /// </summary>
    public List<TroopsEnemy> enemyList = new List<TroopsEnemy>();    //敌方怪物列表
    /// <summary>
    /// After the first SetCellHero this is the same list object as tagTroopData.mTroopHeroIdList,
    /// not a copy, so changes made through either name are seen by both.
    /// </summary>
    public List<int> troopsHeroIdList = new List<int>();             //队伍里的英雄列表
    /// <summary>
    /// Hero ids of the combine troops, read from the troop data manager in InitTroops. The
    /// seat-change reply adds or removes the pending hero here only when troopType is
    /// TROOP_TYPE_COMBINE; AttackCombineAllHero does the same for TROOP_TYPE_COMBINE_ATTACK.
    /// </summary>
    public List<int> CombineAllHero = new List<int>();
    public List<int> AttackCombineAllHero = new List<int>();

    
    public static Troops Instance {
        get {
            return instance;
        }
    }

    /// <summary>
    /// LuaInit has to run before UseLua so the Lua route can be checked. The C# path hides the home
    /// view; OnCloseBtn and OnDestroy show it again.
    /// </summary>
    protected override void Awake() {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }

        PopViewManager.HomeVisible = false;
    }

    /// <summary>
    /// The order below matters: SetTroopData sets mTroopData and troopsHeroIdOldList and fills the
    /// candidate list, InitTroops reads both, builds troopsCellList and draws the troop, and
    /// SetTroopBlack then walks troopsHero.mHeroPrefabList after InitHero has run.
    /// </summary>
    protected override void Start() {
        if (UseLua("Start"))
        {
            return;
        }

        if (instance == null) {
            instance = this;
        }

        // Hidden at start; it is shown whenever a seat change is sent and hidden again when
        // SetCellHero redraws after the reply.
        protectTroop.gameObject.SetActive(false);
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        // Unlike the other buttons this adds to onClick rather than replacing it, so any handler
        // already attached to startBtn also runs.
        UIEventListener.Get(startBtn).onClick += OnStartBtn;
        UIEventListener.Get(setCaptain).onClick = SetCaptain;
        UIEventListener.Get(heroManageBtn).onClick = HeroManage;
        UIEventListener.Get(addResetBtn).onClick = ReSetFightCount;
        UIEventListener.Get(friendShipBtn).onClick = FriendShipShow;
        UIEventListener.Get(friendNewShipBtn).onClick = FriendNewShipShow;
        UIEventListener.Get(combineEffBtn).onClick = CombineOfHeroShow;

        // Layers the screen's panels on the next free depth: the candidate scroll list one above
        // the main panel, protectTroop two above, and the button effect panel level with
        // protectTroop. Example: nextUnusedDepth 40 gives 40, 41, 42 and 42. HeroManage puts its
        // popup at +5 and +6 so it sits above all of these.
        mainPanel.depth = DepthManager.nextUnusedDepth;
        troopsHero.scrollView.panel.depth = mainPanel.depth + 1;
        protectTroop.depth = mainPanel.depth + 2;
        btnEfPanel.depth = protectTroop.depth;
        // Each of the three side buttons is visible only while LobbyManager reports its function
        // as open.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_HERO_FATE, false)) {
            friendShipBtn.SetActive(false);
        } else {
            friendShipBtn.SetActive(true);
        }
        friendNewShipBtn.SetActive(LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_FATE_ATT, false));
        combineEffBtn.SetActive(LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_HERO, false));
        SetTroopData();//设置并初始化队伍数据
        InitTroops();//初始化队伍
        SetTroopBlack();//设置队伍成灰色

        // For common, elite and super-space battles with VIP auto-fight or auto-chrono on, only
        // the auto-fight tip's depth is adjusted here; the countdown that presses start is begun
        // by InitEnemy, not by Start.
        BattleType battleType = Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType;
        if (battleType == BattleType.ELITE || battleType == BattleType.COMMON || battleType == BattleType.MACROSS) {
            if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip || Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono) {
                AutoFightTipMan.Instance.SetDepth(false);
            }
        }
    }
    /// <summary>
    /// 组合效果
    /// </summary>
    /// <param name="go"></param>
    private void CombineOfHeroShow(GameObject go) {
        if (UseLua("CombineOfHeroShow", go)) {
            return;
        }
        // Works on a copy of the combine effect config list. When it holds no entry whose tType is
        // 6, 7 or 8, the not-open tip is shown and no panel opens.
        List<CombineEffectPro> mList = new List<CombineEffectPro>(DownLoadDataManager.Instance.mCombineEffectProList);
        bool typeSixIsEmpty = mList.FindAll(o => o.tType == 6).Count == 0;
        bool typeSevenIsEmpty = mList.FindAll(o => o.tType == 7).Count == 0;
        bool typeEightIsEmpty = mList.FindAll(o => o.tType == 8).Count == 0;
        if (typeSixIsEmpty && typeSevenIsEmpty && typeEightIsEmpty) {
            //如果所有都是空
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Function_UnOpen"),Color.white);
            return;
        }

        FunctionDataManager functionDataManager = Singleton<UserDataManager>.Instance.mFunctionDataManager;
        // On the first use of an open function, meaning it is open but not yet in
        // mFunctionAlreadyOpenList, the server is told it is no longer first; later opens skip the
        // send.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_HERO, false) &&
            functionDataManager.mFunctionAlreadyOpenList.IndexOf(FunctionType.FUNCTION_COMMBINE_EFF_HERO) == -1) {
            Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST(FunctionType.FUNCTION_COMMBINE_EFF_HERO);
        }
        // Runs once the popup is created: it stacks the popup's panel on the next free depth and
        // hands it the selection's hero id list object.
        Action<GameObject> action = (GameObject obj) => {
            var CommbineOfHeroManager = obj.GetComponent<CommbineOfHeroManager>();
            CommbineOfHeroManager.mMainPanel.depth = DepthManager.nextUnusedDepth;
            CommbineOfHeroManager.Init(tagTroopData.mTroopHeroIdList);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_CommbineOfHeroPanel, action, null);
    }
    /// <summary>
    /// 羁绊
    /// </summary>
    /// <param name="go"></param>
    void FriendShipShow(GameObject go) {
        if (UseLua("FriendShipShow", go)) {
            return;
        }

        // Same pattern as the combine popup: depth first, then Init with the selection's hero id
        // list.
        Action<GameObject> action = (GameObject obj) => {

            FriendShipManager FriendShipManagerr = obj.GetComponent<FriendShipManager>();
            FriendShipManagerr.mPanel.depth = DepthManager.nextUnusedDepth;
            FriendShipManagerr.Init(tagTroopData.mTroopHeroIdList);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FriendShipPanel, action, null);
    }
    /// <summary>
    /// 英雄关系
    /// </summary>
    /// <param name="go"></param>
    void FriendNewShipShow(GameObject go) {
        if (UseLua("FriendShipShow", go)) {
            return;
        }

        Action<GameObject> action = (GameObject obj) => {

            FriendNewShipManager FriendNewShipManagerr = obj.GetComponent<FriendNewShipManager>();
            FriendNewShipManagerr.mPanel.depth = DepthManager.nextUnusedDepth;
            FriendNewShipManagerr.Init(tagTroopData.mTroopHeroIdList);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FriendNewShipPanel, action, null);
    }
    /// <summary>
    /// 重置战斗次数
    /// </summary>
    /// <param name="go"></param>
    void ReSetFightCount(GameObject go) {
        if (UseLua("ReSetFightCount", go)) {
            return;
        }

        // Only the reset button is handled; any other object passed in has no effect.
        if (go == addResetBtn) {
            // The purchase flow continues only when HaveItem reports false for the reset-count
            // attribute.
            if (GlobalCommonFunc.HaveItem(AttrType.ATTR_SUPER_SPACE_RESET_HERO_COUNT)) {
                return;
            }
            // The cost id comes from the INT_SUPER_SPACE_BUY_RESET_HERO_COUNT_COSTID config value,
            // and needGold is the next price for that id from GetNextCostNum.
            int gate = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SUPER_SPACE_BUY_RESET_HERO_COUNT_COSTID].tValue;
            int needGold = DownLoadDataManager.Instance.GetNextCostNum(gate);

            // When GetIsNeedToVip reports true for the cost id the flow ends before any dialog is
            // shown.
            if (GlobalCommonFunc.GetIsNeedToVip(gate)) {
                return;
            }
            string str = string.Format(LabelDescManager.GetStr("Single_Activity_IsSureBuy_ResetTimes"), needGold);
            // Gold is checked inside the confirm callback, so it is tested when the player
            // confirms, not when the dialog opens. The server's reply reaches OnReceive, which
            // redraws the troop and, for the chrono troop, refreshes resetLab.
            GlobalModule.Instance.ShowTips(str, () => {
                if (!GlobalModule.Instance.IsGoldEnough(needGold, false)) {
                    return;
                }
                Singleton<SendPacket>.Instance.GATE_SUPER_SPACE_BUY_RESET_HERO_COUNT();
            });
        }
    }
    /// <summary>
    /// 英雄管理
    /// </summary>
    /// <param name="go"></param>
    private void HeroManage(GameObject go) {
        if (UseLua("HeroManage", go)) {
            return;
        }

        Action<GameObject> action = (GameObject obj) => {
            // Puts the hero house popup at main depth +5 and its scroll list at +6, above this
            // screen's highest panel at +2.
            obj.GetComponent<UIPanel>().depth = mainPanel.depth + 5;
            obj.GetComponent<HeroHouse>().scrollView.panel.depth = mainPanel.depth + 6;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroHouse, PopViewInOutAnim.UpInOut, action, null);
    }
    /// <summary>
    /// 设置队伍
    /// </summary>
    private void SetTroopData() {
        if (UseLua("SetTroopData"))
        {
            return;
        }

        // The reset-count button's parent is hidden for every troop type; no case below shows it
        // again.
        addResetBtn.transform.parent.gameObject.SetActive(false);
        // Built for every troop type from the user's troops of this type; only the cases from
        // TROOP_TYPE_MALE onward use it, each taking its first entry, so those types need at least
        // one stored troop.
        List<TroopData> tList = new List<TroopData>(Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap[troopType].Values);
        switch (troopType) {
            // Each case sets troopsId, mTroopData and troopsHeroIdOldList from one stored troop
            // and then fills the candidate list. troopsHeroIdOldList is the stored troop's own
            // list; InitTroops copies it into the selection troop, and the seat-change reply edits
            // the selection's lists, not this one.
            case TroopTypeEnum.TROOP_TYPE_ARENA:
                troopsId = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.tTroopID;
                mTroopData = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop;
                troopsHeroIdOldList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.mTroopHeroIdList;
                troopsHero.InitHero(HeroType.all, false);
                break;
            case TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK:
                troopsId = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaAttackTroop.tTroopID;
                mTroopData = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaAttackTroop;
                troopsHeroIdOldList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaAttackTroop.mTroopHeroIdList;
                troopsHero.InitHero(HeroType.all, false);
                break;
            case TroopTypeEnum.TROOP_TYPE_COMMON:
                troopsId = Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId;
                mTroopData = Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap[troopsId];
                troopsHeroIdOldList = Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap[troopsId].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.all, false);
                break;

            case TroopTypeEnum.TROOP_TYPE_COMBINE:
                // Looks the troop up by combineTid to read its tTroopID and then indexes the same
                // map by that id, so an entry's key and its tTroopID are expected to match. A
                // missing key leaves troopsId and mTroopData as they were.
                if (!Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap.ContainsKey(combineTid)) {
                    return;
                }
                troopsId = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap[combineTid].tTroopID;
                mTroopData = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap[troopsId];
                troopsHeroIdOldList = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap[troopsId].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.all, false);
                break;
            case TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK:
                if (!Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap.ContainsKey(combineTid)) {
                    return;
                }
                troopsId = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap[combineTid].tTroopID;
                mTroopData = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap[troopsId];
                troopsHeroIdOldList = Singleton<UserDataManager>.Instance.mTroopDataManager.mAttackCombineTroopMap[troopsId].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.all, false);
                break;

            // Male and female troops set the candidate list's sex filter before InitHero builds
            // it.
            case TroopTypeEnum.TROOP_TYPE_MALE:
                troopsId = tList[0].tTroopID;
                mTroopData = tList[0];
                troopsHeroIdOldList = tList[0].mTroopHeroIdList;
                troopsHero.mSex = SexType.SEX_MAN;
                troopsHero.InitHero(HeroType.all, false);
                break;
            case TroopTypeEnum.TROOP_TYPE_FAMALE:
                troopsId = tList[0].tTroopID;
                mTroopData = tList[0];
                troopsHeroIdOldList = tList[0].mTroopHeroIdList;
                troopsHero.mSex = SexType.SEX_WOMEN;
                troopsHero.InitHero(HeroType.all, false);
                break;
            // Melee, remote and assist troops pass a matching HeroType filter and true to
            // InitHero, where the other types pass HeroType.all and false.
            case TroopTypeEnum.TROOP_TYPE_MELEE:
                troopsId = tList[0].tTroopID;
                mTroopData = tList[0];
                troopsHeroIdOldList = tList[0].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.jinzhan, true);
                break;
            case TroopTypeEnum.TROOP_TYPE_REMOTE:
                troopsId = tList[0].tTroopID;
                mTroopData = tList[0];
                troopsHeroIdOldList = tList[0].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.yuancheng, true);
                break;
            case TroopTypeEnum.TROOP_TYPE_ASSIST:
                troopsId = tList[0].tTroopID;
                mTroopData = tList[0];
                troopsHeroIdOldList = tList[0].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.zhiyuan, true);
                break;
            case TroopTypeEnum.TROOP_TYPE_CHRONO: //时空区
                troopsId = tList[0].tTroopID;
                mTroopData = tList[0];
                troopsHeroIdOldList = tList[0].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.all, false);
                break;
            case TroopTypeEnum.TROOP_TYPE_EXPEDITION:
                troopsId = tList[0].tTroopID;
                mTroopData = tList[0];
                troopsHeroIdOldList = tList[0].mTroopHeroIdList;
                troopsHero.InitHero(HeroType.all, false);
                break;
        }
    }
    /// <summary>
    /// 初始化队伍
    /// </summary>
    private void InitTroops() {
        if (UseLua("InitTroops"))
        {
            return;
        }

        // Cleared here; only InitEnemy and AutoFight write the countdown, and only for team
        // battles.
        autoTimeLab.text = string.Empty;
        CombineAllHero = Singleton<UserDataManager>.Instance.mTroopDataManager.CombineAllHero();
        AttackCombineAllHero = Singleton<UserDataManager>.Instance.mTroopDataManager.AttackCombineAllHero();

        nowGuideId = Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId;
        // The minimum number of heroes needed to start comes from config, and is lowered to 1 when
        // the current guide step targets this gate or for expedition troops. commgateId is set
        // only by InitEnemy(int, object), so the guide match can succeed here only if that ran
        // before Start; otherwise commgateId is still 0.
        troopHeroMinNum = (int)(DownLoadDataManager.Instance.intDic[(int)(IntProEnum.INI_TROOPS_HERO_MIN_NUMBER)].tValue);
        Dictionary<int, GuidePro> guideDic = DownLoadDataManager.Instance.mGuideProDic;
        if (guideDic.ContainsKey(nowGuideId)) {
            if (guideDic[nowGuideId].tCommGateId == commgateId) {
                troopHeroMinNum = 1;
            }
        }
        if (troopType == TroopTypeEnum.TROOP_TYPE_EXPEDITION) {
            troopHeroMinNum = 1;
        }
        tipsLab2.text = string.Format(LabelDescManager.GetStr("Troops_Tips_Hero_Not_This_Num"), troopHeroMinNum);
        mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        heroProDic = DownLoadDataManager.Instance.heroDic;
        // tagTroopData is the troop data manager's shared mSelectTroopData object, not a new one.
        // Its ids, header and lists are overwritten with the loaded troop, and every later add,
        // delete and captain change is applied to it.
        tagTroopData = Singleton<UserDataManager>.Instance.mTroopDataManager.mSelectTroopData;
        tagTroopData.tTroopID = mTroopData.tTroopID;
        tagTroopData.tTroopType = mTroopData.tTroopType;
        tagTroopData.tHeaderId = mTroopData.tHeaderId;
        tagTroopData.tToopOrderId = mTroopData.tToopOrderId;
        // Both lists are cleared and rebuilt so no earlier troop's heroes remain. For each hero,
        // the mould id of its config entry is added beside its id, which OnCampHeroClick uses to
        // refuse a second hero of the same mould.
        tagTroopData.mTroopHeroIdList.Clear();
        tagTroopData.mTroopModuleIdList.Clear();
        foreach (int heroId in troopsHeroIdOldList) {
            tagTroopData.mTroopHeroIdList.Add(heroId);
            // The missing-key errors are only logged; the lookups that follow still run, and the
            // Dictionary indexer throws KeyNotFoundException for a missing key.
            if (!mHeroMap.ContainsKey(heroId))
            {
                Debuger.LogError("mHeroMap dont have key:" + heroId);
            }
            if (!heroProDic.ContainsKey(mHeroMap[heroId].mHeroProId))
            {
                Debuger.LogError("heroProDic dont have key:" + mHeroMap[heroId].mHeroProId);
            }
            tagTroopData.mTroopModuleIdList.Add(heroProDic[mHeroMap[heroId].mHeroProId].tMouldPro.tId);
        }
        // OrderTroops reorders the selection using the hero map; slot i in SetCellHero then shows
        // the i-th id of the ordered list.
        tagTroopData.OrderTroops(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap);

        // Quest and team battles show the button effect instead of the light effect.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.isQuest ||
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.TEAM_BATTLE_BOSS ||
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.TEAM_BATTLE_COMMON) {
            buttonEffect.SetActive(true);
            lightEffect.SetActive(false);

        } else {
            buttonEffect.SetActive(false);
            lightEffect.SetActive(true);
        }
        // A new cell list is built each time. Cells are named with descending zero-padded numbers,
        // so with maxTroopsCell 5 the names run 0005, 0004, 0003, 0002, 0001 for i from 0 to 4.
        // Each cell starts with hero id 0, the same id SetCellHero gives an empty slot, and is
        // handed this object.
        troopsCellList = new List<HeroPrefabOfBag>();
        maxTroopsCell = (int)(DownLoadDataManager.Instance.intDic[(int)(IntProEnum.INT_TROOP_HERO_MAX)].tValue);
        for (int i = 0; i < maxTroopsCell; i++) {
            HeroPrefabOfBag heroPrefabOfBag = NGUITools.AddChild(troopsGrid.gameObject, heroPrefab.gameObject).GetComponent<HeroPrefabOfBag>();
            heroPrefabOfBag.gameObject.name = (maxTroopsCell - i).ToString("0000");
            heroPrefabOfBag.InitHero(this, 0);
            troopsCellList.Add(heroPrefabOfBag);
        }
        // Asks the grid to lay its new children out again.
        troopsGrid.repositionNow = true;

        // SetCellHero needs troopsCellList and maxTroopsCell, so it has to come after the loop
        // above.
        TypeOfBattleBtn();//按钮状态
        SetCellHero();
    }
    /// <summary>
    /// 设置合成英雄开启
    /// </summary>
    private void SetCellHero() {
        if (UseLua("SetCellHero"))
        {
            return;
        }

        // Hides the panel shown while a seat change waits for its reply; this method is the redraw
        // run after every such reply.
        protectTroop.gameObject.SetActive(false);
        // Aliases the selection's list rather than copying it, so troopsHeroIdList reflects the
        // current selection.
        troopsHeroIdList = tagTroopData.mTroopHeroIdList;
        int troopCount = troopsHeroIdList.Count;//队伍里的英雄数目

        // Filled slots come first in list order and the remaining cells are emptied with hero id
        // 0; if the list held more ids than maxTroopsCell, the extra ids would not be shown.
        for (int i = 0; i < maxTroopsCell; i++) {
            if (i < troopCount) {
                troopsCellList[i].heroId = troopsHeroIdList[i];
                // The main-hero flag is compared with BOOL_FALSE to give a bool. The last
                // main hero seen sets mainHeroId and mainHeroSeat.
                troopsCellList[i].ChangeHeroData(mHeroMap[troopsHeroIdList[i]].mIsMainHero == BoolEnum.BOOL_FALSE ? false : true);

                // mainHeroId and mainHeroSeat are only set here, never cleared, so they keep an
                // earlier value when the troop has no main hero; only the delete reply in
                // OnReceive resets them to 0.
                if ((byte)(mHeroMap[troopsHeroIdList[i]].mIsMainHero == 0 ? 0 : 1) != 0) {
                    mainHeroId = (mHeroMap[troopsHeroIdList[i]].mHeroId);
                    mainHeroSeat = i;
                }
            } else {
                troopsCellList[i].heroId = 0;
                troopsCellList[i].ChangeHeroData(false);
            }
        }
        //设置上阵兵种数量
        int meLeeNum = 0;
        int remoteNum = 0;
        int magicNum = 0;
        // Counts heroes by profession: fighter or paladin count as melee, archer or hunter as
        // remote, priest or mage as magic, and any other profession counts toward none. Example: a
        // fighter, a paladin and a mage give melee x2, magic x1 and a hidden remote label. A label
        // is shown on its first hit and hidden after the loop when its count stays 0.
        foreach (int heroId in troopsHeroIdList) {
            if (DownLoadDataManager.Instance.heroDic[mHeroMap[heroId].mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER ||
                DownLoadDataManager.Instance.heroDic[mHeroMap[heroId].mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN) {
                meLeeNum++;
                meLeeLab.gameObject.SetActive(true);
                meLeeLab.text = "x" + meLeeNum;
            }

            if (DownLoadDataManager.Instance.heroDic[mHeroMap[heroId].mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER ||
                DownLoadDataManager.Instance.heroDic[mHeroMap[heroId].mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER) {
                remoteNum++;
                remoteLab.gameObject.SetActive(true);
                remoteLab.text = "x" + remoteNum;
            }

            if (DownLoadDataManager.Instance.heroDic[mHeroMap[heroId].mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST ||
                DownLoadDataManager.Instance.heroDic[mHeroMap[heroId].mHeroProId].tProfession == (int)ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE) {
                magicNum++;
                magicLab.gameObject.SetActive(true);
                magicLab.text = "x" + magicNum;
            }
        }
        if (meLeeNum == 0) {
            meLeeLab.gameObject.SetActive(false);
        }
        if (remoteNum == 0) {
            remoteLab.gameObject.SetActive(false);
        }
        if (magicNum == 0) {
            magicLab.gameObject.SetActive(false);
        }
        // Collects each member's hero config id and asks the config which friendships that set
        // activates. The number of entries is shown on both badges, so 3 entries give x3, and both
        // badges go blank when there are none.
        List<int> guildInfoIdList = new List<int>();
        foreach (int heroId in troopsHeroIdList) {
            guildInfoIdList.Add(mHeroMap[heroId].mHeroProId);
        }
        Dictionary<string, List<HeroFateInfo>> fateDic = DownLoadDataManager.Instance.ActiveFriendship(guildInfoIdList);
        int tempCount = fateDic.Count;
        if (tempCount == 0) {
            shipNum.text = string.Empty;
            newShioNum.text = string.Empty;
        } else {
            shipNum.text = string.Format("x{0}", tempCount);
            newShioNum.text = string.Format("x{0}", tempCount);
        }
        //时空区
        if (troopType == TroopTypeEnum.TROOP_TYPE_CHRONO) {
            int times = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SUPER_SPACE_RESET_HERO_COUNT);
            resetLab.text = LabelDescManager.GetStr("Single_Activity_Reset_Times") + times;
        }

        // Runs last because it reads mainHeroId and mainHeroSeat set by the loop above.
        SetCaptainSpr();//刷新队长图标
    }
    /// <summary>
    /// 初始化队伍成灰色
    /// </summary>
    private void SetTroopBlack() {
        if (UseLua("SetTroopBlack"))
        {
            return;
        }

        // Re-initialises every candidate cell with true; it runs after the troop redraws in Start,
        // OnReceive and the click handlers, so the right-hand list is refreshed whenever the
        // selection changes.
        foreach (HeroPrefabOfBag heroPrefab in troopsHero.mHeroPrefabList) {
            heroPrefab.Init(true);
        }
    }
    /// <summary>
    /// 设置队长
    /// </summary>
    private void SetCaptainSpr() {
        if (UseLua("SetCaptainSpr"))
        {
            return;
        }

        // With an empty troop the icons are left as they are and no captain is chosen.
        if (troopsHeroIdList.Count == 0) {
            return;
        }
        // Clears every captain icon before choosing which one to show.
        for (int i = 0; i < troopsCellList.Count; i++) {
            troopsCellList[i].captainSpr.gameObject.SetActive(false);
        }
        // With no header stored, the icon goes to mainHeroSeat, and captainHero becomes that seat
        // when a main hero is known.
        if (tagTroopData.tHeaderId == 0) {
            if (mainHeroId != 0) {
                troopsCellList[mainHeroSeat].captainSpr.gameObject.SetActive(true);
                captainHero = mainHeroSeat;
            } else {
                troopsCellList[mainHeroSeat].captainSpr.gameObject.SetActive(true);
                captainHero = 0;
            }
            // Below the minimum hero count the choice is only shown, not sent. Otherwise the
            // seat's hero is sent as header, and the TROOP_CHOOSE_HEADER reply in OnReceive writes
            // troopsCellList[captainHero].heroId into tHeaderId.
            if (troopsHeroIdList.Count >= troopHeroMinNum) {
                if (tagTroopData.tHeaderId != troopsCellList[captainHero].heroId) {
                    Singleton<SendPacket>.Instance.TROOP_CHOOSE_HEADER(troopsId, troopType, troopsCellList[captainHero].heroId);
                }
            }
        } else {
            // With a header stored, the icon goes to the cell holding that hero and captainHero
            // follows it; if no cell holds it, no icon is shown and captainHero keeps its old
            // value.
            for (int i = 0; i < troopsCellList.Count; i++) {
                if (tagTroopData.tHeaderId == troopsCellList[i].heroId) {
                    troopsCellList[i].captainSpr.gameObject.SetActive(true);
                    captainHero = i;
                } else {
                    troopsCellList[i].captainSpr.gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// 改变队长
    /// </summary>
    /// <param name="count"></param>
    private void ChangeCaptain(int count) {
        if (UseLua("ChangeCaptain", count))
        {
            return;
        }

        if (troopsHeroIdList.Count == 0) {
            for (int i = 0; i < troopsHeroIdList.Count; i++) {
                troopsCellList[i].captainSpr.gameObject.SetActive(false);
            }
            return;
        }
        // Walks the filled slots: the slot at index count gets the icon and every other filled
        // slot loses it. SetCaptain has already moved captainHero to count, so the check below
        // compares the stored header with the newly chosen seat's hero.
        for (int i = 0; i < troopsHeroIdList.Count; i++) {
            if (i == count) {
                // If the chosen seat already holds the header, nothing is sent and the method
                // returns before updating the remaining icons.
                if (tagTroopData.tHeaderId == troopsCellList[captainHero].heroId) {
                    return;
                }
                // Below the minimum hero count only the icon moves; otherwise a header request is
                // sent, and tHeaderId changes only when its reply arrives. The icon is shown at
                // once without waiting for that reply.
                if (troopsHeroIdList.Count >= troopHeroMinNum) {
                    if (tagTroopData.tHeaderId != troopsCellList[captainHero].heroId) {
                        Singleton<SendPacket>.Instance.TROOP_CHOOSE_HEADER(troopsId, troopType, troopsCellList[i].heroId);
                    }
                }
                troopsCellList[i].captainSpr.gameObject.SetActive(true);
            } else {
                troopsCellList[i].captainSpr.gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// 显示战斗类型按钮文本
    /// </summary>
    public void TypeOfBattleBtn() {
        if (UseLua("TypeOfBattleBtn"))
        {
            return;
        }

        if (isUseLua)
        {
            CallMethod("TypeOfBattleBtn");
            return;
        }
        // No battle type shows the confirm text, and FightType then just closes the screen; PVP
        // shows the ready text, and every other type shows the fight text.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.None) {
            labelOfStartBtn.text = LabelDescManager.GetStr("Common_Ensure");
        } else if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PVP) {
            labelOfStartBtn.text = LabelDescManager.GetStr("FightTroop_Ready");
        }else {
            labelOfStartBtn.text = LabelDescManager.GetStr("FightTroop_Fight");
        }
    }
    /// <summary>
    /// 打开战斗类型
    /// </summary>
    /// <param name="obj"></param>
    void OnStartBtn(GameObject obj)
    {
        if (UseLua("OnStartBtn", obj))
        {
            return;
        }

        // Below the minimum hero count the start is refused, both auto-fight flags are turned off
        // and the auto-fight tip is closed. The auto-start coroutines reach this method too,
        // passing null.
        if (troopsHeroIdList.Count < troopHeroMinNum) 
        {
            GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Troops_HeroNum_Limit"), troopHeroMinNum));
            Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
            Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;
            if (AutoFightTipMan.Instance != null)
            {
                PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
            }
            return;
        }
        FightType();
    }
    /// <summary>
    /// 触发战斗
    /// </summary>
    private void FightType() {
        if (UseLua("FightType"))
        {
            return;
        }

        // Records whether the goblin shop is open into sweepVisitor before the battle starts.
        Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
        // firstHave is true while the random gate's trigger end time is still ahead of the synced
        // epoch time; with an end of 1000, a now of 900 gives true and a now of 1000 gives false.
        if (Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn()) {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
        } else {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = false;
        }
        // Each battle type sends its own start request, and most replies call StartFight in
        // OnReceive. Practise, TEAM_BATTLE_COMMON, SOCIETY_WAR and FRIEND_PK start at once without
        // a request, None closes the screen, and types not listed do nothing.
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType) {
            case BattleType.COMMON:
                Singleton<SendPacket>.Instance.GATE_START_BATTLE(Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId);
                break;
            case BattleType.ARENA:
                var data = Singleton<UserDataManager>.Instance.mArenaDataManager;
                // FightBegin enters against the opponent held in nowArenaShowData; FightAgain uses
                // mLog's guid and enemy id, so mLog must have been set by the opener.
                if (Singleton<UserDataManager>.Instance.mArenaDataManager.mFightType == ArenaFightType.FightBegin) {
                    Singleton<SendPacket>.Instance.ARENA_ENTER_BATTLE(data.mSelfRanking, data.nowArenaShowData.tUserId, data.nowArenaShowData.tRanking);
                }
                if (Singleton<UserDataManager>.Instance.mArenaDataManager.mFightType == ArenaFightType.FightAgain) {
                    Singleton<SendPacket>.Instance.ARENA_BEAT_BACK_ENTER(mLog.tGuid, mLog.tEnemyUserId);
                }
                break;
            case BattleType.PVP:
                Singleton<SendPacket>.Instance.PROROOM_FIGHT_READY();
                break;
            case BattleType.ELITE:
                Singleton<SendPacket>.Instance.GATE_ELITE_START_BATTLE(Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId);
                break;
            case BattleType.MonsterNest:
                Singleton<SendPacket>.Instance.MONSTERNEST_ENTER();
                break;
            case BattleType.TREASURE:
                Debuger.Log("battle start id = " + Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId);
                Singleton<SendPacket>.Instance.TREASURE_START_BATTLE(Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId);
                break;
            case BattleType.Practise:
                StartFight();
                break;
            case BattleType.None:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case BattleType.GroundMaze:
                // The maze, house, super-space and activity cases read the gate from manager cast
                // to GroundMazeInfo, and the world boss, gold goblin and expedition cases cast it
                // to their own types. manager is whatever the opener passed to an InitEnemy-style
                // method, and as yields null for any other type, so the member access would then
                // throw NullReferenceException.
                Singleton<SendPacket>.Instance.GROUND_MAZE_ENTER((int)GroundMazeType.Ground_Maze, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.MysteryHouse:
                Singleton<SendPacket>.Instance.GROUND_MAZE_ENTER((int)GroundMazeType.Mystery_House, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.ElixirHouse:
                Singleton<SendPacket>.Instance.GROUND_MAZE_ENTER((int)GroundMazeType.Elixir_House, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.EvolveHouse:
                Singleton<SendPacket>.Instance.GROUND_MAZE_ENTER((int)GroundMazeType.Evolve_House, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.WORLD_BOSS:
                Singleton<SendPacket>.Instance.WORLD_BOSS_BATTLE_ENTER((manager as WorldBossManager).mBossId);
                break;
            case BattleType.TEAM_BATTLE_COMMON:
                StartFight();
                break;
            case BattleType.TEAM_BATTLE_BOSS:
                Singleton<SendPacket>.Instance.TEAM_BATTLE_BEAT_BOSS_START();
                break;
            case BattleType.SOCIETY_WAR:
                StartFight();
                break;
            case BattleType.SOCIETY_BOSS:
                Singleton<SendPacket>.Instance.LEAGUE_BOSS_WAR_ENTER(SoBossChallengeManager.Postion);
                break;
            case BattleType.GRADE_ARENA:
                Singleton<SendPacket>.Instance.SCORE_ARENA_ENTER_BATTLE(Singleton<UserDataManager>.Instance.mBattleDataManager.gradeRankId);
                break;
            case BattleType.GOLDGOBLIN_BOSS:
                // With double reward, doublePropertyMyCamp is set to 2 and 2 is sent with the
                // random gate's common gate id; otherwise 1 is sent and doublePropertyMyCamp is
                // left as it is.
                if ((manager as GoldGoblinSprite).isDoubleReward) {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.doublePropertyMyCamp = 2f;
                    Singleton<SendPacket>.Instance.RANDOM_GATE_ATK_BEGIN(DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId, 2);
                } else {
                    Singleton<SendPacket>.Instance.RANDOM_GATE_ATK_BEGIN(DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId, 1);
                }
                break;
            case BattleType.FRIEND_PK:
                StartFight();
                break;
            case BattleType.MACROSS:
                Singleton<SendPacket>.Instance.GATE_SUPER_SPACE_BEGIN((manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.GREENPINE_FOREST:
                // Each activity battle type sends its own fixed number along with the gate id from
                // manager.
                Singleton<SendPacket>.Instance.GATE_ACTIVITY_BATTLE_BEGIN(13, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.CONVENT:
                Singleton<SendPacket>.Instance.GATE_ACTIVITY_BATTLE_BEGIN(14, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.THEMOST_BEACH:
                Singleton<SendPacket>.Instance.GATE_ACTIVITY_BATTLE_BEGIN(15, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.SEARING_GORGE:
                Singleton<SendPacket>.Instance.GATE_ACTIVITY_BATTLE_BEGIN(16, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.BADLUCK_CAVE:
                Singleton<SendPacket>.Instance.GATE_ACTIVITY_BATTLE_BEGIN(17, (manager as GroundMazeInfo).tCommGateId);
                break;
            case BattleType.PRACTICE_TOWN:
                // The trial tower sends the current practice layer from the battle data instead of
                // a gate id.
                Singleton<SendPacket>.Instance.TRIAL_TOWER_ATTACK_BEGIN(Singleton<UserDataManager>.Instance.mBattleDataManager.mPracticeLayer);
                break;
            case BattleType.Expedition:
                Singleton<SendPacket>.Instance.CRUSADE_BATTLE_BEGIN((manager as ExpeditionPlayInfo).gateId);
                break;
        }
    }
    void StartFight()
    {
        if (UseLua("StartFight"))
        {
            return;
        }

        // The troop type is stored in the battle data before the Fight level loads, so it stays
        // reachable after this screen is gone.
        Singleton<UserDataManager>.Instance.mBattleDataManager.troopTypeEnum = troopType;
        GlobalModule.Instance.LoadLevel("Fight");
    }
    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="obj"></param>
    void OnCloseBtn(GameObject obj)
    {
        if (UseLua("OnCloseBtn", obj))
        {
            return;
        }

        // Shows the home view again for every battle type, then closes in a type-specific way.
        PopViewManager.HomeVisible = true;
        switch (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType) {
            // Common and elite closes also stop VIP auto-fight and set the fight button state to
            // exit before the lobby is rebuilt.
            case BattleType.COMMON:
            case BattleType.ELITE:
                Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
                PopViewManager.ClosePopPanel(gameObject);
                Singleton<UserDataManager>.Instance.mBattleDataManager.mFightBtnType = AllFightType.FightExit;
                Lobby.Instance.InitLobby();
                break;
            case BattleType.ARENA:
                PopViewManager.ClosePopPanel(gameObject);
                Lobby.Instance.InitLobby();
                break;
            case BattleType.PVP:
                // PVP closes nothing here; the screen closes when the PROROOM_QUIT_FIGHT_ROOM
                // reply shows the user has left the room.
                Singleton<SendPacket>.Instance.PROROOM_QUIT_FIGHT_ROOM();
                break;
            case BattleType.MonsterNest:
                // Closes this screen and shows the manager's monster nest view again, so manager
                // must be a MonsterNestManager here.
                PopViewManager.ClosePopPanel(gameObject);
                (manager as MonsterNestManager).gameObject.SetActive(true);
                break;
            case BattleType.TREASURE:
                PopViewManager.ClosePopPanel(gameObject);
                Lobby.Instance.InitLobby();
                break;
            case BattleType.Practise:
                PopViewManager.ClosePopPanel(gameObject);
                Lobby.Instance.InitLobby();
                break;
            case BattleType.None:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case BattleType.WORLD_BOSS:
                PopViewManager.ClosePopPanel(gameObject);
                Lobby.Instance.InitLobby();
                break;
            case BattleType.SOCIETY_BOSS:
                PopViewManager.ClosePopPanel(gameObject);
                Lobby.Instance.InitLobby();
                break;
            case BattleType.GRADE_ARENA:
                Debuger.Log("GRADE_ARENA");
                PopViewManager.ClosePopPanel(gameObject);
                Lobby.Instance.InitLobby();
                break;
            case BattleType.FRIEND_PK:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case BattleType.TEAM_BATTLE_BOSS:
                (manager as TeamBatBoosEve).autoTime = 0;
                // Resets the boss event's countdown, so manager must be a TeamBatBoosEve here;
                // when botting, its botting starts again, otherwise its label is blanked.
                if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting) {
                    (manager as TeamBatBoosEve).autoTimeLab.text = string.Empty;
                } else {
                    (manager as TeamBatBoosEve).BottingStart();
                }
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case BattleType.MACROSS:
                // Super-space closes stop auto-chrono and send InitLabel to the GroundMazeDetail
                // local message target.
                Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;
                LocalMessage.SendLocalMessage(LocalOpcodes.GroundMazeDetail, "InitLabel", null);
                PopViewManager.ClosePopPanel(gameObject);
                break;
            default:
                PopViewManager.ClosePopPanel(gameObject);
                break;
        }
    }
    /// <summary>
    /// 设置队长，切换队长
    /// </summary>
    /// <param name="go"></param>
    void SetCaptain(GameObject go)
    {
        if (UseLua("SetCaptain", go))
        {
            return;
        }

        captainHero++;
        if (captainHero >= troopsHeroIdList.Count) {
            captainHero = 0;
        }
        ChangeCaptain(captainHero);
    }

    void OnOtherTroop() {

    }

    protected override void OnDestroy() {
        // Base teardown runs first; when isUseOnDestroy is set the C# cleanup is skipped, leaving
        // instance and home visibility unchanged.
        base.OnDestroy();

        if (isUseOnDestroy)
        {
            return;
        }

        instance = null;
        PopViewManager.HomeVisible = true;
    }

    /// <summary>
    /// Pending-operation flags: a click sets one when its seat change is sent, and the
    /// TROOP_SEAT_CHANGE reply applies that operation to the selection and clears it.
    /// </summary>
    private bool isDelHero;
    private bool isAddHero;
    /// <summary>
    /// Makes TROOP_BEGIN go out once, before the first seat change on this screen.
    /// </summary>
    private bool isFirstChange;
    private int nowGuideId;
    /// <summary>
    /// The cell of the pending add or delete; the seat-change reply reads its hero id, so a reply
    /// has to follow a click that set it.
    /// </summary>
    private HeroPrefabOfBag heroPrefabOfBag;
    private List<HeroPrefabOfBag> troopsCellList;           //英雄格子列表
    /// <summary>
    /// Set by SetTroopData to the stored troop's own hero id list and copied into the selection by
    /// InitTroops.
    /// </summary>
    public List<int> troopsHeroIdOldList;                 //一开始的队伍英雄列表
    private Dictionary<int, HeroData> mHeroMap;             //该玩家拥有的英雄
    private Dictionary<int, HeroPro> heroProDic;            //英雄配置表
    private TroopData mTroopData;
    private TroopData tagTroopData;
    /// <summary>
    /// The object the opener passed to InitEnemy, InitCommonEnemu or InitExpediteEnemy; FightType
    /// and OnCloseBtn cast it to the type each battle type expects.
    /// </summary>
    private object manager;
    /// <summary>
    /// Slot index of the current captain, stepped by SetCaptain and read by the TROOP_CHOOSE_HEADER
    /// reply to pick the header hero.
    /// </summary>
    private int captainHero;
    private int mainHeroId;
    /// <summary>
    /// Slot index of the last main hero seen by SetCellHero.
    /// </summary>
    private int mainHeroSeat;
    /// <summary>
    /// Minimum number of heroes needed to start or to send a captain choice; set in InitTroops.
    /// </summary>
    private int troopHeroMinNum;
    // growTree可点此接口下阵
    public void OnHeroClick(HeroPrefabOfBag heroPrefabOfBag) {
        if (isUseLua)
        {
            CallMethod("OnHeroClick", heroPrefabOfBag);
            return;
        }
        // isFirstChange is never cleared, so TROOP_BEGIN goes out only before the first change
        // made from either click handler.
        if (!isFirstChange)
        {
            Singleton<SendPacket>.Instance.TROOP_BEGIN(troopsId, troopType);
            isFirstChange = true;
        }

        // A click on a hero that isn't in the selection redraws the troop and candidates and sends
        // nothing.
        if (!tagTroopData.mTroopHeroIdList.Contains(heroPrefabOfBag.heroId))
        {
            SetCellHero();
            SetTroopBlack();
            Debuger.LogError("mSelectTroopData.mTroopHeroIdList don't contain: " + heroPrefabOfBag.heroId);
            return;
        }
        // The removal is only recorded here; the lists change when the TROOP_SEAT_CHANGE reply
        // arrives in OnReceive.
        isDelHero = true;
        this.heroPrefabOfBag = heroPrefabOfBag;
        protectTroop.gameObject.SetActive(true);
        // Chrono and expedition troops send two extra true arguments with the request.
        if (troopType == TroopTypeEnum.TROOP_TYPE_CHRONO || troopType == TroopTypeEnum.TROOP_TYPE_EXPEDITION) {    //时空区
            Singleton<SendPacket>.Instance.TROOP_SEAT_CHANGE(troopsId, troopType, TroopOpTypeEnum.TROOP_DEL_HERO, heroPrefabOfBag.heroId, true, true);
        } else {
            Singleton<SendPacket>.Instance.TROOP_SEAT_CHANGE(troopsId, troopType, TroopOpTypeEnum.TROOP_DEL_HERO, heroPrefabOfBag.heroId);
        }
    }
    // tagTroop元素点此接口上阵
    public void OnCampHeroClick(HeroPrefabOfBag heroPrefabOfBag) {
        if (isUseLua)
        {
            CallMethod("OnCampHeroClick", heroPrefabOfBag);
            return;
        }

        if (!isFirstChange)
        {
            Singleton<SendPacket>.Instance.TROOP_BEGIN(troopsId, troopType);
            isFirstChange = true;
        }

        // A hero that is already in the selection is not added again; the views are redrawn and
        // the case is logged.
        if (tagTroopData.mTroopHeroIdList.Contains(heroPrefabOfBag.heroId)) {
            SetCellHero();
            SetTroopBlack();
            Debuger.LogError("mSelectTroopData.mTroopHeroIdList has contain: " + heroPrefabOfBag.heroId);
            return;
        }
        // With a free slot, clone heroes and heroes whose mould id is already in the troop are
        // refused with a tip. Example: if the troop holds a hero of mould 12, another hero of
        // mould 12 is refused even though its hero id differs.
        if (troopsHeroIdList.Count < maxTroopsCell) {
            if (mHeroMap[heroPrefabOfBag.heroId].mHeroType == HeroTypeEnum.HERO_TYPE_CLONE) {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Troops_HeroMain_Clone"));
                return;
            }
            foreach (int mouldId in tagTroopData.mTroopModuleIdList) {
                if (mouldId == heroProDic[mHeroMap[heroPrefabOfBag.heroId].mHeroProId].tMouldPro.tId) {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FightTroop_ShowTips_SameHero_Error"));
                    return;
                }
            }
            this.heroPrefabOfBag = heroPrefabOfBag;
            isAddHero = true;
        }
        // During the guide step that targets this gate, the add is sent with one extra true and
        // the troop-type choice below is skipped.
        Dictionary<int, GuidePro> guideDic = DownLoadDataManager.Instance.mGuideProDic;
        if (guideDic.ContainsKey(nowGuideId)) {
            if (guideDic[nowGuideId].tCommGateId == commgateId) {
                protectTroop.gameObject.SetActive(true);
                Singleton<SendPacket>.Instance.TROOP_SEAT_CHANGE(troopsId, troopType, TroopOpTypeEnum.TROOP_ADD_HERO, heroPrefabOfBag.heroId, true);
                return;
            }
        }        
        // Otherwise the add is sent only when a slot is free; a full troop sends nothing and shows
        // no tip.
        if (troopsHeroIdList.Count < maxTroopsCell) {
            protectTroop.gameObject.SetActive(true);
            if (troopType == TroopTypeEnum.TROOP_TYPE_CHRONO || troopType == TroopTypeEnum.TROOP_TYPE_EXPEDITION) { //时空区
                Singleton<SendPacket>.Instance.TROOP_SEAT_CHANGE(troopsId, troopType, TroopOpTypeEnum.TROOP_ADD_HERO, heroPrefabOfBag.heroId, true, true);
            } else {
                Singleton<SendPacket>.Instance.TROOP_SEAT_CHANGE(troopsId, troopType, TroopOpTypeEnum.TROOP_ADD_HERO, heroPrefabOfBag.heroId);
            }
        }
    }
    protected override void OnEnable() {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // Network, error and local-message handlers are attached only while enabled and removed in
        // OnDisable, so a disabled screen gets no replies.
        PacketManager.OnReceiveEvent += OnReceive;
        PacketManager.ErrOnReceiveEvent += OnErrRecrive;
        LocalMessage.OnLocalRecive += OnLocalReceive;
    }
    protected override void OnDisable() {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        PacketManager.ErrOnReceiveEvent -= OnErrRecrive;
        LocalMessage.OnLocalRecive -= OnLocalReceive;
    }
    void OnLocalReceive(LocalOpcodes opcodes, string func, object[] parameter) {
        // Lets other code add a hero through a TROOPS local message named OnCampHeroClick, with
        // the cell as the first parameter.
        switch (opcodes) {
            case LocalOpcodes.TROOPS:
                switch (func) {
                    case "OnCampHeroClick":
                        OnCampHeroClick((HeroPrefabOfBag)parameter[0]);
                        break;
                }
                break;
        }
    }
    //通信接收
    void OnReceive(Opcodes opCode) {
        switch (opCode) {
            case Opcodes.TROOP_SEAT_CHANGE://队伍位置改变
                Debuger.Log("shangzhenggaibian", Color.red);

                // The reply is applied from the pending click: heroPrefabOfBag gives the hero, and
                // isDelHero or isAddHero the operation. Both list variables point at the
                // selection's own lists, so changes land in tagTroopData directly.
                List<int> tempTroopsHeroList = tagTroopData.mTroopHeroIdList;
                List<int> tempTroopsModuleList = tagTroopData.mTroopModuleIdList;
                int tempHeroModuleId = heroProDic[mHeroMap[heroPrefabOfBag.heroId].mHeroProId].tMouldPro.tId;
                // A delete removes the hero and its mould id, clears the header if that hero was
                // captain, drops it from the matching combine list, and resets the main hero seat
                // if it was the main hero.
                if (isDelHero) {
                    if (tempTroopsHeroList.Contains(heroPrefabOfBag.heroId)) {
                        tempTroopsHeroList.Remove(heroPrefabOfBag.heroId);
                    }
                    if (tempTroopsModuleList.Contains(tempHeroModuleId)) {
                        tempTroopsModuleList.Remove(tempHeroModuleId);
                    }
                    if (tagTroopData.tHeaderId == heroPrefabOfBag.heroId) {
                        tagTroopData.tHeaderId = 0;
                    }
                    if (troopType == TroopTypeEnum.TROOP_TYPE_COMBINE) {
                        CombineAllHero.Remove(heroPrefabOfBag.heroId);
                    }
                    if (troopType == TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK) {
                        AttackCombineAllHero.Remove(heroPrefabOfBag.heroId);
                    }
                    if (mHeroMap[heroPrefabOfBag.heroId].mIsMainHero == BoolEnum.BOOL_TRUE) {
                        mainHeroId = 0;
                        mainHeroSeat = 0;
                    }
                    isDelHero = false;
                }
                // An add inserts the hero and mould id only when missing, so a repeated reply does
                // not create duplicates in the selection.
                if (isAddHero) {
                    if (!tempTroopsHeroList.Contains(heroPrefabOfBag.heroId)) {
                        tempTroopsHeroList.Add(heroPrefabOfBag.heroId);
                    }
                    if (!tempTroopsModuleList.Contains(tempHeroModuleId)) {
                        tempTroopsModuleList.Add(tempHeroModuleId);
                    }
                    if (troopType == TroopTypeEnum.TROOP_TYPE_COMBINE) {
                        CombineAllHero.Add(heroPrefabOfBag.heroId);
                    }
                    if (troopType == TroopTypeEnum.TROOP_TYPE_COMBINE_ATTACK) {
                        AttackCombineAllHero.Add(heroPrefabOfBag.heroId);
                    }
                    isAddHero = false;
                }
                // The selection is reordered and then both views are redrawn, which also hides
                // protectTroop.
                tagTroopData.OrderTroops(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap);
                SetCellHero();
                SetTroopBlack();
                break;
            // These start replies, like most of the start replies below, load the Fight level.
            case Opcodes.GATE_COMMON_START_BATTLE://开始战斗-主线副本
            case Opcodes.ARENA_ENTER_BATTLE://开始战斗-竞技场
            case Opcodes.ARENA_BEAT_BACK_ENTER://开始战斗-节日战斗
            case Opcodes.TEAM_BATTLE_BEAT_BOSS_START://开始战斗-节日战斗
                StartFight();
                break;
            case Opcodes.PROROOM_QUIT_FIGHT_ROOM://战队大厅-退出
                // The screen closes and the PVP lobby opens only once the user is no longer in the
                // current room's fight map.
                if (!Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.mFightUserMap.ContainsKey(Singleton<UserDataManager>.Instance.mUserAttr.tUserId)) {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PVPLobby, null, null);
                    PopViewManager.ClosePopPanel(gameObject);
                }
                break;
            case Opcodes.PROROOM_FIGHT_READY://战队大厅-准备
                // Moves to the room view only when the user's own state in the room is ready.
                if (Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.mFightUserMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId].iState == FightRoomUserStateEnum.FightRoomUserReady) {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PVPRoom, null, null);
                    PopViewManager.ClosePopPanel(gameObject);
                }
                break;
            case Opcodes.GATE_ELITE_START_BATTLE://开始战斗-精英副本
                StartFight();
                break;
            case Opcodes.GATE_SUPER_SPACE_BEGIN://时空区进入战斗
            case Opcodes.GATE_ACTIVITY_BATTLE_BEGIN://绿叶进入战斗
            case Opcodes.GROUND_MAZE_ENTER://地宫迷宫进入战斗
            case Opcodes.MONSTERNEST_ENTER://怪物巢穴进入
                StartFight();
                break;
            case Opcodes.TREASURE_START_BATTLE://宝箱副本
                StartFight();
                break;
            case Opcodes.SHOP_SC_CHANGE_GOBLIN_SHOP://设置神秘商店是否开放-商店系统
                // A fight NPC is queued for the battle whenever the goblin shop id is non-zero;
                // every random gate init reply also queues one.
                if (Singleton<UserDataManager>.Instance.mShopDataManager.mGoblinShopProId != 0) {
                    Singleton<UserDataManager>.Instance.mBattleDataManager.npcList.Add(new FightNpc("bhsr", new Vector2(2500, -100)));
                }
                break;
            case Opcodes.RANDOM_GATE_INIT://初始化随机副本-随机副本
                Singleton<UserDataManager>.Instance.mBattleDataManager.npcList.Add(new FightNpc("huangjingebuling_01", new Vector2(3000, -100)));
                break;
            case Opcodes.TROOP_CHOOSE_HEADER://小队-队长选择
                // Commits the captain as the hero in slot captainHero at reply time, so
                // captainHero must not move between the request and its reply.
                tagTroopData.tHeaderId = troopsCellList[captainHero].heroId;
                break;
            case Opcodes.WORLD_BOSS_BATTLE_ENTER://世界Boss-进入战斗
                StartFight();
                break;
            case Opcodes.SCORE_ARENA_ENTER_BATTLE://进入积分赛战斗
                StartFight();
                break;
            case Opcodes.RANDOM_GATE_ATK_BEGIN://开始战斗
                StartFight();
                break;
            case Opcodes.LEAGUE_BOSS_WAR_ENTER://开始攻打boss-队伍置换
                StartFight();
                break;
            // Reset, reset-count purchase, item use and expedition reset replies redraw the troop
            // and the candidate list.
            case Opcodes.GATE_SUPER_SPACE_RESET_HERO:
            case Opcodes.GATE_SUPER_SPACE_BUY_RESET_HERO_COUNT:
            case Opcodes.BAG_ITEM_USE://道具使用
            case Opcodes.CRUSADE_HERO_RESET://远征重置英雄
                SetCellHero();
                SetTroopBlack();
                break;
            case Opcodes.GET_SC_SHOW_MSG://获取战斗显示数据
                // The battle's reward list is replaced with what GetShowListClear returns.
                Singleton<UserDataManager>.Instance.mBattleDataManager.mRewardGoodList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
                break;
            case Opcodes.TRIAL_TOWER_ATTACK_BEGIN:
                StartFight();
                break;
            case Opcodes.CRUSADE_BATTLE_BEGIN:
                StartFight();
                break;
        }
    }
    void OnErrRecrive(Opcodes opCode)
    {
        if (UseLua("OnErrRecrive", opCode))
        {
            return;
        }

        // Any error reply turns off VIP auto-fight and closes the auto-fight tip; isAutoChrono is
        // left as it is.
        Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
        if (AutoFightTipMan.Instance != null)
        {
            PopViewManager.ClosePopPanel(AutoFightTipMan.Instance.transform.gameObject);
        }
    }

    /// <summary>
    /// Seconds elapsed in the team battle countdown; kept across the restarts of AutoFight and not
    /// reset by InitEnemy.
    /// </summary>
    int autoTime;
    IEnumerator AutoFight() {
        // Each run reads the wait from config again, choosing the botting value while botting.
        int waitTime = 0;
        if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting) {
            waitTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_SELF);
        } else {
            waitTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_BOTTING);
        }
        // Every run waits one second, counts it, and restarts itself by name while time remains.
        // Example: waitTime 3 shows 3s from InitEnemy, then 2s and 1s, and on the third tick
        // autoTime equals 3 and start is pressed with a null object.
        yield return new WaitForSeconds(1);
        autoTime++;
        if (autoTime < waitTime) {
            autoTimeLab.text = string.Format("{0}s", waitTime - autoTime);
            StopCoroutine("AutoFight");
            StartCoroutine("AutoFight");
        }
        if (autoTime == waitTime) {
            OnStartBtn(null);
        }
    }
    /// <summary>
    /// 打开关卡敌人列表
    /// </summary>
    private int commgateId;
    public void InitEnemy(int commgateId,object manger = null) {
        if (isUseLua)
        {
            CallMethod("InitEnemy", commgateId, manger);
            return;
        }

        // The gate id is stored in the battle data, where FightType reads it for common, elite and
        // treasure battles, and commgateId keeps it for the guide checks.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = commgateId;
        manager = manger;
        this.commgateId = commgateId;
        List<CommonGateInfo> commonGateInfoList = DownLoadDataManager.Instance.commonGateDic[commgateId].mCommonGateInfoList;
        int count = 0;
        // Shows one enemy cell per gate entry, creating cells when the pool is short, then hides
        // the rest. Example: a pool of 4 and 6 entries adds 2 cells; a later gate of 3 entries
        // shows 3 and hides 3.
        foreach (CommonGateInfo commonGateInfo in commonGateInfoList) {
            if (count >= enemyList.Count) {
                TroopsEnemy troopsEnemy = NGUITools.AddChild(enemyGrid.gameObject, enemyPrefab.gameObject).GetComponent<TroopsEnemy>();
                enemyList.Add(troopsEnemy);
            }
            enemyList[count].gameObject.SetActive(true);
            enemyList[count].Init(commonGateInfo);
            count++;
        }
        for (int i = count; i < enemyList.Count; i++) {
            enemyList[i].gameObject.SetActive(false);
        }
        BattleType battleType = Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType;
        // Team battles begin a countdown that presses start by itself; the StopCoroutine call
        // first keeps only one countdown chain running.
        if (battleType == BattleType.TEAM_BATTLE_BOSS || battleType == BattleType.TEAM_BATTLE_COMMON) {
            int waitTime = 0;
            if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting) {
                waitTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_SELF);
            } else {
                waitTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_BOTTING);
            }
            autoTimeLab.text = string.Format("{0}s", waitTime);
            StopCoroutine("AutoFight");
            StartCoroutine("AutoFight");
        }
        // Any pending auto-start is stopped first so at most one waits; it is started again only
        // for common, elite and super-space battles with an auto-fight flag on.
        StopCoroutine("WaitAutoFightTime");
        if (battleType == BattleType.ELITE || battleType == BattleType.COMMON || battleType == BattleType.MACROSS) {//普通副本精英副本自动战斗
            if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip || Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono) {
                AutoFightTipMan.Instance.SetDepth(false);
                StartCoroutine("WaitAutoFightTime");
            }
        }
    }
    IEnumerator WaitAutoFightTime() {
        // Waits the configured number of seconds, then presses start only if an auto-fight flag is
        // still on, since an error reply or a refused start can turn both off meanwhile.
        int time = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GATE_AUTOFIGHT_JUMPTROOPS);
        yield return new WaitForSeconds(time);
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip || Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono) {
            OnStartBtn(null);
        }
        StopCoroutine("WaitAutoFightTime");
    }
    public void InitEnemy(bool isHasEnemy)  {
        if (UseLua("InitEnemy", isHasEnemy))
        {
            return;
        }

        // Clears the enemy grid; with an enemy, the user id comes from InitBaseEnemyArena and that
        // user's stored troop is shown.
        InitBaseEnemy();
        if (isHasEnemy) {
            int userId = InitBaseEnemyArena();
            InitTroopByUserId(userId);
        }
    }
    /// <summary>
    /// 打开竞技场怪物
    /// </summary>
    public void InitCommonEnemu(int userId,object manger = null) {
        if (UseLua("InitCommonEnemu", userId, manger))
        {
            return;
        }

        manager = manger;
        InitBaseEnemy();
        InitTroopByUserId(userId);

        // A fresh ArenaShowData holding only the user id replaces the current one, so a later
        // InitBaseEnemyArena returns this id.
        Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData = new ArenaShowData();
        Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData.tUserId = userId;
    }
    /// <summary>
    /// 初始化默认敌人
    /// </summary>
    public void InitBaseEnemy() {
        if (isUseLua)
        {
            CallMethod("InitBaseEnemy");
            return;
        }
        // Shows exactly INT_TROOP_HERO_MAX cleared cells, creating any the pool lacks, and hides
        // the rest; count always equals i in this loop.
        int maxCount = (int)DownLoadDataManager.Instance.intDic[(int)(IntProEnum.INT_TROOP_HERO_MAX)].tValue;
        int count = 0;
        for (int i = 0; i < maxCount; i++) {
            if (count >= enemyList.Count) {
                TroopsEnemy troopsEnemy = NGUITools.AddChild(enemyGrid.gameObject, enemyPrefab.gameObject).GetComponent<TroopsEnemy>();
                enemyList.Add(troopsEnemy);
            }
            enemyList[count].gameObject.SetActive(true);
            enemyList[count].ClearEnemy();
            count++;
            
        }

        for (int i = count; i < enemyList.Count; i++) {
            enemyList[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 根据玩家来初始化
    /// </summary>
    /// <param name="userId"></param>
    public void InitTroopByUserId(int userId) {
        if (UseLua("InitTroopByUserId", userId))
        {
            return;
        }

        // Fills enemy cells in troop order with the enemy user's heroes and marks the header with
        // the captain sprite. The user must be in mEnemyUserInfoDic, and the troop may hold no
        // more heroes than there are cells, which InitBaseEnemy makes at least INT_TROOP_HERO_MAX.
        Dictionary<int, HeroData> enemyHeroMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mArenaEnemyHeroMap;
        TroopData troop = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mArenaEnemyTroop;
        List<int> troopHeroList = troop.mTroopHeroIdList;
        int count = 0;
        foreach (int heroId in troopHeroList) {
            enemyList[count].Init(enemyHeroMap[heroId], troopType);
            if (troop.tHeaderId == heroId) {
                enemyList[count].captainSpr.spriteName = "duizhang";
            }
            count++;
        }
    }
    /// <summary>
    /// 初始化基本怪物
    /// </summary>
    public int InitBaseEnemyArena() {
        int luaUserId = 0;
        if (UseLua("InitBaseEnemyArena", out luaUserId))
        {
            return luaUserId;
        }

        int userId = 0;
        
        // The current arena show data wins over the log when both exist; with neither, the result
        // is 0.
        if (mLog != null) {
            userId = mLog.tEnemyUserId;
        }
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData != null) {
            userId = Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData.tUserId;
        }
        return userId;
    }
    /// <summary>
    /// 初始化社团敌人
    /// </summary>
    public void InitSociatyEnemy() {
        if (isUseLua)
        {
            CallMethod("InitSociatyEnemy");
            return;
        }

        // Same cell preparation as InitBaseEnemy, followed by the league troop instead of an arena
        // user's.
        int maxCount = (int)DownLoadDataManager.Instance.intDic[(int)(IntProEnum.INT_TROOP_HERO_MAX)].tValue;
        int count = 0;
        for (int i = 0; i < maxCount; i++) {
            if (count >= enemyList.Count) {
                TroopsEnemy troopsEnemy = NGUITools.AddChild(enemyGrid.gameObject, enemyPrefab.gameObject).GetComponent<TroopsEnemy>();
                enemyList.Add(troopsEnemy);
            }
            enemyList[count].gameObject.SetActive(true);
            enemyList[count].ClearEnemy();
            count++;
        }

        for (int i = count; i < enemyList.Count; i++) {
            enemyList[i].gameObject.SetActive(false);
        }

        TroopData troop = Singleton<UserDataManager>.Instance.mLeagueDataManager.mTroop;
        List<int> troopHeroList = troop.mTroopHeroIdList;
        int num = 0;
        foreach (int heroId in troopHeroList) {
            enemyList[num].Init(Singleton<UserDataManager>.Instance.mLeagueDataManager.mHeroMap[heroId], troopType);
            if (troop.tHeaderId == heroId) {
                enemyList[num].captainSpr.spriteName = "duizhang";
            }
            num++;
        }
    }

    /// <summary>
    /// 初始化远征敌人
    /// </summary>
    public void InitExpediteEnemy(int userid, object manger = null) {
        // Only userid is passed to the Lua route, not manger.
        if (UseLua("InitExpediteEnemy", userid))
        {
            return;
        }

        manager = manger;
        InitBaseEnemy();
        // Reads the enemy from the crusade data and also passes userid on to each cell's Init.
        Dictionary<int, HeroData> enemyHeroMap = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeEnemyUserInfoDic[userid].mArenaEnemyHeroMap;
        TroopData troop = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeEnemyUserInfoDic[userid].mArenaEnemyTroop;
        List<int> troopHeroList = troop.mTroopHeroIdList;
        int count = 0;
        foreach (int heroId in troopHeroList) {
            enemyList[count].Init(enemyHeroMap[heroId], troopType, userid);
            if (troop.tHeaderId == heroId) {
                enemyList[count].captainSpr.spriteName = "duizhang";
            }
            count++;
        }
    }
}
