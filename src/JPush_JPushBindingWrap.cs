/*
 * Exposes the JPush.JPushBinding Unity component to Lua scripts. Register builds a table of C#
 * callbacks plus one read-only field and hands them to LuaScriptMgr.RegisterLib under the name
 * JPush.JPushBinding, with MonoBehaviour as its registered base type. Each callback checks the Lua
 * argument count, reads its arguments from the Lua stack starting at slot 1, forwards them to the
 * matching JPushBinding member, and returns how many values it pushed back. GetJPushKey and
 * initJPush act on an instance passed as the first argument, while every other forwarding callback
 * calls a static member.
 */
using LuaInterface;

public class JPush_JPushBindingWrap {
    public JPush_JPushBindingWrap() {}

    /// <summary>
    /// Pushed to Lua by GetClassType so scripts can get the System.Type of the wrapped class.
    /// </summary>
    private static System.Type classType = typeof(JPush.JPushBinding);

    /// <summary>
    /// Must run against a Lua state before scripts can refer to JPush.JPushBinding. The name
    /// strings below are the keys Lua code calls, so renaming one breaks every script that uses the
    /// old name.
    /// </summary>
    public static void Register ( System.IntPtr L ) {
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("JPushSetTag", JPushSetTag),
            new LuaMethod("GetJPushKey", GetJPushKey),
            new LuaMethod("setDebug", setDebug),
            new LuaMethod("initJPush", initJPush),
            new LuaMethod("stopJPush", stopJPush),
            new LuaMethod("resumeJPush", resumeJPush),
            new LuaMethod("setTagsWithAlias", setTagsWithAlias),
            new LuaMethod("setTags", setTags),
            new LuaMethod("setAlias", setAlias),
            new LuaMethod("setPushTime", setPushTime),
            new LuaMethod("clearAllNotifications", clearAllNotifications),
            new LuaMethod("clearNotificationsById", clearNotificationsById),
            new LuaMethod("addLocalNotification", addLocalNotification),
            new LuaMethod("removeLocalNotification", removeLocalNotification),
            new LuaMethod("isQuit", isQuit),
            new LuaMethod("GetRegistrationID", GetRegistrationID),
            new LuaMethod("New", _CreateJPush_JPushBinding),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Instance has a getter but a null setter, so Lua can read it but not assign it.
        LuaField[] fields = new LuaField[] {
            new LuaField("Instance", get_Instance, null),
        };

        LuaScriptMgr.RegisterLib(L, "JPush.JPushBinding", typeof(JPush.JPushBinding), methods, fields, typeof(UnityEngine.MonoBehaviour));
    }

    /// <summary>
    /// Bound to New, because instances are not built from Lua. The callback raises a Lua error
    /// instead of returning an object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateJPush_JPushBinding(System.IntPtr L) {
        LuaDLL.luaL_error(L, "JPush.JPushBinding class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Pushes the static Instance so Lua can get the object that GetJPushKey and initJPush expect
    /// as their self argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Instance(System.IntPtr L) {
        LuaScriptMgr.Push(L, JPush.JPushBinding.Instance);
        return 1;
    }

    /// <summary>
    /// Slot 1 must hold a System.IO.BinaryReader, which GetNetObject fetches from the Lua side. The
    /// reader is passed straight to the static JPushSetTag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int JPushSetTag(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.IO.BinaryReader buf = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.BinaryReader));
        JPush.JPushBinding.JPushSetTag(buf);
        return 0;
    }

    /// <summary>
    /// Called with colon syntax from Lua: slot 1 is the JPushBinding object itself, so the count of
    /// 1 covers only that self argument. The key string is pushed as the single return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetJPushKey(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        JPush.JPushBinding obj = (JPush.JPushBinding)LuaScriptMgr.GetUnityObjectSelf(L, 1, "JPush.JPushBinding");
        string o = obj.GetJPushKey();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int setDebug(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        bool b = LuaScriptMgr.GetBoolean(L, 1);
        JPush.JPushBinding.setDebug(b);
        return 0;
    }

    /// <summary>
    /// As in GetJPushKey, slot 1 is the self object and no other argument is taken. Nothing is
    /// returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int initJPush(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        JPush.JPushBinding obj = (JPush.JPushBinding)LuaScriptMgr.GetUnityObjectSelf(L, 1, "JPush.JPushBinding");
        obj.initJPush();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int stopJPush(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 0);
        JPush.JPushBinding.stopJPush();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int resumeJPush(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 0);
        JPush.JPushBinding.resumeJPush();
        return 0;
    }

    /// <summary>
    /// Tags come from slot 1 and the alias from slot 2, both as Lua strings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int setTagsWithAlias(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        string tags = LuaScriptMgr.GetLuaString(L, 1);
        string alias = LuaScriptMgr.GetLuaString(L, 2);
        JPush.JPushBinding.setTagsWithAlias(tags, alias);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int setTags(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string tags = LuaScriptMgr.GetLuaString(L, 1);
        JPush.JPushBinding.setTags(tags);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int setAlias(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string alias = LuaScriptMgr.GetLuaString(L, 1);
        JPush.JPushBinding.setAlias(alias);
        return 0;
    }

    /// <summary>
    /// All three parts arrive as strings in slots 1 to 3, in day, hour, minute order. No conversion
    /// to numbers happens here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int setPushTime(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        string dayStr = LuaScriptMgr.GetLuaString(L, 1);
        string hourstr = LuaScriptMgr.GetLuaString(L, 2);
        string minuteStr = LuaScriptMgr.GetLuaString(L, 3);
        JPush.JPushBinding.setPushTime(dayStr, hourstr, minuteStr);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int clearAllNotifications(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 0);
        JPush.JPushBinding.clearAllNotifications();
        return 0;
    }

    /// <summary>
    /// GetNumber yields a Lua number as a double, and the cast to int drops the fraction, so an id
    /// of 7.9 reaches clearNotificationsById as 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int clearNotificationsById(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        int notificateId = (int)LuaScriptMgr.GetNumber(L, 1);
        JPush.JPushBinding.clearNotificationsById(notificateId);
        return 0;
    }

    /// <summary>
    /// Slot 1 is the delay and slot 2 the notification id. Both are truncated to int the same way,
    /// so a delay of 3.5 becomes 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int addLocalNotification(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        int delay = (int)LuaScriptMgr.GetNumber(L, 1);
        int notificatId = (int)LuaScriptMgr.GetNumber(L, 2);
        JPush.JPushBinding.addLocalNotification(delay, notificatId);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int removeLocalNotification(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        int notificatId = (int)LuaScriptMgr.GetNumber(L, 1);
        JPush.JPushBinding.removeLocalNotification(notificatId);
        return 0;
    }

    /// <summary>
    /// Takes no arguments and pushes nothing back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int isQuit(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 0);
        JPush.JPushBinding.isQuit();
        return 0;
    }

    /// <summary>
    /// Pushes the registration id string as the one return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRegistrationID(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 0);
        string o = JPush.JPushBinding.GetRegistrationID();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Backs the Lua == operator for two wrapped values. Each side is cast with as, so a value that
    /// isn't a UnityEngine.Object becomes null. Unity's overloaded == then decides the result,
    /// which also makes a destroyed object equal to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool b = lhs == rhs;
        LuaScriptMgr.Push(L, b);
        return 1;
    }
}
