/*
 * Lottery activity kinds: single is 1, multi is 2; zero unnamed.
 */
#region Unity常用导入
using UnityEngine;
#endregion
public enum LotteryEnum
{
    LOTTERY_ACTIVITY_SINGLE = 1,
    LOTTERY_ACTIVITY_MULTI = 2,
}
