/*
 * Drives a purchase dialog where the user picks how many times to buy a refill, seeing the count,
 * the amount gained and the cost. Init stores the cost id, text template and attribute, then
 * SetIniInfo reads the remaining purchase allowance. The add, reduce and max buttons adjust count
 * within that allowance and the user's gold. Confirm either runs the supplied callback or sends
 * BUY_COUNT, and a BUY_COUNT reply closes the panel and refreshes the figures. count is the shared
 * selection that every handler reads and writes.
 */
using UnityEngine;
using System;

public class TreasureBuyTimeMan : HotFixBridge
{
    public UILabel titleLab;
    public GameObject buyMnuaLab;//购买体力多少次
    public GameObject buymanualContain;//购买框信息容器
    public UILabel costLab;//花费多少钻石
    public UILabel costLabTwo;
    public UILabel canBuyTime;//当前可购买次数
    public GameObject confirmBtn;//确认购买按钮
    public GameObject quitBtn;//取消按钮
    public GameObject closeBtn;//关闭按钮
    public GameObject closeMask;//遮罩关闭
    private int costId;//购买体力条件

    private int maunalNum;//当前购买了多少体力
    private UIPanel panel;

    public bool gradeFightTime;//判断是否是荣誉体力

    public GameObject addBtn;//购买按钮
    public GameObject reduceBtn;//减少按钮
    public GameObject maxBtn;//使用全部次数按钮
    public UILabel currTimeLab;//当前购买阳光体力次数

    private int tempCanBuyTime;//当前可以体力体力购买次数
    private int count = 1;//当前购买的项数次数
    private int goldNum;

    private bool jumpVIPPanel;
    private LobbyPopEnum path = LobbyPopEnum.None;//  跳转地址
    private int perCount = 1;//每次回复个数


    private string str;
    private AttrType attrTpye;

