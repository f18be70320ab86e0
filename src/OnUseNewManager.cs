/*
 * Popup for using several of one bag item at once. Show creates the panel once through
 * PopViewManager and caches it in the static self, which OnDestroy clears. It then initialises the
 * panel and stacks its UIPanels above the next unused depth. Init works out the most uses allowed
 * by the item's use condition, capped by stock and a global limit, and binds the buttons and the
 * slider. The slider, the plus and minus buttons and SellNum keep num, the slider position and the
 * label in step. Using sends BAG_ITEM_USE, or opens a red-bag panel for GIVE_OPENPOP items, and
 * each BAG_ITEM_USE reply re-runs Init(null) to reload the same item.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class OnUseNewManager : HotFixBridge {
    public UISprite iconSprite;                 //道具硬性图标
    public UISprite iconBoundSprite;            //道具软性图标
    public UILabel nameLab;                     //道具名称
    public UILabel descLab;                     //道具描述
    public UILabel numLab;                      //道具数量
    public UISlider useNumSlider;
    public UILabel minNumLab;
    public UILabel maxNumLab;
    public UILabel curNumLab;
    public GameObject decreaseBtn;
    public GameObject increaseBtn;
    public GameObject useBtn;
    public GameObject[] closeBtns;
    private ItemData itemdata;
    private ItemPro itemPro;
    private int num;
    private int max;
    public UIPanel[] panelList;

    private static System.Action<GameObject> callback;
    public OnUseNewManager() {
    }

    static OnUseNewManager self = null;
    public static void Show(ItemData itemdata)
    {
        // self is set only inside the creation callback, so Init runs in this call only if the
        // callback has already run by the time CreatePopPanel returns.
        if (self == null)
        {
            Action<GameObject> callback = (obj) =>
            {
                self = obj.GetComponent<OnUseNewManager>();
            };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_OnUseNewPanel, callback);
        }
        if (self != null)
        {
            self.Init(itemdata);
            int nextUn = DepthManager.nextUnusedDepth;

            for (int i = 0; i < self.panelList.Length; i++)
            {
                // With nextUnusedDepth 10 and three panels, the depths become 11, 12 and 13.
                self.panelList[i].depth = i + 1 + nextUn;
            }
        }
    }

    public void Init(ItemData itemdata)
    {
        if (UseLua("Init", itemdata)) return;

        // Null means reload the current item by its stored id; if the item is no longer in the
        // bag, the panel closes.
        if (itemdata == null)
        {
            if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.ContainsKey(this.itemdata.tItemID))
            {
                itemdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData[this.itemdata.tItemID];
            }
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

        switch ((NeedTypeEnum)itemPro.tItemUseCondition)
        {
            case NeedTypeEnum.NEED_CONDITION_COIN:
                // Integer division rounds down: 1000 coins at 300 per use with 5 in stock gives 3.
                max = Mathf.Clamp(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) / itemPro.tItemUseConditionValue, 0, this.itemdata.tNum);
                break;
            case NeedTypeEnum.NEED_CONDITION_GOLD:
                max = Mathf.Clamp(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) / itemPro.tItemUseConditionValue, 0, this.itemdata.tNum);
                break;
            case NeedTypeEnum.NEED_CONDITION_ITEM:
                ItemData have = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.tItemUseConditionValue, out have);
                int countHava = have == null ? 0 : have.tNum;
                // Holding 7 of the required item at 2 per use, with 10 in stock, gives 3.
                max = Mathf.Clamp(countHava / itemPro.tItemUseConditionNum, 0, this.itemdata.tNum);
                break;
            case NeedTypeEnum.NEED_CONDITION_LV:
            case NeedTypeEnum.NEED_CONDITION_VIPLV:
                // Any condition not listed leaves max at its previous value.
                max = this.itemdata.tNum;
                break;
        }
        // Also capped by the global INT_ITEM_USE_NUM_LIMIT.
        max = Mathf.Clamp(max, 0, DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_ITEM_USE_NUM_LIMIT));
        // Handlers are assigned with =, so each Init replaces them instead of stacking; the slider
        // delegate is added only once.
        UIEventListener.Get(decreaseBtn).onClick = DecreaseFunc;
        UIEventListener.Get(increaseBtn).onClick = IncreaseFunc;
        UIEventListener.Get(useBtn).onClick = UseFunc;

        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel;
        }
        // max+1 steps let the slider stop on every whole number from 0 to max: max 3 gives 4
        // steps.
        useNumSlider.numberOfSteps = max + 1;
        if (useNumSlider.onChange.Count == 0)
        {
            useNumSlider.onChange.Add(new EventDelegate(SliderOnChange));
        }
        minNumLab.text = "0";
        maxNumLab.text = max.ToString();
        // The count starts at the maximum.
        this.SellNum = max;
    }
    void SliderOnChange()
    {
        // A value of 0.66 with 4 steps gives RoundToInt(1.98) = 2.
        int f = Mathf.RoundToInt(useNumSlider.value * (useNumSlider.numberOfSteps - 1));
        SellNum = f < 0 ? 0 : f;
    }
    int SellNum
    {
        get
        {
            return num;
        }
        set
        {
            num = value;
            // When max is 0 the slider is pinned at 1, which avoids dividing by zero.
            useNumSlider.value = max > 0 ? (float)num / max : 1;
            curNumLab.text = num.ToString();
        }
    }
    void DecreaseFunc(GameObject sender)
    {
        if (UseLua("DecreaseFunc", sender)) return;

        // The plus and minus buttons keep num within 0 to max.
        if (SellNum > 0)
        {
            SellNum--;
        }
    }
    void IncreaseFunc(GameObject sender)
    {
        if (UseLua("IncreaseFunc", sender)) return;

        if (SellNum < max)
        {
            SellNum++;
        }
    }
    void UseFunc(GameObject sender)
    {
        if (UseLua("UseFunc", sender)) return;

        if (itemPro.tItemUseEffectType == (int)GiveTypeEnum.GIVE_OPENPOP)
        {
            // Takes the first bag stack with the same pro id as this item, which may be the item
            // itself, and passes both ids and num to RedBagPanel. num is not checked on this path.
            ItemData moneydata = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values).Find(o => o.tItemProID == itemPro.GetProID());
            if (moneydata != null)
            {
                Action<GameObject> callback = (obj) =>
                {
                    RedBagPanel redbag = obj.GetComponent<RedBagPanel>();
                    redbag.id = this.itemdata.tItemID;
                    redbag.needId = moneydata.tItemID;
                    redbag.num = this.num;
                };

                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RedBagPanel, callback);
            }
        }
        else
        {
            // A zero count shows a tip and sends nothing.
            if (num <= 0)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OnUseNewManager_PleaseSetUseNum"));
                return;
            }
            switch ((NeedTypeEnum)itemPro.tItemUseCondition)
            {
                // The item condition sends the id of the held required item as the second
                // argument; every other condition sends 0.
                case NeedTypeEnum.NEED_CONDITION_ITEM:
                    ItemData have = null;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.tItemUseConditionValue, out have);
                    Singleton<SendPacket>.Instance.BAG_ITEM_USE(itemdata.tItemID, have.tItemID, num);
                    break;

                default:
                    Singleton<SendPacket>.Instance.BAG_ITEM_USE(itemdata.tItemID, 0, num);
                    break;
            }
        }
    }
    void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // The handler is attached only while enabled, and OnDisable removes it.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode)) return;

        switch (opCode)
        {
            case Opcodes.BAG_ITEM_USE:
                // A use reply reloads the item so stock and limits reflect the new counts.
                Init(null);
                break;
        }
    }
    void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender)) return;

        PopViewManager.ClosePopPanel(gameObject);
    }
    void OnDestroy()
    {
        base.OnDestroy();

        if (isUseLua) return;

        // Clears the cached instance so the next Show creates a fresh panel; this is skipped under
        // Lua.
        self = null;
    }
}
