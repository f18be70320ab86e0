/*
 * Runs the slider-based buy panel for items priced through a cost table. Show creates the popup
 * once, keeps the instance in a static field, runs Init and raises the panel depths above those
 * already in use. Init shows the item and limits the buyable group count both by the purchase cap
 * and by how many next-price purchases the player's gold covers. The slider, the minus and plus
 * buttons and SellNum keep the count, the total price and the labels in step. Buy replies re-run
 * Init through OnReceive while the panel is enabled, and each handler defers to UseLua first.
 */
using UnityEngine;

public class OnBuyNewManager : HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel haveNumLab;
    public UILabel descLab;
    public UILabel remainNumLab;
    public UILabel totalPriceLab;
    public UISlider buyNumSlider;
    public UILabel minNumLab;
    public UILabel maxNumLab;
    public UILabel curNumLab;
    public GameObject decreaseBtn;
    public GameObject increaseBtn;
    public GameObject buyBtn;
    public GameObject[] closeBtns;

    private ICard mCard;
    private ItemPro itemPro;
    private CostPro costPro;      //物品的花费信息

    private int hadBuyGroopNum=0; //已经购买的次数
    private int canBuyMaxGroopNum;//可以购买的最大次数
    private int curBuyGroopNum;   //当前购买的次数
    private int remainGroopNum;   //剩余可购买的次数

    private static OnBuyNewManager self = null;

    [HideInInspector]
    public UIPanel[] panelList;


    public static void Show(ICard mCard)
    {
        // The popup is created only when no instance is stored; the creation callback stores its
        // component as self.
        if (self == null)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_OnBuyNewPanel, obj =>
            {
                self = obj.GetComponent<OnBuyNewManager>();
            });
        }

        // Init and the depth setup run only if self is set at this point, either from an earlier
        // Show or because the creation callback has already run.
        if (self != null)
        {
            self.Init(mCard);
            //计算当前可用深度
            int startDepth = DepthManager.nextUnusedDepth;
            // Panels get consecutive depths just above the first unused one: with nextUnusedDepth
            // 10 and three panels they become 11, 12 and 13.
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = i + 1 + startDepth;
            }
        }
    }


    // 加载界面
    public void Init(ICard mCard)
    {
        if(UseLua("Init", mCard))
            return;
        this.mCard = mCard;
        KitBagAtlasManager.SetSprite(iconSprite, this.mCard.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, this.mCard.GetBoundIcon());
        nameLab.text = this.mCard.GetName();
        descLab.text = this.mCard.GetDesc();
        // Non-item cards return before any handler is wired.
        switch (this.mCard.GetObjectType())
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                itemPro = (ItemPro)this.mCard;

                ItemData tempItem;
                // Looks up the owned count by pro ID in mBagItemNum; a miss leaves tempItem null
                // and the count at 0.
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out tempItem);

                int itemnum = tempItem == null ? 0 : tempItem.tNum;
                haveNumLab.text = string.Format("{0}{1}:{2}", PluginConfig.HotFixData ? string.Empty : "<color=#933c11>", LabelDescManager.GetStr("OnBuyManager_Have"), itemnum);

                // Any currency other than a cost-table price closes the panel and returns.
                switch ((CurrencyTypeEnum)itemPro.tItemBuyType)
                {
                    case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COST_ID:
                        costPro = DownLoadDataManager.Instance.mCostProDic[itemPro.tItemBuyPrice];
                        DownLoadDataManager.Instance.GetLastCanCostCount(costPro.tCostId, out canBuyMaxGroopNum, out hadBuyGroopNum);
                        //拥有的数量
                        int ownGold = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD);
                        //花费
                        int totalP =DownLoadDataManager.Instance.GetNextCostNum(costPro.tCostId);
                        // Affordability is based on the price of the next single purchase: 250
                        // gold at 100 per purchase allows 2.
                        int remainBuyNum = ownGold / totalP;

                        // The remaining groups are the smaller of the affordable count and cap
                        // minus bought. With 2 affordable, a cap of 10 and 3 bought, 2 remain and
                        // the label reads 2/10.
                        remainGroopNum = remainBuyNum > canBuyMaxGroopNum - hadBuyGroopNum ? canBuyMaxGroopNum - hadBuyGroopNum : remainBuyNum;
                        remainNumLab.text = string.Format("{0}:{1}/{2}",  LabelDescManager.GetStr("OnBuyManager_RemainBuyTimes"),remainGroopNum,canBuyMaxGroopNum);

                        minNumLab.text = "0";
                        maxNumLab.text = remainGroopNum.ToString();
                        break;
                    default:
                        ClosePanel(this.gameObject);
                        return;
                }

                break;
            default:
                return;
        }
        UIEventListener.Get(decreaseBtn).onClick = DecreaseFunc;
        UIEventListener.Get(increaseBtn).onClick = IncreaseFunc;
        UIEventListener.Get(buyBtn).onClick = BuyFunc;
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel;
        }
        // One step per whole group count from 0 to remainGroopNum, so 4 remaining gives 5 steps.
        buyNumSlider.numberOfSteps = remainGroopNum + 1;

        // The handler is added only once, because Init runs again after every purchase reply.
        if (buyNumSlider.onChange.Count == 0)
        {
            buyNumSlider.onChange.Add(new EventDelegate(SliderOnChange));
        }
        if (remainGroopNum > 0)
        {
            SellNum = 1;
        }
        else
        {
            SellNum = 0;
        }
    }

    void SliderOnChange()
    {
        // Maps the slider position back to a group count: with 5 steps, a value of 0.5 gives 0.5 ×
        // 4 = 2.
        int curnum = Mathf.RoundToInt(buyNumSlider.value * (buyNumSlider.numberOfSteps - 1));
        SellNum = curnum < 0 ? 0 : curnum;
    }

    // 要购买的物品的数量
    int SellNum
    {
        get
        {
            return curBuyGroopNum;
        }
        set
        {
            // Updates the total price for this many purchases of the cost ID. It moves the slider
            // to count over remaining, or to the far end when none remain, and shows the count.
            curBuyGroopNum = value;
            totalPriceLab.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costPro.tCostId, curBuyGroopNum, null).ToString();
            buyNumSlider.value = remainGroopNum > 0 ? (float)curBuyGroopNum / remainGroopNum : 1;
            curNumLab.text = curBuyGroopNum.ToString();
        }
    }

    // 减
    void DecreaseFunc(GameObject sender)
    {
        if(UseLua("DecreaseFunc", sender))
            return;
        if (SellNum > 0)
        {
            SellNum--;
        }
    }

    // 加
    void IncreaseFunc(GameObject sender)
    {
        if(UseLua("IncreaseFunc", sender))
            return;
        // Stops at remainGroopNum. With none remaining it shows a tip, the VIP one when
        // tMaxCostCount is 0.
        if (SellNum < remainGroopNum)
        {
            SellNum++;
        }
        if (remainGroopNum == 0)
        {

            if (costPro.tMaxCostCount == 0)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OnBuyManager_BuyTimeIsMaxPleaseAddVIP"));
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathBuyItem_BuyTimeIsMax"));
            }
        }
    }

    // 购买
    void BuyFunc(GameObject sender)
    {
        if(UseLua("BuyFunc", sender))
            return;
        // A zero count only shows a tip. Otherwise the pro ID and group count are sent, and the
        // panel refreshes when the reply arrives.
        if (curBuyGroopNum <= 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OnBuyManager_SetNum"));
        }
        else
        {
            Singleton<SendPacket>.Instance.BAG_ITEM_BUY(itemPro.GetProID(), curBuyGroopNum);
        }
    }

    protected override void OnEnable()
    {
        // With isUseLua set, only the base hook runs and no C# subscription is made; otherwise
        // OnDisable removes what this adds.
        if(isUseLua)
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if(isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if(UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                // Re-reads gold, limits and owned count for the same card after either buy reply.
                Init(mCard);
                break;
        }
    }

    // 关闭界面
    void ClosePanel(GameObject sender)
    {
        if(UseLua("ClosePanel", sender))
            return;
        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
            return;
        // With self cleared, the next Show creates a fresh popup.
        self = null;
    }
}
