/// <summary>
/// Values start at 1, so 0 matches no operation.
/// </summary>
public enum TroopOpTypeEnum
{
	TROOP_ADD_HERO	= 1,	// 增加
	TROOP_DEL_HERO	= 2,	// 删除
}
