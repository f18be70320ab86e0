/// <summary>
/// Values run from 0 to 13 with no gaps, so STATE_NUM comes out at 14, the number of states.
/// </summary>
public enum PersonStateEnum
{
    //状态
    DEAD = 0,			    //死亡

    SILENT = 1,				//沉默
    
    STUN = 2,               //眩晕
    CLOAK = 3,              //隐身
    
    IG_HIT_BACK = 4,        //免疫击退

    IG_HIT_FLY  = 5,        //免疫击飞

    SHOW_NO_PLAY_SKILL = 6, //展示时不播放技能
    DAMAGE_TO_BLOOD = 7,    //伤害转化为血量
    DAMAGE_BACK = 8,        //反弹伤害 

    ABSORB_DAMAGE = 9,      //吸收伤害
    CUT_DAMAGE = 10,         //减伤
	
	//吸血状态
	SUCK_BLOOD_DOWN = 11,			// 吸血状态
	SUCK_BLOOD_NORMAL_ATTACK = 12,	// 普通攻击吸血状态
	SUCK_BLOOD_SKILL_ATTACK = 13,	// 技能攻击吸血状态


    /// <summary>
    /// Keep this entry last. It serves as the state count, so new states go above it.
    /// </summary>
    STATE_NUM,              
}
