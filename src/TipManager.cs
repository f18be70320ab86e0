/*
 * Runs a trial tower tip popup. Init stores three callbacks, sets the tip texts, builds the reward
 * list and picks which buttons show from a PracticTpwerTipType. Confirm runs its callback and
 * hides the popup, while cancel and the other close targets just hide it. The reward button sends
 * a TRIAL_TOWER_GET_REWARD request; while the popup is enabled it listens for that opcode, shows
 * the stored rewards and hides itself. OnEnable puts the panel above existing panels, with the
 * reward scroll one depth higher.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

[LuaExport]
public class TipManager : HotFixBridge
{
    public UIWrapContent gridWrap;
    public Action confirmBtnOnclik;
    public Action quitBtnOnclik;
    public Action getRewardBtnOnclik;
    //关闭按钮
    public GameObject closeBtn;
    //为淡入UIPanel填充全屏幕
    public GameObject closeMask;
    public GameObject rewardPro;

    //说明文本
    public UILabel tipLabel;
    //说明文本
    public UILabel secTipLabl;
    //奖励位置
    public UIGrid rewardGrid;
    public UIScrollView rewardScroll;
    public UIPanel rewardScrollPanel;
    //确认按钮
    public GameObject confirmBtn;
    //取消按钮
    public GameObject quitBtn;
    //领取按钮
    public GameObject getRewardBtn;
    //潜规则按钮
    public GameObject tipUseResetBtn;

    /// <summary>
    /// Read from the reset cost setting in Init; SetInfoResetFightTime looks up the next cost for
    /// this id.
    /// </summary>
    int costId;//代价
    public UILabel costTipLab;//代价提示

    private PracticTpwerTipType tipType;

    /// <summary>
    /// Pool of reward prefab instances under gridWrap, which InitReward grows or trims to the
    /// number of visible slots.
    /// </summary>
    public List<GameObject> mTowerDataTmp = new List<GameObject>();
    List<RewardGoodPro> rewardList = new List<RewardGoodPro>(); 
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // Assigning instead of adding leaves each button with just this handler; the close button,
        // the tip reset button and the mask all hide the popup.
        UIEventListener.Get(confirmBtn).onClick = ConfirmOnclick;
        UIEventListener.Get(quitBtn).onClick = QuitOnclick;
        UIEventListener.Get(getRewardBtn).onClick = GetRewardOnclick;
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(tipUseResetBtn).onClick = Close; 
        UIEventListener.Get(closeMask).onClick = Close; 
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        UIPanel panel = GetComponent<UIPanel>();
        // Taking the next unused depth plus one draws this popup above the panels that exist now,
        // and the reward scroll panel sits one higher so its clipped icons stay above the popup.
        panel.depth = UIPanel.nextUnusedDepth + 1;
        rewardScrollPanel.depth = panel.depth + 1;
        PacketManager.OnReceiveEvent += OnRecive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
    }
    void OnRecive(Opcodes codes)
    {
        if (this.UseLua((int)codes))
        {
            return;
        }
        switch (codes)
        {
            // The reply shows rewardList, which still holds the list given to the last Init, then
            // hides the popup.
            case Opcodes.TRIAL_TOWER_GET_REWARD:
                ShowReward();
                Close(this.gameObject);
                break;
        }
    }

    public void Init(PracticTpwerTipType tipType, List<RewardGoodPro> rewardDataList, string tipString, string secstring, Action confirm, Action quit, Action getReward)
    {
        if (this.UseLua((int)tipType, rewardDataList, tipString, secstring, confirm, quit, getReward))
        {
            return;
        }
        this.tipType = tipType;
        confirmBtnOnclik = confirm;
        quitBtnOnclik = quit;
        getRewardBtnOnclik = getReward;
        costId = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TRIAL_TOWER_RESET_COST_ID);
        // Every optional part is hidden first, so the switch below only turns on what each tip
        // type needs; an unlisted type leaves three buttons hidden and tipUseResetBtn in its
        // previous state.
        costTipLab.gameObject.SetActive(false);

        confirmBtn.SetActive(false);
        quitBtn.SetActive(false);
        getRewardBtn.SetActive(false);
        tipLabel.text = (tipString);
        secTipLabl.text = (secstring);

        if (string.IsNullOrEmpty(secstring))
            secTipLabl.gameObject.SetActive(false);
        else
            secTipLabl.gameObject.SetActive(true);

        rewardList = rewardDataList;
        InitReward();
        // The reward list is built for every type, but rewardGrid is shown only for GetReward and
        // GetAndDrop.
        rewardGrid.gameObject.SetActive(false);
        switch (tipType)
        {
            case PracticTpwerTipType.FinishImmediately:
                SetBtn(true, true, false,false); 
                break;
            case PracticTpwerTipType.GetReward:
                rewardGrid.gameObject.SetActive(true);
                SetBtn(false, false, true,false);
                break;
            case PracticTpwerTipType.ResetFightTime:
                SetInfoResetFightTime();
                SetBtn(true, true, false,false);
                break;
            case PracticTpwerTipType.StopSweep:
                SetBtn(true, true, false,false);
                break;
            case PracticTpwerTipType.TipUseReset:
                SetBtn(false, false, false, true);
                break;
            case PracticTpwerTipType.GetAndDrop:
                rewardGrid.gameObject.SetActive(true);
                SetBtn(true, true, false, false);
                break;
        }

    }

    /// <summary>
    /// 设置奖励列表
    /// </summary>
    void SetRewardList()
    {
        if (this.UseLua())
        {
            return;
        }
        //移除已生成的Prefab
        for (int i = 0; i < rewardGrid.GetChildList().Count; i++)
        {
            Destroy(rewardGrid.GetChild(i).gameObject);
        }
        Debuger.Log(rewardList.Count);
        if ((rewardList!=null))
        {
            for (int i = 0; i < rewardList.Count; i++)
            {
                GameObject go = NGUITools.AddChild(rewardGrid.gameObject, rewardPro);
                go.GetComponent<RewardIconInfo>().IniRewardInfo(rewardList[i], false);
            }
        }
        rewardGrid.repositionNow = true;
    }

    void InitReward()
    {
        if (this.UseLua())
        {
            return;
        }
        if ((rewardList != null))
        {
            UIPanel panel = gridWrap.GetComponentInParent<UIPanel>();
            // Slots cover the panel width plus two spares; e.g. width 300 and itemSize 86 give
            // ceil(3.49) + 2 = 6, and with only 4 rewards 4 instances are kept.
            int layoutCount = Mathf.CeilToInt((panel.width * 1f / gridWrap.itemSize)) + 2;
            int listCount = (layoutCount > rewardList.Count) ? rewardList.Count : layoutCount;

            if (mTowerDataTmp.Count <= listCount)
            {
                for (int i = mTowerDataTmp.Count; i < listCount; i++)
                {
                    GameObject go = NGUITools.AddChild(gridWrap.gameObject, rewardPro);
                    if (!mTowerDataTmp.Contains(go))
                    {
                        mTowerDataTmp.Add(go);
                    }
                }
            }
            else
            {
                // Extra instances are destroyed at once and removed from the pool, so the wrap
                // content only sees listCount children.
                for (int i = listCount; i < mTowerDataTmp.Count; i++)
                {
                    DestroyImmediate(mTowerDataTmp[i].gameObject);
                }
                int dif = mTowerDataTmp.Count - listCount;
                mTowerDataTmp.RemoveRange(listCount, dif);
            }
            OnUpdataItem(); 
            gridWrap.WrapReset(false);
            // Up to three items are centred by shifting 43 units left per extra item: 1 item at x
            // 10, 2 at -33 and 3 at -76; more items start at -116.
            if (mTowerDataTmp.Count <= 3)
            {
                gridWrap.transform.localPosition = new Vector3(10 + (-(mTowerDataTmp.Count - 1)) * 43, 0, 0);
            }
            else
            {
                gridWrap.transform.localPosition = new Vector3(-116, 0, 0);
            }
        }
    }
    void OnUpdataItem()
    {
        gridWrap.enabled = true;
        gridWrap.minIndex = 0;
        // The wrap bounds follow the full reward count while only the pooled instances exist; with
        // an empty list maxIndex is -1.
        gridWrap.maxIndex = rewardList.Count - 1;
        gridWrap.onInitializeItem = this.OnUpdaTeItemGood;
    }
    void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        RewardIconInfo info = go.GetComponent<RewardIconInfo>();
        info.IniRewardInfo(rewardList[Mathf.Abs(realIndex)], this);
    }
    void SetBtn(bool confirm, bool quit, bool getReward,bool tipUseReset)
    {
        if (this.UseLua(confirm, quit, getReward,tipUseReset))
        {
            return;
        }
        confirmBtn.SetActive(confirm);
        quitBtn.SetActive(quit);
        getRewardBtn.SetActive(getReward);
        tipUseResetBtn.SetActive(tipUseReset);
    }
    /// <summary>
    /// 确定按钮
    /// </summary>
    /// <param name="snder"></param>
    void ConfirmOnclick(GameObject snder)
    {
        // The confirm callback is optional; the popup hides whether or not it is set.
        if (confirmBtnOnclik != null)
        {
            confirmBtnOnclik();
        }
        Close(quitBtn);
    }
    /// <summary>
    /// 取消按钮
    /// </summary>
    /// <param name="snder"></param>
    void QuitOnclick(GameObject snder)
    {
        if (this.UseLua(snder))
        {
            return;
        }
        Close(confirmBtn);
    }
    /// <summary>
    /// 领取按钮
    /// </summary>
    /// <param name="snder"></param>
    void GetRewardOnclick(GameObject snder)
    {
        if (this.UseLua(snder))
        {
            return;
        }
        GetRewardBack();
    }
    /// <summary>
    /// 得到爬塔奖励
    /// </summary>
    void GetRewardBack()
    {
        if (this.UseLua())
        {
            return;
        }
        Debuger.Log("得到奖励");
        Singleton<SendPacket>.Instance.TRIAL_TOWER_GET_REWARD();
    }
    /// <summary>
    /// 展示奖励
    /// </summary>
    void ShowReward()
    {
        if (this.UseLua())
        {
            return;
        }
        Debuger.Log("RewardPanelManager", Color.yellow);
        GoodsDownManager.ShowDown(rewardList, false);
    }

    void Close(GameObject sender)
    {
        if (this.UseLua(sender))
        {
            return;
        }
        this.gameObject.SetActive(false);
    }

    void SetInfoResetFightTime()
    {
        if (this.UseLua())
        {
            return;
        }
        // When the next cost for costId is 2100000000 or more, an error is logged and costTipLab
        // stays hidden.
        if (DownLoadDataManager.Instance.GetNextCostNum(costId) >= 2100000000)
        {
            Debuger.LogError("Buy Time Over");
            return;
        }
        costTipLab.gameObject.SetActive(true);
        int tmpCost;
        int preCount;
        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out tmpCost, out preCount);
        int nextResourceCost = DownLoadDataManager.Instance.GetNextCostNum(costId);
        // A next cost of zero or less leaves the tip visible with whatever text it held before.
        if (nextResourceCost <= 0)
        {
            return;
        }
        // The same bracketed colour tag comes before the text and on each side of the number, so
        // every part of the NGUI label uses one colour.
        costTipLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_CostSweepVolume"), "[744C1C]" + nextResourceCost + "[744C1C]");//扫荡需消耗{0}次数
    }
}
