public enum TroopTypeEnum
{
	TROOP_TYPE_NONE				= 0,	// 默认值
	TROOP_TYPE_COMMON			= 1,	// 普通阵型
	TROOP_TYPE_COMBINE			= 2,	// 组合技阵型
	TROOP_TYPE_EXPEDITION		= 3,	// 远征阵型
	TROOP_TYPE_ARENA			= 4,	// 竞技场阵型
	TROOP_TYPE_ARENA_ATTACK		= 5,	// 竞技场[被挑战]阵型
	TROOP_TYPE_COMBINE_ATTACK	= 6,	// 组合技[被挑战]阵型
	TROOP_TYPE_TEAM_BATTLE_HIRE = 7,	// 地图编辑器聪明英雄[雇佣]阵型
	TROOP_TYPE_MALE				= 8,	// 公会男英雄
	TROOP_TYPE_FAMALE			= 9,	// 公会女英雄
	TROOP_TYPE_TEMP				= 10,	// TEMP用的阵型
	TROOP_TYPE_MELEE			= 11,	// 近战
	TROOP_TYPE_REMOTE			= 12,	// 远程
	TROOP_TYPE_ASSIST			= 13,	// 辅助
	TROOP_TYPE_CHRONO			= 14,	// 时空幻境	
	/// <summary>
	/// MAX takes the value 15, one past CHRONO, and works as the bound. New types go above it.
	/// </summary>
	TROOP_TYPE_MAX
}
