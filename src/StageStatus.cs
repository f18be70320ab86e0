/// <summary>
/// 战斗状态
/// </summary>
public enum StageStatus
{
	/// <summary>
	/// Values start at 1, so 0 matches no battle status.
	/// </summary>
	StageStatus_InBattle = 1,			// 战斗中
	StageStatus_Died = 2,				// 死亡
	StageStatus_RunAway = 3,			// 逃窜
}
