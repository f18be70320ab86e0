/*
 * Shows a scrolling list of single activities. It filters the downloaded activity table to open,
 * non-virtual entries and orders them, then fills pooled rows through RefreshActivity, which dims
 * rows whose activity or function is closed. The list scrolls to the row before the saved
 * activitySeat, and SetToggleValueTrue marks the row whose seatId equals that seat. Each
 * overridable method first calls UseLua with its own name and skips its C# body when that returns
 * true. Start hides the home view and OnDestroy shows it again; closing resets activitySeat only
 * from the close button or TopInfo_ClosePop.
 */
using UnityEngine;
using System.Collections.Generic;
using DG;
using DG.Tweening;
using System;

[LuaExport]
public class SingleActivityManager : HotFixBridge
{
    public GameObject closeBtn;
    public UIWrapContent mWrap;
    public UIScrollView mScrollview;
    public GameObject prefab;

    /// <summary>
    /// When false, every row refresh also reruns SetToggleValueTrue, so the highlight follows rows
    /// as they are bound.
    /// </summary>
    public bool isFirtIn;

    /// <summary>
    /// Every row that has been bound at least once, without duplicates; SetToggleValueTrue walks
    /// this list to set highlights.
    /// </summary>
    private List<ActivityItem> mActivityItem = new List<ActivityItem>();


    protected override void Start()
    {
		if(this.UseLua("Start"))
    			return;
  
        PopViewManager.HomeVisible = false;
        UIEventListener.Get(closeBtn).onClick += ClosePop;

        Init();
    }

    /// <summary>
    /// Filtered and sorted activities built in Init; RefreshActivity indexes it by row position,
    /// and the scroll target is found in it.
    /// </summary>
    private List<SingleActivityPro> needActivity;

    private void Init()
    {
		if(UseLua("Init"))
			return;

        //初始化列表数据
        List<SingleActivityPro> tempData = new List<SingleActivityPro>(DownLoadDataManager.Instance.mSingleActivityProDic.Values);
        needActivity = tempData.FindAll(o => o.tIsVirtual == 0 && o.tIsOpen == 1);

        // Each term is -1, 0 or 1, and each weight (16, 8, 4, 2, 1) exceeds the sum of all lower
        // ones. Keys therefore rank in order: nonzero tId first, then open function, then open
        // activity, then tBelongId absent from mGroundMazeProDic, then higher tSort. Example: o
        // has tId 5 with a closed function and oo has tId 0 with an open one; this gives -(-8 +
        // 16) = -8, so o still comes first.
        needActivity.Sort((o, oo) => {
            int cAfter = o.tSort.CompareTo(oo.tSort);
            int cLevelq = Convert.ToInt32(DownLoadDataManager.Instance.mGroundMazeProDic.ContainsKey(oo.tBelongId)).CompareTo(Convert.ToInt32(DownLoadDataManager.Instance.mGroundMazeProDic.ContainsKey(o.tBelongId)));
            int cOpenq = Convert.ToInt32(SingleActivityPro.JudgeActivityIsOpen((GroundMazeType)o.tBelongId)).CompareTo(Convert.ToInt32(SingleActivityPro.JudgeActivityIsOpen((GroundMazeType)oo.tBelongId)));
            int cFunq = Convert.ToInt32(LobbyManager.Instance.CheckFunOpen((FunctionType)o.tFunctionProId)).CompareTo(Convert.ToInt32(LobbyManager.Instance.CheckFunOpen((FunctionType)oo.tFunctionProId)));
            int cIDq = Convert.ToInt32(oo.tId == 0).CompareTo(Convert.ToInt32(o.tId == 0));
            return -(cAfter + cLevelq * 2 + cOpenq * 4 + cFunq * 8 + cIDq * 16);
        });

        GlobalCommonFunc.InitWrapFunc(mScrollview, mWrap, prefab, null, needActivity, 1, RefreshActivity);

        Vector3 poszz = mScrollview.transform.localPosition;
        // activitySeat is treated as 1-based here: a seat of 3 scrolls to index 2, while 0 or less
        // is clamped to index 0.
        int needSeat = Singleton<UserDataManager>.Instance.mDailyActivityData.activitySeat - 1;
        if (needSeat < 0)
        {
            needSeat = 0;
        }

        GlobalCommonFunc.WrapMoveToNeedPosion(mScrollview, mWrap, needActivity, needSeat);
    }


