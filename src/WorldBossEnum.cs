/// <summary>
/// 世界Boss
/// </summary>
public enum WorldBossEnum
{
	/// <summary>
	/// Config keys 1 to 12. Keys 4 and 9 are in seconds, 8 and 10 are coin costs, and 11 is in
	/// parts per ten thousand.
	/// </summary>
	WORLDBOSS_BOSSID		= 1,        // BOSSID
	WORLDBOSS_OPENDATA		= 2,		// 开启日期
	WORLDBOSS_LEVELID		= 3,		// 等级ID
	WORLDBOSS_FIGHTTIMELIMIT= 4,		// 限时(单位:秒)
	WORLDBOSS_KILLREWARD	= 5,		// 击杀奖励(完整奖励ID)
	WORLDBOSS_LASTHURT		= 6,		// 最后一击(完整奖励ID)
	WORLDBOSS_INITFIGHTCHANCE  = 7,		// 初始化挑战次数
	WORLDBOSS_BUYTIME		= 8,		// 购买次数(金币数)
	WORLDBOSS_FIGHTGAP		= 9,		// 战斗CD(单位:秒)
	WORLDBOSS_CLEARCD		= 10,		// 清除cd(金币数)
    /// <summary>
    /// The value is in parts per ten thousand. For example, 1500 adds 15 percent.
    /// </summary>
    WORLDBOSS_STRENGTHEN    = 11,       // 世界boss挑战队伍增强(万分比)
    WORLDBOSS_WEAKEN        = 12,
}
/// <summary>
/// 世界Boss挑战结果
/// </summary>
public enum WorldBossResultEnum
{
	/// <summary>
	/// Victoty is 0, so a default result reads as a win.
	/// </summary>
	Victoty = 0,
	Failing = 1,

}
