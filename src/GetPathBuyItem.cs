/*
 * Fills one buy row in the item acquisition panel. Init shows the item's icon and name. It prices
 * the item through its cost table entry and shows the remaining purchase count. It then sets the
 * buy button to one of three states: not enough gold, no purchases left, or open the purchase
 * dialog. While the row is enabled it listens for purchase replies and re-runs Init with the
 * stored item, so the price and counts refresh after each purchase.
 */
using UnityEngine;
/// <summary>
/// 获取道具 道具购买组件
/// </summary>
public class GetPathBuyItem : HotFixBridge {

    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;

    public UILabel priceLab;
    public UILabel timeLab;
    public UnityEngine.GameObject buyBtn;
    public UISprite buyBtnSprite;

    /// <summary>
    /// Kept only so OnReceive can rebuild the row. It stays unset when a Lua override handles Init.
    /// </summary>
    ItemPro itemPro;

    /// <summary>
    /// 初始化道具
    /// </summary>
    /// <param name="itemPro"></param>
    public void Init(ItemPro itemPro)
    {
        // When a Lua override handles Init, nothing below runs and the itemPro field is not
        // stored.
        if (UseLua<ItemPro>("Init", itemPro)) return;
        this.itemPro = itemPro;
        KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, itemPro.GetBoundIcon());
        nameLab.text = itemPro.GetName();
        // Only cost-table pricing is handled. Any other buy type logs an error and leaves the row
        // as it was, apart from the icon and name.
        switch ((CurrencyTypeEnum)itemPro.tItemBuyType)
        {
            case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COST_ID:
                CostPro tagCostPro = DownLoadDataManager.Instance.mCostProDic[itemPro.tItemBuyPrice];
                // For this cost type, tItemBuyPrice is a key into the cost table, not a price. The
                // displayed price is the next step's cost from GetNextCostNum.
                int price = DownLoadDataManager.Instance.GetNextCostNum(tagCostPro.tCostId);
                if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) >= price)
                {
                    priceLab.text = string.Format("{0}{1}", string.Empty, price);
                }
                else
                {
                    priceLab.text = string.Format("{0}{1}", string.Empty, price);
                }
                int tagMaxCount = 0;
                int tagCanCount = 0;
                DownLoadDataManager.Instance.GetLastCanCostCount(tagCostPro.tCostId, out tagMaxCount, out tagCanCount);
                // The remaining count is max minus the second out value. Both counts are
                // multiplied by tItemBuyNum for display. Example: max 5, second value 2,
                // tItemBuyNum 10 gives leftCount 3 and the label "30/50".
                int leftCount = tagMaxCount - tagCanCount;
                int gold = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD);

                // Gold is checked before the remaining count. A player short on gold therefore
                // always gets the gold tip with its VIP shortcut, even when no purchases are left.
                if (gold < price)
                {
                    buyBtnSprite.spriteName = "anniulanse5";
                    timeLab.text = string.Format("{0}{1}/{2}{3}", string.Empty, leftCount * itemPro.tItemBuyNum, string.Empty, tagMaxCount * itemPro.tItemBuyNum);
                    UIEventListener.Get(buyBtn).onClick = o =>
                    {
                        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathBuyItem_GoldNotEnough"), SkipToVIP);
                    };
                }
                else
                {
                    if (leftCount > 0)
                    {
                        timeLab.text = string.Format("{0}{1}/{2}", string.Empty, leftCount * itemPro.tItemBuyNum, tagMaxCount * itemPro.tItemBuyNum);
                    }
                    else
                    {
                        timeLab.text = string.Format("{0}{1}/{2}{3}", string.Empty, leftCount * itemPro.tItemBuyNum, string.Empty, tagMaxCount * itemPro.tItemBuyNum);
                    }

                    //判断当前次数和最大次数
                    if (leftCount <= 0)
                    {
                        buyBtnSprite.spriteName = "anniulanse5";
                        UIEventListener.Get(buyBtn).onClick = o =>
                        {
                            // A zero tMaxCostCount in the cost entry selects the tip that offers
                            // the VIP shortcut. Otherwise a plain text tip is shown.
                            if (tagCostPro.tMaxCostCount == 0)
                            {
                                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("GetPathBuyItem_BuyTimeIsMaxPleaseAddVIP"), SkipToVIP);
                            }
                            else
                            {
                                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathBuyItem_BuyTimeIsMax"));
                            }
                        };
                        // Returning here skips the active sprite and the purchase handler below,
                        // so the button keeps the disabled look.
                        return;
                    }

                    buyBtnSprite.spriteName = "an_B";
                    UIEventListener.Get(buyBtn).onClick = o =>
                    {
                        OnBuyManager.Show(itemPro);
                    };
                }
                break;
            default:
                Debuger.LogError(string.Format("道具表ItemPro表,道具购买类型配错ID:{0}", itemPro.tItemID));
                break;
        }
    }

    /// <summary>
    /// Closes the acquisition panel first, then switches the lobby to the VIP panel.
    /// </summary>
    void SkipToVIP()
    {
        PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_GetPathPanel);
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, null, null, null);
    }


    /// <summary>
    /// Subscribing in OnEnable and unsubscribing in OnDisable limits refreshes to the time the row
    /// is visible. Skipping the removal would leave a stale handler on the static event.
    /// </summary>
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

    #region 基类方法
    /// <summary>
    /// 接收回调
    /// </summary>
    /// <param name="opCode"></param>
    void OnReceive(Opcodes opCode)
    {
        if (UseLua<Opcodes>("OnReceive", opCode)) return;
        switch (opCode)
        {
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                // Re-running Init with the stored item redraws the price, the counts and the
                // button state from the updated user and cost data.
                Init(itemPro);
                break;
        }

    }

    #endregion
}