    private void RefreshActivity(GameObject go, int wrapIndex, int realIndex)
    {
		if(this.UseLua<GameObject, int, int>("RefreshActivity", go, wrapIndex, realIndex))
    			return;

        // realIndex is made non-negative before indexing needActivity. The row is named after its
        // tId padded to four digits, so 7 gives 0007.
        int realIndexNew = Mathf.Abs(realIndex);
        ActivityItem groundPaper = go.GetComponent<ActivityItem>();
        groundPaper.seatId = realIndexNew;
        go.name = needActivity[realIndexNew].tId.ToString("0000");
        groundPaper.Init(needActivity[realIndexNew], ClosePop, this);

        if (!mActivityItem.Contains(groundPaper))
        {
            mActivityItem.Add(groundPaper);
        }


        //关卡开启检测
        if (!SingleActivityPro.JudgeActivityIsOpen((GroundMazeType)groundPaper.mSingle.tBelongId))
        {
            groundPaper.bkgTex.color = new Color(0, 0, 0);
            groundPaper.uiButton.enabled = false;
            groundPaper.isOpenNow = false;
            groundPaper.timesLimitLab.gameObject.SetActive(false);
        }
        else
        {
            groundPaper.bkgTex.color = new Color(255, 255, 255);
            groundPaper.uiButton.enabled = true;
            groundPaper.isOpenNow = true;
            groundPaper.timesLimitLab.gameObject.SetActive(true);
        }

        //判断是否可以有关卡传送门
        if (groundPaper.mSingle.tId == 0)
        {
            groundPaper.boxClollider.enabled = false;
            groundPaper.timesLimitLab.gameObject.SetActive(false);
        }
        else
        {
            groundPaper.boxClollider.enabled = true;
            groundPaper.timesLimitLab.gameObject.SetActive(true);
        }

        //判断活动开启关卡
        if (DownLoadDataManager.Instance.mGroundMazeProDic.ContainsKey(groundPaper.mSingle.tBelongId))
        {
            groundPaper.openDecLab.gameObject.SetActive(true);
        }
        else
        {
            groundPaper.openDecLab.gameObject.SetActive(false);
        }

        //判断功能开启关卡
        if (!LobbyManager.Instance.CheckFunOpen((FunctionType)groundPaper.mSingle.tFunctionProId))
        {
            groundPaper.bkgTex.color = new Color(0, 0, 0);
            groundPaper.uiButton.enabled = false;
        }

        if (!isFirtIn)
        {
            SetToggleValueTrue();
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // When isUseOnDestroy is set, HomeVisible is left as it is.
        if (isUseOnDestroy)
            return;

        PopViewManager.HomeVisible = true;
    }

    public void SetToggleValueTrue()
    {
		if(UseLua("SetToggleValueTrue"))
			return;

        // Shows kuangSpr only on rows whose seatId equals activitySeat; seatId holds the row's
        // list index.
        foreach (ActivityItem groundPaper in mActivityItem)
        {
            if (groundPaper.seatId == Singleton<UserDataManager>.Instance.mDailyActivityData.activitySeat)
            {
                groundPaper.kuangSpr.gameObject.SetActive(true);
            }
            else
            {
                groundPaper.kuangSpr.gameObject.SetActive(false);
            }

        }
    }


    void ClosePop(GameObject go)
    {
		if(this.UseLua<GameObject>("ClosePop", go))
            return;

        // Only the close button clears the saved seat. Other callers, such as rows handed ClosePop
        // in Init, keep it, so Init scrolls back to it next time.
        if (go == closeBtn)
        {
            Singleton<UserDataManager>.Instance.mDailyActivityData.activitySeat = 0;
        }
            PopViewManager.ClosePopPanel(gameObject);
    }

    void TopInfo_ClosePop()
    {
		if(UseLua("TopInfo_ClosePop"))
			return;

        // Always clears the saved seat before closing the panel.
        Singleton<UserDataManager>.Instance.mDailyActivityData.activitySeat = 0;
        PopViewManager.ClosePopPanel(gameObject);
    }

}
