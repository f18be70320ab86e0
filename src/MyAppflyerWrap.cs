/*
 * Wraps AppsFlyer event reporting behind one on/off check. Tracking is off in the Windows and
 * macOS editors, and elsewhere it follows PlatDataManager's IsUseAppsFlyer flag. TrackAppLaunch
 * configures the SDK per platform. The other methods each send one event (login, level up,
 * purchase) only when tracking is on.
 */
using System.Collections.Generic;

public class MyAppflyerWrap
{
    private static bool mIsUseAppflyer = true; // 是否只能使用af打点
    private static bool IsUseAppflyer
    {
        get
        {
            // In either editor the property returns false, so no SDK call is made there regardless
            // of the platform data.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsEditor
                    || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor)
            {
                return false; // 编辑器返回不使用
            }
            return PlatDataManager.Instance.IsUseAppsFlyer;
        }
    }
    /// 统计将启动信息
    public static void TrackAppLaunch()
    {
        bool isUse = IsUseAppflyer;
        Debuger.Log("TrackAppLaunch isUse = " + isUse);
        if (IsUseAppflyer)
        {
            // 设置Appflyer数据
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string appleId = "YOUR_APPLE_APP_ID";
                AppsFlyer.setAppID(appleId);
                AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
                SetCurrencyCode();
            }
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            {
                AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
            }
            Debuger.Log("MyAppflyerWrap TrackAppLaunch finish");
        }
    }

    private static string SetCurrencyCode()
    {
        string codeStr = "TWD";
        AppsFlyer.setCurrencyCode(codeStr);
        Debuger.Log("MyAppflyerWrap SetCurrencyCode = " + codeStr);
        return codeStr;
    }

    public static void SetRegisterEvent(int loginSumNum)
    {
        // The login event is sent on every call while tracking is on. The registration branch
        // below runs only when loginSumNum is exactly 1.
        if (IsUseAppflyer)
        {// 统计登录次数事件
            Dictionary<string, string> loginDic = new Dictionary<string, string>();
            AppsFlyer.trackEvent(AFInAppEvents.LOGIN, loginDic);
            Debuger.Log("MyAppflyerWrap SetRegisterEvent Login ");
        }
        if (loginSumNum != 1)
        {// 如果不是玩家注册的第一次登录，都不统计
            return;
        }
        if (IsUseAppflyer)
        {// 注册时接口,账号+分区id
            // Builds the account and server id joined by a pipe, for example "acc|3", and only
            // writes it to the log.
            string accountStrAdd = MyPlayerPrefs.GetAccount() + "|" + MyPlayerPrefs.GetServerId();
            Debuger.Log("MyAppflyerWrap SetRegisterEvent account = " + accountStrAdd);
        }
    }
    // 上报域游戏登陆接口，包括
    public static void Login()
    {
        if (IsUseAppflyer)
        {// 统计登录次数事件
            // Sends the literal event name "Login" with null event values, unlike
            // SetRegisterEvent, which uses AFInAppEvents.LOGIN and an empty dictionary.
            AppsFlyer.trackEvent("Login", null);
            Debuger.Log("MyAppflyerWrap SetRegisterEvent Logine ");
        }
    }
    public static void LevelUp(string level)
    {
        // 5、角色升级
        // 如果用户在您的应用内将自己的级别从 5 升到 10，您可能想了解哪些广告带来了级别为 10 的玩家。请调用以下事件：
        // 搜索字段	参数	值
        // 事件名称	eventName	af_level_up
        // 角色等级	af_level	Number (10)
        if (IsUseAppflyer)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The level goes into af_level as the caller's string, unchanged.
            dic["af_level"] = level;
            AppsFlyer.trackEvent("af_level_up", dic);
            Debuger.Log("MyAppflyerWrap SetLevelUpEvent");
        }
    }

    // 统计购买数据
    public static void SetPurchase(string money, string currency)
    {
        if (IsUseAppflyer)
        {
            // 设置货币类型
            AppsFlyer.setCurrencyCode(currency);
            Dictionary<string, string> eventValues = new Dictionary<string, string>();
            eventValues["af_revenue"] = money;
            // af_content_type只能是枚举值
            eventValues["af_content_type"] = "category";
            // 	af_content_id只能是当前id

            eventValues["af_content_id"] = string.Empty;
            // The "TWD" fallback applies only to the af_currency event value. setCurrencyCode
            // above has already received currency exactly as passed.
            if (string.IsNullOrEmpty(currency))
            {
                eventValues["af_currency"] = "TWD";
            }
            else
            {
                eventValues["af_currency"] = currency;
            }
            AppsFlyer.trackEvent(AFInAppEvents.PURCHASE, eventValues);
        }
    }
}
