/// <summary>
/// NOT_OPEN is 0, the default.
/// </summary>
public enum TrialTowerStatus
{
	TRIAL_TOWER_NOT_OPEN			= 0,	// 达到开启条件还没有开启
	TRIAL_TOWER_CAN_ATTACK			= 1,	// 没有攻击
	TRIAL_TOWER_IN_ATTACK			= 2,	// 继续攻击
	TRIAL_TOWER_CAN_RECEIVE			= 3,	// 达到成就可领取状态
	TRIAL_TOWER_ALREADY_RECEIVE		= 4,	// 已经领取
	TRIAL_TOWER_IN_SWEEP			= 5,	// 可以扫荡
}
