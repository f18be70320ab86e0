/*
 * Runs the equipment exchange shop screen with one tab per profession. A tab click, or Init with a
 * card, picks the shop type and sends a GET_GOODS request; OnReceive handles the reply and
 * ShowEquipList rebuilds the table of goods. The goods are grouped under header lines, with one
 * EquipExchangeItem per good. currentShop holds the shop last requested and tells ShowEquipList
 * which shop data to read. The packet handler is attached only while the object is enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class EquipExchangeManager : HotFixBridge
{
    public GameObject table;
    public GameObject tabList;
    public GameObject gridPrefab;
    public GameObject itemPrefab;
    public GameObject linePrefab;
    public GameObject scrollView;
    public GameObject pathBtn;

    public UILabel gradeLabel;

    private Vector3 startPos;

    private ShopEnum currentShop;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // The scroll view's first position is kept so that ShowEquipList can spring it back to the
        // top after each rebuild.
        startPos = scrollView.transform.localPosition;
        // Each child of tabList is a tab, and its GameObject name selects the shop in
        // ShowShopByBtnName.
        for (int i = 0, childCount = tabList.transform.childCount; i < childCount; i++)
        {
            GameObject child = tabList.transform.GetChild(i).gameObject;
            UIEventListener.Get(child).onClick = OnTabBtnClick;
        }
        UIEventListener.Get(pathBtn).onClick = OnPathBtnClick;
        gradeLabel.text = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE).ToString();
    }

    private void OnPathBtnClick(GameObject sender)
    {
        if (this.UseLua("OnPathBtnClick", sender))
        {
            return;
        }
        UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE];
        // A tAttItemId of 0 or less means no item is linked to the equipment grade, so the button
        // does nothing.
        if (userAttrPro.tAttItemId > 0)
        {
            ItemPro iPro = DownLoadDataManager.Instance.itemProList[userAttrPro.tAttItemId];
            GetPathManager.Show(iPro, false);
        }
    }

    private void OnTabBtnClick(GameObject sender)
    {
        if (this.UseLua("OnTabBtnClick", sender))
        {
            return;
        }
        ShowShopByBtnName(sender.name);
    }

    private void ShowShopByBtnName(string name)
    {
        if (this.UseLua("ShowShopByBtnName", name))
        {
            return;
        }
        // Names not in the list are ignored, so no request is sent.
        switch (name)
        {
            case "FighterBtn": SendShopType(ShopEnum.SHOP_TYPE_FIGHTER); break;
            case "PaladinBtn": SendShopType(ShopEnum.SHOP_TYPE_PALADIN); break;
            case "ArcherBtn": SendShopType(ShopEnum.SHOP_TYPE_ARCHER); break;
            case "HunterBtn": SendShopType(ShopEnum.SHOP_TYPE_HUNTER); break;
            case "MageBtn": SendShopType(ShopEnum.SHOP_TYPE_MAGE); break;
            case "PriestBtn": SendShopType(ShopEnum.SHOP_TYPE_PRIEST); break;
        }
    }

    private void SendShopType(ShopEnum shopEnum)
    {
        if (this.UseLua("SendShopType", shopEnum))
        {
            return;
        }
        // Clicking the tab that is already open sends no second request.
        if (currentShop == shopEnum)
        {
            return;
        }
        // currentShop is set before the reply arrives, because ShowEquipList reads the shop data
        // under this key when GET_GOODS comes back.
        currentShop = shopEnum;
        Singleton<SendPacket>.Instance.GET_GOODS((int)shopEnum);
    }

    private void ClearEquipList()
    {
        if (UseLua("ClearEquipList"))
        {
            return;
        }
        // Unity's Destroy runs at the end of the frame, so childCount stays the same while the
        // loop runs and every child gets removed.
        for (int i = 0; i < table.transform.childCount; i++)
        {
            GameObject obj = table.transform.GetChild(i).gameObject;
            GameObject.Destroy(obj);
        }
    }

    public void Init(ICard card)
    {
        if (this.UseLua("Init", card))
        {
            return;
        }
        // With no card, the Fighter tab opens by default.
        if (card == null)
        {
            ShowShopByBtnName("FighterBtn");
            // The tab's UIToggle is set too, so the highlighted tab matches the shop that was
            // requested.
            tabList.transform.FindChild("FighterBtn").GetComponent<UIToggle>().value = true;
            return;
        }
        string btnName = null;
        // Any card that is not an ItemPro is cast to EquipPro.
        if (card is ItemPro)
        {
            btnName = GetNameByItem((ItemPro)card);
        }
        else
        {
            btnName = GetNameByEquip((EquipPro)card);
        }
        ShowShopByBtnName(btnName);
        tabList.transform.FindChild(btnName).GetComponent<UIToggle>().value = true;
    }

    private string GetNameByItem(ItemPro item)
    {
        string result = string.Empty;
        if (this.UseLua("GetNameByItem", out result, item))
        {
            return result;
        }
        string btnName = null;
        // tItemTypeValue gives the tab: 1 Archer, 2 Paladin, 3 Fighter, 4 Mage, 5 Hunter, 6
        // Priest. Any other value returns null.
        switch (item.tItemTypeValue)
        {
            case 1:
                btnName = "ArcherBtn";
                break;
            case 2:
                btnName = "PaladinBtn";
                break;
            case 3:
                btnName = "FighterBtn";
                break;
            case 4:
                btnName = "MageBtn";
                break;
            case 5:
                btnName = "HunterBtn";
                break;
            case 6:
                btnName = "PriestBtn";
                break;
        }
        return btnName;
    }

    private string GetNameByEquip(EquipPro equip)
    {
        string result = string.Empty;
        if (this.UseLua("GetNameByEquip", out result, equip))
        {
            return result;
        }
        string btnName = null;
        // The equipment's tProfession uses the same 1 to 6 mapping as GetNameByItem, so an item
        // and an equipment of the same profession open the same tab.
        switch (equip.tProfession)
        {
            case 1:
                btnName = "ArcherBtn";
                break;
            case 2:
                btnName = "PaladinBtn";
                break;
            case 3:
                btnName = "FighterBtn";
                break;
            case 4:
                btnName = "MageBtn";
                break;
            case 5:
                btnName = "HunterBtn";
                break;
            case 6:
                btnName = "PriestBtn";
                break;
        }
        return btnName;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // The grade is read again on each enable because it may have changed while the screen was
        // hidden.
        gradeLabel.text = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE).ToString();
        // Subscribing here and unsubscribing in OnDisable stops the handler from running while the
        // screen is hidden.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.GET_GOODS:
                ShowEquipList();
                break;
            case Opcodes.USER_ATTR_CHANGE:
                gradeLabel.text = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE).ToString();
                break;
            case Opcodes.BUY_GOODS:
                GoodsDownManager.ShowDown(null, false);
                break;
        }
    }

    private void ShowEquipList()
    {
        if (this.UseLua("ShowEquipList"))
        {
            return;
        }
        ClearEquipList();
        Dictionary<int, UserShopGoods> mUserShopGoods = UserDataManager.Instance.mShopDataManager.mShopData[(int)currentShop].mUserShopGoods;
        // Goods are sorted by tShowOrder from the shop goods config, so rows appear in configured
        // order and not in dictionary order.
        List<UserShopGoods> mUserShopGoodsList = mUserShopGoods.Values.OrderBy((UserShopGoods obj) => DownLoadDataManager.Instance.mShopGoodsProDic[obj.tGoodsProId].tShowOrder).ToList();
        string eName = null;
        GameObject gridInstance = null;
        foreach (UserShopGoods goods in mUserShopGoodsList)
        {
            ShopGoodsPro sgPro = DownLoadDataManager.Instance.mShopGoodsProDic[goods.tGoodsProId];
            EquipPro equipPro = null;
            ItemPro itemPro = null;
            // The item or equipment config is filled only when the object type matches and the id
            // exists; in every other case both stay null.
            if (sgPro.tObjectType == 1 && DownLoadDataManager.Instance.itemProList.ContainsKey(sgPro.tObjectId))
            {
                itemPro = DownLoadDataManager.Instance.itemProList[sgPro.tObjectId];
            }
            if (sgPro.tObjectType == 2 && DownLoadDataManager.Instance.equipProList.ContainsKey(sgPro.tObjectId))
            {
                equipPro = DownLoadDataManager.Instance.equipProList[sgPro.tObjectId];
            }
            // A new header and a new grid start each time tExchangeOrder differs from the previous
            // good's. Orders A, A, B give header A with a grid of two items, then header B with a
            // grid of one. A value that comes back later in the sorted list starts another group.
            if (sgPro.tExchangeOrder != eName)
            {
                eName = sgPro.tExchangeOrder;
                NGUITools.AddChild(table, linePrefab).GetComponent<EquipExchangeLine>().Init(eName);
                gridInstance = NGUITools.AddChild(table, gridPrefab);
            }
            NGUITools.AddChild(gridInstance, itemPrefab).GetComponent<EquipExchangeItem>().Init(sgPro, equipPro, itemPro);
            gridInstance.GetComponent<UIGrid>().repositionNow = true;
        }
        table.GetComponent<UITable>().repositionNow = true;
        // Moves the scroll view back to the position cached in Start, with strength 20.
        SpringPanel.Begin(scrollView, startPos, 20f);
    }
}
