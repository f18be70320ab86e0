/*
 * Shows another player's profile popup: name, level, combat power, avatar with a border chosen
 * from their troop, and one icon slot per troop hero with level, stars and a grade badge. The
 * opener must call Init with a ChatUser before Start runs. Start then calls CurrentPlayerInfo,
 * which re-applies Init, loads that user's heroes and equipment from the arena enemy data, and
 * draws the border and the hero slots. Clicking a hero slot opens the hero detail panel with the
 * stored hero and equipment maps.
 */
using System.Collections.Generic;
using UnityEngine;
[LuaExport]
public class ShowPlayerInfo : HotFixBridge
{

	public UILabel soPalyerName;
	public UILabel soPlayerLV;
	public UILabel playerBattleEffect;
	public UISprite playerIcon;
	public UISprite playerBorderIcon;
	public UIAtlas heroAtlas;
	public UIAtlas lobbyShareAtlas;
	/// <summary>
	/// Slot i shows troop hero i. Its index also picks the hero in heroDataList when the slot is
	/// clicked.
	/// </summary>
	public List<GameObject> heroIconAttar;//头像传这个就可以了
	public UISprite[] heroIconBorderAttar;
	public GameObject palyerCloseBtn;
	public GameObject blackMask;
	private UserLeague userLeague;
	private ChatUser chatUser;
	private int userId;
	/// <summary>
	/// Filled by CurrentPlayerIconData and then passed into the two display methods, so it must be
	/// loaded first.
	/// </summary>
	List<int> troopIdList;
	Dictionary<int, HeroData> heroMap;
	int grade;
	public UILabel[] heroLvAttr;
	public UIGrid[] starGridAttr;
	/// <summary>
	/// Appended in slot order by PlayerLineDisplay. OnHeroIconClick maps a clicked slot back to its
	/// hero through this list.
	/// </summary>
	List<HeroData> heroDataList = new List<HeroData>();
	//获取英雄穿装备，查看详情时用到
	Dictionary<int, EquipData> mEquipData = new Dictionary<int, EquipData>();
	Dictionary<int, HeroWearEquip> mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();
	protected override void Start()
	{
		if (UseLua("Start"))
			return;
		UIEventListener.Get(palyerCloseBtn).onClick = PlayerCloseFunc;
		UIEventListener.Get(blackMask).onClick = PlayerCloseFunc;
		// Takes the next unused depth so the popup draws above what is already open.
		int depth = DepthManager.nextUnusedDepth;
		this.GetComponent<UIPanel>().depth = depth;
		PopViewManager.AddPopTween(this.gameObject);
		CurrentPlayerInfo();
	}

	public void Init(ChatUser chatUser)
	{
		if(UseLua<ChatUser>("Init", chatUser))
			return;
		this.chatUser = chatUser;
		userId = chatUser.tUserId;
		soPalyerName.text = chatUser.tNickName;
		soPlayerLV.text = string.Format(LabelDescManager.GetStr("Common_Lv"), chatUser.tLv);
		playerBattleEffect.text = string.Format(LabelDescManager.GetStr("Rank_FightForce"), chatUser.tBattleEffect);
	}

