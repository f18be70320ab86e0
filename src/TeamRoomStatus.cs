/// <summary>
/// Values start at 1, so 0 is no room status.
/// </summary>
public enum TeamRoomStatus 
{
	TeamRoomStatusNoUser	= 1,			// 房间空铉
	TeamRoomStatusNotReady	= 2,			// 房间没准备
	TeamRoomStatusReady		= 3,			// 房间准备
}
