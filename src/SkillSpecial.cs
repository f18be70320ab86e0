/*
 * Applies one special skill effect when an instance is constructed, choosing the effect from the
 * type in its table record. The constructor looks up the record and may stop early when the target
 * is an immune monster boss. Otherwise it stores the caster, the opposing target and the optional
 * skill row, then calls one private handler. Handlers act through FightController,
 * DownLoadDataManager and the people's own methods and keep no state afterwards, so the object
 * matters only for its side effects. Only DamageRandom reads skillSinglePro, so that effect needs
 * the optional argument passed.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using System;

public class SkillSpecial
{
    /// <summary>
    /// Record looked up from DownLoadDataManager.skillSpecialDic; every handler reads its ids,
    /// values and limits.
    /// </summary>
    SkillSpecialPro special;
    FightPersonController myPerson;
    FightPersonController enemyPerson;
    /// <summary>
    /// Optional skill row, null unless supplied; DamageRandom reads its hurt type, factor and base
    /// number.
    /// </summary>
    SkillSinglePro skillSinglePro;
    public SkillSpecial(int specialId, FightPersonController myPerson, FightPersonController enemyPerson, SkillSinglePro skillSinglePro=null)
    {
        special = DownLoadDataManager.Instance.skillSpecialDic[specialId];
        // Immunity is checked only when the target is a monster. Its tBoss value is compared with
        // each tImmune entry, and a match returns before any field is set or any effect runs.
        if (special.tImmune!=null&& enemyPerson.personTypeEnum == PersonTypeEnum.MONSTER)
        {
            int value = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, enemyPerson.heroBasePro.tId).tBoss;
            foreach (int intBoss in special.tImmune)
            {
                if(value== intBoss)
                {
                    return;
                }
            }
        }
        // Fields are set only after the immunity check has passed, because the handlers below read
        // them.
        this.myPerson = myPerson;
        this.enemyPerson = enemyPerson;
        this.skillSinglePro = skillSinglePro;
        // The numeric tType selects exactly one handler. A type with no case does nothing, and
        // CLOAKING's handler is empty.
        switch ((SkillSpecialEnum)special.tType)
        {
            case SkillSpecialEnum.SUMMON:
                Summon();
                break;
            case SkillSpecialEnum.CLOAKING:
                Cloaking();
                break;
            case SkillSpecialEnum.CHANGE_BODY:
                ChangeBody();
                break;
            case SkillSpecialEnum.KILL_SECOND:
                KillSecond();
                break;
            case SkillSpecialEnum.ADD_ENERGY:
                AddEnergy();
                break;
            case SkillSpecialEnum.SPLIT_BODY:
                SplitBody();
                break;
            case SkillSpecialEnum.DEL_NEGATIVE:
                DelNegative();
                break;
            case SkillSpecialEnum.SUMMON_NPC:
                SummonNpc();
                break;
            case SkillSpecialEnum.BUTTON_CLOSE_COMBAT:
                CreatSkill(SkillSpecialEnum.BUTTON_CLOSE_COMBAT);
                break;
            case SkillSpecialEnum.BUTTON_LONG_COMBAT:
                CreatSkill(SkillSpecialEnum.BUTTON_LONG_COMBAT);
                break;
            case SkillSpecialEnum.BUTTON_ASSIST_COMBAT:
                CreatSkill(SkillSpecialEnum.BUTTON_ASSIST_COMBAT);
                break;
            case SkillSpecialEnum.BUTTON_ZHANSHI:
                CreatSkill(SkillSpecialEnum.BUTTON_ZHANSHI);
                break;
            case SkillSpecialEnum.BUTTON_SHENGQI:
                CreatSkill(SkillSpecialEnum.BUTTON_SHENGQI);
                break;
            case SkillSpecialEnum.BUTTON_GONGJIAN:
                CreatSkill(SkillSpecialEnum.BUTTON_GONGJIAN);
                break;
            case SkillSpecialEnum.BUTTON_HUOQIANG:
                CreatSkill(SkillSpecialEnum.BUTTON_HUOQIANG);
                break;
            case SkillSpecialEnum.BUTTON_FASHI:
                CreatSkill(SkillSpecialEnum.BUTTON_FASHI);
                break;
            case SkillSpecialEnum.BUTTON_MUSHI:
                CreatSkill(SkillSpecialEnum.BUTTON_MUSHI);
                break;
            case SkillSpecialEnum.BUTTON_RANDOM:
                CreatSkill(SkillSpecialEnum.BUTTON_RANDOM);
                break;
            case SkillSpecialEnum.DAMAGE_RANDOM:
                DamageRandom();
                break;
        }
    }

    private void SummonNpc()
    {
        // The NPC joins the caster's side through the first living main hero of myFightTeam, not
        // through myPerson, and is placed relative to that hero.
        FightPersonController mainPerson = FightController.Instance.myFightTeam.MainLiveHero()[0];
        HeroData heroData = DownLoadDataManager.Instance.GetMonsterData(special.tMonsterId);
        float posX = mainPerson.transform.localPosition.x;
        // Random.Range with two int arguments returns an int from 0 to 149. Unlike in Summon and
        // SplitBody, the offset is not scaled by camp, so the NPC always lands at or left of the
        // main hero.
        float randomOffset = UnityEngine.Random.Range(0, 150);
        float personPosX = posX - randomOffset;
        FightHeroData fightHeroData = new FightHeroData(heroData, mainPerson.team);
        fightHeroData.personTypeEnum = PersonTypeEnum.SUMMON;
        fightHeroData.skillSpecialPro = special;
        fightHeroData.startPosX = personPosX;
        fightHeroData.InitFightHeroData();
        // An effect id of 0 means no spawn effect. Otherwise the effect is shown at the spawn x
        // and floor height after its configured delay.
        if (special.tEffect01 != 0)
        {
            SkillEffectPro effectPro = DownLoadDataManager.Instance.skillEffectDic[special.tEffect01];
            mainPerson.CreatEffectDelay(effectPro.tDelay, effectPro, mainPerson, 1, new Vector2(personPosX, FightController.Instance.flood), false);
        }
        // Spawning is handed to a coroutine started on FightController, with the main hero passed
        // as owner.
        FightController.Instance.StartCoroutine(FightController.Instance.CreatSummonPerson(mainPerson,fightHeroData));
    }
    private void Summon()
    {
        //召唤
        HeroData heroData = DownLoadDataManager.Instance.GetMonsterData(special.tMonsterId);
        float posX = myPerson.transform.localPosition.x;
        float randomOffset = UnityEngine.Random.Range(0, 150);
        // The offset is scaled by camp, so its sign decides the side. With x 300, offset 40 and
        // camp -1, the summon starts at 340.
        float personPosX = posX - randomOffset * myPerson.camp;
        // The monster's HeroData is given the caster's attribute map object, so the summon's
        // combat attributes come from its owner.
        heroData.mHeroFightAttrMap = myPerson.hero.mHeroFightAttrMap;
        FightHeroData fightHeroData = new FightHeroData(heroData, myPerson.team);
        fightHeroData.personTypeEnum = PersonTypeEnum.SUMMON;
        fightHeroData.skillSpecialPro = special;
        fightHeroData.startPosX = personPosX;
        fightHeroData.heroBasePro = heroData.heroBasePro;    //如果召唤对象有自己的属性那么这个覆盖掉主人的属性
        // The parent link ties the summon's FightHeroData to its owner's.
        fightHeroData.parentFightHeroData = myPerson.fightHeroData;
        fightHeroData.InitFightHeroData();
        FightController.Instance.StartCoroutine(FightController.Instance.CreatSummonPerson(myPerson, fightHeroData));
    }

    private void Cloaking()
    {
        //隐身
    }

    private void ChangeBody()
    {
        //变身
        MonsterPro monsterPro = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, special.tMonsterId);
        SummonProperyPro propery = null;
        // A property id of 0 means no summon properties, and ChangeSpine then receives null.
        if (special.tProperyId != 0)
        {
            propery = DownLoadDataManager.Instance.summonProperyDic[special.tProperyId];
        }
        // The transformation applies to the target, not the caster. The record is stored on the
        // target's FightHeroData before ChangeSpine runs.
        enemyPerson.fightHeroData.skillSpecialPro = special;
        enemyPerson.ChangeSpine(monsterPro, propery, true);
    }

    void KillSecond()
    {
        //秒杀
        int killNum = (int)special.tValue;//触发秒杀    的数值
        // tValue is truncated to an int threshold. A target at or below it, for example 80 life
        // against 100, is set to zero life and killed at once.
        if ( enemyPerson.property.GetNowLife() <= killNum)
        {
            enemyPerson.property .SetNowLifeZero();
            enemyPerson.Death();
        }
    }


    void AddEnergy()
    {
        //加能量
        int energyNum = (int)special.tValue;
        // tValue is truncated toward zero before being passed to ChangeEnergy.
        myPerson.ChangeEnergy(energyNum);
    }

    void SplitBody()
    {
      
        //分身
        float posX = myPerson.transform.localPosition.x;
        float randomOffset = UnityEngine.Random.Range(0, 150);
        float personPosX = posX - randomOffset * myPerson.camp;
        // The copy is built from ShallowCopy of the caster's own hero data rather than from a
        // table monster. It is then flagged as not a main hero and typed COPY.
        HeroData heroData = myPerson.hero.ShallowCopy();
        heroData.mIsMainHero = BoolEnum.BOOL_FALSE;
        FightHeroData fightHeroData = new FightHeroData(heroData, myPerson.team);
        fightHeroData.personTypeEnum = PersonTypeEnum.COPY;
        fightHeroData.skillSpecialPro = special;
        fightHeroData.startPosX = personPosX;
        fightHeroData.parentFightHeroData= myPerson.fightHeroData;
        fightHeroData.InitFightHeroData();
        FightController.Instance.StartCoroutine(FightController.Instance.CreatSummonPerson(myPerson, fightHeroData));
    }

    void DelNegative()
    {
        //清除负面
        List<SkillBuffData> dataList = new List<SkillBuffData>();
        // Buffs are first copied to a separate list, so the removal loop does not enumerate
        // enemyPerson.skillBuffList while DestroyBuff may change it.
        foreach (SkillBuffData buffData in enemyPerson.skillBuffList)
        {
            dataList.Add(buffData);
        }
        foreach (SkillBuffData buffData in dataList)
        {
            // Only buffs whose record marks them negative are removed, and they are taken from
            // enemyPerson, whichever side it is on.
            if (buffData.buffPro.tNegetive)
            {
                buffData.DestroyBuff();
            }
        }
    }
    void CreatSkill(SkillSpecialEnum skillSpecialEnum)
    {
        // profession holds 1-based hero numbers on the opposing team. BUTTON_RANDOM builds them as
        // 1 up to the count of mainPersonListNow, so three heroes give 1, 2, 3.
        List<int> profession = null;
        switch (skillSpecialEnum)
        {
            case SkillSpecialEnum.BUTTON_CLOSE_COMBAT:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.CLOSECOMBAT);
                break;
            case SkillSpecialEnum.BUTTON_LONG_COMBAT:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.LONGDISTANCE);
                break;
            case SkillSpecialEnum.BUTTON_ASSIST_COMBAT:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.SUPPORT);
                break;
            case SkillSpecialEnum.BUTTON_RANDOM:
                profession = new List<int>();
                for (int i = 0; i < enemyPerson.team.mainPersonListNow.Count; i++)
                {
                    profession.Add(i+1);
                }
                break;
            case SkillSpecialEnum.BUTTON_ZHANSHI:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.ZHANSHI);
                break;
            case SkillSpecialEnum.BUTTON_SHENGQI:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.SHENGQI);
                break;
            case SkillSpecialEnum.BUTTON_GONGJIAN:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.GONGJIAN);
                break;
            case SkillSpecialEnum.BUTTON_HUOQIANG:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.HUOQIANG);
                break;
            case SkillSpecialEnum.BUTTON_FASHI:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.FASHI);
                break;
            case SkillSpecialEnum.BUTTON_MUSHI:
                profession = enemyPerson.team.GetHeroOfProfession(HeroProfessionTypeEnum.MUSHI);
                break;
        }
        // tValue sets how many numbers are queued on the opposing team's skill button controller.
        // Each pick is independent, so [1, 3] with tValue 3 can give 3, 1, 3. An empty list queues
        // nothing.
        if (profession.Count > 0)
        {
            for (int i = 0; i < (int)special.tValue; i++)
            {
                enemyPerson.team.skillButtonController.specialSkills.Add(profession[UnityEngine.Random.Range(0, profession.Count)]);
            }
        }
    }
    void DamageRandom()
    {
        float damageValue = 0;
        AttackTypeEnum attackType = AttackTypeEnum.NORMAL;
        // Hurt type 1 scales physical attack and 2 scales magical attack. Any other type keeps
        // base damage 0 and a NORMAL attack.
        if ((int)skillSinglePro.tHurtType == 1)//物理
        {
            attackType = AttackTypeEnum.PHYSIC;
            damageValue = (float)skillSinglePro.tHurtFactor * myPerson.property.GetPAttack() + (int)skillSinglePro.tHurtNum;
        }
        else if ((int)skillSinglePro.tHurtType == 2)//魔法
        {
            attackType = AttackTypeEnum.MAGIC;
            damageValue = (float)skillSinglePro.tHurtFactor * myPerson.property.GetMAttack() + (int)skillSinglePro.tHurtNum;
        }
        // A flat int jitter in [-tValue, tValue) is added first, then a per-mille factor in [1000
        // - tValuePer, 1000 + tValuePer) / 1000 is applied. Example: factor 1.5, attack 200 and
        // base 50 give 350. A jitter of +10 makes 360, and a roll of -50 gives 360 * 0.95 = 342.
        damageValue += UnityEngine.Random.Range(-(int)special.tValue, (int)special.tValue);
        damageValue *= (1000 + UnityEngine.Random.Range(-(int)special.tValuePer, (int)special.tValuePer)) * 1.0f / 1000.0f;
        // Negative results from large jitter are clamped to zero, and the float is truncated when
        // passed to FightDamage as an int.
        if (damageValue < 0)
        {
            damageValue = 0;
        }
        // FightDamage receives the target first and the caster second, with SKILL as the damage
        // type.
        FightDamage fightDamage = new FightDamage(enemyPerson, myPerson, (int)damageValue,DamageTypeEnum.SKILL,attackType);
    }

}
