/*
 * Fills a bag detail panel for either a normal item or an equipment piece, and wires up its action
 * buttons. Each Init overload records the shown data and its BagType. It then writes the name,
 * description and price through InitICard, and picks which buttons show, which slot they sit in
 * and which handler each click runs. OnReceiveRefresh looks the current entry up again by ID and
 * re-runs Init, or hides the panel through the stored callback once the entry is gone. The click
 * handlers read the stored data to open pop panels or send use and sell packets. Most methods
 * first call UseLua with their own name and return early when it reports true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class BagItemDetails : HotFixBridge
{
	public UISprite iconSprite;
	public UISprite iconBoundSprite;
	public UILabel nameLab;
	public UILabel OtherLab;
	public UILabel infoLab;
	public UILabel priceLab;
	public GameObject useBtn;
	public GameObject sellBtn;
	public GameObject synthBtn;
	public GameObject sthengthenBtn;
	public GameObject decomposeBtn;

	//按钮摆放位置,左，中，右
	private Vector3 leftVector3;
	/// <summary>
	/// The button slots are read from the prefab in Start, so Init relies on Start having run;
	/// until then all three slots are zero vectors.
	/// </summary>
	private Vector3 middleVector3;
	private Vector3 rightVector3;
	/// <summary>
	/// Applied to a button that sits alone in the middle slot; other layouts reset the scale to
	/// Vector3.one.
	/// </summary>
	private Vector3 lengthenScale;


	/// <summary>
	/// Decides which of itemData or equipData is current; the other field may still hold an earlier
	/// value.
	/// </summary>
	private BagType type;
	private ItemData itemData;
	private EquipData equipData;
	private Mark markData;
	/// <summary>
	/// Replaced only when Init gets a non-null callback, so the refresh path can pass null and
	/// still keep the callback from the first Init.
	/// </summary>
	private Action HideDetailsInfo;


	protected override void Start()
	{
        if (UseLua("Start"))
        {
            return;
        }
        leftVector3 = sellBtn.transform.localPosition;
		rightVector3 = useBtn.transform.localPosition;
		// The midpoint of the sell and use slots; for example, sell at (-100,0,0) and use at
		// (100,0,0) give (0,0,0).
		middleVector3 = (leftVector3+rightVector3)/2;
		lengthenScale = new Vector3(1.1f, 1, 1);
		InitBtns();
	}

	/// <summary>
	/// 常规物品类型所有按鈕的初始化
	/// </summary>
	private void InitBtns()
	{
        if (UseLua("InitBtns"))
        {
            return;
        }
        useBtn.SetActive(false);
		sellBtn.SetActive(false);
		synthBtn.SetActive(false);
		sthengthenBtn.SetActive(false);
		decomposeBtn.SetActive(false);
	}

	/// <summary>
	/// 当收到刷新详细信息的回调时候，进行详细信息的刷新
	/// </summary>
	public void OnReceiveRefresh()
	{
        if (UseLua("OnReceiveRefresh"))
        {
            return;
        }
        switch (type)
		{
			case BagType.BAG_TYPE_EQUIP:
				// Requires that an equipment Init has already set equipData; the lookup uses the
				// stored equipment ID against the bag's equipment map.
				if (UserDataManager.Instance.mBagDataManager.mBagEquipData.ContainsKey(equipData.tEquipID))
				{
					EquipData newEquip = UserDataManager.Instance.mBagDataManager.mBagEquipData[equipData.tEquipID];
					// Passing null keeps the stored hide callback.
					Init(newEquip, null);
				}
				else
				{
					if (HideDetailsInfo != null)
					{
						HideDetailsInfo();
					}
					// Runs after the callback, so every action button ends up hidden.
					InitBtns();
				}
				break;
			case BagType.BAG_TYPE_NORMAL:
				if (UserDataManager.Instance.mBagDataManager.mBagItemData.ContainsKey(itemData.tItemID))
				{
					ItemData newItem = UserDataManager.Instance.mBagDataManager.mBagItemData[itemData.tItemID];
					Init(newItem, null);
				}
				else
				{
					if (HideDetailsInfo != null)
					{
						HideDetailsInfo();
					}
					InitBtns();
				}
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// 初始化 常规物品类型
	/// </summary>
	/// <param name="itemData"></param>
	public void Init(ItemData itemData, Action HideDetailsInfo)
	{
        if (UseLua("Init", itemData, HideDetailsInfo))
        {
            return;
        }
        // The panel is reused for each item, so every button is turned off before this item's
        // layout is chosen.
        useBtn.SetActive(false);
		sellBtn.SetActive(false);
		synthBtn.SetActive(false);
		sthengthenBtn.SetActive(false);
		decomposeBtn.SetActive(false);
		// Passes true to include inactive children, because useBtn was just deactivated.
		UILabel useTextLabel = useBtn.GetComponentInChildren<UILabel>(true);
		type = BagType.BAG_TYPE_NORMAL;
		ItemPro itemPro = DownLoadDataManager.Instance.itemProList[itemData.tItemProID];
		OtherLab.text = LabelDescManager.GetStr("BagManager_Stocks") + ":" + itemData.tNum.ToString();
		InitICard(itemPro);
		// Only the click target is set here; the sell button itself stays inactive in this method.
		UIEventListener.Get(sellBtn).onClick = SellFunc;
		ItemType itemType = (ItemType)itemPro.tItemType;
		// Chips and gems get one synth button in the middle slot, widened, which is removed if the
		// combine function is not open.
		if (itemType == ItemType.ITEM_EQUIP_CHIP || itemType == ItemType.ITEM_TYPE_GEM)
		{
			synthBtn.SetActive(true);
			UIEventListener.Get(synthBtn).onClick = SynthFunc;
			SetBtnEnableDisable(synthBtn.GetComponent<UIButton>(), true);
			if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, false))
			{
				synthBtn.SetActive(false);
			}
			else
			{
				synthBtn.transform.localPosition = middleVector3;
				synthBtn.transform.localScale = lengthenScale;
			}
		}
		else if (itemType == ItemType.ITEM_HERO_DEBRIS)
		{
			synthBtn.SetActive(true);
			decomposeBtn.SetActive(true);
			UIEventListener.Get(synthBtn).onClick = SynthFunc;
			SetBtnEnableDisable(synthBtn.GetComponent<UIButton>(), true);
			UIEventListener.Get(decomposeBtn).onClick = DecomposeChipFunc;
			SetBtnEnableDisable(decomposeBtn.GetComponent<UIButton>(), true);
			if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, false))
			{
				synthBtn.SetActive(false);
				decomposeBtn.transform.localPosition = middleVector3;
				decomposeBtn.transform.localScale = lengthenScale;
			}
			else
			{
				synthBtn.transform.localPosition = leftVector3;
				decomposeBtn.transform.localPosition = rightVector3;
				synthBtn.transform.localScale = Vector3.one;
				decomposeBtn.transform.localScale = Vector3.one;
			}
		}
		else if (itemType == ItemType.ITEM_HERO_DEBRIS_MAIN)
		{
			synthBtn.SetActive(true);
			decomposeBtn.SetActive(true);
			UIEventListener.Get(synthBtn).onClick = null;
			UIEventListener.Get(decomposeBtn).onClick = null;
			SetBtnEnableDisable(synthBtn.GetComponent<UIButton>(), false);
			SetBtnEnableDisable(decomposeBtn.GetComponent<UIButton>(), false);
			if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, false))
			{
				synthBtn.SetActive(false);
				decomposeBtn.transform.localPosition = middleVector3;
				decomposeBtn.transform.localScale = lengthenScale;
			}
			else
			{
				synthBtn.transform.localPosition = leftVector3;
				decomposeBtn.transform.localPosition = rightVector3;
				synthBtn.transform.localScale = Vector3.one;
				decomposeBtn.transform.localScale = Vector3.one;
			}
		}
		else if (itemType == ItemType.ITEM_STAR_DEBRIS)
		{
			synthBtn.SetActive(true);
			UIEventListener.Get(synthBtn).onClick = null;
			SetBtnEnableDisable(synthBtn.GetComponent<UIButton>(), false);
			if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, false))
			{
				synthBtn.SetActive(false);
			}
			else
			{
				synthBtn.transform.localPosition = middleVector3;
				synthBtn.transform.localScale = lengthenScale;
			}
		}
		else
		{
			// Every other item type shows only the use button, in the widened middle slot.
			useBtn.SetActive(true);
			UIEventListener.Get(useBtn).onClick = UseFunc;
			// Only use type 1 keeps the button visible. Effect type 25 swaps its label text, and
			// any other use type hides it.
			if (itemPro.tItemUseType == 1)
			{
				SetBtnEnableDisable(useBtn.GetComponent<UIButton>(), true);
				if (itemPro.tItemUseEffectType == 25)
				{
					useTextLabel.text = LabelDescManager.GetStr("BagManager_SkipToPop");
				}
				else
				{
					useTextLabel.text = LabelDescManager.GetStr("BagManager_Use");
				}
			}
			else
			{
				SetBtnEnableDisable(useBtn.GetComponent<UIButton>(), false);
			}
			useBtn.transform.localPosition = middleVector3;
			useBtn.transform.localScale = lengthenScale;
		}
		// Stored after the layout step; the click handlers read this field when they run.
		this.itemData = itemData;
		if (HideDetailsInfo != null)
		{
			this.HideDetailsInfo = HideDetailsInfo;
		}
	}

	/// <summary>
	/// 初始化 智齿装备类型
	/// </summary>
	/// <param name="equipData"></param>
	public void Init(EquipData equipData, Action HideDetailsInfo)
	{
        if (UseLua("Init", equipData, HideDetailsInfo))
        {
            return;
        }
        // Equipment always shows strengthen in the left slot and decompose in the right slot.
        sellBtn.SetActive(false);
		useBtn.SetActive(false);
		synthBtn.SetActive(false);
		sthengthenBtn.SetActive(true);
		decomposeBtn.SetActive(true);
		sthengthenBtn.transform.localPosition = leftVector3;
		decomposeBtn.transform.localPosition = rightVector3;
		type = BagType.BAG_TYPE_EQUIP;

		EquipPro equiPro = DownLoadDataManager.Instance.equipProList[equipData.tEquipProID];
		OtherLab.text = LabelDescManager.GetStr("BagManager_SthengthenLv") + ":" + equipData.tEquipInteLv;
		InitICard(equiPro);
		//在背包界面，也不开放合成功能
		UIEventListener.Get(decomposeBtn).onClick = SellFunc;
		UIEventListener.Get(sthengthenBtn).onClick = SthengthenFunc;
		// If decomposition is closed, only the decompose button is hidden; strengthen stays in the
		// left slot without being re-centered.
		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSITION, false))
		{
			decomposeBtn.SetActive(false);
		}
		SetBtnEnableDisable(sthengthenBtn.GetComponent<UIButton>(), true);
		this.equipData = equipData;
		if (HideDetailsInfo != null)
		{
			this.HideDetailsInfo = HideDetailsInfo;
		}
	}

	/// <summary>
	/// 将详细信息初始化空界面
	/// </summary>
	public void InitNull()
	{
        if (UseLua("InitNull"))
        {
            return;
        }
        // Clears the icon, frame and every text, but hides only the use and sell buttons; the
        // other buttons keep their current state.
        iconSprite.spriteName = string.Empty;
        iconBoundSprite.spriteName = string.Empty;
        nameLab.text = string.Empty;
		OtherLab.text = string.Empty;
		infoLab.text = string.Empty;
		priceLab.text = string.Empty;
		useBtn.gameObject.SetActive(false);
		sellBtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// 通用卡牌的初始化
	/// </summary>
	/// <param name="iCard"></param>
	private void InitICard(ICard iCard)
	{
        if (UseLua("InitICard", iCard))
        {
            return;
        }
        nameLab.text = iCard.GetName();
		infoLab.text = iCard.GetDesc();
		UserAttrPro userAttr = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN];
		// The empty placeholders add nothing. For example, a unit price text "P", a sell money of
		// 50 and a coin name "C" give "P:50C".
		priceLab.text = string.Format("{0}{1}:{2}{3}{4}", string.Empty, LabelDescManager.GetStr("BagManager_UnitPrice"), string.Empty, iCard.GetSellMoney(), userAttr.GetName());
		KitBagAtlasManager.SetSprite(iconSprite, iCard.GetIcon());

        //图标框的改变
        if(iCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
        {
            ItemPro pro = (ItemPro)iCard;
            KitBagAtlasManager.SetSprite(iconBoundSprite, pro.tItemColor);
        }
        if(iCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_EQUIP)
        {
            EquipPro equipPro = (EquipPro)iCard;
            KitBagAtlasManager.SetSprite(iconBoundSprite, equipPro.tColor);
        }
    }

	/// <summary>
	/// 根据bool判断button是否可以点击
	/// </summary>
	/// <param name="button"></param>
	/// <param name="enable"></param>
	private void SetBtnEnableDisable(UIButton button, bool enable)
	{
		// Enabling or disabling only changes whether the button's GameObject is active, so a
		// disabled button is hidden, not greyed out.
		if (enable)
		{
			button.gameObject.SetActive(true);
		}
		else
		{
			button.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// 强化
	/// </summary>
	private void SthengthenFunc(GameObject sender)
	{
        if (UseLua("SthengthenFunc", sender))
        {
            return;
        }
        // The current equipData is passed to the equipment panel once that panel's object has been
        // created.
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipManagerPanel, delegate(GameObject obj)
        {
            EquipManager mEquipmentManagerPanel = obj.GetComponent<EquipManager>();
            mEquipmentManagerPanel.Init(equipData, null);
        });
    }

	/// <summary>
	/// 合成装备碎片
	/// </summary>
	private void SynthFunc(GameObject sender)
	{
        if (UseLua("SynthFunc", sender))
        {
            return;
        }
        //合成功能是否开放
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, true))
        {
			return;
		}
		ItemPro itemPro = DownLoadDataManager.Instance.itemProList[itemData.tItemProID];
		ItemType itemType = (ItemType)itemPro.tItemType;
		// Chips and hero fragments open the smithy synth panel for their item type, and gems open
		// the gem synth view. Other types do nothing.
		switch (itemType)
		{
			case ItemType.ITEM_EQUIP_CHIP:
			case ItemType.ITEM_HERO_DEBRIS:
				LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SmithySynthPanel, delegate (GameObject o) { o.GetComponent<SmithySynthManager>().InitSynthPanel((ItemType)itemPro.tItemType); });
				break;
			case ItemType.ITEM_TYPE_GEM:
				SynthGemManager.Show(itemPro, true);
				break;
		}
	}

	/// <summary>
	/// 使用道具
	/// </summary>
	private void UseFunc(GameObject sender)
	{
        if (UseLua("UseFunc", sender))
        {
            return;
        }
        ItemPro itemPro = DownLoadDataManager.Instance.itemProList[itemData.tItemProID];
		// The pop view switch does not end the method; the use checks below still run for the same
		// item. For example, 1003 opens view 3.
		if (itemPro.tItemUseEffectType > 1000)//从1001开始是左侧按钮，index是 1
		{
			LobbyManager.Instance.SwitchPopView((LobbyPopEnum)(itemPro.tItemUseEffectType - 1000), null);
		}
		if (itemPro.tItemUseType == 1)//可使用
		{
			//使用条件是否达成
			string msg = string.Empty;
			// Each condition sets msg only when it fails. An empty msg means the check passed, and
			// an unlisted condition always passes.
			switch ((NeedTypeEnum)itemPro.tItemUseCondition)
			{
				case NeedTypeEnum.NEED_CONDITION_COIN:
					//检测钱够不够
					if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < itemPro.tItemUseConditionValue)
					{
						msg = LabelDescManager.GetStr("BagManager_NoCanUse_CoinNoEnough");
					}
					break;
				case NeedTypeEnum.NEED_CONDITION_GOLD:
					//检测钱够不够
					if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < itemPro.tItemUseConditionValue)
					{
						msg = LabelDescManager.GetStr("BagManager_NoCanUse_GoldNoEnough");
					}
					break;
				case NeedTypeEnum.NEED_CONDITION_ITEM:
					//需求道具数
					int needNum = 0;
					//item数
					ItemData itemData = new List<ItemData>(UserDataManager.Instance.mBagDataManager.mBagItemData.Values).Find(t => t.tItemProID == itemPro.tItemUseConditionValue);
					if (itemData != null)
					{
						needNum = itemData.tNum;
					}
					if (needNum < itemPro.tItemUseConditionNum)
					{
						msg = LabelDescManager.GetStr("BagManager_NoCanUse_NeedItemNoEnough");
					}
					break;
				case NeedTypeEnum.NEED_CONDITION_LV:
					if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < itemPro.tItemUseConditionValue)
					{
						msg = LabelDescManager.GetStr("BagManager_NoCanUse_LvNoEnough");
					}
					break;
				case NeedTypeEnum.NEED_CONDITION_VIPLV:
					if (UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV) < itemPro.tItemUseConditionValue)
					{
						msg = LabelDescManager.GetStr("BagManager_NoCanUse_VipLvNoEnough");
					}
					break;
				default:
					break;
			}
			if (msg != string.Empty)
			{
				GlobalModule.Instance.ShowTextTips(msg);
			}
			else
			{
				// A single copy is used at once; a larger stack opens OnUseManager so the player
				// can choose an amount.
				if (itemData.tNum == 1)//只有一个默认使用
				{
					//红包特殊处理
					if (itemPro.tItemUseEffectType == 24)//红包
					{
						ItemData moneydata = new List<ItemData>(UserDataManager.Instance.mBagDataManager.mBagItemData.Values).Find(t => t.tItemProID == itemPro.GetProID());
						if (moneydata != null)
						{
							PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RedBagPanel, delegate (GameObject obj)
							{
								RedBagPanel self = obj.GetComponent<RedBagPanel>();
								// The red bag panel gets both this item's bag ID and the ID of the
								// entry found above.
								self.id = this.itemData.tItemID;
								self.needId = moneydata.tItemID;
							});
						}
					}
					else
					{
						switch ((NeedTypeEnum)itemPro.tItemUseCondition)
						{
							case NeedTypeEnum.NEED_CONDITION_ITEM:
                                    // The packet carries the item's ID, the bag ID of the required
                                    // item, and tNum, which is 1 on this path.
                                    ItemData lotTicketData = new List<ItemData>(UserDataManager.Instance.mBagDataManager.mBagItemData.Values).Find(t => t.tItemProID == itemPro.tItemUseConditionValue);

									//向服务器发送使用道具协议
									Singleton<SendPacket>.Instance.BAG_ITEM_USE(itemData.tItemID, lotTicketData.tItemID, itemData.tNum);
                                break;
							default:
								//向服务器发送使用道具协议
								Singleton<SendPacket>.Instance.BAG_ITEM_USE(itemData.tItemID, 0, itemData.tNum);
								break;
						}
					}

				}
				else
				{
					OnUseManager.Show(itemData);
				}

			}

		}
	}

	/// <summary>
	/// 出售,装备分解
	/// </summary>
	private void SellFunc(GameObject sender)
	{
        if (UseLua("SellFunc", sender))
        {
            return;
        }
        // Equipment goes to decomposition as a one-element ID list. A normal item with a single
        // copy is sold at once, and a larger stack opens OnSaleManager for the amount.
        switch (type)
		{
			case BagType.BAG_TYPE_EQUIP:
				SmithyDecomposeManager.Show(new List<int> { equipData.tEquipID });
				break;
			case BagType.BAG_TYPE_NORMAL:
				if (itemData.tNum == 1)
				{
					Singleton<SendPacket>.Instance.BAG_ITEM_SELL(itemData.tItemID, 1);
				}
				else
				{
					OnSaleManager.Show(itemData);
				}
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// 碎片分解
	/// </summary>
	/// <param name="sender"></param>
	private void DecomposeChipFunc(GameObject sender)
	{
        if (UseLua("DecomposeChipFunc", sender))
        {
            return;
        }
        // All pop panels are closed before the chip decompose panel opens; the current item is not
        // passed to it.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSECHIP, true))
		{
			PopViewManager.Instance.CloseAllPop();
			LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_ChipDecomposePanel);
		}
	}
}
