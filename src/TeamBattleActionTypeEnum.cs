/// <summary>
/// Action codes for team battle events, numbered 0 to 12 with Base at 0. Codes 8 through 11 cover
/// the BOSS stages, from meeting the boss to entering its fight.
/// </summary>
public enum TeamBattleActionTypeEnum
{
	TeamBattleActionTypeEnumBase		= 0,
	TeamBattleActionTypeEnumAnswer		= 1,			// 回答问题
	TeamBattleActionTypeEnumDice		= 2,			// 塞子摇摇摇
	TeamBattleActionTypeEnumNextMap		= 3,			// 进入下张地图
	TeamBattleActionTypeEnumGameOver	= 4,			// 游戏结束
	TeamBattleActionTypeEnumMonster		= 5,			// 攻击小怪
	TeamBattleActionTypeEnumFrontOrBack	= 6,			// 所站位置改变
	TeamBattleActionTypeEnumLifeChange	= 7,			// 血量改变
	TeamBattleActionTypeEnumToBoss		= 8,			// 遇到BOSS
	TeamBattleActionTypeEnumLuckyBox	= 9,			// 得到BOSS宝箱
	TeamBattleActionTypeEnumBeatBoss	= 10,			// 攻击BOSS
	TeamBattleActionTypeEnumBattleBoss	= 11,			// 进入BOSS战斗
	TeamBattleActionTypeEnumKongDi		= 12,			// 空地
}
