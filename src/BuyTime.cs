/*
 * Shows how many score-arena attack purchases remain and the gem price of the next one, and
 * requests a purchase when confirmed. Start wires the close controls and the confirm button, fills
 * both labels and lifts the panel to the next free depth. OnEnable and OnDisable add and remove
 * the packet handler. When the SCORE_ARENA_BUY_COUNT reply arrives, the popup closes and the
 * labels are rebuilt from fresh counts. Every callback first offers itself to UseLua and skips its
 * C# body when that returns true.
 */
using UnityEngine;

/// <summary>
/// 购买训练次数
/// </summary>
public class BuyTime : HotFixBridge
{
   
    public UILabel gradeFightLab;
    
    public UILabel canBuyTime;


    public GameObject confirmBtn;


    public GameObject quitBtn;


    public GameObject closeBtn;


    public GameObject closeMask;


    /// <summary>
    /// Cost table id taken from the INT_SCORE_ARENA_BUY_ATK_COUNT_COST_ID setting; it keys both the
    /// used/maximum counts and the next price.
    /// </summary>
    int costId;

    UIPanel panel;

    bool jumpVIPPanel;
    
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(quitBtn).onClick = ClosePanel;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        UIEventListener.Get(closeMask).onClick = ClosePanel;
        UIEventListener.Get(confirmBtn).onClick = ConfirmBuyMaunal;
        SetGradeRankResetFightTime();
        panel=this.GetComponent<UIPanel>();
        panel.depth=DepthManager.nextUnusedDepth;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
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
    //接收
    void OnRecive(Opcodes codes)
    {
        if (UseLua("OnRecive", (int)codes))
        {
            return;
        }
        // Only the purchase reply is handled. The handler receives just the opcode, so the counts
        // are read again from DownLoadDataManager.
        switch (codes)
        {
            case Opcodes.SCORE_ARENA_BUY_COUNT:
                ClosePanel(this.gameObject);
                SetGradeRankResetFightTime();
                break;
        }
    }
    /// <summary>
    /// Remaining purchases, written only by SetGradeRankResetFightTime and read by the confirm
    /// handler; until that method runs it is 0, so a click opens the VIP tip.
    /// </summary>
    int tempCanBuyTime;

    //设置
    void SetGradeRankResetFightTime()
    {
        if (UseLua("SetGradeRankResetFightTime"))
        {
            return;
        }
        costId = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SCORE_ARENA_BUY_ATK_COUNT_COST_ID);

        int maxTime, costTime;

        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out maxTime, out costTime);

        // For example, a maximum of 5 with 2 used gives 3, shown as "3/5".
        tempCanBuyTime = maxTime - costTime; //可用次数

        string str = tempCanBuyTime.ToString() + "/" + maxTime.ToString();  

        // The colored count fills the localized template's placeholder; the leading color tag
        // colors the template text, and [-] ends the inner color.
        canBuyTime.text = string.Format("[744C1C]"+LabelDescManager.GetStr("Buy_StrengthTime"), "[763712]" + str + "[-]");

        string gem = DownLoadDataManager.Instance.GetNextCostNum(costId).ToString();

        gradeFightLab.text = string.Format("[744C1C]"+ LabelDescManager.GetStr("GradeRank_BuyFightTimeLab"), "[763712]" + gem + "[-]");

    }

    //手动
    void ConfirmBuyMaunal(GameObject sender)
    {
        if (UseLua("ConfirmBuyMaunal", sender))
        {
            return;
        }
        // With no purchases left, a VIP tip popup opens instead of a request, and its callback
        // closes this panel and initializes the tip.
        if (tempCanBuyTime <= 0)
        {
            System.Action<GameObject> viptipAction = (obj) =>
            {
                PopViewManager.ClosePopPanel(this.gameObject);
                obj.GetComponent<ViPTipMan>().Init();
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VipTipPanel, viptipAction);
            return;//VIP不够;
        }
        else
        {
            // Nothing is decremented here; the shown count changes only when the reply reruns
            // SetGradeRankResetFightTime.
            Singleton<SendPacket>.Instance.SCORE_ARENA_BUY_COUNT();
        }
    }
    void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender))
        {
            return;
        }
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
