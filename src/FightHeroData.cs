/*
 * Battle-time state for one fighter: its source hero data, property manager, filtered skills,
 * talents, position and running statistics. The constructor keeps only usable skills and registers
 * passive combo skills and their StartGame talents with the camp. InitFightHeroData then creates
 * the PersonProperty and requests the model, which is parked off screen once loaded. The statistic
 * methods add to their own totals, pass the amount up to parentFightHeroData when there is one,
 * and refresh the linked stats row.
 */
using System.Collections.Generic;
using UnityEngine;

public class FightHeroData
{
    //战队
    public FightTeam team;

    public HeroData heroData;

    public HeroData lastHerodata;

    //战斗对象
    public FightPersonController person;

    public HeroBasePro heroBasePro;

    //同步服务器数据的sp点
    public int spPoint;

    public PersonTypeEnum personTypeEnum;

    public SkillButtonColorEnum color;

    public SkillSpecialPro skillSpecialPro;

    public float startPosX;

    //船头
    public bool iHeader;

    //奖励列表
    public List<ICard> rewardList = new List<ICard>();

    /// <summary>
    /// Life thresholds for dropping rewards; stays null until InitRewardBloodList runs with at
    /// least one reward.
    /// </summary>
    public List<long> rewardBloodList;

    public BuildOfFightPro buildOfFightPro;

    //统计输出伤害
    public long totalOutPutHurt;

    //统计承受伤害
    public long totalInPutHurtIg;

    //统计承受伤害
    public Dictionary<int, long> totalInPutHurtDic = new Dictionary<int, long>();


    //统计治疗量
    public long totalCure;

    //统计伤害 最高
    public int maxSingleHurt;

    public MonsterData monsterData;


    // 属性管理器
    public PersonProperty property;

    //伤害统计面板
    public FightDamageInfoPlayer fightDamageInfoPlayer;

    //被动技能数组
    public List<SkillData> mPassiveSkillDataList = new List<SkillData>();

    /// <summary>
    /// Fires talents for this fighter; FightDamage triggers it on hurt, cure, crit, miss and break
    /// events.
    /// </summary>
    public FightTalentController mFightTalentController = new FightTalentController();

    /// <summary>
    /// Skills that survive the constructor's filters, keyed by the int value of their skill type.
    /// </summary>
    public Dictionary<int, SkillData> mHeroSkill = new Dictionary<int, SkillData>();

    /// <summary>
    /// When set, this fighter's statistics are also credited to this parent, recursively.
    /// </summary>
    public FightHeroData parentFightHeroData;


    public List<HeroFateInfo> fateInfoList;

    // 战斗专用该英雄---是否是队长英雄
    public bool iMainHero;

    public GameObject mSpine;

    public FightHeroData(HeroData tHeroData, FightTeam fightTeam)
    {
        team = fightTeam;
        heroData = tHeroData;
        lastHerodata = tHeroData.ShallowCopy();
        this.heroBasePro = heroData.heroBasePro;

        // Keys and skill objects come from the copy; the availability and passive checks read the
        // live heroData.
        foreach (var key in lastHerodata.mHeroSkill.Keys)
        {
            var mSkillData = lastHerodata.mHeroSkill[key];
            // 检查是否可用（限时）
            if (!heroData.CanUseSpSkill(key))
            {
                continue;
            }
            // 月卡是否失效
            if (key == SkillTypeEnum.Skill_Type_Enum_Month)
            {
                // 检查月卡是否是有效的
                RechargeDataManager mRechargeDataManager = Singleton<UserDataManager>.Instance.mRechargeDataManager;

                // For an enemy player, the enemy's own super-card effect and month-card switch
                // decide; otherwise the local user's recharge and switch do. A switch state of 0
                // drops the month-card skill.
                if (heroData.mEnemyUserInfo != null)
                {
                    if (!heroData.mEnemyUserInfo.GetSuperCardEffect())
                    {
                        continue;
                    }

                    if (heroData.mEnemyUserInfo.mUserSwitchMap.ContainsKey(SwitchTypeEnum.SWITCH_TYPE_MOONCARD) &&
                                    heroData.mEnemyUserInfo.mUserSwitchMap[SwitchTypeEnum.SWITCH_TYPE_MOONCARD].tSwitchState == 0)
                    {
                        continue;
                    }
                }
                else
                {
                    if (!mRechargeDataManager.CheckRechargeEffect(mRechargeDataManager.GetSuperMonthCardId()))
                    {
                        continue;
                    }

                    if (Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap.ContainsKey(SwitchTypeEnum.SWITCH_TYPE_MOONCARD) &&
                                    Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap[SwitchTypeEnum.SWITCH_TYPE_MOONCARD].tSwitchState == 0)
                    {
                        continue;
                    }

                }
            }

            // Only passive type 2 skills whose talent row has a nonzero combo flag become
            // passives.
            if (heroData.mHeroSkill[key].skillControllerPro.tType == 2)
            {
                SkillCombosPassivePro mSkillCombosPassivePro = heroData.mHeroSkill[key].mSkillCombosPassivePro;
                if (DownLoadDataManager.Instance.mFightTalentEffectProDic[mSkillCombosPassivePro.tIndexId].tSkillCombos != 0)
                {
                    mPassiveSkillDataList.Add(mSkillData);

                    // 加入被动技能的战术效果
                    if (mSkillData.mFightTalentEffectPro.tType == TalentTypeEnum.StartGame)
                    {
                        // Each user's StartGame talent list in the camp is created lazily, on
                        // first use.
                        if (!team.myCamp.talentDic.ContainsKey(team.userId))
                        {
                            team.myCamp.talentDic[team.userId] = new List<FightTalentEffectPro>();
                        }

                        team.myCamp.talentDic[team.userId].Add(mSkillData.mFightTalentEffectPro);
                    }

                }
            }

            // Passive skills are stored here as well as in the passive list.
            mHeroSkill[(int)key] = mSkillData;
        }
    }

