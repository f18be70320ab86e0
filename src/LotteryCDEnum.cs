/*
 * Lottery cash CD codes 1 and 2; zero has no member.
 */
#region Unity常用导入
using UnityEngine;
#endregion 
public enum LotteryCDEnum
{
    LOTTERY_ACTIVITY_CASH_IGNORECD = 1,
    LOTTERY_ACTIVITY_CASH_CD = 2,
}
