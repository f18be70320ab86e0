/// <summary>
/// Values start at 1, so 0 matches no task type.
/// </summary>
public enum TaskTypeEnum
{
    Main = 1,           //主线
    Feeder = 2,         //支线（成长线）
    DayTask = 3,        //日常
    AchieveTask = 4,    //成就
    RandomTask = 5,     //随机任务
    FriendInvite = 6,	//好友邀请任务
    SociatyTask = 7,    //公会
}
