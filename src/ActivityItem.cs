/*
 * Builds one tile in the single-player activity list and opens that activity's panel when the tile
 * is clicked. Init must run first: it stores the activity row, the close callback and the owning
 * SingleActivityManager, fills the texts and textures, and works out whether the activity is
 * playable today. It also writes the "remaining/limit" counter, using InitTimeOrPowerLab for
 * maze-type activities and its own branches for the monster nest and royal treasure. ButtonClick
 * later reads the stored state, gates on function unlock and isOpenNow, opens the matching pop
 * panel, and then calls the close callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ActivityItem : HotFixBridge
{
   
    public UILabel decLab;
    public UILabel timesLimitLab;
    public UITexture bkgTex;
    public UISprite nameSpr;
    public UISprite kuangSpr;
    public UILabel openDecLab;
    public UIButton uiButton;
    public BoxCollider boxClollider;
    public int sortId;
    public int seatId;
    public SingleActivityPro mSingle;
    Action<GameObject> closePop;
    SingleActivityManager singleActivityManager;
    TreasureUserPro userPro;
    GroundMazePro mGroundMazePro;
    /// <summary>
    /// Starts true and is set false only by Init, when today's weekday is missing from the maze
    /// row's non-empty weekday list; ButtonClick then refuses to open the activity.
    /// </summary>
    public bool isOpenNow = true;
    /// <summary>
    /// Format used for every counter label, giving for example "2/5" from the values 2 and 5.
    /// </summary>
    string str = "{0}/{1}";
    protected override void Start()
    {
        // When UseLua returns true the call is handled elsewhere and the C# body below is skipped;
        // every method in this class follows the same pattern.
        if (UseLua("Start"))
        {
            return;
        }
        // The click handler is attached to the tile's own GameObject, so the whole tile acts as
        // the button.
        UIEventListener.Get(gameObject).onClick += ButtonClick;
    }
    private void ButtonClick(GameObject go)
    {
        if (UseLua("ButtonClick", go))
        {
            return;
        }
        // The seat and the toggle update happen before the unlock and open-day checks, so even a
        // refused click still records this tile as the selected one.
        Singleton<UserDataManager>.Instance.mDailyActivityData.activitySeat = seatId;
        singleActivityManager.SetToggleValueTrue();

        if (!LobbyManager.Instance.CheckFunOpen((FunctionType)mSingle.tFunctionProId, true))
        {            
            return;
        }

        if (!isOpenNow)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("SignleActivity_ShowTips_Activity_NotOpen"));
            return;
        }

        // Activities not listed in this switch open no panel but still reach closePop below.
        switch ((SingleActivityType)mSingle.tId)
        {
            case SingleActivityType.MONSTERNET:
                Action<GameObject> monterObj = (monterGo) =>
                {
                    monterGo.GetComponent<MonsterNestManager>().Init();
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MonterNestPanel, monterObj);
                break;
            case SingleActivityType.ROYALTREASURE:
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TreasurePanel);
                break;
            case SingleActivityType.GROUND_MAZE:
            case SingleActivityType.MYSTERY_HOUSE:
            case SingleActivityType.ELIXIR_HOUSE:
            case SingleActivityType.EVOLVE_HOUSE:
            case SingleActivityType.GREENPINE_FOREST:
            case SingleActivityType.CONVENT:
            case SingleActivityType.THEMOST_BEACH:
            case SingleActivityType.SEARING_GORGE:
            case SingleActivityType.BADLUCK_CAVE:
                // All nine maze-style types share one panel; the maze variant comes from tBelongId
                // rather than tId, and isGate and isFirst are set before Init is called.
                Action<GameObject> obj = (go1) =>
                {
                    GroundMazeManager groundMazeManager = go1.GetComponent<GroundMazeManager>();
                    groundMazeManager.isGate = false;
                    groundMazeManager.isFirst = true;

                    groundMazeManager.Init((GroundMazeType)mSingle.tBelongId);
                };

                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GroundMazePanel, obj);
                break;
        }

        // The close callback supplied to Init runs after the panel request, with null as its
        // argument.
        closePop(null);
    }
    public void Init(SingleActivityPro mSingle, Action<GameObject> action, SingleActivityManager singleActivityManager)
    {
        if (UseLua("Init", mSingle, action, singleActivityManager))
        {
            return;
        }

        // A closed row only hides the tile; the rest of Init still runs and fills in all its
        // fields.
        if (mSingle.tIsOpen == 0)
        {
            gameObject.SetActive(false);
        }

        this.mSingle = mSingle;
        this.closePop = action;
        this.singleActivityManager = singleActivityManager;

        kuangSpr.gameObject.SetActive(false);
        decLab.text = mSingle.tStrDec;
        this.sortId = mSingle.tSort;
        nameSpr.spriteName = mSingle.tStrName;
        nameSpr.MakePixelPerfect();
        ResoursesManager.SetTex(bkgTex, TexSubPath.SigleActivityTex, mSingle.tStrImg, false, true);

        // The weekday is derived from the server-synchronised epoch time and must use the same
        // numbering as the entries in tWeekList.
        var time = TimeManager.GetEpochSyn();
        int day = TimeManager.GetWeekDay(time);
        // Only activities whose tBelongId has a maze row get the maze counter, the weekday gating
        // and the opening-description label; for all others that label is hidden.
        if (DownLoadDataManager.Instance.mGroundMazeProDic.ContainsKey(mSingle.tBelongId))
        {
            InitTimeOrPowerLab((GroundMazeType)mSingle.tBelongId);
            mGroundMazePro = DownLoadDataManager.Instance.mGroundMazeProDic[mSingle.tBelongId];
            // An empty weekday list means the activity is open every day. Otherwise, on a day that
            // is not listed, the background is tinted black, the button is disabled and the
            // counter is hidden.
            if (mGroundMazePro.tWeekList.Count > 0)
            {
                if (!mGroundMazePro.tWeekList.Contains(day))
                {
                    bkgTex.color = new Color(0, 0, 0);
                    isOpenNow = false;
                    uiButton.enabled = false;

                    timesLimitLab.gameObject.SetActive(false);
                }
            }

            openDecLab.text = DownLoadDataManager.Instance.mGroundMazeProDic[mSingle.tBelongId].tOpenDec;
        }
        else
        {
            openDecLab.gameObject.SetActive(false);
        }

        // A tId of 0 makes the tile non-clickable by disabling its collider, and hides the
        // counter.
        if (mSingle.tId == 0)
        {
            boxClollider.enabled = false;
            timesLimitLab.gameObject.SetActive(false);
        }

        //怪物巢穴挑战次数
        if ((SingleActivityType)mSingle.tId == SingleActivityType.MONSTERNET)
        {
            int curTime = Singleton<UserDataManager>.Instance.mDailyActivityData.tMonsterNestWeekDayID;
            int userD = Singleton<UserDataManager>.Instance.mDailyActivityData.tMonsterNestTimes;
            // The limit is the daily refresh count of the monster-nest attribute, shown against
            // the user's stored nest count.
            int DownD = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_TMONSTERNEST_TIMES].tDailyRefreshNum;
            timesLimitLab.text = string.Format(str, userD, DownD);
        }
        //王室宝藏挑战次数
        if ((SingleActivityType)mSingle.tId == SingleActivityType.ROYALTREASURE)
        {
            int userD = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_TREASEUR_LAST_COUNT);
            // Picks the first treasure row, in dictionary enumeration order, whose tLevel is above
            // the player's level. For example, at level 30 with rows for levels 20, 40 and 60 in
            // that order, the level-40 row supplies tDayCount.
            foreach (var v in DownLoadDataManager.Instance.mTreasureUserProDic.Values)
            {
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < v.tLevel)
                {
                    userPro = v;
                    break;
                }
            }
            timesLimitLab.text = string.Format(str, userD, userPro.tDayCount);
        }
    }

    void InitTimeOrPowerLab(GroundMazeType mGroudType)
    {
        if (UseLua("InitTimeOrPowerLab", mGroudType))
        {
            return;
        }
        // Per-difficulty gate data; gate types that have no entry here are shown with 0 remaining.
        Dictionary<CommonGateDiffcultyType, ActivitygateData> mActivitygateDataDic = Singleton<UserDataManager>.Instance.mGateDataManager.mActivitygateDataDic;
        int g_CountNum = 0;
        int g_LastTimesNum = 0;
        // The label is written as remaining/limit. Only the first four maze types set a limit from
        // daily refresh counts; every other case leaves g_CountNum at 0, so the counter reads, for
        // example, "3/0".
        switch (mGroudType)
        {
            case GroundMazeType.Ground_Maze:
                g_CountNum = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GROUND_MAZE_COUNT].tDailyRefreshNum;
                g_LastTimesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tGroundMazeCount;
                break;

            case GroundMazeType.Mystery_House:
                g_CountNum = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MYSTERY_HOUSE_COUNT].tDailyRefreshNum;
                g_LastTimesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tMysteryHouseCount;
                break;
            case GroundMazeType.Elixir_House:
                g_CountNum = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GREEDY_HOUSE_COUNT].tDailyRefreshNum;
                g_LastTimesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tGreedyHouseCount;
                break;

            case GroundMazeType.Evolve_House:
                g_CountNum = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EVOLUTION_HOUSE_COUNT].tDailyRefreshNum;
                g_LastTimesNum = Singleton<UserDataManager>.Instance.mDailyActivityData.tEvolutionHouseCount;
                break;

            // This case reads its remaining count from a user attribute instead of the daily
            // activity data.
            case GroundMazeType.MACROSS_House:
                g_LastTimesNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SUPER_SPACE_RESET_GATE_COUNT);
                break;
            case GroundMazeType.Greenpine_forest:

                // Each gate-type case below reads mLastCount for its own difficulty key and falls
                // back to 0 when that key is absent.
                if (!mActivitygateDataDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_MALE))
                {
                    g_LastTimesNum = 0;
                }
                else
                {
                    g_LastTimesNum = mActivitygateDataDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_MALE].mLastCount;
                }
                break;
            case GroundMazeType.Convent:
                if (!mActivitygateDataDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_FEMALE))
                {
                    g_LastTimesNum = 0;
                }
                else
                {
                    g_LastTimesNum = mActivitygateDataDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_FEMALE].mLastCount;
                }
                break;
            case GroundMazeType.Themost_Beach:
                if (!mActivitygateDataDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_LONG_RANGE))
                {
                    g_LastTimesNum = 0;
                }
                else
                {
                    g_LastTimesNum = mActivitygateDataDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_LONG_RANGE].mLastCount;
                }
                break;
            case GroundMazeType.Searing_Gorge:
                if (!mActivitygateDataDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_SHORT_RANGE))
                {
                    g_LastTimesNum = 0;
                }
                else
                {
                    g_LastTimesNum = mActivitygateDataDic[CommonGateDiffcultyType.COM_GATE_DIFF_ONLY_SHORT_RANGE].mLastCount;
                }
                break;
            case GroundMazeType.Badluck_Cave:
                if (!mActivitygateDataDic.ContainsKey(CommonGateDiffcultyType.COM_GATE_DIFF_SUPPORT))
                {
                    g_LastTimesNum = 0;
                }
                else
                {
                    g_LastTimesNum = mActivitygateDataDic[CommonGateDiffcultyType.COM_GATE_DIFF_SUPPORT].mLastCount;
                }
                break;

        }
        timesLimitLab.text = string.Format(str, g_LastTimesNum, g_CountNum);
    }
}
