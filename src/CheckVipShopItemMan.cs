/*
 * Fills a shop item detail popup from a ShopGoodsPro record and closes it from either close
 * button. Start, Init and Close each first offer the call to UseLua and skip their C# body when it
 * returns true. Init works out the discounted price and the hot and promotion tags. It picks the
 * name, frame and icon from the data table chosen by tObjectType. When the goods id is also an
 * item id, it lists that item's use rewards as icons in a grid.
 */
using UnityEngine;
using System.Collections.Generic;

public class CheckVipShopItemMan : HotFixBridge {
	public UILabel nameLab;
	public UILabel descLab;
	public UILabel randomDescShowLab;
	public UISprite frameSpri;
	public UISprite iconSpri;
	public UILabel selledPriceLab;
	public UISprite recommandSprite;
	public UISprite promotionSprite;
	public UISprite heroGradeSpr;
	public UISprite markAttrSpr;
	public GameObject closeBtn;
    public GameObject markCloseBtn;
    public UIGrid iconGrid;
	public GameObject iconPre;
	private ShopGoodsPro mshopGoodsPro;
    public UIPanel scroviewPanel;

	protected override void Start(){
		if(UseLua("Start")){
			// When Lua handles Start, base.Start runs before returning; the C# path below does not
			// call it.
			base.Start ();
			return;
		}

        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth;
        // The scroll view panel gets a depth above the one read for the popup, so it draws in
        // front of the popup's own panel.
        scroviewPanel.depth = UIPanel.nextUnusedDepth + 1;
        // Both close buttons route to Close; += adds to any handlers already on those objects.
        UIEventListener.Get (closeBtn).onClick += Close;
        UIEventListener.Get (markCloseBtn).onClick += Close;
    }

	public void Init(ShopGoodsPro shopGoodsPro){
		if(this.UseLua<ShopGoodsPro> ("Init", shopGoodsPro)){
			return;
		}
		
		// Kept for the item and reward lookup at the end of Init.
		mshopGoodsPro = shopGoodsPro;
        // Hidden first so that only the hero (4) and mark (7) branches turn these back on.
        markAttrSpr.gameObject.SetActive (false);
        heroGradeSpr.gameObject.SetActive (false);
        ShopData mShopData = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData [shopGoodsPro.tGoodsShopId];
		// Consume value times a per-mille discount factor, truncated toward zero: 300 with factor
		// 800 gives 240, and 99 with factor 750 gives 74.25, shown as 74.
		selledPriceLab.text = ((int)((float)mshopGoodsPro.tConsumeValue * mshopGoodsPro.tDiscounThoFactor / 1000f)).ToString ();
        recommandSprite.gameObject.SetActive (shopGoodsPro.tIfShowHot == 1);
		promotionSprite.gameObject.SetActive (shopGoodsPro.tIfShowPromotion == 1);
        // A positive tChestShow is filled into the format string as the number of random rewards;
        // zero or less uses the all-rewards text.
        if (shopGoodsPro.tChestShow>0)
        {
            randomDescShowLab.text = string.Format(LabelDescManager.GetStr("ShopDec_GetRandomReward"),shopGoodsPro.tChestShow);
        }
        else
        {
            randomDescShowLab.text = LabelDescManager.GetStr("ShopDec_GetAllReward");
        }
        // tObjectType selects the table: 1 items, 2 equipment, 3 user attributes, 4 hero rewards,
        // 7 marks; any other value leaves name, frame and icon as they were.
        switch (shopGoodsPro.tObjectType) {
        case 1:
            // The quantity suffix is written only when the count is not 1.
            if (shopGoodsPro.tObjectNum!=1)
            {
                nameLab.text = DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].GetName();
                descLab.text = "×" + shopGoodsPro.tObjectNum;
            }
            else
            {
                nameLab.text = DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].GetName();
            }
                KitBagAtlasManager.SetSprite (frameSpri, DownLoadDataManager.Instance.itemProList [shopGoodsPro.tObjectId].tItemColor.ToString ());
			// Equipment chips and hero fragments get a chip mask over the icon; gems and other
			// item types get nothing extra.
			switch (DownLoadDataManager.Instance.itemProList [shopGoodsPro.tObjectId].tItemType) {
			case (byte)ItemType.ITEM_EQUIP_CHIP:
			case (byte)ItemType.ITEM_HERO_DEBRIS:
				GlobalCommonFunc.AddChipMask(iconSpri);
				break;
			case (byte)ItemType.ITEM_TYPE_GEM:
				break;
			}
			KitBagAtlasManager.SetSprite (iconSpri, DownLoadDataManager.Instance.itemProList [shopGoodsPro.tObjectId].tStrItemIcon);
                break;
		case 2:
			nameLab.text = DownLoadDataManager.Instance.equipProList [shopGoodsPro.tObjectId].tName;
			KitBagAtlasManager.SetSprite (frameSpri, DownLoadDataManager.Instance.equipProList [shopGoodsPro.tObjectId].GetBoundIcon());
			KitBagAtlasManager.SetSprite(iconSpri,DownLoadDataManager.Instance.equipProList [shopGoodsPro.tObjectId].tIcon);
			break;
		case 4:
			
