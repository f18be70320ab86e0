/*
 * Fills one hero slot in an opponent's troop grid and opens that hero's detail panel when the slot
 * is clicked. IniHeroInfo stores the hero, the owner id, the parent popup and the full hero list,
 * then sets the icon, color frame, stars, grade and level. InitNullData shows the empty-slot look
 * instead.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[LuaExport]
public class EnemyInfo : HotFixBridge
{
	public UISprite heroIconSpr, framSpr, notHaveHeroSpr;
	public UILabel lvLab;
	public UISprite gradeSpr;
	private HeroData heroData;
	private int enemyUserId;
	private GameObject parentGo;
	List<HeroData> heroDataLit = new List<HeroData>();
	public UISprite[] star = new UISprite[6];
	public int starNum;
	public string heroPicName;
	public GameObject starContain;
	RankType currType;
	private LobbyPopEnum rootParent;

	public EnemyInfo() { }

	protected override void Start()
	{
		if (UseLua("Start"))
		{base.Start(); return;}

		UIEventListener.Get(gameObject).onClick = HeroIconOnClick;
	}

	public void IniHeroInfo(HeroData info, int useId, GameObject parentGobject, List<HeroData> dataList, RankType currType, LobbyPopEnum rootParent)
	{
		if (UseLua("IniHeroInfo", info, useId, parentGobject, dataList, (int)currType, (int)rootParent))
		{return;}

		heroData = info;
		enemyUserId = useId;
		parentGo = parentGobject;
		heroDataLit = dataList;
		this.currType = currType;
		this.rootParent = rootParent;

		// The shown star level drives which star slots SetStar turns on.
		starNum = (int)info.GetShowStarLv;
		heroPicName = info.GetIcon;

		framSpr.gameObject.SetActive(true);
		notHaveHeroSpr.gameObject.SetActive(false);
		heroIconSpr.spriteName = info.GetIcon.ToString();
		SetStar(starNum);
		KitBagAtlasManager.SetSprite(heroIconSpr, heroPicName);
		// The frame sprite changes only when a color config exists for this hero; otherwise the
		// frame keeps its previous sprite.
		if (HeroColorPro.GetHeroColorByColorAndStep((int)heroData.mColor, heroData.mColorSubStep) != null)
		{
			KitBagAtlasManager.SetSprite(framSpr, heroData.GetColorIcon());
		}
		else 
		{
				HeroColorPro.GetHeroColorByColorAndStep((int)heroData.mColor, heroData.mColorSubStep);
		}
					
        Dictionary<int, HeroGradePro> dic = DownLoadDataManager.Instance.mHeroGradeProDic;
        // Indexed by grade, so a grade missing from the table throws KeyNotFoundException.
        gradeSpr.spriteName = dic[(int)heroData.mGrade].tStrHeroGradeIcon;
        lvLab.text = info.mLv.ToString();
	}
	private void SetStar(int starNum)
	{
		if (UseLua("SetStar", starNum))
		{return;}

		int numb = 0;
		// The returned map links each star slot index to a sprite name. Slots that have a key are
		// shown with that sprite and all others are hidden, across star.Length slots.
		Dictionary<int, string> temDic = GlobalCalculateTool.GetTiltStarNumByStar(starNum);
		for (int i = 0; i < star.Length; i++)
		{
			if (temDic.ContainsKey(i))
			{
				numb++;
				star[i].gameObject.SetActive(true);
				star[i].GetComponent<UISprite>().spriteName = temDic[i];
			}
			else
			{
				star[i].gameObject.SetActive(false);
			}
		}
		// Moves the star container to the same fixed local position whatever the star count.
		starContain.transform.localPosition = new Vector3(0, -36, 0);
	}


	public void HeroIconOnClick(GameObject sender)
	{
		if (UseLua("HeroIconOnClick", sender))
		{return;}

		// A slot clicked before it has hero data requests the enemy data again instead of opening
		// anything.
		if (heroData == null)
		{
			Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
			return;
		}
		// The detail panel opens only when the enemy's data is cached; otherwise the click does
		// nothing.
		if (Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.ContainsKey(enemyUserId))
		{
			PopViewManager.Instance.CloseAllPop();
			Action<GameObject> action =
			   (obj) =>
			   {
				   // Runs once the hero panel exists. It closes the popup that owns this slot,
				   // then initializes the panel with the enemy's bag and worn-equipment
				   // dictionaries and the full troop list.
				   PopViewManager.ClosePopPanel(parentGo);
				   EnemyUserInfo mEnemyUserInfo = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId];
				   HeroMainManager heroMainMgr = obj.GetComponent<HeroMainManager>();
                   heroMainMgr.SetCurrRankType(currType, rootParent);
				   heroMainMgr.Init(heroData, mEnemyUserInfo.mBagEquipDataDic, mEnemyUserInfo.mHeroWearEquipDic, 5, true, heroDataLit, true);
			   };
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, action);
		}

	}

	public void InitNullData()
	{
		if (UseLua("InitNullData"))
		{return;}

		// Hides the frame and shows the empty-hero sprite in its place.
		framSpr.gameObject.SetActive(false);
		notHaveHeroSpr.gameObject.SetActive(true);
	}

}
