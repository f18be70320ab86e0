/*
 * Holds one side's fighting units within a camp and derives values from them. The constructor
 * takes the opposite camp as the enemy, and SetUid loads a user's talent effects into the camp.
 * AddMainPersonListAll registers each stage's heroes, colours them and adds them to camp-wide
 * lists. AddPersonList tracks units joining or leaving both team and camp and counts each removal
 * as a death. MainLiveHero, MyStarNum, FightFate, GetHeroOfProfession and
 * CreatSkillButtonController all read mainPersonListNow, so it must hold the current heroes before
 * they are called.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class FightTeam
{
    public FightCamp myCamp;  //阵营
    public FightCamp enCamp;  //敌方阵营
    public List<FightHeroData> mainPersonListNow = new List<FightHeroData>();//当前英雄根据OrderS排序
	public List<List<FightHeroData>> mainPersonListAll = new List<List<FightHeroData>>();//所有阶段的
    public int dexOfmainPersonListNow; //当前阶段下标 
    public SkillButtonController skillButtonController;
    private bool iMe = false;//是否是自己
    public int campIndex;  //阵容下标
    public List<FightPersonController> personList = new List<FightPersonController>();  //参加战斗的所有人
    public int maxGateLevel = 0; //电量关(开始为0) 
    public List<FightHeroData> buildList = new List<FightHeroData>();//建筑list
    public List<FightPersonController> mainPersonLive = new List<FightPersonController>();   //现在活的主角
    public bool iDeath = false; //是否全死
    /// <summary>
    /// Raised on every removal in AddPersonList and compared with trigger values by DeadNum
    /// talents.
    /// </summary>
    public int deadNum = 0;  //死亡人数
    public TeamType teamType = TeamType.NORMAL;  //队伍类型
    public List<FightTeam> viceTeamList = new List<FightTeam>();//副队伍
    /// <summary>
    /// Compared with the fight's own team in IsNeedSumEnemyLife, where null counts as not belonging
    /// to it.
    /// </summary>
    public FightTeam teamParent;
    public long totalOutPutHurt = 0; //队伍总输出
    public int userId;

    public FightTeam(int campIndex, FightCamp myCamp)
    {
        this.myCamp = myCamp;
        BattleDataManager battleDataManager = Singleton<UserDataManager>.Instance.mBattleDataManager;
        // Only two camps are considered: the player's camp gets the enemy camp as its enemy, and
        // any other camp gets the player's camp.
        enCamp = myCamp == battleDataManager.myFightCamp ? battleDataManager.enFightCamp : battleDataManager.myFightCamp;
        this.campIndex = campIndex;
    }

    /// <summary>
    /// 是否是自己 初始化战斗单位
    /// </summary>
    public bool Ime {
        get { return iMe; }
        // Any assignment, true or false, sets teamType to SELF, while iMe takes the given value.
        set {
            iMe = value;
            teamType = TeamType.SELF;
        }
    }

    public void SetUid(int id)
    {
		userId = id;
		// userId is stored before the check, so an id of 0 is recorded but loads no talents.
		if (id == 0)
        {
			return;
		}
		// A camp holds one talent list per user id; if one is already there, the call ends without
		// rebuilding it.
		foreach (int i in myCamp.talentDic.Keys) {
			if (i == id) {
				return;
			}
		}
		int tmpId = 0;
		Dictionary<int, TalentLv>  talentLvMap = null;
        //添加天赋
        if (id == Singleton<UserDataManager>.Instance.mUserAttr.tUserId) 
        {
			// For the logged-in user, talents come from the current talent tree. If that tree has
			// no entry, talentLvMap stays null and nothing is stored.
			if (Singleton<UserDataManager>.Instance.mTalentDataManager.mTalentTreeMap.ContainsKey(Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentTreeId))
			{
				talentLvMap = Singleton<UserDataManager>.Instance.mTalentDataManager.mTalentTreeMap[Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentTreeId].mTalentLvMap;
				tmpId = Singleton<UserDataManager>.Instance.mTalentDataManager.tTalentTreeId;
			}
        }
		else {

            // Other users are looked up among arena enemy infos. An unknown id also stores
            // nothing, so a later call with the same id tries again.
            Dictionary<int, EnemyUserInfo> dic = Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic;
			if (dic.ContainsKey(id)) {
				EnemyUserInfo info = dic[id];
				talentLvMap = info.mTalentLvMap;
				tmpId = info.mTalentTreeId;
			}

		}
		if (talentLvMap != null) {
			List<FightTalentEffectPro> talentEffectProList = new List<FightTalentEffectPro>();
			// Each position in the level map becomes effects. The tree row with this tree id and
			// position gives the talent id, and the talent record with the matching level gives
			// the effect ids. Each effect id is then looked up in the effect table. A position
			// whose level has no record adds nothing.
			foreach (int i in talentLvMap.Keys) {
				TalentTreePro talentTreePro = DownLoadDataManager.Instance.mTalentTreeProList.Find((TalentTreePro o) => { return o.tId == tmpId && o.tPos == i; });
				if (talentTreePro == null) {
					Debuger.LogError("TalentTreePro表格找不到tId:" + tmpId + "__tPos:" + i);
					continue;
				}
				// A missing table row is logged and that position is skipped.
				int tTalentId = talentTreePro.tTalentId;
				// The talent id must be a key of mTalentDic; the dictionary indexer throws when it
				// is missing.
				List<TalentPro> talentList = DownLoadDataManager.Instance.mTalentDic[tTalentId];
				TalentPro mTalent = null;
				foreach (TalentPro data in talentList)
				{
					if (data.tLv == talentLvMap[i].tTalentLv)
					{
						mTalent = data;
						break;
					}
				}
				if (mTalent != null)
				{
                    foreach (var EffectId in mTalent.tEffectId)
                    {
                        talentEffectProList.Add(DownLoadDataManager.Instance.mFightTalentEffectProDic[EffectId]);
                    }
				}
			}

			// The list is stored even when empty, and it then blocks any later rebuild for this
			// id.
			myCamp.talentDic[id] = talentEffectProList;
		}
	}
	/// <summary>
	/// 判断是不是领主自己   创建技能按钮控制器
	/// </summary>
	public void CreatSkillButtonController() {
        // Built from mainPersonListNow and iMe as they are at this call, so Ime should be set and
        // the stage's heroes in place first.
        skillButtonController = new SkillButtonController(mainPersonListNow, iMe, this);
    }
    /// <summary>
    /// 增加或删除阵容人员
    /// </summary>
    /// <param name="person"></param>
    public void AddPersonList(FightPersonController person , bool add) {
        if (add) {
            personList.Add(person);
            myCamp.personList.Add(person);
        } else {
            // Every removal call raises deadNum, even if the person was not in the list, and the
            // person leaves both the team and camp lists.
            deadNum++;
            personList.Remove(person);
            myCamp.personList.Remove(person);
        }
    }
    /// <summary>
    /// 增加主角
    /// </summary>
    /// <param name="fightHeroDataList"></param>
    public void AddMainPersonListAll(List<FightHeroData> fightHeroDataList) {
		// An empty list is ignored and does not count as a stage.
		if (fightHeroDataList.Count == 0) {
			return;
		}
        foreach (FightHeroData fightHeroData in fightHeroDataList) {
            fightHeroData.iMainHero = true;
        }
        mainPersonListAll.Add(fightHeroDataList);
        SetColor(fightHeroDataList);
		// maxGateLevel counts this team's stages, and the camp keeps the largest count among its
		// teams; e.g. teams with 3 and 2 stages leave the camp at 3.
		maxGateLevel++;
        if (maxGateLevel>myCamp.maxGateLevel) {
			myCamp.maxGateLevel = maxGateLevel;
		}
        //加入总英雄数list
        foreach (FightHeroData data in fightHeroDataList)
        {
            // Heroes whose profession has no key in professionFightHeroDataDic enter neither
            // camp-wide list.
            if (myCamp.professionFightHeroDataDic.ContainsKey(data.heroBasePro.tProfession))
            {
                myCamp.allFightHeroDataList.Add(data);
                myCamp.professionFightHeroDataDic[data.heroBasePro.tProfession].Add(data);
            }

        }

    }
    /// <summary>
    /// 设置名族颜色
    /// </summary>
    public void SetColor(List<FightHeroData> fightHeroDataList) {
        // Colour follows list position: 0 yellow, 1 green, 2 blue, and 3 or more purple. For
        // example, five heroes get yellow, green, blue, purple, purple.
        for (int i = 0; i < fightHeroDataList.Count; i++) {
            switch (i) {
                case 0:
                    fightHeroDataList[i].color = SkillButtonColorEnum.YELLOW;
                    break;
                case 1:
                    fightHeroDataList[i].color = SkillButtonColorEnum.GREEN;
                    break;
                case 2:
                    fightHeroDataList[i].color = SkillButtonColorEnum.BLUE;
                    break;
                default:
                    fightHeroDataList[i].color = SkillButtonColorEnum.PURPLE;
                    break;
            }
        }
    }
    /// <summary>
    /// 找到活着的主角
    /// </summary>
    /// <returns></returns>
    public List<FightPersonController> MainLiveHero() {
        // Heroes with no person object are left out, and mainPersonLive is replaced by the new
        // list on each call.
        List<FightPersonController> li = new List<FightPersonController>();
        foreach (FightHeroData fightHeroData in mainPersonListNow) {
            if (fightHeroData.person != null)
            {
                if (!fightHeroData.person.personStateDic[(int)PersonStateEnum.DEAD])
                {
                    li.Add(fightHeroData.person); 
                }
            }
        }
        mainPersonLive = li;
        return li;
    }

    #region 战斗结束调用
    /// <summary>
    /// 清除技能控制器
    /// </summary>
    public void ClearSkillButtonController() {
         if (skillButtonController!=null) {
             // Only the own team's buttons are destroyed; for other teams the controller reference
             // is just dropped.
             if (iMe) {//只删除自己的技能按钮
                 foreach (SkillCellData skillCellDataBeforeModificationData in skillButtonController.skillList)
                 {
                     if (skillCellDataBeforeModificationData.button != null)
                     {
                         skillCellDataBeforeModificationData.button.DestroyGameObj();
                     }
                 }
             }
             skillButtonController = null;
         }
    }
    /// <summary>
    /// 每关有多少颗星
    /// </summary>
    /// <returns></returns>
    public int MyStarNum() {

		// This local count is separate from the deadNum field.
		int deadNum = 0;  //死亡人数
        if (FightController.Instance.battleData.mBattleType == BattleType.PLUNDER
            || FightController.Instance.battleData.mBattleType == BattleType.SOCIETY_WAR)
        {
            // Here stars follow the enemy buildings left: 3 minus their count, clamped to 0 to 3.
            // For example, 1 building left gives 2 stars and 4 left gives 0.
            deadNum = Mathf.Clamp(3 - FightController.Instance.enFightCamp.buildTeam.buildList.Count, 0, 3);
            return deadNum;
        }

		foreach (FightHeroData fightHeroData in mainPersonListNow)
        {
            if (fightHeroData.person != null)
            {
                if (fightHeroData.person.personStateDic[(int)PersonStateEnum.DEAD])
                {
                    deadNum++;
                }
            }
            else
            {
                // A hero with no person object counts as dead.
                deadNum++;
            }
        }

		// All dead gives 0 stars, none dead gives 3, one dead gives 2, and two or more give 1. For
		// example, 5 heroes with 2 dead give 1 star. An empty list meets the first test and gives
		// 0.
		if (deadNum == mainPersonListNow.Count)
        {
			return 0;
		} else if(deadNum == 0) {
			return 3;
		} else if(deadNum== 1) {
			return 2;
		}else {
		    return 1;
		}
    }

    public void TotalOutPutHurt(long hurt)
    {
        // The total is a long, so sums beyond the int range still accumulate.
        totalOutPutHurt += hurt;
    }

    #endregion
    /// <summary>
	/// 是否是计算敌人的血量
	/// </summary>
    public bool IsNeedSumEnemyLife()
    {
        // When the fight type's tSynBlood is 0, every team answers true. Otherwise only a team
        // other than the own team, in a camp above 0, can answer false. It does so unless its
        // teamParent is the fight's own team.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.fightTypePro.tSynBlood == 0)
        {
            return true;
        }
        else
        {
            if (!iMe)
            {
                if (myCamp.camp > 0)//为敌对势力时
                {//副本或或竞技场第一波
                    if (teamParent == null)
                    {
                        return false;
                    }
                    if (teamParent != FightController.Instance.myFightTeam)
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return true;
            }
        }
    }

	
	#region  缘分
	/// <summary>
	/// 激活英雄身边的英雄，和战斗结束一样的算法，当缘分加成变化时要调用该函数
	/// </summary>
	public void FightFate() {
        List<int> heroIds = new List<int>();
		foreach (FightHeroData fightHeroData in mainPersonListNow) {
            // Bonds are computed only from the current stage's hero ids.
            heroIds.Add(fightHeroData.heroBasePro.tId);
		}
        Dictionary<FunctionType, Errcode> heroDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
        bool hasAutoFight = heroDic.ContainsKey(FunctionType.FUNCTION_TYPE_AUTO_BATTLE);
        // Once fate attributes are open, the active bonds are fate attributes (target 0) and each
        // goes to every hero; before that, with auto battle open, a bond goes only to its target
        // hero.
        bool hasFate = heroDic.ContainsKey(FunctionType.FUNCTION_TYPE_HERO_FATE_ATT);

        //计算出缘分的情况
        Dictionary<string, List<HeroFateInfo>> activeDic = DownLoadDataManager.Instance.ActiveFriendship(heroIds);
        foreach (FightHeroData fightHeroData in mainPersonListNow) {
			// Each hero's list is cleared first, so a rerun replaces bonds rather than adding to
			// them. A list stays null if it never existed and nothing matches.
			if (fightHeroData.fateInfoList != null) {
				fightHeroData.fateInfoList.Clear();
			}
            foreach (List<HeroFateInfo> liHFI in activeDic.Values) {
                foreach (HeroFateInfo data in liHFI)
                {
                    if ((hasAutoFight && data.strTargetId == fightHeroData.heroBasePro.tId)
                    || hasFate)
                    {
                        if (fightHeroData.fateInfoList == null)
                        {
                            fightHeroData.fateInfoList = new List<HeroFateInfo>();
                        }
                        fightHeroData.fateInfoList.Add(data);
                    }
                }
			}
			// SetFate runs for every hero, including heroes left with an empty or null fate list.
			fightHeroData.property.SetFate();
		}
	}
	#endregion

    #region 副本和竞技场添加职业加成
    /// <summary>
    /// 返回该职业英雄的位置（从1开始）
    /// </summary>
    public List<int> GetHeroOfProfession(HeroProfessionTypeEnum professionType)
    {
        ProfressionEnum profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE;
        ProfressionEnum profession2 = ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE;

        // Group types map to two professions and single types to one, leaving profession2 at NONE;
        // any other type leaves both at NONE.
        switch (professionType)
        {
            case HeroProfessionTypeEnum.CLOSECOMBAT:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN;
                profession2 = ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER;
                break;
            case HeroProfessionTypeEnum.LONGDISTANCE:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER;
                profession2 = ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER;
                break;
            case HeroProfessionTypeEnum.SUPPORT:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST;
                profession2 = ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE;
                break;
            case HeroProfessionTypeEnum.ZHANSHI:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER;
                break;
            case HeroProfessionTypeEnum.SHENGQI:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN;
                break;
            case HeroProfessionTypeEnum.GONGJIAN:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER;
                break;
            case HeroProfessionTypeEnum.HUOQIANG:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER;
                break;
            case HeroProfessionTypeEnum.FASHI:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE;
                break;
            case HeroProfessionTypeEnum.MUSHI:
                profession = ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST;
                break;
        }
        List<int> list = new List<int>();
        for (int i = 0; i < this.mainPersonListNow.Count; i++)
        {
            FightHeroData hero = this.mainPersonListNow[i];
            if (hero.heroBasePro.tProfession == (int)profession
                || hero.heroBasePro.tProfession == (int)profession2)
            {
                // Positions are 1-based indexes into mainPersonListNow; e.g. CLOSECOMBAT on
                // archer, fighter, paladin returns 2 and 3.
                list.Add(i + 1);
            }
        }
        return list;
    }
    #endregion
    /// <summary>
    /// teamType starts at NORMAL, and the Ime setter switches it to SELF.
    /// </summary>
    public enum TeamType
    {
        NORMAL = 0,//mainPersonList当前活着的对战方（左边/右边）
        SELF = 1,
        BUILD = 2,
        BOSS_FRIEND = 3,//水晶署 世界BOSS 第一波小怪中的小弟
    }
}
