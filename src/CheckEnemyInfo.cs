/*
 * Shows a popup with an opponent's name, fight force, portrait and troop heroes. GetId stores the
 * ranking context and fills the labels, then SetInfo builds the hero grid from the cached enemy
 * data in the arena data manager. When that cache has no entry, SetInfo requests it with
 * ARENA_BATTLE_ENEMY and returns; the reply reaches OnReceive, which calls SetInfo again. The
 * friend button sends CHAT_CS_FRIEND_ADD, and the reply greys the button and disables its
 * collider.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[LuaExport]
public class CheckEnemyInfo : HotFixBridge
{
	public GameObject closeBtn;
	public UILabel userNameLab, forceLab, userLvLab;
	HeroData heroData;
	List<int> enemyHeroList;
	private int enemyUserId;
	private int id;
	UIPanel panel;
	private RankType rankType;
	private LobbyPopEnum rootParent = LobbyPopEnum.None;
	public GameObject maskClose;
	private GeneralRankInfo data;
	public UISprite userHeroPicSpr, userIconSpr;
	public GameObject heroObj;
	public UIGrid heroGrdi;
	public GameObject friendBtn;
	private UISprite friendSpri;
	List<EnemyInfo> heroList = new List<EnemyInfo>();
	private BoxCollider friendBox;

	public CheckEnemyInfo() { }

	protected override void Start()
	{
		// When UseLua reports true, only the base method runs; the C# body below runs only when it
		// reports false. Every method in these files follows this pattern.
		if (UseLua("Start"))
		{base.Start(); return;}

		panel = GetComponent<UIPanel>();

		// Takes a depth above NGUI's next unused depth so this popup draws over panels already
		// open.
		panel.depth = UIPanel.nextUnusedDepth + 1;

		UIEventListener.Get(closeBtn).onClick = Close;
		UIEventListener.Get(maskClose).onClick = Close;
		UIEventListener.Get(friendBtn).onClick = ClickFriend;
	}
	protected override void OnEnable()
	{
		if (UseLua("OnEnable"))
		{base.OnEnable(); return;}

		// OnDisable removes this handler, so a hidden popup does not react to packets.
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable"))
		{base.OnDisable(); return;}

		PacketManager.OnReceiveEvent -= OnReceive;
	}

	public void GetId(int id, int force, string name, int lv, RankType rankingType, LobbyPopEnum rootParent, GeneralRankInfo data)
	{
		// The enums are passed to Lua as ints.
		if (UseLua("GetId", id, force, name, lv, (int)rankingType, (int)rootParent, data))
		{return;}

		this.rootParent = rootParent;
        rankType = rankingType;
		enemyUserId = id;
		userNameLab.text = "[744C1C]" + name;

		// The localized Rank_FightForce text is used as a format string, and the colored force
		// value fills its placeholder.
		string str = string.Format("[744C1C]" + LabelDescManager.GetStr("Rank_FightForce"), "[744C1C]" + force.ToString());
		forceLab.text = str;
		this.data = data;
		SetInfo();
	}

	void SetInfo()
	{
		if (UseLua("SetInfo"))
		{return;}

		KitBagAtlasManager.SetSprite(userIconSpr, data.tStrRoleHead);
		List<HeroData> heroDataList = new List<HeroData>();
		friendSpri = friendBtn.GetComponent<UISprite>();
		friendBox = friendBtn.GetComponent<BoxCollider>();
		// A cache hit lets the grid be built at once. A miss sends a request matching the ranking
		// type and returns, because the reply calls SetInfo again through OnReceive.
		if (Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.ContainsKey(enemyUserId))
		{
			enemyHeroList = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mArenaEnemyTroop.mTroopHeroIdList;
		}
		else
		{
			if(rankType == RankType.ArenaRank)
			{
				Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
			}
			else
			{
				Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyUserId, TroopTypeEnum.TROOP_TYPE_COMMON);
			}		
			return;
		}
		
		// The first pass collects every hero before any slot is filled, because each slot receives
		// the complete list. It also sets the main hero's portrait, but only when a color config
		// exists for that hero's color and sub-step.
		for (int i = 0; i < enemyHeroList.Count; i++)
		{
			id = enemyHeroList[i];
			
			heroData = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mArenaEnemyHeroMap[id];
			// A null hero entry requests the data again with the arena troop type and abandons
			// this build.
			if (heroData == null)
			{
				Debuger.Log("heroData  is NULL");
				Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
				return;
			}
			heroDataList.Add(heroData);
			if (heroData.mIsMainHero == BoolEnum.BOOL_TRUE)
			{
				if (HeroColorPro.GetHeroColorByColorAndStep((int)heroData.mColor, heroData.mColorSubStep) != null)
				{
					KitBagAtlasManager.SetSprite(userHeroPicSpr, heroData.GetColorIcon());
				}
			}
		}
		// Slots are pooled in heroList, and a new one is created only when count reaches the pool
		// size. For example, three heroes create three slots; a later call with two heroes reuses
		// the first two.
		int count = 0;
		for (int i = 0; i < enemyHeroList.Count; i++)
		{
			id = enemyHeroList[i];
			heroData = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic[enemyUserId].mArenaEnemyHeroMap[id];
			if (heroData == null) 
			{
				Singleton<SendPacket>.Instance.ARENA_BATTLE_ENEMY(enemyUserId, TroopTypeEnum.TROOP_TYPE_ARENA);
				return;
			}
			if (count >= heroList.Count)
			{
				GameObject obj = NGUITools.AddChild(heroGrdi.gameObject, heroObj);
				EnemyInfo info = obj.GetComponent<EnemyInfo>();
				heroList.Add(info);
			}
			heroList[count].gameObject.SetActive(true);
			heroList[count].IniHeroInfo(heroData, enemyUserId, gameObject, heroDataList, rankType,rootParent);
			count++;
		}
		// Tells the UIGrid to lay out its children again on its next update.
		heroGrdi.repositionNow = true;

		// Blackens the friend button when the friend function is closed. This check passes false,
		// whereas ClickFriend passes true.
		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FRIEND, false))
		{
			friendSpri.color = Color.black;
		}
	}

	private void ClickFriend(GameObject sender)
	{
		if (UseLua("ClickFriend", sender))
		{return;}

		if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FRIEND, true))
		{
			return;
		}

		// An opponent already in the friend chat list gets a disabled button and no request.
		var item = Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendChatUserList.Find(o => o.tUserId == enemyUserId);
		if (item != null)
		{
			friendSpri.color = Color.black;
			friendBox.enabled = false;
			return;
		}
		Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_ADD(enemyUserId);
	}

	private void OnReceive(Opcodes opCode)
	{
		if (UseLua("OnReceive", (int)opCode))
		{return;}

		switch (opCode)
		{
			// The enemy data reply re-runs SetInfo so it can read the cache again.
			case Opcodes.ARENA_BATTLE_ENEMY:
				SetInfo();
				break;
			case Opcodes.CHAT_CS_FRIEND_ADD:
				GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Rank_Add_Friend"));
				friendSpri.color = Color.black;
				friendBox.enabled = false;
				break;
		}
	}
	private void Close(GameObject sender)
	{
		if (UseLua("Close", sender))
		{return;}

		PopViewManager.ClosePopPanel(gameObject);
	}
}
