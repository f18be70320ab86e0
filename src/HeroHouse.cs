/*
 * Drives the hero camp screen: it lists the player's heroes in a recycled scroll grid, filtered by
 * the selected profession tab and sorted by the chosen order, and switches between a normal mode
 * and a decompose mode. Each refresh runs SelectJob, then InitHero, SetShowHeroState, OrderFunc
 * and ShowHeroFunc, and finally a coroutine that rebuilds the wrap grid and calls WrapRefresh for
 * each visible row. The fields curProfession, decomposeBool, showCanDecomposeHero and the filtered
 * list are shared by all these steps. Each hook first offers the call to UseLua and skips its C#
 * body when that returns true. Server packets received while enabled rebuild the screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

//英雄营地-界面逻辑-完成
public class HeroHouse : HotFixBridge {

    /// <summary>
    /// Each wrap row prefab holds smallHeroPrefabMaxVerticalLine child slots; only verticalLine of
    /// them are filled (1 in decompose mode, 2 otherwise), and WrapRefresh hides the rest.
    /// </summary>
    private const int smallHeroPrefabMinVerticalLine = 1;
    private const int smallHeroPrefabMaxVerticalLine = 2;

    public UIWrapContent wrapContent;

    private int verticalLine;//动态 一行的个数

    public GameObject wrapPrefab;//预制体
    public GameObject smallHeroPrefab;//预制体
    public GameObject closeBtn;
    public UIScrollView scrollView;

    //职业 
    public GameObject allBtn;
    public GameObject fighterBtn;
    public GameObject paladinBtn;
    public GameObject archerBtn;
    public GameObject hunterBtn;
    public GameObject mageBtn;
    public GameObject priestBtn;
    private GameObject recordBtn;

    //红点
    public GameObject redPointFight;
    public GameObject redPointPaladin;
    public GameObject redPointArcher;
    public GameObject redPointHunter;
    public GameObject redPointMage;
    public GameObject redPointPriest;
    //其他
    public UIPopupList orderPopList;
    public GameObject roleChangeBtn;
    public GameObject heroCombineBtn;
    public GameObject decomposeBtn;
    public GameObject canDecomposeBtn;
    public GameObject canDecomposeBtnSprite;
    private bool showCanDecomposeHero = false;
    public GameObject decomposeOkBtn;
    public GameObject decomposeCancelBtn;
    public GameObject troopSetBtn;
    public GameObject exchangeSoulBtn;
    private UISprite exchangeSoul;

    public HeroHouseDecomposeManager decomposeManager;

    /// <summary>
    /// Static, so the last selected tab outlives this instance; Init reselects its button when the
    /// screen is rebuilt. The default value selects the "all" button.
    /// </summary>
    public static ProfressionEnum curProfession;

    /// <summary>
    /// Maps each hero slot currently filled by WrapRefresh to the hero it shows, so selection
    /// changes and re-showing the panel can re-init only the visible slots. Init clears it.
    /// </summary>
    private Dictionary<HeroHouseItem, HeroData> bindDataToModelDic;
    private Dictionary<ProfressionEnum, GameObject> redPointDic; //红点字典
    private Dictionary<GameObject, ProfressionEnum> bindBtnToProfession;//绑定 选择的职业按钮对应的职业类型
    /// <summary>
    /// Heroes picked for decomposition; ChangeDecomposeHero keeps at most one entry here.
    /// </summary>
    private List<HeroData> decomposeherodataList = new List<HeroData>();
    /// <summary>
    /// Heroes of the current profession tab. The tab filter replaces this reference with a new
    /// list.
    /// </summary>
    private List<HeroData> herodataList = new List<HeroData>();//英雄列表
    /// <summary>
    /// Filtered and sorted list that the grid and the hero detail panel read by index; it is
    /// replaced by SetShowHeroState and sorted in place by OrderFunc.
    /// </summary>
    private List<HeroData> herodataTempList = new List<HeroData>();//过滤后--英雄列表
    private bool decomposeBool;//当前英雄列表-是否可以被分解 
    private Vector2 scrollSize; //滚动盒子 查看范围
    /// <summary>
    /// Scroll view position captured in Start; the guide scroll in WrapRefresh offsets from this
    /// baseline instead of the current position.
    /// </summary>
    private Vector3 moveTarget;//当前位置
    /// <summary>
    /// Static popup label kept between openings so the chosen sort order survives; an empty value
    /// means the first popup item is used.
    /// </summary>
    public static string orderPopListRecordValue = string.Empty;//显示记录
    /// <summary>
    /// Handlers must be wired before SetExchangeSuccess, because its Init call immediately runs
    /// SelectJob and ChangeBtnShow.
    /// </summary>
    protected override void Start() {
        if (UseLua("Start")) {
            return;
        }
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(allBtn).onClick = SelectJob;
        UIEventListener.Get(fighterBtn).onClick = SelectJob;
        UIEventListener.Get(paladinBtn).onClick = SelectJob;
        UIEventListener.Get(archerBtn).onClick = SelectJob;
        UIEventListener.Get(hunterBtn).onClick = SelectJob;
        UIEventListener.Get(mageBtn).onClick = SelectJob;
        UIEventListener.Get(priestBtn).onClick = SelectJob;
        UIEventListener.Get(troopSetBtn).onClick = TroopSet;
        UIEventListener.Get(decomposeOkBtn).onClick = DecomposeSend;
        UIEventListener.Get(decomposeCancelBtn).onClick = ChangeBtnShow;
        UIEventListener.Get(canDecomposeBtn).onClick = CanDecomposeHeroShow;
        UIEventListener.Get(roleChangeBtn).onClick = OnClickRoleChange;
        UIEventListener.Get(heroCombineBtn).onClick = OnClickHeroCombine;

        exchangeSoul = exchangeSoulBtn.GetComponent<UISprite>();

        scrollSize = scrollView.transform.GetComponent<UIPanel>().GetViewSize();
        moveTarget = scrollView.transform.localPosition;
        SetExchangeSuccess();
    }
    /// <summary>
    /// Rebuilds the five sort entries with data values 0 to 4, which OrderFunc reads back as its
    /// switch cases. It then runs a full Init, so the HERO_SWAP packet also goes through here.
    /// </summary>
    private void SetExchangeSuccess() {
        orderPopList.Clear();
        orderPopList.AddItem(LabelDescManager.GetStr("HeroHouse_OrderByBattlePower"), 0);
        orderPopList.AddItem(LabelDescManager.GetStr("HeroHouse_OrderByInTroop"), 1);
        orderPopList.AddItem(LabelDescManager.GetStr("HeroHouse_OrderByLv"), 2);
        orderPopList.AddItem(LabelDescManager.GetStr("HeroHouse_OrderByStarLv"), 3);
        orderPopList.AddItem(LabelDescManager.GetStr("HeroHouse_OiderByGradeLv"), 4);
        orderPopList.value = LabelDescManager.GetStr("HeroHouse_OrderByBattlePower");
        // Each call adds another OrderFunc delegate to onChange.
        orderPopList.onChange.Add(new EventDelegate(OrderFunc));
        Init();
    }
    /// <summary>
    /// Can run many times (on Start, and on troop or profession packets), so the lookup
    /// dictionaries are built once and the item binding map is only cleared.
    /// </summary>
    public void Init() {
        if (UseLua("Init")) {
            return;
        }
        if (bindBtnToProfession == null) {
            bindBtnToProfession = new Dictionary<GameObject, ProfressionEnum>() {
                {allBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE},
                {fighterBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER},
                {paladinBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN},
                {archerBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER},
                {hunterBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER},
                {mageBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE},
                {priestBtn, ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST}
            };
        }
        if (redPointDic == null) {
            redPointDic = new Dictionary<ProfressionEnum, GameObject>() {
                {ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER, redPointFight},
                {ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN, redPointPaladin},
                {ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER, redPointArcher},
                {ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER, redPointHunter},
                {ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE, redPointMage},
                {ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST, redPointPriest}
            };
        }
        // Red points must be updated before SelectJob, which hides the point of the tab it
        // selects.
        UpdateRedPoint();

        CheckFunctionIsOpen();

        if(bindDataToModelDic == null) {
            bindDataToModelDic = new Dictionary<HeroHouseItem, HeroData>();
        }
        else {
            bindDataToModelDic.Clear();
        }
        //选一个英雄按钮
        GameObject clickBtn = bindBtnToProfession.FindKeyByValue(curProfession);
        // The button is found by reverse lookup of the remembered profession; SelectJob sets its
        // toggle and builds the list.
        SelectJob(clickBtn);
        //取消按钮
        ChangeBtnShow(decomposeCancelBtn);
    }
    /// <summary>
    /// Applies function unlock state to the side buttons. A locked role change button is only
    /// grayed, while a locked hero combine button is hidden. The decompose button depends on both
    /// its own unlock state and the HideNoOpenFuncBtn special flag.
    /// </summary>
    private void CheckFunctionIsOpen() {
        if (UseLua("CheckFunctionIsOpen")) {
            return;
        }
        if(LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_RoleChange) == false) {
            roleChangeBtn.GetComponent<UISprite>().ChangeToGray();
        }
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_JOB) == false) {
            heroCombineBtn.SetActive(false);
        }
        //分解功能是否可点击
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_DISMISS)) {
            // Only an unlocked decompose button enters decompose mode; ChangeBtnShow tells it
            // apart by the sender reference.
            UIEventListener.Get(decomposeBtn).onClick = ChangeBtnShow;
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn)) {
                decomposeBtn.SetActive(true);
            } else {
                decomposeBtn.GetComponent<UISprite>().ChangeToNormal();
            }
        }
        else {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn)) {
                decomposeBtn.SetActive(false);
            } else {
                // A locked but visible decompose button only calls CheckFunOpen with true, the
                // same call OnClickRoleChange makes for its locked case.
                UIEventListener.Get(decomposeBtn).onClick = obj => { LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_DISMISS, true); };
                decomposeBtn.GetComponent<UISprite>().ChangeToGray();
            }
        }
    }
    //角色互换点击
    private void OnClickRoleChange(GameObject sender) {
        if (UseLua("OnClickRoleChange", sender)) {
            return;
        }
        // The button stays clickable even when grayed, so the unlock check is repeated on every
        // click.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_RoleChange)) {
            UIEventListener.Get(roleChangeBtn).onClick = OnClickRoleChange;
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RoleChangeJobPanel);
        } else {
            LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_RoleChange, true);
        }
    }

    //英雄合击点击
    private void OnClickHeroCombine(GameObject go) {
        if (UseLua("OnClickHeroCombine", go)) {
            return;
        }
        //setfunctionstate
        FunctionDataManager fDataMg = Singleton<UserDataManager>.Instance.mFunctionDataManager;
        // The first open of hero combine is reported to the server only when the function is
        // unlocked and not yet in the already-opened list; the panel opens in every case.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_JOB) &&
            fDataMg.mFunctionAlreadyOpenList.IndexOf(FunctionType.FUNCTION_COMMBINE_EFF_JOB) == -1) {
            Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST(FunctionType.FUNCTION_COMMBINE_EFF_JOB);
        }
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroCombinePanel);
    }

    //更新职业红点
    private void UpdateRedPoint() {
        if (UseLua("UpdateRedPoint")) {
            return;
        }
        foreach (KeyValuePair<ProfressionEnum, GameObject> pair in redPointDic) {
            pair.Value.SetActive(false);
        }
        //数据修改
        List<int> newHeroIdList = Singleton<UserDataManager>.Instance.mHeroDataManager.newHeroIdList;
        for (int i = 0; i < newHeroIdList.Count; i++) {
            HeroData data = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[newHeroIdList[i]];
            HeroPro pro = DownLoadDataManager.Instance.heroDic[data.mHeroProId];
            redPointDic[(ProfressionEnum)pro.tProfession].SetActive(true);
        }
    }
    //刷新数据后点击了那个按钮
    private void SelectJob(GameObject sender) {
        if (UseLua("SelectJob", sender)) {
            return;
        }
        //转换职业 1-7(UIToggle)
        sender.GetComponent<UIToggle>().Set(true);
        curProfession = bindBtnToProfession[sender];
        //点击了更新英雄
        if(redPointDic.ContainsKey(curProfession)) {
            redPointDic[curProfession].SetActive(false);
        }
        // The first call only records the button; heroes are marked old only when leaving a tab,
        // so opening a tab with new heroes keeps their new state while it is shown.
        if (recordBtn == null) {
            recordBtn = sender;
        }
        else if (recordBtn != sender) {
            if(redPointDic.ContainsKey(bindBtnToProfession[recordBtn])) {
                //数据修改
                ProfressionEnum profession = bindBtnToProfession[recordBtn];
                List<int> newHeroIdList = Singleton<UserDataManager>.Instance.mHeroDataManager.newHeroIdList;
                for (int i = 0; i < newHeroIdList.Count; i++) {
                    HeroData data = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[newHeroIdList[i]];
                    HeroPro pro = DownLoadDataManager.Instance.heroDic[data.mHeroProId];
                    if ((int)profession == pro.tProfession) {
                        data.ChangeToOldHero();
                    }
                }
            }
            recordBtn = sender;
        }
        //实例化英雄列表预制物
        InitHero();

        //分解状态
        if (decomposeBool) {
            decomposeherodataList.Clear();
            foreach (KeyValuePair<HeroHouseItem, HeroData> pair in bindDataToModelDic) {
                pair.Key.InitHero(pair.Value, ChangeDecomposeHero, decomposeherodataList);
            }
        }
    }
    //筛选英雄
    public void InitHero() {
        if (UseLua("InitHero")) {
            return;
        }
        //找到所有英雄--数据库
        if (!decomposeBool) {
            scrollView.ResetPosition();
        }
        herodataList.Clear();
        herodataList.AddRange(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values);
        switch (curProfession) {
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE:
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER:
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN:
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER:
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE:
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER:
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST:
                // NONE (the "all" tab) and any unlisted value keep the full list; the six
                // professions keep heroes whose config profession equals the enum value.
                herodataList = herodataList.FindAll(o => DownLoadDataManager.Instance.heroDic[o.mHeroProId].tProfession == (int)curProfession);
                break;
            default:

                break;
        }

        // FindAll with an always-true predicate gives a separate copy, so sorting the display list
        // leaves herodataList in its loaded order.
        herodataTempList = herodataList.FindAll(o => true);
        if(orderPopListRecordValue == string.Empty) {
            orderPopListRecordValue = orderPopList.items[0];
        }
        orderPopList.value = orderPopListRecordValue;
        OrderFunc();

        //可分解英雄状态
        SetShowHeroState(showCanDecomposeHero);
    }
    //重置数据
    private void WrapRefresh(GameObject go, int wrapIndex, int realIndex) {
        if (UseLua("WrapRefresh", go, wrapIndex, realIndex)) {
            return;
        }
        // 这里的wrapIndex 是 wrapContent 里顺序编号
        // realIndex 是和wrapIndex对应的一个逻辑编号,可以是负数
        // 一般用realIndex去取数据源
        int realId = UnityEngine.Mathf.Abs(realIndex);
        for (int i = 0; i < verticalLine; i++) {
            HeroHouseItem houseItem = go.transform.GetChild(i).GetComponent<HeroHouseItem>();
            GameObject obj = houseItem.gameObject;
            if (herodataTempList.Count > realId * verticalLine + i) {
                HeroData herodata = herodataTempList[realId * verticalLine + i];
                // Recording the binding here lets later selection changes and DisPlaySelfPanel
                // refresh exactly the slots that are on screen.
                bindDataToModelDic[houseItem] = herodata;
                obj.SetActive(true);
                if (decomposeBool) {
                    houseItem.InitHero(herodata, ChangeDecomposeHero, decomposeherodataList);
                }
                else {
                    houseItem.InitHero(herodata, OnHeroClick);
                }
                // The slot showing the current main hero is named "MainHeroName"; other slots are
                // named by hero config id and empty ones "0".
                if (herodata.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId) {
                    obj.name = "MainHeroName";
                }
                else {
                    obj.name = herodata.mHeroProId.ToString();
                }
            }
            else {
                obj.SetActive(false);
                obj.name = "0";
            }
        }
        // When verticalLine is 1, the second slot of each row is hidden so it shows no data left
        // over from the two-per-row layout.
        for (int j = verticalLine; j < smallHeroPrefabMaxVerticalLine; j++) {
            GameObject obj = go.transform.GetChild(j).gameObject;
            obj.SetActive(false);
            obj.name = "0";
        }
        // During a guide step that names a target hero config id, the panel springs so the row
        // holding that hero is in view. This runs on every row refresh.
        int dictId = Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId;
        int stepId = PlayerPrefs.GetInt("guideStepId"); //这个值从0开始
        if (dictId != 0 && DownLoadDataManager.Instance.mGuideSubProDic[dictId].Find(o => o.tStepId == stepId).tTargetId != 0) {
            Vector3 tempTarget = moveTarget;
            //滚动到某个hero id
            int needId = DownLoadDataManager.Instance.mGuideSubProDic[dictId].
                Find(o => o.tStepId == stepId).tTargetId;
            //等比纵坐标位置计算
            int needIndex = herodataTempList.FindIndex(o => o.mHeroProId == needId);
            // Row math assumes two heroes per row: for example, index 5 gives FloorToInt(2.5) = 2,
            // so the target y is the baseline plus 2 item heights.
            int row = Mathf.FloorToInt(needIndex / 2.0f);
            float itemHight = wrapContent.itemSize;
            tempTarget.y += row * itemHight;
            SpringPanel.Begin(scrollView.gameObject, tempTarget, 20f);
        }
    }
    //根据英雄列表 创建英雄item
    private void ShowHeroFunc() {
        if (UseLua("ShowHeroFunc")) {
            return; 
        }

        if (decomposeBool) {
            verticalLine = 1;
        } else {
            verticalLine = 2;
        }
        //正常来说会先显示再执行，但非常快
        StartCoroutine(ShowHeroIEnumerator());
    }
    //英雄动态刷新设置
    private IEnumerator ShowHeroIEnumerator() {
        // Waiting for the end of the frame lets the rebuild use this frame's list changes, so the
        // two OrderFunc calls in one InitHero lead to grids built from the final sorted list.
        yield return new WaitForEndOfFrame();
        GlobalCommonFunc.InitWrapFunc(scrollView, wrapContent, wrapPrefab, smallHeroPrefab, herodataTempList, verticalLine, WrapRefresh, smallHeroPrefabMaxVerticalLine, false);
    }
    //排序
    private void OrderFunc() {
        if (UseLua("OrderFunc")) {
            return;
        }

        switch ((int)orderPopList.data) {
            case 0: //战斗力排序
                herodataTempList.Sort((o, oo) => {
                    int proIdConfirm = (o.mHeroProId).CompareTo(oo.mHeroProId);//职业
                    int gradeColorConfirm = o.mGrade.CompareTo(oo.mGrade);//品级
                    int battlePower = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力
                    int mainHero = Convert.ToInt32(o.mHeroId == 
                        Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).
                        CompareTo(Convert.ToInt32(oo.mHeroId ==Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                    // Example: o has higher battle power but oo has higher grade and config id,
                    // giving 4 - 2 - 1 = 1; negated that is -1, so o sorts first.
                    return -(proIdConfirm + gradeColorConfirm * 2 + battlePower * 4 + mainHero * 8);
                } );
                break;
            case 1: //按照职业排序
                herodataTempList.Sort((o, oo) => {
                    int proIdConfirm = (o.mHeroProId).CompareTo(oo.mHeroProId);//职业
                    int battlePower = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力
                    int troopFieldConfirm = o.mIfTroop.CompareTo(oo.mIfTroop); //出战的英雄
                    int compareTroopAttackArena = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK))
                    .CompareTo(Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_ARENA_ATTACK)));
                    int compareTroopDefenseArena = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_ARENA))
                    .CompareTo(Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_ARENA)));//千金台
                    int compareTroopCommon = Convert.ToInt32(TroopDataManager.HeroIncludedTroop(o, TroopTypeEnum.TROOP_TYPE_COMMON))
                    .CompareTo(Convert.ToInt32(TroopDataManager.HeroIncludedTroop(oo, TroopTypeEnum.TROOP_TYPE_COMMON)));//常规
                    int mainHero = Convert.ToInt32(o.mHeroId ==
                        Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).
                        CompareTo(Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                    // Priority from high to low: main hero, common troop, arena defense troop,
                    // arena attack troop, mIfTroop, battle power, then config id, all descending.
                    return -(proIdConfirm + battlePower * 2 + troopFieldConfirm * 4 + compareTroopAttackArena * 8 +
                        compareTroopDefenseArena * 16 + compareTroopCommon * 32 + mainHero * 64);
                });
                break;
            case 2:
                herodataTempList.Sort((o, oo) => {
                    int proIdConfirm = (o.mHeroProId).CompareTo(oo.mHeroProId);//职业
                    int battlePower = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力
                    int LvConfirm = o.mLv.CompareTo(oo.mLv); //等级
                    int mainHero = Convert.ToInt32(o.mHeroId ==
                        Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).
                        CompareTo(Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                    // Level outranks battle power: main hero, level, battle power, config id.
                    return -(proIdConfirm + battlePower * 2 + LvConfirm * 4 + mainHero * 8);
                });
                break;
            case 3:
                herodataTempList.Sort((o, oo) => {
                    int proIdConfirm = (o.mHeroProId).CompareTo(oo.mHeroProId);//职业
                    int battlePower = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力
                    int starLvConfirm = o.mStarLv.CompareTo(oo.mStarLv); //星级
                    int mainHero = Convert.ToInt32(o.mHeroId ==
                        Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).
                        CompareTo(Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                    // Star level outranks battle power: main hero, star level, battle power,
                    // config id.
                    return -(proIdConfirm + battlePower * 2 + starLvConfirm * 4 + mainHero * 8);
                });
                break;
            case 4:
                herodataTempList.Sort((o, oo) => {
                    int proIdConfirm = (o.mHeroProId).CompareTo(oo.mHeroProId);//职业
                    int battlePower = o.mBattleEffect.CompareTo(oo.mBattleEffect);//战力
                    int gradeLvConfirm = o.mGrade.CompareTo(oo.mGrade); //品级
                    int mainHero = Convert.ToInt32(o.mHeroId ==
                        Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId).
                        CompareTo(Convert.ToInt32(oo.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId));
                    // Grade outranks battle power: main hero, grade, battle power, config id.
                    return -(proIdConfirm + battlePower * 2 + gradeLvConfirm * 4 + mainHero * 8);
                });
                break;
            default:
                break;
        }

        // The chosen label is saved so InitHero can restore it on the next rebuild or reopening.
        orderPopListRecordValue = orderPopList.value;
        //刷新唯一方式
        ShowHeroFunc();
    }
    //可分解英雄状态 接口
    private void CanDecomposeHeroShow(GameObject sender) {
        if (UseLua("CanDecomposeHeroShow", sender)) {
            return;
        }

        showCanDecomposeHero = !showCanDecomposeHero;
        SetShowHeroState(showCanDecomposeHero);
    }
    //设置状态
    private void SetShowHeroState(bool flag) {
        if (UseLua("SetShowHeroState", flag)) {
            return;
        }

        // Also stores the flag itself, so a direct call from ChangeBtnShow or InitHero overrides
        // any earlier toggle and keeps the indicator sprite in step.
        showCanDecomposeHero = flag;
        canDecomposeBtnSprite.gameObject.SetActive(showCanDecomposeHero);
        if (showCanDecomposeHero) {
            herodataTempList = herodataList.FindAll(o => {
                //主英雄不能被分解
                if (o.mIsMainHero == BoolEnum.BOOL_TRUE) {
                    return false;
                }
                //出战英雄 不能被分解
                if (o.mIfTroop > 0) {
                    return false;
                }
                //跟随探索的英雄 不能被分解
                if (o.mHeroState == HeroState.HERO_STATE_FOLLOWER_EXPLORE) {
                    return false;
                }
                return true;
            });
        }
        else {
            herodataTempList = herodataList.FindAll(o => {
                return true;
            });
        }
        OrderFunc();
    }
    //更改按钮显示
    private void ChangeBtnShow(GameObject sender) {
        if (UseLua("ChangeBtnShow", sender)) {
            return;
        }
        if (sender == decomposeCancelBtn) {
            decomposeBool = false;//切换状态
            decomposeCancelBtn.SetActive(false);
            decomposeOkBtn.SetActive(false);
            canDecomposeBtn.SetActive(false);
            // Soul exchange is shown in normal mode only when its function is unlocked; decompose
            // mode always hides it.
            if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EXCHANGESOUL, false)) {
                exchangeSoulBtn.SetActive(true);
            }
            else {
                exchangeSoulBtn.SetActive(false);
            }
            // The decompose button is hidden only when it is locked and HideNoOpenFuncBtn is on,
            // matching the rule in CheckFunctionIsOpen.
            if(!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_DISMISS, false) &&
                FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn)) {
                decomposeBtn.SetActive(false);
            } else {
                decomposeBtn.SetActive(true);
            }
            if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_JOB)) {
                heroCombineBtn.SetActive(true);
            }
            roleChangeBtn.SetActive(true);
            decomposeManager.gameObject.SetActive(false);
        }
        if (sender == decomposeBtn) {
            decomposeBool = true;//切换状态
            decomposeCancelBtn.SetActive(true);
            decomposeOkBtn.SetActive(true);
            canDecomposeBtn.SetActive(true);
            decomposeBtn.SetActive(false);
            roleChangeBtn.SetActive(false);
            heroCombineBtn.SetActive(false);
            decomposeManager.gameObject.SetActive(true);
            decomposeherodataList.Clear();
            // An empty id list resets the decompose preview so no earlier pick stays shown.
            decomposeManager.Init(new List<int>());
            exchangeSoulBtn.SetActive(false);
        }
        SetShowHeroState(false);
        InitHero();
    }
    //设置分解英雄
    private void ChangeDecomposeHero(HeroData herodata) {
        if (UseLua("ChangeDecomposeHero", herodata)) {
            return;
        }
        UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
        if (herodata.mLv == 1) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroHouse_OneLvNotRebirth"));
            return;
        }
        if (decomposeherodataList.Count == 0) {
            decomposeherodataList.Add(herodata);
        }
        else if (decomposeherodataList.Contains(herodata)) {
            // The list holds at most one hero, so the hero it contains is always at index 0.
            decomposeherodataList.RemoveAt(0);
        }
        else {
            decomposeherodataList[0] = herodata;
        }
        //显示界面
        List<int> heroIdList = new List<int>();
        for (int i = 0; i < decomposeherodataList.Count; i++) {
            heroIdList.Add(decomposeherodataList[i].mHeroId);
        }
        decomposeManager.Init(heroIdList);
        //更新英雄状态
        foreach (KeyValuePair<HeroHouseItem, HeroData> pair in bindDataToModelDic) {
            pair.Key.InitHero(pair.Value, ChangeDecomposeHero, decomposeherodataList);
        }
    }
    //分解英雄 按钮
    private void DecomposeSend(GameObject sender) {
        if (UseLua("DecomposeSend", sender)) {
            return;
        }
        Action takeHeroAction = () => {
            if (decomposeherodataList.Count > 0) {
                List<int> heroIdList = new List<int>();
                for (int i = 0; i < decomposeherodataList.Count; i++) {
                    heroIdList.Add(decomposeherodataList[i].mHeroId);
                }
                Singleton<SendPacket>.Instance.HERO_DISMISS(heroIdList);
            }
        };
        if (decomposeherodataList.Count > 0) {
            DecomposeHeroManager.Show(decomposeherodataList[0], takeHeroAction);
        }
        else {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroHouse_SelectRebirth"));
        }
    }
    //英雄设置--->三个按钮 出战 上阵 修正装备
    private void TroopSet(GameObject go) {
        if (UseLua("TroopSet", go)) {
            return;
        }
        DisPlaySelfPanel(false);
        Action<GameObject> action = (GameObject sender) => {
            AllLineUpManager thisPopSetting = sender.GetComponent<AllLineUpManager>();
            thisPopSetting.closeAcrion = () => {
                DisPlaySelfPanel(true);
            };
            DisPlaySelfPanel(false);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_AllLinrUpPanel, action);
    }
    //显示自己关闭回调
    private void DisPlaySelfPanel(bool show) {
        gameObject.SetActive(show);
        if (show) {
            if (decomposeBool) {
                foreach (KeyValuePair<HeroHouseItem, HeroData> pair in bindDataToModelDic) {
                    pair.Key.InitHero(pair.Value, ChangeDecomposeHero, decomposeherodataList);
                }
            }
            else {
                foreach (KeyValuePair<HeroHouseItem, HeroData> pair in bindDataToModelDic) {
                    pair.Key.InitHero(pair.Value, OnHeroClick);
                }
            }
        }
    }

    //显示英雄信息
    private void OnHeroClick(HeroData herodata) {
        if (UseLua("OnHeroClick", herodata)) {
            return;
        }
        UIAudioControl.PlayAudio(AudioClipEnum.POPUP_OPEN);
        if (herodata.IsNewHeroData) {
            herodata.ChangeToOldHero();
        }
        PopViewManager.Instance.CloseAllPop();//一个时间只能有一套界面出现--为了获取天赋奖励
        Action<GameObject> action = (GameObject obj) => {
            HeroMainManager manager = obj.GetComponent<HeroMainManager>();
            manager.Init(herodata, 1, herodataTempList);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, action);
    }

    /// <summary>
    /// Packets are handled only while the panel is enabled; OnDisable removes the same handler so
    /// it is not added twice when the panel is shown again.
    /// </summary>
    protected override void OnEnable() {
        if (UseLua("OnEnable")) {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable() {
        if (UseLua("OnDisable")) {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        // Leaving the screen marks new heroes of the last selected tab as seen, as switching tabs
        // does.
        if (recordBtn != null) {
            ProfressionEnum profession = bindBtnToProfession[recordBtn];
            List<int> newHeroIdList = Singleton<UserDataManager>.Instance.mHeroDataManager.newHeroIdList;
            List<HeroData> localList = new List<HeroData>();//必须添加到另一个列表，不然会改变序列
            for (int i = 0; i < newHeroIdList.Count; i++) {
                HeroData data = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[newHeroIdList[i]];
                HeroPro pro = DownLoadDataManager.Instance.heroDic[data.mHeroProId];
                if ((int)profession == pro.tProfession) {
                    localList.Add(data);
                }
            }
            for (int i = 0; i < localList.Count; i++) {
                localList[i].ChangeToOldHero();
            }
        }
    }

    /// <summary>
    /// Rebuilds the screen after server replies: troop or profession changes run Init, a hero swap
    /// also rebuilds the sort popup, and a dismissal returns to the "all" tab in normal mode.
    /// </summary>
    private void OnReceive(Opcodes opCode) {
        if (UseLua("OnReceive", opCode)) {
            return;
        }
        switch (opCode) {
            case Opcodes.HERO_DISMISS:
                List<int> heroIdList = Singleton<UserDataManager>.Instance.mHeroDataManager.newHeroIdList;
                // Dismissed heroes are removed from the new hero list first, because SelectJob and
                // UpdateRedPoint look up every listed id in the hero map.
                heroIdList.RemoveAll(o => Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.ContainsKey(o) == false
                );
                // The tab is set to "all" before leaving decompose mode; ChangeBtnShow then
                // rebuilds the list once more for normal mode.
                GameObject clickBtn = bindBtnToProfession.FindKeyByValue(ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE);
                SelectJob(clickBtn);
                ChangeBtnShow(decomposeCancelBtn);
                GoodsDownManager.ShowDown(null, false);
                break;
            case Opcodes.TROOP_SEAT_CHANGE:
                Init();
                break;
            case Opcodes.HERO_CHANGE_PROFESSION:
                Init();
                break;
            case Opcodes.HERO_SWAP:
                SetExchangeSuccess();
                break;
            default:
                break;
        }
    }

    //关闭按钮
    private void OnCloseBtn(GameObject obj) {
        if (UseLua("OnCloseBtn", obj)) {
            return;
        }
        // Closing goes through PopViewManager with the up-in-out animation instead of deactivating
        // the object directly.
        PopViewManager.ClosePopPanel(gameObject, PopViewInOutAnim.UpInOut);
    }
}
