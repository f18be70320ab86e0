/// <summary>
/// Lottery cost types: coin is 1, gold is 2, zero unnamed.
/// </summary>
public enum LotteryCostEnum
{
    LOTTERY_ACTIVITY_COST_TYPE_COIN = 1,
    LOTTERY_ACTIVITY_COST_TYPE_GOLD = 2,
}
