/*
 * Reward popup that plays a box-opening animation and then lays out the rewards. Show loads the
 * popup unless one is already open, and calls Init in the load callback. Init merges duplicates,
 * hides the opened-box visuals and starts the chain BoxAnimation1, BoxAnimation2, BoxAnimation3.
 * After 0.6 s the box swaps to open, ShowReward creates one icon per reward, and RewardAnim flies
 * them in before allowing a close. Closing, by click or by the auto-fight timer, hands the rewards
 * on, resumes auto-fight and runs the optional showFiveStarTips callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// 展示物品界面
/// </summary>
[LuaExportAttribute]
public class RewardPanelManager : HotFixBridge {
    /// <summary>
    /// Set in the load callback and cleared in OnDestroy; while it is set, Show does nothing.
    /// </summary>
    private static RewardPanelManager Instance;

    public UIGrid grid;
    public GameObject itemPrefab;
    public GameObject bgMask;
    public GameObject allBgCanClose;
    public GameObject boxOpen;
    public GameObject boxClose;
    public GameObject lightEffect;

    public TweenScale sprTween;
    public Animator boxAnim;

    public UISprite bg;
    public GameObject label;

    private bool _showDown;

    private List<RewardGoodPro> _rewardList;

    private List<GameObject> tempRewardList;
    public UIScrollView scrollView;

    /// <summary>
    /// Chooses the close path: true sends the rewards to GoodsDownManager.ShowDown, false sends
    /// them to the hero check.
    /// </summary>
    private bool chpaterRewardShow;

    /// <summary>
    /// True when there are more than 10 rewards. ShowReward then makes each icon drag the scroll
    /// view.
    /// </summary>
    private bool practiceTower;
    private System.Action showFiveStarTips;   //是否显示可5星评论界面

    /// <summary>
    /// 只显示奖励
    /// 根据列表生成动态控件
    /// 用户数据库清空
    /// </summary>
    public static void Show(List<RewardGoodPro> rewardList = null, bool showDown = false, bool btnEnalbe = true, bool chpaterRewardShow = false, System.Action showFiveStarTips = null)
    {        
        Debug.Log("显示奖励");
        // A call made while a panel is open is ignored, list included.
        if(Instance != null)
        {
            return;
        }
        // A null list drains the pending rewards from user data.
        if (rewardList == null)
        {             
            rewardList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
            Debuger.Log("获得奖励数量："+ rewardList.Count);
        }       
        Action<GameObject> action = (objPrefab) =>
        {
            Instance = objPrefab.GetComponent<RewardPanelManager>();
            Instance.Init(rewardList, showDown, btnEnalbe, chpaterRewardShow, showFiveStarTips);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RewardGotPanel, action);
    }

    protected override void Start () {
        if(UseLua("Start")) return;
        gameObject.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
        // The scroll view sits one depth above the panel, so the icons inside draw over the
        // backdrop.
        scrollView.gameObject.GetComponent<UIPanel>().depth = gameObject.GetComponent<UIPanel>().depth + 1;

        // In VIP auto-fight, the auto-fight tip's depth is adjusted again in BoxAnimation3.
        if(Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip == true)
        {
            AutoFightTipMan.Instance.SetDepth(false);
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy) return;
        Instance = null;
    }

    void OnBtnClick(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
        if (chpaterRewardShow)
        {
            // Chapter rewards go to GoodsDownManager.ShowDown, which passes them back to Show.
            GoodsDownManager.ShowDown(_rewardList);
        }
        else
        {
            GlobalCommonFunc.JudgeRewardsIsHero(_rewardList);     //pvp 领取奖励后 显示获取武将奖励调用的方法在这里
        }

        // Tells the gate to resume auto-fighting once the rewards are taken.
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip == true)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.Gate_AutoFight, "GetrewardBackAutoFight");
        }

        if(showFiveStarTips != null)
            showFiveStarTips();
    }

    public void Init(List<RewardGoodPro> rewardList, bool showDown, bool btnEnalbe, bool chpaterRewardShow = false, System.Action showFiveStarTips = null)
    {
        // The Lua side receives only the first three arguments.
        if(UseLua("Init", rewardList, showDown, btnEnalbe)) return;
        this.showFiveStarTips = showFiveStarTips;

        UIAudioControl.PlayAudio(AudioClipEnum.REWARD_BOX);
        boxOpen.SetActive(false);
        bg.gameObject.SetActive(false);
        label.SetActive(false);
        lightEffect.SetActive(false);
        this.chpaterRewardShow = chpaterRewardShow;
        _rewardList = RewardGoodPro.CombineSameGoods(rewardList);
        _showDown = showDown;
        // During a guide (non-zero mGuideId), the mask collider starts disabled. RewardAnim
        // enables it again.
        if(Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId != 0)
        {
            bgMask.GetComponent<BoxCollider>().enabled = false;
        }
        // btnEnalbe chooses the close area: the mask when true, the full background when false.
        // Only the mask gets OnBtnClick in this class.
        bgMask.SetActive(btnEnalbe);
        allBgCanClose.SetActive(!btnEnalbe);
        ChangeBg();
        BoxAnimation1();
    }

    private void BoxAnimation1()
    {
        this.boxAnim.enabled = true;
        BoxAnimation2();
    }

    private void BoxAnimation2()
    {
        StopCoroutine("BoxAnimation3");
        StartCoroutine("BoxAnimation3");
    }

    private IEnumerator BoxAnimation3()
    {
        // Gives the box animator 0.6 s before it is stopped and the open box shown.
        yield return new WaitForSeconds(0.6f);
        this.boxAnim.enabled = false;

        lightEffect.SetActive(true);
        boxClose.SetActive(false);
        boxOpen.SetActive(true);
        
        sprTween.ResetToBeginning();
        sprTween.PlayForward();
        bg.gameObject.SetActive(true);
        ShowReward();

        // Stopping first keeps at most one auto-close timer running.
        StopCoroutine("WaitTimeAutoFight");

		if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip == true)
        {
            AutoFightTipMan.Instance.SetDepth(false);
            StartCoroutine("WaitTimeAutoFight");
		}	
    }

	private IEnumerator WaitTimeAutoFight()
    {
        if (Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip == true)
        {
            // The delay in seconds comes from a config integer.
            int time = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GATE_AUTOFIGHT_JUMPWIN_REWARDTOGATE);
            yield return new WaitForSeconds(time);        
            // The sender is null here; OnBtnClick does not read it.
            OnBtnClick(null);
        }                                                
    }

    private void ChangeBg()
    {
        // For example, 11 rewards give a 270-high background with scrolling, and 10 give 160
        // without it.
        if (_rewardList.Count > 10)
        {
            bg.height = 270;
            scrollView.enabled = true;
            practiceTower = true;
        }
        else
        {
            bg.height = 160;
            scrollView.enabled = false;
            practiceTower = false;
        }
        if(_rewardList.Count <= 0)
        {
            bg.height = 160;
        }
    }

    private void ShowReward()
    {
        // A new list on each call; RewardAnim animates exactly these objects.
        tempRewardList = new List<GameObject>();
        foreach (RewardGoodPro  reward in _rewardList)
        {
            GameObject temp = NGUITools.AddChild(grid.gameObject, itemPrefab);
            if(practiceTower)
            {
                temp.AddComponent<UIDragScrollView>();
            }
            // Each -1 keeps the reward's own count and the prefab's size.
            temp.GetComponent<RewardIconPrefab>().Init(reward,-1,-1,-1);
            tempRewardList.Add(temp);
        }                
        grid.repositionNow = true;
        StopCoroutine("RewardAnim");
        StartCoroutine("RewardAnim");           
    }

    private IEnumerator RewardAnim()
    {
        // Yielding a plain value waits one frame, so the grid reposition requested in ShowReward
        // can run before the tweens start.
        yield return 2;
        for (int i = 0; i < tempRewardList.Count; i++)
        {
            // Each icon scales up from 0 and slides in from local x 500. The 0.1 s per-index delay
            // staggers them.
            iTween.ScaleFrom(tempRewardList[i], iTween.Hash("x", 0, "y", 0, "time", 0.2f, "delay", 0.1f * i, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject));
            // Indices 0 to 10 slide in horizontally; from index 11 on, they also start from local
            // y -110.
            if (i <= 10)
            {
                iTween.MoveFrom(tempRewardList[i], iTween.Hash("x", 500, "islocal", true, "time", 0.2f, "delay", 0.1f * i, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject));
            }
            else
            {
                iTween.MoveFrom(tempRewardList[i], iTween.Hash("x", 500, "y", -110, "islocal", true, "time", 0.2f, "delay", 0.1f * i, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject));
            }
        }        
        // Waits past the last tween: with 5 icons the last starts at 0.4 s and ends at 0.6 s, and
        // the wait is 0.8 s.
        yield return new WaitForSeconds(0.1f * tempRewardList.Count + 0.3f);
        
        // The close handler is attached only now, so clicks during the fly-in do not close the
        // panel. The collider is enabled even if a guide disabled it.
        bgMask.GetComponent<BoxCollider>().enabled = true;
        UIEventListener.Get(bgMask).onClick += OnBtnClick;
        label.SetActive(true);
    }
}
