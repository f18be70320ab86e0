/*
 * Fills one hero slot. InitHero shows the portrait, frame, grade icon, level, star row and, for
 * expedition troops, an HP bar from stored per-mille values. ClearHero resets the slot to a
 * placeholder and forgets the hero. A click forwards the stored hero to the callback given to
 * InitHero, and a cleared slot ignores clicks.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamBatHero : HotFixBridge
{
	public UISlider mHpSlider;
	public UISprite heroSpr;
	public UISprite kuangSpr;
	public UISprite abcsSpr;
	public UIGrid mStar;
	public UILabel lvLab;
	public GameObject loseObj;
	public UIAtlas lobbyShare;
	private Dictionary<int ,HeroPro> heroDic;
	private System.Action<HeroData> ShowHeroManager;
	private HeroData heroData;
	protected override void Start ()
	 {
		if (UseLua ("Start"))
			return;
		 
		UIEventListener.Get(gameObject).onClick += this.ClickHero;
	}
	private void ClickHero(GameObject go){
		if (UseLua ("ClickHero", go)) {
			return;
		}
		// heroData is null after ClearHero or before any InitHero, so those clicks do nothing;
		// otherwise ShowHeroManager was set by the same InitHero call.
		if (heroData != null) {
			ShowHeroManager (heroData);
		}
	
	}
	public void ClearHero(){
		if (UseLua ("ClearHero")) {
			return;
		}
		heroData = null;
		// The placeholder sprite comes from lobbyShare, so the atlas is set before the name.
		heroSpr.atlas = lobbyShare;
		heroSpr.spriteName = "touxiangwenhao";
		kuangSpr.spriteName = string.Empty;
		abcsSpr.spriteName = string.Empty;
		lvLab.gameObject.SetActive (false);
		mStar.gameObject.SetActive (false);
		mHpSlider.gameObject.SetActive (false);
		if (loseObj != null) {
			loseObj.SetActive (false);
		}
	}
	//交叉使用 
	public void InitHero(HeroData heroData,System.Action<HeroData> ShowHeroManager,TroopTypeEnum mTroopType = TroopTypeEnum.TROOP_TYPE_COMMON,int userId = 0){
		if (UseLua ("InitHero", heroData, ShowHeroManager)) {
			return;
		}
		this.heroData = heroData;
		this.ShowHeroManager = ShowHeroManager;
		heroDic = DownLoadDataManager.Instance.heroDic;
		// A hero without an entry in heroDic under mHeroProId makes the indexer throw.
		KitBagAtlasManager.SetSprite(heroSpr,heroDic[heroData.mHeroProId].GetIcon());
		KitBagAtlasManager.SetSprite(kuangSpr,heroData.GetColorIcon());

		Dictionary<int ,HeroGradePro>  mHeroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
		// The grade is cast to int to key the grade table.
		abcsSpr.spriteName = mHeroGradeProDic[(int)heroData.mGrade].tStrHeroGradeIcon;

		lvLab.gameObject.SetActive(true);
		lvLab.text = string.Format("Lv{0}", heroData.mLv);

		int star = (int)heroData.GetShowStarLv;
		mStar.gameObject.SetActive(true);
		// mDic maps child indices to sprite names; for example, keys 0 to 2 show the first three
		// star children and hide the rest.
		Dictionary<int, string> mDic = GlobalCalculateTool.GetTiltStarNumByStar(star);
		for (int i = 0; i < mStar.transform.childCount; i++)
		{
			if (mDic.ContainsKey(i))
			{
				mStar.transform.GetChild(i).gameObject.SetActive(true);
				mStar.transform.GetChild(i).GetComponent<UISprite>().spriteName = mDic[i];
			}
			else
			{
				mStar.transform.GetChild(i).gameObject.SetActive(false);
			}
		}
		// Asks the grid to lay out again because the set of visible stars changed.
		mStar.repositionNow = true;
		Dictionary< int, int>  dic;
		switch(mTroopType)
		{
		case TroopTypeEnum.TROOP_TYPE_EXPEDITION:
			// HP is stored per mille by hero id for the enemy user userId; 350 gives a slider
			// value of 0.35, and a hero missing from the table is shown full at 1.0.
			dic = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeEnemyUserInfoDic[userId].mHeroHpPermilDic;

			mHpSlider.gameObject.SetActive(true);
			if(dic.ContainsKey(heroData.mHeroId))
			{
				mHpSlider.value = dic[heroData.mHeroId] / 1000.0f;
			}
			else
			{
				mHpSlider.value = 100 / 100.0f;
			}
			// loseObj is optional and is shown only at exactly 0; nothing here hides it again,
			// only ClearHero does.
			if (mHpSlider.value == 0&&loseObj)
			{
				loseObj.SetActive(true);
			}
			break;
		default:
			// Other troop types show no HP bar.
			mHpSlider.gameObject.SetActive(false);
			break;
		}
	}
}
