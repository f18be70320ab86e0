/*
 * Shows one gate's enemy, taken from the cached enemy info: the head and frame, level, name,
 * power, current wave and lineup. Init must be called after the panel is created; it shows the
 * fight button only when isLimit is true. Pressing fight records the gate id and runs TroopSet.
 * TroopSet may first ask the server to create the expedition troop, or to drop heroes whose
 * recorded HP is zero. OnRecive continues on those replies by calling CreatTroop.
 */
using UnityEngine;
using System.Collections.Generic;

public class ExpeditionPlayInfo : HotFixBridge
{
	public GameObject closeBtn;

	public GameObject closeSpr;

	public GameObject fightBtn;

	public UISprite userSpr;

	public UISprite userKuangSpr;

	public UILabel userLvLab;

	public UILabel userNameLab;

	public UILabel fightPowerLab;

	public UILabel gateNumLab;

	public UIGrid lineUpGrid;

	public TeamBatHero mTeamBatHero;

	/// <summary>
	/// Init replaces this and the next two maps with the enemy's own data, and ShowHeroManager
	/// passes them on to the hero panel.
	/// </summary>
	private Dictionary<int, HeroData> heroMap = new Dictionary<int, HeroData>();

	private Dictionary<int, EquipData> mEquipData = new Dictionary<int, EquipData>();

	private Dictionary<int, HeroWearEquip> mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();

	private List<int> troopIdList = new List<int>();

	private List<TeamBatHero> mTeamBatHeroList = new List<TeamBatHero>();

	public int userId;

	public int gateId;

	/// <summary>
	/// Number of lineup slots, read from the INT_TROOP_HERO_MAX config value in Init.
	/// </summary>
	private int maxTroopsCell;

	private CrusadeLog crusadeLog;

	private bool isLimit;

	private HeroData mainHero;

	private List<HeroData> heroDataList = new List<HeroData>();

	protected override void Start()
	{
		if(UseLua("Start")){return;}
		UIEventListener.Get(closeBtn).onClick += ClosePop;
		UIEventListener.Get(closeSpr).onClick += ClosePop;
		UIEventListener.Get(fightBtn).onClick += FightOnTroop;
	}

	private void FightOnTroop(GameObject go)
	{
		if(UseLua("FightOnTroop", go)){return;}
		// The gate id goes into shared crusade data before troop setup starts.
		Singleton<UserDataManager>.Instance.mCrusadeDataManager.tCrusadeGateId = crusadeLog.tCrusadeId;
		TroopSet();
	}
	/// <summary>
	/// 关闭界面
	/// </summary>
	/// <param name="go">Go.</param>
	private void ClosePop(GameObject go)
	{
		if(UseLua("ClosePop", go)){return;}
		PopViewManager.ClosePopPanel(this.gameObject);
	}

