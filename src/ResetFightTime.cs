/*
 * Pops up a panel for buying a reset of a gate's attack count. Show creates the panel once, keeps
 * its component in a static reference, fills the labels through IniResetInfo and stacks panel
 * depths. Confirm either sends the reset packet or, with no buys left, offers recharge, and the
 * server's reset reply closes the panel. Each method first calls UseLua and skips its C# body when
 * that returns true.
 */
using UnityEngine;
using System;
using LuaInterface;

[LuaExport]
public class ResetFightTime : HotFixBridge
{
    public UILabel canBuyTimeLab;
    public UILabel costLab;
    public GameObject closeBtn;
    public GameObject confirmBtn;

    GateData gateInfo;
    public GameObject closeMask;
    int currTime;
    public UIPanel[] panelList;

    /// <summary>
    /// Single live instance, set by the creation callback in Show and cleared in OnDestroy.
    /// </summary>
    static ResetFightTime self = null;

    public static void Show(GateData info, int costId)
    {
        if (self == null)
        {
            Action<GameObject> tCallBack = obj => { self = obj.GetComponent<ResetFightTime>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ResetFightTimePanel, tCallBack);
        }

        // Re-checks self, so labels and depths are set only if the component was assigned by the
        // time CreatePopPanel returned; otherwise the call does nothing more.
        if (self != null)
        {
            self.IniResetInfo(info, costId);

            // 初始化层次
            int nDepth = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                // Panels are stacked just above the next unused depth: with nextUnusedDepth 40 and
                // two panels, the depths become 41 and 42.
                self.panelList[i].depth = i + 1 + nDepth;
            }
        }
    }
    /// <summary>
    /// On the Lua path only base.Start runs, so the click handlers below are not bound.
    /// </summary>
    protected override void Start()
    {
        if (UseLua("Start") == true)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(confirmBtn).onClick = OnclickConfirmBut;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        UIEventListener.Get(closeMask).onClick = ClosePanel;
    }

    public void IniResetInfo(GateData info, int costId)
    {
        if (this.UseLua("IniResetInfo", info, costId) == true)
            return;
        gateInfo = info;
        // A next cost at or above 2100000000 logs an error and returns before any label is
        // written, though gateInfo is already set.
        if (DownLoadDataManager.Instance.GetNextCostNum(costId) >= 2100000000)
        {
            Debuger.LogError("Buy Time Over");
            return;
        }
        int maxAttackTime = 0;
        int attackedTime = 0;
        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out maxAttackTime, out attackedTime);
        // Remaining buys, for example 3 allowed minus 1 used gives 2.
        currTime = maxAttackTime - attackedTime;
        string timeStr = currTime.ToString();
        canBuyTimeLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_HaveResetFightTime"), "[763712]" + timeStr);
        string costNum = DownLoadDataManager.Instance.GetNextCostNum(costId).ToString();
        costLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Gate_CostSweepVolume"), "[763712]" + costNum + "[744C1C]");
    }

    void OnclickConfirmBut(GameObject sender)
    {
        if (this.UseLua("OnclickConfirmBut", sender) == true)
            return;
        Debuger.Log(gateInfo.tGateId);
        // With no buys left, the tip's callback leads to recharge instead of sending the request.
        if (currTime <= 0)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("PracticeTowerReset_Tip"), LoadGoldRecharge);
            return;
        }
        Singleton<SendPacket>.Instance.GATE_ELITE_RESET_ATTACK_TIMES(gateInfo.tGateId);
    }

    void LoadGoldRecharge()
    {
        Action<GameObject> callBack = obj =>
        {
            obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, callBack);
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable") == true)
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;

    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable") == true)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    /// <summary>
    /// Only the reset reply is handled; it closes the panel through the same path as the close
    /// buttons.
    /// </summary>
    void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode) == true)
            return;
        switch (opCode)
        {
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:
                ClosePanel(this.gameObject);
                break;

        }
    }
    void ClosePanel(GameObject sender)
    {
        if (this.UseLua("ClosePanel", sender) == true)
            return;
        PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_ResetFightTimePanel);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        // When isUseOnDestroy is true, the static reference is left set.
        if (this.isUseOnDestroy == true)
            return;
        self = null;
    }
}
