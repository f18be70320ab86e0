/********************************************************************
	created:	2016/05/24
	created:	24:5:2016   10:51
	filename: 	Assets/Script/InGameUI/GradeRank/GradeRankEnemyData.cs
	file path:	Assets/Script/InGameUI/GradeRank
	file base:	GradeRankEnemyData
	file ext:	cs
	
	purpose:	段位赛对手数据
*********************************************************************/

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows one opponent row in the grade-rank list. Init stores the opponent data and the owning
/// panel, fills the level, name and force labels, and builds up to five hero entries. While this
/// object is enabled, the hero entries are rebuilt whenever PacketManager reports
/// ARENA_BATTLE_ENEMY. Clicking the challenge button checks the remaining challenge count and
/// records the opponent on the parent's GradeRankManager and the user data managers. It then sends
/// SCORE_ARENA_GET_BATTLE_DATA. Every method first offers the call to UseLua and skips its C# body
/// when it returns true.
/// </summary>
[LuaExportAttribute]
public class GradeRankEnemyData : HotFixBridge
{
	public UILabel rankingLab;
	public UILabel nameLab;
	public UILabel defendForceLab;
	public UILabel lvLab;
	public GameObject challengeBtn;
	public UIGrid heroDataGrid;
	public GameObject heroPro;

	private ArenaShowData arenaHeroData;
	int id;
	HeroData heroData;
	List<GradeEnemyHeroData> enemyHeroList = new List<GradeEnemyHeroData>();

	GameObject parent;

	protected override void Start()
	{
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(challengeBtn).onClick = ChallengeOnclick;
	}

	public void Init(ArenaShowData data, GameObject parent)
	{
        if (UseLua<ArenaShowData, GameObject>("Init", data, parent))
        {
            CallMethod("Init");
            return;
        }
        this.parent = parent;
		arenaHeroData = data;
		lvLab.text = string.Format(LabelDescManager.GetStr("Grade_Rank_Lv_Lab"), data.tLv.ToString());
		nameLab.text = data.tNickName;
		defendForceLab.text = string.Format(LabelDescManager.GetStr("Grade_Rank_Force_Lab"), data.tBattleEffect.ToString());
		GeneraEnemyHero();

		// The force label is visible only when this setting equals 1; any other value hides it.
		bool show = (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GRADE_RANK_FORCE_SHOW) == 1);
		defendForceLab.gameObject.SetActive(show);

		Debuger.Log("show:"+show+"  "+ DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GRADE_RANK_FORCE_SHOW));
	}


	protected override void OnEnable()
	{
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // The handler is added here and removed in OnDisable, so a disabled row receives no packet
        // callbacks.
        PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
	}

	void OnReceive(Opcodes opCode)
	{
        if (UseLua<Opcodes>("OnReceive", opCode))
        {
            return;
        }
        switch(opCode)
		{
			case Opcodes.ARENA_BATTLE_ENEMY:
				GeneraEnemyHero();
				break;
			default:
				break;
		}

	}

	private void GeneraEnemyHero()
	{
        if (UseLua("GeneraEnemyHero"))
        {
            return;
        }
        // heroVecNum indexes both the hero list and the pool of rows. Rows from earlier calls are
        // hidden and then reused, and new ones are created only when the pool is too short.
        int heroVecNum = 0;
		int j = 0;

		for (int i = 0; i < enemyHeroList.Count; i++)
		{
			enemyHeroList[i].gameObject.SetActive(false);
		}

		for (int i = 0; i < arenaHeroData.mArenaHeroVec.Count; i++)
		{
			if (heroVecNum >= enemyHeroList.Count )
			{
				// No row is created past index 4, so at most five heroes appear. For example, with
				// seven heroes and an empty pool, rows 0 to 4 are made and the method returns at
				// index 5.
				if (heroVecNum > 4)
				{
					return;
				}
				GameObject tPro = NGUITools.AddChild(heroDataGrid.gameObject, heroPro);
				enemyHeroList.Add(tPro.GetComponent<GradeEnemyHeroData>());
			}
			j = arenaHeroData.mArenaHeroVec[heroVecNum].mHeroId;

			enemyHeroList[heroVecNum].Init(arenaHeroData.mArenaHeroVec[heroVecNum],arenaHeroData, parent,j);
			enemyHeroList[heroVecNum].gameObject.SetActive(true);

			heroVecNum++;

			heroDataGrid.repositionNow = true;
		}
	}

	private void ChallengeOnclick(GameObject sender)
	{
        if (UseLua<GameObject>("ChallengeOnclick", sender))
        {
            return;
        }
        int num = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SCORE_ARENA_COUNT);
		// With zero or fewer attempts left, only the Lobby_GradeRankButTimePanel popup opens.
		if(num <= 0)
		{
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GradeRankButTimePanel, null);
			return;
		}

		if (arenaHeroData == null)
		    return;
		// The message list is cleared and the fight target, battle type, show data and fight type
		// are all written before the request is sent.
		Singleton<UserDataManager>.Instance.mShowMsgDataManager.mShowMsgDataList.Clear();

		parent.GetComponent<GradeRankManager>().currFightId = arenaHeroData.tUserId;

        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.GRADE_ARENA;
		Singleton<UserDataManager>.Instance.mArenaDataManager.nowArenaShowData = arenaHeroData;
		Singleton<UserDataManager>.Instance.mArenaDataManager.mFightType = ArenaFightType.FightNow;
		Singleton<SendPacket>.Instance.SCORE_ARENA_GET_BATTLE_DATA(arenaHeroData.tUserId);
	}
}
