/// <summary>
/// Values are implicit, starting from 0 in declaration order. Inserting or reordering shifts every
/// later number. Normal is 0 and SpSelf is 26.
/// </summary>
public enum TalentTypeEnum
{
	Normal,				// 正常
	StartGame,			// 战斗开始
	BuffAdd,			// 增加某个buff时
	BuffLoss,			// 消失某个buff时
	Cricle,				// 普通攻击暴击
	Miss,				// 普通攻击闪避
	CricleSkill,		// 技能攻击暴击
	MissSkill,			// 技能攻击闪避
	DefenceIg,			// 免疫击飞状态
	Dead,				// 角色死亡
	DeadNum,			// 我方死亡人数
	KillHero,			// 我方角色击杀数
	KillMonster,		// 敌方角色击杀数
	SpFrend,			// 我方战士Sp释放次数
	/// <summary>
	/// This and BloodAdd hold a ratio from 0 to 100.
	/// </summary>
	BloodPerLoss,		// 当前血量去自身最大血量的比例，可以是0-100, 
	BloodAdd,			// 此次加血之后血量去自身最大血量的比例，可以是0-100
	ThreeCombosSelf,	// 我方当前连击数小于3，每3人增加一个buff
	ThreeCombosFrend,	// 队友当前连击数小于3，每3人增加一个buff
	ThreeCombosEnemy,	// 小怪当前连击数大于3，每3人增加一个buff
	HurtNumSelf,		// 自身在增大或解除炸弹后爆炸造成的伤害
	AttackNumSelf,		// 自身在解除炸弹后造成的总伤害
	CureNumSelf,		// 自身治疗时增加的血量
	BeCureNumSelf,		// 自身受治疗
	ReleaseCellSelf,	// 自身释放技能时的小节数
	ReleaseSkillSelf,	// 释放第N次技能时触发buff
	Time,				// 与当前时间对应的buff (只生效一次)
	SpSelf,				//自己的怒气量
}
