/*
 * Runs the sell panel for one bag stack. Show creates or reuses the popup and calls Init with the
 * stack, which sets the cap to the stack size, shows the unit coin price and starts at one unit.
 * The buttons and the text input all change the count through SellNum, which refreshes the input
 * and the total. SellFunc sends the sale, and the sell reply re-runs Init with null so the same
 * stack is re-read from the bag; once the stack is gone the panel closes. Each handler defers to
 * UseLua first.
 */
using UnityEngine;
using System;

public class OnSaleManager : HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel descLab;
    public UILabel numLab;
    public UILabel unitPriceLab;
    public UILabel totalPriceLab;
    public UIInput input;
    public GameObject decreaseBtn;
    public GameObject increaseBtn;
    public GameObject maxBtn;
    public GameObject sellBtn;
    public GameObject closeBtn;

    private ItemData itemdata;
    private ItemPro itemPro;
    private int num = 0;    // 现有数量
    private int max;        // 最大数量

    private static OnSaleManager self = null;

    [HideInInspector]
    public UIPanel[] panelList;


    public static void Show(ItemData itemdata)
    {
        if (self == null)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_OnSalePanel, obj =>
            {
                self = obj.GetComponent<OnSaleManager>();
            });
        }

        // Init and the depth setup run only when self is already set, here or by an earlier Show.
        if (self != null)
        {
            self.Init(itemdata);
            //计算当前可用深度
            int startDepth = DepthManager.nextUnusedDepth;
            // Depths are assigned upward from the first unused one, e.g. 11 and 12 after a
            // nextUnusedDepth of 10.
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = i + 1 + startDepth;
            }
        }
    }

    // 加载界面
    public void Init(ItemData itemdata)
    {
        if(UseLua("Init", itemdata))
            return;
        // A null argument means refresh. The stack remembered from the last Init is looked up
        // again by item ID, and if the bag no longer holds it, as after selling all of it, the
        // panel closes.
        if (itemdata == null)
        {
            if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.ContainsKey(this.itemdata.tItemID))
                itemdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData[this.itemdata.tItemID];
            else
            {
                ClosePanel(null);
                return;
            }
        }
        this.itemdata = itemdata;
        // The sale cap is the whole stack.
        max = this.itemdata.tNum;
        itemPro = DownLoadDataManager.Instance.itemProList[this.itemdata.tItemProID];
        KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, itemPro.GetBoundIcon());
        nameLab.text = itemPro.GetName();
        descLab.text = itemPro.GetDesc();
        numLab.text = LabelDescManager.GetStr("BagManager_Stocks") + ":" + this.itemdata.tNum;
        UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN];
        // The unit price is tItemSellPrice followed by the coin attribute's name, with color tags
        // unless PluginConfig.HotFixData is set.
        unitPriceLab.text = string.Format("{0}{1}:{2}{3}{4}", PluginConfig.HotFixData ? string.Empty : "<color=#933c11>", LabelDescManager.GetStr("BagManager_UnitPrice"), PluginConfig.HotFixData ? string.Empty : "<color=green>", itemPro.tItemSellPrice, userAttrPro.GetName());
        // The count is set before the handlers are wired and resets to one on every refresh.
        SellNum = 1;
        UIEventListener.Get(decreaseBtn).onClick = DecreaseFunc;
        UIEventListener.Get(increaseBtn).onClick = IncreaseFunc;
        UIEventListener.Get(maxBtn).onClick = MaxFunc;
        UIEventListener.Get(sellBtn).onClick = SellFunc;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        input.onChange.Clear();
        input.onChange.Add(new EventDelegate(InputChangeCheck));
    }
    /// <summary>
    /// Typed values are clamped to the range 1 to max before reaching SellNum, so 40 with a stack
    /// of 25 becomes 25. Text that does not parse is ignored without a message.
    /// </summary>
    void InputChangeCheck()
    {
        if (UseLua("InputChangeCheck"))
            return;
        try
        {
            int temp = int.Parse(input.value);
            if (temp > max)
                temp = max;
            if (temp < 1)
                temp = 1;
            SellNum = temp;
        }
        catch (Exception)
        {
        }
    }
    // 要卖掉的物品的数量
    int SellNum
    {
        get
        {
            return num;
        }
        set
        {
            num = value;
            input.value = num.ToString();
            UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN];
            // The total is the sell price times the count, e.g. 12 × 3 = 36 coins.
            totalPriceLab.text = string.Format("{0}{1}:{2}{3}{4}", PluginConfig.HotFixData ? string.Empty : "<color=#933c11>", LabelDescManager.GetStr("OnSaleManager_TotalPrice"), PluginConfig.HotFixData ? string.Empty : "<color=green>", itemPro.tItemSellPrice * num, userAttrPro.GetName());
        }
    }

    // 减
    void DecreaseFunc(GameObject sender)
    {
        if(UseLua("DecreaseFunc", sender))
            return;
        // Can go down to 0; SellFunc then refuses the sale with a tip.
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
        // Stops at the stack size.
        if (SellNum < max)
        {
            SellNum++;
        }
    }

    // 最大
    void MaxFunc(GameObject sender)
    {
        if(UseLua("MaxFunc", sender))
            return;
        SellNum = max;
    }

    // 出售
    void SellFunc(GameObject sender)
    {
        if(UseLua("SellFunc", sender))
            return;
        if (num <= 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OnSaleManager_Tips1"));
        }
        else
        {
            // Sends the stack's item ID and the count; the local state changes only when the reply
            // re-runs Init.
            Singleton<SendPacket>.Instance.BAG_ITEM_SELL(itemdata.tItemID, num);
        }
    }

    protected override void OnEnable()
    {

        // With isUseLua set, only the base hook runs; otherwise this subscription is paired with
        // the removal in OnDisable.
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
            case Opcodes.BAG_ITEM_SELL:
                // Null makes Init re-read the current stack, or close the panel if it was sold
                // out.
                Init(null);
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
        // Clears the instance so the next Show creates the popup again, unless isUseOnDestroy is
        // set.
        self = null;
    }
}
