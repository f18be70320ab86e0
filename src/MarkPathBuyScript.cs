/*
 * Sets up the buy row for a mark: its icons, name and chip price. It compares the price with the
 * player's mark chip count. If the player cannot afford it, the button is greyed and a click shows
 * a tip. Otherwise a click opens the shopping panel and passes the mark to its ShoppingInter.
 */
using System;
using UnityEngine;

public class MarkPathBuyScript : HotFixBridge 
{
	public UISprite iconSprite;
	public UISprite iconBoundSprite;
	public UISprite attrSprite;
	public UILabel nameLab;
	public UILabel priceLab;
	public GameObject buyBtn;
	public UISprite buyBtnSprite;

	public void Init(MarkPro markPro)
	{
	    if (UseLua(markPro))
	    {
	        return;
	    }
	    KitBagAtlasManager.SetSprite(iconSprite, markPro.GetIcon());
		KitBagAtlasManager.SetSprite(iconBoundSprite, markPro.GetBoundIcon());
		nameLab.text = markPro.GetName();
		attrSprite.spriteName = markPro.GetAttrIcon();
		
		int price = markPro.tBuyCostChip;
		
		priceLab.text = price.ToString();
		int num = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr (AttrType.ATTR_MARK_CHIP);
		// Example: a price of 50 with 30 chips greys the button and attaches the tip handler. With
		// 50 or more chips, the buy handler is attached instead.
		if (num < price)
		{
			TextureToGray.ChangeToGray(buyBtnSprite);	
			// The handler is assigned with = so each Init replaces the previous one instead of
			// adding to it.
			UIEventListener.Get(buyBtn).onClick = o =>
			{
				
				GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Mark_CannotAfford"));
			};
		}
		else
		{
			TextureToGray.ChangeToNormal(buyBtnSprite);
			// Runs with the created shopping panel object and hands the mark to its ShoppingInter.
			Action<GameObject> success = obj =>
			{
				ShoppingInter script = obj.GetComponent<ShoppingInter>();
				script.InitOther(markPro);
			};
			UIEventListener.Get(buyBtn).onClick = o =>
			{
				PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShoppingPanel, success);
			};
		}
	}
}
