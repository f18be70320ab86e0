using System.Collections.Generic;
using System.Collections.Generic;

/// <summary>
/// 日常活动相关
/// </summary>
public class DailyActivityData
{
    /// <summary>
    /// 玩家身上活动的临时数据映射{id(行为id),cnt(次数)}
    /// 此数据和前端“日常活动”功能相关
    /// </summary>
    public Dictionary<int, int> mUserActionMap = new Dictionary<int, int>();

    /// <summary>
    /// 玩家当前日常活动席位
    /// </summary>
    public int activitySeat;

    /// <summary>
    /// 怪兽巢穴剩余挑战次数
    /// </summary>
    public int tMonsterNestTimes = 1;

    /// <summary>
    /// 怪兽巢穴挑战重置跨天时间
    /// </summary>
    public int tMonsterNestWeekDayID = 0;

    /// <summary>
    /// 随从探索剩余挑战次数
    /// </summary>
    public int tFollowerExploreTimes = 1;
    /// <summary>
    /// 魔法驿站每日冲印次数
    /// </summary>
    public int tWashTimes = 0;
    /// <summary>
    /// 魔法驿站每日签到次数
    /// </summary>
    public int tSignTimes = 3;
    /// <summary>
    /// 魔法驿站每日签到次数重置跨天时间
    /// </summary>
    public int tResetSignTimes;
    /// <summary>
    /// 魔法驿站每日签到状态
    /// </summary>
    public BoolEnum tbSign = BoolEnum.FALSE;
    /// <summary>
    /// 迷雾残香小店每日商品重置跨天时间
    /// </summary>
    public int tBreadRoomReset;
    /// <summary>
    /// 梦幻海滩寄卖屋每日商品重置跨天时间
    /// </summary>
    public int tBuildingReset;
    /// <summary>
    /// 地下迷宫剩余挑战次数
    /// </summary>
    public int tGroundMazeCount;
    /// <summary>
    /// Mystery House剩余挑战次数
    /// </summary>
    public int tMysteryHouseCount;
    /// <summary>
    /// 贪婪者宅邸剩余挑战次数
    /// </summary>
    public int tGreedyHouseCount;
    /// <summary>
    /// 进化树总坛剩余挑战次数
    /// </summary>
    public int tEvolutionHouseCount;
    /// <summary>
    /// 联盟邮寄日志剩余可邮寄次数
    /// </summary>
    public int tLeagueSendMailCount;
    /// <summary>
    /// 联盟能力值捐献状态
    /// </summary>
    public bool tbLeagueDonateType_1 = false;
    /// <summary>
    /// 联盟钻石捐献状态
    /// </summary>
    public bool tbLeagueDonateType_2 = false;
    /// <summary>
    /// 联盟金币捐献状态
    /// </summary>
    public bool tbLeagueDonateType_3 = false;
    /// <summary>
    /// 联盟邪神剩余挑战次数
    /// </summary>
    public int tLeagueBossCount;
    /// <summary>
    /// 浮冰1是否已领奖
    /// </summary>
    public BoolEnum tbLeagueBossReward_1;
    /// <summary>
    /// 浮冰2是否已领奖
    /// </summary>
    public BoolEnum tbLeagueBossReward_2 = BoolEnum.FALSE;
    /// <summary>
    /// 浮冰3是否已领奖
    /// </summary>
    public BoolEnum tbLeagueBossReward_3 = BoolEnum.FALSE;
    /// <summary>
    /// 联盟邪神挑战CD到期时间
    /// </summary>
    public int tLeagueBossRecoverySec = 0;
    /// <summary>
    /// 签到活动期号
    /// </summary>
    public int tSignStageId = 0;
    /// <summary>
    /// 签到本期累积在线时长
    /// </summary>
    public int tSignStageOnLineTime = 0;
    /// <summary>
    /// 签到本期领奖情况
    /// </summary>
    public int tSignStageGetTime = 0;
    /// <summary>
    /// 签到本期登录天数
    /// </summary>
    public int tSignStageDayId = 0;
    /// <summary>
    /// 签到本期可领取钻石数
    /// </summary>
    public int tSignStageCount = 0;
    /// <summary>
    /// 玩家应用内评价当前状态
    /// </summary>
    public EvaluateStatusEnum tEvaluateStatus;
    /// <summary>
    /// 玩家手机对话提示弹窗当前状态
    /// </summary>
    public int tPopPannelStatus = 0;
}
