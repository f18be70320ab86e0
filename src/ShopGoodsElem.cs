/*
 * Runs one goods cell in a shop list. Init takes a goods config record and fills the cell: the
 * discounted price, a name, icon and border chosen by object type, how many the player owns, the
 * currency icon, a remaining-purchases label and the sold-out state. It also calls
 * CheckPerchaseCondition, which points the buy button either at Perchase or at a tip about an
 * unmet requirement. The static RequestEnough checks the player's balance and sends BUY_GOODS,
 * storing the shop id in the shared buyId. When that opcode comes back, every enabled cell whose
 * shop id matches calls Init again. Most entry points first offer the call to Lua through UseLua
 * and stop if Lua handled it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// Exposed to Lua, and inherits the UseLua hooks that let a script replace each method body.
/// </summary>
[LuaExport]
public class ShopGoodsElem : HotFixBridge
{
  //物品类型
  public enum GoodsType : int
  {
    /// <summary>
    /// Values are compared against the record's tObjectType in Init and ShowDesc to choose how a
    /// goods entry is looked up and shown.
    /// </summary>
    GOODS_TYPE_PROP = 1,
    GOODS_TYPE_EQUIP = 2,
    GOOD_TYPE_ATTR = 3,
    GOODS_TYPE_HERO = 4, 
    GOODS_TYPE_MARK = 7,
		GOODS_TYPE_RUNE = 9,
		
	}
  /// <summary>
  /// Only SHOP_GOODS_FALSE is read, in ShowDesc: a tChestShow equal to it turns off the chest
  /// preview popup.
  /// </summary>
  public enum ShopGoodsEnum : int
  {
    SHOP_GOODS_TRUE = 1,
    SHOP_GOODS_FALSE = 0,
		
	}
  //显示信息
  public UILabel goodsNameLab;
  public UILabel selledPriceLab;
  public UISprite recommandSprite;
  public UISprite sellOutSprite;
  public UISprite promotionSprite;
  public UILabel goodsNumLab;
  public UISprite goodsBorderSpr;
  public UILabel ownedLab;
  public UILabel goodsCDlabl;
  public UISprite coinIcon_1;
  public UISprite goodsIcon;
  public UISprite markAttrSpr;
  /// <summary>
  /// Set by Init and read by every other instance method. The click lambdas read this field when
  /// the click happens, not when they were made, so they always see the latest record.
  /// </summary>
  private ShopGoodsPro mshopGoodsPro;
  public UILabel limitedlab;
  public GameObject buyBtn;
  public BoxCollider boxCol;
  public UILabel buyLimitlab;
  /// <summary>
  /// Reset to 0 by Init and filled by the type-specific branch. ShowDesc passes it to the
  /// description panel as the owned count.
  /// </summary>
  private int ownedNum = 0;
  /// <summary>
  /// The number already bought. For shared shops it comes from the system-wide record, otherwise
  /// from the user's own shop record (0 if there is none).
  /// </summary>
  private int tempNum = 0;
  public UISprite hideSpr;
  public UISprite heroGradeSpr;
  public UISprite needSprite;

  /// <summary>
  /// Holds the record's tGoodsShopId, which is the shop id and not the goods id. OnReceive compares
  /// it with buyId.
  /// </summary>
  private int goodsId;
  /// <summary>
  /// Static, so one value is shared by every cell. RequestEnough sets it and the OnDestroy of any
  /// cell resets it to 0.
  /// </summary>
  private static int buyId;



  /// <summary>
  /// False when the purchase limit is reached or the refresh countdown has run out. Perchase does
  /// nothing while it is false.
  /// </summary>
  public bool isOnSale = true; 
    //英雄是否上阵


  public GameObject alreadyOntroop;

  /// <summary>
  /// Clicking anywhere on the cell opens the description popup, unless Lua's Start handled it.
  /// </summary>
  protected override void Start()
  {
    if (UseLua("Start"))
    {
        return;
    }

    UIEventListener.Get(gameObject).onClick = ShowDesc;
  }


  /// <summary>
	/// 初始化
	/// </summary>
	/// <param name="shopGoodsPro"></param>
	public void Init(ShopGoodsPro shopGoodsPro)
  {
    // A true result means the Lua script did the whole initialisation, so none of the C# setup
    // below runs.
    if (UseLua("Init", shopGoodsPro))
    {
        return;
    }

    ownedNum = 0;
    mshopGoodsPro = shopGoodsPro;
    // The marker shows whenever the object id is in the troop hero list, whatever the object type
    // is.
    alreadyOntroop.SetActive(ShopGoodsManage.troopsHeroIdList.Contains (shopGoodsPro.tObjectId));


    recommandSprite.gameObject.SetActive(shopGoodsPro.tIfShowHot == 1);
    promotionSprite.gameObject.SetActive(shopGoodsPro.tIfShowPromotion == 1);
    // The discount factor is in thousandths, and the cast to int drops the fraction. For example,
    // 99 * 750 / 1000 = 74.25 is shown as 74.
    selledPriceLab.text = ((int)(mshopGoodsPro.tConsumeValue * mshopGoodsPro.tDiscounThoFactor / 1000f)).ToString();
    markAttrSpr.gameObject.SetActive(false);
    heroGradeSpr.gameObject.SetActive(false);
    // Must come after mshopGoodsPro is assigned, because the requirement checks read it.
    CheckPerchaseCondition();
    goodsId = shopGoodsPro.tGoodsShopId;
    // Assumes the user data already has an entry for this shop id.
    ShopData shopData = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData [shopGoodsPro.tGoodsShopId];
    if (shopData.mUserShopGoods.ContainsKey(shopGoodsPro.tGoodsProId))
    {
        // A non-zero refresh time starts the countdown. StopAllCoroutines runs first so that a
        // repeat Init, such as the one after BUY_GOODS, does not leave two countdowns updating the
        // same label.
        if (shopData.mUserShopGoods[shopGoodsPro.tGoodsProId].tGoodsRefreshTime != 0)
        {
            
            //库存更新时间
            isOnSale = true;
            goodsCDlabl.gameObject.SetActive(true);
            StopAllCoroutines();
            StartCoroutine("GoodsCD");
        }

    }
    else
    {
        isOnSale = true;
    }
    // Cleared here so that only props with a quantity other than 1 show the "*n" suffix.
    goodsNumLab.text = string.Empty;
    needSprite.gameObject.SetActive(false);
    switch (shopGoodsPro.tObjectType)
    {
      //道具
      case (int)GoodsType.GOODS_TYPE_PROP:
        // For example, tObjectNum 5 shows "*5" after the name.
        if (shopGoodsPro.tObjectNum != 1)
        {
          goodsNameLab.text = DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].GetName();
          goodsNumLab.text = "*" + shopGoodsPro.tObjectNum;
        }
        else
        {
          goodsNameLab.text = DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].GetName();
        }
        //名称
        KitBagAtlasManager.SetSprite(goodsBorderSpr, DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].tItemColor.ToString());
        //边框
        switch ((ItemType)DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].tItemType)
        {
          case ItemType.ITEM_EQUIP_CHIP:
          case ItemType.ITEM_HERO_DEBRIS:
            // Equipment chips and hero fragments get an extra mask on the icon.
            GlobalCommonFunc.AddChipMask(goodsIcon);
            break;
        }

        // Scans every bag entry. Each match overwrites ownedNum with its own tNum, so the last
        // match wins rather than a sum. A chip or fragment is only counted if its combine table
        // has an entry.
        foreach (KeyValuePair<int, ItemData> d in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
        {
          if (d.Value.tItemProID == shopGoodsPro.tObjectId)
          {
            ItemPro itempro = DownLoadDataManager.Instance.itemProList[d.Value.tItemProID];
            switch ((ItemType)itempro.tItemType)
            {
              case ItemType.ITEM_EQUIP_CHIP:
                //装备碎片：取碎片所对应装备的合成表：itemProList【碎片ID】--》tItemTypeValue  取合成表
                EquipChipCombinePro equipChipCombinepro = null;

                if (DownLoadDataManager.Instance.mEquipChipCombineProDic.ContainsKey(itempro.tItemTypeValue))
                {
                  equipChipCombinepro = DownLoadDataManager.Instance.mEquipChipCombineProDic[itempro.tItemTypeValue];
                }
                else
                {
                  Debuger.LogError("EquipChipCombinePro不包含：" + itempro.tItemTypeValue);
                }

                if (equipChipCombinepro != null)
                {
                  ownedNum = d.Value.tNum;
                }
                break;
              case ItemType.ITEM_HERO_DEBRIS:
                HeroDebrisCombinePro heroDebrisCombinePro = null;

                if (DownLoadDataManager.Instance.mHeroDebrisCombineProDic.ContainsKey(itempro.tItemTypeValue))
                {
                  heroDebrisCombinePro = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[itempro.tItemTypeValue];
                }
                else
                {
                  Debuger.LogError("HeroDebrisCombinePro不包含：" + itempro.tItemTypeValue);
                }

                if (heroDebrisCombinePro != null)
                {
                  ownedNum = d.Value.tNum;
                }
                break;
              default:
                ownedNum = d.Value.tNum;
                break;
            }
          }
        }

        //名称
        KitBagAtlasManager.SetSprite(goodsIcon, DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].tStrItemIcon);//图标
        break;
      //装备
      case (int)GoodsType.GOODS_TYPE_EQUIP:
        //名称
        int ownedNumTmp = 0;
        goodsNameLab.text = DownLoadDataManager.Instance.equipProList[shopGoodsPro.tObjectId].tName;

        KitBagAtlasManager.SetSprite(goodsBorderSpr, DownLoadDataManager.Instance.equipProList[shopGoodsPro.tObjectId].GetBoundIcon());
        //边框
        foreach (EquipData d in Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Values)
        {
          if (d.tEquipProID == shopGoodsPro.tObjectId)
          {
            ownedNumTmp++;
          }
        }
        ownedNum = ownedNumTmp;
        KitBagAtlasManager.SetSprite(goodsIcon, DownLoadDataManager.Instance.equipProList[shopGoodsPro.tObjectId].tIcon);  //图标

        break;

      case (int)GoodsType.GOODS_TYPE_HERO:
        // The object id here is a reward-hero id, not a hero id. The hero and grade are reached
        // through the matching reward entry.
        foreach (KeyValuePair<int, RewardHeroPro> v in DownLoadDataManager.Instance.mRewardHeroProDic)
        {
          if (v.Value.tHeroRewardId == shopGoodsPro.tObjectId)
          {
            heroGradeSpr.gameObject.SetActive(true);
            HeroPro hpo = DownLoadDataManager.Instance.heroDic [v.Value.tHeroProId];
            goodsNameLab.text = hpo.tName;
            heroGradeSpr.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[v.Value.tGrade].tStrHeroGradeIcon;
            KitBagAtlasManager.SetSprite (goodsIcon, hpo.SmallPic);
            goodsBorderSpr.spriteName = v.Value.GetColorIcon ();
          }
        }
        break;

      case (int)GoodsType.GOODS_TYPE_MARK:

		// The "needed" badge shows if any hero in the highest-battle-effect list can wear this
		// mark.
		needSprite.gameObject.SetActive(CheckIsNeed());

		foreach (MarkPro mp in DownLoadDataManager.Instance.mMarkProDic.Values)
        {
            if (mp.tId == shopGoodsPro.tObjectId)
            {
                goodsNameLab.text = mp.GetName();
                KitBagAtlasManager.SetSprite(goodsIcon, mp.GetIcon());
                markAttrSpr.gameObject.SetActive(true);
                markAttrSpr.spriteName = DownLoadDataManager.Instance.mMarkProDic[mp.tId].GetAttrIcon();
                KitBagAtlasManager.SetSprite(goodsBorderSpr, mp.GetBoundIcon());
            }
        }
        // As with props, a later matching mark overwrites the count from an earlier one.
        foreach (Mark m in Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.Values)
        {
          if (m.GetProID() == shopGoodsPro.tObjectId)
          {
            ownedNum = m.tNum;
          }
        }
		break;
      //属性
      case (int)GoodsType.GOOD_TYPE_ATTR:

        // For attribute goods the object id is itself an AttrType, and the owned count is the
        // player's current value of that attribute.
        UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic[(AttrType)shopGoodsPro.tObjectId];
        goodsNameLab.text = userAttrPro.GetName();
        ownedNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr((AttrType)shopGoodsPro.tObjectId);
        KitBagAtlasManager.SetSprite(goodsIcon, DownLoadDataManager.Instance.userAttrDic[(AttrType)shopGoodsPro.tObjectId].GetIcon());
        KitBagAtlasManager.SetSprite(goodsBorderSpr, userAttrPro.GetBoundIcon());//图标

        break;
        //符文
      case (int)GoodsType.GOODS_TYPE_RUNE:
      // Rune goods only set the name and sprites, so ownedNum stays at 0 for them.
      foreach (KeyValuePair<int, RunesPro> v in DownLoadDataManager.Instance.mRunesProDic) {
        if (v.Value.tRunesId == shopGoodsPro.tObjectId) {
          RunesPro rp = DownLoadDataManager.Instance.mRunesProDic[v.Value.tRunesId];
                goodsNameLab.text = rp.tRunesName;
          KitBagAtlasManager.SetSprite (goodsIcon, rp.GetIcon());
                KitBagAtlasManager.SetSprite (goodsBorderSpr, rp.GetBoundIcon());
        }
      }
		  break;
      default:
        break;
    }

    // Maps the consume currency to the icon of the matching user attribute. Currencies not listed
    // leave the sprite unchanged.
    switch (shopGoodsPro.tConsumeType)
    {
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD:
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GOLD].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COIN:
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_HONOR:
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_HONOR].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GRADE:
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_MARK_CHIP:
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_SOUL_STONE:    //魂石
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_SOUL_STONE].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LEAGUE_DONATE:
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LEAGUE_DONATE].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LOTTERY_POINT:
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LOTTERY_POINT].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_CRUSADE_COIN:    //符文密令
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_CRUSADE_COIN].GetIcon();
        break;
      case (int)CurrencyTypeEnum.CURRENCY_TYPE_RUNECHIP:    //符文
        coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_RUNES_CHIP].GetIcon();
        break;
      default:
          break;
    }

    // A shared shop counts purchases system-wide against tGoodsNumLimit. The label is hidden when
    // that limit is 0.
    if (shopGoodsPro.tIfShareShop == 1)
    {
      
      tempNum = Singleton<UserDataManager>.Instance.mShopDataManager.mSysShopGoods [mshopGoodsPro.tGoodsProId].tGoodsBuyNum;  
			int numLimit = DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tGoodsNumLimit;  
			buyLimitlab.gameObject.SetActive (shopGoodsPro.tGoodsNumLimit!=0);
			if (tempNum < numLimit) {
				// Both branches produce the same text. With limit 10 and 3 bought, the label shows
				// "[-]7" and 10.
				buyLimitlab.text = string.Format (LabelDescManager.GetStr ("Shop_GoodsLeft"), "[-]" + (numLimit - tempNum), numLimit);
			} else {
				buyLimitlab.text = string.Format (LabelDescManager.GetStr ("Shop_GoodsLeft"), "[-]" + (numLimit - tempNum), numLimit);
			}
     
			// A limit of 0 means unlimited, so only a non-zero limit that has been reached marks
			// the goods sold out.
			if (tempNum >= DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tGoodsNumLimit  && DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tGoodsNumLimit != 0) {
				isOnSale = false;
				sellOutSprite.gameObject.SetActive (true);
			} else {
				isOnSale = true;
				sellOutSprite.gameObject.SetActive (false);
			}
		} else {
			// A per-user shop counts only this player's purchases against tBuyNumLimit. A goods
			// entry with no user record counts as 0 bought.
			if (Singleton<UserDataManager>.Instance.mShopDataManager.mShopData [mshopGoodsPro.tGoodsShopId].mUserShopGoods.ContainsKey (mshopGoodsPro.tGoodsProId)) {
				tempNum = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData [mshopGoodsPro.tGoodsShopId].mUserShopGoods [mshopGoodsPro.tGoodsProId].tGoodsBuyNum;
			} else {
				tempNum = 0;
			}
			buyLimitlab.gameObject.SetActive (shopGoodsPro.tBuyNumLimit!=0);
			if (DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tBuyNumLimit > tempNum) {
				buyLimitlab.text = string.Format (LabelDescManager.GetStr ("Shop_CanBuy"), "[-]" + (DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tBuyNumLimit - tempNum), DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tBuyNumLimit);
			} else {
				buyLimitlab.text = string.Format (LabelDescManager.GetStr ("Shop_CanBuy"), "[-]" + (DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tBuyNumLimit - tempNum), DownLoadDataManager.Instance.mShopGoodsProDic [mshopGoodsPro.tGoodsProId].tBuyNumLimit);

			}
			// With tBuyNumLimit 5 and tempNum 5 the cell is sold out. With tBuyNumLimit 0 it never
			// is.
			if (tempNum >= shopGoodsPro.tBuyNumLimit && shopGoodsPro.tBuyNumLimit != 0) {
				isOnSale = false;
				sellOutSprite.gameObject.SetActive (true);
			} else {
				isOnSale = true;
				sellOutSprite.gameObject.SetActive (false);
        }
    }
    // Turning off the collider also blocks the click that opens the description, and hideSpr
    // covers the cell.
    boxCol.enabled = isOnSale;
		hideSpr.gameObject.SetActive(!isOnSale);
	}
	/// <summary>
	/// Returns true if any hero from highestBattleEffectHeroList can wear the mark in
	/// mshopGoodsPro.tObjectId. A Lua override supplies the result through its out value.
	/// </summary>
	private bool CheckIsNeed() {
		bool isNeed = false;
		if (UseLua<bool>("CheckIsNeed", out isNeed)) {
			return isNeed;
		}

		List<HeroData> markHeroList = Singleton<UserDataManager>.Instance.mHeroDataManager.highestBattleEffectHeroList();
		for (int i = 0; i < markHeroList.Count; i++) {
			if (markHeroList[i].CanWearMark(mshopGoodsPro.tObjectId, false)) {
				return true;
			}
		}
		return false;
	}
  /// <summary>
  /// 检测购买条件
  /// </summary>
  private void CheckPerchaseCondition()
  {
    // Checks run in a fixed order: VIP level, then character level range, then league level. The
    // first one that fails grays the button and replaces its click with a tip.
    if (UseLua("CheckPerchaseCondition"))
    {
        return;
    }

    // One builder is shared by every tip click. Setting Length to 0 after each message stops the
    // text from building up over repeated clicks.
    StringBuilder str = new StringBuilder();
    UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
    //Vip等级不足
    if (mshopGoodsPro.tGoodsVipLv > userAttr.GetAttr(AttrType.ATTR_VIP_LV))
    {
      TextureToGray.ChangeToGray(buyBtn.GetComponent<UISprite>());

      UIEventListener.Get(buyBtn).onClick = (GameObject o) =>
      {
        GlobalModule.Instance.ShowTextTips(str.AppendFormat(LabelDescManager.GetStr("Shop_InsufficientVipLvTips"), "VIP" + mshopGoodsPro.tGoodsVipLv + "[-]").ToString());          //VIP等级不足
        str.Length = 0;
      };
    }
    //等级不足
    else if (userAttr.GetAttr(AttrType.ATTR_LV) <= mshopGoodsPro.tGoodsDownLv || userAttr.GetAttr(AttrType.ATTR_LV) > mshopGoodsPro.tGoodsUpLv)
    {
      TextureToGray.ChangeToGray(buyBtn.GetComponent<UISprite>());
      UIEventListener.Get(buyBtn).onClick = (GameObject o) =>
      {
        // This tip uses the same label key as the VIP tip, with an "Lv" value put in.
        GlobalModule.Instance.ShowTextTips(str.AppendFormat(LabelDescManager.GetStr("Shop_InsufficientVipLvTips"), "Lv" + (mshopGoodsPro.tGoodsDownLv + 1) + "[-]").ToString());
        //等级不足
        str.Length = 0;
      };
    }
    //公会等级不足
    else if (Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.tLeagueLv < mshopGoodsPro.tLeagueLv)
    {
      TextureToGray.ChangeToGray(buyBtn.GetComponent<UISprite>());
      UIEventListener.Get(buyBtn).onClick = (GameObject o) =>
      {
        GlobalModule.Instance.ShowTextTips(str.AppendFormat(LabelDescManager.GetStr("Shop_InsufficientLeagueLvTips"), mshopGoodsPro.tLeagueLv + "[-]").ToString());
        //等级不足
        str.Length = 0;
      };
    }
    else
    {
      // Assigning onClick replaces any earlier tip handler, so calling Init again after the
      // requirements are met restores normal buying.
      TextureToGray.ChangeToNormal(buyBtn.GetComponent<UISprite>());
      UIEventListener.Get(buyBtn).onClick = (Perchase);
    }
  }

  /// <summary>
  /// 显示物品信息
  /// </summary>
  private void ShowDesc(GameObject go)
  {
    // Chooses a popup by object type. The callbacks run once the popup has loaded and set up the
    // component on it.
    if (UseLua("ShowDesc", go))
    {
        return;
    }

    if (mshopGoodsPro.tObjectType == (int)GoodsType.GOODS_TYPE_MARK)
    {
      System.Action<GameObject> ProcAfterLoadCompleted_1 = delegate(GameObject obj)
      {
        MarkInfo markInfo = obj.GetComponent<MarkInfo>();
        markInfo.Init(DownLoadDataManager.Instance.mMarkProDic[mshopGoodsPro.tObjectId]);
      };
      PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MarkInfoPanel, ProcAfterLoadCompleted_1);
    }
    else if (mshopGoodsPro.tObjectType == (int)GoodsType.GOODS_TYPE_RUNE)
    {
      System.Action<GameObject> ProcAfterLoadCompleted_1 = delegate(GameObject obj)
      {
        ShowDescPanel showDescPanel = obj.GetComponent<ShowDescPanel>();
        // The rune panel gets its name, sprites and owned count from this cell's current display
        // rather than from config.
        showDescPanel.Init(mshopGoodsPro.tGoodsProId, goodsNameLab.text, goodsIcon.spriteName, ownedNum.ToString(), goodsBorderSpr.spriteName);
      };
      PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShowDescPopView, ProcAfterLoadCompleted_1);
    }
    else
    {
      //金魔方预览处理
      ItemPro itempro = DownLoadDataManager.GetDicValue<int, ItemPro>(mshopGoodsPro.tObjectId, DownLoadDataManager.Instance.itemProList);
        //金魔方的标识是7
      if (itempro.tItemUseEffectType == (int)GiveTypeEnum.GIVE_REWARD && mshopGoodsPro.tChestShow != (int)ShopGoodsEnum.SHOP_GOODS_FALSE)//前端预览二次弹窗
      {
        System.Action<GameObject> ProcAfterLoadCompleted_1 = delegate(GameObject obj)
        {
          //判断打开类型
          CheckVipShopItemMan checkVipShopItemMan = obj.GetComponent<CheckVipShopItemMan>();
          checkVipShopItemMan.Init(mshopGoodsPro);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VipCheckShopItemInfoPanel, ProcAfterLoadCompleted_1);
      }
      else
      {
        System.Action<GameObject> ProcAfterLoadCompleted_1 = delegate(GameObject obj)
        {
          ShowDescPanel showDescPanel = obj.GetComponent<ShowDescPanel>();
          showDescPanel.Init(mshopGoodsPro.tGoodsProId, goodsNameLab.text, goodsIcon.spriteName, ownedNum.ToString(), goodsBorderSpr.spriteName);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShowDescPopView, ProcAfterLoadCompleted_1);
      }
    }
  }

  /// <summary>
  /// Skips the C# cleanup when isUseOnDestroy is set. Otherwise destroying any cell clears the
  /// shared buyId, which stops all cells from refreshing on the next BUY_GOODS reply.
  /// </summary>
  protected override void OnDestroy()
  {
        base.OnDestroy();

        if (isUseOnDestroy)
        {
            return;
        }

        buyId = 0;
    }
 

  /// <summary>
  /// 购买
  /// </summary>
  /// <param name="sender"></param>
  private void Perchase(GameObject sender)
  {
    // Checks isOnSale again because GoodsCD can clear it without rewiring the button or turning
    // off the collider.
    if (isOnSale)
    {             
      System.Action<GameObject> ProcAfterLoadCompleted_1 = delegate(GameObject obj)
      {
        ShoppingInter shoppingInter = obj.GetComponent<ShoppingInter>();
        shoppingInter.InitSpecialShopping(mshopGoodsPro);
      };
      PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShoppingPanel, ProcAfterLoadCompleted_1);
    }
  }
  
  /// <summary>
  /// 请求是否足够
  /// </summary>
  /// <param name="currenyTypeEnum"></param>
  /// <param name="price"></param>
  /// <param name="num"></param>
  public static void RequestEnough(CurrencyTypeEnum currenyTypeEnum, int price, int num, int buyShopId, int buyGoodId)
  {
    // The Lua hook gets the price, count and ids but not the currency type.
    if (LuaHander.UseLuaStatic<int, int, int, int>("Login/ShopGoodsElem_Lua.RequestEnough", price, num, buyShopId, buyGoodId))
    {
      return;
    }
    // Recorded before the balance check, so buyId changes even when no purchase is sent.
    buyId = buyShopId;
    switch (currenyTypeEnum)
    {
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COIN:
        // In each case the price is compared directly with the balance. Only when the balance is
        // enough is BUY_GOODS sent.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else if(!GlobalCommonFunc.HaveItem(AttrType.ATTR_COIN))
        {
          GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughCoin"),
              delegate()
              {
                LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldPointPanel,null,null);
              });
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else
        {
          // A shortage of gold always shows a tip whose callback opens the VIP panel.
          GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughDiamond"),
            delegate ()
            {
              LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, null, null);
            });
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_HONOR:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_HONOR) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else
        {
            // A shortage of honor goes straight to EasyGetResource.
            EasyGetResource(AttrType.ATTR_HONOR);
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GRADE:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_EQUIP_GRADE))
        {
          GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_NotEnoughGrade"), delegate ()
          {
            EasyGetResource(AttrType.ATTR_EQUIP_GRADE);
          });
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_MARK_CHIP:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else
        {
            // Mark chips, soul stones, lottery points, crusade coins and rune chips all use
            // EasyGetResource when short.
            EasyGetResource(AttrType.ATTR_MARK_CHIP);
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_SOUL_STONE:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SOUL_STONE) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else
        {
            EasyGetResource(AttrType.ATTR_SOUL_STONE);
        }

        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LOTTERY_POINT:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LOTTERY_POINT) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else
        {
            EasyGetResource(AttrType.ATTR_LOTTERY_POINT);
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_LEAGUE_DONATE:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_DONATE) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else if(!GlobalCommonFunc.HaveItem(AttrType.ATTR_LEAGUE_DONATE))
        {
          GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Sociaty_Technology_DonateNotEnough"),
              delegate()
              {
                  LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyDonatePanel, null, null);
              });
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_CRUSADE_COIN:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_CRUSADE_COIN) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else
        {
          EasyGetResource(AttrType.ATTR_CRUSADE_COIN);
        }
        break;
      case CurrencyTypeEnum.CURRENCY_TYPE_RUNECHIP:
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_CHIP) >= price)
        {
          Singleton<SendPacket>.Instance.BUY_GOODS(buyShopId, buyGoodId, num);
        }
        else
        {
            EasyGetResource(AttrType.ATTR_RUNES_CHIP);
        }

        break;
      // Unknown or unlisted currencies send nothing and show nothing.
      case CurrencyTypeEnum.CURRENCY_TYPE_ENUM_UNKNOW:
      default:
        break;
    }
  }

  /// <summary>
  /// Does nothing when HaveItem is true for this attribute. Otherwise it opens the get-path view
  /// for the attribute's item if tAttItemId is positive, and if not, shows a "not enough" tip with
  /// the attribute's name.
  /// </summary>
  public static void EasyGetResource(AttrType attr)
  {
    if (LuaHander.UseLuaStatic<AttrType>("Login/ShopGoodsElem_Lua.EasyGetResource", attr))
    {
      return;
    }

    if (GlobalCommonFunc.HaveItem(attr))
    {
        return;
    }

    UserAttrPro tempPro = DownLoadDataManager.Instance.userAttrDic[attr];

    if (tempPro.tAttItemId > 0)
    {
        GetPathManager.Show(DownLoadDataManager.Instance.itemProList[tempPro.tAttItemId], false);
    }
    else
    {
        GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("UserAttr_Resource_NotEnough"), tempPro.GetName()));
    }
  }

  /// <summary>
  /// 商品CD
  /// </summary>
  /// <returns></returns>
  IEnumerator GoodsCD()
  {
    // Runs until Init stops it or the object is disabled or destroyed. Each pass reads the refresh
    // time again, so a changed server value shows on the next frame.
    while (true)
    {
      // A zero wait resumes about once a frame.
      yield return new WaitForSeconds(0);
      // Assumes the user record still exists. Init only starts this coroutine when it did.
      int CDTime = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[mshopGoodsPro.tGoodsShopId].mUserShopGoods[mshopGoodsPro.tGoodsProId].tGoodsRefreshTime;
      // The label shows refresh time minus synced now. A refresh time of 1000 with now at 940
      // shows 60 seconds left.
      goodsCDlabl.text = TimeManager.GetTimeString(CDTime - TimeManager.GetEpochSyn(), "HH:mm:ss");
      // After expiry the label is hidden and isOnSale cleared, and this is repeated every frame
      // because the loop keeps going. The collider and sold-out sprite are left as they are.
      if (CDTime - TimeManager.GetEpochSyn() <= 0)
      {
          goodsCDlabl.gameObject.SetActive(false);
          isOnSale = false;     
      }
    }
  }

  protected override void OnEnable()
  {
    if (UseLua("OnEnable"))
    {
        return;
    }

    // Cells listen for server replies only while enabled. OnDisable's matching removal keeps the
    // handler from being added twice.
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

  /// <summary>
  /// Reacts only to BUY_GOODS. goodsId holds tGoodsShopId and buyId holds buyShopId, so every
  /// enabled cell from the shop just bought from runs Init again and picks up the new buy counts
  /// and sold-out state.
  /// </summary>
  public void OnReceive(Opcodes opCode)
  {
    switch (opCode)
    {
      case Opcodes.BUY_GOODS:
        // goods为购买的id
        if (buyId == goodsId)
        {
          Init(mshopGoodsPro);
        }
        break;
    }
  }
}