    public void CreatSpineSuccess(GameObject prefab)
    {
        mSpine = prefab;
        // Parks the loaded model 2000 units up, out of view, until the fighter is placed.
        mSpine.transform.localPosition = new Vector2(0,2000);
    }

    public void InitFightHeroData()
    {
        //这里需要把英雄的属性都存储起来
        property = new PersonProperty(this);
        // The property is created before the model request, so statistics and blood methods can
        // run before the model arrives.
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroBasePro.ModelName, CreatSpineSuccess);
    }

    public void SetPersonPos()
    {
        //战斗上阵位置
        int rowLength = FightController.Instance.rowLength;

        //战斗偏移量
        int flood = FightController.Instance.flood;

        //获取当前坐标
        int y = FightController.Instance.GetRow(team.personList.Count - 1, this);


        // 0 means no position has been set yet. Fighters in the local camp start at x 101, the
        // others 500 short of the current map width.
        if (startPosX == 0)
        {
            if (team.myCamp == FightController.Instance.myFightCamp)
            {
                startPosX = 101f;
            }
            else
            {
                startPosX = FightController.Instance.mapWidthNow - 500;
            }
        }

        // Row 2 with rowLength 100 and flood 50 gives y 250. Wooden fighters then override y with
        // flood plus their building's tPosY.
        person.SetNowPos(new Vector3(startPosX, (y * rowLength) + flood));
        if (personTypeEnum == PersonTypeEnum.WOOD)
        {
            person.SetNowPos(new Vector2(startPosX, flood + buildOfFightPro.tPosY));
        }
    }

    public void AddOutPutHurt(long hurt)
    {
        totalOutPutHurt += hurt;

        // Output damage moves up the parent chain, and only the top fighter adds it to the team
        // total.
        if (parentFightHeroData != null)
        {
            parentFightHeroData.AddOutPutHurt(hurt);
        }
        else
        {
            team.TotalOutPutHurt(hurt);
        }


        ChangeDamageInfo();
    }

    /// <summary>
    /// Damage taken is also kept per user id, starting a new entry on that user's first hit.
    /// </summary>
    public void AddInPutHurt(int userid, long hurt)
    {
        if (totalInPutHurtDic.ContainsKey(userid))
        {
            totalInPutHurtDic[userid] += hurt;
        }
        else
        {
            totalInPutHurtDic.Add(userid, hurt);
        }
    }

    /// <summary>
    /// Damage taken moves up the parent chain but is never added to a team total.
    /// </summary>
    public void AddInPutHurtIg(long hurt)
    {
        totalInPutHurtIg += hurt;

        if (parentFightHeroData != null)
        {
            parentFightHeroData.AddInPutHurtIg(hurt);
        }

        ChangeDamageInfo();
    }

    public void AddCure(long cure)
    {
        totalCure += cure;
        if (parentFightHeroData != null)
        {
            parentFightHeroData.AddCure(cure);
        }
        ChangeDamageInfo();
    }

    //只有返回当前伤害统计界面 才会添加信息
    private void ChangeDamageInfo()
    {
        if (fightDamageInfoPlayer != null)
        {
            fightDamageInfoPlayer.ChangePlayerInfo();
        }
    }

    public void InitRewardBloodList()
    {
        int rewardNum = rewardList.Count;
        if (rewardNum > 0)
        {
            this.rewardBloodList = new List<long>();

            //每个奖励的血量
            long eachBlood = property.GetNowLife() / rewardNum;
            // With 1000 life and 4 rewards, eachBlood is 250 and the thresholds are 750, 500, 250,
            // 0; integer division drops any remainder.
            for (int i = rewardNum - 1; i >= 0; i--)
            {
                rewardBloodList.Add(eachBlood * i);
            }
        }
    }


    public int GetBloodPre()
    {
        if (property != null)
        {
            if (property.GetNowLife() == 0)
            {
                return 0;
            }
            // Rounds up, so 1 life out of 1000 shows 1%; only exactly 0 life, or a missing
            // property, returns 0.
            return Mathf.CeilToInt(property.GetNowLife() * 1f / property.GetMaxLife() * 100);
        }
        return 0;
    }


    public void MaxSingleHurt(int hurt)
    {
        //统计单次伤害 最高
        if (maxSingleHurt < hurt)
        {
            // Keeps the largest single value; repeated or smaller values leave it unchanged.
            maxSingleHurt = hurt;
        }
    }
    
}
