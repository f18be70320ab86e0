/// <summary>
/// A time window in which a lottery activity (LotteryActivityPro.tLotteryID) pays double; the
/// server sends the windows with LOTTERY_ACTIVITY_SC_TIME_INIT.
/// </summary>
[LuaExport]
public class LotteryActivityProDouble
{
    public int tLotteryID;
    public int tBeginTime;  // 开始时间（UTC秒）
    public int tEndTime;    // 结束时间（UTC秒）
}
