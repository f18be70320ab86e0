// Stand-in for the platform SDK services (sign-in, billing, web view, Facebook share and invite, crash reports, TalkingData and AppsFlyer analytics, JPush notifications): an offline platform that signs no one in, answers every payment unpaid and only logs the rest.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// The game's bridge to the platform SDK, on a hidden object kept across scenes.
public class SdkBridge : MonoBehaviour
{
    // what Pay answers: unpaid. Only a test's own call may set it.
    public static bool PayAnswer;

    static SdkBridge instance;
    Action webViewCallback;

    public event Action onWebViewClosed;

    // the offline platform has no channel and no user
    public string platChanelId = "0";
    public string platUserId = string.Empty;

    public static SdkBridge Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("SdkBridge");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<SdkBridge>();
            }
            return instance;
        }
    }

    static void Log(string message) { Debug.Log("SdkBridge (offline platform): " + message); }

    // the offline platform is ready at once
    public void Init()
    {
        Log("Init");
        GlobalModule.Instance.SdkInitCallBack();
    }

    public void Login() { Log("Login: not signed in"); }
    public void Logout()
    {
        Log("Logout");
        GlobalModule.Instance.LoadLevel("Login");
    }
    public bool IsLogin() { return false; }
    public string UserId() { return string.Empty; }
    public string GetMetaData(string key) { return null; }
    public string GetVersionName() { return Application.version; }
    public void CheckCrash(string appKey) { Log("CheckCrash " + appKey); }
    public void Exit()
    {
        Log("Exit");
        Application.Quit();
    }

    public bool Pay(RechargePro recharge, float costRmb, string name, int goldNum, string orderNum, string callbackUrl, string extra)
    {
        Log("Pay " + orderNum + " " + name + " " + costRmb + ": " + (PayAnswer ? "paid" : "unpaid"));
        return PayAnswer;
    }

    // no page can be shown here: the web view closes on the next frame
    public void ShowWebView(string url) { ShowWebView(url, new Rect(), null); }
    public void ShowWebView(string url, Rect rect, Action onClosed)
    {
        Log("ShowWebView " + url);
        webViewCallback = onClosed;
        Invoke("WebViewClosed", 0f);
    }

    void WebViewClosed()
    {
        Action callback = webViewCallback;
        webViewCallback = null;
        if (callback != null) callback();
        if (onWebViewClosed != null) onWebViewClosed();
    }

    public void FbLogin() { Log("FbLogin: not signed in"); }
    public void FbLoginSuccessCallBack(string facebookData) { Log("FbLoginSuccessCallBack: no Facebook sign-in here"); }
    public void FbInvite() { Log("FbInvite"); }
    public void ShowFbInvite() { Log("ShowFbInvite"); }
    public void ShowFbShare() { Log("ShowFbShare"); }
    public void FbLvUp() { Log("FbLvUp"); }
}

// The game's TalkingData wrapper: reports only where the platform uses TalkingData, and the report is a log line.
public static class MyTdgaWrap
{
    static void Track(string what)
    {
        if (PlatDataManager.Instance.IsUseTalkData) Debug.Log("TalkingData: " + what);
    }

    public static void OnStart() { Track("OnStart"); }
    public static void OnEnd() { Track("OnEnd"); }
    public static void SetAccountEnterLobby() { Track("SetAccountEnterLobby"); }
    public static void SetLv(int level) { Track("SetLv " + level); }
    public static void OnTaskBegin(string taskId) { Track("OnTaskBegin " + taskId); }
    public static void OnTaskCompleted(string taskId) { Track("OnTaskCompleted " + taskId); }
    public static void OnTaskFailed(string taskId, string reason) { Track("OnTaskFailed " + taskId + " " + reason); }
    public static void OnReward(int amount, string type) { Track("OnReward " + amount + " " + type); }
    public static void GoldUse(string type, int amount, int id) { Track("GoldUse " + type + " " + amount + " " + id); }
    public static void OnChargeSuccess(string orderId) { Track("OnChargeSuccess " + orderId); }

    public static void OnChargeRequest(string orderId, string iapId, float currencyAmount, string currencyType, int virtualCurrencyAmount, string paymentType)
    {
        Track("OnChargeRequest " + orderId + " " + iapId + " " + currencyAmount + " " + currencyType + " " + virtualCurrencyAmount + " " + paymentType);
    }
}

public static class AppsFlyer
{
    public static void setAppID(string appId) { Debug.Log("AppsFlyer setAppID " + appId); }
    public static void setAppsFlyerKey(string key) { Debug.Log("AppsFlyer setAppsFlyerKey " + key); }
    public static void setCurrencyCode(string code) { Debug.Log("AppsFlyer setCurrencyCode " + code); }

    /// <summary>
    /// Only a log line here; the AppsFlyer plug-in sends the event to its servers.
    /// </summary>
    public static void trackEvent(string eventName, Dictionary<string, string> eventValues)
    {
        string values = string.Empty;
        if (eventValues != null)
            foreach (KeyValuePair<string, string> kv in eventValues) values += " " + kv.Key + "=" + kv.Value;
        Debug.Log("AppsFlyer trackEvent " + eventName + values);
    }
}

public static class AFInAppEvents
{
    public const string LOGIN = "af_login";
    public const string PURCHASE = "af_purchase";
}

namespace JPush
{
    // Push notifications: there is no device to register with, so each call only logs.
    public class JPushBinding : MonoBehaviour
    {
        static JPushBinding instance;

        public static JPushBinding Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject go = new GameObject("JPushBinding");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<JPushBinding>();
                }
                return instance;
            }
        }

        static void Log(string message) { Debug.Log("JPush: " + message); }

        public void initJPush() { Log("initJPush"); }
        public string GetJPushKey() { return string.Empty; }
        /// <summary>
        /// Always empty here; the JPush plug-in gives the registration ID the device got from
        /// JPush.
        /// </summary>
        public static string GetRegistrationID() { return string.Empty; }
        public static void JPushSetTag(BinaryReader br) { Log("JPushSetTag"); }
        public static void setDebug(bool enable) { Log("setDebug " + enable); }
        public static void stopJPush() { Log("stopJPush"); }
        public static void resumeJPush() { Log("resumeJPush"); }
        public static void isQuit() { Log("isQuit"); }
        public static void setTags(string tags) { Log("setTags " + tags); }
        public static void setAlias(string alias) { Log("setAlias " + alias); }
        public static void setTagsWithAlias(string tags, string alias) { Log("setTagsWithAlias " + tags + " " + alias); }
        public static void setPushTime(string days, string hours, string minutes) { Log("setPushTime " + days + " " + hours + " " + minutes); }
        /// <summary>
        /// Nothing is scheduled here; the JPush plug-in posts the notification after the delay.
        /// </summary>
        public static void addLocalNotification(int delay, int notificationId) { Log("addLocalNotification " + delay + " " + notificationId); }
        public static void removeLocalNotification(int notificationId) { Log("removeLocalNotification " + notificationId); }
        public static void clearNotificationsById(int notificationId) { Log("clearNotificationsById " + notificationId); }
        public static void clearAllNotifications() { Log("clearAllNotifications"); }
    }
}
