/*
 * Applies one hit or heal to a fighter inside the FightDamage constructor. myPerson is the fighter
 * receiving the change, enemyPerson is its source, positive damage is harm and negative damage is
 * healing. The constructor filters out calls outside combat, null targets and immune targets,
 * updates talent counters and statistics, and scales player attacks by the gate multiplier.
 * DamageCalculate then runs defence, defence break, critical, dodge and buff handling, and the
 * constructor passes the truncated result to SumLife. Reflect, damage-to-blood and counter buffs
 * create further FightDamage instances, so one hit can set off nested recursive damage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FightDamage
{

    /// <summary>
    /// The fighter whose life changes; its defence, tough, block and dodge values are used against
    /// the attack.
    /// </summary>
    public FightPersonController myPerson;

    /// <summary>
    /// The source of the change; its property supplies break, critical and hit values, and its
    /// talents fire on crits and breaks.
    /// </summary>
    public FightPersonController enemyPerson;

    //总伤害
    public float damage;

    //伤害类型
    public DamageTypeEnum hurtType;

    //攻击类型
    public AttackTypeEnum attackType;

    //是否是伤害
    private bool iHurt;
    
    //是否是暴击
    public bool iCircle;

    /// <summary>
    /// Callers only create this object with new and discard it; an early return leaves the fields
    /// unset and applies nothing.
    /// </summary>
    public FightDamage(FightPersonController myPerson, FightPersonController enemyPerson,  float damage, DamageTypeEnum hurtType, AttackTypeEnum attackType)
    {
        // No damage is applied once the game state is past FIGHTING.
        if (FightController.Instance.gameState > FightController.GameStateEnum.FIGHTING)
        {
            return;
        }

        if (myPerson == null)
        {
            return;
        }

        // Immunity cancels everything, including heals and talent counters.
        if (myPerson.personStateDic[PlayerBuffType.BUFF_IMMUNE])
        {
            return;
        }

        this.myPerson = myPerson;

        this.enemyPerson = enemyPerson;

        this.damage = damage;

        // Records whether the original value was a hit, before any multipliers; DamageCalculate
        // uses it for the level-based minimum.
        iHurt = damage > 0;

        this.hurtType = hurtType;

        this.attackType = attackType;

        // A DEAD hit takes exactly the target's current life, forced to MAGIC, and skips
        // DamageCalculate entirely.
        if (hurtType == DamageTypeEnum.DEAD)
        {
            this.attackType = AttackTypeEnum.MAGIC;
            myPerson.SumLife(myPerson.property.GetNowLife(), this);
            return;
        }

        if (damage > 0)
        {
            myPerson.mTalentHurtNum++;
            myPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.HurtNumSelf);

            //玩家攻击加成
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId != 0)
            {
                // In a gate battle, a normal attack from a source with camp above 0 scales the
                // field by the gate's tUserAttack, e.g. 200 × 1.5 = 300. The local parameter
                // damage used below keeps the unscaled 200.
                if (enemyPerson.camp > 0 && hurtType == DamageTypeEnum.NORMAL)
                {
                    float num = DownLoadDataManager.Instance.commonGateDic[Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId].tUserAttack;
                    this.damage *= num;
                }
            }
        }
        else if (damage < 0)
        {
            // Life-steal heals (SUCK) do not count toward the cure talents; other heals bump
            // counters on both the healed target and the healer.
            if (hurtType != DamageTypeEnum.SUCK)
            {
                myPerson.mTalentBeCureNum++;
                myPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.BeCureNumSelf);

                enemyPerson.mTalentCureNum++;
                enemyPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.CureNumSelf);
            }
        }

        if (myPerson != null && !myPerson.personStateDic[PlayerBuffType.BUFF_IMMUNE])
        {
            if (damage > 0)
            {
                if (enemyPerson.fightHeroData.iMainHero)
                {
                    // The statistics record the raw parameter value, before the gate multiplier,
                    // defence and buffs, and truncate it to int.
                    enemyPerson.fightHeroData.MaxSingleHurt((int)damage);
                }
                myPerson.fightHeroData.AddInPutHurtIg((int)damage);

            }
        }

        // Truncates toward zero, so a heal of −12.7 reaches SumLife as −12.
        int hurt = (int)DamageCalculate();

        myPerson.SumLife(hurt, this);

    }

    /// <summary>
    /// Returns the final signed amount: a negative value heals, 0 means no change, and a positive
    /// value is the hit after all modifiers.
    /// </summary>
    private float DamageCalculate()
    {
        // Wooden targets lose one durability step instead of life, whatever the amount.
        if (myPerson.personTypeEnum == PersonTypeEnum.WOOD)
        {
            myPerson.SubDurability();
            return 0;
        }

        //血量上限 护盾
        List<SkillBuffData> tmpBuffList = new List<SkillBuffData>();

        // The buff loops below walk this snapshot taken before any buff is consumed or destroyed,
        // so changes to skillBuffList during the calculation do not affect iteration.
        for (int i = 0; i < myPerson.skillBuffList.Count; i++)
        {
            tmpBuffList.Add(myPerson.skillBuffList[i]);
        }

        if (damage < 0)
        {
            SkillBuffData mBuff = null;
            if (myPerson.personStateDic[PlayerBuffType.SUCK_BLOOD_DOWN])
            {
                for (int i = 0; i < tmpBuffList.Count; i++)
                {
                    mBuff = tmpBuffList[i];
                    if (mBuff.buffEffectType == SkillBuffEffectEnum.SUCK_BLOOD_DOWN)
                    {
                        if (mBuff.TriggerBuff())
                        {
                            // buffValueAll is in per-mille here: 200 gives a factor of 1.2, so a
                            // heal of −500 becomes −600. Only the first buff that triggers is
                            // applied, because of the break.
                            damage = (1 + mBuff.buffValueAll / 1000f) * damage;

                            mBuff.ConsumeCount();

                            break;
                        }
                    }

                }
            }

            myPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.BloodAdd);
        }
        else
        {
            // A zero hit skips every roll, popup and buff.
            if (damage == 0)
            {
                return 0;
            }
            var prop = enemyPerson.property;
            float val = 0.0f;
            // HOLY damage ignores defence and defence break.
            if (hurtType != DamageTypeEnum.HOLY)
            {
                float dRes = 0.0f;
                if (attackType == AttackTypeEnum.PHYSIC)
                {
                    // Only PHYSIC uses physical defence; MAGIC and NORMAL attacks both use magic
                    // defence.
                    dRes = myPerson.property.GetPDefence();
                }
                else
                {
                    dRes = myPerson.property.GetMDefence();
                }
                //破防 计算 破防害值-坚韧

                val = prop.GetBreakDefence() - myPerson.property.GetTough();

                // val is a fraction, so a difference of 0.05 gives 50 against 0–999, a 5%
                // chance.
                if (val > 0 && UnityEngine.Random.Range(0, 1000) < val * 1000)
                {
                    // On a successful break roll, the target's defence is multiplied by the
                    // attacker's break value, e.g. 1000 × 0.5 = 500.
                    dRes *= prop.GetBreakDefenceValue();
                    enemyPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.DefenceIg);
                }

                // Damage becomes damage² / (damage + factor/1000 × defence), times a random
                // 0.95–1.049. With damage 1000, factor 1000 and defence 1000, val is 2000 and the
                // result is about 500. A val of 0 applies only the random spread, which avoids
                // dividing by zero.
                val = damage + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_DEFENCE_FACTOR].tValue * 1f / 1000 * dRes;
                if (val == 0)
                {
                    damage *= (UnityEngine.Random.Range(950, 1050) * 1f / 1000);
                }
                else
                {
                    damage = damage * damage / val * (UnityEngine.Random.Range(950, 1050) * 1f / 1000);
                }
            }

            if (hurtType == DamageTypeEnum.NORMAL)
            {
                // The per-mille multiplier is chosen by the attacker's type, e.g. a table value of
                // 800 gives × 0.8.
                if (enemyPerson.personTypeEnum == PersonTypeEnum.MONSTER)
                {
                    //玩家对怪物普攻 会有伤害变化
                    damage *= ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_COMMON_ATTACK_HURT_COMPUTER].tValue / 1000f);
                }
                else
                {
                    //玩家普攻会有伤害变化
                    damage *= ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INI_COMMON_ATTACK_HURT_PLAYER].tValue) / 1000f;
                }

                //普通暴击 = 暴击率-抗暴击

                val = prop.GetCricital() - myPerson.property.GetBlocked();

                // The crit chance is the attacker's critical rate minus the target's block, as a
                // fraction out of 1000 rolls. The popup shows the value after the crit multiplier.
                if (val > 0 && UnityEngine.Random.Range(0, 1000) < val * 1000)
                {
                    iCircle = true;
                    damage *= prop.GetCricitalValue();
                    FightController.Instance.ShowCritical(myPerson, damage, CriticalTypeEnum.CRITICAL);
                    enemyPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.Cricle);
                }

                //闪避=闪避率-命中
                val = myPerson.property.GetDodge() - prop.GetHit();

                // Dodge is rolled after the crit, so a crit popup can appear and then a miss. A
                // miss returns 0 before reflect, the level minimum and shields.
                if (val > 0 && UnityEngine.Random.Range(0, 1000) < val * 1000)
                {
                    damage = 0;
                    FightController.Instance.ShowCritical(myPerson, damage, CriticalTypeEnum.MISS);

                    myPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.Miss);

                    return damage;

                }

                //检查攻击反射buff
                if (enemyPerson.personStateDic[PlayerBuffType.BUFF_NORMAL_BACK])
                {
                    // Passes a negative value with the attacker as its own target, so the attacker
                    // is healed by 15% of the current hit, e.g. 400 → 60.
                    float hurtValue = damage * 0.15f;
                    new FightDamage(enemyPerson, enemyPerson, -hurtValue, DamageTypeEnum.NORMAL, AttackTypeEnum.NORMAL);
                }

            }
            else if (hurtType == DamageTypeEnum.SKILL)
            {
                //技能暴击 = 技能暴击率-技能抗暴击
                val = prop.GetSkillCricital() - myPerson.property.GetSkillBlocked();

                // Skill crits use their own rate and block but the same critical multiplier as
                // normal attacks.
                if (val > 0 && UnityEngine.Random.Range(0, 1000) < val * 1000)
                {
                    iCircle = true;
                    damage *= prop.GetCricitalValue();
                    FightController.Instance.ShowCritical(myPerson, damage, CriticalTypeEnum.CRITICAL);
                    enemyPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.CricleSkill);
                }


                //技能闪避=技能闪避率-技能命中
                val = myPerson.property.GetSkillDodge() - prop.GetSkillHit();

                // A skill dodge, like a normal dodge, leaves before the reflect, the minimum and
                // the buffs below.
                if (val > 0 && UnityEngine.Random.Range(0, 1000) < val * 1000)
                {
                    damage = 0;
                    FightController.Instance.ShowCritical(myPerson, damage, CriticalTypeEnum.MISS);

                    myPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.MissSkill);

                    return damage;

                }

                //检查技能反射buff
                if (enemyPerson.personStateDic[PlayerBuffType.BUFF_SKILL_BACK])
                {
                    // Heals the attacker by 10% of the skill hit through a nested FightDamage.
                    float hurtValue = damage * 0.1f;
                    new FightDamage(enemyPerson, enemyPerson, -hurtValue, DamageTypeEnum.NORMAL, AttackTypeEnum.NORMAL);
                }
            }

            // A hit can never fall below the attacker's hero level, e.g. level 50 lifts 12 to 50.
            // This runs before the reduction buffs, which can still take it lower.
            if (iHurt && damage < (int)enemyPerson.hero.mLv)
            {
                damage = (int)enemyPerson.hero.mLv;
            }

            //伤害削减
            if (myPerson.personStateDic[PlayerBuffType.BUFF_CUT_DAMAGE])
            {
                // buffValueAll is a plain fraction here, and every cut buff that triggers applies
                // in turn, e.g. two 0.2 buffs give × 0.8 × 0.8 = 0.64.
                for (int i = 0; i < tmpBuffList.Count; i++)
                {
                    var buffData = tmpBuffList[i];
                    if (buffData.buffEffectType == SkillBuffEffectEnum.CUT_DAMAGE)
                    {
                        if (buffData.TriggerBuff())
                        {
                            buffData.ConsumeCount();
                            damage = damage * (1 - buffData.buffValueAll);
                        }
                    }
                }

            }

            //目标状态 伤害转化为血量
            if (myPerson.personStateDic[PlayerBuffType.BUFF_DAMAGE_TO_BLOOD])
            {
                // The first triggering damage-to-blood buff turns the whole hit into an equal heal
                // on the target and ends the calculation with 0.
                if (damage != 0)
                {
                    foreach (var mBuff in tmpBuffList)
                    {
                        if (mBuff.buffEffectType == SkillBuffEffectEnum.DAMAGE_TO_BLOOD)
                        {
                            if (mBuff.TriggerBuff())
                            {
                                mBuff.ConsumeCount();
                                new FightDamage(myPerson, myPerson, -damage, DamageTypeEnum.NORMAL, AttackTypeEnum.NORMAL);
                                damage = 0;

                                return damage;
                            }
                        }
                    }
                }
            }

            //目标状态 吸收伤害
            if (myPerson.personStateDic[PlayerBuffType.BUFF_ABSORB_DAMAGE])
            {
                SkillBuffData mBuff = null;

                for (int i = 0; i < tmpBuffList.Count; i++)
                {
                    mBuff = tmpBuffList[i];
                    // Shields apply in list order; a general shield matches any attack, the others
                    // only their attack type. A shield that covers the hit is reduced and ends the
                    // loop with an IMMUNE popup. A smaller shield is subtracted and destroyed, and
                    // the next shield is tried, e.g. shield 300 against 500 leaves 200.
                    if (mBuff.buffEffectType == SkillBuffEffectEnum.ABSORB_DAMAGE ||
                        (attackType == AttackTypeEnum.MAGIC && mBuff.buffEffectType == SkillBuffEffectEnum.ABSORB_MAG_DAMAGE) ||
                        (attackType == AttackTypeEnum.PHYSIC && mBuff.buffEffectType == SkillBuffEffectEnum.ABSORB_PHY_DAMAGE)
                     )
                    {
                        if (mBuff.TriggerBuff())
                        {
                            if (mBuff.buffValueAll >= damage)
                            {
                                mBuff.buffValueAll -= damage;
                                damage = 0;
                                mBuff.ConsumeCount();
                                FightController.Instance.ShowCritical(myPerson, 0, CriticalTypeEnum.IMMUNE);
                                break;
                            }
                            else if (mBuff.buffValueAll < damage)
                            {
                                damage -= mBuff.buffValueAll;
                                mBuff.DestroyBuff();
                            }

                            // This label appears only when a shield is used up, because a fully
                            // absorbing shield breaks out of the loop before reaching it.
                            string str = LabelDescManager.GetStr("Fight_Absorb");

                            FightController.Instance.ShowThirdPropertyLabel(myPerson, str);
                        }
                    }
                }
            }

            if (myPerson.personStateDic[PlayerBuffType.BUFF_DAMAGE_BACK])
            {
                // BACK hits are never countered, which stops two counter buffs from bouncing
                // damage back and forth.
                if (hurtType != DamageTypeEnum.BACK)
                {
                    SkillBuffData mBuff = null;
                    for (int i = 0; i < tmpBuffList.Count; i++)
                    {
                        mBuff = tmpBuffList[i];
                        if (mBuff.buffEffectType == SkillBuffEffectEnum.DAMAGE_BACK)
                        {
                            if (mBuff.TriggerBuff())
                            {
                                mBuff.ConsumeCount();
                                // Sends the current hit back to the attacker as BACK damage of the
                                // same attack type; the target still takes the full amount
                                // returned below.
                                new FightDamage(enemyPerson, myPerson, damage, DamageTypeEnum.BACK, attackType);

                                FightController.Instance.ShowCritical(myPerson, 0, CriticalTypeEnum.COUNTER);
                                break;
                            }
                        }
                    }

                }
            }
            
            
        }

        return damage;
    }


}
