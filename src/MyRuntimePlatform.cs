/// <summary>
/// RuntimePlatformMax is implicitly 6, one past the last platform. New platforms go before it so it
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
    RuntimePlatformMax
}
