/*
 * Holds one buff or debuff on a fighter and runs its life cycle. InitBuffData records owner,
 * caster and level and lets InitBuffNotPropert precompute a value or cancel on an immunity. It
 * then replaces older buffs with the same id, joins the owner's skillBuffList, shows an effect
 * and, with a positive duration, subscribes to FightController's two timer events. Stat changes go
 * through BuffEffectSelf. The countdown, ConsumeCount, an immunity or PersonDeath all end the buff
 * through DestroyBuff. Most amounts are a base plus a per-level amount times the skill level.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillBuffData {
	public FightPersonController mPerson;
	public FightPersonController skillPerson;
	public SkillBuffPro buffPro;
	/// <summary>
	/// Precomputed by InitBuffNotPropert for the absorb, SUCK_BLOOD_DOWN and CUT_DAMAGE types; the
	/// other types leave it unchanged.
	/// </summary>
	public float buffValueAll;
	/// <summary>
	/// Remaining countdown ticks. TimeMsec lowers it once per TimeDownMsAction and ends the buff on
	/// the tick after it reaches 0.
	/// </summary>
	public float time;
	/// <summary>
	/// Remaining uses for ConsumeCount; 0 or less means use never ends the buff.
	/// </summary>
	public int count;
	/// <summary>
	/// Read by TriggerBuff: 0 or less always triggers, and 0.3 triggers 30 percent of the time.
	/// </summary>
	public float probability;
	public SkillBuffEffectEnum buffEffectType;
	private SkillEffect effect;

	private int mLevel;
	/// <summary>
	/// Set by DestroyBuff, so InitBuffData can tell that an immunity cancelled the buff during
	/// setup.
	/// </summary>
	private bool mDestroyed;

	public void InitBuffData(SkillBuffPro pro , FightPersonController person , FightPersonController skillPerson , int skillLV)
	{
		mPerson = person;
		mDestroyed = false;
		mLevel = skillLV;
		this.skillPerson = skillPerson;
		buffPro = pro;
		// The int cast drops any fraction. A result of 0 or less gives no countdown, because the
		// timer events are only subscribed while time is positive.
		time = (int)pro.tTime;
		// This runs before the buff joins any list or fires any event. An immunity found in
		// SetSilent or SetStun can therefore cancel it, and the mDestroyed check stops the rest of
		// setup.
		InitBuffNotPropert((SkillBuffEffectEnum)pro.tType);
		if(mDestroyed)
		{
			return;
		}
		buffEffectType = (SkillBuffEffectEnum)pro.tType;
		// Must come before the Add below; otherwise this buff would match its own id and destroy
		// itself, unless it is ATTACKE_MOVE_SPEED.
		DelSameBuff();
		person.skillBuffList.Add(this);

		ShowBuffEffect();

		if(time > 0)
		{
			// DestroyBuff removes both handlers again. TimeMsec runs the countdown and AddSecond
			// applies per-second damage.
			FightController.Instance.TimeDownMsAction += TimeMsec;
			FightController.Instance.TimeDownMAction +=  AddSecond;
		}

		if(mPerson.heroHead != null)
		{
			mPerson.heroHead.SetBuff();
		}

		// Negative buffs fire the BuffLoss talent trigger and all others fire BuffAdd, each with
		// this buff passed in.
		if(buffPro.tNegetive)
		{
			mPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.BuffLoss,this);
		}else{
			mPerson.fightHeroData.mFightTalentController.TriggerTalent(TalentTypeEnum.BuffAdd, this);
		}
	}
	//添加特效
	private void ShowBuffEffect()
	{
		// tEffect 0 means no visual. Any other id must be a key of skillEffectDic, or the indexer
		// throws KeyNotFoundException.
		if(buffPro.tEffect != 0)
		{
			SkillEffectPro sepro = DownLoadDataManager.Instance.skillEffectDic[buffPro.tEffect];
			effect = FightController.Instance.CreatEffectNotDelay(sepro,mPerson,mPerson.camp,mPerson.transform.localPosition,false);
		}
	}
	//删除相同Buff
	private void DelSameBuff()
	{
		// Works on a copy because DestroyBuff removes entries from mPerson.skillBuffList, which
		// would shift the indices of a direct walk.
		List<SkillBuffData> delList = new List<SkillBuffData> ();
		int count = mPerson.skillBuffList.Count;
		SkillBuffData bd;
		for (int i = 0; i < count; i++) 
		{
			bd = mPerson.skillBuffList[i];
			delList.Add(bd);
		}
		count = delList.Count;
		for (int i = 0; i < count; i++) 
		{
			bd = delList[i];
				// Older buffs with the same id are destroyed so only the newest stays. Existing
				// ATTACKE_MOVE_SPEED buffs are kept, so they can stack.
				if(bd.buffPro.tId == buffPro.tId && bd.buffEffectType != SkillBuffEffectEnum.ATTACKE_MOVE_SPEED)
				{
					bd.DestroyBuff();
				}
		}
	}
	//初始化随属性变化的Buff
	private void InitBuffNotPropert(SkillBuffEffectEnum type)
	{
		switch(type)
		{
		// With L = tValueAll + tValueAllLvUp * level, the amount is L plus L times
		// GetBuffDamageValue. For example, 100, 10, level 3 and a damage value of 2 give 130 + 2 *
		// 130 = 390.
		case SkillBuffEffectEnum.ABSORB_PHY_DAMAGE:
			buffValueAll = buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel + GetBuffDamageValue()*(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel);
			break;
		case SkillBuffEffectEnum.ABSORB_MAG_DAMAGE:
			buffValueAll = buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel + GetBuffDamageValue()*(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel);
			break;
		case SkillBuffEffectEnum.ABSORB_DAMAGE:
			buffValueAll = buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel + GetBuffDamageValue()*(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel);
			break;
		case SkillBuffEffectEnum.DAMAGE_TO_BLOOD:
			break;
		case SkillBuffEffectEnum.DAMAGE_BACK:
			break;
		case SkillBuffEffectEnum.SUCK_BLOOD_DOWN:
			// Percent types use tPerAll + tPerAllLvUp * level, for example 0.1 + 0.02 * 5 = 0.2.
			buffValueAll = buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel; 
			break;
		case SkillBuffEffectEnum.SILENT:
			SetSilent();
			break;
		case SkillBuffEffectEnum.STUN:
			SetStun();
			break;
		case SkillBuffEffectEnum.REBIRTH:
			break;
		case SkillBuffEffectEnum.CLOAKING:
			break;
		case SkillBuffEffectEnum.CUT_DAMAGE:
			buffValueAll = buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel;
			break;
		}
	}
	/// <summary>
	/// Buff对自己的影响
	/// </summary>
	public void BuffEffectSelf()
	{
		switch(buffEffectType)
		{
		case SkillBuffEffectEnum.MAX_LIFE:
			SetMaxLife();
			break;
		case SkillBuffEffectEnum.NOW_LIFE:
			SetNowLife();
			break;
		case SkillBuffEffectEnum.MAX_NOW_LIFE:
			SetMaxNowLife();
			break;
		case SkillBuffEffectEnum.PHYSICSATTACK:
			SetPhyAttack();
			break;
		case SkillBuffEffectEnum.MAGICATTACK:
			SetMagAttack();
			break;
		case SkillBuffEffectEnum.PHYSICSDEFENCE:
			SetPhyDefence();
			break;
		case SkillBuffEffectEnum.MAGICDEFENCE:
			SetMagDefence();
			break;
		case SkillBuffEffectEnum.MANUAL:  //手动操作
			break;
		case SkillBuffEffectEnum.POWER://力量
			break;
		case SkillBuffEffectEnum.AGILITY://敏捷
			break;
		case SkillBuffEffectEnum.MENTALILY://精神
			break;
		case SkillBuffEffectEnum.ENDURANCE://耐力
			break;
		case SkillBuffEffectEnum.ATTR_CRICITAL://法术/物理 暴击
			SetCricital();
			break;
		case SkillBuffEffectEnum.ATTR_RESIST_CRICITAL://法术/物理 抗暴击
			SetResistCricital();
			break;
		case SkillBuffEffectEnum.ATTR_SKILL_CRICITAL://小技暴击
			SetSkillCricital();
			break;
		case SkillBuffEffectEnum.ATTR_RESIST_SKILL_CRICITAL://小技抗暴击
			SetSkillResistCricital();
			break;
		case SkillBuffEffectEnum.ATTR_HIT://法术/物理 命中
			SetHit();
			break;
		case SkillBuffEffectEnum.ATTR_DODGE://法术/物理 闪避
			SetDodge();
			break;
		case SkillBuffEffectEnum.ATTR_SKILL_HIT://小技命中
			SetSkillHit();
			break;
		case SkillBuffEffectEnum.ATTR_SKILL_DODGE://小技闪避
			SetSkillDodge();
			break;
		case SkillBuffEffectEnum.ATTR_BREAK_DEFENCE://法术/物理 破防
			SetBreakDefence();
			break;
		case SkillBuffEffectEnum.ATTR_RESIST_BREAK_DEFENCE://法术/物理 抗破防
			SetResistBreakDefence();
			break;
		case SkillBuffEffectEnum.ATTACK_SPEED://攻击速度
			SetAttackSpeed();
			break;
		case SkillBuffEffectEnum.ATTACKE_MOVE_SPEED://攻击移动速度
			SetAttackMoveSpeed();
			break;
		case SkillBuffEffectEnum.CREAT_SKILL_SPEED://施法速度
			SetCreatSkillSpeed();
			break;	
		}
	}
	private void SetMaxLife()
	{
		// As in the setters below, the flat and percent parts are gated and applied separately, so
		// a buff with both calls the property twice. Only the base field is checked, so a
		// per-level amount with a zero base is ignored. The flat part is cast to an integer type,
		// and the percent part stays float for the other overload.
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetMaxLife((long)(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel));
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetMaxLife(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetNowLife()
	{
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetNowLife((long)(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel));
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetNowLife(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetMaxNowLife()
	{
		// Max life before the change, used afterwards to rescale current life.
		long preMaxLife = mPerson.property.GetMaxLifeSelf();
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetMaxLife((long)(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel));
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetMaxLife(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
		// proportion is current life times new max over old max. With 500 of 1000 and a new max of
		// 1200, it is 600, and the difference of 100 goes to SetNowLife.
		float proportion = (mPerson.property.GetNowLifeSelf())/(preMaxLife*1.0f/mPerson.property.GetMaxLifeSelf());
		mPerson.property.SetNowLife((long)(proportion - mPerson.property.GetNowLifeSelf()));
	}
	private void SetPhyAttack()
	{
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetPAttack((int)(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel));
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetPAttack(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetMagAttack()
	{
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetMAttack((int)(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel));
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetMAttack(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetPhyDefence()
	{
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetPDefence((int)(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel));
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetPDefence(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetMagDefence()
	{
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetMDefence((int)(buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel));
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetMDefence(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetCricital()
	{
		// This and the rating setters below use only the percent fields and have no flat branch.
		mPerson.property.SetCricital(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetResistCricital()
	{
		mPerson.property.SetBlocked(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetSkillCricital()
	{
		mPerson.property.SetSkillCricital(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetSkillResistCricital()
	{
		mPerson.property.SetSkillBlocked(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetHit()
	{
		mPerson.property.SetHit(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetDodge()
	{
		mPerson.property.SetDodge(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetSkillHit()
	{
		mPerson.property.SetSkillHit(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetSkillDodge()
	{
		mPerson.property.SetSkillDodge(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetBreakDefence()
	{
		mPerson.property.SetBreakDefence(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetResistBreakDefence()
	{
		mPerson.property.SetTough(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
	}
	private void SetAttackSpeed()
	{
		if((buffPro.tValueAll) != 0)
		{
			// Flat speed values are divided by 1000, so 200 becomes 0.2.
			mPerson.property.SetAttackSpeedValue((buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel)/1000.0f);
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetAttackSpeed(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetAttackMoveSpeed()
	{
		if(buffPro.tPerAll != 0)
		{
			// The same percent drives both move speed and spine speed.
			mPerson.property.SetMoveSpeed(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
			mPerson.property.SetSpineSpeed(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	private void SetCreatSkillSpeed()
	{
		if((buffPro.tValueAll) != 0)
		{
			mPerson.property.SetCreatSkillSpeedValue((buffPro.tValueAll + buffPro.tValueAllLvUp*mLevel)/1000.0f);
		}
		if((buffPro.tPerAll) != 0)
		{
			mPerson.property.SetCreatSkillSpeed(buffPro.tPerAll + buffPro.tPerAllLvUp*mLevel);
		}
	}
	//沉默效果
	private void SetSilent()
	{
		int buffCount = mPerson.skillBuffList.Count;
		SkillBuffData buffData = null;
		for (int i = 0; i < buffCount; i++) {
			buffData = mPerson.skillBuffList[i];
			if(buffData.buffEffectType == SkillBuffEffectEnum.SILENT_IG)
			{
				Debug.Log("沉默免疫");
				// An immunity buff cancels this buff as soon as it is set up. The caller then stops
				// before adding it to the list, so DestroyBuff's Remove has nothing to remove at this
				// point.
				DestroyBuff();
				break;
			}
		}
	}
	//眩晕效果
	private void SetStun()
	{
		// Same pattern as SetSilent, with STUN_IG as the immunity type.
		int buffCount = mPerson.skillBuffList.Count;
		SkillBuffData buffData = null;
		for (int i = 0; i < buffCount; i++) 
		{
			buffData = mPerson.skillBuffList[i];
			if(buffData.buffEffectType == SkillBuffEffectEnum.STUN_IG)
			{
				Debug.Log("晕眩免疫");
				DestroyBuff();
				break;
			}
		}
	}
	/// <summary>
	/// 设置每秒掉血 debuff
	/// </summary>
	private void SetBloodSecond()
	{
		// Tick damage is the flat part plus the percent part times GetBuffDamageValue; 50 flat and
		// 0.1 of 1000 give 150. Zero parts are skipped.
		float randomOne = buffPro.tValueSecond + buffPro.tValueSecondLvUp*mLevel;
		float radomTwo = buffPro.tPerSecond + buffPro.tPerSecondLvUp*mLevel;
		float value = 0;
		if (randomOne != 0) {
			value += randomOne;
		} 
		if(radomTwo != 0)
		{
			value += radomTwo*GetBuffDamageValue();
		}
		// The owner is passed first and the caster second, and the new FightDamage is not stored.
		new FightDamage (mPerson, skillPerson, value, DamageTypeEnum.NORMAL, AttackTypeEnum.NORMAL);
	}
	//计算伤害值
	public float GetBuffDamageValue()
	{
		// tValueTarget 0 reads the owner's stats; any other value reads the caster's.
		FightPersonController fpc = buffPro.tValueTarget==0?mPerson:skillPerson;
		float value = 0;
		switch(buffPro.tValueType)
		{
		case BuffValueType.attack:
			// Profession tAttackType 1 selects physical attack and anything else magic attack. The
			// profession id must be a key of professionDic.
			bool isPhyAttack = DownLoadDataManager.Instance.professionDic[fpc.heroBasePro.tProfession].tAttackType==1?true:false;
			if(isPhyAttack)
			{
				value = fpc.property.GetPAttack();
			}else{
				value = fpc.property.GetMAttack();
			}
			break;
		case BuffValueType.defence:
			value = fpc.property.GetPDefence() + fpc.property.GetMDefence();
			break;
		case BuffValueType.nowBlood:
			value = fpc.property.GetNowLifeSelf();
			break;
		case BuffValueType.maxBlood:
			value = fpc.property.GetMaxLifeSelf();
			break;
		}
		return value;
	}
	/// <summary>
	/// Debuff嘲讽效果
	/// </summary>
	private void SetSneer()
	{
	}
	/// <summary>
	/// DeBuff 攻击回血效果
	/// </summary>
	private void SetBloodEffectAttack()
	{
	}
	//每秒改变属性Buff计数
	private void TimeMsec()
	{
		// The check comes before the decrement, so time 3 ends the buff on the fourth call, after
		// 3, 2 and 1 are each counted down.
		if(time == 0 )
		{
			Timeout();
			return;
		}
		time--;
	}
	private void AddSecond()
	{
		// Only BLOOD_SECOND acts here, and AddSecond is only subscribed when time is positive.
		switch(buffEffectType)
		{
		case SkillBuffEffectEnum.BLOOD_SECOND:
			SetBloodSecond();//设置每秒掉血
			break;
		}
	}
	//改变Buff计数
	public void ConsumeCount()
	{
		// A count of 0 or less does nothing. A count of 2 ends the buff on the second call.
		if(count>0)
		{
			count--;
			if(count<=0)
			{
				DestroyBuff();
			}
		}
	}
	public bool TriggerBuff()
	{
		if( probability > 0 )
		{
			// Random.Range with int bounds returns 0 to 999, so probability 0.3 is true for rolls
			// below 300, and 1 or more always passes.
			if(Random.Range(0,1000) < probability*1000)
			{
				return true;
			}else{
				return false;
			}
		}
		return true;
	}
	///
	/// Buff销毁
	///
	public void Timeout()
	{
		DestroyBuff();
	}
	public void DestroyBuff(){
		// Removing an absent delegate handler and List.Remove on a missing item both do nothing,
		// so this also works for a buff cancelled before it joined the list.
		mDestroyed = true;
		FightController.Instance.TimeDownMAction -= AddSecond;
		FightController.Instance.TimeDownMsAction -= TimeMsec;
		if(effect != null)
		{
			effect.DestroyEffect();
			// Clearing the field keeps a second DestroyBuff from destroying the effect again.
			effect = null;
		}
		mPerson.skillBuffList.Remove (this);

		if(mPerson.heroHead != null)
		{
			mPerson.heroHead.SetBuff();
		}

		mPerson.RefreshBuff();
	}
	public void PersonDeath() {
		FightController.Instance.TimeDownMAction -= AddSecond;
		FightController.Instance.TimeDownMsAction -= TimeMsec;
		DestroyBuff();
	}
}
