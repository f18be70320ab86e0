/*
 * A list cell that shows one owned hero, looked up by id, and reports a click on it through the
 * callback given in InitHero. InitHero fills the icon, frame, profession, grade, portrait, name,
 * level and stars from the user's hero map and the downloaded config tables. A hero in a troop, on
 * follower exploration or already in the parent's chooseHero list gets the choose mark and a tip.
 * Click runs the same three checks in the same order and shows the tip instead of passing the hero
 * on. Each method first calls UseLua and returns when that reports true.
 */
using System.Collections.Generic;
using UnityEngine;
public class ExchangeGetIcon : HotFixBridge
{
	private ExchengSoulMan parent;
	/// <summary>
	/// Set only at the end of a successful InitHero, so Click has no callback until a known hero id
	/// has been loaded.
	/// </summary>
	private System.Action<HeroData> heroClick;

	// 星星容器
	public UISprite[] xingxingContainer;
	// 本英雄数据
	private HeroData heroData;
	// 英雄小头像
	public UISprite iconSprite;
	//侠客立绘
	public UITexture heroTex;

	// 侠客名字
	public UILabel nameLabel;
	//等级
	public UILabel lvLab;
	// 主角标记
	public UISprite captainSpr;
	// 英雄框
	public UISprite kuangSpr;
	// 侠客种类
	public UISprite heroTypeSpr;
	// 侠客种类(带框)
	public UISprite heroTypeKSpr;
	/// ABCS等级
	public UISprite abcsSpr;

	public UILabel heroStatus;
	public UILabel onclickTipLab;
	public GameObject chooseMark;


	protected override void Start()
	{
		if (UseLua("Start")) { base.Start(); return; }
		// The whole cell is the click target, not just the icon.
		UIEventListener.Get(gameObject).onClick = Click;
	}

	/// <summary>
	/// 初始化侠客信息
	/// </summary>
	/// <param name="heroClick">点击监听</param>
	/// <param name="heroId">点击侠客id</param>
	/// <param name="isInBag">是否在背包中</param>
	public void InitHero(System.Action<HeroData> heroClick, int heroId, bool isInBag,ExchengSoulMan parent)
	{
		// When a script override handles InitHero, it gets every argument and the C# fields below
		// stay unset.
		if (UseLua<System.Action<HeroData>,int,bool,ExchengSoulMan>("InitHero", heroClick, heroId, isInBag,parent)) return;
		this.parent = parent;
		Dictionary<int, HeroData> heroDic = UserDataManager.Instance.mHeroDataManager.mHeroMap;
		// For an unknown id the method returns before touching any widget or the callback;
		// heroData becomes null, so Click ignores the cell.
		if (heroDic.ContainsKey(heroId))
		{
			heroData = heroDic[heroId];
		}
		else
		{
			heroData = null;
			return;
		}
		// The mark is cleared first so a reused cell does not keep a previous hero's mark; the
		// checks then run troop, exploring, chosen, so only the first matching tip is shown.
		chooseMark.SetActive(false);
		if(heroData.mIfTroop != 0)
		{
			chooseMark.SetActive(true);
			onclickTipLab.text = LabelDescManager.GetStr("ExchangeSoul_Troop_Tip");
		}
		else if (heroData.mHeroState == HeroState.HERO_STATE_FOLLOWER_EXPLORE)
		{
			chooseMark.SetActive(true);
			onclickTipLab.text = LabelDescManager.GetStr("ExchangeSoul_FollowExplore_Tip");
		}
		else if(parent.chooseHero.Contains(heroData))
		{
			chooseMark.SetActive(true);
			onclickTipLab.text = LabelDescManager.GetStr("ExchangeSoul_Choose_Tip");
		}
		// 资源加载
		Dictionary<int, HeroPro> heroProDic = DownLoadDataManager.Instance.heroDic;
		// The config table is indexed directly, so a hero whose mHeroProId is absent throws
		// KeyNotFoundException.
		KitBagAtlasManager.SetSprite(iconSprite, heroProDic[heroData.mHeroProId].SmallPic);
		KitBagAtlasManager.SetSprite(kuangSpr,heroData.GetColorIcon());

		// 侠客职业
		heroTypeSpr.spriteName = heroData.GetProfessionICon;
		heroTypeKSpr.spriteName = heroData.GetArmsBoundIcon();
		// Grade ABCDE
		Dictionary<int, HeroGradePro> HeroGradeDic = DownLoadDataManager.Instance.mHeroGradeProDic;
		abcsSpr.spriteName = HeroGradeDic[(int)heroData.mGrade].tStrHeroGradeIcon;
		// The portrait and level label are optional and are skipped when they are not assigned.
		if (heroTex != null)
		{
			ResoursesManager.SetHeroTex(heroTex, heroProDic[heroData.mHeroProId].ModelName);
		}
		//侠客名字及等级
		nameLabel.text = heroProDic[heroData.mHeroProId].tName;
		if (lvLab != null)
		{
			lvLab.gameObject.SetActive(true);
			lvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), heroData.mLv);
		}

		int captainId = (int)DownLoadDataManager.Instance.intDic[1815].tValue;

		this.heroClick = heroClick;
		SetStar((int)heroData.GetShowStarLv);
	}

	// 设置星星数量
	void SetStar(int starNum)
	{
		if (UseLua<int>("SetStar", starNum)) { return; }
		// 设置星星
		int starI = 0;
		// The returned map goes from slot index to sprite name; with keys 0 and 1 and five slots,
		// slots 0–1 show those sprites and slots 2–4 are hidden. Keys past the array length are
		// never read.
		Dictionary<int, string> StarNumber = GlobalCalculateTool.GetTiltStarNumByStar(starNum);
		for (int j = 0; j < xingxingContainer.Length; j++)
		{
			if (StarNumber.ContainsKey(j))
			{
				starI += 1;
				xingxingContainer[j].gameObject.SetActive(true);
				xingxingContainer[j].GetComponent<UISprite>().spriteName = StarNumber[j];
			}
			else
			{
				xingxingContainer[j].gameObject.SetActive(false);
			}
		}
	}

	void Click(GameObject sender)
	{
		if (UseLua<GameObject>("Click", sender)) { return; }
		// Null before InitHero has run or after it was given an unknown id.
		if (heroData == null)
		{
			return;
		}
		// Same order as the marks in InitHero, so the tip shown matches the mark on the cell.
		if (heroData.mIfTroop != 0)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("ExchangeSoul_Troop_Tip"));
			return;
		}
		if (heroData.mHeroState == HeroState.HERO_STATE_FOLLOWER_EXPLORE)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("ExchangeSoul_FollowExplore_Tip"));
			return;
		}
		if (parent.chooseHero.Contains(heroData))
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("ExchangeSoul_Choose_Tip"));
			return;
		}
		if (heroClick != null && heroData != null)
		{
			heroClick(heroData);
		}
	}

}