    private Action callBack;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(quitBtn).onClick = ClosePanel;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        UIEventListener.Get(closeMask).onClick = ClosePanel;
        UIEventListener.Get(confirmBtn).onClick = ConfirmBuyMaunal;
        UIEventListener.Get(addBtn).onClick = AddTime;
        UIEventListener.Get(reduceBtn).onClick = ReduceTime;
        UIEventListener.Get(maxBtn).onClick = MaxTime;
        panel = GetComponent<UIPanel>();
        panel.depth = DepthManager.nextUnusedDepth;
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnRecive;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
    }
    void OnRecive(Opcodes codes)
    {
        if (UseLua("OnRecive", (int)codes))
            return;
        switch (codes)
        {
            case Opcodes.BUY_COUNT:
                // Closing first and then refreshing leaves the allowance and cost fields current
                // if the panel is shown again.
                ClosePanel(gameObject);
                SetIniInfo();
                break;
        }
    }
    /// <summary>
    /// 初始化消费与购买时的信息
    /// </summary>
    /// <param name="costId">消费ID</param>
    /// <param name="str">物品文本：您要消费{0}次体力值吗？</param>
    public void Init(int costId, string str, string titleStr, AttrType attrTpye, Action onConfirm = null)
    {
        if (UseLua("Init", costId, str, onConfirm))
            return;
        callBack = onConfirm;
        this.costId = costId;
        this.str = str;
        this.attrTpye = attrTpye;
        titleLab.text = titleStr;
        perCount = DownLoadDataManager.Instance.userAttrDic[attrTpye].tPerCount;
        if (perCount <= 0) perCount = 1;//防止除0
        SetIniInfo();
    }

    //初始化信息，购买一次消费多少钻石
    void SetIniInfo()
    {
        if (UseLua("SetIniInfo"))
            return;
        int costLimitCount = 0;
        int currCostCount = 0;
        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out costLimitCount, out currCostCount);
        // Remaining purchases are the limit minus the number used. For example, limit 10 and used
        // 7 gives 3, shown as 3/10; once the remainder reaches 0 or below, NGUI colour tags turn
        // it red.
        tempCanBuyTime = costLimitCount - currCostCount;
        string timesStr = tempCanBuyTime.ToString() + "/" + costLimitCount.ToString();
        if (tempCanBuyTime <= 0)//购买次数为0时，次数显示为红色
        {
            timesStr = "[D4380E]" + tempCanBuyTime.ToString() + "/[-]" + costLimitCount.ToString();
        }
        canBuyTime.text = string.Format("[744C1C]" + LabelDescManager.GetStr("Buy_Treasure_StrengthTime_New"), "[763712]" + timesStr);
        string costTemp = DownLoadDataManager.Instance.GetNextCostNum(costId).ToString();
        costLabTwo.text = costTemp;
        currTimeLab.text = count.ToString();
        // The template's {0} receives the amount gained, perCount times count; for example, 5 per
        // purchase and count 3 shows 15.
        costLab.text = string.Format(str, (perCount * count).ToString());
    }
    /// <summary>
    /// 增加一次能量后的信息
    /// </summary>
    void AddTime(GameObject sender)
    {
        if (UseLua("AddTime", sender))
            return;
        // Gold is checked against the price of count+1 before raising count, so the step is
        // refused when the next purchase is unaffordable.
        int costNum = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, (count + 1));
        if (GlobalModule.Instance.IsGoldEnough(costNum))
        {
            // count does not rise past the remaining allowance here.
            if (count < tempCanBuyTime)
            {
                count += 1;
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Treasure_Money_Num"));
            }
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Treasure_Money_Money"));
        }
        // Labels are refreshed even when the step was refused, so they match the current count.
        currTimeLab.text = count.ToString();
        costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count).ToString();
        costLab.text = string.Format(str, (perCount * count).ToString());
        costLab.ResetAnchors();
    }
    /// <summary>
    /// 减少一次能量后的信息
    /// </summary>
    void ReduceTime(GameObject sender)
    {
        if (UseLua("ReduceTime", sender))
            return;
        // The floor here is 1, and the labels refresh either way.
        if (count > 1)
        {
            count -= 1;
        }
        currTimeLab.text = count.ToString();
        costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count).ToString();
        costLab.text = string.Format(str, (perCount * count).ToString());
    }
    /// <summary>
    /// 最大购买能量
    /// </summary>
    void MaxTime(GameObject sender)
    {
        if (UseLua("MaxTime", sender))
            return;
        Calculate(tempCanBuyTime);
    }
    /// <summary>
    /// 换算出可以用多少钻石购买当前最大能量
    /// </summary>
    bool Calculate(int num)
    {
        bool sucec = false;
        if (UseLua<bool, int>("Calculate", out sucec, num))
            return sucec;
        // This only warns that the maximum is already selected; the search below still runs.
        if (tempCanBuyTime == count)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Treasure_MaxNum"));
        }
        // Calculate steps down from num by recursion until it finds a count within the allowance
        // whose total price is affordable. For example, with an allowance of 5 and gold for 3, the
        // calls for 5 and 4 fail and the call for 3 sets count to 3.
        int temp = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, num);//体力购买开始条件
        // At 1 or below, count is set without a gold check, so the search ends by 1 at the latest.
        if (num <= 1)
        {
            count = num;
            currTimeLab.text = num.ToString();
            // Only num equal to 0 is reset to 1 with a tip; a negative num stays in count.
            if (num.Equals(0))
            {
                count = 1;
                currTimeLab.text = "1";
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Treasure_Money_Num"));
            }
            costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, 1).ToString();
            costLab.text = string.Format(str, (perCount * count).ToString());
            return false;
        }
        if (num <= tempCanBuyTime)
        {
            if (GlobalModule.Instance.IsGoldEnough(temp))
            {
                currTimeLab.text = num.ToString();
                count = num;
                costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, num).ToString();
                costLab.text = string.Format(str, (perCount * count).ToString());
                return true;
            }
            // The recursive result is not passed up, so only the call that itself set count at 2
            // or more returns true.
            Calculate(num - 1);
            return false;
        }
        Calculate(num - 1);
        return false;
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    void ClosePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    /// <summary>
    /// 确认购买阳光体力
    /// </summary>
    void ConfirmBuyMaunal(GameObject sender)
    {
        if (UseLua("ConfirmBuyMaunal", sender))
            return;
        int costNum = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count);
        // A purchase needs both remaining allowance and enough gold for the full count. The list
        // of pending messages is cleared before the purchase goes out.
        if (tempCanBuyTime > 0 && GlobalModule.Instance.IsGoldEnough(costNum, false))
        {
            jumpVIPPanel = true;
            UserDataManager.Instance.mShowMsgDataManager.mShowMsgDataList.Clear();
            // A supplied callback replaces the BUY_COUNT packet entirely.
            if (callBack != null)
            {
                callBack();
            }
            else
            {
                SendPacket.Instance.BUY_COUNT(attrTpye, count);
            }
        }
        else
        {
            string tipStr = string.Empty;
            // With allowance left but too little gold, this method does nothing further. With no
            // allowance left, the tip offers a jump to the VIP top-up page.
            if (tempCanBuyTime <= 0)
            {
                tipStr = LabelDescManager.GetStr("Buy_Treasure_JumpVip_Tip");
                GlobalModule.Instance.ShowTips(tipStr, () =>
                {
                    JumpToVip();
                });
            }
        }
    }
    void JumpToVip()
    {
        if (UseLua("JumpToVip"))
            return;
        Action<GameObject> func = (obj) =>
        {
            VIPManage vipMan = obj.GetComponent<VIPManage>();
            vipMan.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp, 0, false);
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, func);
    }
}
