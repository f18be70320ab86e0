/// <summary>
/// Values start at 1. There is no single diamond entry.
/// </summary>
public enum RunesExchangeTypeEnum
{
	ExchangeGold10	= 1,	// 十倍钻石
	ExchangeCoin1	= 2,	// 一倍金币
	ExchangeCoin10	= 3,	// 十倍金币
}
