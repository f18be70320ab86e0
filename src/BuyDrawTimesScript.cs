/*
 * A purchase popup for extra draw attempts. Start wires the buttons and calls Init, which works
 * out how many purchases remain and how many of them the player's gold covers, and stores that cap
 * in markNum. ButtonEvent then moves buyCount between 1 and markNum, sends the purchase request
 * when the buy button is pressed, and refreshes both labels. While enabled, the popup listens for
 * packets and closes itself when the purchase reply arrives.
 */
using UnityEngine;
public class BuyDrawTimesScript : HotFixBridge
{
    public GameObject decreaseBtn;
    public GameObject plusBtn;
    public GameObject maxBtn;
    public GameObject buyBtn;
    public GameObject closeBtn;
    public GameObject closeArea;
    public UILabel buyNum;
    public UILabel expenseLab;
    /// <summary>
    /// Upper bound for buyCount: the smaller of the remaining purchases and the count the gold
    /// covers, so it can be 0 when nothing is affordable.
    /// </summary>
    private int markNum;
    private int buyCount = 1;
    private int cost;
    private int userGold;
    private int costID;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(decreaseBtn).onClick = ButtonEvent;
        UIEventListener.Get(plusBtn).onClick = ButtonEvent;
        UIEventListener.Get(maxBtn).onClick = ButtonEvent;
        UIEventListener.Get(buyBtn).onClick = ButtonEvent;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(closeArea).onClick = ClosePop;

        Init();
    }

    private void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        int num;
        int count = 0;
        costID = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_MARK_LUCKY_BUY_NUM_COST);
        DownLoadDataManager.Instance.GetLastCanCostCount(costID,out num,out count);

        // Remaining purchases are the total minus those already used. The combined cost of all of
        // them decides whether the gold covers everything or GetNum must search for a smaller
        // count.
        int surplusNum = num -count;
        cost = DownLoadDataManager.Instance.GetCostMultiCountNum(costID, surplusNum);
        userGold = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD);
        if (userGold >= cost)
        {
            count = surplusNum;
        }else
        {
            count = GetNum(surplusNum);
        }

        markNum = surplusNum > count ? count : surplusNum;

        buyNum.text = buyCount.ToString();
        expenseLab.text = DownLoadDataManager.Instance.GetNextCostNum(costID).ToString();



    }







    /// <summary>
    /// Returns one less than the first count i, from 1 to index-1, whose combined cost reaches
    /// userGold, or index-1 when no such i exists. Example: with index 5, costs of 10, 20, 30 and
    /// 40, and 25 gold, the search stops at i = 3 and returns 2.
    /// </summary>
    int GetNum(int index)
    {
        int count=index;
        for ( int i=1;i<index;i ++)
        {
            if (DownLoadDataManager.Instance.GetCostMultiCountNum(costID,i)>=userGold)
            {
                count = i;
                break;
            }
        }
        return count-1;
    }


    private void ButtonEvent(GameObject go)
    {
        if (go==decreaseBtn)
        {
            if (buyCount>1)
            {
                buyCount--;
            }
        }
        if (go == plusBtn)
        {
            if (buyCount < markNum)
            {
                buyCount ++;
            }
        }
        if (go == maxBtn)
        {
            // Max with a markNum of 0 still shows 1, so buyCount never drops below 1.
            buyCount = markNum == 0 ? 1 : markNum;
        }
    
        if (go == buyBtn)
        {
            SendPacket.Instance.MARK_CS_BUY_ATK_NUM(buyCount);
        }

        // Label and cost refresh after every button, including buy, using the total cost for buyCount
        // purchases.
        buyNum.text = buyCount.ToString();
        expenseLab.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costID, buyCount).ToString();



    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opcode)
    {
        switch (opcode)
        {


            // The purchase reply closes the popup, and every other opcode is ignored.
            case Opcodes.MARK_CS_BUY_ATK_NUM:
                PopViewManager.ClosePopPanel(gameObject);
                break;
        }
    }

    void ClosePop(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }


    

    
    
}
