using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

/// <summary>
/// The fight values of one unit, made from its FightHeroData: the hero's fight attributes
/// (HeroFightAttrEnum; rates are fractions, 0.2 = 20%), the attack interval and move speed of its
/// body, the summon bonuses (SummonProperyPro) of the special skill that made it and its active
/// fates. InitProperty builds these base values; ReSetProperty goes back to them, and the buffs
/// then add to them through the Set methods: an int/long argument is a flat amount, a float one a
/// fraction of the base value. Life and durability are the unit's running state.
/// </summary>
public class PersonProperty
{
    public FightPersonController person;
    public int durabilityMax;

    private FightHeroData mFightHeroData;

    // Base values (InitProperty) and current values (base plus buffs).
    private long mBaseMaxLife, mMaxLife, mNowLife;
    private int mBasePAttack, mPAttack, mBaseMAttack, mMAttack;
    private int mBasePDefence, mPDefence, mBaseMDefence, mMDefence;
    private float[] mBaseRate = new float[RATE_COUNT];
    private float[] mRate = new float[RATE_COUNT];
    private int mDurability;
    private float mBaseAttackTime, mBaseMoveSpeed, mBaseSpineSpeed;
    private float mAttackSpeedPer, mAttackSpeedValue, mMoveSpeedPer, mSpineSpeedPer;
    private float mCreatSkillSpeedPer, mCreatSkillSpeedValue;

    // The rate attributes, HERO_ATTR_CRICITAL_VALUE (11) to HERO_ATTR_TOUGH (22), by index.
    private const int RATE_FIRST = (int)HeroFightAttrEnum.HERO_ATTR_CRICITAL_VALUE;
    private const int RATE_COUNT = (int)HeroFightAttrEnum.HERO_ATTR_TOUGH - RATE_FIRST + 1;

    public PersonProperty(FightHeroData fightHeroData)
    {
        mFightHeroData = fightHeroData;
        InitProperty();
        mNowLife = mMaxLife;
        mDurability = durabilityMax;
    }

