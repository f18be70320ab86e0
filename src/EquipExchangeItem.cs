/*
 * Shows one good in the equipment exchange shop. The manager calls Init right after creating the
 * row, which stores the shop, equipment and item configs and fills the name, icon and cost. Start
 * then wires the click handlers and enables or greys the buy button. The buy button and the
 * fangDaJing button open popups that read the stored configs. Every method first offers itself to
 * the Lua override through UseLua and skips its C# body when that returns true.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class EquipExchangeItem : HotFixBridge
{
    public UISprite icon;
    public UISprite border;
    public UISprite coinSprite;
    public GameObject buyBtn;
    public GameObject fangDaJing;
    public UILabel nameLab;
    public UILabel cost;

    private EquipPro _equipPro;
    private ShopGoodsPro _shopPro;
    private ItemPro _itemPro;

    /// <summary>
    /// Relies on Init having already set _shopPro, because CheckPerchaseCondition reads it; Init
    /// runs in the same frame the row is created, before Unity calls Start.
    /// </summary>
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            // Only the Lua branch calls base.Start.
            base.Start();
            return;
        }
        UIEventListener.Get(fangDaJing).onClick = OnFangDajing;
        UIEventListener.Get(this.gameObject).onClick = OnGameObjClick;
        CheckPerchaseCondition();
    }

    /// <summary>
    /// The checks run in order and the first failing one wins: VIP level, then player level, then
    /// league level. A failing check greys the button and makes a click show the matching tip; only
    /// when all pass does the button turn normal and open the purchase panel.
    /// </summary>
    private void CheckPerchaseCondition()
    {
        if (UseLua("CheckPerchaseCondition"))
        {
            return;
        }
        UserAttr mAttr = UserDataManager.Instance.mUserAttr;
        if (_shopPro.tGoodsVipLv > mAttr.GetAttr(AttrType.ATTR_VIP_LV))
        {
            TextureToGray.ChangeToGray(buyBtn.GetComponent<UISprite>());
            UIEventListener.Get(buyBtn).onClick = delegate(GameObject o) 
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Shop_InsufficientVipLv"));
            };
        }
        else if (mAttr.GetAttr(AttrType.ATTR_LV) <= _shopPro.tGoodsDownLv || mAttr.GetAttr(AttrType.ATTR_LV) > _shopPro.tGoodsUpLv)
        {
            TextureToGray.ChangeToGray(buyBtn.GetComponent<UISprite>());
            UIEventListener.Get(buyBtn).onClick = delegate(GameObject o) 
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Shop_InsufficientLv"));
            };
        }
        else if (UserDataManager.Instance.mLeagueDataManager.mLeague.tLeagueLv < _shopPro.tLeagueLv)
        {
            TextureToGray.ChangeToGray(buyBtn.GetComponent<UISprite>());
            UIEventListener.Get(buyBtn).onClick = delegate(GameObject o) 
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Shop_InsufficientLeagueLv"));
            };
        }
        else
        {
            TextureToGray.ChangeToNormal(buyBtn.GetComponent<UISprite>());
            UIEventListener.Get(buyBtn).onClick = OnBuyClick;
        }
    }

    private void OnFangDajing(GameObject sender)
    {
        if (this.UseLua("OnFangDajing", sender))
        {
            return;
        }
        UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
        // The popup is filled from values on screen when the callback runs: the name label, the
        // sprite names and the owned count worked out by GetOwnedNum.
        Action<GameObject> action = delegate(GameObject obj)
        {
            ShowDescPanel item = obj.GetComponent<ShowDescPanel>();
            item.Init(_shopPro.tGoodsProId, nameLab.text, icon.spriteName, GetOwnedNum().ToString(), border.spriteName);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShowDescPopView, action);
    }

    private void OnGameObjClick(GameObject sender)
    {
        if (this.UseLua("OnGameObjClick", sender))
        {
            return;
        }
        // An item config takes precedence, so the equipment path is used only when Init got no
        // item.
        if (_itemPro != null)
        {
            GetPathManager.Show(_itemPro, false);
        }
        else
        {
            GetPathManager.Show(_equipPro, true);
        }
    }

    private void OnBuyClick(GameObject sender)
    {
        if (this.UseLua("OnBuyClick", sender))
        {
            return;
        }
        UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
        Action<GameObject> action = delegate(GameObject obj)
        {
            ShoppingInter item = obj.GetComponent<ShoppingInter>();
            item.InitSpecialShopping(_shopPro);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShoppingPanel, action);
    }

    public void Init(ShopGoodsPro shopPro, EquipPro equipPro, ItemPro itemPro)
    {
        if (this.UseLua("Init", shopPro, equipPro, itemPro))
        {
            return;
        }
        _shopPro = shopPro;
        _equipPro = equipPro;
        _itemPro = itemPro;
        // The cost text comes from the shop config whatever the object is; only the name and
        // sprites depend on whether an item or equipment was given.
        cost.text = shopPro.tConsumeValue.ToString();
        // Init is given only one of itemPro and equipPro, which the manager chooses by
        // tObjectType; the item branch is checked first.
        if (itemPro != null)
        {
            nameLab.text = itemPro.GetName();
            KitBagAtlasManager.SetSprite(icon, itemPro.GetIcon());
            KitBagAtlasManager.SetSprite(border, itemPro.tItemColor);
        }
        else
        {
            nameLab.text = equipPro.tName;
            KitBagAtlasManager.SetSprite(icon, equipPro.tIcon);
            KitBagAtlasManager.SetSprite(border, equipPro.tColor);
        }
    }

    private int GetOwnedNum()
    {
        int result = 0;
        if (this.UseLua("GetOwnedNum", out result))
        {
            return result;
        }
        // The object type picks the source of the count: 1 counts matching bag items, 2 counts
        // matching equipment instances, and any other value shows the player's honor attribute.
        switch (_shopPro.tObjectType)
        {
            case 1:
                return GetChipNum();
            case 2:
                return GetEquipNum();
            default:
                return UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_HONOR);
        }
    }

    private int GetChipNum()
    {
        int result = 0;
        if (this.UseLua("GetChipNum", out result))
        {
            return result;
        }
        // Returns the stack count of the first bag entry whose item id matches the shop object id,
        // or 0 if there is none.
        foreach (KeyValuePair<int, ItemData> item in UserDataManager.Instance.mBagDataManager.mBagItemData)
        {
            if (item.Value.tItemProID == _shopPro.tObjectId)
            {
                ItemPro itemPro = DownLoadDataManager.Instance.itemProList[item.Value.tItemProID];
                // Items of type 3 are counted only when the combine table has an entry for their
                // tItemTypeValue; if it has none, the scan moves on to the next entry rather than
                // returning.
                if (itemPro.tItemType == 3)
                {
                    EquipChipCombinePro equipChipCombinePro = null;
                    if (DownLoadDataManager.Instance.mEquipChipCombineProDic.ContainsKey(itemPro.tItemTypeValue))
                    {
                        equipChipCombinePro = DownLoadDataManager.Instance.mEquipChipCombineProDic[itemPro.tItemTypeValue];
                    }
                    if (equipChipCombinePro != null)
                    {
                        return item.Value.tNum;
                    }
                }
                else
                {
                    return item.Value.tNum;
                }
            }
        }
        return 0;
    }

    private int GetEquipNum()
    {
        int result = 0;
        if (this.UseLua("GetEquipNum", out result))
        {
            return result;
        }
        int num = 0;
        // Each equipment instance is a separate bag entry, so the count goes up by one for each
        // instance with the matching config id; three copies of the same equipment give 3.
        foreach (EquipData value in UserDataManager.Instance.mBagDataManager.mBagEquipData.Values)
        {
            if (value.tEquipProID == _shopPro.tObjectId)
            {
                num++;
            }
        }
        return num;
    }
}
