/*
 * Runs an item-use quantity panel, though its static Show opens OnUseNewManager instead. Init
 * shows the stack and works out how many uses the player can afford under the item's use
 * condition, capped by the stack size and a global use limit. The buttons and the text input
 * change the count through SellNum, which only rewrites the input. UseFunc either opens a red-bag
 * popup or sends the use request, and the use reply re-runs Init with null to re-read the stack.
 * Each handler defers to UseLua first.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;

public class OnUseManager : HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel descLab;
    public UILabel numLab;
    public UIInput input;
    public GameObject decreaseBtn;
    public GameObject increaseBtn;
    public GameObject maxBtn;
    public GameObject useBtn;
    public GameObject closeBtn;

    private ItemData itemdata;
    private ItemPro itemPro;
    private int num = 0;    // 现有数量
    private int max;        // 最大数量

    private static OnUseManager self = null;

    [HideInInspector]
    public UIPanel[] panelList;

    public UIRect inputRect;

    public static void Show(ItemData itemdata)
    {
        // Does not open this panel; the stack goes to OnUseNewManager.Show.
        OnUseNewManager.Show(itemdata);
    }

    // 加载界面
    public void Init(ItemData itemdata)
    {
        if (UseLua("Init", itemdata))
            return;
        // A null argument re-reads the last stack by item ID and closes the panel if it is no
        // longer in the bag.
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
        itemPro = DownLoadDataManager.Instance.itemProList[this.itemdata.tItemProID];
        KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, itemPro.GetBoundIcon());
        nameLab.text = itemPro.GetName();
        descLab.text = itemPro.GetDesc();
        numLab.text = LabelDescManager.GetStr("BagManager_Stocks") + ":" + this.itemdata.tNum;

        // Coin and gold conditions allow as many uses as the currency covers at
        // tItemUseConditionValue each, clamped to 0 up to the stack: 350 coins at 100 per use with
        // a stack of 5 gives 3.
        switch ((NeedTypeEnum)itemPro.tItemUseCondition)
        {
            case NeedTypeEnum.NEED_CONDITION_COIN:
                max = Mathf.Clamp(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) / itemPro.tItemUseConditionValue, 0, this.itemdata.tNum);

                break;
            case NeedTypeEnum.NEED_CONDITION_GOLD:
                max = Mathf.Clamp(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) / itemPro.tItemUseConditionValue, 0, this.itemdata.tNum);
                break;
            case NeedTypeEnum.NEED_CONDITION_ITEM:
                // The required item is the first bag entry whose pro ID equals
                // tItemUseConditionValue. Its count divided by tItemUseConditionNum gives the
                // uses, so 7 held at 2 per use gives 3.
                ItemData needItem = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values.FirstOrDefault(
                    o => o.tItemProID == itemPro.tItemUseConditionValue);
                // This local num shadows the field and only holds the required item's count.
                int num = needItem == null ? 0 : needItem.tNum;

                max = Mathf.Clamp(num / itemPro.tItemUseConditionNum, 0, this.itemdata.tNum);
                break;
            // Level and VIP level conditions are limited only by the stack.
            case NeedTypeEnum.NEED_CONDITION_LV:
            case NeedTypeEnum.NEED_CONDITION_VIPLV:
                max = this.itemdata.tNum;
                break;
        }
        // Any other condition leaves max as it was after the previous Init. The result is then
        // capped by INT_ITEM_USE_NUM_LIMIT.
        max = Mathf.Clamp(max, 0, DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_ITEM_USE_NUM_LIMIT));

        SellNum = 1;
        UIEventListener.Get(decreaseBtn).onClick = DecreaseFunc;
        UIEventListener.Get(increaseBtn).onClick = IncreaseFunc;
        UIEventListener.Get(maxBtn).onClick = MaxFunc;
        UIEventListener.Get(useBtn).onClick = UseFunc;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        input.onChange.Clear();
        input.onChange.Add(new EventDelegate(InputChangeCheck));
    }
    /// <summary>
    /// Typed values are clamped to the range 1 to max; text that does not parse is ignored.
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
        // Runs even when parsing failed: an anchored input rect gets ResetAndUpdateAnchors after
        // each text change.
        if (inputRect.isAnchored)
        {
            inputRect.ResetAndUpdateAnchors();
        }
    }
    // 要使用的物品的数量
    int SellNum
    {
        get
        {
            return num;
        }
        set
        {
            // Only the input text follows the count; using has no price label to update.
            num = value;
            input.value = num.ToString();
        }
    }

    // 减
    void DecreaseFunc(GameObject sender)
    {
        if (UseLua("DecreaseFunc", sender))
            return;
        if (SellNum > 0)
        {
            SellNum--;
        }
    }

    // 加
    void IncreaseFunc(GameObject sender)
    {
        if (UseLua("IncreaseFunc", sender))
            return;
        if (SellNum < max)
        {
            SellNum++;
        }
    }

    // 最大
    void MaxFunc(GameObject sender)
    {
        if (UseLua("MaxFunc", sender))
            return;
        SellNum = max;
    }

    // 使用
    void UseFunc(GameObject sender)
    {
        if (UseLua("UseFunc", sender))
            return;
        // Effect type 24 sends no use request here. It looks for the first bag entry with this
        // item's pro ID and, when one exists, opens the red-bag popup with this stack's ID, that
        // entry's ID and the count. With no entry, nothing happens.
        if (itemPro.tItemUseEffectType == 24)
        {
            ItemData moneydata = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values).Find(o => o.tItemProID == itemPro.GetProID());
            if (moneydata != null)
            {
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RedBagPanel, obj =>
                {
                    RedBagPanel redbag = obj.GetComponent<RedBagPanel>();
                    redbag.id = itemdata.tItemID;
                    redbag.needId = moneydata.tItemID;
                    redbag.num = num;
                });
            }
        }
        else
        {
            switch ((NeedTypeEnum)itemPro.tItemUseCondition)
            {
                case NeedTypeEnum.NEED_CONDITION_ITEM:

                    // For an item condition, the required item's bag ID goes with the request;
                    // First needs a matching entry in the bag.
                    ItemData item = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values.First(
                       o => o.tItemProID == itemPro.tItemUseConditionValue);
                    Singleton<SendPacket>.Instance.BAG_ITEM_USE(itemdata.tItemID, item.tItemID, num, string.Empty);
                    break;
                default:

                    // Every other condition sends 0 in place of a required item ID.
                    Singleton<SendPacket>.Instance.BAG_ITEM_USE(itemdata.tItemID, 0, num, string.Empty);
                    break;
            }
        }
    }

    void OnEnable()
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

    void OnDisable()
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
            case Opcodes.BAG_ITEM_USE:
                // Null makes Init re-read the used stack, or close the panel once none is left.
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
    void OnDestroy()
    {
        base.OnDestroy();
        // The static instance is cleared only when isUseLua is not set.
        if (isUseLua)
            return;
        self = null;
    }
}
