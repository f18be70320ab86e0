/// <summary>
/// 0 is a real event here, not an empty default.
/// </summary>
public enum RandomEvent
{
	LIFE_CHANGE = 0,		// 血量变化
	SEAT_CHANGE = 1,        // 座位位置变化
	MEET_BOSS = 2,          // 遇到BOSS
	SEAT_KONG = 3,          // 空格
}
