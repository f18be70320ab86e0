/*
 * Exposes the MailReward component to Lua through the LuaInterface binding layer. Register
 * installs a "MailReward" library on a Lua state, made of a method table (InitReward, a New entry
 * that only raises an error, GetClassType and an equality metamethod) and a field table that pairs
 * each exposed member with a getter and a setter. Every accessor resolves its receiver from stack
 * slot 1 through GetTarget, so a nil or destroyed object becomes a Lua error naming the member
 * before any field is touched. Getters push one value and report one result; setters read the new
 * value from slot 3 and report none. Register has to run on a state before Lua code there can
 * reach any of these members.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Each callback follows the LuaCSFunction convention: it reads its arguments from the Lua stack of
/// L and returns how many values it pushed back.
/// </summary>
public class MailRewardWrap
{
    /// <summary>
    /// Computed once and handed out by GetClassType, so every call gives Lua the same Type object.
    /// </summary>
    private static Type classType = typeof(MailReward);

    public static void Register(IntPtr L)
    {
        // "__eq" is the Lua equality metamethod name, so Lua's == on MailReward values is routed
        // to Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("InitReward", new LuaCSFunction(InitReward)),
            new LuaMethod("New", new LuaCSFunction(_CreateMailReward)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // The name in each entry is the key Lua code uses, and each accessor passes its own copy
        // of that name to GetTarget for error text, so both spellings need to change together when
        // a member is renamed or added.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mailDescLab", new LuaCSFunction(get_mailDescLab), new LuaCSFunction(set_mailDescLab)),
            new LuaField("mailSendNameLab", new LuaCSFunction(get_mailSendNameLab), new LuaCSFunction(set_mailSendNameLab)),
            new LuaField("titleLab", new LuaCSFunction(get_titleLab), new LuaCSFunction(set_titleLab)),
            new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
            new LuaField("closeMark", new LuaCSFunction(get_closeMark), new LuaCSFunction(set_closeMark)),
            new LuaField("getRewardBtn", new LuaCSFunction(get_getRewardBtn), new LuaCSFunction(set_getRewardBtn)),
            new LuaField("backGetRewardTip", new LuaCSFunction(get_backGetRewardTip), new LuaCSFunction(set_backGetRewardTip)),
            new LuaField("rewardParent", new LuaCSFunction(get_rewardParent), new LuaCSFunction(set_rewardParent)),
            new LuaField("rewardBg", new LuaCSFunction(get_rewardBg), new LuaCSFunction(set_rewardBg)),
            new LuaField("rewardScroll", new LuaCSFunction(get_rewardScroll), new LuaCSFunction(set_rewardScroll)),
            new LuaField("rewardCon", new LuaCSFunction(get_rewardCon), new LuaCSFunction(set_rewardCon)),
            new LuaField("confirmBtn", new LuaCSFunction(get_confirmBtn), new LuaCSFunction(set_confirmBtn)),
            new LuaField("popviewScale", new LuaCSFunction(get_popviewScale), new LuaCSFunction(set_popviewScale)),
            new LuaField("bar", new LuaCSFunction(get_bar), new LuaCSFunction(set_bar)),
            new LuaField("mailDesView", new LuaCSFunction(get_mailDesView), new LuaCSFunction(set_mailDesView)),
            new LuaField("cotain1", new LuaCSFunction(get_cotain1), new LuaCSFunction(set_cotain1)),
            new LuaField("cotain2", new LuaCSFunction(get_cotain2), new LuaCSFunction(set_cotain2)),
            new LuaField("mailSendNameLab2", new LuaCSFunction(get_mailSendNameLab2), new LuaCSFunction(set_mailSendNameLab2)),
            new LuaField("bar2", new LuaCSFunction(get_bar2), new LuaCSFunction(set_bar2)),
            new LuaField("mailDesView2", new LuaCSFunction(get_mailDesView2), new LuaCSFunction(set_mailDesView2)),
            new LuaField("mailDescLab2", new LuaCSFunction(get_mailDescLab2), new LuaCSFunction(set_mailDescLab2)),
        };

        LuaScriptMgr.RegisterLib(L, "MailReward", typeof(MailReward), methods, fields, typeof(HotFixBridge));
    }

    // 取得调用者对象，空对象时报告 Lua 错误
    private static MailReward GetTarget(IntPtr L, string member)
    {
        // Slot 1 holds the receiver for every accessor, because Lua passes the indexed object
        // first when it calls the getter or setter.
        object luaObj = LuaScriptMgr.GetLuaObject(L, 1);
        // A value of some other C# type fails here with InvalidCastException instead of reaching
        // the null check; only a null result falls through.
        MailReward target = (MailReward)luaObj;
        // UnityEngine.Object overloads ==, so a MailReward whose component has been destroyed also
        // counts as null here, not just a missing object.
        if (target == null)
        {
            // Splits the null case by what is in slot 1: a plain Lua table reports the member as
            // unknown, anything else reads like indexing nil, e.g. GetTarget(L, "bar") on nil
            // gives "attempt to index bar on a nil value".
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        // Callers dereference the result right away, so they rely on luaL_error not returning
        // normally when target is null.
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateMailReward(IntPtr L)
    {
        // Any Lua call to MailReward.New ends here with an error, so this binding offers no way to
        // build an instance from Lua.
        LuaDLL.luaL_error(L, "MailReward class does not have a constructor function");
        // Only satisfies the int return type; 0 would mean no results.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the cached System.Type as the single result, which is why the function returns 1.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Every get_ function below follows this pattern: resolve the receiver, read the field, push
    /// it typed as the field's declared type, and return 1. Only the receiver is checked, not the
    /// field's current value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mailDescLab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "mailDescLab").mailDescLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mailSendNameLab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "mailSendNameLab").mailSendNameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_titleLab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "titleLab").titleLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "closeBtn").closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeMark(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "closeMark").closeMark);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_getRewardBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "getRewardBtn").getRewardBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_backGetRewardTip(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "backGetRewardTip").backGetRewardTip);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardParent(IntPtr L)
    {
        // rewardParent goes out as a UIGrid component, unlike the GameObject members around it.
        LuaScriptMgr.Push<UIGrid>(L, GetTarget(L, "rewardParent").rewardParent);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardBg(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "rewardBg").rewardBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardScroll(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollView>(L, GetTarget(L, "rewardScroll").rewardScroll);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardCon(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "rewardCon").rewardCon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_confirmBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "confirmBtn").confirmBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_popviewScale(IntPtr L)
    {
        // popviewScale goes out as a TweenScale component.
        LuaScriptMgr.Push<TweenScale>(L, GetTarget(L, "popviewScale").popviewScale);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_bar(IntPtr L)
    {
        // bar and bar2 both go out as UIScrollBar, and mailDesView and mailDesView2 as
        // UIScrollView, paired the same way as the Lab and Lab2 labels.
        LuaScriptMgr.Push<UIScrollBar>(L, GetTarget(L, "bar").bar);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mailDesView(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollView>(L, GetTarget(L, "mailDesView").mailDesView);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cotain1(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "cotain1").cotain1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cotain2(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "cotain2").cotain2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mailSendNameLab2(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "mailSendNameLab2").mailSendNameLab2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_bar2(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollBar>(L, GetTarget(L, "bar2").bar2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mailDesView2(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollView>(L, GetTarget(L, "mailDesView2").mailDesView2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mailDescLab2(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "mailDescLab2").mailDescLab2);
        return 1;
    }

    /// <summary>
    /// Setters call GetTarget before reading the value, so a nil or destroyed receiver raises its
    /// error before slot 3 is read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mailDescLab(IntPtr L)
    {
        MailReward target = GetTarget(L, "mailDescLab");
        // For an assignment such as view.titleLab = x, Lua passes the object, the key "titleLab"
        // and x, so the new value sits in slot 3 and slot 2 (the key) is skipped. GetUnityObject
        // fetches it as the given Unity type and the cast uses that same type; return 0 because an
        // assignment yields no values.
        target.mailDescLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mailSendNameLab(IntPtr L)
    {
        MailReward target = GetTarget(L, "mailSendNameLab");
        target.mailSendNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_titleLab(IntPtr L)
    {
        MailReward target = GetTarget(L, "titleLab");
        target.titleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        MailReward target = GetTarget(L, "closeBtn");
        // The GameObject setters only replace the reference held by the component; nothing here
        // moves, reparents or activates the object.
        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeMark(IntPtr L)
    {
        MailReward target = GetTarget(L, "closeMark");
        target.closeMark = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_getRewardBtn(IntPtr L)
    {
        MailReward target = GetTarget(L, "getRewardBtn");
        target.getRewardBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_backGetRewardTip(IntPtr L)
    {
        MailReward target = GetTarget(L, "backGetRewardTip");
        target.backGetRewardTip = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardParent(IntPtr L)
    {
        MailReward target = GetTarget(L, "rewardParent");
        // rewardParent has to be assigned a UIGrid, matching the type its getter pushes.
        target.rewardParent = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardBg(IntPtr L)
    {
        MailReward target = GetTarget(L, "rewardBg");
        target.rewardBg = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardScroll(IntPtr L)
    {
        MailReward target = GetTarget(L, "rewardScroll");
        target.rewardScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardCon(IntPtr L)
    {
        MailReward target = GetTarget(L, "rewardCon");
        target.rewardCon = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_confirmBtn(IntPtr L)
    {
        MailReward target = GetTarget(L, "confirmBtn");
        target.confirmBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_popviewScale(IntPtr L)
    {
        MailReward target = GetTarget(L, "popviewScale");
        target.popviewScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_bar(IntPtr L)
    {
        MailReward target = GetTarget(L, "bar");
        target.bar = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mailDesView(IntPtr L)
    {
        MailReward target = GetTarget(L, "mailDesView");
        target.mailDesView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_cotain1(IntPtr L)
    {
        MailReward target = GetTarget(L, "cotain1");
        target.cotain1 = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_cotain2(IntPtr L)
    {
        MailReward target = GetTarget(L, "cotain2");
        target.cotain2 = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mailSendNameLab2(IntPtr L)
    {
        MailReward target = GetTarget(L, "mailSendNameLab2");
        target.mailSendNameLab2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_bar2(IntPtr L)
    {
        MailReward target = GetTarget(L, "bar2");
        target.bar2 = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mailDesView2(IntPtr L)
    {
        MailReward target = GetTarget(L, "mailDesView2");
        target.mailDesView2 = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mailDescLab2(IntPtr L)
    {
        MailReward target = GetTarget(L, "mailDescLab2");
        target.mailDescLab2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitReward(IntPtr L)
    {
        // Exactly two arguments: the receiver and the mail data, as in view:InitReward(data),
        // where the colon supplies the receiver as argument 1.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The receiver is read with GetUnityObjectSelf, the method-call form, with the class name
        // passed along.
        MailReward self = (MailReward)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MailReward");
        // MailData is fetched through GetNetObject, the path for plain .NET objects rather than
        // Unity objects.
        MailData data = (MailData)LuaScriptMgr.GetNetObject(L, 2, typeof(MailData));
        // All work is done by MailReward.InitReward; nothing is pushed, so the Lua call returns no
        // values.
        self.InitReward(data);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        // Lua hands both operands of == to the metamethod, so exactly two arguments are required.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns any value that is not a Unity object, nil included, into null instead
        // of throwing.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses Unity's overloaded ==: two references to the same object are equal, a destroyed
        // object equals null, and two operands that both became null compare equal, so comparing a
        // destroyed view with nil yields true.
        bool equal = left == right;
        // The outcome goes back as a Lua boolean, the single result counted by the return value.
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