	/// <summary>
	/// 初始化
	/// </summary>
	/// <param name="crusadeLog">Gate log.</param>
	/// <param name="isLimit">Whether the fight button is shown.</param>
	public void Init(CrusadeLog crusadeLog, bool isLimit)
	{
		if(UseLua("Init", crusadeLog, isLimit)){return;}
		this.crusadeLog = crusadeLog;
		this.isLimit = isLimit;
		gateId = crusadeLog.tCrusadeId;
		userId = crusadeLog.tEnemyUserId;
		// Both callers pass the gate item's highlight state, so only the highlighted gate gets a
		// fight button.
		fightBtn.SetActive(isLimit);

		// The enemy must already be in mCrusadeEnemyUserInfoDic, because the dictionary indexer
		// throws otherwise.
		var enemyInfo = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeEnemyUserInfoDic[userId];
		var logMap = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeLogDic;
		var gateMap = DownLoadDataManager.Instance.mCrusadeProDic;
		heroMap = enemyInfo.mArenaEnemyHeroMap;
		mEquipData = enemyInfo.mBagEquipDataDic;
		mHeroWearEquipDic = enemyInfo.mHeroWearEquipDic;
		troopIdList = enemyInfo.mArenaEnemyTroop.mTroopHeroIdList;
		maxTroopsCell = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue;
		KitBagAtlasManager.SetSprite(userSpr, enemyInfo.tStrRoleHead);

		if (heroMap.ContainsKey(enemyInfo.tNowMainHeroId))
		{
			mainHero = heroMap[enemyInfo.tNowMainHeroId];
		}
		else
		{
			mainHero = null;
			Debuger.LogError("ArenaEnemyHeroMap not has tNowMainHeroId:" + enemyInfo.tNowMainHeroId + "userId:" + enemyInfo.tUserId);
		}
		// If the main hero is missing, an error is logged and the frame sprite is hidden.
		userKuangSpr.enabled = mainHero != null;
		if (mainHero != null)
		{
			KitBagAtlasManager.SetSprite(userKuangSpr, mainHero.GetColorIcon());
		}

		userLvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), enemyInfo.tlv);
		userNameLab.text = enemyInfo.tNickName;
		fightPowerLab.text = string.Format(LabelDescManager.GetStr("Arena_Log_DefinePower_Gai"), enemyInfo.mArenaEnemyTroop.tBattleEffect);

		// Uses the same rule as the map screen: 1 plus the number of opened boxes, capped at the
		// gate count.
		var currWave = 1;
		foreach (var item in logMap.Values)
		{
			if(item.tAlreadyOpenBox)
			{ currWave++; }
		}
		if (currWave > gateMap.Count) { currWave = gateMap.Count; }
		gateNumLab.text = string.Format("({0}/{1})", currWave, gateMap.Count);

		// Slots grow to maxTroopsCell and are never removed. Every slot is cleared first so that
		// an earlier lineup does not remain.
		for (int i = 0; i < maxTroopsCell; ++i)
		{
			if (i >= mTeamBatHeroList.Count)
			{
				var teamBatHero = NGUITools.AddChild(lineUpGrid.gameObject, mTeamBatHero.gameObject).GetComponent<TeamBatHero>();
				teamBatHero.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
				mTeamBatHeroList.Add(teamBatHero);
			}
			mTeamBatHeroList[i].ClearHero();
		}
		lineUpGrid.repositionNow = true;
		int k = 0;
		// Each troop hero fills the next slot. More troop ids than maxTroopsCell would index past
		// the slot list. heroDataList is rebuilt on each Init.
		heroDataList = new List<HeroData>();
		foreach (var item in troopIdList)
		{
			// Each troop id must be a key in heroMap.
			mTeamBatHeroList[k].InitHero(heroMap[item], this.ShowHeroManager, TroopTypeEnum.TROOP_TYPE_EXPEDITION, userId);
			heroDataList.Add(heroMap[item]);
			k++;
		}
	}

	/// <summary>
	/// 打开武将详情界面
	/// </summary>
	private void ShowHeroManager(HeroData mheroData)
	{
		if( this.UseLua<HeroData>("ShowHeroManager",mheroData) ){return;}

		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroMainPanel, (GameObject obj) => {
		    var panel = obj.GetComponent<HeroMainManager>();
		    // The hero panel gets the enemy's equipment dictionaries and the whole lineup list.
		    panel.Init(mheroData,mEquipData,mHeroWearEquipDic,6,true, heroDataList, true);
		});
	}

	private void TroopSet()
	{
		if(UseLua("TroopSet")){return;}
		// 创建部队
		var troopMap = Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap;
		// Without an expedition troop, a create request is sent and setup stops here; the
		// TROOP_CREATE reply reaches OnRecive, which opens the lineup.
		if (!troopMap.ContainsKey(TroopTypeEnum.TROOP_TYPE_EXPEDITION))
		{
			Singleton<SendPacket>.Instance.TROOP_CREATE(TroopTypeEnum.TROOP_TYPE_EXPEDITION);
			return;
		}
		// 部队上阵信息
		var troopDataList = new List<TroopData>(Singleton<UserDataManager>.Instance.mTroopDataManager.mUserTypeTroopMap[TroopTypeEnum.TROOP_TYPE_EXPEDITION].Values);
		var heroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
		var heroIdList = new List<int>();

		var heroPercentHpDic = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeHeroHpPermilDic;
		// Only the first troop is used, so the list must not be empty.
		var troopData = troopDataList[0];
		for (int i = 0; i < troopData.mTroopHeroIdList.Count; i++)
		{
			var heroId = troopData.mTroopHeroIdList[i];
			// Collects heroes whose recorded HP permil is exactly 0; heroes with no entry stay.
			// For lineup 11, 12, 13 with entries 12→0 and 13→500, only 12 is removed.
			if (heroPercentHpDic.ContainsKey(heroId) && heroPercentHpDic[heroId] == 0)
			{
				heroIdList.Add(heroId);
			}
		}
		// TROOP_BEGIN is sent before the removal, and the lineup opens on the
		// TROOP_SEAT_CHANGE_LIST reply rather than here.
		if (heroIdList.Count != 0)
		{
				Singleton<SendPacket>.Instance.TROOP_BEGIN(troopDataList[0].tTroopID, TroopTypeEnum.TROOP_TYPE_EXPEDITION);
				Singleton<SendPacket>.Instance.TROOP_SEAT_CHANGE_LIST(troopDataList[0].tTroopID, TroopTypeEnum.TROOP_TYPE_EXPEDITION, TroopOpTypeEnum.TROOP_DEL_HERO, heroIdList, true, true);
				return;
		}
		CreatTroop();
	}

	/// <summary>
	/// 打开战斗阵型界面
	/// </summary>
	private void CreatTroop()
	{
		if(UseLua("CreatTroop")){return;}
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, (obj) =>
		{
			var panel = obj.GetComponent<Troops>();
			panel.troopType = TroopTypeEnum.TROOP_TYPE_EXPEDITION;
			panel.InitExpediteEnemy(userId, this);
			// The battle type is set inside the callback, so it changes only once the lineup panel
			// exists.
			Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.Expedition;
		});
	}

	protected override void OnEnable()
	{
		if(UseLua("OnEnable")){return;}
		// While the panel is enabled, any TROOP_CREATE or TROOP_SEAT_CHANGE_LIST reply opens the
		// lineup.
		PacketManager.OnReceiveEvent += OnRecive;
	}

	protected override void OnDisable()
	{
		if(UseLua("OnDisable")){return;}
		PacketManager.OnReceiveEvent -= OnRecive;
	}

	private void OnRecive(Opcodes codes)
	{
		if(this.UseLua<Opcodes>("OnRecive", codes)){return;}
		switch (codes)
		{
			case Opcodes.TROOP_CREATE:
			case Opcodes.TROOP_SEAT_CHANGE_LIST:
				CreatTroop();
				break;
		}
	}
}
