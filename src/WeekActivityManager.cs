/*
 * Drives a paged operating-activity panel: a left column of day cells, a top row of activity tabs
 * for the selected day, and a grid of reward rows for the selected tab. It reads config per
 * activity from DownLoadDataManager.mOADataDic and the player's per-entry state from mOADataMap,
 * keeping only entries whose system and entrance match mOASystem and mEntrancePanel. Start must
 * build the tabs (ShowOperationList, which also fills dayList and dayCount through isOpen) before
 * SetDisPlay, because SetDisPlay enables only days found there. Every method first offers itself
 * to Lua through UseLua and returns at once when Lua takes it. Server packets refresh or rebuild
 * the current tab's rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System;
using LitJson;

[LuaExportAttribute]
public class WeekActivityManager : HotFixBridge
{
    /// <summary>
    /// Together with mOASystem, this is the filter that every config entry must match to appear in
    /// this panel; it is also passed to the day cells for their red points.
    /// </summary>
    public int mEntrancePanel;
    public int mOASystem;
    public UIGrid leftGrid;
    public UIGrid topGrid;
    public UIGrid mGrid;
    public GameObject dayElem;
    public GameObject toggleElem;
    public GameObject discountPanel;
    public GameObject backgroud;
    public GameObject oaPrefabType1;
    public GameObject oaPrefabType2;
    public GameObject oaPrefabType3;
    public GameObject oaPrefabType4;
    public GameObject oaPrefabType5;
    public UILabel dateTime;
    public UILabel closeTimeLab;
    public GameObject closeBtn;
    private Vector3 listStartPos;
    private Vector3 descListStartPos;
    public UIScrollView oaListScrollView;
    public UIScrollView oaDescListScrollView;
    /// <summary>
    /// Config of the last entry placed in the row grid; OnReceive uses it to choose between a full
    /// rebuild and an in-place refresh, and treats null as no tab built yet.
    /// </summary>
    private OAPro proData;
    private int oaIndexId;//标题id
    /// <summary>
    /// The tab whose rows are shown; OnClickOperation ignores a click on it, so code that must
    /// force a rebuild clears it first.
    /// </summary>
    private GameObject currentSelected;
    private GameObject currentDaySelected;
    private int subIndexCount;//标记这个选择的标题下有几个子项
    /// <summary>
    /// Maps each activity id to the order in which ShowOperationList first saw it; an id keeps its
    /// first index across later calls.
    /// </summary>
    private Dictionary<int, int> IdAndindex;//标记标题的id及其index
    private int gridHeight = 138;
    /// <summary>
    /// Player-side state per activity id, taken from UserDataManager in Awake.
    /// </summary>
    private Dictionary<int, OAData> OAdataMap = new Dictionary<int, OAData>();//客户端维护的OAdata
    /// <summary>
    /// Config keyed first by activity id, then by sub index.
    /// </summary>
    private Dictionary<int, Dictionary<int, OAPro>> OAdataDic = new Dictionary<int, Dictionary<int, OAPro>>();
    /// <summary>
    /// Every day that has at least one entry for this panel, collected by isOpen; it only grows,
    /// and SetDisPlay makes only these days clickable.
    /// </summary>
    private List<int> dayList = new List<int>();
    private List<int> idList = new List<int>();//id列表
    private List<int> subIdAndIndex;//标记有几个subIndex的index（最多2个）  
    /// <summary>
    /// The day currently shown; day cells are named so that it can be parsed back from a clicked
    /// cell's name.
    /// </summary>
    public int day = 1;
    public UIScrollView mScrollView;
    public UITexture npcTex;
    /// <summary>
    /// Sum of mLastReceiveCount over the current tab's entries that have config, passed to each
    /// recharge-style row.
    /// </summary>
    private int investCount;
    /// <summary>
    /// Largest close time returned by OAPro.GetCloseTime among this panel's entries; it only grows
    /// and drives the countdown in ShowClose.
    /// </summary>
    private int dayCount;
    /// <summary>
    /// Pool of tab buttons reused by ShowOperationList; buttons beyond the current day's tab count
    /// stay hidden instead of being destroyed.
    /// </summary>
    private List<WeekToggleScript> mTopBtnList = new List<WeekToggleScript>();

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        // Both fields point at the shared manager dictionaries, so later server updates are seen
        // here without copying.
        OAdataMap = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        OAdataDic = DownLoadDataManager.Instance.mOADataDic;
        // The panel closes itself when the player has no activity data or the function is locked;
        // the fields set below are then never created.
        if (OAdataMap.Keys.Count == 0 || !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_OPERATINGACTIVITIES, true))
        {
            PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_OAPanel);
            return;
        }
        UIEventListener.Get(closeBtn).onClick = OnClickClose;
        dateTime.text = TimeManager.GetTimeString(TimeManager.GetEpochSyn(), string.Format(LabelDescManager.GetStr("OA_Datetime"), "yyyy", "MM", "dd"));
        // idList, subIdAndIndex and IdAndindex are created only here; ShowOperationList writes to
        // IdAndindex.
        idList.AddRange(OAdataMap.Keys);
        subIdAndIndex = new List<int>();
        IdAndindex = new Dictionary<int, int>();
        discountPanel.SetActive(false);
        backgroud.SetActive(true);
    }

    // Use this for initialization
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // For the opening-server and create-role panels, the first day in the matching day list
        // becomes the start day; otherwise day keeps its default of 1.
        if (mOASystem == (int)OASystemType.OA_OPEN_SERVER && mEntrancePanel == (int)OAEntranceType.OA_OA_ACTIVITY)//开服活动
        {
            if (Singleton<UserDataManager>.Instance.mOADataManager.mOpenSvrOADayList.Count != 0)
            {
                day = Singleton<UserDataManager>.Instance.mOADataManager.mOpenSvrOADayList[0];
            }
            else
            {
                Debuger.LogError("开服活动天数为0");
            }
        }
        if (mOASystem == (int)OASystemType.OA_CREAT_PLAYER && mEntrancePanel == (int)OAEntranceType.OA_CREATPLAYER)//创角活动
        {
            if (Singleton<UserDataManager>.Instance.mOADataManager.mCreateRoleOADayList.Count != 0)
            {
                day = Singleton<UserDataManager>.Instance.mOADataManager.mCreateRoleOADayList[0];
            }
            else
            {
                Debuger.LogError("创角活动天数为0");
            }
        }
        listStartPos = oaListScrollView.transform.localPosition;
        descListStartPos = oaDescListScrollView.transform.localPosition;
        // This order is required: ShowOperationList fills dayList through isOpen, and SetDisPlay
        // then uses dayList to decide which day cells can be clicked.
        ShowOperationList();
        SetDisPlay();
        topGrid.repositionNow = true;
        // Selects the first tab so rows appear without user input; it works because
        // ShowOperationList has just cleared currentSelected.
        if (topGrid.GetChildList().Count >= 1 && topGrid.GetChild(0).gameObject != null)
        {
            OnClickOperation(topGrid.GetChild(0).gameObject);
        }
        // Stopping first keeps a single countdown running if Start runs again.
        StopCoroutine("ShowClose");
        StartCoroutine("ShowClose");
        ResoursesManager.SetTex(npcTex, TexSubPath.AutoPop, "activityNpc", true, true);
    }

    /// <summary>
    /// Refreshes the close-time label once per second, forever, from dayCount as filled by isOpen.
    /// </summary>
    private IEnumerator ShowClose()
    {
        while (true)
        {
            // Takes the day-of-month of the close time and, when it is positive, uses the
            // localized time pattern with 24-hour time; otherwise only the 12-hour clock is shown.
            var day = int.Parse(TimeManager.GetTimeString(TimeManager.GetFitureSyn(dayCount), "dd"));
            if (day > 0)
            {
                closeTimeLab.text = string.Format(LabelDescManager.GetStr("OA_Datetimespecial"), TimeManager.GetTimeString(TimeManager.GetFitureSyn(dayCount), LabelDescManager.GetStr("Time_TimeType"), "HH:mm:ss"));
            }
            else
            {
                closeTimeLab.text = string.Format(LabelDescManager.GetStr("OA_Datetimespecial"), TimeManager.GetTimeString(TimeManager.GetFitureSyn(dayCount), "hh:mm:ss"));
            }

            yield return new WaitForSeconds(1);
        }
    }

    private void SetDisPlay()
    {
        if (UseLua("SetDisPlay"))
        {
            return;
        }
        // The local dayList holds the ordered days for this panel type, while this.dayList holds
        // the days that actually have entries; the loop compares the two.
        List<int> dayList = new List<int>();
        if (mOASystem == (int)OASystemType.OA_OPEN_SERVER && mEntrancePanel == (int)OAEntranceType.OA_OA_ACTIVITY)//开服活动
        {
            dayList = Singleton<UserDataManager>.Instance.mOADataManager.mOpenSvrOADayList;
        }
        if (mOASystem == (int)OASystemType.OA_CREAT_PLAYER && mEntrancePanel == (int)OAEntranceType.OA_CREATPLAYER)//创角活动
        {
            dayList = Singleton<UserDataManager>.Instance.mOADataManager.mCreateRoleOADayList;
        }
        // Makes the left grid have one cell per day, so child i matches dayList[i].
        GlobalCommonFunc.InitGridFunc(dayList.Count, leftGrid, dayElem);
        for (int i = 0; i < dayList.Count; i++)
        {
            leftGrid.transform.GetChild(i).GetComponent<WeekDayScript>().InitLab(dayList[i], mEntrancePanel);
            // Days with entries get the day switcher, a red point and an active toggle; the others
            // only show a "not open" tip and cannot be toggled.
            if (this.dayList.Contains(dayList[i]))
            {
                UIEventListener.Get(leftGrid.transform.GetChild(i).gameObject).onClick = SwitchDayReward;
                leftGrid.transform.GetChild(i).gameObject.GetComponent<WeekDayScript>().ChenkRedPoint(dayList[i], mEntrancePanel);
                leftGrid.transform.GetChild(i).gameObject.GetComponent<UIToggle>().enabled = true;
            }
            else
            {
                UIEventListener.Get(leftGrid.transform.GetChild(i).gameObject).onClick = ShowTips;
                leftGrid.transform.GetChild(i).gameObject.GetComponent<UIToggle>().enabled = false;
            }
            // The name is the day with a leading zero, which SwitchDayReward parses back with
            // int.Parse: day 3 becomes "03" and reads back as 3.
            leftGrid.transform.GetChild(i).gameObject.name = "0" + dayList[i];
        }
        // The first cell starts as the selected day, matching Start, which picks the first entry
        // of the same list.
        currentDaySelected = leftGrid.transform.GetChild(0).gameObject;
        currentDaySelected.GetComponent<UISprite>().spriteName = "zuoce_yeqianB";
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Packets are only handled while the panel is enabled; OnDisable removes the same handler.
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

    /// <summary>
    /// Every listed opcode updates the row grid for the current tab; reward receipts also refresh
    /// the day cell's red point and the goods drop display.
    /// </summary>
    private void OnReceive(Opcodes opcodes)
    {
        if (UseLua<Opcodes>("OnReceive", opcodes))
        {
            return;
        }
        switch (opcodes)
        {
            case Opcodes.OA_INIT://接收Op_init
            case Opcodes.OA_CHANGE:
                // The mark type rebuilds the whole list instead, because it hides rows that were
                // already claimed and shows only one of them. proData is set only after a tab has
                // been built, so nothing is refreshed before then.
                if (proData != null && proData.tType == (int)OAType.OA_Type_GET_MARK)//获取徽记特殊处理
                {
                    GameObject selected = currentSelected;
                    currentSelected = null;
                    OnClickOperation(selected);
                }
                else if (proData != null)
                {
                    // Falls back to the first tab so RefreshPrefab has a tab to read its id from.
                    if (currentSelected == null)
                    {
                        currentSelected = topGrid.transform.GetChild(0).gameObject;
                    }
                    RefreshPrefab();
                }
                break;
            case Opcodes.OA_RECEIVE_REWARDS://领取奖励
                if (proData != null && proData.tType == (int)OAType.OA_Type_GET_MARK)//获取徽记特殊处理
                {
                    GameObject selected = currentSelected;
                    currentSelected = null;
                    OnClickOperation(selected);
                }
                else if (proData != null)
                {
                    if (currentSelected == null)
                    {
                        currentSelected = topGrid.transform.GetChild(0).gameObject;
                    }
                    RefreshPrefab();
                }

                // Assumes day N sits at left-grid child N-1, for example day 3 at child 2, so the
                // day list is expected to start at 1 without gaps.
                leftGrid.transform.GetChild(day - 1).gameObject.GetComponent<WeekDayScript>().ChenkRedPoint(day, mEntrancePanel);//领取奖励
                GoodsDownManager.ShowDown(null, false);

                break;
        }
    }

    //切换天数
    private void SwitchDayReward(GameObject go)
    {
        if (UseLua("SwitchDayReward"))
        {
            return;
        }
        // Clicking the day already selected changes nothing.
        if (currentDaySelected == go)
        {
            return;
        }
        discountPanel.SetActive(false);
        backgroud.SetActive(true);
        // Switching day resets the discount panel, swaps the selected sprite, rebuilds the tabs
        // for the new day and then clicks the first tab.
        day = int.Parse(go.name);
        currentDaySelected.GetComponent<UISprite>().spriteName = "zuoce_yeqianA";
        go.GetComponent<UISprite>().spriteName = "zuoce_yeqianB";
        currentDaySelected = go;
        ShowOperationList();
        // EnterTitle calls Init one frame later, which clicks the first tab of the rebuilt row.
        StartCoroutine("EnterTitle");
    }

    //提示未开放
    private void ShowTips(GameObject go)
    {
        if (UseLua<GameObject>("ShowTips", go))
        {
            return;
        }
        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OA_CannotSign"));
    }

    //初始化
    private void Init(int day)
    {
        if (UseLua<int>("Init", day))
        {
            return;
        }
        if (topGrid.GetChildList().Count >= 1 && topGrid.GetChild(0).gameObject != null)
        {
            OnClickOperation(topGrid.GetChild(0).gameObject);
        }
    }

    private void OnClickClose(GameObject btn)
    {
        if (UseLua<GameObject>("OnClickClose", btn))
        {
            return;
        }
        PopViewManager.ClosePopPanel(gameObject);
    }

    /// <summary>
    /// 点击标题
    /// </summary>
    /// <param name="sender"></param>
    public void OnClickOperation(GameObject sender)
    {
        if (UseLua<GameObject>("OnClickOperation", sender))
        {
            return;
        }
        bool isCheck = false;
        int count = 0;
        // Reset on every call because it is summed again below for this tab only.
        investCount = 0;
        if (sender == null)
        {
            return;
        }
        if (currentSelected == sender)
        {
            //当前标题再次点击,不刷新
            return;
        }
        //往下选
        ClearPrefab();
        // Row height goes back to the default each time; only the unlock-gate layout overrides it.
        mGrid.GetComponent<UIGrid>().cellHeight = gridHeight;
        int id = sender.GetComponent<WeekToggleScript>().id;
        sender.GetComponent<UIToggle>().Set(true);
        currentSelected = sender;
        // currentSelected is updated before this check, so a tab without config or player data
        // still counts as chosen and a second click on it does nothing.
        if (!OAdataDic.ContainsKey(id) || !OAdataMap.ContainsKey(id))
        {
            return;
        }
        // Only sub index 1 decides the discount layout, so a tab without key 1 in its config fails
        // here.
        if (OAdataDic[id][1].tType == (int)OAType.OA_Type_DiscountGoods)
        {
            discountPanel.SetActive(true);
            backgroud.SetActive(false);
        }
        else
        {
            discountPanel.SetActive(false);
            backgroud.SetActive(true);
        }

        GameObject prefab = null;
        // The prefab is chosen once per tab from the entry with the smallest key (CheckKey), so
        // every row of the tab uses the same prefab.
        switch (OAdataDic[id][CheckKey(OAdataDic[id])].tType)
        {
            case (int)OAType.OA_Type_SingleChongzhi:
            case (int)OAType.OA_Type_TotalChongzhi:
            case (int)OAType.OA_Type_LoginGetRewardAchivevDays:
            case (int)OAType.OA_Type_WinGate:
            case (int)OAType.OA_Type_LoginGetRewardEveryDay:
            case (int)OAType.OA_Type_UserLvAchieve:
            case (int)OAType.OA_Type_SomeHeroLvAchieve:
            case (int)OAType.OA_Type_ArenaRankAchieve:
            case (int)OAType.OA_Type_MainHeroColorAchieve:
            case (int)OAType.OA_Type_SomeHeroColorAchieve:
            case (int)OAType.OA_Type_MainHeroStarLvAchieve:
            case (int)OAType.OA_Type_SomeHeroStarLvAchieve:
            case (int)OAType.OA_Type_VipGift:
            case (int)OAType.OA_Type_WIN_COMMON_GATE:
            case (int)OAType.OA_Type_WIN_ELITE_GATE:
            case (int)OAType.OA_Type_ATTEND_ARENA:
            case (int)OAType.OA_Type_SCORE_ATTEND_ARENA:
            case (int)OAType.OA_Type_SCORE_KILL_GOBLIN:
            case (int)OAType.OA_Type_COMBINE_GEM:
            case (int)OAType.OA_Type_GET_MARK:
            case (int)OAType.OA_Type_Invest://投资
                prefab = oaPrefabType1;
                break;
            case (int)OAType.OA_Type_UnlockGate:
                mGrid.GetComponent<UIGrid>().cellHeight = 300;
                prefab = oaPrefabType4;
                break;
            case (int)OAType.OA_Type_DiscountTask:
                prefab = oaPrefabType3;
                break;
            default:
                prefab = oaPrefabType1;
                break;
        }
        // Counts received amounts across all of the tab's entries that have config, before
        // filtering by day or entrance.
        foreach (var item in OAdataMap[id].mOneOADic.Values)
        {
            if (OAdataDic.ContainsKey(item.index))
            {
                if (!OAdataDic[item.index].ContainsKey(item.subIndex))
                {
                    continue;
                }
                investCount += item.mLastReceiveCount;
            }
        }
        // Entries without config are removed so that SortList can index OAdataDic safely.
        List<SubOAData> SubOAList = new List<SubOAData>(OAdataMap[id].mOneOADic.Values);
        SubOAList.RemoveAll(s => !OAdataDic.ContainsKey(s.index) || !OAdataDic[s.index].ContainsKey(s.subIndex));
        // After sorting, claimable entries come first, then the rest, then claimed ones.
        SubOAList.Sort(SortList);
        foreach (var item in SubOAList)
        {
            if (OAdataDic.ContainsKey(item.index))
            {
                if (!OAdataDic[item.index].ContainsKey(item.subIndex))
                {
                    continue;
                }
                // Entries of another system or entrance and entries for other days are skipped, so
                // a tab can hold rows for several days and show only today's.
                if (OAdataDic[item.index][item.subIndex].tOASystem != mOASystem || OAdataDic[item.index][item.subIndex].tEntrancePanel != mEntrancePanel)
                {
                    continue;
                }
                if (RealDay(OAdataDic[item.index][item.subIndex]) != day)
                {
                    continue;
                }

                // proData ends up as the config of the last row made, and OnReceive reads it to
                // decide how to refresh.
                proData = OAdataDic[item.index][item.subIndex];
                OAType proType = (OAType)OAdataDic[item.index][item.subIndex].tType;
                if (proType == OAType.OA_Type_DiscountGoods)
                {
                    discountPanel.GetComponent<DiscountPanel>().Init(proData, item);
                    break;
                }
                // The row's name is its sub index.
                GameObject obj = NGUITools.AddChild(mGrid.gameObject, prefab);
                obj.SetActive(true);
                obj.name = item.subIndex.ToString();
                // Claimable entries with a sub index above 2 have their activity id recorded once.
                if (item.subIndex > 2 && item.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET)
                {//大于两个要跳非、已领取的副标题位置
                    if (!subIdAndIndex.Contains(item.index))
                    {
                        subIdAndIndex.Add(item.index);
                    }
                }
                // Mark activities show only one row: claimed rows are hidden and counted, and when
                // the count reaches the number of all entries the player has for this tab (not
                // only the rows built), the last one is shown again.
                if (proData.tType == (int)OAType.OA_Type_GET_MARK && item.mButtonStatus == OAButtonStatus.HAS_GET)//如果为获取徽记并且这个子项已经领取
                {
                    count++;
                    obj.gameObject.SetActive(false);
                    if (count == OAdataMap[id].mOneOADic.Count)//所有子项已经领取
                    {
                        count--;
                        obj.gameObject.SetActive(true);//显示最后一个
                    }
                }
                // Once the first unclaimed mark row has been shown, every later row is hidden.
                // Example with sorted rows A claimable, B pending and C claimed: A is shown and
                // sets isCheck, while B and C are hidden.
                if (isCheck)
                {
                    obj.gameObject.SetActive(false);
                }
                if (proData.tType == (int)OAType.OA_Type_GET_MARK && item.mButtonStatus != OAButtonStatus.HAS_GET && !isCheck)//如果其中一个子项没有领取，那么显示第一个未领取的子项,且只显示一次
                {
                    isCheck = true;
                    obj.gameObject.SetActive(true);
                }

                subIndexCount++;
                // The row type decides which component gets the data; only recharge-style rows
                // receive investCount, and unknown types get 0.
                switch (proType)
                {
                    case OAType.OA_Type_SingleChongzhi:
                    case OAType.OA_Type_TotalChongzhi:
                    case OAType.OA_Type_LoginGetRewardAchivevDays:
                    case OAType.OA_Type_WinGate:
                    case OAType.OA_Type_LoginGetRewardEveryDay:
                    case OAType.OA_Type_UserLvAchieve:
                    case OAType.OA_Type_SomeHeroLvAchieve:
                    case OAType.OA_Type_ArenaRankAchieve:
                    case OAType.OA_Type_MainHeroColorAchieve:
                    case OAType.OA_Type_SomeHeroColorAchieve:
                    case OAType.OA_Type_MainHeroStarLvAchieve:
                    case OAType.OA_Type_SomeHeroStarLvAchieve:
                    case OAType.OA_Type_VipGift:
                    case OAType.OA_Type_WIN_COMMON_GATE:
                    case OAType.OA_Type_WIN_ELITE_GATE:
                    case OAType.OA_Type_ATTEND_ARENA:
                    case OAType.OA_Type_SCORE_ATTEND_ARENA:
                    case OAType.OA_Type_SCORE_KILL_GOBLIN:
                    case OAType.OA_Type_COMBINE_GEM:
                    case OAType.OA_Type_GET_MARK:
                    case OAType.OA_Type_Invest:
                        obj.GetComponent<OASingleRechargeDesc>().SetData(proData, item, investCount);
                        break;
                    case OAType.OA_Type_ColloctGoods:
                        obj.GetComponent<OAGetPropDesc>().Init(proData, item);
                        break;
                    case OAType.OA_Type_ExchangeGoods:
                        obj.GetComponent<OAPropExchangeDesc>().Init(proData, item);
                        break;
                    default:
                        obj.GetComponent<OASingleRechargeDesc>().SetData(proData, item, 0);
                        break;
                }
            }
        }
        // The grid lays the new rows out in its next update.
        mGrid.repositionNow = true;
    }

    private IEnumerator WaitTime(int investFalseCount)
    {
        yield return null;
        SpringPanel.Begin(oaListScrollView.gameObject, new Vector3(-5, investFalseCount * 130, 0), 20);
    }

    private IEnumerator EnterTitle()
    {
        yield return 0;
        Init(day);
    }

    /// <summary>
    /// Updates existing rows in place, without creating or destroying any, by walking the same
    /// filtered and sorted entry list as OnClickOperation and giving the i-th matching entry to
    /// grid child i. Because the sort depends on button status, a row may take a different entry
    /// after a claim.
    /// </summary>
    private void RefreshPrefab()
    {
        if (UseLua("RefreshPrefab"))
        {
            return;
        }
        // Refreshes the tab's own red circle before the rows.
        WeekToggleScript back = currentSelected.GetComponent<WeekToggleScript>();
        int id = back.id;
        back.RedCircleDisplay();//当前标题红点
        if (!OAdataMap.ContainsKey(id))
        {
            return;
        }
        // Summed again because claims change mLastReceiveCount.
        investCount = 0;
        foreach (var sub in OAdataMap[id].mOneOADic.Values)
        {
            if (OAdataDic.ContainsKey(sub.index) && OAdataDic[sub.index].ContainsKey(sub.subIndex))
            {
                investCount += sub.mLastReceiveCount;
            }
        }
        List<int> temp = new List<int>();
        temp.AddRange(OAdataMap.Keys);
        List<SubOAData> SubOAList = new List<SubOAData>(OAdataMap[id].mOneOADic.Values);
        SubOAList.RemoveAll(s => !OAdataDic.ContainsKey(s.index) || !OAdataDic[s.index].ContainsKey(s.subIndex));
        SubOAList.Sort(SortList);
        // Counts only entries that passed the filters, so it follows the order in which rows were
        // made.
        int index = 0;
        foreach (var item in SubOAList)
        {
            if (OAdataDic.ContainsKey(item.index))
            {
                if (!OAdataDic[item.index].ContainsKey(item.subIndex))
                {
                    continue;
                }
                if (OAdataDic[item.index][item.subIndex].tOASystem != mOASystem || OAdataDic[item.index][item.subIndex].tEntrancePanel != mEntrancePanel)
                {
                    continue;
                }
                if (RealDay(OAdataDic[item.index][item.subIndex]) != day)
                {
                    continue;
                }
                OAType proType = (OAType)OAdataDic[item.index][item.subIndex].tType;
                proData = OAdataDic[item.index][item.subIndex];
                // A discount tab has no rows; its panel is refreshed instead and the method ends.
                if (proType == OAType.OA_Type_DiscountGoods)
                {
                    discountPanel.GetComponent<DiscountPanel>().Init(proData, item);
                    return;
                }
                GameObject obj = mGrid.transform.GetChild(index).gameObject;
                switch (proType)
                {
                    case OAType.OA_Type_SingleChongzhi:
                    case OAType.OA_Type_TotalChongzhi:
                    case OAType.OA_Type_LoginGetRewardAchivevDays:
                    case OAType.OA_Type_WinGate:
                    case OAType.OA_Type_LoginGetRewardEveryDay:
                    case OAType.OA_Type_UserLvAchieve:
                    case OAType.OA_Type_SomeHeroLvAchieve:
                    case OAType.OA_Type_ArenaRankAchieve:
                    case OAType.OA_Type_MainHeroColorAchieve:
                    case OAType.OA_Type_SomeHeroColorAchieve:
                    case OAType.OA_Type_MainHeroStarLvAchieve:
                    case OAType.OA_Type_SomeHeroStarLvAchieve:
                    case OAType.OA_Type_VipGift:
                    case OAType.OA_Type_WIN_COMMON_GATE:
                    case OAType.OA_Type_WIN_ELITE_GATE:
                    case OAType.OA_Type_ATTEND_ARENA:
                    case OAType.OA_Type_SCORE_ATTEND_ARENA:
                    case OAType.OA_Type_SCORE_KILL_GOBLIN:
                    case OAType.OA_Type_COMBINE_GEM:
                    case OAType.OA_Type_GET_MARK:
                    case OAType.OA_Type_Invest://投资
                        obj.GetComponent<OASingleRechargeDesc>().SetData(proData, item, investCount);
                        break;
                    case OAType.OA_Type_ColloctGoods:
                        obj.GetComponent<OAGetPropDesc>().Init(proData, item);
                        break;
                    case OAType.OA_Type_ExchangeGoods:
                        obj.GetComponent<OAPropExchangeDesc>().Init(proData, item);
                        break;
                    default:
                        obj.GetComponent<OASingleRechargeDesc>().SetData(proData, item, 0);
                        break;
                }
                index++;
            }
            else
                continue;
        }
    }

    private void ClearPrefab()
    {
        if (UseLua("ClearPrefab"))
        {
            return;
        }
        // Destroy takes effect at the end of the frame, so childCount stays fixed while the loop
        // runs and every index stays valid.
        mScrollView.ResetPosition();
        for (int i = 0, total = mGrid.gameObject.transform.childCount; i < total; i++)
        {
            Destroy(mGrid.GetChild(i).gameObject);
        }
        mGrid.repositionNow = true;
    }

    private void ClearTitle()
    {
        if (UseLua("ClearTitle"))
        {
            return;
        }
        for (int i = 0, total = topGrid.gameObject.transform.childCount; i < total; i++)
        {
            Destroy(topGrid.GetChild(i).gameObject);
        }
        topGrid.repositionNow = true;
    }
    /// <summary>
    /// 展示标题
    /// </summary>
    public void ShowOperationList()
    {
        if (UseLua("ShowOperationList"))
        {
            return;
        }
        // The local copy hides the field but points at the same manager dictionary.
        Dictionary<int, Dictionary<int, OAPro>> OAdataDic = DownLoadDataManager.Instance.mOADataDic;
        List<int> list = new List<int>();  //所有可用的活动Id
        int titleIndex = 0;
        List<int> keyList = new List<int>(OAdataMap.Keys);
        // Id 0 is excluded and both dictionaries must hold the id, so the sort below can index
        // them directly.
        List<int> titleList = keyList.FindAll(o => OAdataMap.ContainsKey(o) && OAdataDic.ContainsKey(o) && o != 0);
        // tSort has twice the weight of tIndex, so it decides first: ascending tSort, and
        // ascending tIndex on a tie.
        titleList.Sort((o, oo) =>
        {
            var a = CheckKey(OAdataDic[o]);
            var b = CheckKey(OAdataDic[oo]);
            var temp1 = OAdataDic[oo][b].tIndex.CompareTo(OAdataDic[o][a].tIndex);
            var temp2 = OAdataDic[oo][b].tSort.CompareTo(OAdataDic[o][a].tSort);
            return -(temp1 + temp2 * 2);
        });
        int toggleIndex = 0;
        bool isDaySelect = false;
        foreach (var item in titleList)
        {

            if (OAdataMap.ContainsKey(item) && OAdataDic.ContainsKey(item) && item != 0)//特殊情况id为0 即oa_cfg_id
            {
                // The system and entrance check uses the first entry the enumeration returns,
                // which need not be the smallest key chosen by CheckKey.
                int index = 1;
                foreach (var item2 in OAdataDic[item])
                {
                    index = item2.Key;
                    break;
                }
                if (OAdataDic[item][index].tOASystem != mOASystem || OAdataDic[item][index].tEntrancePanel != mEntrancePanel)
                {
                    continue;
                }
                if (!IdAndindex.ContainsKey(item))
                {
                    IdAndindex.Add(item, titleIndex++);
                }
                // isDaySelect becomes true if any entry of this activity falls on the current day;
                // it is reset after each button so the next activity starts fresh.
                foreach (var item1 in OAdataMap[item].mOneOADic.Values)
                {
                    if (!OAdataDic.ContainsKey(item1.index) || !OAdataDic[item1.index].ContainsKey(item1.subIndex))
                    {
                        continue;
                    }
                    if (RealDay(OAdataDic[item1.index][item1.subIndex]) != day)
                    {
                        continue;
                    }
                    isDaySelect = true;
                }
                if (isDaySelect)
                {
                    // A button is created only when the pool is too small; otherwise an existing
                    // one is reused and given the new id.
                    if (toggleIndex >= mTopBtnList.Count)
                    {
                        var script = NGUITools.AddChild(topGrid.gameObject, toggleElem).GetComponent<WeekToggleScript>();
                        mTopBtnList.Add(script);
                    }
                    mTopBtnList[toggleIndex].gameObject.SetActive(true);
                    UIEventListener.Get(mTopBtnList[toggleIndex].gameObject).onClick = OnClickOperation;
                    mTopBtnList[toggleIndex].Init(item);
                    toggleIndex++;
                    isDaySelect = false;
                }
                else
                {
                    Debuger.Log("mei you zhe tian de:" + day);
                }

                // Added even when the activity has no entry today, so isOpen still sees all days
                // of this panel.
                list.Add(item);
            }
        }
        // Unused pool buttons are switched off and hidden so that none of them stays toggled.
        for (int i = toggleIndex; i < mTopBtnList.Count; i++)
        {
            mTopBtnList[i].gameObject.GetComponent<UIToggle>().Set(false);
            mTopBtnList[i].gameObject.SetActive(false);
        }
        isOpen(list);
        SpringPanel.Begin(oaDescListScrollView.gameObject, descListStartPos, 10);

        topGrid.repositionNow = true;
        // Cleared so that the next OnClickOperation, even on the same button object, rebuilds the
        // rows.
        currentSelected = null;
    }

    //判断活动时间  
    private void isOpen(List<int> idList)
    {
        if (UseLua<List<int>>("isOpen", idList))
        {
            return;
        }
        for (int i = 0; i < idList.Count; i++)
        {
            int id = idList[i];
            foreach (var item in OAdataMap[id].mOneOADic.Values)
            {
                if (!OAdataDic.ContainsKey(item.index))
                {
                    continue;
                }
                if (!OAdataDic[item.index].ContainsKey(item.subIndex))
                {
                    continue;
                }
                if (OAdataDic[item.index][item.subIndex].tOASystem != mOASystem || OAdataDic[item.index][item.subIndex].tEntrancePanel != mEntrancePanel)
                {
                    continue;
                }
                int rDay = RealDay(OAdataDic[item.index][item.subIndex]);
                if (!dayList.Contains(rDay))
                {
                    dayList.Add(rDay);
                }
                int num = OAPro.GetCloseTime(OAdataDic[item.index][item.subIndex]);
                if (dayCount < num)
                {
                    dayCount = num;
                }

            }
        }
    }

    /// <summary>
    /// Gives the day an entry belongs to; a Lua override wins, otherwise it is the config's
    /// tOpenDay.
    /// </summary>
    public static int RealDay(OAPro op)
    {
        int result=0;
        if(LuaHander.UseLuaStatic<int>("Login/WeekActivityManager.RealDay",out result,new object[]{op}))
        {
            return result;
        }


        return op.tOpenDay;
    }

    //select最小key（标题里面有多个ID的）
    private int CheckKey(Dictionary<int, OAPro> dic)
    {
        int result = 1;
        for (int i = 1; i <= dic.Count; i++)
        {
            if (dic.ContainsKey(i))
            {
                result = i;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Comparer for entries with weights 8, 4, 2 and 1 so that each criterion outranks all lower
    /// ones together (at most 7): claimable first, claimed last, then ascending tSortSubIndex, then
    /// ascending subIndex.
    /// </summary>
    int SortList(SubOAData a, SubOAData b)
    {
        var temp1 = Convert.ToInt32(b.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET).CompareTo(Convert.ToInt32(a.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET));
        var temp2 = Convert.ToInt32(b.mButtonStatus == OAButtonStatus.HAS_GET).CompareTo(Convert.ToInt32(a.mButtonStatus == OAButtonStatus.HAS_GET));
        var temp3 = OAdataDic[b.index][b.subIndex].tSortSubIndex.CompareTo(OAdataDic[a.index][a.subIndex].tSortSubIndex);
        var temp4 = b.subIndex.CompareTo(a.subIndex);
        return -(temp4 + temp3 * 2 + temp2 * 4 - temp1 * 8);
    }
}