	private void OnHeroIconClick(GameObject sender)
	{
		// The sender's position in heroIconAttar is the index into heroDataList, because both are
		// filled slot by slot.
		int index = heroIconAttar.IndexOf(sender);
		HeroData heroData = heroDataList[index];
		System.Action<GameObject> onshow = (obj) =>
		{
			HeroMainManager heroMainManager = obj.GetComponent<HeroMainManager>();
			heroMainManager.Init(heroData, mEquipData, mHeroWearEquipDic, 6, true, heroDataList, true);
		};
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, onshow);
	}

	private void PlayerCloseFunc(GameObject sender)
	{
		PopViewManager.ClosePopPanel(this.gameObject);
	}

	public void CurrentPlayerInfo()
	{
		if(UseLua("CurrentPlayerInfo"))
			return;
		// Init needs chatUser already set, and userId must be set before the arena lookups in
		// CurrentPlayerIconData.
		Init(chatUser);
		CurrentPlayerIconData();
		StarAndColorDisplay(troopIdList, grade, heroMap);
		PlayerLineDisplay(heroMap, troopIdList);

	}

	private void CurrentPlayerIconData()
	{
		if(UseLua("CurrentPlayerIconData"))
			return;
		// Each lookup requires an entry for userId in mEnemyUserInfoDic, or it throws.
		heroMap = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mArenaEnemyHeroMap;
		mEquipData = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mBagEquipDataDic;
		mHeroWearEquipDic = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mHeroWearEquipDic;
		KitBagAtlasManager.SetSprite(playerIcon, chatUser.tHeadImg);
		troopIdList = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[userId].mArenaEnemyTroop.mTroopHeroIdList;

	}
	/// <summary>
	///  头像边框（指示主角的）和品级
	/// </summary>
	private void StarAndColorDisplay(List<int> troopIdList, int grade, Dictionary<int, HeroData> heroMap)
	{
		if(UseLua<List<int>, int, Dictionary<int, HeroData>>("StarAndColorDisplay", troopIdList, grade, heroMap))
			return;
		Dictionary<int, HeroGradePro> gradePro = DownLoadDataManager.Instance.mHeroGradeProDic;
		//对应主角品质
		int[] result = { 351, 352, 353, 354, 355, 356 };
		List<int> heroGradeList = new List<int>(result);
		// For each troop hero whose mHeroProId is in the list, the border takes that hero's color
		// icon. When several match, the last one wins.
		foreach (int heroId in troopIdList)
		{
			int proId = heroMap[heroId].mHeroProId;
			if (heroGradeList.Contains(proId))
			{
				KitBagAtlasManager.SetSprite(playerBorderIcon, heroMap[heroId].GetColorIcon());
			}
		}

		if (grade != 0)
		{
			// Adds a 32-by-32 grade badge as a child of the avatar, at the top-left offset.
			UISprite spr = NGUITools.AddSprite(this.playerIcon.gameObject, heroAtlas, gradePro[grade].tStrHeroGradeIcon);
			spr.MakePixelPerfect();
			spr.height = 32; spr.width = 32;
			spr.transform.localPosition = new Vector3(-27, 29, 0);
		}
	}

	/// <summary>
	/// 设置玩家头像及其他信息
	/// </summary>
	private void PlayerLineDisplay(Dictionary<int, HeroData> heroMap, List<int> troopIdList)
	{
		if(UseLua<Dictionary<int, HeroData>, List<int>>("PlayerLineDisplay", heroMap, troopIdList))
			return;
		Dictionary<int, HeroPro> heroPro = DownLoadDataManager.Instance.heroDic;
		Dictionary<int, HeroGradePro> gradePro = DownLoadDataManager.Instance.mHeroGradeProDic;
		int i = 0;
		// The slot arrays (icons, borders, levels, star grids) need at least troopIdList.Count
		// entries.
		for (; i < troopIdList.Count; i++)
		{
			HeroData heroData = heroMap[troopIdList[i]];//主角数据
			HeroPro heroProData = heroPro[heroData.mHeroProId];//主角表数据
			KitBagAtlasManager.SetSprite(heroIconAttar[i].GetComponent<UISprite>(), heroProData.GetIcon());
			UIEventListener.Get(heroIconAttar[i].gameObject).onClick = OnHeroIconClick;
			heroDataList.Add(heroData);
			//星级
			KitBagAtlasManager.SetSprite(heroIconBorderAttar[i], heroMap[troopIdList[i]].GetColorIcon());
			heroLvAttr[i].text = heroMap[troopIdList[i]].mLv.ToString();
			int mHeroGrade = (int)heroData.mGrade;
			int mHeroStar = (int)heroMap[troopIdList[i]].GetShowStarLv;
			// The dictionary maps child index to sprite name. Children with a key are shown with
			// that sprite, and the rest are hidden.
			Dictionary<int, string> starNum = GlobalCalculateTool.GetTiltStarNumByStar(mHeroStar);
			for (int j = 0; j < starGridAttr[i].transform.childCount; j++)
			{
				if (starNum.ContainsKey(j))
				{
					starGridAttr[i].transform.GetChild(j).gameObject.SetActive(true);
					starGridAttr[i].transform.GetChild(j).GetComponent<UISprite>().spriteName = starNum[j];
				}
				else
				{
					starGridAttr[i].transform.GetChild(j).gameObject.SetActive(false);
				}
			}
			// The badge is added as a new child each time this runs.
			UISprite spr = NGUITools.AddSprite(heroIconAttar[i].gameObject, heroAtlas, gradePro[mHeroGrade].tStrHeroGradeIcon);
			spr.MakePixelPerfect();
			spr.height = 32; spr.width = 32;
			//品级角标
			spr.transform.localPosition = new Vector3(-27, 29, 0);
		}
		// Slots beyond the troop size are hidden, so a three-hero troop leaves the remaining icons
		// off.
		if (i < heroIconAttar.Count)
		{
			for (; i < heroIconAttar.Count; i++)
			{
				heroIconAttar[i].SetActive(false);
			}
		}
	}
}