    /// <summary>
    /// Builds the base values again (after a body change or a fate change) and drops the buffs'
    /// changes; the current life is kept.
    /// </summary>
    public void InitProperty()
    {
        Dictionary<ObscuredInt, ObscuredFloat> attrMap = mFightHeroData.heroData.mHeroFightAttrMap;
        mBaseMaxLife = (long)Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_LIFE, 0);
        mBasePAttack = (int)Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK, 0);
        mBaseMAttack = (int)Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK, 0);
        mBasePDefence = (int)Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE, 0);
        mBaseMDefence = (int)Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE, 0);
        for (int i = 0; i < RATE_COUNT; i++)
        {
            mBaseRate[i] = Attr(attrMap, (HeroFightAttrEnum)(RATE_FIRST + i), 0);
        }

        // The override attributes (100 and up) replace the body's own values when the hero has
        // them; a building without durability lasts as many hits as it has life.
        HeroBasePro body = person != null ? person.heroBasePro : mFightHeroData.heroBasePro;
        durabilityMax = (int)Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_DURBILITY, mBaseMaxLife);
        mBaseAttackTime = Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_ATTACK_SPEED, body.tTime);
        mBaseMoveSpeed = Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_MOVE_SPEED, body.tSpeed);
        mBaseSpineSpeed = Attr(attrMap, HeroFightAttrEnum.HERO_ATTR_ANIMATE_SPEED, 1f);

        SkillSpecialPro special = mFightHeroData.skillSpecialPro;
        SummonProperyPro summon;
        if (special != null && special.tProperyId != 0 && DownLoadDataManager.Instance.summonProperyDic.TryGetValue(special.tProperyId, out summon))
        {
            mBaseMaxLife += (long)(mBaseMaxLife * summon.tLifePer) + summon.tLife;
            mBasePAttack += (int)(mBasePAttack * summon.tPhysicsAttackPer) + summon.tPhysicsAttack;
            mBaseMAttack += (int)(mBaseMAttack * summon.tMagicAttackPer) + summon.tMagicAttack;
            mBasePDefence += (int)(mBasePDefence * summon.tPhysicsDefencePer) + summon.tPhysicsDefence;
            mBaseMDefence += (int)(mBaseMDefence * summon.tMagicDefencePer) + summon.tMagicDefence;
            float[] add = { summon.tCricitalValue, summon.tCricital, summon.tBlocked, summon.tSkillCricital, summon.tSkillBlocked, summon.tHit,
                summon.tDodge, summon.tSkillHit, summon.tSkillDodge, summon.tBreakDefenceValue, summon.tBreakDefence, summon.tTough };
            for (int i = 0; i < RATE_COUNT; i++)
            {
                mBaseRate[i] += add[i];
            }
        }

        // Fates add a flat value and a factor in millionths of the attribute.
        if (mFightHeroData.fateInfoList != null)
        {
            foreach (HeroFateInfo fate in mFightHeroData.fateInfoList)
            {
                AddBase(fate.strAttId, fate.strAttValue, fate.strAttFactor / GlobalCalculateTool.iBaseFactor);
            }
        }
        ReSetProperty();
    }

    private static float Attr(Dictionary<ObscuredInt, ObscuredFloat> attrMap, HeroFightAttrEnum key, float defaultValue)
    {
        ObscuredFloat value;
        return attrMap.TryGetValue((int)key, out value) ? (float)value : defaultValue;
    }

    private void AddBase(int attrId, int value, float factor)
    {
        switch ((HeroFightAttrEnum)attrId)
        {
            case HeroFightAttrEnum.HERO_ATTR_LIFE:
                mBaseMaxLife += (long)(mBaseMaxLife * factor) + value;
                break;
            case HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK:
                mBasePAttack += (int)(mBasePAttack * factor) + value;
                break;
            case HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK:
                mBaseMAttack += (int)(mBaseMAttack * factor) + value;
                break;
            case HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE:
                mBasePDefence += (int)(mBasePDefence * factor) + value;
                break;
            case HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE:
                mBaseMDefence += (int)(mBaseMDefence * factor) + value;
                break;
            default:
                // Rates come in thousandths, like the attribute packets.
                if (attrId >= RATE_FIRST && attrId < RATE_FIRST + RATE_COUNT)
                {
                    mBaseRate[attrId - RATE_FIRST] += mBaseRate[attrId - RATE_FIRST] * factor + value / GlobalCalculateTool.iBaseThoFactor;
                }
                break;
        }
    }

    /// <summary>
    /// Back to the base values, before the buffs are applied again.
    /// </summary>
    public void ReSetProperty()
    {
        mMaxLife = mBaseMaxLife;
        mPAttack = mBasePAttack;
        mMAttack = mBaseMAttack;
        mPDefence = mBasePDefence;
        mMDefence = mBaseMDefence;
        mBaseRate.CopyTo(mRate, 0);
        mAttackSpeedPer = mAttackSpeedValue = mMoveSpeedPer = mSpineSpeedPer = 0;
        mCreatSkillSpeedPer = mCreatSkillSpeedValue = 0;
    }

    /// <summary>
    /// Fates changed (FightTeam.FightFate): the base is made again and the buffs reapplied, and
    /// the unit keeps its share of life.
    /// </summary>
    public void SetFate()
    {
        long oldMaxLife = mMaxLife;
        InitProperty();
        if (person != null)
        {
            person.RefreshBuffProperty();
        }
        if (oldMaxLife > 0)
        {
            mNowLife = mNowLife * mMaxLife / oldMaxLife;
        }
    }

    #region 生命
    public long GetNowLife()
    {
        return GetNowLifeSelf();
    }

    public long GetMaxLife()
    {
        return GetMaxLifeSelf();
    }

    public long GetNowLifeSelf()
    {
        return mNowLife;
    }

    public long GetMaxLifeSelf()
    {
        return mMaxLife;
    }

    public void InitNowLife(long life)
    {
        mNowLife = life;
    }

    /// <summary>
    /// Adds to the life (a negative amount is damage), within 0 and the maximum.
    /// </summary>
    public void SetNowLife(long life)
    {
        mNowLife += life;
        if (mNowLife > mMaxLife)
        {
            mNowLife = mMaxLife;
        }
        if (mNowLife < 0)
        {
            mNowLife = 0;
        }
    }

    public void SetNowLife(float per)
    {
        SetNowLife((long)(mMaxLife * per));
    }

    public void SetNowLifeZero()
    {
        mNowLife = 0;
    }

    public void SetMaxLife(long life)
    {
        mMaxLife += life;
    }

    public void SetMaxLife(float per)
    {
        mMaxLife += (long)(mBaseMaxLife * per);
    }

    /// <summary>
    /// After the buffs: the life stays within the (possibly lowered) maximum.
    /// </summary>
    public void ChangeNowLifeEnd()
    {
        if (mNowLife > mMaxLife)
        {
            mNowLife = mMaxLife;
        }
        if (person != null && person.bloodBar != null)
        {
            person.bloodBar.ChangeValue();
        }
    }

    /// <summary>
    /// Revived by a rebirth buff: back to full life.
    /// </summary>
    public void Rebirth()
    {
        mNowLife = mMaxLife;
    }

    public int GetDurability()
    {
        return mDurability;
    }

    public void SetDurability(int durability)
    {
        mDurability += durability;
    }
    #endregion

    #region 攻防
    public int GetPAttack()
    {
        return mPAttack;
    }

    public int GetMAttack()
    {
        return mMAttack;
    }

    public int GetPDefence()
    {
        return mPDefence;
    }

    public int GetMDefence()
    {
        return mMDefence;
    }

    public void SetPAttack(int value)
    {
        mPAttack += value;
    }

    public void SetPAttack(float per)
    {
        mPAttack += (int)(mBasePAttack * per);
    }

    public void SetMAttack(int value)
    {
        mMAttack += value;
    }

    public void SetMAttack(float per)
    {
        mMAttack += (int)(mBaseMAttack * per);
    }

    public void SetPDefence(int value)
    {
        mPDefence += value;
    }

    public void SetPDefence(float per)
    {
        mPDefence += (int)(mBasePDefence * per);
    }

    public void SetMDefence(int value)
    {
        mMDefence += value;
    }

    public void SetMDefence(float per)
    {
        mMDefence += (int)(mBaseMDefence * per);
    }
    #endregion

    #region 概率
    private float Rate(HeroFightAttrEnum attr)
    {
        return mRate[(int)attr - RATE_FIRST];
    }

    private void AddRate(HeroFightAttrEnum attr, float per)
    {
        mRate[(int)attr - RATE_FIRST] += per;
    }

    //暴击伤害倍数
    public float GetCricitalValue() { return Rate(HeroFightAttrEnum.HERO_ATTR_CRICITAL_VALUE); }
    public float GetCricital() { return Rate(HeroFightAttrEnum.HERO_ATTR_CRICITAL); }
    public float GetBlocked() { return Rate(HeroFightAttrEnum.HERO_ATTR_BLOCKED); }
    public float GetSkillCricital() { return Rate(HeroFightAttrEnum.HERO_ATTR_SKILL_CRICITAL); }
    public float GetSkillBlocked() { return Rate(HeroFightAttrEnum.HERO_ATTR_SKILL_BLOCKED); }
    public float GetHit() { return Rate(HeroFightAttrEnum.HERO_ATTR_HIT); }
    public float GetDodge() { return Rate(HeroFightAttrEnum.HERO_ATTR_DODGE); }
    public float GetSkillHit() { return Rate(HeroFightAttrEnum.HERO_ATTR_SKILL_HIT); }
    public float GetSkillDodge() { return Rate(HeroFightAttrEnum.HERO_ATTR_SKILL_DODGE); }
    //破防后防御的倍数
    public float GetBreakDefenceValue() { return Rate(HeroFightAttrEnum.HERO_ATTR_BREAK_DEFENCE_VALUE); }
    public float GetBreakDefence() { return Rate(HeroFightAttrEnum.HERO_ATTR_BREAK_DEFENCE); }
    public float GetTough() { return Rate(HeroFightAttrEnum.HERO_ATTR_TOUGH); }

    public void SetCricital(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_CRICITAL, per); }
    public void SetBlocked(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_BLOCKED, per); }
    public void SetSkillCricital(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_SKILL_CRICITAL, per); }
    public void SetSkillBlocked(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_SKILL_BLOCKED, per); }
    public void SetHit(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_HIT, per); }
    public void SetDodge(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_DODGE, per); }
    public void SetSkillHit(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_SKILL_HIT, per); }
    public void SetSkillDodge(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_SKILL_DODGE, per); }
    public void SetBreakDefence(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_BREAK_DEFENCE, per); }
    public void SetTough(float per) { AddRate(HeroFightAttrEnum.HERO_ATTR_TOUGH, per); }
    #endregion

    #region 速度
    /// <summary>
    /// Seconds between two normal attacks: a faster attack speed shortens it, a flat value (in
    /// seconds) is taken off it.
    /// </summary>
    public float GetAttackSpeed()
    {
        return Mathf.Max(0f, mBaseAttackTime / (1f + mAttackSpeedPer) - mAttackSpeedValue);
    }

    public void SetAttackSpeed(float per)
    {
        mAttackSpeedPer += per;
    }

    public void SetAttackSpeedValue(float value)
    {
        mAttackSpeedValue += value;
    }

    public float GetMoveSpeed()
    {
        return Mathf.Max(0f, mBaseMoveSpeed * (1f + mMoveSpeedPer));
    }

    public void SetMoveSpeed(float per)
    {
        mMoveSpeedPer += per;
    }

    public void SetSpineSpeed(float per)
    {
        mSpineSpeedPer += per;
    }

    public void SetCreatSkillSpeed(float per)
    {
        mCreatSkillSpeedPer += per;
    }

    public void SetCreatSkillSpeedValue(float value)
    {
        mCreatSkillSpeedValue += value;
    }

    /// <summary>
    /// After the buffs: the unit's action speed (perSpeed; 0 freezes it) and its animation speed
    /// follow the speed buffs; lastPerSpeed keeps the speed before.
    /// </summary>
    public void ChangeSpineSpeedEnd()
    {
        if (person == null)
        {
            return;
        }
        person.lastPerSpeed = person.perSpeed;
        person.perSpeed = Mathf.Max(0f, mBaseSpineSpeed * (1f + mSpineSpeedPer));
        if (person.spinePersonController != null)
        {
            person.spinePersonController.PlaySpeed = person.perSpeed;
        }
    }
    #endregion
}
