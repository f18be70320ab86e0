/*
 * Builds the Facebook popup, which has two tabs (share and invite), from DownLoadDataManager
 * tables and the player's state in UserDataManager.mFBInviteDataManager. FbIvateManager chooses
 * which tab is visible and which is selected in ResetState. It fills the invite grid with pooled
 * FbInvateIcon rows and the share grid with pooled RewardIconInfo items, and on clicks it either
 * sends claim packets or opens the SDK share or invite flow. Each row works out its own button
 * state through the static GetStatis, which HasGetNum also uses to count claimed rows. Server
 * replies reach OnReceive while the panel is enabled and rebuild the affected tab; the
 * invite-claim reply shows the rewards of the row stored in childData by the last row click.
 */
using System;
using DG.Tweening;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 小图标
/// </summary>
public class FbInvateIcon : MonoBehaviour
{
    public UILabel invateNumFormatLab; //邀请人数描述lab

    public UILabel rewardDescLab; //奖励描述
    public UILabel btnLab; //按钮文字
    public GameObject rewardBtn; //奖励按钮
    private FBBtnStatus btnStatus; //按钮状态
    public FbIvateManager fbInviteManager; //父类

    private FbInvatePro mFBInvitePro;

    /// <summary>
    /// Rewards for this row, loaded in Init. The manager shows this list when the server confirms a
    /// claim that this row started.
    /// </summary>
    public List<RewardGoodPro> fbShareReward = new List<RewardGoodPro>();

    void Start()
    {
        UIEventListener.Get(rewardBtn).onClick += ClickBtn;

    }

    /// <summary>
    /// / 奖励另外一个按钮点击
    /// </summary>
    /// <param name="go"></param>
    private void ClickBtn(GameObject go)
    {
        // Recorded before the switch so the manager's OnReceive knows whose rewards to show when
        // the claim reply arrives. Every row click overwrites it, including clicks on rows already
        // claimed.
        fbInviteManager.childData = this;
        switch (btnStatus)
        {
            case FBBtnStatus.HAS_GET:
                Debuger.Log("已领取");
                break;
            case FBBtnStatus.NOT_GET_CAN_GET:
                // Claim request keyed by the invite table row id. The panel refreshes only when
                // the matching reply opcode arrives.
                Singleton<SendPacket>.Instance.SET_CS_FB_INVITE_GET_REWARD(mFBInvitePro.tId);
                break;
            case FBBtnStatus.NOT_GET_CAN_NOT_GET:
                // Below the required invite count, the button starts the SDK invite flow instead
                // of claiming.
                SdkBridge.Instance.FbInvite();
                break;
        }
    }


    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="temp"></param>
    /// <param name="fbInviteManager"></param>
    public void Init(FbInvatePro temp, FbIvateManager fbInviteManager)
    {
        // Loaded first so fbShareReward is ready before any click can lead to the claim reply.
        fbShareReward = DownLoadDataManager.Instance.GetReward(temp.tRewardId, 1000);
        mFBInvitePro = temp;
        this.fbInviteManager = fbInviteManager;
        List<FBInviteData> tList = Singleton<UserDataManager>.Instance.mFBInviteDataManager.mFBInviteDataList;
        // The format string gets one argument, the number of invites this row requires.
        invateNumFormatLab.text = string.Format(LabelDescManager.GetStr("Fb_Invite_Invite_Tips"), temp.tInvateNum);
        rewardDescLab.text = LabelDescManager.GetStr(temp.tRewardDesc);
        // Progress record for this row, matched by invite table id. It is null when the player has
        // none, and GetStatis treats null as already claimed.
        FBInviteData tInviteData = tList.Find(o => o.tInviteProId == temp.tId);
        // The label and the stored status are set from the same case, so the button text always
        // matches what ClickBtn will do.
        switch (GetStatis(tInviteData, temp))
        {
            case FBBtnStatus.HAS_GET:
                btnLab.text = LabelDescManager.GetStr("Fb_Invite_HasGet");
                btnStatus = FBBtnStatus.HAS_GET;
                break;
            case FBBtnStatus.NOT_GET_CAN_GET:
                btnLab.text = LabelDescManager.GetStr("Fb_Invite_GetReward");
                btnStatus = FBBtnStatus.NOT_GET_CAN_GET;
                break;
            case FBBtnStatus.NOT_GET_CAN_NOT_GET:
                btnLab.text = LabelDescManager.GetStr("Fb_Invite_InviteBtn");
                btnStatus = FBBtnStatus.NOT_GET_CAN_NOT_GET;
                break;
        }
    }

