/*
 * Drives one stove row in the stove selection panel. Init fills the labels from a BreadRoomPro and
 * picks one of three states: the player's active stove is this one, no stove is active, or another
 * stove is active. While this stove bakes, the CdCountDown coroutine refreshes the timer and
 * progress bar every second and calls stoveCD once time runs out. Packet replies arriving through
 * OnReceive move the row between the baking, finished and empty states. The static stoveFlag and
 * buttonFlag are shared by all rows and read by the immediate-finish flow and
 * BreadRoomRewardSprite.InitVip, and OnDestroy can reset both to 0.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using LitJson;
using DG.Tweening;

/// <summary>
/// 选择面包炉界面的每个炉子脚本
/// </summary>
[LuaExport]
public class BakeryElem : HotFixBridge
{

    public UILabel stoveNameLab;

    public UILabel BreadLvLab;

    public UILabel BreadLvLab1;

    public UISprite labelControlSpr;

    public UISprite finish;

    public UISprite finishImm;

    public UISprite emptySprite;

    public UILabel TimeCDLab;

    public UILabel textInbar;

    public GameObject FinishBtn;

    public UIToggle mToggle;

    /// <summary>
    /// Seconds left until the active stove's output time, recomputed by CdCountDown on each tick;
    /// zero or below means baking is done.
    /// </summary>
    private int time;

    /// <summary>
    /// Copied from tBreadRoomID in Init and used as the key into mBreadRoomProDic and
    /// mBreadRoomDataMap.
    /// </summary>
    public int stoveID;

    public UISprite stoveSpr;

    public GameObject TopSprite;

    //点击立即完成
    public GameObject FinishImmediateBtn;

    public BreadRoomPro mBreadRoomPro;

    /// <summary>
    /// Shared by all rows. FinishImmediate opens the VIP bake panel only while it is 0, and Finish
    /// and OnDestroy set it back to 0.
    /// </summary>
    public static int buttonFlag;

    /// <summary>
    /// Shared by all rows. It holds the stove ID last set by a USE_BREAD_STOVE reply or an
    /// immediate-finish click, and BreadRoomRewardSprite.InitVip reads it, so it must be set before
    /// that view fills.
    /// </summary>
    public static int stoveFlag = 0;

    public UILabel OpenLvLab;

    public bool isOn = true;

    public UIProgressBar CDbar;

    public UIGrid mGrid;

    public GameObject breadRewardSmall;

    public UILabel breadRoomLvLab;

    public UISprite redDi;

    protected override void Start()
    {
        // Each handler first offers the call to UseLua, and when that returns true the C# body
        // below is skipped. Clicking the row itself routes to ShowTips.
        if (UseLua("Start")) { return; }
        UIEventListener.Get(this.gameObject).onClick = ShowTips;
        UIEventListener.Get(FinishBtn.gameObject).onClick = Finish;
        UIEventListener.Get(FinishImmediateBtn.gameObject).onClick = FinishImmediate;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { return; }
        // Subscribed on enable and removed on disable, so a hidden row ignores packets and
        // re-enabling doesn't add the handler twice.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { return; }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// 初始化面包炉数据
    /// </summary>
    /// <param name="breadRoomPro"></param>
    public void Init(BreadRoomPro breadRoomPro)
    {
        if (this.UseLua("Init", breadRoomPro)) return;
        mBreadRoomPro = breadRoomPro;
        stoveID = breadRoomPro.tBreadRoomID;
        stoveNameLab.text = StringParse.MultiLanguageString(breadRoomPro.tStrName.ToString());
        string briefing = StringParse.MultiLanguageString(breadRoomPro.tDesc);
        // Only the first two lines are shown, so a description of three or more lines loses the
        // rest. A one-line description uses just BreadLvLab, hides the second label and moves the
        // first.
        string[] Collect = briefing.Split('\n');
        if (Collect.Length > 1)
        {
            string BreadLv = Collect[0];
            string BreadLv2 = Collect[1];
            BreadLvLab.text = BreadLv;
            BreadLvLab1.text = BreadLv2;
        }
        else
        {
            BreadLvLab.text = briefing;
            BreadLvLab1.gameObject.SetActive(false);
            BreadLvLab.transform.localPosition = new Vector3(-5, -132);
        }
        stoveSpr.spriteName = DownLoadDataManager.Instance.mBreadRoomProDic[stoveID].tStoveIcon;
        int UserLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        // The unlock-level label appears only while the stove's required level tLv is above the
        // player's level, e.g. tLv 20 at player level 15.
        OpenLvLab.gameObject.SetActive(mBreadRoomPro.tLv > UserLv);
        OpenLvLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_OpenLv"), breadRoomPro.tLv);
        breadRoomLvLab.text = LabelDescManager.GetStr("BreadRoom_GetReward");
        // There are three states: this stove is baking, no stove is in use (mUserStoveProID is 0),
        // or another stove is in use.
        if (Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mUserStoveProID == stoveID)
        {
            ShowReward(stoveID);
            TimeCDLab.gameObject.SetActive(true);
            redDi.gameObject.SetActive(true);
            TopSprite.gameObject.SetActive(false);
            // The immediate-finish sprite stays visible while the stored output time is at or
            // after the current synced epoch time.
            finishImm.gameObject.SetActive(Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[stoveID].tOutPutTims >= TimeManager.GetEpochSyn());
            labelControlSpr.gameObject.SetActive(false);
            this.StartCoroutine("CdCountDown");
        }
        else if (Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mUserStoveProID == 0)
        {
            // With no stove in use, the cover sprite blocks only rows still locked by level.
            TopSprite.gameObject.SetActive(breadRoomPro.tLv > UserLv);
        }
        else
        {
            // Another stove is baking, so this row is covered.
            TopSprite.gameObject.SetActive(true);
        }
        // The empty marker shows only when the cover, the timer and the finish button are all
        // inactive; activeInHierarchy also takes parent objects into account.
        emptySprite.gameObject.SetActive(!TopSprite.activeInHierarchy && !TimeCDLab.gameObject.activeInHierarchy && !FinishBtn.activeInHierarchy);
    }

    /// <summary>
    /// 显示面包炉奖励
    /// </summary>
    /// <param name="id"></param>
    private void ShowReward(int id)
    {
        if (this.UseLua("ShowReward", id)) return;
        int index = Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[id].tPos;//面包炉位置下标
        List<int> RateList = new List<int>();
        RateList.AddRange(mBreadRoomPro.mOutDic.Keys);//几率数组
        List<RewardGoodPro> mShowList = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mBreadRoomProDic[id].tOutPutRewardId_1, 1000);//奖励掉落数组
        List<RewardGoodPro> mShowList2 = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mBreadRoomProDic[id].tOutPutRewardId_2, 1000);//奖励掉落数组
        List<RewardGoodPro> mShowBreadList = new List<RewardGoodPro>();//增加奖励面包数组
        if (mShowBreadList != null)
        {
            mShowBreadList.Clear();
        }
        foreach (RewardGoodPro mRewardGoodPro in mShowList)
        {
            mShowBreadList.Add(mRewardGoodPro);
        }
        foreach (RewardGoodPro mRewardGoodPro in mShowList2)
        {
            mShowBreadList.Add(mRewardGoodPro);
        }
        // Sizes mGrid for the combined entries of both reward IDs; the loop below needs at least
        // that many children under mGrid.
        GlobalCommonFunc.InitGridFunc(mShowBreadList.Count, mGrid, breadRewardSmall);
        // A tPos of 0 is read as level 1, so RateList[index - 1] stays in range. For example, tPos
        // 2 picks the second key of mOutDic, and the label below shows level 2.
        if (index == 0)
        {
            index = 1;
        }

        for (int j = 0; j < mShowBreadList.Count; j++)
        {
            // Each sprite scales its count by mOutDic[rate] in thousandths; see
            // BreadRoomRewardSprite.Init.
            mGrid.transform.GetChild(j).GetComponent<BreadRoomRewardSprite>().Init(mShowBreadList[j], RateList[index - 1], stoveID);
        }
        breadRoomLvLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_StoveLv"), index);
    }

    /// <summary>
    /// 显示tips
    /// </summary>
    /// <param name="sender"></param>
    public void ShowTips(GameObject sender)
    {
        if (this.UseLua("ShowTips", sender)) return;
        int UserLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        // A stove can be chosen only when none is baking and the player has reached tLv. The
        // toggle is then turned on; otherwise it is forced off.
        bool canUp = mBreadRoomPro.tLv <= UserLv;
        if (Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mUserStoveProID == 0 && canUp)
        {
            Action<GameObject> onPopViewInit = delegate(GameObject obj)
            {
                BakeChooseSprite script = obj.GetComponent<BakeChooseSprite>();
                // Runs when the choose panel is created and hands it this row's stove ID.
                script.Init(stoveID);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BakeChoosePanel, onPopViewInit);
            this.mToggle.value = true;
        }
        else
        {
            this.mToggle.value = false;
        }
    }

    public void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode)) return;
        switch (opCode)
        {
            //接收面包
            case Opcodes.GET_BREAD:
                // Each enabled row handles GET_BREAD, not just the collected one. The finish
                // sprite goes away, and rows the player's level has unlocked show the empty
                // marker.
                finish.gameObject.SetActive(false);
                labelControlSpr.gameObject.SetActive(true);
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >= mBreadRoomPro.tLv)
                {
                    emptySprite.gameObject.SetActive(true);
                }
                break;
            case Opcodes.USE_BREAD_STOVE:
                // Only the row whose stove the user data now lists as active switches to the
                // baking state.
                if (Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mUserStoveProID == stoveID)
                {
                    stoveFlag = stoveID;
                    TimeCDLab.gameObject.SetActive(true);
                    redDi.gameObject.SetActive(true);
                    TopSprite.gameObject.SetActive(false);
                    finishImm.gameObject.SetActive(true);
                    emptySprite.gameObject.SetActive(false);
                    // Stopping first leaves a single countdown loop, even if Init had already
                    // started one.
                    StopAllCoroutines();
                    this.StartCoroutine("CdCountDown");
                }
                break;
            //使用立即完成按钮 炉子加速
            case Opcodes.RESET_BREAD_STOVE_CD:
                // The cooldown was reset, so the immediate-finish sprite is hidden.
                finishImm.gameObject.SetActive(false);
                break;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The static flags are reset only when the C# path runs, and any row's destruction clears
        // them for all rows.
        if (isUseOnDestroy) return;
        stoveFlag = 0;
        buttonFlag = 0;
    }

    public void stoveCD()
    {
        if (UseLua("stoveCD")) { return; }
        // Ends the baking display: the countdown stops, the timer and red backing hide, and the
        // finish sprite shows.
        StopCoroutine("CdCountDown");
        TimeCDLab.gameObject.SetActive(false);
        redDi.gameObject.SetActive(false);
        finish.gameObject.SetActive(true);
        // The count is read once and child 0 is destroyed on each pass, because DestroyImmediate
        // removes it at once and shifts the rest down. For example, 3 children means three
        // removals of index 0.
        for (int i = mGrid.transform.childCount, j = 0; j < i; j++)
        {
            GameObject.DestroyImmediate(mGrid.transform.GetChild(0).gameObject);
        }
    }

    public void Finish(GameObject sender)
    {
        if (this.UseLua("Finish", sender)) return;
        // Asks the server to hand out this stove's bread. The GET_BREAD reply then drives
        // OnReceive in the rows and in BakeryManage.
        Singleton<SendPacket>.Instance.GET_BREAD(stoveID);
        buttonFlag = 0;//设置为没有使用立即完成时间按钮
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FinishBakePpoView);
    }

    public void FinishImmediate(GameObject sender)
    {
        if (this.UseLua("FinishImmediate", sender)) return;
        int UserVipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        // Records which stove the VIP bake panel is about, before either branch runs.
        stoveFlag = stoveID;
        // The allowance list is indexed by VIP level. For example, an allowance of 3 with
        // tBreadRoomReset already at 3 falls through to the VIP tip.
        if (buttonFlag == 0 && Singleton<UserDataManager>.Instance.mDailyActivityData.tBreadRoomReset < DownLoadDataManager.Instance.mVipAuthorityProDic[VipAuthorityType.VIP_FAST_COMPLETE_BREAD_TIMES].mVipAuthorityList[UserVipLv])
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VipBakePanel);
        }
        else
        {
            // Confirming the tip switches to the VIP panel.
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BreadRoom_Vip"), delegate()
            {
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel);
            });
        }
    }

    /// <summary>
    /// 面包炉计时器
    /// </summary>
    /// <returns></returns>
    IEnumerator CdCountDown()
    {
        while (true)
        {
            time = Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[stoveID].tOutPutTims - TimeManager.GetEpochSyn();
            // The stove's position tPos selects a time factor, which in turn selects the full bake
            // duration used as the bar's denominator.
            int tFac = DownLoadDataManager.Instance.mBreadRoomProDic[stoveID].mTimeFacOutDic[Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap[stoveID].tPos];
            int totalTime = DownLoadDataManager.Instance.mBreadRoomProDic[stoveID].mOutFacDic[tFac];
            TimeCDLab.text = string.Format(LabelDescManager.GetStr("BreadRoom_CountDown"), TimeManager.GetTimeString(time, "hh:mm:ss"));
            // The float cast avoids integer division. For example, totalTime 3600 with 900 left
            // gives 0.75, shown as 75%; with 3600 left the value is 0, which is raised to the 0.01
            // floor and shown as 1%.
            float showValue = 1 - (float)time / totalTime;
            if (showValue < 0.01f)
            {
                showValue = 0.01f;
            }
            else if (showValue > 0.99f)
            {
                showValue = 0.99f;
            }
            CDbar.GetComponent<UISlider>().value = showValue;
            textInbar.text = ((int)(showValue * 100) + "%");
            // When time runs out, the cover and immediate-finish sprites hide, and stoveCD stops
            // this coroutine and clears the reward grid.
            if (time <= 0)
            {
                TopSprite.gameObject.SetActive(false);
                finishImm.gameObject.SetActive(false);
                stoveCD();
            }
            // Ticks once per second.
            yield return new WaitForSeconds(1);
        }
    }
}
