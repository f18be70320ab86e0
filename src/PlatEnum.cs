/// <summary>
/// Values are fixed channel ids. The SDK entries jump to 100 and 101, which leaves 22 to 99 unused.
/// The self platform without an SDK answers to three names (Self_NoFB, Self, OffLine): it starts
/// without SDK init and logs in with account and password over LOGIN.
/// </summary>
public enum PlatEnum
{
	PlatEnumBase		= 0,			// DEfault
	PlatEnumNULL		= 0,			// 未设置的目标平台（Config的默认值），按默认平台走
	PlatEnumMi			= 1,			// 小米
	PlatEnumIOS91		= 2,			// IOS 91
	PlatEnumBDY			= 3,			// 百度云
	PlatEnumUC			= 4,			// UC
	PlatWdj				= 5,			// 豌豆荚
	PlatEnumTbt			= 6,			// 天宝堂
	PlatEnumKaiying		= 7,			// 开应
	PlatEnumIOSAppStore	= 8,			// IOS AppStore
	PlatEnumPP			= 9,			// PP助手
	PlatEnumTStore		= 10,			// T-Store
	PlatEnumDangLe		= 11,			// 当乐
	PlatEnum360			= 12,			// 360
	PlatEnumU9			= 13,			// U9
	PlatEnumHTProxy		= 14,			// 华天联运
	PlatEnumJC			= 15,			// 久承
	PlatEnumTai			= 16,			// Tai
	PlatEnumTW			= 17,			// TW
	PlatEnumTW_CL		= 18,			// TW_CL
	PlatEnumSelfFB		= 19,			// 自平台
	PlatEnumSelf_NoFB	= 20,			// 自平台不带封包
	PlatEnumSelf		= 20,			// 自平台：账号和密码登录
	PlatEnumOffLine		= 20,			// 不接SDK的平台，直接进CheckAssets
	PlatEnumJ369		= 21,

	PlatEnumOneSdk		= 100,			// 1sdk
	PlatEnumSelfSdk		= 101,			// 自平台sdk
}