    /// <summary>
    /// 获取按钮的状态
    /// </summary>
    /// <param name="mData"></param>
    /// <param name="temp"></param>
    /// <returns></returns>
    public static FBBtnStatus GetStatis(FBInviteData mData, FbInvatePro temp)
    {
        // Checks run in order. No record, or a record already claimed, gives HAS_GET. Otherwise
        // the player's total of invited people is compared with this row's threshold. Example:
        // tInvateNum 5 with tInvatePeople 5 gives NOT_GET_CAN_GET; with 4 it gives
        // NOT_GET_CAN_NOT_GET.
        if (mData == null)
        {
            return FBBtnStatus.HAS_GET;
        }

        if (mData.tIsGetReward == true)
        {
            return FBBtnStatus.HAS_GET;
        }
        int invateNum = temp.tInvateNum;
        // The count is one player-wide total, not a per-row count, so a single total unlocks every
        // row whose threshold it reaches.
        if (Singleton<UserDataManager>.Instance.mFBInviteDataManager.tInvatePeople >= invateNum)
        {
            return FBBtnStatus.NOT_GET_CAN_GET;
        }

        return FBBtnStatus.NOT_GET_CAN_NOT_GET;
    }
}

/// <summary>
/// 脸书邀请总界面
/// </summary>
public class FbIvateManager : HotFixBridge
{
    public GameObject iconPre;
    public GameObject fbShareRewardPre;

    public UIToggle fbShareBtn;
    public UIToggle fbInvateBtn;

    public UIGrid fbInvateGrid;
    public UIGrid fbShareRewardGrid;

    public UILabel allInvateNumLab; //已经邀请进度

    public GameObject fbShareObj; //要分享的obk
    public GameObject fbInvateObj; //要邀请的obk

    public UILabel shareBtnLab;
    public UIButton shareBtn; //分享按钮
    public GameObject closeBtn; //关闭按钮
    public UIPanel invatePanel;
    public UIPanel sharePanel;
    public UILabel shareDescLab;
    
    private int shareRewardId;

    private FBShareBthStarus fbState;
    private FBShareBthStarus shareStatus; //脸书分享状态
    
    //点击父类
    public FbInvateIcon childData;

    /// <summary>
    /// Local copies of the claim flag and the share count. They are re-read from the data manager
    /// in Start and ResetState, shareTime is also re-read on FB_SHARE, and hasGetReward is set
    /// directly when the claim reply arrives.
    /// </summary>
    private bool hasGetReward = false; //脸书是否领取了奖励
    private int shareTime = 0; //脸书分享次数

    /// <summary>
    /// Pools of row widgets and reward widgets reused across rebuilds. Extra entries are hidden,
    /// not destroyed.
    /// </summary>
    private List<FbInvateIcon> mItemList = new List<FbInvateIcon>();

    private List<RewardGoodPro> fbShareReward = new List<RewardGoodPro>();
    private List<RewardIconInfo> mRewardList = new List<RewardIconInfo>();

    /// <summary>
    /// Only element 0 is read in this class (for share text, reward id and required share count),
    /// so the table needs at least one row.
    /// </summary>
    public List<FbSharePro> fbShareProList = new List<FbSharePro>(); //脸书分享的表格

    protected override void Awake()
    {
		// When UseLua returns true, the rest of Awake is skipped, including the table lookup and
		// the depth setup.
		LuaInit ();
		if(UseLua("Awake")){
			return;
		}
        fbShareProList = DownLoadDataManager.Instance.mFbShareProList;
        // The root panel takes the next free depth, and both child panels are set from a later
        // read plus one, which places them above the root.
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth;
        invatePanel.depth = UIPanel.nextUnusedDepth+1;
        sharePanel.depth = UIPanel.nextUnusedDepth+1;
    }

    protected override void Start()
    {
        hasGetReward = Singleton<UserDataManager>.Instance.mFBInviteDataManager.tIsFbReward;
        shareTime = Singleton<UserDataManager>.Instance.mFBInviteDataManager.tFbShareNum;

        UIEventListener.Get(fbShareBtn.gameObject).onClick += OnclickShareBtn;
        UIEventListener.Get(fbInvateBtn.gameObject).onClick += OnclickInvateBtn;

        UIEventListener.Get(shareBtn.gameObject).onClick += ClickShareBtn;

        UIEventListener.Get(closeBtn).onClick += ClosePanel;

        // ResetState reads the claim flag and share count again, so it repeats the two assignments
        // above.
        ResetState();

        //说好的分享需求
        shareDescLab.text = fbShareProList[0].tShareContent;

    }

