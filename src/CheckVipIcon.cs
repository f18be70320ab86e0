/*
 * Fills a reward preview cell. Init first writes the card's name with its count, its description,
 * icon and frame, then overrides those from the downloaded config tables for hero and mark
 * rewards. Start and Init each try a Lua implementation first and skip the C# body when it runs.
 */
using UnityEngine;

public class CheckVipIcon : HotFixBridge
{

	public UILabel nameLab;

	public UILabel descLab;

	public UISprite frameSpri;

	public UISprite iconSpri;
	/// <summary>
	/// Init only ever activates this sprite for a matched hero reward; nothing here deactivates it.
	/// </summary>
	public UISprite heroGradeSpr;

	// 属性品质图
	public UISprite markAttrSpr;

	protected override void Start ()
	{
        if (UseLua("Start")) {
            base.Start();
            return; 
        }
	}

    public void Init(RewardGoodPro goods , ItemPro item)
    {
        if (UseLua<RewardGoodPro , ItemPro>("Init" , goods ,item)) return;
        nameLab.text = goods.mCard.GetName() + "*" + goods.mRewardNum.ToString();
        descLab.text = goods.mCard.GetDesc();
        KitBagAtlasManager.SetSprite(iconSpri, goods.mCard.GetIcon());
        KitBagAtlasManager.SetSprite(frameSpri, goods.mCard.GetBoundIcon());

		switch (goods.mRewardType)
		{
			case ObjectTypeEnum.OBJECT_TYPE_HERO:
				// Hero rewards look up the reward entry whose hero, star and grade match the reward
				// and replace name, icon and frame with the hero's, dropping the count from the name.
				foreach(RewardHeroPro RewardHero in DownLoadDataManager.Instance.mRewardHeroProDic.Values)
				{
					// Every entry is scanned with no break, so if several entries match, the last
					// one in dictionary order wins.
					if(RewardHero.tHeroProId == goods.mCard.GetProID() && RewardHero.tStarLv == goods.mHeroStar && RewardHero.tGrade == goods.mHeroGrade)
					{
						heroGradeSpr.gameObject.SetActive(true);
						HeroPro heroPro = DownLoadDataManager.Instance.heroDic[RewardHero.tHeroProId];
						nameLab.text = heroPro.tName;
						heroGradeSpr.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[RewardHero.tGrade].tStrHeroGradeIcon;
						KitBagAtlasManager.SetSprite(iconSpri, heroPro.SmallPic);
						frameSpri.spriteName = RewardHero.GetColorIcon();
					}
				}
				break;
			case ObjectTypeEnum.OBJECT_MARK:
				foreach(MarkPro markPro in DownLoadDataManager.Instance.mMarkProDic.Values)
				{
					// Mark rewards match on the card's config id alone. The matching mark supplies
					// the name, icon, attribute sprite and frame, and the count suffix is dropped
					// from the name.
					if(markPro.tId == goods.mCard.GetProID())
					{
						nameLab.text = markPro.GetName();
						KitBagAtlasManager.SetSprite(iconSpri, markPro.GetIcon());
						markAttrSpr.gameObject.SetActive(true);
						markAttrSpr.spriteName = DownLoadDataManager.Instance.mMarkProDic[markPro.tId].GetAttrIcon();
						KitBagAtlasManager.SetSprite(frameSpri, markPro.GetBoundIcon());
					}
				}
				break;
			default:
				break;
		}
    }
}
