/// <summary>
/// RuntimePlatformMax is implicitly 10, one past the last platform. New platforms go before it so it
/// stays the bound.
/// </summary>
public enum MyRuntimePlatform
{
    RuntimePlatformBase = 0,
	RuntimePlatformIos = 1,
	RuntimePlatformAndroid = 2,
    RuntimePlatformAndroidYzzg = 3,   
    RuntimePlatformAndroidZgxc = 4,
    RuntimePlatformAndroidZgxcTgjq = 5,
    RuntimePlatformMeiZu = 6,       // 凯英平台安卓设备：魅族
    RuntimePlatformMSPM = 7,        // 微软
    RuntimePlatformGooglePlay = 8,  // 谷歌
    RuntimePlatformHW = 9,
    RuntimePlatformMax
}
