/*
 * Picks which of one fighter's talent effects fire on an event and releases their skill combos.
 * Effects are kept per trigger type in two dictionaries, hero talents and passives.
 * InitPersonController wraps these in mAllList in that order, so it must run before TriggerTalent.
 * TriggerTalent and TriggerTimeTalent clear the shared nowTalentList, add each effect whose
 * condition holds from both dictionaries, and hand the list to ReleaseTalentSkill. Conditions read
 * counters on the fighter, its team's death count, the buff being added or lost, or the fight's
 * countdown.
 */
using UnityEngine;
using System.Collections.Generic;

public class FightTalentController{

    private FightHeroData mFightHeroData;

    /// <summary>
    /// Built with hero talents first and passives second; TriggerTalent walks it in that order, so
    /// matching talents are released before matching passives.
    /// </summary>
    private List<Dictionary<TalentTypeEnum, List<FightTalentEffectPro>>> mAllList;

    private bool iClearList;

    public Dictionary<TalentTypeEnum, List<FightTalentEffectPro>> mAllTalentDic = new Dictionary<TalentTypeEnum, List<FightTalentEffectPro>>();
    public Dictionary<TalentTypeEnum, List<FightTalentEffectPro>> mAllPassiveDic = new Dictionary<TalentTypeEnum, List<FightTalentEffectPro>>();

    /// <summary>
    /// Scratch list shared by every trigger: each trigger clears it, fills it and passes it to
    /// ReleaseTalentSkill.
    /// </summary>
    private List<FightTalentEffectPro> nowTalentList = new List<FightTalentEffectPro>();

    public FightPersonController mPersonController;

    public void InitPersonController(FightPersonController fightPersonController)
    {
        mPersonController = fightPersonController;
        // The list holds the dictionary references, so entries added to either dictionary later
        // are still seen.
        mAllList = new List<Dictionary<TalentTypeEnum, List<FightTalentEffectPro>>>(){mAllTalentDic, mAllPassiveDic};
    }


