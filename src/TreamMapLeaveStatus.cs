/// <summary>
/// Leave statuses from 0 to 2, with Base as the zero default.
/// </summary>
public enum TreamMapLeaveStatus
{
	TreamMapLeaveStatusBase				= 0,
	TreamMapLeaveStatusOffline			= 1,			// 离线
	TreamMapLeaveStatusSelfOffline      = 2,            // 自己是被表示的离开的
}
