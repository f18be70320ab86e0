/*
 * Runs the skill-tile bar for one side of a fight. UpData is called each frame and counts down a
 * spawn timer. When the timer expires it creates a tile for a hero chosen by a scripted queue, a
 * fixed rotation or a weighted random draw, then slides every tile toward its slot. A tile that
 * comes to rest joins the previous tile's SkillConnect group when they share a hero and the group
 * has room; otherwise it starts its own group. PlaySkill spends a whole group: it credits SP,
 * triggers talents, makes the hero attack, removes the group's tiles from skillList and renumbers
 * the rest so they slide over and regroup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillButtonController
{
	/// <summary>
	/// Tiles in bar order; a tile's position here is its index, which sets its rest slot and which
	/// tile it may join.
	/// </summary>
	public List<SkillCellData> skillList = new List<SkillCellData>();
	/// <summary>
	/// Groups of adjacent same-hero tiles; a SkillConnect adds itself when created and removes
	/// itself when emptied, and PlaySkill removes a spent group.
	/// </summary>
	public List<SkillConnect> skillConnectList = new List<SkillConnect>();
	public List<FightHeroData> skillTypeDataList;
	/// <summary>
	/// Seconds until the next tile spawns; CreatTime counts it down and CreatSkill refills it.
	/// </summary>
	public float creatTime;
	public float maxCreatTime;
	private int maxSkillCell;
	public int maxSkillConnect;
	private int maxEnergy;
	private int nowEnergy;
	public bool iMe;
	public bool iAuto;
	public bool iEnemy;
	/// <summary>
	/// Seconds between AutoSkill runs while iAuto is set; autoCd counts down toward zero and is
	/// then reset to this.
	/// </summary>
	public float maxAutoCd = 0.5f;
	public float autoCd = 0.5f;
	public int customDexNow;
	public List<int> customSkills;
	private int allSkillNum;
	private FightTeam myFightTeam;
	private int mainHeroDex;
	private List<int> notMainHeroDexList;
	private int jjcHeroDex;
	private int jjcCount;
	public List<int> specialSkills = new List<int>();
	private int headerSkillFactor = 100;//主角技能出现概率
	private int jjcBigCount = 1;//第一组技能重复次数
	/// <summary>
	/// maxEnergy is read before ChangeEnergy(0) so the clamp has its upper bound; SetMainHero then
	/// sets the spawn interval and hero index lists that UpData relies on.
	/// </summary>
	public SkillButtonController(List<FightHeroData> mainHeroDataList,bool iMe,FightTeam myFightTeam)
	{
		this.iMe = iMe;
		this.myFightTeam = myFightTeam;
		maxSkillCell = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_NUM_OF_SKILLCELL].tValue;
		maxSkillConnect = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_MAX_SKILL_CONNECT].tValue;
		maxEnergy = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_MAX_ENERGY].tValue;;
		ChangeEnergy(0);
		SetMainHero(mainHeroDataList);
	}

	public void UpData()
	{
		// Tiles neither spawn nor move while there are no heroes, but the auto timer below still
		// runs.
		if(skillTypeDataList.Count > 0)
		{
			CreatTime();
			int max = skillList.Count;
			SkillCellData skillCellData = null;
			for(int i = 0;i<max;i++)
			{
				skillCellData = skillList[i];
				skillCellData.UpDate();
			}
		}

		if(iAuto && autoCd > 0)
		{
			autoCd -= Time.deltaTime;
			// Fires once per maxAutoCd seconds, then the countdown restarts.
			if(autoCd <= 0)
			{
				AutoSkill();
				autoCd = maxAutoCd;
			}
		}
	}

	public void SetMainHero(List<FightHeroData> mainHeroDataList)//切换主将
	{
		skillTypeDataList = mainHeroDataList;
		int max = skillTypeDataList.Count;
		// Config values are milliseconds, so *0.001 gives seconds; a team with four main persons
		// uses one interval and any other count uses the 3P interval.
		if(myFightTeam.mainPersonListNow.Count == 4)
		{
			maxCreatTime = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_SKILLBUTTON_CREAT_CD].tValue *1.0f*0.001f;
		}
		else
		{
			maxCreatTime = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_SKILLBUTTON_CREAT_CD_3P].tValue *1.0f*0.001f;
		}

		int otherSkillFactor = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_MAIN_HERO_CREAT_SKILL_FACTOR].tValue;
		// Spreads the non-main share evenly and adds the factor on top, e.g. factor 40 and 4
		// heroes gives (100-40)/4+40 = 55, so 55% of random draws pick the main hero. With no
		// heroes the previous value stays.
		if(max > 0)
			headerSkillFactor = (100 - otherSkillFactor)/max + otherSkillFactor;

		// The next tile waits a full interval at the new rate.
		creatTime = maxCreatTime;
		notMainHeroDexList = new List<int>();
		// mainHeroDex ends as the last hero flagged iHeader; if none is flagged it keeps its
		// previous value (0 at first) and every index goes to notMainHeroDexList.
		for(int i=0; i < max; i++)
		{
			if(skillTypeDataList[i].iHeader)
				mainHeroDex = i;
			else
				notMainHeroDexList.Add(i);
		}
	}

	public void CreatTime()
	{
		// Spawning pauses while personNotMove is above zero; StopTeach lowers it.
		if (FightController.Instance.personNotMove > 0) {
			return;
		}
		// Once the timer reaches zero it stays there until CreatSkill refills it, so each expiry
		// spawns at most one tile.
		if(creatTime > 0)
		{
			creatTime -= Time.deltaTime;
			if(creatTime <= 0)
			{
				CreatSkill();
			}
		}
	}

	private void CreatSkill()
	{
		// A full bar creates no tile but still refills the timer below, so spawning is retried
		// every interval.
		if(skillList.Count < maxSkillCell)
		{
			// Passed to the tile as its storyId and stays 0 here.
			int mainHeroDataDex = 0;
			bool fake = false;
			// -1 means no tile was chosen this tick.
			int allDex = -1;
			// Battle types with tAutoSkill use a fixed hero rotation instead of a random draw.
			if(DownLoadDataManager.Instance.mFightTypeProDic[Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType].tAutoSkill)
			{
				// jjcBigCount goes 1, 2, 3 and wraps to 1 after each full pass over the heroes,
				// e.g. on the first pass every other hero gets one tile and the header hero two,
				// on the second pass two and three.
				bool iHeader = skillTypeDataList[jjcHeroDex].iHeader;
				allDex = jjcHeroDex;
				jjcCount++;
				if((jjcCount >= jjcBigCount && !iHeader) || (jjcCount >= jjcBigCount + 1 && iHeader))//普通武将重复一次,主力重复两次
				{
					jjcCount = 0;
					jjcHeroDex++;
					if(jjcHeroDex >= skillTypeDataList.Count)
					{
						jjcHeroDex = 0;
						jjcBigCount++;
						if(jjcBigCount == 4)//第一组重复三次
						{
							jjcBigCount = 1;
						}
					}
				}
			}
			else if(customSkills != null)
			{
				// While customSkills is non-null, even if empty, the special and random branches
				// are skipped. Entries are 1-based hero indexes, with 100 added for an SP tile
				// (e.g. 102 becomes 101, hero 1 as SP), and they spawn 0.1 s apart.
				if(customSkills.Count > 0)
				{
					allDex = customSkills[0]-1;
					customSkills.RemoveAt(0);
					fake = true;
					creatTime = 0.1f;
				}
			}
			else if(specialSkills.Count > 0)
			{
				// Same encoding as customSkills: 1-based, plus 100 for an SP tile.
				allDex = specialSkills[0] - 1;
				specialSkills.RemoveAt(0);
				fake = true;
				creatTime = 0.1f;
			}
			else
			{
				// Range(0,10000) against factor*100 tests a percentage in 0.01% steps; with no
				// other heroes the main hero is forced.
				bool iHeader =  UnityEngine.Random.Range(0,10000) < headerSkillFactor*100;
				if(notMainHeroDexList.Count == 0)
					iHeader = true;
				if(iHeader)
					allDex = mainHeroDex;
				else
					allDex = notMainHeroDexList[UnityEngine.Random.Range(0,notMainHeroDexList.Count)];
			}

			// An empty scripted queue yields no tile, but the timer is still refilled.
			if(allDex == -1)
			{
				creatTime = maxCreatTime;
				return;
			}
			// The constructor appends the tile to skillList; InitCellData must follow to set its
			// index and, for iMe, build its button.
			SkillCellData cell = new SkillCellData(this,allDex,mainHeroDataDex,fake);
			if(Singleton<UserDataManager>.Instance.mBattleDataManager.customFightId == 0)
				allSkillNum++;
			cell.InitCellData();
		}

		// Scripted tiles already set 0.1 s above, so this only refills a timer left at or below
		// zero.
		if(creatTime <= 0)
			creatTime = maxCreatTime;
		// The first three counted tiles spawn 0.1 s apart so the bar fills quickly; later tiles
		// use maxCreatTime.
		if(allSkillNum > 0 && allSkillNum < 4)
		{
			creatTime = 0.1f;
		}
	}

	public void StopTeach()
	{
		// Ends a tutorial pause, then finds the CustomFightPro row for this fight id at the
		// elapsed seconds (gameTime minus the countdown) and plays the tile at its 1-based
		// tSkillIndex, if that is nonzero.
		FightController.Instance.personNotMove --;
		int id = Singleton<UserDataManager>.Instance.mBattleDataManager.customFightId;
		int time = FightController.Instance.battleData.gameTime - FightController.Instance.fightUIController.gameTimeDownNum;
		CustomFightPro pro = DownLoadDataManager.Instance.mCustomFightProList.Find((CustomFightPro o) => {
			return o.tId == id && o.tTime == time;
		});
		int dex = pro.tSkillIndex;
		if(dex != 0)
		{
			PlaySkill(skillList[dex-1]);
		}
	}

	public void PlaySkill(SkillCellData skillCellData)
	{
		FightPersonController person = skillCellData.mainHeroData.person;
		// SP grows by the group's size and is capped at INI_NUM_OF_SP, e.g. 9 points plus a 3-tile
		// group with cap 10 gives 10.
		skillCellData.mainHeroData.spPoint += skillCellData.connect.cellNum;
		int maxSp = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_NUM_OF_SP].tValue;
		if(skillCellData.mainHeroData.spPoint > maxSp)
		{
			skillCellData.mainHeroData.spPoint = maxSp;
		}
		if(person != null)
		{
			int num = skillCellData.connect.cellNum;
			// An SP tile attacks as num 4 and fires the SP talents; other groups add their size to
			// mTalentSkillCellNum.
			if(skillCellData.iSp)
			{
				num = 4;
				person.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.SpSelf);
				FightController.Instance.ReleaseTalentTeam(TalentTypeEnum.SpFrend,person.team);
			}
			else
			{
				person.mTalentSkillCellNum += num;
				person.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.ReleaseCellSelf);
			}

			if(num == 3)//3连
			{

				person.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.ThreeCombosSelf);//3连 self
				// Fires the friend combo talent on each living main hero of the acting team and
				// the enemy combo talent on each of the enemy's.
				int max = person.team.MainLiveHero().Count;
				FightPersonController liveHeroPerson = null;
				for(int i=0;i<max;i++)
				{
					liveHeroPerson = person.team.MainLiveHero()[i];
						liveHeroPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.ThreeCombosFrend);//3连 Frend 
				}
				if(person.enemy != null)
				{
					max = person.enemy.team.MainLiveHero().Count;
					for(int i=0;i<max;i++)
					{
						liveHeroPerson = person.enemy.team.MainLiveHero()[i];
							liveHeroPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.ThreeCombosEnemy);//3连 Enemy
					}
				}
			}
			person.Skill(num);
		}
		if(iMe)
		{
			skillCellData.connect.DestroyConnectButton();
			if(person != null && person.heroHead != null)
				person.heroHead.SetSpBar();
		}

		// Copies the group's cells first, then removes each from skillList; the group itself is
		// dropped afterwards.
		List<SkillCellData> tmepCellList = new List<SkillCellData>();
		int m = skillCellData.connect.cellList.Count;
		SkillCellData tempCell = null;
		for(int i=0;i<m;i++)
		{
			tempCell = skillCellData.connect.cellList[i];
			tmepCellList.Add(tempCell);
		}
		for(int i=0;i<m;i++)
		{
			tempCell = tmepCellList[i];
			skillList.Remove(tempCell);
		}
		skillConnectList.Remove(skillCellData.connect);
		// Renumbering clears iStop on tiles whose index changed, so they slide to their new slot
		// and regroup on arrival.
		ChangeCellIndex();
	}

	public void ChangeEnergy(int energy)
	{
		nowEnergy += energy;
		// Clamped to 0..maxEnergy, so an overdraft stops at zero.
		nowEnergy = (int)Mathf.Clamp(nowEnergy,0,maxEnergy);
	}

	private void ChangeCellIndex()
	{
		int max = skillList.Count;
		for(int i=0;i<max;i++)
		{
			skillList[i].ChangeIndex(i);
		}
	}

	public void SetBlack()
	{
		if(iMe)
		{
			int max = skillList.Count;
			SkillCellData skillCellData = null;
			for(int i= 0; i < max; i++)
			{
				skillCellData = skillList[i];
				skillCellData.button.SetBlack();
			}
		}
	}

	public void SetStunIcon(FightHeroData fightHeroData,bool iShow)
	{
		if(iMe)
		{
			int max = skillList.Count;
			SkillCellData skillCellData = null;
			for(int i= 0; i < max; i++)
			{
				skillCellData = skillList[i];
				if(skillCellData.mainHeroData == fightHeroData)
				{
					skillCellData.button.SetStunIcon(iShow);
				}
			}
		}
	}

	public void AutoSkill() {
		if(iAuto) {
			// First pass plays off every group whose lead tile's hero is missing or dead.
			List<SkillCellData> jnList = new List<SkillCellData>();
			SkillConnect skillConnect = null;
			int max = skillConnectList.Count;
			for(int i = 0;i<max;i++)
			{
				//清空技能臺
				skillConnect = skillConnectList[i];
				SkillCellData sCell = skillConnect.cellList[0];
				FightPersonController person = sCell.mainHeroData.person;
				if(person == null || person.personStateDic[(int)PersonStateEnum.DEAD]) {
					jnList.Add(sCell);
				}
			}
			max = jnList.Count;
			for(int i = 0;i<max;i++)
			{
				PlaySkill(jnList[i]);
			}
		
				//先找SP
			List<SkillCellData> spList = new List<SkillCellData>();
			List<SkillCellData> threeList = new List<SkillCellData>();
			List<SkillCellData> otherList = new List<SkillCellData>();
			// The scan stops at the first lead hero that is stunned, silenced or has zero
			// perSpeed, and at the first SP or three-tile group; one- and two-tile groups before
			// that point go to otherList.
			max = skillConnectList.Count;
			for(int i = 0;i<max;i++)
			{
				skillConnect = skillConnectList[i];
				SkillCellData sCell = skillConnect.cellList[0];
				FightPersonController person = sCell.mainHeroData.person;
				if(person.personStateDic[(int)PersonStateEnum.STUN])
				{
					break;
				}
				if(person.personStateDic[(int)PersonStateEnum.SILENT])
				{
					break;
				}

				if(person.perSpeed == 0)
				{
					break;
				}

				if(person.personStateDic[(int)PersonStateEnum.DEAD] || person == null) {
					jnList.Add(sCell);
				}

				if(skillConnect.cellList[0].iSp)
				{
					spList.Add(sCell);
					break;
				}

				if(skillConnect.cellNum == 3)
				{
					threeList.Add(sCell);
					break;
				}

				if(skillConnect.cellNum == 2 || skillConnect.cellNum == 1)
				{
					otherList.Add(sCell);
				}
			}

			// SP and three-tile groups are played only when iEnemy is set, one per run.
			if(spList.Count > 0 && iEnemy)
			{
				PlaySkill(spList[0]);
				if(myFightTeam.myCamp.camp < 0)
					Debug.Log("sp:" + spList[0].mainHeroData.heroBasePro.tName);
				return;
			}

			if(threeList.Count > 0 && iEnemy)
			{
				SkillCellData sCell = threeList[0];
				PlaySkill(sCell);
				return;
			}

			if(otherList.Count == 0)
				return;
			// Without iEnemy, normal groups wait until the bar holds INI_NUM_OF_SKILLCELL tiles.
			if(!iEnemy && skillList.Count != (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_NUM_OF_SKILLCELL].tValue)
				return;
			//放常规技能

			if(skillList.Count>=(2+myFightTeam.MainLiveHero().Count))
			{
				// If groups i and i+2 share a hero, playing group i+1 lets them slide together and
				// merge within maxSkillConnect, e.g. A, B, A plays B; otherwise the first group is
				// played.
				for(int i = 0;i<otherList.Count-2;i++)
				{
					if(otherList[i].mainHeroData == otherList[i+2].mainHeroData)
					{
						PlaySkill(otherList[i+1]);
						return;
					}
				}
				PlaySkill(otherList[0]);
			}
		}
	}

	public void ResetSkillPic(HeroBasePro heroBasePro)
	{
		// Redraws the icon on every tile whose hero's person uses this heroBasePro.
		int max = skillList.Count;
		SkillCellData skillCellData = null;
		for(int i= 0; i < max; i++)
		{
			skillCellData = skillList[i];
			if(heroBasePro == skillCellData.mainHeroData.person.heroBasePro)
			{
				skillCellData.button.SetSkillPic(heroBasePro);
			}
		}
	}
}

/// <summary>
/// One tile: its hero, bar index, slide position, group and, only when iMe is set, its SkillButton.
/// </summary>
public class SkillCellData
{
	public SkillButtonController controller;
	public FightHeroData mainHeroData;
	public SkillButton button;
	public bool iSp;
	public bool iStop;
	public Vector3 pos;
	public int index;
	private Vector3 startPos;
	private List<float> cellBgPos;
	public SkillConnect connect;
	private bool iNew;
	public int storyId;
	/// <summary>
	/// Pixels per second; MoveCell lowers it by 500 each second.
	/// </summary>
	private float moveSpeed = 4000;
	public SkillCellData(SkillButtonController controller,int mainHeroDataDex,int storyId,bool fake)
	{
		this.storyId = storyId;
		this.controller = controller;
		// Indexes of 100 or more mark a scripted SP tile; the 100 is stripped before lookup, e.g.
		// 101 gives hero 1.
		bool iSpHeader = mainHeroDataDex >= 100;
		mainHeroDataDex = mainHeroDataDex >= 100 ? mainHeroDataDex-100 : mainHeroDataDex;
		// An out-of-range index logs and returns without adding the tile to skillList.
		if(controller.skillTypeDataList.Count <= mainHeroDataDex)
		{
			Debuger.LogError("skill dex out of range");
			return;
		}
		mainHeroData = controller.skillTypeDataList[mainHeroDataDex];
		iNew = true;
		int max = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_NUM_OF_SKILLCELL].tValue;
		int needSp = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_NUM_OF_SP].tValue;
		// A drawn tile becomes SP when the hero has at least INI_NUM_OF_SP points and is a monster
		// or has skill key 4; the points then reset to 0 and the head's SP bar is redrawn.
		if(!fake && mainHeroData.spPoint >= needSp)
		{
			if(mainHeroData.heroData.mHeroType == HeroTypeEnum.HERO_TYPE_MONSTER)
			{
				iSp = true;
			}
			else if(mainHeroData.mHeroSkill.ContainsKey(4))
			{
				iSp = true;
			}
			
			if(iSp)
			{
				mainHeroData.spPoint = 0;
				if(controller.iMe && mainHeroData.person != null && mainHeroData.person.heroHead != null)
					mainHeroData.person.heroHead.SetSpBar();
			}
		}
		// Scripted SP tiles skip the point check but still reset the hero's SP.
		if(fake && iSpHeader)
		{
			iSp = true;
			mainHeroData.spPoint = 0;
			if(controller.iMe && mainHeroData.person != null && mainHeroData.person.heroHead != null)
				mainHeroData.person.heroHead.SetSpBar();
		}
		// Slots are 110 apart with index 0 rightmost: with 5 cells the slots are 220, 110, 0,
		// -110, -220, and tiles start at 220-660 = -440, left of the last slot.
		startPos = new Vector3(((max-1)*55 - (110*(max+1))),-260,0);
		cellBgPos = new List<float>();
		for(int i=0;i<max;i++)
		{
			cellBgPos.Add((max-1)*55 - (110*i));
		}

		pos = startPos;
		controller.skillList.Add(this);
	}

	public void InitCellData()
	{
		// A new tile takes the last index.
		ChangeIndex(controller.skillList.Count - 1);
		if(controller.iMe)
			CreatSkillButton();
	}

	private void CreatSkillButton()
	{
		GameObject parent =  FightController.Instance.fightUIController.skillButtonPanel.gameObject;
		GameObject prfab = FightController.Instance.fightUIController.skillButtonPanel.skillButtonPrefab.gameObject;
		button = NGUITools.AddChild(parent,prfab).GetComponent<SkillButton>();
		button.InitSkill(this);
	}

	public void UpDate()
	{
		if(!iStop)
			MoveCell();
	}

	private void MoveCell()
	{
		pos.x += moveSpeed*Time.deltaTime;
		moveSpeed -= 500*Time.deltaTime;
		// When the tile passes its slot it snaps to it, stops and tries to join a group; a new SP
		// tile plays its scale animation once.
		if(pos.x>cellBgPos[index])
		{
			pos.x = cellBgPos[index];
			iStop = true;
			SetSkillConnect();
			if(iNew)
			{
				iNew = false;
				if(controller.iMe && iSp)
				{
					button.ShowSPScaleAnimat();
				}
			}
		}
	}

	public void ChangeIndex(int index)
	{
		// After removals tiles get lower indexes, whose slots lie further right, so the rightward
		// slide reaches them.
		if(this.index != index)
		{
			this.index = index;
			iStop = false;
		}
	}

	private void SetSkillConnect()
	{
		// Joins the previous tile's group when both share a hero, neither is SP and that group
		// holds fewer than maxSkillConnect tiles, leaving its own group first; otherwise it keeps
		// or creates its own. E.g. with maxSkillConnect 3, a fourth same-hero tile starts a new
		// group.
		if(index != 0)
		{
			List<SkillCellData> cellList = controller.skillList;
			if(cellList[index-1].mainHeroData == mainHeroData && (!cellList[index-1].iSp && !iSp) && cellList[index-1].connect != null && cellList[index-1].connect.cellNum < (controller.maxSkillConnect))
			{
				if(connect != null)
					connect.RemoveCell(this);
				cellList[index-1].connect.AddCell(this);
			}
			else
			{
				if(connect == null)
				{
					new SkillConnect(this);
				}
			}
		}
		else
		{
			if(connect == null)
			{
				new SkillConnect(this);
			}
		}
	}
}

public class SkillConnect
{
	public List<SkillCellData> cellList;
	/// <summary>
	/// Mirrors cellList.Count after every add or remove.
	/// </summary>
	public int cellNum;
	public SkillConnect(SkillCellData cell)
	{
		cellList = new List<SkillCellData>();
		AddCell(cell);
		// Registering here lets AutoSkill and PlaySkill find the group.
		cell.controller.skillConnectList.Add(this);
	}

	public void AddCell(SkillCellData cell)
	{
		cellList.Add(cell);
		cellNum = cellList.Count;
		cell.connect = this;
		ShowConnectBar(cell);
	}

	public void RemoveCell(SkillCellData cell)
	{
		cellList.Remove(cell);
		cellNum = cellList.Count;
		// An emptied group unregisters itself; otherwise the bar is redrawn from the new first
		// cell.
		if(cellNum > 0)
			ShowConnectBar(cellList[0]);
		else
			cell.controller.skillConnectList.Remove(this);
	}

	private void ShowConnectBar(SkillCellData cell)
	{
		// Only iMe tiles have buttons; the first cell shows no link bar and each later cell does.
		if(cell.controller.iMe)
		{
			int max = cellList.Count;;
			for(int i = 0;i<max;i++)
			{
				cellList[i].button.SetColor();
				if(i == 0)
				{
					cellList[0].button.ShowConnectBar(false);
				}
				else
				{
					cellList[i].button.ShowConnectBar(true);
				}
			}
			ShowConnectEffect();
		}
	}

	public void ShowConnectEffect()
	{
		// Two- and three-tile groups fade their buttons and play a spine at the first cell's
		// position; a lone tile stops fading.
		if(cellNum != 1)
		{
			int max = cellList.Count;
			SkillCellData cell = null;
			for(int i = 0;i<max;i++)
			{
				cell = cellList[i];
				cell.button.SetTweenAlpha(true);
			}
			if(cellNum == 2)
				FightController.Instance.fightUIController.skillButtonPanel.ShowConnectSpine(cellList[0].pos,"erlian_tx");
			if(cellNum == 3)
			{
				FightController.Instance.fightUIController.skillButtonPanel.ShowConnectSpine(cellList[0].pos,"sanlian_tx");
				max = cellList.Count;
				for(int i = 0;i<max;i++)
				{
					cell = cellList[i];
					cell.button.ShowNormalScaleAnimat1();
				}
			}
		}
		else
		{
			cellList[0].button.SetTweenAlpha(false);
		}
	}

	public void DestroyConnectButton()
	{
		for(int i = 0;i<cellList.Count;i++)
		{
			cellList[i].button.ShowBreakEffect();
		}
	}
}