    /// <summary>
    /// 重置状态
    /// </summary>
    private void ResetState()
    {
        // Decides tab visibility first, then which tab opens. The share tab is hidden only when
        // sharing is open and its reward is already claimed; in that case the invite tab moves
        // from x -96 to x -344.
        hasGetReward = Singleton<UserDataManager>.Instance.mFBInviteDataManager.tIsFbReward;
        shareTime = Singleton<UserDataManager>.Instance.mFBInviteDataManager.tFbShareNum;

        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FACEBOOK_SHARE, false)&&hasGetReward)
        {
            fbShareBtn.gameObject.SetActive(false);
            fbInvateBtn.transform.localPosition = new Vector3(-344, 186, 0);
        }
        else
        {
            fbShareBtn.gameObject.SetActive(true);
            fbInvateBtn.transform.localPosition = new Vector3(-96, 186, 0);

        }
        int invateCount = DownLoadDataManager.Instance.mFbInvateProDic.Count;
        fbInvateBtn.gameObject.SetActive(true);
        // The invite tab is hidden once every invite row counts as claimed, or when the invite
        // function is closed. Example: three rows in mFbInvateProDic with HasGetNum returning 3
        // hides it.
        if (HasGetNum() == invateCount||LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FACEBOOK_INVITE, false)==false) 
        {
            fbInvateBtn.gameObject.SetActive(false);
        }
        // The share tab opens first while its reward is unclaimed. Otherwise the invite tab opens
        // if it is still shown. If neither condition holds, no tab content is built.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FACEBOOK_SHARE, false) && !hasGetReward)
        {
            // Both tab handlers ignore their sender, so passing null here works.
            OnclickShareBtn(null);
        }

        else if (HasGetNum() != invateCount &&LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FACEBOOK_INVITE, false))
        {
            OnclickInvateBtn(null);
        }
        
    }

    /// <summary>
    /// 点击分享按钮
    /// </summary>
    /// <param name="sender"></param>
    private void OnclickShareBtn(GameObject sender)
    {
        fbShareObj.SetActive(true);

        fbInvateObj.SetActive(false);

        // Toggle values are set in code so the highlighted tab matches the content shown,
        // including when the call comes from ResetState instead of a click.
        fbShareBtn.value = true;
        fbInvateBtn.value = false;
        

        // Rebuilding on every switch picks up any state that changed while the other tab was open.
        InitFbShare();
    }

    private void OnclickInvateBtn(GameObject sender)
    {
        fbShareObj.SetActive(false);
        fbInvateObj.SetActive(true);

        fbShareBtn.value = false;
        fbInvateBtn.value = true;
        
        InitInvateData(); // 初始化邀请界面数据
    }

    /// <summary>
    /// 点击领取奖励按钮
    /// </summary>
    /// <param name="sender"></param>
    private void ClickShareBtn(GameObject sender)
    {
        // Once the reward is claimed, a press does nothing. Before that, the same button claims
        // once shareTime reaches tNeedShareNum and otherwise starts the SDK share. Example: with
        // tNeedShareNum 1, the first press shares; after an FB_SHARE reply brings shareTime to 1,
        // the next press claims.
        if (!hasGetReward)
        {
            if (shareTime >= fbShareProList[0].tNeedShareNum)
            {
                Singleton<SendPacket>.Instance.FB_SHARE_GET_REWARDD();
            }
            else
            {
                SdkBridge.Instance.ShowFbShare();
            }
        }

         
    }

    /// <summary>
    /// 关闭面板
    /// </summary>
    public void ClosePanel(GameObject sender)
    {
        // Asks Lobby to update its Facebook state before the popup closes.
        Lobby.Instance.SetFacebookState();
        PopViewManager.ClosePopPanel(gameObject);
    }

    private void TopInfo_ClosePop()
    {
		if(UseLua("TopInfo_ClosePop")){
			return;
		}
		PopViewManager.ClosePopPanel(gameObject);
    }

    /// <summary>
    /// 初始化邀请界面数据
    /// </summary>
    private void InitInvateData()
    {
        // Copies the table values, so rows are built in the dictionary's enumeration order.
        List<FbInvatePro> tInvateList = new List<FbInvatePro>(DownLoadDataManager.Instance.mFbInvateProDic.Values);
        int index = 0;
        int InvateNum = 0;
        foreach (FbInvatePro temp in tInvateList)
        {
            FbInvateIcon mItem;
            // The pool grows only when there are more rows than widgets already made; existing
            // widgets are reused and re-initialised.
            if (index >= mItemList.Count)
            {
                mItem = NGUITools.AddChild(fbInvateGrid.gameObject, iconPre.gameObject).GetComponent<FbInvateIcon>();
                mItemList.Add(mItem);
            }
            mItemList[index].gameObject.SetActive(true);
            mItemList[index].Init(temp, this);
            index++;
            // Overwritten on each pass, so the progress target is the threshold of the last row
            // enumerated. Example: rows of 1, 3 and 5 in that order show progress out of 5. It
            // stays 0 when the table is empty.
            InvateNum = temp.tInvateNum;
        }
        // Hides leftover widgets when the table has fewer rows than the pool.
        for (int i = index; i < mItemList.Count; i++)
        {
            mItemList[i].gameObject.SetActive(false);
        }
        // Asks the grid to lay out its children again after rows were added or hidden.
        fbInvateGrid.repositionNow = true;
        int invatedNum =Singleton<UserDataManager>.Instance.mFBInviteDataManager.tInvatePeople;
        Debuger.Log("invatedNum:" + invatedNum);
        // The format gets invited people first, then the target from the last row.
        allInvateNumLab.text = string.Format(LabelDescManager.GetStr("Fb_Invite_Manager_Progress"),invatedNum,InvateNum);
    }
    /// <summary>
    /// 初始化脸书分享
    /// </summary>
    public void InitFbShare()
    {
        int rewardID = 0;
        // The share reward always comes from the first share table row.
        rewardID = fbShareProList[0].tRewardId;
        fbShareReward = DownLoadDataManager.Instance.GetReward(rewardID, 1000);
        Debuger.Log("InitFbShare rewardId:" + rewardID);

        Debuger.Log("InitFbShare fbShareReward Count:" + fbShareReward.Count);
        int index = 0;
        foreach (var temp in fbShareReward)
        {
            RewardIconInfo mReward;
            // Same pooling as the invite grid: widgets are created only past the end of
            // mRewardList, and the rest are hidden below.
            if (index >= mRewardList.Count)
            {
                mReward = NGUITools.AddChild(fbShareRewardGrid.gameObject, fbShareRewardPre).GetComponent<RewardIconInfo>();
                mRewardList.Add(mReward);
            }
            mRewardList[index].gameObject.SetActive(true);
            mRewardList[index].IniRewardInfo(fbShareReward[index], false);
            index++;
        }
        for (int i = index; i < mRewardList.Count; i++)
        {
            mRewardList[i].gameObject.SetActive(false);
        }
        fbShareRewardGrid.repositionNow = true;

        // The button text follows the same cases as ClickShareBtn. It shows the claim text once
        // there are enough shares and the share text before that, with the button enabled in both
        // cases. After the claim it shows the claimed text and is disabled.
        if (!hasGetReward)
        {
            if (shareTime >= fbShareProList[0].tNeedShareNum)
            {
                shareBtnLab.text = LabelDescManager.GetStr("Fb_Invite_GetReward");
                shareBtn.isEnabled = true;
            }
            else
            {
                shareBtn.isEnabled = true;

                shareBtnLab.text =LabelDescManager.GetStr("Fb_Share_Button");
            }
        }
        else
        {
            shareBtnLab.text = LabelDescManager.GetStr("Fb_Invite_HasGet");
            shareBtn.isEnabled = false;
        }
    }
    

    /// <summary>
    /// 计算领取邀请奖励个数
    /// </summary>
    /// <returns></returns>
    public static int HasGetNum()
    {
        // Counts the rows that GetStatis reports as HAS_GET, so rows with no progress record count
        // as claimed too. ResetState compares the result with the table size to decide whether to
        // hide the invite tab.
        List<FbInvatePro> tInvateList = new List<FbInvatePro>(DownLoadDataManager.Instance.mFbInvateProDic.Values);
        List<FBInviteData> tList = Singleton<UserDataManager>.Instance.mFBInviteDataManager.mFBInviteDataList;
        int hasGetNum = 0;
        foreach (var temp in tInvateList)
        {
            FBInviteData tInviteData = tList.Find(o => o.tInviteProId == temp.tId);
            if (FbInvateIcon.GetStatis(tInviteData, temp) == FBBtnStatus.HAS_GET)
            {
                hasGetNum++;
            }
        }
        return hasGetNum;
    }
    protected override void OnEnable()
    {
        // Added on enable and removed on disable, so packets are handled only while the panel is
        // active and the handler is never registered twice.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.SET_CS_FB_INVITE_GET_REWARD:
                InitInvateData();
                // Shows the rewards of the row last clicked, which FbInvateIcon.ClickBtn stored in
                // childData. InitInvateData runs first and re-reads each row's state from the data
                // manager.
                RewardPanelManager.Show(childData.fbShareReward, true, true);
                break;
            case Opcodes.SET_CS_FB_INVITE_ADD:
                InitInvateData();
                break;
            case Opcodes.FB_SHARE_GET_REWARDD:
                Debuger.Log("FB_SHARE_GET_REWARDD");
                // The flag is set locally before InitFbShare, so the button switches to its
                // claimed state without a ResetState call.
                hasGetReward = true;
                RewardPanelManager.Show(fbShareReward, true, true);
                InitFbShare();
                break;
            case Opcodes.FB_SHARE:
                // The share count is re-read from the data manager, and the share tab is rebuilt
                // so the button text can switch to claim.
                shareTime = Singleton<UserDataManager>.Instance.mFBInviteDataManager.tFbShareNum;
                InitFbShare();
                break;
            default:
                break;
        }
    }
}
