/*
 * Shows one item that can be obtained by exchanging in a profession shop, gated by the player's
 * equip grade. Init fills the icon and name, picks the shop from the item's type and requests that
 * shop's goods. OnReceive handles the GET_GOODS reply by finding this item among the goods,
 * showing its grade cost and wiring the exchange button. Init must run before that reply arrives,
 * because OnReceive reads itemPro and shopEnum. A buy reply runs Init again, which refreshes the
 * row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GetPathExchangeItem : HotFixBridge {
    public UISprite iconSprite;

    public UISprite iconBoundSprite;

    public UILabel nameLab;

    public UILabel priceLab;

    public GameObject exchangeItem;

    public UISprite exchangeBtnSprite;

    ShopEnum shopEnum;

    int needGradeNum;

    /// <summary>
    /// Setting this stores the required equip grade and writes it as priceLab's text; for example,
    /// 30 is shown as "30".
    /// </summary>
    int NeedGradeValue
    {
        get
        {
            return needGradeNum;
        }
        set
        {
            needGradeNum = value;
            if (Singleton <UserDataManager >.Instance.mUserAttr.GetAttr (AttrType.ATTR_EQUIP_GRADE) >= needGradeNum)
            {
                priceLab.text = string.Format ("{0}{1}", string.Empty, needGradeNum);
            }
            else
            {
                priceLab.text = string.Format ("{0}{1}", string.Empty, needGradeNum);
            }
    }
}

ItemPro itemPro;

/// <summary>
/// When UseLua returns true, the rest of the method is skipped.
/// </summary>
public void Init(ItemPro itemPro) {
    if (UseLua<ItemPro>("Init", itemPro)) {
        return;
    }
    this.itemPro = itemPro;
    KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
    KitBagAtlasManager.SetSprite(iconBoundSprite, itemPro.GetBoundIcon());
    nameLab.text = itemPro.GetName();
    // Resets the shown cost to 0 until the GET_GOODS reply supplies the real tConsumeValue.
    NeedGradeValue = 0;
    // If no case matches, shopEnum keeps its previous value, which is the enum default on the
    // first call.
    switch ((ProfressionEnum)itemPro.tItemTypeValue) {
        case ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER:
            shopEnum = ShopEnum.SHOP_TYPE_ARCHER;
            break;
        case ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN:
            shopEnum = ShopEnum.SHOP_TYPE_PALADIN;
            break;
        case ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER:
            shopEnum = ShopEnum.SHOP_TYPE_FIGHTER;
            break;
        case ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE:
            shopEnum = ShopEnum.SHOP_TYPE_MAGE;
            break;
        case ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER:
            shopEnum = ShopEnum.SHOP_TYPE_HUNTER;
            break;
        case ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST:
            shopEnum = ShopEnum.SHOP_TYPE_PRIEST;
            break;
    }
    // The reply arrives through PacketManager.OnReceiveEvent and is handled by the GET_GOODS case
    // in OnReceive.
    Singleton <SendPacket >.Instance.GET_GOODS ((int)shopEnum);
}
protected override void OnEnable() {
    if (UseLua("OnEnable")) {
        return;
    }
    // Subscribes only while enabled; OnDisable removes the same handler, so hidden rows ignore
    // packets.
    PacketManager.OnReceiveEvent += OnReceive;
}

protected override void OnDisable() {
    if (UseLua("OnDisable")) {
        return;
    }
    PacketManager.OnReceiveEvent -= OnReceive;
}

void OnReceive(Opcodes opCode)
{
    if (UseLua<Opcodes>("OnReceive", opCode)) {
        return;
    }
    switch (opCode)
    {
        // After a purchase, Init re-runs, which resets the cost and requests the goods list again.
        case Opcodes.BUY_GOODS:
        case Opcodes.BAG_ITEM_BUY:
            Init(this.itemPro);
            break;
        case Opcodes.GET_GOODS:
            Dictionary<int, UserShopGoods> userShopGoods = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[(int)shopEnum].mUserShopGoods;
            List<UserShopGoods> userShopGoodsList = new List<UserShopGoods>(userShopGoods.Values);
            ShopGoodsPro shopGoodsPro = null;
            ItemPro tmpItemPro = null;
            // Only goods with object type 1 whose item matches this.itemPro by reference are
            // accepted; break keeps the first match in shopGoodsPro.
            foreach (UserShopGoods data in userShopGoodsList)
            {
                ShopGoodsPro goodsPro = DownLoadDataManager.Instance.mShopGoodsProDic[data.tGoodsProId];
                if (goodsPro.tObjectType == 1 && DownLoadDataManager.Instance.itemProList.ContainsKey(goodsPro.tObjectId))
                {
                    tmpItemPro =  DownLoadDataManager.Instance.itemProList[goodsPro.tObjectId];
                    if (tmpItemPro == this.itemPro) 
                    {
                        shopGoodsPro = goodsPro;
                        NeedGradeValue = shopGoodsPro.tConsumeValue;
                        break;
                    }
                }
            }
            if (shopGoodsPro != null && tmpItemPro != null)
            {
                // Passed to the popup creator, which hands over the panel object so its
                // ShoppingInter can be set up with the matched goods.
                Action<GameObject> successShop = (obj) =>
                {
                    ItemData itemData = null;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(tmpItemPro.GetProID(), out itemData);
                    ShoppingInter inter = obj.GetComponent<ShoppingInter>();
                    inter.InitSpecialShopping(shopGoodsPro);
                };

                // Compares the player's grade with the cost; for example, grade 40 against a cost
                // of 30 enables the button, while grade 20 grays it and shows a tip instead.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE) >= NeedGradeValue)
                {
                    UIEventListener.Get(exchangeItem).onClick = (go) =>{
                        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShoppingPanel, successShop, null);
                    };
                    TextureToGray.ChangeToNormal(exchangeBtnSprite);
                }
                else
                {
                    UIEventListener.Get(exchangeItem).onClick = (go) =>
                    {
                        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathExchangeItem_GradeValueNotEnough"));
                    };
                    TextureToGray.ChangeToGray(exchangeBtnSprite);
                }           
            }
            else
            {
                // The item is not among the player's current shop goods, so its cost is taken from
                // the first static goods entry for this shop, object type 1 and this item's ID,
                // and the button stays gray.
                ShopGoodsPro goodsPro = new List<ShopGoodsPro>(DownLoadDataManager.Instance.mShopGoodsProDic.Values).FindAll(o => o.tGoodsShopId == (int)shopEnum && o.tObjectType == 1 && o.tObjectId == this.itemPro.GetProID())[0];
                NeedGradeValue = goodsPro.tConsumeValue;
                UIEventListener.Get(exchangeItem).onClick = (go) =>
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathExchangeItem_LvNotEnough"));
                };
                TextureToGray.ChangeToGray(exchangeBtnSprite);
            }
            break;
    }
}
}
