/// <summary>
/// TopUp is 0, the default.
/// </summary>
public enum TopUpOrVIPEnum
{
	TopUp		= 0,	// 充值
	VIP			= 1,	// 查看vipGift
	Shop		= 2,	// 跳转到对应的商店
}
