/// <summary>
/// 运营活动判断条件类型
/// </summary>
public enum OAEntranceType
{
    /// <summary>
    /// The explicit codes 1 to 4 leave 0 unnamed, which is the value of an unset field.
    /// </summary>
    OA_OA_ACTIVITY = 1,//运营活动分类
    OA_WEEKDAY = 2,//周几
    OA_FIRSTCHARGE = 3,//充值后开放
    OA_CREATPLAYER = 4, //创建角色后
}