    /********************************************************************************************************************************
     *天赋释放时机：
     *
     *Normal：该类天赋待战斗开始3秒后判断是否释放天赋技能
     *
     *BuffAdd：Buff增加时就判断是否满足发动天赋条件
     *
     *BuffLoss：Buff消失时就判断是否满足发动天赋条件
     *
     *Artillery：使用技能格子攻击目标时，会根据与目标的距离计算伤害，待伤害结算完（到点掉血之后）再判断是否发技能，在
     *英雄生命值为0时抵消这次伤害的情况下也会判断发动天赋
     *
     *Wound：目标攻击或者技能攻击英雄后，计算完将要受的伤害，扣除目标血量，再判断是否发技能，如果这次伤害会致死则
     *扣血为1，发动天赋，不致死则正常扣血，发动天赋
     *
     *Dead：该类型天赋在英雄生命值为0时发动，注意该类天赋是会把本次伤害抵消掉，扣血伤害判容为1时发动技能
     *
    *Time：5秒一次判断

     *BloodPerLoss:生命条为某界限时判断将要释放的技能
     * 
     *DeadNum:死亡英雄数量为某个数发动天赋
     *
     *Arrow:使用移动技能
     *
     *Upgrade:强制光环

     *AttackNumSelf:战士自己平A数量满足条件时
     *
     *BeCureNumSelf:自己被治疗的数量满足条件的倍数
     *
     *CureNumSelf:自己治疗数量满足条件的倍数
     *
     *HurtNumSelf:自己所受伤害数量满足条件的倍数
     * 
     *ReleaseCellSelf：自己释放技能格子数量
     *
     *ReleaseSkillSelf：自己释放了某个技能

     **************************************************************************************************************************************************/
    public void TriggerTalent(TalentTypeEnum talentType, SkillBuffData buffData = null, int skillCombosProId = 0)
    {

        // Returns early when neither dictionary has this type, before the scratch list is touched.
        if (!mAllTalentDic.ContainsKey(talentType) && !mAllPassiveDic.ContainsKey(talentType))
        {
            return;
        }
            
        nowTalentList.Clear();
        Dictionary<TalentTypeEnum, List<FightTalentEffectPro>> mDic = null;
        for (int i = 0; i < mAllList.Count; i++)
        {
            mDic = mAllList[i];
            if (mDic.ContainsKey(talentType))
            {
                FightTalentEffectPro effect = null;

                switch (talentType)
                {
                    // Buff events are matched by buff type in the helper methods. buffData must be
                    // given for these types, because its buffPro is read.
                    case TalentTypeEnum.BuffAdd:
                    case TalentTypeEnum.BuffLoss:
                        if (mDic == mAllTalentDic)
                            TriggerBuffTalent(talentType, buffData);
                        else
                            TriggerBuffPassive(talentType, buffData);
                        break;
                    case TalentTypeEnum.BloodPerLoss:
                        for (int m = 0; m < mDic[talentType].Count; m++)
                        {
                            effect = mDic[talentType][m];
                            // Fires when the life ratio is below the threshold; e.g. 300 of 1000
                            // life gives 0.3, which fires an effect set at 0.5 but not one set at
                            // 0.25.
                            if ((mPersonController.property.GetNowLife()*1.0f) / (mPersonController.property.GetMaxLife()*1.0f) < effect.tPerValueTrigger)
                            {
                               nowTalentList.Add(effect);
                            }
                        }
                       break;
                    case TalentTypeEnum.DeadNum:
                       for (int m = 0; m < mDic[talentType].Count; m++)
                        {
                            effect = mDic[talentType][m];
                            // Fires only on an exact match; e.g. a value of 2 fires when deadNum
                            // is 2 but not when it is 3.
                            if (mPersonController.team.deadNum == effect.tValueTrigger)
                            {
                               nowTalentList.Add(effect);
                            }
                        }
                       break;
                    
                   // The self-count cases share one rule: fire when the counter is above 0 and a
                   // multiple of the value. For example, a value of 3 fires at 3, 6 and 9. The
                   // value must not be 0, or the modulo divides by zero.
                   case TalentTypeEnum.AttackNumSelf:
                       for (int m = 0; m < mDic[talentType].Count; m++)
                       {
                           effect = mDic[talentType][m];
                           if (mPersonController.mTalentAttackNum > 0 && mPersonController.mTalentAttackNum % effect.tValueTrigger == 0)
                           {
                               nowTalentList.Add(effect);
                           }
                       }
                       break;

                    case TalentTypeEnum.BeCureNumSelf:
                       for (int m = 0; m < mDic[talentType].Count; m++)
                       {
                           effect = mDic[talentType][m];
                           if (mPersonController.mTalentBeCureNum > 0 && mPersonController.mTalentBeCureNum % effect.tValueTrigger == 0)
                           {
                               nowTalentList.Add(effect);
                           }
                       }
                       break;

                    case TalentTypeEnum.CureNumSelf:
                       for (int m = 0; m < mDic[talentType].Count; m++)
                       {
                           effect = mDic[talentType][m];
                           if (mPersonController.mTalentCureNum > 0 && mPersonController.mTalentCureNum % effect.tValueTrigger == 0)
                           {
                               nowTalentList.Add(effect);
                           }
                       }
                       break;

                    case TalentTypeEnum.HurtNumSelf:
                       for (int m = 0; m < mDic[talentType].Count; m++)
                       {
                           effect = mDic[talentType][m];
                           if (mPersonController.mTalentHurtNum > 0 && mPersonController.mTalentHurtNum % effect.tValueTrigger == 0)
                           {
                               nowTalentList.Add(effect);
                           }
                       }
                       break;

                    case TalentTypeEnum.ReleaseCellSelf:
                       for (int m = 0; m < mDic[talentType].Count; m++)
                       {
                           effect = mDic[talentType][m];
                           if (mPersonController.mTalentSkillCellNum > 0 && mPersonController.mTalentSkillCellNum % effect.tValueTrigger == 0)
                           {
                               nowTalentList.Add(effect);
                           }
                       }
                       break;

                    case TalentTypeEnum.ReleaseSkillSelf:
                       for (int m = 0; m < mDic[talentType].Count; m++)
                       {
                           effect = mDic[talentType][m];
                           // The combo id passed by the caller must equal the value, and the
                           // default of 0 matches effects whose value is 0.
                           if (skillCombosProId == effect.tValueTrigger)
                           {
                               nowTalentList.Add(effect);
                           }
                       }
                       break;

                   // Any other type fires all of its effects without a condition.
                   default:
                       nowTalentList.AddRange(mDic[talentType]);
                       break;

                }
            }
        }
        ReleaseTalentSkill();
    }

