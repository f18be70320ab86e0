/// <summary>
/// Ids start at 1. Several names match PersonStateEnum names but carry other values. For example,
/// STUN is 30 here and 2 there, so map between the two by name, never by number.
/// </summary>
public enum SkillBuffEffectEnum
{
    NOW_LIFE = 1,               //当前生命值
    MAX_LIFE = 2,				//最大生命
    MAX_NOW_LIFE = 3,			//生命上限

    MANUAL = 4,                 //当前怒气

    POWER                       = 5,    //力量
    AGILITY                     = 6,    //敏捷
    MENTALILY                   = 7,    //智力
    ENDURANCE                   = 8,    //耐力
    PHYSICSATTACK               = 9,    //物攻
    MAGICATTACK                 = 10,   //魔攻
    PHYSICSDEFENCE              = 11,   //物防
    MAGICDEFENCE                = 12,   //魔防

    ATTR_CRICITAL       = 13,           //暴击率
    ATTR_RESIST_CRICITAL= 14,           //暴击抵抗

    ATTR_SKILL_CRICITAL = 15,           //技能暴击率
    ATTR_RESIST_SKILL_CRICITAL = 16,    //技能暴击抵抗

    ATTR_HIT = 17,                      //命中率
    ATTR_DODGE = 18,                    //闪避率

    ATTR_SKILL_HIT = 19,                //技能命中率
    ATTR_SKILL_DODGE = 20,              //技能闪避率

    ATTR_BREAK_DEFENCE = 21,            //破防
    ATTR_RESIST_BREAK_DEFENCE = 22,     //破防抵抗


    ABSORB_PHY_DAMAGE = 23,             //吸收物理伤害
    ABSORB_MAG_DAMAGE = 24,             //吸收魔伤
    ABSORB_DAMAGE	= 25,               //吸收伤害

    DAMAGE_TO_BLOOD = 26,               //伤害转化为血量

    DAMAGE_BACK = 27,                   //反弹伤害

    /// <summary>
    /// This is separate from the normal-attack and skill-attack variants, which are 44 and 45.
    /// </summary>
    SUCK_BLOOD_DOWN = 28,              //吸血

    SILENT = 29,                        //沉默

    STUN = 30,                          //眩晕

    BLOOD_SECOND  = 31,                 //每秒加血


    STUN_IG = 32,                        //免疫眩晕
    SILENT_IG = 33,                      //免疫沉默

    REBIRTH = 34,                        //复活

    IMMUNE_NEGATIVE = 35,               //免疫负面
	ATTACK_SPEED = 36,					//攻击速度

	ATTACKE_MOVE_SPEED = 37,			//当前攻击速度 八卦城
	SNEER= 38,							//嘲讽 八卦城

	BLOOD_EFFECT_ATTACK = 39,			//回血效果 八卦城
	REPEL_BACK_IG = 40,					//免疫击退 八卦城
	REPEL_FLY_IG = 41,					//免疫击飞 八卦城

    /// <summary>
    /// CLOAKING is 42 here, while PersonStateEnum CLOAK is 3.
    /// </summary>
    CLOAKING = 42,						//隐身

	CUT_DAMAGE = 43,					//伤害减免

	SUCK_BLOOD_NORMAL_ATTACK = 44,		//普攻吸血
	SUCK_BLOOD_SKILL_ATTACK = 45,		//技能吸血

	CREAT_SKILL_SPEED = 46,				//释放技能速度
}
