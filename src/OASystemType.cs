/// <summary>
/// OA system kinds coded 1 to 4; default zero names none.
/// </summary>
public enum OASystemType
{
    OA_CAN_COVER = 1,
    OA_CAN_NOT_COVER = 2,
    OA_OPEN_SERVER = 3,//开服连接运营活动
    OA_CREAT_PLAYER = 4,//角色创建挂钩运营活动
}
