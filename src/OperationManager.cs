/*
 * Runs the operating-activities panel from two stores: player state per activity (OAdataMap) and
 * downloaded config keyed by activity and sub-index (OAdataDic). Awake caches both, and Start
 * fills the left title list through a wrap content; the first refresh of item 0 auto-selects that
 * title. OnClickOperation clears the right grid and, by the type of the CheckKey entry, shows
 * description text, the invest panel, or one sorted row per sub-entry. Packet events refresh those
 * rows in place, and GetRewardSprDisplay toggles the two claimable-reward hint sprites.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExportAttribute]
public class OperationManager : HotFixBridge
{
    public UIGrid oaListGrid;
    public UITable oaListTable;
    public UIWrapContent oaDescListWrap;  //左侧运营活动简介Wrap
    public GameObject oaTittleBtnPrefab;  //左侧运营活动简介Prefab
    public GameObject oaPrefabType1;  //右侧运营活动类型1
    public GameObject oaPrefabType2;  //右侧运营活动类型2
    public GameObject oaPrefabType3;  //右侧运营活动类型3
    public GameObject oaPrefabType4;  //右侧运营活动类型4
    public GameObject oaPrefabType5;  //右侧运营活动类型5

    public GameObject typefour_Bg;
    public GameObject getRewardDescListSpr;
    public GameObject getRewardListSpr;
    public GameObject allOfOa;
    public OaInserveManager mOaInserveManager;
    public UILabel dateTime;  //运营活动日期
    public UILabel specificDescLab;  //运营活动具体描述
    public UILabel oaTittleLab;     //运营活动标题
    public UILabel oaTimelab;  //运营活动倒计时
    public GameObject closeBtn;  //关闭运营活动

    private Vector3 listStartPos;
    private Vector3 descListStartPos;
    public UIScrollView oaListScrollView;
    public UIScrollView oaDescListScrollView;
    /// <summary>
    /// Config of the last entry processed; RefreshPrefab checks its tType to tell whether the
    /// invest panel is showing.
    /// </summary>
    OAPro proData;
    int oaIndexId; //运营活动id
    /// <summary>
    /// Title button of the shown activity; RefreshPrefab reads its id and display, so it must be
    /// set before any packet refresh.
    /// </summary>
    GameObject currentSelected;

    int subIndexCount;
    /// <summary>
    /// Default row height, restored on every selection because the seven-day type switches the grid
    /// to 300.
    /// </summary>
    int gridHeight = 130;
    /// <summary>
    /// Maps an activity id to its position in idNeedList; it is built in ShowOperationList, and
    /// GetRewardSprDisplay acts on positions of 5 and up.
    /// </summary>
    Dictionary<int, int> IdAndindex;
    /// <summary>
    /// Cleared for each created row, so after OnClickOperation it holds at most one activity id:
    /// the final row's, if that row has a subIndex above 2 and can be claimed.
    /// </summary>
    List<int> subIdAndIndex;

    Dictionary<int, OAData> OAdataMap = new Dictionary<int, OAData>();
    Dictionary<int, Dictionary<int, OAPro>> OAdataDic = new Dictionary<int, Dictionary<int, OAPro>>();
    /// <summary>
    /// Every activity id in OAdataMap, filled once in Awake and passed to GetRewardSprDisplay.
    /// </summary>
    List<int> idList = new List<int>();
    /// <summary>
    /// Set once the first title has been auto-selected, so later wrap refreshes of item 0 do not
    /// select it again.
    /// </summary>
    bool isFirst = false;
    /// <summary>
    /// Title components seen so far; the wrap content reuses objects, so the Contains check keeps
    /// each one only once for SelectSprShow.
    /// </summary>
    List<OATittlePrefabDesc> mOATittlePreList = new List<OATittlePrefabDesc>();
    int investCount;
    int operaId;
    /// <summary>
    /// Once cleared, these flags keep the matching hint sprite hidden for the rest of the panel's
    /// life.
    /// </summary>
    bool isNeedDescSpr = true;
    bool isNeedListSpr = true;
    /// <summary>
    /// Ids with tEntrancePanel 1, in display order; this list backs the title wrap, and realIndex
    /// indexes into it.
    /// </summary>
    List<int> idNeedList = new List<int>();
    UIRect oaTimeRect;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
            return;

        OAdataMap = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        OAdataDic = DownLoadDataManager.Instance.mOADataDic;
        // No activity data or a locked function closes the panel and skips all the setup below.
        if (OAdataMap.Keys.Count == 0 || !LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_OPERATINGACTIVITIES))
        {
            PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_OAPanel);
            return;
        }

        allOfOa.SetActive(true);
        // The invest panel stays hidden until an invest-type activity is selected.
        mOaInserveManager.gameObject.SetActive(false);
        oaListScrollView.onMomentumMove += OnOAListMove;
        UIEventListener.Get(closeBtn).onClick = OnClickClose;
        // The yyyy, MM and dd tokens are inserted into the localized OA_Datetime text, which then
        // serves as the date pattern for the current time.
        dateTime.text = TimeManager.GetTimeString(TimeManager.GetEpochSyn(), string.Format(LabelDescManager.GetStr("OA_Datetime"), "yyyy", "MM", "dd"));
        idList.AddRange(OAdataMap.Keys);
        subIdAndIndex = new List<int>();
        IdAndindex = new Dictionary<int, int>();

        // A nonzero update-notice attribute is reported to the server when the panel opens.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_NOTICE_OA_UPDATE) != 0)
            Singleton<SendPacket>.Instance.OA_KNOW_UPDATE();

        oaTimeRect = oaTimelab.GetComponent<UIRect>();
    }

    /// <summary>
    /// CalculateConstrainOffset gives how far the content sits outside the panel; a negative y
    /// beyond one unit hides the list hint and marks it as no longer needed.
    /// </summary>
    void OnOAListMove()
    {
        Vector3 offset = oaListScrollView.panel.CalculateConstrainOffset(oaListScrollView.bounds.min, oaListScrollView.bounds.max);
        if (offset.magnitude > 1f && offset.y < 0f)
        {
            getRewardListSpr.SetActive(false);
            isNeedListSpr = false;
        }
    }

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        Singleton<SendPacket>.Instance.REFRESH_DAILY();
        listStartPos = oaListScrollView.transform.localPosition;
        descListStartPos = oaDescListScrollView.transform.localPosition;
        ShowOperationList();
        // Runs after ShowOperationList because it reads IdAndindex, which that call fills.
        GetRewardSprDisplay(idList);

        StopCoroutine("RefreshOaTask");
        StartCoroutine("RefreshOaTask");
    }

    IEnumerator RefreshOaTask()
    {
        // The target is the day start plus 86400 seconds, e.g. a day start of 1000 gives 87400.
        // Each tick compares the synced time for equality, sends one REFRESH_DAILY and then stops.
        int refreshTime = TimeManager.GetStartDay(TimeManager.GetEpochSyn()) + 24 * 3600;
        while (true)
        {
            yield return new WaitForSeconds(1.0f);

            if (TimeManager.GetEpochSyn() == refreshTime)
            {
                Singleton<SendPacket>.Instance.REFRESH_DAILY();
                Debuger.Log("刷新运营活动");
                break;
            }
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;

        // Packets are handled only while the panel is enabled; OnDisable removes the same handler.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opcodes)
    {
        if (UseLua("OnReceive", opcodes))
            return;

        switch (opcodes)
        {
            // Both cases refresh the existing rows instead of rebuilding them.
            case Opcodes.OA_INIT:   		 // 获取到活动数据
            case Opcodes.OA_CHANGE:          // OA活动对象有变化
                {
                    RefreshPrefab();
                }
                break;
            case Opcodes.OA_RECEIVE_REWARDS:  // 领取对应的OA活动奖励
                {
                    RefreshPrefab();
                    // A claim also opens the reward panel once the rows are updated.
                    RewardPanelManager.Show();
                }
                break;
        }
    }

    void OnClickClose(GameObject btn)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    public void OnClickOperation(GameObject sender)
    {
        if (UseLua("OnClickOperation", sender))
            return;

        // Clicking the shown title again is ignored only while its select sprite is active;
        // otherwise the right side is rebuilt.
        if (sender == null || (sender == currentSelected && currentSelected.GetComponent<OATittlePrefabDesc>().selectSpr.gameObject.activeSelf))
            return;

        allOfOa.SetActive(true);
        mOaInserveManager.gameObject.SetActive(false);
        // Old rows are destroyed before new ones are added; the Reposition coroutine later lays
        // out what remains.
        ClearPrefab();
        typefour_Bg.SetActive(false);
        oaListGrid.gameObject.GetComponent<UIGrid>().cellHeight = gridHeight;
       
        // operaId must be set before SelectSprShow runs, because that method highlights by id
        // rather than by currentSelected.
        operaId = sender.GetComponent<OATittlePrefabDesc>().id;
        SelectSprShow();
        currentSelected = sender;
        // An activity without config stays highlighted, with an empty right side.
        if (!OAdataDic.ContainsKey(operaId))
            return;
        GameObject oneData = null;
        int index = CheckKey(OAdataDic[operaId]);

        int maxsubIndex = 1;
        for (int i = 1; i <= OAdataDic[operaId].Count; i++)
        {
            if (OAdataDic[operaId].ContainsKey(i))
            {
                maxsubIndex = i;
                break;
            }
        }
        // This loop overrides the one above, so maxsubIndex ends as the first key in the
        // dictionary's enumeration order; it feeds only the close-time label.
        foreach (int subInd in OAdataDic[operaId].Keys)
        {
            maxsubIndex = subInd;
            break;
        }

        oaTimelab.text = LabelDescManager.GetStr("OA_OATime_Limit") + TimeManager.GetTimeString(OAPro.GetCloseTime(OAdataDic[operaId][maxsubIndex]), LabelDescManager.GetStr("OA_OATime_TimeType"));
        if (oaTimeRect != null)
            oaTimeRect.ResetAndUpdateAnchors();
        // Description-only activities list their texts instead of building rows.
        if (OAdataDic[operaId][index].tIsDescOA)
        {
            DescActivityInit(operaId);
            oaListScrollView.ResetPosition();
            return;
        }

        switch (OAdataDic[operaId][index].tType)
        {
            // These types share the type-1 row prefab; the same list appears again in the row
            // switch below.
            case (int)OAType.OA_Type_SingleChongzhi:   //活动有关运营活动
            case (int)(OAType.OA_Type_TotalChongzhi):
            case (int)(OAType.OA_Type_LoginGetRewardAchivevDays):
            case (int)(OAType.OA_Type_WinGate):
            case (int)(OAType.OA_Type_LoginGetRewardEveryDay):
            case (int)(OAType.OA_Type_UserLvAchieve):
            case (int)(OAType.OA_Type_SomeHeroLvAchieve):
            case (int)(OAType.OA_Type_ArenaRankAchieve):
            case (int)(OAType.OA_Type_MainHeroColorAchieve):
            case (int)(OAType.OA_Type_SomeHeroColorAchieve):
            case (int)(OAType.OA_Type_MainHeroStarLvAchieve):
            case (int)(OAType.OA_Type_SomeHeroStarLvAchieve):
            case (int)(OAType.OA_Type_VipGift):
            case (int)(OAType.OA_Type_WIN_COMMON_GATE):
            case (int)(OAType.OA_Type_WIN_ELITE_GATE):
            case (int)(OAType.OA_Type_ATTEND_ARENA):
            case (int)(OAType.OA_Type_SCORE_ATTEND_ARENA):
            case (int)(OAType.OA_Type_SCORE_KILL_GOBLIN):
			case (int)(OAType.OA_Type_COMBINE_GEM):
            case (int)(OAType.OA_Type_GET_MARK):
                oneData = oaPrefabType1;
                break;

            case (int)(OAType.OA_Type_Invest):  //投资计划
                {
                    // Invest activities swap the shared area for OaInserveManager. proData gets
                    // the first sub-entry's config so RefreshPrefab can later recognise the invest
                    // type, and the return skips row building.
                    allOfOa.SetActive(false);
                    mOaInserveManager.gameObject.SetActive(true);
                    foreach (SubOAData subData in OAdataMap[operaId].mOneOADic.Values)
                    {
                        proData = OAdataDic[subData.index][subData.subIndex];
                        break;
                    }
                    mOaInserveManager.Init(OAdataMap[operaId].mOneOADic);
                }
                return;
            case (int)(OAType.OA_Type_SevenActivity):   //开服七天活动类型普通类型
                {
                    // Seven-day rows are taller, so the cell height is raised and the matching
                    // background is shown.
                    oaListGrid.gameObject.GetComponent<UIGrid>().cellHeight = 300;
                    typefour_Bg.SetActive(true);
                    oneData = oaPrefabType4;
                }
                break;
            case (int)(OAType.OA_Type_OSSevenReward):  //开服亲王
                {
                    oneData = oaPrefabType3;
                }
                break;
            default:
                oneData = oaPrefabType1;
                break;
        }

        foreach (SubOAData subData in OAdataMap[operaId].mOneOADic.Values)
        {
            if (!OAdataDic.ContainsKey(subData.index))
                continue;
            else if (!OAdataDic[subData.index].ContainsKey(subData.subIndex))
                continue;
        }
        List<SubOAData> subOADatas = new List<SubOAData>(OAdataMap[operaId].mOneOADic.Values);
        // Entries without config under this activity are dropped, so every lookup in the
        // comparator finds its key.
        subOADatas.RemoveAll(s => !OAdataDic[operaId].ContainsKey(s.subIndex));
        // Each CompareTo term is -1, 0 or 1, and the weights are 8, 4, 2 and 1. Since 8 exceeds
        // 4+2+1, the sort is a strict priority: claimable first, claimed last, then ascending
        // tSortSubIndex, then ascending subIndex. E.g. a claimable entry (subIndex 1,
        // tSortSubIndex 5) against an unclaimed one (subIndex 2, tSortSubIndex 1) gives -(1 - 2 +
        // 0 + 8) = -7, so the claimable entry comes first.
        subOADatas.Sort((o, oo) =>
            {
                int subIndexResult = oo.subIndex.CompareTo(o.subIndex);
                int subSortResult = OAdataDic[operaId][oo.subIndex].tSortSubIndex.CompareTo(OAdataDic[operaId][o.subIndex].tSortSubIndex);
                int resultHasget = Convert.ToInt32(oo.mButtonStatus == OAButtonStatus.HAS_GET).CompareTo(Convert.ToInt32(o.mButtonStatus == OAButtonStatus.HAS_GET));
                int resultCanget = Convert.ToInt32(o.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET).CompareTo(Convert.ToInt32(oo.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET));
                return -(subIndexResult + subSortResult * 2 + resultHasget * 4 + resultCanget * 8);
            });
        string specificDesc = string.Empty;
        foreach (SubOAData subData in subOADatas)
        {
            Debuger.Log(subData.subIndex + " " + OAdataDic[operaId][subData.subIndex].tSortSubIndex + " " + subData.mButtonStatus);
            if (!OAdataDic.ContainsKey(subData.index))
                continue;
            else if (!OAdataDic[subData.index].ContainsKey(subData.subIndex))
                continue;
            proData = OAdataDic[subData.index][subData.subIndex];

            // The description label shows the tDescConditionValue of the first entry in sorted
            // order.
            if (specificDesc == string.Empty)  
                specificDesc = proData.tDescConditionValue;

            if (OAdataDic.ContainsKey(operaId))
            {
                // When the activity's CheckKey entry has tType 100, no rows are created, but
                // proData and the description are still taken from the entries.
                if (OAdataDic[operaId][CheckKey(OAdataDic[operaId])].tType == 100)
                    continue;
            }
            else
            {
                Debuger.LogError("OAdataDic not has key:" + operaId);
            }

            GameObject item = NGUITools.AddChild(oaListGrid.gameObject, oneData);
            item.SetActive(true);
            // Rows are named by subIndex, while RefreshPrefab matches rows to entries by child
            // position.
            item.name = subData.subIndex.ToString();
            OAType type = (OAType)(OAdataDic[subData.index][subData.subIndex].tType);
            subIdAndIndex.Clear();
            if (subData.subIndex > 2 && subData.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET && !subIdAndIndex.Contains(subData.index))
                subIdAndIndex.Add(subData.index);
            subIndexCount++;

            switch (type)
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
                    item.GetComponent<OASingleRechargeDesc>().SetData(proData, subData, investCount);
                    break;
                case OAType.OA_Type_ColloctGoods:
                    item.GetComponent<OAGetPropDesc>().Init(proData, subData);
                    break;
                case OAType.OA_Type_ExchangeGoods:
                    item.GetComponent<OAPropExchangeDesc>().Init(proData, subData);
                    break;
                default:
                    item.GetComponent<OASingleRechargeDesc>().SetData(proData, subData, 0);
                    break;
            }
        }
        specificDescLab.text = specificDesc;
        // The title comes from the last entry in sorted order, which the loop left in proData.
        oaTittleLab.text = proData.tName;
        // Runs again now that subIdAndIndex reflects the new rows.
        GetRewardSprDisplay(idList);
        oaListScrollView.ResetPosition();
        // Object.Destroy takes effect only at the end of the frame, so repositioning waits one
        // frame in order to lay out only the new rows.
        StopCoroutine("Reposition");
        StartCoroutine("Reposition");
    }

    IEnumerator Reposition()
    {
        yield return null;
        oaListTable.repositionNow = true;
        oaListGrid.repositionNow = true;
    }

    void RefreshPrefab()
    {
        if (UseLua("RefreshPrefab"))
            return;

        // Needs a selection: currentSelected's title supplies the id and has its red circle
        // refreshed before the rows are.
        OATittlePrefabDesc desc = currentSelected.GetComponent<OATittlePrefabDesc>();
        dateTime.text = TimeManager.GetTimeString(TimeManager.GetEpochSyn(), string.Format(LabelDescManager.GetStr("OA_Datetime"), "yyyy", "MM", "dd"));
        int id = desc.id;
        desc.RedCircleDisplay();
        if (!OAdataMap.ContainsKey(id))
        {
            return;
        }
        // proData still holds the last config of the current selection, so for an invest activity
        // only the invest panel is initialised again.
        if (proData.tType == (int)OAType.OA_Type_Invest)
        {
            allOfOa.SetActive(false);
            mOaInserveManager.Init(OAdataMap[operaId].mOneOADic);
            return;
        }
        // Applying the same filter and sort as OnClickOperation keeps the entries in the order the
        // rows were created, so child i matches entry i.
        List<SubOAData> subOADatas = new List<SubOAData>(OAdataMap[id].mOneOADic.Values);
        subOADatas.RemoveAll(s => !OAdataDic[id].ContainsKey(s.subIndex));
        subOADatas.Sort((o, oo) =>
        {
            int subIndexResult = oo.subIndex.CompareTo(o.subIndex);
            int subSortResult = OAdataDic[id][oo.subIndex].tSortSubIndex.CompareTo(OAdataDic[id][o.subIndex].tSortSubIndex);
            int resultHasget = Convert.ToInt32(oo.mButtonStatus == OAButtonStatus.HAS_GET).CompareTo(Convert.ToInt32(o.mButtonStatus == OAButtonStatus.HAS_GET));
            int resultCanget = Convert.ToInt32(o.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET).CompareTo(Convert.ToInt32(oo.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET));
            return -(subIndexResult + subSortResult * 2 + resultHasget * 4 + resultCanget * 8);
        });
        int childCount = 0;
        foreach (SubOAData subData in subOADatas)
        {
            Debuger.Log(subData.subIndex + " " + OAdataDic[operaId][subData.subIndex].tSortSubIndex + " " + subData.mButtonStatus);
            proData = OAdataDic[subData.index][subData.subIndex];
            // Assumes the grid holds one child per sub-entry in the same order; sub-entries past
            // the last child are not refreshed.
            if (childCount >= oaListGrid.transform.childCount)
                break;
            GameObject oneObj = oaListGrid.transform.GetChild(childCount).gameObject;
            OAType type = (OAType)proData.tType;
            switch (type)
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
                    oneObj.GetComponent<OASingleRechargeDesc>().SetData(proData, subData, 0);
                    break;
                case OAType.OA_Type_ColloctGoods:
                    oneObj.GetComponent<OAGetPropDesc>().Init(proData, subData);
                    break;
                case OAType.OA_Type_ExchangeGoods:
                    oneObj.GetComponent<OAPropExchangeDesc>().Init(proData, subData);
                    break;
                default:
                    oneObj.GetComponent<OASingleRechargeDesc>().SetData(proData, subData, 0);
                    break;
            }
            childCount++;
        }
        GetRewardSprDisplay(idList);
    }

    /// <summary>
    /// Scans every entry of every activity in idList. A claimable entry can turn on the title-list
    /// hint or the row-list hint, and each hint is turned off when no entry met its condition.
    /// </summary>
    void GetRewardSprDisplay(List<int> idList)
    {
        if (UseLua("GetRewardSprDisplay", idList))
            return;
        SubOAData subData = null;
        int tcount = 0;
        int lcount = 0;
        int subDataSum = 0;
        for (int i = 0; i < idList.Count; i++)
        {
            foreach (SubOAData subOAData in OAdataMap[idList[i]].mOneOADic.Values)
            {
                subData = OAdataMap[idList[i]].mOneOADic[subOAData.subIndex];
                subDataSum = OAdataMap[idList[i]].mOneOADic.Values.Count;
                if (subData != null)
                {
                    OAButtonStatus status = subData.mButtonStatus;
                    if (status != OAButtonStatus.NOT_GET_AND_CAN_GET)
                        continue;
                    // Title hint: the activity sits at position 5 or later in a wrap with more
                    // than five children, e.g. position 6 among 8 children, and the wrap has not
                    // yet refreshed the last title.
                    if (IdAndindex.ContainsKey(subData.index) && oaDescListWrap.transform.childCount > 5 && IdAndindex[subData.index] >= 5 && isNeedDescSpr)
                    {
                        getRewardDescListSpr.SetActive(true);
                        tcount++;
                    }
                    // Row hint: the activity has more than two entries, is the one recorded in
                    // subIdAndIndex and is not invest type, and the row list has not been pulled
                    // past its bound.
                    if (subDataSum > 2 && subIdAndIndex.Contains(subData.index) && OAdataDic[subData.index][subData.subIndex].tType != (int)OAType.OA_Type_Invest && subIdAndIndex.Count > 0 && isNeedListSpr)
                    {
                        getRewardListSpr.SetActive(true);
                        lcount++;
                    }
                }
            }
        }
        if (tcount <= 0)
            getRewardDescListSpr.SetActive(false);
        if (lcount <= 0)
            getRewardListSpr.SetActive(false);
    }

    /// <summary>
    /// Shows each configured entry's tDescConditionValue on its own line, each followed by a
    /// newline, and takes the title from the last configured entry.
    /// </summary>
    void DescActivityInit(int id)
    {
        if (UseLua("DescActivityInit", id))
            return;

        foreach (SubOAData subData in OAdataMap[id].mOneOADic.Values)
        {
            if (!OAdataDic.ContainsKey(subData.index))
                continue;
            else if (!OAdataDic[subData.index].ContainsKey(subData.subIndex))
                continue;
        }
        specificDescLab.text = string.Empty;
        foreach (SubOAData subData in OAdataMap[id].mOneOADic.Values)
        {
            if (!OAdataDic.ContainsKey(subData.index))
                continue;
            else if (!OAdataDic[subData.index].ContainsKey(subData.subIndex))
                continue;
            proData = OAdataDic[subData.index][subData.subIndex];
            specificDescLab.text += proData.tDescConditionValue + '\n';
        }
        oaTittleLab.text = proData.tName;
    }

    void ClearPrefab()
    {
        if (UseLua("ClearPrefab"))
            return;

        // The count is read once; children destroyed here stay in the hierarchy until the frame
        // ends.
        int count = oaListGrid.gameObject.transform.childCount;
        for (int i = 0; i < count; i++)
        {
            UnityEngine.Object.Destroy(oaListGrid.GetChild(i).gameObject);
        }
        oaListGrid.repositionNow = true;
    }

    /// <summary>
    /// 左边可领取红点战未显示
    /// </summary>
    #region 左边可领取红点战未显示

    public void ShowOperationList()
    {
        if (UseLua("ShowOperationList"))
            return;

        // Builds idNeedList from ids that are non-zero and present in both stores, sorted, keeping
        // only those whose CheckKey entry has tEntrancePanel 1, then feeds that list to the title
        // wrap.
        Dictionary<int, Dictionary<int, OAPro>> OAdataDic = DownLoadDataManager.Instance.mOADataDic;
        int count = 0;
        List<int> idList = new List<int>(OAdataMap.Keys);
        List<int> newIdList = idList.FindAll(o => { return OAdataMap.ContainsKey(o) && OAdataDic.ContainsKey(o) && o != 0; });
        // tSort weighs double tIndex, so titles go by ascending tSort, then ascending tIndex. E.g.
        // tSort 1 against 2 gives -(r + 2) with r between -1 and 1, which is always negative, so
        // tSort 1 comes first.
        newIdList.Sort((o, oo) =>
        {
            int value1 = CheckKey(OAdataDic[o]);
            int value2 = CheckKey(OAdataDic[oo]);
            int result = OAdataDic[oo][value2].tIndex.CompareTo(OAdataDic[o][value1].tIndex);
            int result2 = OAdataDic[oo][value2].tSort.CompareTo(OAdataDic[o][value1].tSort);
            return -(result + result2 * 2);
        });
        foreach (int index in newIdList)
        {
            if (OAdataMap.ContainsKey(index) && OAdataDic.ContainsKey(index) && index != 0)
            {
                int key = CheckKey(OAdataDic[index]);
                if (OAdataDic[index][key].tEntrancePanel == 1)
                {
                    // count advances only for kept ids, so the values in IdAndindex are positions
                    // in idNeedList.
                    if (!IdAndindex.ContainsKey(index))
                        IdAndindex.Add(index, count++);
                    idNeedList.Add(index);
                }
            }
        }

        // RefreshOATitle is the item callback for the wrap, which is fed by idNeedList.
        GlobalCommonFunc.InitWrapFunc(oaDescListScrollView, oaDescListWrap, oaTittleBtnPrefab, null, idNeedList, 1, RefreshOATitle, -1, false);
        // Springs the title list back to the position recorded in Start.
        SpringPanel.Begin(oaDescListScrollView.gameObject, descListStartPos, 10.0f);
    }

    void RefreshOATitle(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("RefreshOATitle", go, wrapIndex, realIndex))
            return;

        // The absolute value of realIndex is used as the position in idNeedList.
        int index = Mathf.Abs(realIndex);
        OATittlePrefabDesc desc = go.GetComponent<OATittlePrefabDesc>();
        // Assigning the handler rather than adding it keeps reused wrap items from stacking click
        // handlers.
        UIEventListener.Get(go).onClick = OnClickOperation;
        desc.Init(idNeedList[index]);
        // The first refresh of item 0 auto-selects it; isFirst stops later refreshes from doing so
        // again.
        if (index == 0 && !isFirst)
        {
            OnClickOperation(go);
            isFirst = true;
        }
        // Once the last title is refreshed, the title-list hint stays hidden for good.
        if (realIndex == oaDescListWrap.maxIndex)
        {
            getRewardDescListSpr.SetActive(false);
            isNeedDescSpr = false;
        }
        if (!mOATittlePreList.Contains(desc))
            mOATittlePreList.Add(desc);
        // Reused items may carry another title's highlight, so the highlight is reapplied after
        // each refresh.
        SelectSprShow();
    }

    //选中某一个运营活动   该运营活动选中框显示   
    void SelectSprShow()
    {
        if (UseLua("SelectSprShow"))
            return;

        // Highlights the title whose id equals operaId and gives every other title its normal
        // look.
        foreach (OATittlePrefabDesc item in mOATittlePreList)
        {
            if (item.id == operaId)
            {
                item.selectSpr.gameObject.SetActive(true);
                item.oaTittleDescNor.gameObject.SetActive(false);
            }
            else
            {
                item.selectSpr.gameObject.SetActive(false);
                item.oaTittleDescNor.gameObject.SetActive(true);
            }
        }
    }

    #endregion

    /// <summary>
    /// Returns the smallest key from 1 to Count that is present in the dictionary, or 1 when none
    /// is. Keys above Count are never tested, e.g. keys {2, 3} give 2 and keys {4, 7} give 1. A Lua
    /// override is tried first.
    /// </summary>
    public static int CheckKey(Dictionary<int, OAPro> dic)
    {
        int keyValue = 0;
        if (LuaHander.UseLuaStatic("Lobby/OperationManagerLua.CheckKey", out keyValue, dic))
            return keyValue;

        int maxsubIndex = 1;
        for (int i = 1; i <= dic.Count; i++)
        {
            if (dic.ContainsKey(i))
            {
                maxsubIndex = i;
                break;
            }
        }
        return maxsubIndex;
    }
}
