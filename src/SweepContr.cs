/*
 * Runs the sweep popup for a gate: the player picks a sweep count limited by strength, sweep
 * reels, remaining daily attacks and a per-difficulty cap, then sends a common or elite sweep
 * request. Show creates the panel once and calls IniData, which reads the reel item id, reel
 * count, per-sweep strength cost and remaining attacks; SetSweepTime then resets the count to 1
 * and writes the labels. The reduce, add and max buttons change currTime, SetTime clamps it and
 * shows tips, and IniMunualByTime rewrites the labels. Packet replies refresh strength, reels or
 * gate data, and a sweep reply closes the panel with a reverse scale tween.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using System;

[LuaExport]
public class SweepContr : HotFixBridge
{
    public UILabel currSweepTimeLab;
    public UILabel sweepVoluameLab;
    public UILabel costManualLab;
    public UILabel sweepGateIdLab;

    public GameObject sweepOneButton;
    public GameObject reduceSweepTimeBtn;
    public GameObject addSweepTimeBtn;
    public GameObject closeSweepPanelBtn;
    public GameObject maxAddTimeBtn;

    public GameObject maskClose;

    /// <summary>
    /// Player's current strength, re-read from the user attributes in IniData, on strength replies
    /// and whenever IniMunualByTime rebuilds the labels.
    /// </summary>
    int currMunual;

    int maxSweepTimes;

    /// <summary>
    /// Item id of the reel consumed per sweep; chosen in IniData and sent with each sweep request.
    /// </summary>
    int sweepReelProId;
    /// <summary>
    /// Reel count in the bag, 0 when the bag has no entry for sweepReelProId.
    /// </summary>
    int currSweepReelNum;

    /// <summary>
    /// Chosen sweep count; reset to 1 by SetSweepTime and by MiddMaxSweep before it recalculates.
    /// </summary>
    int currTime = 1;

    GateData curreCommonGateData;

    /// <summary>
    /// Per-request caps read from the int config and used by SetTime for difficulty 1 and
    /// difficulty 2 gates; the common cap is re-read on strength replies.
    /// </summary>
    int maxSweepTimeComm;
    int maxElitSweepTimeComm;

    public TweenScale popviewScale;

    NewGatePointInfoShow currParent;


    public UIPanel[] panelList;

    static SweepContr self = null;

    /// <summary>
    /// Set when a sweep reply arrives, so OnDestroy leaves SweepManager.IsSweepStatus true.
    /// </summary>
    bool onSweep = false;

    public LuaHander mhander;


    protected override void Start()
    {
        if (UseLua("Start") == true)
        {
            base.Start();
            return;
        }
        // IsSweepStatus stays true while this panel is open; OnDestroy clears it unless a sweep
        // reply came in.
        SweepManager.IsSweepStatus = true;
        onSweep = false;
        maxSweepTimeComm = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_COMMONGATE_MAXSWEEPTIMES_ONETIME);
        maxElitSweepTimeComm = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_ELITNGATE_MAXSWEEPTIMES_ONETIME);
        UIEventListener.Get(sweepOneButton).onClick = SweepOneTime;
        UIEventListener.Get(reduceSweepTimeBtn).onClick = ReduceSweepTime;
        UIEventListener.Get(addSweepTimeBtn).onClick = AddSweepTime;
        UIEventListener.Get(closeSweepPanelBtn).onClick = CloseSweepResultComtai;
        UIEventListener.Get(maskClose).onClick = CloseSweepResultComtai;
        UIEventListener.Get(maxAddTimeBtn).onClick = MaxSweep;

    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable") == true)
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnRecive;
        // Plays the open scale tween each time the panel is enabled; the close path plays it in
        // reverse.
        popviewScale.PlayForward();
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable") == true)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
    }

    void OnRecive(Opcodes codes)
    {
        if (this.UseLua("OnRecive", (int)codes) == true)
            return;
        switch (codes)
        {
            // Strength changed: refresh strength and the labels without touching currTime.
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.STENGTH_BUY:
                maxSweepTimeComm = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_COMMONGATE_MAXSWEEPTIMES_ONETIME);
                currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
                IniMunualByTime();
                break;
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                // Items bought: recount the reels and reset the count to 1 through SetSweepTime.
                if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(sweepReelProId))
                {
                    currSweepReelNum = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[sweepReelProId].tNum;
                }
                else { currSweepReelNum = 0; }
                SetSweepTime();
                break;
            case Opcodes.GATE_COMMON_SWEEP:
            case Opcodes.GATE_ELITE_SWEEP:
                if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(sweepReelProId))
                {
                    currSweepReelNum = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[sweepReelProId].tNum;
                }
                else { currSweepReelNum = 0; }
                // Sweep done: recount the reels, flag onSweep, then close with the reverse tween.
                onSweep = true;
                CloseSweepResultComtai(closeSweepPanelBtn);
                break;
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:
                // After a reset, the gate data is re-read from the gate manager by the same gate
                // id.
                curreCommonGateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[curreCommonGateData.tGateId];
                break;
        }
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (this.isUseOnDestroy == true)
            return;
        if(onSweep==false)
        SweepManager.IsSweepStatus = false;
        self = null;
    }
    int OnetimeCostMunual;
    public static void Show(GateData info)
    {
        // When the static Lua hook handles Show, no panel is created here.
        if (LuaHander.UseLuaStatic("Login/SweepContr.Show", info) == true)
            return;
        if (self == null)
        {
            Action<GameObject> tCallBack = obj => { self = obj.GetComponent<SweepContr>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SweepPanel, tCallBack);
        }

        // As in the creation path, initialization and depth stacking happen only if self was
        // assigned before CreatePopPanel returned. Panel i gets nextUnusedDepth + i + 1.
        if (self != null)
        {
            self.IniData(info);
            // 初始化层次
            int nDepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = i + 1 + nDepth;
            }
        }
    }
    public void IniData(GateData info)
    {
        if (this.UseLua("IniData", info) == true)
            return;
        // Scans the whole item table. If several items have tItemType 10, the last one enumerated
        // wins; if none does, sweepReelProId keeps its previous value, which is 0 on a new
        // instance.
        foreach (KeyValuePair<int, ItemPro> kvp in DownLoadDataManager.Instance.itemProList)
        {
            if (kvp.Value.tItemType == 10)
            {
                sweepReelProId = kvp.Value.tItemID;
            }
        }
        if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(sweepReelProId))
        {
            currSweepReelNum = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[sweepReelProId].tNum;
        }
        else { currSweepReelNum = 0; }
        
        curreCommonGateData = info;
        OnetimeCostMunual = curreCommonGateData.mGatePro.tCostStrength;

        currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
        // Remaining daily attacks: 10 per day with 7 done leaves times = 3, the upper bound the
        // add and max buttons respect.
        times = curreCommonGateData.mGatePro.tDailyCount - curreCommonGateData.tAtkGateNum;
        SetSweepTime();
    }

    void SetSweepTime()
    {
        if (this.UseLua("SetSweepTime") == true)
            return;
        // Resets the choice to 1 whenever called, including after item purchases.
        currTime = 1;
        currSweepTimeLab.text = currTime.ToString();
        maxSweepTimes = curreCommonGateData.mGatePro.tDailyCount - curreCommonGateData.tAtkGateNum;
        
        if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(sweepReelProId))
        {
            currSweepReelNum = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[sweepReelProId].tNum;
        }
        else { currSweepReelNum = 0; }

        string canSweepStr = currTime.ToString() + "/" + currSweepReelNum.ToString();
        sweepVoluameLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_SweepVolume"), "[763712]" + canSweepStr);

        string needMunualStr = (curreCommonGateData.mGatePro.tCostStrength * currTime).ToString() + "/" + currMunual.ToString();
        costManualLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_CostManual"), "[763712]" + needMunualStr);

        string chapterId = curreCommonGateData.mGatePro.tChapterNumDescrib.ToString();
        string gateName = curreCommonGateData.mGatePro.tName.ToString();
        // The gate label's format takes two arguments: the tag-prefixed chapter description and
        // the gate name.
        sweepGateIdLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_SweepGate"), "[763712]" + chapterId, gateName);
    }

    void ReduceSweepTime(GameObject sender)
    {
        if (this.UseLua("ReduceSweepTime", sender) == true)
            return;
        // Never goes below 1; the labels are rebuilt even when the count does not change.
        if (currTime >= 2) { currTime--; }
        IniMunualByTime();
    }
    void MaxSweep(GameObject sender)
    {
        if (this.UseLua("MaxSweep", sender) == true)
            return;
        MiddMaxSweep(true);
    }
    void MiddMaxSweep(bool auto = false)
    {
        if (this.UseLua("MiddMaxSweep", auto) == true)
            return;
        // The limit tip is shown when the count was already at times before this press.
        if (currTime == times)
        {
            StartCoroutine(AddMaxTip("Gate_Sweep_Num_Limit"));
        }
        currTime = 1;
        int addTime = 1;

        // With currTime at 1, this picks the smaller of strength-based sweeps and reels: strength
        // 50 at cost 6 allows 8, and 5 reels gives addTime 5.
        if(currMunual / OnetimeCostMunual > currSweepReelNum/ currTime)
        {
            addTime = currSweepReelNum / currTime;
        }
        else
        {
            addTime = currMunual / OnetimeCostMunual;
        }

        // The result is then capped by remaining attacks: with times 3 the example ends at 3, and
        // with times 10 it stays at 5. A non-positive times gives 1.
        if (addTime > times)
        {
            currTime = times > 0 ? times : 1;
        }
        else
        {
            currTime = addTime;
            // Zero affordable sweeps still leaves a count of 1, so the labels never show 0.
            if (addTime.Equals(0) || currMunual < OnetimeCostMunual || currSweepReelNum < currTime)
            {
                currTime = 1;
            }
        }

        // SetTime applies the per-difficulty cap and shows tips before the labels are rewritten.
        SetTime();
        IniMunualByTime();
    }
    void AddSweepTime(GameObject sender)
    {
        if (this.UseLua("AddSweepTime", sender) == true)
            return;
        if (currTime == times)
        {
            StartCoroutine(AddMaxTip("Gate_Sweep_Num_Limit"));
        }
        
        currTime++;
        // A step is undone if it costs more strength than the player has, exceeds the reels or
        // exceeds times. With strength 20 at cost 6, going from 3 to 4 needs 24, so the count
        // drops back to 3.
        if (currMunual < OnetimeCostMunual * currTime || currTime > currSweepReelNum || currTime > times) { currTime--; }
        
        SetTime();
        IniMunualByTime();
    }

    void SetTime()
    {
        if (this.UseLua("SetTime") == true)
            return;
        // Not enough strength for even one sweep: opens the purchase path and shows the strength
        // tip.
        if (currMunual < OnetimeCostMunual)
        {
            JumpShop();
            StartCoroutine(AddMaxTip("Gate_Sweep_Mnua_Tip"));
        }

        if (currTime > currSweepReelNum)
        {
            // Too few reels always shows the reel tip; JumpShop is called only when the reel count
            // is 0 or less.
            if (currSweepReelNum <= 0)
            {
                JumpShop();
            }
            StartCoroutine(AddMaxTip("Gate_Sweep_Reel_Tip"));
        }
        // Difficulty 1 and 2 gates are each capped by their own config maximum; other difficulties
        // are not capped here.
        if (curreCommonGateData.mGatePro.tDifficulty.Equals(1) && currTime >= maxSweepTimeComm)
        {
            currTime = maxSweepTimeComm;
        }        
        if (curreCommonGateData.mGatePro.tDifficulty.Equals(2) && currTime >= maxElitSweepTimeComm)
        {
            currTime = maxElitSweepTimeComm;
        }
    }

    int times;
    void IniMunualByTime()
    {
        if (this.UseLua("IniMunualByTime") == true)
            return;
        currSweepTimeLab.text = currTime.ToString();
        // Re-reads strength each time, so the needed/owned text reflects the latest attribute:
        // cost 6, count 3 and strength 40 give 18/40.
        currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
        string needMunualStr = (OnetimeCostMunual * currTime).ToString() + "/" + currMunual.ToString();
        costManualLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_CostManual"), "[763712]" + needMunualStr);

        string canSweepStr = currTime.ToString() + "/" + currSweepReelNum.ToString();
        sweepVoluameLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_SweepVolume"), "[763712]" + canSweepStr);
    }

    void SweepOneTime(GameObject sender)
    {
        if (this.UseLua("SweepOneTime", sender) == true)
            return;
        // Strength is checked first and returns early, so when both are short only the strength
        // prompt and tip appear.
        if (curreCommonGateData.mGatePro.tCostStrength * currTime > currMunual)
        {
            if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
            {
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual);
            }
            StartCoroutine(AddMaxTip("Sweep_Strength_Not_Enough"));
            return;
        }
        if (currTime > currSweepReelNum)
        {
            ItemPro item = DownLoadDataManager.Instance.itemProList[sweepReelProId];
            GetPathManager.Show(item);
            StartCoroutine(AddMaxTip("Sweep_ReelNum"));

            return;
        }

        // Records shop and sweep state on the data managers just before sending.
        Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
        Singleton<UserDataManager>.Instance.mGateDataManager.inSweepStatu = true;

        // firstHave is true only while tTriggerOverUT is later than the synchronized epoch time.
        if(Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn())
        {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
        }
        else
        {
            Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = false;
        }

        int remainTimes = curreCommonGateData.mGatePro.tDailyCount - curreCommonGateData.tAtkGateNum;

        // Difficulty 1 sends the common sweep and 2 the elite sweep; any other value sends
        // nothing.
        if (curreCommonGateData.mGatePro.tDifficulty == 1)//普通
        {
            Singleton<SendPacket>.Instance.GATE_COMMON_SWEEP(curreCommonGateData.mGatePro.tId, currTime, sweepReelProId);
        }
        if (curreCommonGateData.mGatePro.tDifficulty == 2)//精英
        {
            Singleton<SendPacket>.Instance.GATE_ELITE_SWEEP(curreCommonGateData.mGatePro.tId, currTime, sweepReelProId);
        }
    }

    void SweepTenTime(GameObject sender)
    {
        if (this.UseLua("SweepTenTime", sender) == true)
            return;
        JumpShop();
        Singleton<SendPacket>.Instance.GATE_COMMON_SWEEP(curreCommonGateData.mGatePro.tId, currTime, sweepReelProId);
    }

    void JumpShop()
    {
        if (this.UseLua("JumpShop") == true)
            return;
        // Same checks as SweepOneTime but without tips; strength is checked first, so at most one
        // purchase path opens.
        if (curreCommonGateData.mGatePro.tCostStrength * currTime > currMunual)
        {
            if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
            {
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual);
            }
            return;
        }
        if (currTime > currSweepReelNum)
        {
            ItemPro item = DownLoadDataManager.Instance.itemProList[sweepReelProId];
            GetPathManager.Show(item);
            return;
        }
    }
    void CloseSweepResultComtai(GameObject sender)
    {
        if (this.UseLua("CloseSweepResultComtai", sender) == true)
            return;
        popviewScale.PlayReverse();
        // Closing waits for the reverse tween's duration, so the shrink animation finishes before
        // the panel is removed.
        StartCoroutine(Close(popviewScale));
    }
    IEnumerator Close(TweenScale scale)
    {
        yield return new WaitForSeconds(scale.duration);
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    IEnumerator AddMaxTip(string tip)
    {
        // Waits one frame before showing the localized tip.
        yield return null;
        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr(tip));
    }
}
