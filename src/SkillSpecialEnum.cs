/// <summary>
/// Ids start at 1. Ids 9 to 13 switch combat modes, and 14 to 19 switch the skill button display
/// for each profession.
/// </summary>
public enum SkillSpecialEnum
{
    SUMMON  = 1,    //召唤
    CLOAKING = 2,  //隐身
    CHANGE_BODY = 3,//变成
    KILL_SECOND = 4,//秒杀
    ADD_ENERGY  = 5,//能量变化
    SPLIT_BODY  = 6,//分身
    DEL_NEGATIVE = 7,   //解除负面buff

    SUMMON_NPC	= 8,    // 按照目标object 创建cfg_npc 表中的 npc

	BUTTON_CLOSE_COMBAT = 9,	// 按钮近战模式切换
	BUTTON_LONG_COMBAT = 10,	// 按钮长战模式切换
	BUTTON_ASSIST_COMBAT = 11,	// 按钮辅助模式切换
	BUTTON_RANDOM = 12,			// 按钮随机切换
	DAMAGE_RANDOM = 13,			// 按钮随机伤害加成

	BUTTON_ZHANSHI = 14,		// 战士技能按钮显示切换
	BUTTON_SHENGQI = 15,		// 圣骑技能按钮显示切换
	BUTTON_GONGJIAN = 16,		// 弓箭技能按钮显示切换
	BUTTON_HUOQIANG = 17,		// 火枪技能按钮显示切换
	BUTTON_FASHI = 18,			// 法师技能按钮显示切换
	BUTTON_MUSHI = 19,			// 牧师技能按钮显示切换
}
