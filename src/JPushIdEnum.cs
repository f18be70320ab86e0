// JPush推送 ID, 需要和服务器那边的一一对应码
public enum JPushIdEnum
{
	/// <summary>
	/// There is no zero member, so a default value matches neither push id.
	/// </summary>
	MINE_FULL			= 1,	// 金矿又满了
	BAKERY_FUll			= 2,	// 面包房又满了
}
