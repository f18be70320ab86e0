/// <summary>
/// Tower stage statuses numbered from 1, plus a separate enum of tip types.
/// </summary>
public enum PracticTpwerStatuEnum
{
    Normal = 1,		// 当前关卡可打
    CanSweep = 2,	// 可以扫荡
    Sweep = 3,		// 扫荡中
}

public enum PracticTpwerTipType
{
    ResetFightTime = 1,
    FinishImmediately = 2,
    GetReward = 3,
    StopSweep = 4,
    TipUseReset = 5,
	GetAndDrop = 6,
}