			// Every hero reward entry is scanned, and when several match the id, the last match's
			// values stay on screen.
			foreach (var tmpValue in DownLoadDataManager.Instance.mRewardHeroProDic.Values)
			{ 
				if(tmpValue.tHeroRewardId==shopGoodsPro.tObjectId)
				{
                    heroGradeSpr.gameObject.SetActive (true);
					HeroPro tmppro=DownLoadDataManager.Instance.heroDic[tmpValue.tHeroProId];
					nameLab.text=tmppro.tName;
					heroGradeSpr.spriteName=DownLoadDataManager.Instance.mHeroGradeProDic[tmpValue.tGrade].tStrHeroGradeIcon;
					KitBagAtlasManager.SetSprite(iconSpri,tmppro.SmallPic);
					frameSpri.spriteName=tmpValue.GetColorIcon();
				}
			}
			break;
        case 7:
            // Marks are found by scanning values for a matching tId rather than by key lookup.
            foreach(var tempMark in DownLoadDataManager.Instance.mMarkProDic.Values){
                if(tempMark.tId == shopGoodsPro.tObjectId){
                    nameLab.text = tempMark.GetName();
                    KitBagAtlasManager.SetSprite(iconSpri, tempMark.GetIcon());
                    markAttrSpr.gameObject.SetActive(true);
                    markAttrSpr.spriteName = DownLoadDataManager.Instance.mMarkProDic[tempMark.tId].GetAttrIcon();
                    KitBagAtlasManager.SetSprite(frameSpri, tempMark.GetBoundIcon());
                }
            }
            break;
		case 3:
			// The object id is cast straight to AttrType to key the attribute table.
			UserAttrPro tmppro_1=DownLoadDataManager.Instance.userAttrDic[(AttrType)shopGoodsPro.tObjectId];
			nameLab.text=tmppro_1.GetName();
			KitBagAtlasManager.SetSprite(iconSpri,DownLoadDataManager.Instance.userAttrDic[(AttrType)shopGoodsPro.tObjectId].GetIcon());
			KitBagAtlasManager.SetSprite(frameSpri,tmppro_1.GetBoundIcon());
			break;
        }
        // This lookup uses tObjectId whatever the object type, so any goods whose id exists in the
        // item table gets a reward grid; a null result skips the grid.
        ItemPro mItemPro = DownLoadDataManager.GetDicValue<int,ItemPro>(mshopGoodsPro.tObjectId, DownLoadDataManager.Instance.itemProList);
        if (mItemPro != null)
        {
            // Rewards come from the item's use-effect goods id, and each one gets an icon instance
            // under the grid, initialised with the reward and the item.
            List<RewardGoodPro> listGoods = DownLoadDataManager.Instance.GetReward(mItemPro.tItemUseEffectGoodsID, 1000f);
            for (int i = 0; i < listGoods.Count; i++)
            {
                GameObject mObj = NGUITools.AddChild(iconGrid.gameObject, iconPre);
                CheckVipIcon mCheckVipCom = mObj.GetComponent<CheckVipIcon>();
                mCheckVipCom.Init(listGoods[i],mItemPro); 
            }
            // Makes the grid lay out the newly added children on its next update.
            iconGrid.repositionNow = true;
        }
	}



	/// <summary>
	/// Hands the popup back to PopViewManager unless Lua takes over the close.
	/// </summary>
	private void Close(GameObject sender){
		if(this.UseLua<GameObject> ("Close", sender)){
			return;
		}
		
		PopViewManager.ClosePopPanel (gameObject);
	}
}
