/*
 * Shows a details popup for a good, with its icon, border, name, owned count and description text.
 * Start makes both the close button and closeArea close the popup and gives the panel the next
 * free depth. Callers fill it with Init, passing a shop goods id plus display values they already
 * hold, or with InitSpecial for a mark entry.
 */
using UnityEngine;

[LuaExport]
public class ShowDescPanel : HotFixBridge 
{
	public GameObject closeBtn;

	public UISprite awardIconSprite;
	public UISprite iconBorderSprite;
	public UISprite attrSpr; 

	public UILabel awardNameLabel;
	public UILabel awardNumLabel;
	public UILabel descriptionLabel;

	public GameObject closeArea;

	public UISprite heroGradeSpr;

	int awardID;

	protected override void Start()
	{
		if(UseLua("Start"))
		{
			return;
		}
		UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
		UIEventListener.Get(closeArea).onClick = OnCloseBtnClick;	

		int panelDepth = DepthManager.nextUnusedDepth;
		GetComponent<UIPanel>().depth = panelDepth;
	}

	/// <summary>
	/// Icon, name and owned text are used as the caller passed them; only the description is looked
	/// up here, by the object type of the goods entry for goodsID.
	/// </summary>
	public void Init(int goodsID ,string goodName, string icon, string ownedNum, string iconBorder)
	{	
		if(UseLua("Init", goodsID, goodName, icon, ownedNum))
		{
			return;
		}
		attrSpr.gameObject.SetActive(false);
		heroGradeSpr.gameObject.SetActive(false);

		ShopGoodsPro shopGoodsPro;
		shopGoodsPro = DownLoadDataManager.Instance.mShopGoodsProDic[goodsID];
		KitBagAtlasManager.SetSprite(awardIconSprite,icon);
		KitBagAtlasManager.SetSprite(iconBorderSprite,iconBorder);

		awardNameLabel.text = goodName;
		awardNumLabel.text = string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),ownedNum);

		// The body runs once for each table entry whose goods id equals goodsID. Each pass uses
		// the entry fetched above, so the result does not depend on which entry matched.
		foreach (ShopGoodsPro shopGoods in DownLoadDataManager.Instance.mShopGoodsProDic.Values)
		{
			if(shopGoods.tGoodsProId == goodsID)
			{

				// Type codes follow the shop table: 1 item, 2 equipment, 4 hero, 3 resource, 9
				// rune. Any other code falls back to the entry's own localized description key.
				if(shopGoodsPro.tObjectType == 1)
				{
					ItemPro itemPro = DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId];
					descriptionLabel.text = itemPro.GetDesc();
				}
				else if(shopGoodsPro.tObjectType == 2)
				{
					EquipPro equipPro = DownLoadDataManager.Instance.equipProList[shopGoodsPro.tObjectId];	
					descriptionLabel.text = equipPro.GetDesc();
				}
				else if(shopGoodsPro.tObjectType == 4)
				{
					heroGradeSpr.gameObject.SetActive(true);
					RewardHeroPro rewardHeroPro  = DownLoadDataManager.Instance.mRewardHeroProDic[shopGoodsPro.tObjectId];
					HeroPro mHero = DownLoadDataManager.Instance.heroDic[rewardHeroPro.tHeroProId];
					descriptionLabel.text = mHero.GetDesc();
					// For heroes, the owned count is replaced by a yes/no label, as in the
					// purchase popup.
					awardNumLabel.text = LabelDescManager.GetStr("Sign_HaveNone");
					foreach (HeroData hero in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
					{
						if(mHero.GetProID() == hero.mHeroProId)
						{
							awardNumLabel.text = LabelDescManager.GetStr("Sign_YouHave");
							break;
						}
					}
					heroGradeSpr.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[rewardHeroPro.tGrade].tStrHeroGradeIcon;
				}
				else if(shopGoodsPro.tObjectType == 3)
				{
					UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic[(AttrType)shopGoodsPro.tObjectId];
					descriptionLabel.text = userAttrPro.GetDesc();
				}
                else if (shopGoodsPro.tObjectType == 9)
                {
                    RunesPro runesPro = DownLoadDataManager.Instance.mRunesProDic[shopGoodsPro.tObjectId];
                    descriptionLabel.text = runesPro.GetDesc();
                }
				else
				{
					descriptionLabel.text = LabelDescManager.GetStr(StringParse.MultiLanguageString(shopGoodsPro.tStrDesc));			
				}
			}
		}
	}

	/// <summary>
	/// Fills the popup for a mark from the mark table, keyed by the entry's object id, and shows
	/// its attribute icon. The owned count is 0 when the player has no such mark.
	/// </summary>
	public void InitSpecial(ShopGoodsPro shopGoodsPro)
	{
		if(UseLua("InitSpecial", shopGoodsPro))
		{
			return;
		}
		attrSpr.gameObject.SetActive(true);
		heroGradeSpr.gameObject.SetActive(false);

		MarkPro markPro = DownLoadDataManager.Instance.mMarkProDic[shopGoodsPro.tObjectId];

		KitBagAtlasManager.SetSprite(awardIconSprite,markPro.GetIcon());
		KitBagAtlasManager.SetSprite(iconBorderSprite,markPro.GetBoundIcon());
		awardNameLabel.text = markPro.GetName();
		attrSpr.spriteName = markPro.GetAttrIcon();

		if(Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.ContainsKey(shopGoodsPro.tObjectId))
		{
			awardNumLabel.text = string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic[shopGoodsPro.tObjectId].tNum);
		}
		else
			awardNumLabel.text = string.Format(LabelDescManager.GetStr("Shop_OwnedNum"),0);
		
		descriptionLabel.text = markPro.GetDesc();
	}

    public void OnCloseBtnClick(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
