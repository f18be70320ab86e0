/*
 * Drives a purchase confirmation popup. One of two init methods fills in the icons, name, owned
 * count, unit price and remaining purchase allowance; the player then sets a quantity and
 * confirms. InitSpecialShopping serves shop goods and leaves mShopID at the goods' shop id.
 * InitOther serves a mark bought with mark chips and sets mShopID to -1, which later moves Ensure
 * and the max button onto the mark path. The quantity is held in index and changed by
 * press-and-hold on plus/minus (ChangeBuyNumOnPress with the SpeedUp coroutine) or by the max
 * button, and each change goes through OnDisplay to recompute totalPrice. Most methods first offer
 * their call to UseLua and return at once when it returns true.
 */
using UnityEngine;
using System.Collections;

[LuaExport]
public class ShoppingInter : HotFixBridge 
{
	public UISprite goodsIcon;
	public UISprite moneyIcon;
	public UISprite borderSprite;
	public UISprite AttrSprite;
	public UISprite ownMoneyIcon;
	public UISprite heroGradeSpr;

	public UILabel goodsName;
	public UILabel ownedlab;
	public UILabel realPrice;
	public UILabel buyLimitedLab;
	public UILabel buyLab;
	public UILabel userAttrLab;
	public UILabel goodsNumLab;

	public GameObject plusBtn;
	public GameObject decreaseBtn;
	public GameObject maxBuyBtn;
	public GameObject ensureBtn;
	public GameObject cancelBtn;
	public GameObject quitBtn;
	public GameObject iconBtn;
	
	int mShopID;
	int mGoodID;
	/// <summary>
	/// Quantity currently chosen. It starts at 1, and every control that lowers it keeps it at 1 or
	/// more.
	/// </summary>
	int index = 1;
	/// <summary>
	/// Remaining allowance: the goods' limit minus what was already bought, or 99 when there is no
	/// limit. It is the upper bound for the hold-to-change controls and for MaxNum.
	/// </summary>
	int buyNum = 1;

	private ShopGoodsPro mshopGoodsPro;
	/// <summary>
	/// Unit price after discount. totalPrice is mPrice times index once OnDisplay has run, and it
	/// is the amount Ensure charges or checks against.
	/// </summary>
	private int mPrice;
	private int totalPrice;
	private int num = 0;
	int panelDepth;
	/// <summary>
	/// Mark id set by InitOther and sent by Ensure on the mark path.
	/// </summary>
	int markID = 0;
	/// <summary>
	/// Direction for SpeedUp: true steps up (plus held), false steps down (minus held).
	/// </summary>
	bool buyFlag;

	static System.Action elf;

	protected override void Start ()
	{
		if(UseLua("Start"))
		{
			return;
		}
		// Plus and minus react to both press and release so holding them can repeat; max reacts to
		// a click.
		UIEventListener.Get(plusBtn).onPress =  ChangeBuyNumOnPress;
		UIEventListener.Get(decreaseBtn).onPress = ChangeBuyNumOnPress;
		UIEventListener.Get(maxBuyBtn).onClick = ChangeLab;
		UIEventListener.Get(ensureBtn).onClick = Ensure;
		UIEventListener.Get(cancelBtn).onClick = Cancel;
		UIEventListener.Get(quitBtn).onClick = Cancel;
		// The depth taken here is kept so ShowDesc can place the description popup one level above
		// this panel.
		panelDepth = DepthManager.nextUnusedDepth;
		GetComponent<UIPanel>().depth = panelDepth;
	}

