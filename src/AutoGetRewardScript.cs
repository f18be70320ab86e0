/*
 * Shows one reusable pop-up panel that announces automatically granted rewards, either as an
 * activity reward with a duration and an amount or as a grid of bakery items. The static ShowDown
 * and ShowBreadDown fill the shared Instance, and on first use they create the panel hidden.
 * TurnOn later makes it visible with the tween that matches the autoShowReward or autoShowBread
 * flag. Closing while autoShowBread is still set switches to the bakery view instead of closing,
 * so both kinds can be shown in turn. Each entry point first lets a Lua script take over and skips
 * the C# body when the script handles the call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class AutoGetRewardScript : HotFixBridge
{
    public UILabel rewardNum;
    /// <summary>
    /// Single live panel used by the static methods. It is set in the create callback and cleared
    /// in OnDestroy, so a null value makes the next Show call build a new panel.
    /// </summary>
    public static AutoGetRewardScript Instance;
    public GameObject closeBtn;
    public GameObject closeBtn1;
    public GameObject obj;
    public UILabel timelab;
    public TweenScale ts;
    public TweenScale tsBread;
    public GameObject closeArea;

    public UIGrid mGrid;
    public GameObject prefab;
    public UISprite bgSprite;
    public UIRect mRect;
    /// <summary>
    /// Checked by TurnOn, where the activity view wins when both flags are set.
    /// </summary>
    public bool autoShowReward = false;
    /// <summary>
    /// Stays true until TurnOnBread runs, and while it is true ClosePop switches to the bakery view
    /// instead of closing.
    /// </summary>
    public bool autoShowBread = false;
    public GameObject goToBreadroomBtn; //前往面包房
    protected override void Start()
    {
        if(UseLua("Start")){
            return;
        }
        
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(closeBtn1).onClick = ClosePop;
        UIEventListener.Get(closeArea).onClick = ClosePop;
        UIEventListener.Get(goToBreadroomBtn).onClick = SwitchToBakery;
    }

    #region 活动界面

    public static void ShowDown(int time, List<RewardGoodPro> rewardList = null)
    {
        if(LuaHander.UseLuaStatic<int,List<RewardGoodPro>>("Login/AutoGetRewardScript_Lua.ShowDown",time, rewardList)){
            return;
        }
        
        if (rewardList == null)
        {
            // With no list passed in, the list comes from the shared message data manager.
            rewardList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
        }

        // An existing panel is refilled in place and keeps its current active state.
        if (Instance != null)
        {
            Instance.Init(time, rewardList);
            return;
        }
        Action<GameObject> createCallBack = (objPrefab) =>
        {
            Instance = objPrefab.GetComponent<AutoGetRewardScript>();
            Instance.Init(time, rewardList);
            // Newly created panels start hidden until TurnOn shows them.
            Instance.gameObject.SetActive(false);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_AutoGetRewardPanel, createCallBack);
    }
    #endregion
    #region 面包房
    public static void ShowBreadDown(List<RewardGoodPro> rewardList = null)
    {
        if(LuaHander.UseLuaStatic<List<RewardGoodPro>>("Login/AutoGetBreadScript_Lua.ShowBreadDown",rewardList)){
            return;
        }
        
        if (rewardList == null)
        {
            rewardList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
        }

        if (Instance != null)
        {
            Instance.InitBread(rewardList);
            return;
        }
        Action<GameObject> createCallBack = (objPrefab) =>
        {
            Instance = objPrefab.GetComponent<AutoGetRewardScript>();
            Instance.InitBread(rewardList);
            Instance.gameObject.SetActive(false);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_AutoGetRewardPanel, createCallBack);
    }
    #endregion
    #region 活动界面开启前 检查状态
    /// 检查状态
    public static void TurnOn()
    {
        if(LuaHander.UseLuaStatic("Login/AutoGetBreadScript_Lua.TurnOn")){
            return;
        }
        
        // Does nothing until a panel exists, and with neither flag set it leaves the panel as it
        // is.
        if (Instance == null)
        {
        
            return;
        }
        if (Instance.autoShowReward)
        {
            Instance.TurnOnReward();

        }
        else if(Instance.autoShowBread)
        {
            Instance.TurnOnBread();
        }
    }
    #region 开启时候执行自动发奖
    public void TurnOnReward()
    {
        if(UseLua("TurnOnReward")){
            return;
        }
        
        if (Instance != null)
        {
            gameObject.SetActive(true);
            ts.gameObject.SetActive(true);
            tsBread.gameObject.SetActive(false);
            ts.enabled = true;
            // Rewinding before PlayForward makes the scale tween replay from its start each time
            // the panel opens.
            ts.ResetToBeginning();
            ts.PlayForward();
        }
        
    }
    #endregion
    #region 开启时候执行 面包发奖
    public void TurnOnBread()
    {
        if(UseLua("TurnOnBread")){
            return;
        }
        
        if (Instance != null)
        {
            gameObject.SetActive(true);
            //如果已经在面包房 背景高度减小
            bgSprite.height = BakeryManage.inBakery ? 335 : 400;
            if (mRect.isAnchored)
            {
                mRect.ResetAndUpdateAnchors();
            }
            goToBreadroomBtn.SetActive(BakeryManage.inBakery  ? false : true);
            ts.gameObject.SetActive(false);
            tsBread.gameObject.SetActive(true);
            tsBread.enabled = true;
            tsBread.ResetToBeginning();
            tsBread.PlayForward();
            autoShowBread = false; //已经显示过此面板
        }
    }
    #endregion
    #endregion

    /// <summary>
    /// 初始化自动发奖
    /// </summary>
    /// <param name="rewardList"></param>
    public void Init( int t, List<RewardGoodPro> rewardList)
    {
        if(this.UseLua<List<RewardGoodPro>>("Init", rewardList)){
            return;
        }
        // The duration is shown in whole hours by integer division: t = 5400 gives 1 and t = 7200
        // gives 2.
        timelab.text = string.Format(LabelDescManager.GetStr("FollowerExplore_Hour"), t/3600);
        // Only the first reward's amount is shown, so the list must hold at least one entry.
        rewardNum.text = rewardList[0].mRewardNum.ToString() ;
        
    }
    public void InitBread(List<RewardGoodPro> rewardList)
    {
        if(this.UseLua<List<RewardGoodPro>>("InitBread", rewardList)){
            return;
        }
        // The grid is sized to the list first so that child i exists for each reward i.
        GlobalCommonFunc.InitGridFunc(rewardList.Count,mGrid,prefab);
        for (int i = 0; i < rewardList.Count; i++)
        {
            mGrid.transform.GetChild(i).GetComponent<FinishElem>().Init(rewardList[i], rewardList[i].mRewardNum);
        }
    }
    void ClosePop(GameObject go)
    {
        // The first close of a panel that still has bakery rewards pending hides the activity
        // tween and shows the bakery view. The next close, after TurnOnBread has cleared the flag,
        // closes the panel.
        if (autoShowBread)
        {
            ts.gameObject.SetActive(false);
            TurnOnBread();
        }
        else
        {
            PopViewManager.ClosePopPanel(gameObject);
        }
    }
    void SwitchToBakery(GameObject go)
    {

        //跳转到面包页面
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_BakeryPopView);
    }

    protected override void OnDestroy()
    {
        // Clearing Instance is skipped when the base isUseOnDestroy flag is set.
        if(isUseOnDestroy) {return;}
        Instance = null;
    }
}