    //英雄天赋是否为时间：mAllTalentDic
    public void TriggerTimeTalent(bool start)
    {
        // Only the Time lists are scanned, hero talents first and passives second, using the same
        // rule for both.
        if (!mAllTalentDic.ContainsKey(TalentTypeEnum.Time) && !mAllPassiveDic.ContainsKey(TalentTypeEnum.Time))
        {
            return;
        }

        nowTalentList.Clear();

        if (mAllTalentDic.ContainsKey(TalentTypeEnum.Time))
        {
            List<FightTalentEffectPro> mDic = mAllTalentDic[TalentTypeEnum.Time];
            int count = mDic.Count;
            for (int m = 0; m < count; m++)
            {
                // Fires when the countdown is a multiple of the value, or for every effect when
                // start is true. For example, a value of 5 fires at 60, 55, 50 and so on. The
                // value must not be 0.
                if (FightController.Instance.fightUIController.gameTimeDownNum % mDic[m].tValueTrigger == 0 || start)
                {
                    nowTalentList.Add(mDic[m]);
                }
            }
        }

         if (mAllPassiveDic.ContainsKey(TalentTypeEnum.Time))
         {
             List<FightTalentEffectPro> mDic = mAllPassiveDic[TalentTypeEnum.Time];
             int count = mDic.Count;
             for (int m = 0; m < count; m++)
             {
                 if (FightController.Instance.fightUIController.gameTimeDownNum % mDic[m].tValueTrigger == 0 || start)
                 {
                     nowTalentList.Add(mDic[m]);
                 }
             }
         }

        ReleaseTalentSkill();
    }


    /// <summary>
    /// Fires the given combo right away; nowTalentList is cleared so talents from the last
    /// trigger are not released again.
    /// </summary>
    public void TriggerCreatPerson(FightTalentEffectPro talentEffect)
    {
        // The combo is released directly, outside the scratch list and its dead check. The list is
        // then cleared, so the following ReleaseTalentSkill call releases nothing.
        mPersonController.ReleaseTalent(talentEffect.tSkillCombos);
        nowTalentList.Clear();
        ReleaseTalentSkill();
    }


    //BUFF增加/消失
    private void TriggerBuffTalent(TalentTypeEnum talentType, SkillBuffData buffData)
    {
        //只会触发当前是否有该类型的天赋list
        FightTalentEffectPro effect = null;
        // Only effects whose trigger buff type equals this buff's type are considered.
        for (int i = 0; i < mAllTalentDic[talentType].Count; i++)
        {
            effect = mAllTalentDic[talentType][i];

            if (effect.tBuffTypeTrigger == buffData.buffPro.tType)
            {
                // A threshold of 0 matches any buff of that type. Otherwise the buff's absolute
                // tPerAll must exceed it; e.g. a threshold of 0.2 fires for tPerAll -0.3 but not
                // for 0.1.
                if (effect.tPerValueTrigger == 0)
                {
                    nowTalentList.Add(effect);  
                }
                else if (effect.tPerValueTrigger < Mathf.Abs(buffData.buffPro.tPerAll))
                {
                    nowTalentList.Add(effect);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same rule as TriggerBuffTalent, applied to the passive dictionary.
    /// </summary>
    private void TriggerBuffPassive(TalentTypeEnum talentType, SkillBuffData buffData)
    {
        //只会触发当前是否有该类型的天赋list
        FightTalentEffectPro effect = null;
        for (int i = 0; i < mAllPassiveDic[talentType].Count; i++)
        {
            effect = mAllPassiveDic[talentType][i];
            if (effect.tBuffTypeTrigger == buffData.buffPro.tType)
            {
                if (effect.tPerValueTrigger == 0)
                {
                    nowTalentList.Add(effect);
                }
                else if (effect.tPerValueTrigger < Mathf.Abs(buffData.buffPro.tPerAll))
                {
                    nowTalentList.Add(effect);
                }
            }
        }
    }

    private void ReleaseTalentSkill()
    {
        // Nothing is released when no fighter is set or the fighter is dead; otherwise combos are
        // released in list order, talents before passives.
        if (mPersonController != null && !mPersonController.personStateDic[(int)PersonStateEnum.DEAD])
        {
            FightTalentEffectPro effect = null;
            for (int i = 0; i < nowTalentList.Count; i++)
            {
                effect = nowTalentList[i];

                mPersonController.ReleaseTalent(effect.tSkillCombos);
            }
        }
    }

}