	public void InitSpecialShopping(ShopGoodsPro shopGoodsPro)
	{
		if(UseLua("InitSpecialShopping", shopGoodsPro))
		{
			return;
		}
		// Stored for ChangeLab, which asks MaxNum about this goods id.
		mshopGoodsPro = shopGoodsPro;  
		// Hidden by default; only the hero case shows the grade badge again.
		heroGradeSpr.gameObject.SetActive(false);

		int tempNum = 0;
		mGoodID = shopGoodsPro.tGoodsProId;
		mShopID = shopGoodsPro.tGoodsShopId;

		// A bundle count of 1 shows no multiplier; a count of 10 shows ×10.
		if(shopGoodsPro.tObjectNum != 1)
		{
			goodsNumLab.text = "×" + shopGoodsPro.tObjectNum;
		}
		else
		{
			goodsNumLab.text = string.Empty;
		}

		switch(mshopGoodsPro.tObjectType)                           //表里定义对象类型
		{   
		case 4:									//英雄
			RewardHeroPro rewardHeroPro  = DownLoadDataManager.Instance.mRewardHeroProDic[mshopGoodsPro.tObjectId];
			HeroPro mHero = DownLoadDataManager.Instance.heroDic[rewardHeroPro.tHeroProId];
			goodsName.text = mHero.GetName();
			KitBagAtlasManager.SetSprite(goodsIcon, mHero.GetIcon());
			KitBagAtlasManager.SetSprite(borderSprite, rewardHeroPro.GetColorIcon());

			heroGradeSpr.gameObject.SetActive(true);
			heroGradeSpr.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[rewardHeroPro.tGrade].tStrHeroGradeIcon;

			ownedlab.text = LabelDescManager.GetStr("Sign_HaveNone");

			// Hero ownership is yes/no. The label starts as not owned and flips on the first owned
			// hero with the same template id.
			foreach (HeroData hero in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
			{
				if(mHero.GetProID() == hero.mHeroProId)
				{
					ownedlab.text = "[744C1C]" + LabelDescManager.GetStr("Sign_YouHave");
					break;
				}
			}
			break;
		case 1:									//道具
			ItemPro itemShopping = DownLoadDataManager.Instance.itemProList[mshopGoodsPro.tObjectId];
			goodsName.text = itemShopping.GetName();
			KitBagAtlasManager.SetSprite(goodsIcon, itemShopping.GetIcon());        
			KitBagAtlasManager.SetSprite(borderSprite,itemShopping.GetBoundIcon());
			tempNum = DownLoadDataManager.Instance.CheckResource(itemShopping.GetProID());
			ownedlab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),"[-][763712]" + tempNum);
			break;
		case 2:									//装备
			EquipPro equipShopping = DownLoadDataManager.Instance.equipProList[mshopGoodsPro.tObjectId];
			goodsName.text = equipShopping.GetName();
			KitBagAtlasManager.SetSprite(goodsIcon, equipShopping.GetIcon());
			KitBagAtlasManager.SetSprite(borderSprite,equipShopping.GetBoundIcon());                //当前拥有的该装备数量
			// Counts equipment pieces in the bag with this template id. num is a field, and
			// ShowDesc later passes it on as the owned count.
			foreach (EquipData equip in Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Values)
			{
				if(equip.tEquipProID == shopGoodsPro.tObjectId)
				{
					num ++;
				}
			}
			tempNum = num;
			ownedlab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),"[-][763712]" + tempNum);
			break;
		case 7:									//印记
			MarkPro markPro = DownLoadDataManager.Instance.mMarkProDic[mshopGoodsPro.tObjectId];
			goodsName.text = markPro.GetName();
			KitBagAtlasManager.SetSprite(goodsIcon, markPro.GetIcon());
			AttrSprite.gameObject.SetActive(true);
			KitBagAtlasManager.SetSprite(AttrSprite, DownLoadDataManager.Instance.mMarkProDic[shopGoodsPro.tObjectId].GetAttrIcon());
			KitBagAtlasManager.SetSprite(borderSprite, markPro.GetBoundIcon());
			// A mark absent from the owned dictionary leaves tempNum at 0.
			if(Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.ContainsKey(markPro.GetProID()))
			{
				tempNum = Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic[markPro.GetProID()].tNum;
			}
			ownedlab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),"[-][763712]" + tempNum);
			break;
		case 3:										//资源						
			goodsName.text = DownLoadDataManager.Instance.userAttrDic[(AttrType)shopGoodsPro.tObjectId].GetName();
			tempNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr((AttrType)shopGoodsPro.tObjectId);
			ownedlab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),"[-][763712]" + tempNum);
			KitBagAtlasManager.SetSprite(goodsIcon, DownLoadDataManager.Instance.userAttrDic[(AttrType)shopGoodsPro.tObjectId].GetIcon());
			break;
		case 9:										//符文
			RunesPro runesPro = DownLoadDataManager.Instance.mRunesProDic[shopGoodsPro.tObjectId];
			goodsName.text = runesPro.tRunesName;
			KitBagAtlasManager.SetSprite(goodsIcon, runesPro.GetIcon());
			KitBagAtlasManager.SetSprite(borderSprite, runesPro.GetBoundIcon());

			tempNum = Singleton<UserDataManager>.Instance.mRunesDataManager.GetRunesNum(shopGoodsPro.tObjectId);
			ownedlab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),"[-][763712]" + tempNum);
			break;
		}
        // The discount factor is per mille and the float result is truncated: 500 at factor 800
        // gives 400, and 333 at 999 gives 332 (from 332.667).
        mPrice= (int)((float)mshopGoodsPro.tConsumeValue * mshopGoodsPro.tDiscounThoFactor/1000f);              //表里对应的道具购买所需价格
		totalPrice = mPrice;                               //道具购买的总价
		realPrice.text = mPrice.ToString();
		UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;

		// Maps the consume type code to the currency whose icon and balance are shown. A code not
		// listed leaves both widgets as they were. MaxNum uses the same mapping.
		switch(shopGoodsPro.tConsumeType)                 //表里定义金币类型
		{
		case 1:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GOLD].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GOLD].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_GOLD).ToString();
			break;
		case 2:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_COIN).ToString();
			break;
		case 3:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_HONOR].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_HONOR].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_HONOR).ToString();
			break;
		case 4:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE).ToString();
			break; 
		case 7:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_MARK_CHIP).ToString();
			break;
		case 6:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_SOUL_STONE].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_SOUL_STONE].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_SOUL_STONE).ToString();
			break;
		case 8:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LEAGUE_DONATE].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LEAGUE_DONATE].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_LEAGUE_DONATE).ToString();
			break;
		case 5:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LOTTERY_POINT].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LOTTERY_POINT].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_LOTTERY_POINT).ToString();
			break;     
		case 11:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_CRUSADE_COIN].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_CRUSADE_COIN].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_CRUSADE_COIN).ToString();			
			break;
		case 12:
			moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_RUNES_CHIP].GetIcon();
			ownMoneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_RUNES_CHIP].GetIcon();
			userAttrLab.text = userAttr.GetAttr(AttrType.ATTR_RUNES_CHIP).ToString();
			break;
		}

		// Units already bought from this shop; a goods id with no purchase record counts as 0.
		int buyed = 0;
		if(Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[shopGoodsPro.tGoodsShopId].mUserShopGoods.ContainsKey(shopGoodsPro.tGoodsProId))
		{
			buyed = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[shopGoodsPro.tGoodsShopId].mUserShopGoods[shopGoodsPro.tGoodsProId].tGoodsBuyNum;
		}
		if(DownLoadDataManager.Instance.mShopGoodsProDic[shopGoodsPro.tGoodsProId].tBuyNumLimit != 0)
		{
			// Example: a limit of 5 with 2 already bought leaves buyNum at 3.
			buyNum = DownLoadDataManager.Instance.mShopGoodsProDic[shopGoodsPro.tGoodsProId].tBuyNumLimit - buyed;  //剩余购买量 
		}
		else
		{
			buyNum = 99;                                          //购买没有论次限制默认为99
		}
		buyLimitedLab.gameObject.SetActive(!(DownLoadDataManager.Instance.mShopGoodsProDic[shopGoodsPro.tGoodsProId].tBuyNumLimit == 0));
		// This must come after the price and allowance are set above, because MaxNum divides by
		// mPrice and caps at buyNum. The figure shown is what the balance can actually buy within
		// the allowance.
		buyLimitedLab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_TodayLimit"),"[-][763712]" + MaxNum(mshopGoodsPro.tGoodsProId));        //配表需求物品可购买
		buyLab.text = index.ToString() + "/" + buyNum.ToString();                                                              //是否可购买数量
		// Only goods of shop 4 open the description popup from their icon; for other shops any
		// earlier handler is cleared.
		if(shopGoodsPro.tGoodsShopId == 4)
		{
			UIEventListener.Get(iconBtn).onClick = ShowDesc;			
		}
		else
		{
			UIEventListener.Get(iconBtn).onClick = null;	
		}
	}

	public void InitOther(ICard iCard)
	{
		if(UseLua("InitOther", iCard))
		{
			return;
		}
		heroGradeSpr.gameObject.SetActive(false);

		// The card is cast to MarkPro, so any other ICard type throws InvalidCastException here.
		MarkPro markPro = (MarkPro)iCard;
		markID = markPro.GetProID();
		goodsName.text = markPro.GetName();
		// The price is the mark's chip cost, and the currency shown and charged is mark chips.
		mPrice = markPro.tBuyCostChip;
		totalPrice = mPrice;
		realPrice.text = mPrice.ToString();
		KitBagAtlasManager.SetSprite(goodsIcon, markPro.GetIcon());
		moneyIcon.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP].GetIcon();//签到时的price
        AttrSprite.gameObject.SetActive(true);
		userAttrLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP).ToString();
		KitBagAtlasManager.SetSprite(AttrSprite,DownLoadDataManager.Instance.mMarkProDic[iCard.GetProID()].GetAttrIcon());
		KitBagAtlasManager.SetSprite(borderSprite,markPro.GetBoundIcon());
        buyLimitedLab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_TodayLimit"),"[-][763712]" + 1);
        // -1 selects the mark path: Ensure sends a mark purchase instead of a shop request, and
        // the max button keeps the quantity at 1.
        mShopID = -1;
        buyLab.text = index.ToString() + "/" + 1;
        ownedlab.text = "[744C1C]" + string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),"[-][763712]" + 0);
        UIEventListener.Get(iconBtn).onClick = null;
	}

	void Ensure(GameObject go)
	{
		if(UseLua("Ensure",go))
		{
			return;
		}
		// Shop path: the request helper receives the currency type, total price, quantity, shop id
		// and goods id, and then the popup closes.
		if(mShopID >= 0)
		{
            ShopGoodsElem.RequestEnough((CurrencyTypeEnum)DownLoadDataManager.Instance.mShopGoodsProDic[mGoodID].tConsumeType, totalPrice, index, mShopID, mGoodID);
            PopViewManager.ClosePopPanel(gameObject);
		}
		else
		{
			// Mark path: the balance check uses totalPrice, but the packet asks for one mark.
			if(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP) >= totalPrice)// 发包
			{
				Singleton<SendPacket>.Instance.MARK_CS_BUY(markID,1);
			}
			else
			{
                // On a shortfall, the tip's callback opens the mark altar panel. The popup closes
                // in both branches.
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Shop_LackMarkChip"), delegate()
				{
                    LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_MarkAltarPanel);
				});
			}
			PopViewManager.ClosePopPanel(gameObject);
		}
	}

	void Cancel(GameObject go)
	{
        PopViewManager.ClosePopPanel(gameObject);
	}

	/// <summary>
	/// Adjusts the quantity by button. Plus stops at MaxNum (what the balance affords within the
	/// allowance), minus stops at 1, and max jumps straight to MaxNum. Start wires only the max
	/// button to this method.
	/// </summary>
	void ChangeLab(GameObject go)
	{
		if(UseLua("ChangeLab", go))
		{
			return;
		}
		if(go == plusBtn && index < MaxNum(mshopGoodsPro.tGoodsProId))
		{
			index++;
		}
		if(go == decreaseBtn && index>1)
		{
			index--;
		}
		if(go == maxBuyBtn)
		{
			if(mShopID >= 0)
			{
				index = MaxNum(mshopGoodsPro.tGoodsProId);
				// MaxNum is 0 when even one unit is unaffordable (for example, 150 gold at a price
				// of 200), so the quantity is clamped back to 1.
				if(index < 1)
				{
					index = 1;
				}
			}
			else
			{
				index = 1;
			}
		}
		OnDisplay();
	}

	/// <summary>
	/// Refreshes derived state from index: a unit price of 400 and index 3 give totalPrice 1200 and
	/// the label 3/buyNum. Every quantity change must call this, or Ensure would use a stale total.
	/// </summary>
	void OnDisplay()
	{
		totalPrice = mPrice*index;                          
		realPrice.text = totalPrice.ToString();     
		buyLab.text = index.ToString() + "/" + buyNum.ToString();
	}

	/// <summary>
	/// A press steps once immediately and then starts SpeedUp to repeat while held; a release stops
	/// it. The coroutine is started by name so StopCoroutine with the same string can end it. Here
	/// the upper bound is buyNum, not what the balance affords.
	/// </summary>
	void ChangeBuyNumOnPress(GameObject go, bool isPress)
	{
		if(UseLua("ChangeBuyNumOnPress", go, isPress))
		{
			return;
		}
		if(go == plusBtn)
		{
			buyFlag = true;
			// No coroutine starts when the quantity is already at its bound, so holding the button
			// at the limit does nothing.
			if(isPress)
			{
				if(index<buyNum)
				{
					index++;
					StartCoroutine("SpeedUp");
				}
			}
			else
			{
				StopCoroutine("SpeedUp");
			}
		}
		if(go == decreaseBtn)
		{
			buyFlag = false;
			if(isPress)
			{
				if(index>1)
				{
					index--;
					StartCoroutine("SpeedUp");
				}
			}
			else
			{
				StopCoroutine("SpeedUp");
			}
		}
		OnDisplay();
	}

	/// <summary>
	/// Opens the description popup. The callback receives the created panel, fills it with this
	/// panel's current name, icon, border and num, and sets its depth one above panelDepth.
	/// </summary>
	void ShowDesc(GameObject go)
	{
        System.Action<GameObject> action = delegate(GameObject obj)
        {
            ShowDescPanel showDescPanel = obj.GetComponent<ShowDescPanel>();
            showDescPanel.Init(mGoodID, goodsName.text, goodsIcon.spriteName,num.ToString(),borderSprite.spriteName);
            showDescPanel.GetComponent<UIPanel>().depth = panelDepth + 1;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShowDescPopView, action);
	}

	/// <summary>
	/// Caps the quantity at the smaller of balance / unit price (integer division) and buyNum.
	/// </summary>
	private int MaxNum(int goodsID)
	{
		int result;
		if (UseLua("MaxNum", out result, goodsID))
		{
			return result;
		}
		UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
		int last = 0;
		
		// The cap is the whole number of units the balance affords. For example, 1050 gold at a
		// price of 200 affords 5. A zero price affords any number, so only the allowance applies.
		if(mPrice == 0)
		{
			return buyNum;
		}
		// Same code-to-currency mapping as InitSpecialShopping. A code not listed leaves last at
		// 0, so the cap is 0.
		switch(DownLoadDataManager.Instance.mShopGoodsProDic[goodsID].tConsumeType)
		{
		case 1:
			last = userAttr.GetAttr(AttrType.ATTR_GOLD) / mPrice;
			break;
		case 2:
			last = userAttr.GetAttr(AttrType.ATTR_COIN) / mPrice;
			break;
		case 3:
			last = userAttr.GetAttr(AttrType.ATTR_HONOR) / mPrice;
			break;
		case 4:
			last = userAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE) / mPrice;
			break;
		case 7:
			last = userAttr.GetAttr(AttrType.ATTR_MARK_CHIP) / mPrice;
			break;
		case 6:
			last = userAttr.GetAttr(AttrType.ATTR_SOUL_STONE) / mPrice;
			break;
		case 8:
			last = userAttr.GetAttr(AttrType.ATTR_LEAGUE_DONATE) / mPrice;
			break; 
		case 5:
			last = userAttr.GetAttr(AttrType.ATTR_LOTTERY_POINT) / mPrice;
			break;
		case 11:
			last = userAttr.GetAttr(AttrType.ATTR_CRUSADE_COIN) / mPrice;
			break;
		case 12:
			last = userAttr.GetAttr(AttrType.ATTR_RUNES_CHIP) / mPrice;
			break;
		}
		// Example: 5 affordable with buyNum 3 returns 3, and 0 affordable returns 0.
		return ((last<=buyNum)?last:buyNum);
	}

	/// <summary>
	/// Auto-repeat for a held button. After a 0.5 s delay, it moves index one step per frame in the
	/// buyFlag direction, clamped to 1..buyNum as read once the delay ends, and refreshes the
	/// display each frame until StopCoroutine ends it. Example: with buyNum 3 and plus held from 1,
	/// index becomes 2 at the press, 3 on the first frame after the delay, then stays at 3.
	/// </summary>
	IEnumerator SpeedUp()
	{
		yield return new WaitForSeconds(0.5f);
		int num = buyNum;
		while(true)
		{
			yield return null;
			if(buyFlag)
			{
				index++;
				if(index>num)
				{
					index = num;
				}
			}
			else
			{
				index--;
				if(index<1)
				{
					index = 1;
				}
			}
			OnDisplay();
		}
	}
}
