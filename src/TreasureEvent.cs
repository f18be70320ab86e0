/// <summary>
/// Values start at 1, so 0 matches no event.
/// </summary>
public enum TreasureEvent
{
	TREASURE_EVENT_ENTER_BATTLE	= 1,// 进入战斗
	TREASURE_EVENT_REWARD_COIN	= 2,// 领到金币
	TREASURE_EVENT_REWARD_BRONZE_BOX	= 3,// 铜宝箱
	TREASURE_EVENT_REWARD_SILVER_BOX	= 4,// 银宝箱
	TREASURE_EVENT_REWARD_GOLD_BOX		= 5,// 金宝箱
}
