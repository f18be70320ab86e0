/*
 * Runs a quantity picker for buying an item whose price comes from a cost table, though its static
 * Show opens OnBuyNewManager instead. Init fills the icon, texts and owned count from the card,
 * reads the purchase limits for the cost ID and wires the buttons. The minus, plus, max and
 * text-input handlers all go through SellNum, which keeps the input text and the total price label
 * in step with the chosen group count. BuyFunc sends the request, and OnReceive re-runs Init on
 * the buy replies so the remaining counts refresh. Each handler first offers the call to UseLua
 * and skips its C# body when that returns true.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class OnBuyManager : HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel descLab;
    public UILabel totalPriceLab;
    public UILabel haveNumLab;
    public UILabel remainNumLab;
    public UIInput input;
    public GameObject decreaseBtn;
    public GameObject increaseBtn;
    public GameObject maxBtn;
    public GameObject buyBtn;
    public GameObject[] closeBtns;

    private ICard mCard;
    private ItemPro itemPro;
    private CostPro costPro;      //物品的花费信息

    private int hadBuyGroopNum=0; //已经购买的次数
    private int canBuyMaxGroopNum;//可以购买的最大次数
    private int curBuyGroopNum;   //当前购买的次数
    private int remainGroopNum;   //剩余可购买的次数

    private static OnBuyManager self = null;

    [HideInInspector]
    public UIPanel[] panelList;


    /// <summary>
    /// Does not open this panel; it forwards the card to OnBuyNewManager.Show.
    /// </summary>
    public static void Show(ICard mCard)
    {
        OnBuyNewManager.Show(mCard);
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
        // Only item cards get past this switch; any other type returns before the buttons are
        // wired or SellNum is set.
        switch (this.mCard.GetObjectType())
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                itemPro = (ItemPro)this.mCard;

                int itemnum = 0;
                // The owned count comes from a linear scan of all bag entries for the first one
                // with this item's pro ID; with no match the count stays 0.
                ItemData tempItem = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values).Find(o => o.tItemProID == itemPro.GetProID());
                if (tempItem != null)
                {
                    itemnum = tempItem.tNum;
                }

                haveNumLab.text = string.Format("{0}{1}:{2}", PluginConfig.HotFixData ? string.Empty : "<color=#933c11>", LabelDescManager.GetStr("OnBuyManager_Have"), itemnum);

                // Only cost-table prices are handled; any other currency type closes the panel and
                // returns before the handlers are bound.
                switch ((CurrencyTypeEnum)itemPro.tItemBuyType)
                {
                    case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COST_ID:
                        costPro = DownLoadDataManager.Instance.mCostProDic[itemPro.tItemBuyPrice];
                        // Fills the purchase cap and the count already bought for this cost ID;
                        // what remains is their difference, so a cap of 10 with 3 bought leaves 7.
                        DownLoadDataManager.Instance.GetLastCanCostCount(costPro.tCostId, out canBuyMaxGroopNum, out hadBuyGroopNum);
                        remainGroopNum = canBuyMaxGroopNum - hadBuyGroopNum;
                        remainNumLab.text = string.Format("{0}{1}:{2}", PluginConfig.HotFixData ? string.Empty : "<color=#933c11>", LabelDescManager.GetStr("OnBuyManager_RemainBuyTimes"), remainGroopNum);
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
        UIEventListener.Get(maxBtn).onClick = MaxFunc;
        UIEventListener.Get(buyBtn).onClick = BuyFunc;
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel;
        }
        // Clearing first keeps repeated Init calls, such as the refresh after each purchase, from
        // stacking duplicate change handlers.
        input.onChange.Clear();
        input.onChange.Add(new EventDelegate(InputChangeCheck));
        // Starts at one group when any remain, otherwise at zero, which BuyFunc rejects with a
        // tip.
        if (remainGroopNum > 0)
        {
            SellNum = 1;
        }
        else
        {
            SellNum = 0;
        }
    }
    /// <summary>
    /// The input shows item units, not groups. The typed value is capped at remaining groups times
    /// tItemBuyNum, floored at 0, then integer-divided back to groups. With tItemBuyNum 5 and 4
    /// groups left, typing 23 is capped to 20 with a tip, giving 4 groups; typing 12 gives 2 groups
    /// and the text is rewritten to 10. Text that fails to parse is logged and leaves the count
    /// unchanged.
    /// </summary>
    void InputChangeCheck()
    {
        if (UseLua("InputChangeCheck"))
            return;
        try
        {
            int temp = int.Parse(input.value);
            if (temp > remainGroopNum * itemPro.tItemBuyNum)
            {
                temp = remainGroopNum * itemPro.tItemBuyNum;
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OnBuyManager_BuyTimesIsMax"));
            }
            if (temp < 0)
                temp = 0;
            SellNum = temp / itemPro.tItemBuyNum;
        }
        catch (Exception ex)
        {
            Debuger.LogError(ex);
        }
    }

    // 要购买的物品的数量
    int SellNum
    {
        get
        {
            return curBuyGroopNum;
        }
        // Stores the group count, writes the matching item units into the input and asks
        // DownLoadDataManager for the total cost of that many purchases of the cost ID. costPro
        // must already be set by the cost branch of Init.
        set
        {
            curBuyGroopNum = value;
            input.value = (curBuyGroopNum * itemPro.tItemBuyNum).ToString();
            totalPriceLab.text = string.Format("{0}{1}:{2}", PluginConfig.HotFixData ? string.Empty : "<color=#933c11>", LabelDescManager.GetStr("OnBuyManager_TotalCoinLab"), DownLoadDataManager.Instance.GetCostMultiCountNum(costPro.tCostId, curBuyGroopNum, null));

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
        // Increments only while below the remaining groups. With none remaining it shows a tip
        // instead, the VIP one when the cost entry's tMaxCostCount is 0.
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

    // 最大
    void MaxFunc(GameObject sender)
    {
        if(UseLua("MaxFunc", sender))
            return;
        // Jumps straight to all remaining groups; with none left it sets 0 and shows the same tips
        // as IncreaseFunc.
        SellNum = remainGroopNum;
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
        // A count of zero only shows a tip. Otherwise the request carries the pro ID and the group
        // count, and nothing local changes until the reply reaches OnReceive.
        if (curBuyGroopNum <= 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OnBuyManager_SetNum"));
        }
        else
        {
            Singleton<SendPacket>.Instance.BAG_ITEM_BUY(itemPro.GetProID(), curBuyGroopNum);
        }
    }

    /// <summary>
    /// Subscribes here and OnDisable unsubscribes, so only an enabled panel reacts to packet
    /// replies; both pass the name "Start" to UseLua.
    /// </summary>
    protected override void OnEnable()
    {
        if(UseLua("Start"))
            return;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if(UseLua("Start"))
            return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if(UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            // Both buy replies re-run Init with the same card, which re-reads the owned count and
            // limits and resets the selection to one or zero.
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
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

    /// <summary>
    /// Clears the static instance after the base teardown unless isUseOnDestroy is set.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
            return;
        self = null;
    }
}
