/// <summary>
/// 掠夺参数
/// </summary>
public enum PlunderEnum
{
    /// <summary>
    /// NORMAL gets 0 implicitly. The other ids are explicit and have gaps, so new entries need
    /// explicit values.
    /// </summary>
    NORMAL,					//起始
    FREE_TIMES = 3,         //每日免费次数
    BUY_PROTECT_TIME = 5,   //购买保护时间
    BREAK_WINE_REWARD = 13, //破坏酒楼的补偿比值
    BREAK_BREAD_REWARD = 14,//破坏面包房的补偿值
    BUY_ATTACK_TIME = 15,   //购买次数技能
    BUILD_01 = 17,          //酒楼
    BUILD_02 = 18,          //面包房
    BUILD_03 = 19,          //矿场
    BUILD_04 = 20,          //兰斯的实验室
    MY_BUILD = 21,          //自己的建筑
    NOT_ATTACKCD = 23,      //免除进攻CD
    CLEAR_CD = 24,          //清除cd
    LOOK_ENEMY = 25,        //更换对手免费
    CHANGER_ENEMY = 26,     //更换对手的消耗
    PROTECT_LIMIT = 31,     //达到百分比后强制改变 状态
    /// <summary>
    /// The value is in parts per ten thousand. For example, 500 means 5 percent of the attacker's
    /// total hp.
    /// </summary>
    MIN_COIN_PERCENT = 33,  //hp损失占攻击者的总hp低于这个万分比时添加掠夺cd
}
