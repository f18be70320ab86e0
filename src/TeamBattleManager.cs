/*
 * Runs a team-battle lobby popup. It lists boss stages for the normal or hard difficulty,
 * preselects the highest stage the player's level allows, shows that stage's rewards, and lists
 * open rooms in a second scrolling list. Each handler first offers the call to Lua through UseLua
 * and returns at once if Lua handled it. Init rebuilds the stage list, its scroll position, the
 * labels and the room list; it runs from Start, when the difficulty is toggled, and when the
 * once-a-second bonus-window poll sees a change. Stage and room items report back through
 * LocalMessage, and server packets refresh the views or replace this popup with the team panel.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class TeamBattleManager : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject addLifeBtn;
    public GameObject creatRoomBtn;
    public GameObject fastCreatBtn;

    public GameObject ensurePassBtn;
    public GameObject closePassPanel;
    public GameObject ensurePassPanel;
    public GameObject ruleBtn;

    public UIToggle normolTog;
    public UIToggle hardTog;

    public UIToggle showAll;
    public UIToggle showCan;

    public UIInput passWard;

    public UILabel timesLab;
    public UILabel rewardNameLab;
    public UILabel doubleLab;

    public UILabel hardLab1;
    public UILabel haedLab2;
    public UISprite hardSpr1;
    public UISprite hardSpr2;

    public TeamBatItem mTeamBatItem;
    public UIGrid mTwoRoomItem;
    public RoomItem mRoomItem;

    public UIWrapContent allWrapNormal;
    public UIWrapContent allWrapHard;
    public UIWrapContent nowWrap;
    public UIWrapContent mRewardWrap;
    public RewardItem mRewardItem;

    /// <summary>
    /// Ids of the selected stage for each difficulty. Init sets them to the highest creatable
    /// stage, and "SetChooseSpr" local messages overwrite them. The refresh callbacks and
    /// SetChooseSpr compare each item's selectId against them.
    /// </summary>
    public int selectNId = 0;
    public int selectHId = 0;

    public CreatRoomManager mCreatRoom;
    /// <summary>
    /// Chooses which stage list Init builds. GateSet switches it to HARD only when the hard
    /// function check passes.
    /// </summary>
    public TeamBattleType mBattleType = TeamBattleType.NORMAL;    

    /// <summary>
    /// Holds every pooled stage item the wrap refreshes have shown, one list per difficulty, so
    /// SetChooseSpr can redraw all highlights. An item is added once, and only while its difficulty
    /// is active.
    /// </summary>
    List<TeamBatItem> mNTeamBatItemList = new List<TeamBatItem>();
    List<TeamBatItem> mHTeamBatItemList = new List<TeamBatItem>();

    public UIScrollView mRewardScroll;
    UIScrollView mAllScrollView;
    UIScrollView mNowScrollView;

    /// <summary>
    /// Stages of the active difficulty; the wrap callbacks index into this list with the absolute
    /// realIndex.
    /// </summary>
    List<TeamBattleBossPro> teamBattleList;
    TeamBattleBossPro mBattleBoss;

    List<TeamRoomInLobby> allRoomList = new List<TeamRoomInLobby>();
    /// <summary>
    /// Room picked through the "EnsureEnter" local message; its id is sent with the typed password.
    /// </summary>
    TeamRoomInLobby roomItemTeamRoom;

    /// <summary>
    /// Items per wrap row passed to InitWrapFunc. Init sets it to 1 for the stage list, and
    /// InitOnlineRoom sets it to 2, so NowWrapRefrsh fills two rooms per row.
    /// </summary>
    int needShow = 1;
    /// <summary>
    /// Counts the empty slots in the row that NowWrapRefrsh is currently filling.
    /// </summary>
    int showNum = 0;
    /// <summary>
    /// Local position of the stage scroll view, captured in Start, used as the top reference for
    /// the hard list's scroll target.
    /// </summary>
    Vector3 allScrollViewVec;
    List<RewardGoodPro> rewardList;
    /// <summary>
    /// Number of stages whose create level the player meets, or 1 when even the first stage is too
    /// high. The stage at index canCreatId - 1 is auto-clicked on its first refresh.
    /// </summary>
    int canCreatId;
    /// <summary>
    /// Ensure the auto-click on the creatable stage happens once per difficulty for the life of
    /// this component.
    /// </summary>
    bool isNFirst = true;
    bool isHFirst = true;

    bool isDouble = false;
    /// <summary>
    /// Setter re-runs Init only when the bonus state flips, so the once-a-second poll in DoubleShow
    /// rebuilds the lists on a window edge and not on every tick. The field is stored before Init,
    /// so Init and the item refreshes it triggers see the new value.
    /// </summary>
    private bool IsNeedReresh
    {
        get
        {
            return isDouble;
        }

        set
        {
            if (isDouble != value)
            {
                isDouble = value;
                Init();
            }
        }
    }
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(addLifeBtn).onClick += AddLife;
        UIEventListener.Get(creatRoomBtn).onClick += CreatRoom;
        UIEventListener.Get(fastCreatBtn).onClick += FastCreatRoom;

        
        UIEventListener.Get(ensurePassBtn).onClick += EnsureEnter;
        UIEventListener.Get(closePassPanel).onClick += ClosePassPanel;

        // Both difficulty toggles share GateSet, and both room-filter toggles share ShowRoom; each
        // handler tells the senders apart by comparing the GameObject it receives.
        UIEventListener.Get(normolTog.gameObject).onClick += GateSet;
        UIEventListener.Get(hardTog.gameObject).onClick += GateSet;

        UIEventListener.Get(ruleBtn).onClick += RuleShow;

        UIEventListener.Get(showAll.gameObject).onClick += ShowRoom;
        UIEventListener.Get(showCan.gameObject).onClick += ShowRoom;

        // The normal and hard stage wraps share this one scroll view, because Init passes
        // mAllScrollView for both.
        mAllScrollView = allWrapNormal.GetComponentInParent<UIScrollView>();
        allScrollViewVec = mAllScrollView.transform.localPosition;
        mNowScrollView = nowWrap.GetComponentInParent<UIScrollView>();

        // Puts the lobby's return panel one depth above the reward scroll panel, so it draws over
        // the popup's scroll content.
        Lobby.Instance.mainManager.returnPanel.depth = mRewardScroll.panel.depth + 1;

        // Assigned straight to the field rather than through IsNeedReresh, so Init runs only once
        // here. Stopping the coroutine by name first keeps a single poll running.
        isDouble = TeamBattleDoubleShow();
        Init();
        StopCoroutine("DoubleShow");
        StartCoroutine("DoubleShow");
    }

    private void ShowRoom(GameObject go)
    {
        if (UseLua("ShowRoom", go))
        {
            return;
        }
        // Sends the limit-change request and then redraws the rooms. InitOnlineRoom resets both
        // toggles from the stored tIsHideLimit flag, so the visible filter follows that flag
        // rather than the toggle that was clicked.
        Singleton<SendPacket>.Instance.TEAM_BATTLE_CS_IS_LIMIT_CHANGE();
        InitOnlineRoom();
    }

    private void RuleShow(GameObject go)
    {
        if (UseLua("RuleShow", go))
        {
            return;
        }
        // Callback run on the created instruction popup; it selects the team-battle lobby text.
        System.Action<GameObject> mAction = delegate (GameObject obj)
        {
            obj.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.TEAMBATTLE_LOBBY;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, mAction);
    }

    private void GateSet(GameObject go)
    {
        if (UseLua("GateSet", go))
        {
            return;
        }
        // If the hard check fails, mBattleType keeps its old value and Init simply rebuilds the
        // current list.
        if (go == normolTog.gameObject)
        {
            mBattleType = TeamBattleType.NORMAL;
        }
        if (go == hardTog.gameObject)
        {
            if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TEAMBATTLE_HARD, true))
            {
                mBattleType = TeamBattleType.HARD;                
            }
        }
        Init();        
    }

    void AddLife(GameObject go)
    {
        if (UseLua("AddLife", go))
        {
            return;
        }
        // Returns without a prompt when HaveItem reports true for the attack-count attribute.
        if (GlobalCommonFunc.HaveItem(AttrType.ATTR_TEAM_BATTLE_ATK_NUM))
        {
            return;
        }
        // The table value at the attack-count cost id is used both to look up the next gold price
        // and to check a VIP requirement; if that check returns true, no prompt appears.
        int vipIndex = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TEAM_BATTLE_ATK_NUM_COST_ID].tValue;
        int needGold = DownLoadDataManager.Instance.GetNextCostNum(vipIndex);        
        if (GlobalCommonFunc.GetIsNeedToVip(vipIndex))
        {
            return;
        }
        // The confirm callback checks gold before sending the buy packet. The server reply
        // TEAM_BATTLE_BUY_ATK_NUM refreshes the attempts label in OnResive.
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Arena_BuyFightTime"), needGold), delegate () {
            if (!GlobalModule.Instance.IsGoldEnough(needGold, false))
            {
                return;
            }
            Singleton<SendPacket>.Instance.TEAM_BATTLE_BUY_ATK_NUM();
        });
    }

    void CreatRoom(GameObject go)
    {
        if (UseLua("CreatRoom", go))
        {
            return;
        }
        // With zero attempts left, the buy-attempts prompt opens instead of the create panel.
        // mBattleBoss is the stage last set by the "InitReward" message, so the panel opens for
        // the stage the player selected.
        int num = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_TEAM_BATTLE_ATK_NUM);
        if (num == 0)
        {
            AddLife(null);
            return;
        }
        mCreatRoom.Init(mBattleBoss);
    }

    void FastCreatRoom(GameObject go)
    {

    }

    void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
        {
            return;
        }
        PopViewManager.ClosePopPanel(gameObject);
    }

    void EnsureEnter(GameObject go)
    {
        if (UseLua("EnsureEnter", go))
        {
            return;
        }
        // Called with null from the "EnsureEnter" message, only to show the password panel. Called
        // from ensurePassBtn, it also sends the join request for roomItemTeamRoom with the typed
        // password; the TEAM_BATTLE_JOIN reply closes this popup.
        if (!ensurePassPanel.activeSelf)
        {
            ensurePassPanel.SetActive(true);
        }
        if (go == ensurePassBtn)
        {
            Singleton<SendPacket>.Instance.TEAM_BATTLE_JOIN(roomItemTeamRoom.tRoomId, passWard.value);           
        }
    }

    void ClosePassPanel(GameObject go)
    {
        if (UseLua("ClosePassPanel", go))
        {
            return;
        }
        ensurePassPanel.SetActive(false);        
    }

    void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
        
        // One stage per wrap row.
        needShow = 1;
        if (mBattleType == TeamBattleType.NORMAL)
        {
            // Normal stages are those with tType 1, in the dictionary's value order. The loop
            // counts every stage with tCreateLv at or below the player's level and keeps the last
            // one counted as the selection. For example, create levels 10, 20, 30 at player level
            // 25 give canCreatId 2 and select the level-20 stage. If the first stage already needs
            // level 30, canCreatId is 1 and the first stage is selected.
            List<TeamBattleBossPro> mTeamBattleList = new List<TeamBattleBossPro>(DownLoadDataManager.Instance.mTeamBattleBossProDic.Values);
            teamBattleList = mTeamBattleList.FindAll(o => o.tType == 1);
            canCreatId = 0;
            int ind = 0;
            foreach (TeamBattleBossPro data in teamBattleList)
            {
                if (ind == 0 && data.tCreateLv > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
                {
                    canCreatId = 1;
                    selectNId = data.tId;
                    break;
                }
                if (data.tCreateLv <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
                {
                    canCreatId++;
                    selectNId = data.tId;
                }
                ind++;
            }           
            GlobalCommonFunc.InitWrapFunc(mAllScrollView, allWrapNormal, mTeamBatItem.gameObject, null, teamBattleList, needShow, AllNWrapRefrsh);
            // List position of the selected stage; the coroutine waits one frame and then moves
            // the wrap to show it.
            int indexN = 0;
            foreach (TeamBattleBossPro data in teamBattleList)
            {
                if (data.tId == selectNId)
                {
                    break;
                }
                indexN++;                                         
            }
            StopCoroutine("MoveToNeedPosion_1");
            StartCoroutine(MoveToNeedPosion_1(indexN));
        }

        // Only hides the hard toggle; mBattleType is left unchanged.
        if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            hardTog.gameObject.SetActive(false);
        }

        // This check passes false, unlike the one in GateSet, which passes true. When the hard
        // function is closed, the toggle is grayed out, its sprites are blacked and its collider
        // is disabled, so it cannot be clicked.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TEAMBATTLE_HARD, false))
        {            
            if (mBattleType == TeamBattleType.HARD)
            {
                List<TeamBattleBossPro> mTeamBattleList = new List<TeamBattleBossPro>(DownLoadDataManager.Instance.mTeamBattleBossProDic.Values);
                // The hard list is built like the normal one, from tType 2 stages, and sets
                // selectHId.
                teamBattleList = mTeamBattleList.FindAll(o => o.tType == 2);
                canCreatId = 0;
                int ind = 0;
                foreach (TeamBattleBossPro data in teamBattleList)
                {
                    if (ind == 0 && data.tCreateLv > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
                    {
                        canCreatId = 1;
                        selectHId = data.tId;
                        break;
                    }
                    if (data.tCreateLv <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
                    {
                        canCreatId++;
                        selectHId = data.tId;
                    }
                    ind++;
                }
                GlobalCommonFunc.InitWrapFunc(mAllScrollView, allWrapHard, mTeamBatItem.gameObject, null, teamBattleList, needShow, AllHWrapRefrsh);
                int indexH = 0;
                foreach (TeamBattleBossPro data in teamBattleList)
                {
                    if (data.tId == selectHId)
                    {
                        break;
                    }
                    indexH++;                                           
                }

                // The hard scroll target is computed by hand. itemLeftNum is the number of stages
                // that do not fit in the panel height, floored at 0. The target is the base y plus
                // index times item size, capped at the last full screen. For example, 10 stages, a
                // 400-high panel and 100-high items leave 4 visible and itemLeftNum 6, so index 8
                // gives 800, which is capped to 600.
                int itemLeftNum = (teamBattleList.Count - (int)(mAllScrollView.panel.height / allWrapHard.itemSize)) > 0 ? (teamBattleList.Count - (int)(mAllScrollView.panel.height / allWrapHard.itemSize)) : 0;
                float maxY = allScrollViewVec.y + itemLeftNum * allWrapHard.itemSize;
                float hardNeedPosY = allScrollViewVec.y + indexH * allWrapHard.itemSize;
                if (hardNeedPosY > maxY)
                {
                    hardNeedPosY = maxY;
                }
                StopCoroutine("MoveToNeedPosion_2");
                // SpringPanel animates the shared scroll view to that position with strength 7,
                // one frame later.
                StartCoroutine(MoveToNeedPosion_2(new Vector3(allScrollViewVec.x, hardNeedPosY, allScrollViewVec.z)));
            }
        }
        else
        {
            hardLab1.color = Color.gray;
            haedLab2.color = Color.gray;
            hardSpr1.color = new Color(0, 0, 0);
            hardSpr2.color = new Color(0, 0, 0);
            hardTog.gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // Runs after either difficulty branch: the labels are refreshed, the create and password
        // panels are hidden, and the room list is rebuilt.
        SetLabel();
        mCreatRoom.gameObject.SetActive(false);
        ensurePassPanel.SetActive(false);
        
        InitOnlineRoom();
    }

    IEnumerator MoveToNeedPosion_1(int i)
    {
        yield return null;
        GlobalCommonFunc.WrapMoveToNeedPosion(mAllScrollView, allWrapNormal, teamBattleList, i);
    }

    IEnumerator MoveToNeedPosion_2(Vector3 vector3)
    {
        yield return null;
        SpringPanel.Begin(mAllScrollView.gameObject, vector3, 7f);
    }

    void SetLabel()
    {
        if (UseLua("SetLabel"))
        {
            return;
        }
        int leftTime = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TEAM_BATTLE_ATK_FREE_TIMES].tValue;
        // Shows the prompt text followed by current attempts over the free-times config value, for
        // example 3/5.
        timesLab.text = string.Format("{0}{1}/{2}", LabelDescManager.GetStr("ManyActivities_ChallengeNum")
            , Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_TEAM_BATTLE_ATK_NUM), leftTime);
        doubleLab.text = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mDoubleTimeDesc;
    }

    void InitOnlineRoom()
    {
        if (UseLua("InitOnlineRoom"))
        {
            return;
        }
        // Two rooms per row; NowWrapRefrsh reads them as the row's first two children.
        needShow = 2;
        bool isHideLimt = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tIsHideLimit;
        showAll.value = !isHideLimt;
        showCan.value = isHideLimt;
        List<TeamRoomInLobby> mAllRoomList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamRoomInLobbyList;
        if (isHideLimt)
        {                         
            // With the hide-limit flag on, only rooms whose enter level is below the player's
            // level and whose battle-effect limit is below the player's battle effect are kept;
            // both comparisons are strict.
            allRoomList = mAllRoomList.FindAll(o => o.mTeamBattleBossPro.tEnterLv < Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV)
            && o.tBattleEffectLimit < Singleton<UserDataManager>.Instance.mUserAttr.tBattleEffect);
        }
        else
        {
            allRoomList = mAllRoomList;
        }        
        // With four or fewer rooms, the wrap is given these four placeholders instead of the
        // rooms, so it is sized as if four were listed. Slots past the real rooms are filled with
        // Init(null). With more rooms, the filtered list sizes the wrap.
        List<int> mNowList = new List<int>();
        for (int ii = 0; ii < 4; ii++)
        {
            mNowList.Add(ii);
        }
        if (mNowList.Count >= allRoomList.Count)
        {
            GlobalCommonFunc.InitWrapFunc(mNowScrollView, nowWrap, mTwoRoomItem.gameObject, mRoomItem.gameObject, mNowList, needShow, NowWrapRefrsh, -1, true);
        }
        else
        {
            GlobalCommonFunc.InitWrapFunc(mNowScrollView, nowWrap, mTwoRoomItem.gameObject, mRoomItem.gameObject, allRoomList, needShow, NowWrapRefrsh, -1, true);

        }        
    }

    void InitReward(TeamBattleBossPro mTeamBattle)
    {
        if (UseLua("InitReward", mTeamBattle))
        {
            return;
        }
        rewardList = new List<RewardGoodPro>();                               
        // During a bonus window, the shown rewards and the extra rewards are merged, and
        // CombineSameGoods is applied; outside a window, only the shown rewards are combined.
        if (isDouble)
        {
            List<RewardGoodPro> mNormalList = DownLoadDataManager.Instance.GetReward(mTeamBattle.tShowRewardId);
            List<RewardGoodPro> mDoubleList = DownLoadDataManager.Instance.GetReward(mTeamBattle.tExtraRewardId);
            mNormalList.AddRange(mDoubleList);
            rewardList = RewardGoodPro.CombineSameGoods(mNormalList); 
        }
        else
        {
            rewardList = RewardGoodPro.CombineSameGoods(DownLoadDataManager.Instance.GetReward(mTeamBattle.tShowRewardId));
        }        

        // One reward per row.
        GlobalCommonFunc.InitWrapFunc(mRewardScroll, mRewardWrap, mRewardItem.gameObject, null, rewardList,1, RewardGoodShow);

        // One frame later, SetSort resets the room wrap's scroll with ReSetScroll(false).
        StopCoroutine("SetSort");
        StartCoroutine("SetSort");        
    }

    IEnumerator SetSort()
    {
        yield return null;
        nowWrap.ReSetScroll(false);
    }

    IEnumerator DoubleShow()
    {
        while (true)
        {
            // Writes the current window state through IsNeedReresh once a second, so Init reruns
            // only when a window opens or closes.
            IsNeedReresh = TeamBattleDoubleShow();
            yield return new WaitForSeconds(1);
        }
    }

    bool TeamBattleDoubleShow()
    {
        bool rtbool = false;
        if (UseLua("TeamBattleDoubleShow", out rtbool))
        {
            return rtbool;
        }        
        List<TimeGap> mTimeGapList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTimeGapList;
        // Returns true when the synced epoch time lies inside any gap, with both ends inclusive.
        // For example, a gap from 1000 to 2000 matches at time 2000. An empty gap list returns
        // false.
        int currentTime = TimeManager.GetEpochSyn();
        foreach (TimeGap mTimeGap in mTimeGapList)
        {                        
            if (currentTime >= mTimeGap.tStartTime && currentTime <= mTimeGap.tEndTime)
            {
                return true;
            }
        }
        return false;
    }

    void AllNWrapRefrsh(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("AllNWrapRefrsh", go, wrapIndex, realIndex))
        {
            return;
        }
        // NGUI's wrap content gives negative realIndex values to items below the first in a
        // vertical list, so the absolute value maps the item to its list index.
        int relIndex = Mathf.Abs(realIndex);

        TeamBatItem nItem = go.GetComponent<TeamBatItem>();
        nItem.Init(teamBattleList[relIndex], isDouble);
        // The first time the stage at canCreatId - 1 is drawn, it is clicked once. After that, any
        // refreshed item whose selectId matches the stored selection is clicked again, and then
        // every highlight is redrawn.
        if (isNFirst && canCreatId - 1 == relIndex)
        {
            nItem.ClickItem(null);
            isNFirst = false;
        }
        if (!mNTeamBatItemList.Contains(nItem) && mBattleType == TeamBattleType.NORMAL)
        {
            mNTeamBatItemList.Add(nItem);
        }
        if (nItem.selectId == selectNId)
        {
            nItem.ClickItem(null);
        }
        SetChooseSpr();
    }

    void AllHWrapRefrsh(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("AllHWrapRefrsh", go, wrapIndex, realIndex))
        {
            return;
        }
        // Mirrors AllNWrapRefrsh, using the hard list, isHFirst and selectHId.
        int relIndex = Mathf.Abs(realIndex);

        TeamBatItem hItem = go.GetComponent<TeamBatItem>();
        hItem.Init(teamBattleList[relIndex], isDouble);
        if (isHFirst && canCreatId - 1 == relIndex)
        {
            hItem.ClickItem(null);
            isHFirst = false;
        }
        if (!mHTeamBatItemList.Contains(hItem) && mBattleType == TeamBattleType.HARD)
        {
            mHTeamBatItemList.Add(hItem);
        }
        if (hItem.selectId == selectHId)
        {
            hItem.ClickItem(null);
        }
        SetChooseSpr();
    }

    void SetChooseSpr()
    {
        if (UseLua("SetChooseSpr"))
        {
            return;
        }
        // Pooled items stay in the lists as the wrap reuses them, so every tracked item is
        // rechecked, and only the one matching the current selection keeps its highlight.
        if (mBattleType == TeamBattleType.NORMAL)
        {
            int i = 0;
            foreach (TeamBatItem mItem in mNTeamBatItemList)
            {
                if (mItem.selectId == selectNId)
                {
                    mItem.selectSpr.gameObject.SetActive(true);
                }
                else
                {
                    mItem.selectSpr.gameObject.SetActive(false);
                }
                i++;
            }
        }
        if (mBattleType == TeamBattleType.HARD)
        {
            int i = 0;
            foreach (TeamBatItem mItem in mHTeamBatItemList)
            {
                if (mItem.selectId == selectHId)
                {
                    mItem.selectSpr.gameObject.SetActive(true);
                }
                else
                {
                    mItem.selectSpr.gameObject.SetActive(false);                   
                }
                i++;
            }
        }
    }

    void NowWrapRefrsh(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("NowWrapRefrsh", go, wrapIndex, realIndex))
        {
            return;
        }
        // Each slot maps to row * needShow + child; for example, row 1, child 0 shows room 2.
        int relIndex = Mathf.Abs(realIndex);
        showNum = 0;
        for (int ii = 0; ii < needShow; ii++)
        {
            RoomItem mRoom = go.transform.GetChild(ii).GetComponent<RoomItem>();
            if (allRoomList.Count > relIndex * needShow + ii)
            {
                // A row that receives a room is set active again, so a row hidden on an earlier
                // refresh reappears when it is reused.
                go.SetActive(true);
                TeamRoomInLobby mTeamRoom = allRoomList[relIndex * needShow + ii];
                mRoom.Init(mTeamRoom);
            }
            else
            {
                showNum++;
                // When both slots in a row are empty and at least four rooms exist, the whole row
                // is hidden; otherwise empty slots stay visible and are cleared with Init(null).
                if (showNum == 2 && allRoomList.Count >= 4)
                {
                    go.SetActive(false);
                }
                mRoom.Init(null);
            }
        }
    }

    void RewardGoodShow(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("RewardGoodShow", go, wrapIndex, realIndex))
        {
            return;
        }
        int relIndex = Mathf.Abs(realIndex);
        RewardItem mItem = go.GetComponent<RewardItem>();
        // The scale is reset to 1 each time an item is reused.
        mItem.gameObject.transform.localScale = new UnityEngine.Vector3(1, 1, 1);
        // An index past the end shows the last reward again.
        if (relIndex >= rewardList.Count)
        {
            relIndex = rewardList.Count - 1;
        }        
        mItem.Init(rewardList[relIndex], false);        
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // These subscriptions are paired with the removals in OnDisable, so packet and local
        // messages reach this popup only while it is enabled.
        PacketManager.OnReceiveEvent += OnResive;
        LocalMessage.OnLocalRecive += OnLocalReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnResive;
        LocalMessage.OnLocalRecive -= OnLocalReceive;
    }

    void OnResive(Opcodes obj)
    {
        if (UseLua("OnResive", obj))
        {
            return;
        }
        switch (obj)
        {            
            // When a room is created, the create panel is hidden and the rooms are redrawn, then
            // this popup is closed and the team panel opens.
            case Opcodes.TEAM_BATTLE_CREATE_ROOM:
                mCreatRoom.gameObject.SetActive(false);
                InitOnlineRoom();
                PopViewManager.ClosePopPanel(gameObject);
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TeamShowPanel);
                break;
            case Opcodes.TEAM_BATTLE_JOIN:
                PopViewManager.ClosePopPanel(gameObject);
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TeamShowPanel);
                break;
            // Lobby changes and room deletions only redraw the room list.
            case Opcodes.TEAM_BATTLE_ROOM_LOBBY_CHANGE:
            case Opcodes.TEAM_BATTLE_ROOM_DELETE:
                InitOnlineRoom();
                break;
            // Using a bag item or buying attempts only refreshes the attempts label.
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.TEAM_BATTLE_BUY_ATK_NUM:
                SetLabel();
                break;
        }
    }

    void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        if (UseLua("OnLocalReceive", arg1, arg2, arg3))
        {
            return;
        }
        // Messages for this manager carry a command string and an argument array whose layout
        // depends on the command.
        switch (arg1)
        {
            case LocalOpcodes.TeamBattleManager:
                switch (arg2)
                {
                    case "SetChooseSpr":
                        if (mBattleType == TeamBattleType.NORMAL)
                        {
                            // arg3[0] holds the stage id, which is stored for whichever difficulty
                            // is active.
                            selectNId = (int)arg3[0];
                        }
                        if (mBattleType == TeamBattleType.HARD)
                        {
                            selectHId = (int)arg3[0];
                        }
                        SetChooseSpr();
                        break;
                    case "InitReward":
                        // The boss is read from arg3[1]; it also becomes the stage that CreatRoom
                        // opens the create panel for.
                        mBattleBoss = (TeamBattleBossPro)arg3[1];
                        InitReward(mBattleBoss);
                        break;
                    case "EnsureEnter":
                        // arg3[0] holds the room; EnsureEnter(null) only shows the password panel,
                        // and the join request is sent from the confirm button.
                        roomItemTeamRoom = (TeamRoomInLobby)arg3[0];
                        EnsureEnter(null);
                        break;
                }
                break;
        }
    }
}
