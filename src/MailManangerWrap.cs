/*
 * Exposes MailMananger to Lua scripts through a LuaInterface wrapper. Register builds one table of
 * method callbacks and one of field getter/setter pairs and hands both to LuaScriptMgr.RegisterLib
 * under the name "MailMananger". Each callback reads its arguments off the Lua stack, with the
 * MailMananger instance in slot 1, calls or reads the real component, and returns how many values
 * it pushed back. Field accessors fetch the instance through GetSelf, while method callbacks check
 * the argument count and then use GetUnityObjectSelf. Lua cannot construct the component, so a
 * script must work with an instance it already holds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and the cached Type. It has no instance state, so every call works
/// solely from the Lua stack it is given.
/// </summary>
public class MailManangerWrap
{
    /// <summary>
    /// Cached Type that GetClassType pushes, so Lua receives the same Type object on every call.
    /// </summary>
    static Type classType = typeof(MailMananger);

    /// <summary>
    /// Must run once per Lua state before any script uses "MailMananger". L is the native Lua state
    /// pointer that is also passed to every callback below.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry binds a Lua-visible name to a static callback. "New" maps to a callback that
        // only raises an error. "__eq" is the Lua equality metamethod, so == between two wrapped
        // objects goes through Lua_Eq instead of comparing the userdata.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("SeparateData", SeparateData),
            new LuaMethod("DeleReadMail", DeleReadMail),
            new LuaMethod("GetAllReward", GetAllReward),
            new LuaMethod("ShowReward", ShowReward),
            new LuaMethod("New", _CreateMailMananger),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each field pairs a getter with a setter, and the names match MailMananger's public
        // fields exactly. Private fields such as the tab sprite names and the container background
        // names are not listed, so Lua can neither read nor change them.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mMailNumLabel", get_mMailNumLabel, set_mMailNumLabel),
            new LuaField("mMailGrid", get_mMailGrid, set_mMailGrid),
            new LuaField("mMailScrollView", get_mMailScrollView, set_mMailScrollView),
            new LuaField("mMailIconPrefab", get_mMailIconPrefab, set_mMailIconPrefab),
            new LuaField("mMailCloseButt", get_mMailCloseButt, set_mMailCloseButt),
            new LuaField("mMailMaxNum", get_mMailMaxNum, set_mMailMaxNum),
            new LuaField("mMailRewadId", get_mMailRewadId, set_mMailRewadId),
            new LuaField("mMailDataTmp", get_mMailDataTmp, set_mMailDataTmp),
            new LuaField("mMailAllRwardId", get_mMailAllRwardId, set_mMailAllRwardId),
            new LuaField("mMailAllReadId", get_mMailAllReadId, set_mMailAllReadId),
            new LuaField("rewardPanel", get_rewardPanel, set_rewardPanel),
            new LuaField("rewardGo", get_rewardGo, set_rewardGo),
            new LuaField("getRewardSuccTip", get_getRewardSuccTip, set_getRewardSuccTip),
            new LuaField("mailIconContainBg", get_mailIconContainBg, set_mailIconContainBg),
            new LuaField("systemTagBtn", get_systemTagBtn, set_systemTagBtn),
            new LuaField("arenaTagBtn", get_arenaTagBtn, set_arenaTagBtn),
            new LuaField("unionTagBtn", get_unionTagBtn, set_unionTagBtn),
            new LuaField("siegeTagBtn", get_siegeTagBtn, set_siegeTagBtn),
            new LuaField("systemList", get_systemList, set_systemList),
            new LuaField("arenaList", get_arenaList, set_arenaList),
            new LuaField("unionList", get_unionList, set_unionList),
            new LuaField("siegeList", get_siegeList, set_siegeList),
            new LuaField("systemRedPoint", get_systemRedPoint, set_systemRedPoint),
            new LuaField("arenaRedPoint", get_arenaRedPoint, set_arenaRedPoint),
            new LuaField("unionRedPoint", get_unionRedPoint, set_unionRedPoint),
            new LuaField("siegeRedPoint", get_siegeRedPoint, set_siegeRedPoint),
            new LuaField("systemBtnEff", get_systemBtnEff, set_systemBtnEff),
            new LuaField("arenaBtnEff", get_arenaBtnEff, set_arenaBtnEff),
            new LuaField("unionBtnEff", get_unionBtnEff, set_unionBtnEff),
            new LuaField("siegeBtnEff", get_siegeBtnEff, set_siegeBtnEff),
            new LuaField("currTag", get_currTag, set_currTag),
            new LuaField("systemBg", get_systemBg, set_systemBg),
            new LuaField("arenaBg", get_arenaBg, set_arenaBg),
            new LuaField("unionBg", get_unionBg, set_unionBg),
            new LuaField("siegeBg", get_siegeBg, set_siegeBg),
            new LuaField("getAllRewardBtn", get_getAllRewardBtn, set_getAllRewardBtn),
            new LuaField("getAllRewardSpri", get_getAllRewardSpri, set_getAllRewardSpri),
            new LuaField("getAllBox", get_getAllBox, set_getAllBox),
        };

        // Binds both tables to the name "MailMananger" for typeof(MailMananger). HotFixBridge is
        // passed as the final type argument.
        LuaScriptMgr.RegisterLib(L, "MailMananger", typeof(MailMananger), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute marks each static method as callable from native Lua code.
    /// Ahead-of-time compiled platforms require this for delegates handed to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateMailMananger(IntPtr L)
    {
        // Raising an error here means a Lua call to MailMananger.New() fails. Returning 0 pushes
        // nothing.
        LuaDLL.luaL_error(L, "MailMananger class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Returns one value, the cached Type, hence the 1.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    // 取得调用对象，为空时报错
    static MailMananger GetSelf(IntPtr L, string name)
    {
        // Slot 1 holds the object a field was accessed on, for example mail in mail.currTag. If
        // the lookup yields null, the cast leaves obj null.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MailMananger obj = (MailMananger)o;

        // A null here raises a Lua error whose text depends on what slot 1 held. A plain Lua table
        // means the name was looked up on something that is not a wrapped MailMananger. Anything
        // else is reported as indexing nil, so reading mMailMaxNum on nil gives "attempt to index
        // mMailMaxNum on a nil value".
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + name);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + name + " on a nil value");
            }
        }

        // Every caller dereferences the result at once to read or assign a field.
        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailNumLabel(IntPtr L)
    {
        // Getters push the field's current value and return 1, the number of results Lua receives.
        // Unity object fields are pushed through the typed Push<T>.
        LuaScriptMgr.Push<UILabel>(L, GetSelf(L, "mMailNumLabel").mMailNumLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailGrid(IntPtr L)
    {
        LuaScriptMgr.Push<UIWrapContent>(L, GetSelf(L, "mMailGrid").mMailGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailScrollView(IntPtr L)
    {
        LuaScriptMgr.Push<UIScrollView>(L, GetSelf(L, "mMailScrollView").mMailScrollView);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailIconPrefab(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "mMailIconPrefab").mMailIconPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailCloseButt(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "mMailCloseButt").mMailCloseButt);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailMaxNum(IntPtr L)
    {
        // mMailMaxNum is pushed as a plain Lua number. Its default value is 30.
        LuaScriptMgr.Push(L, GetSelf(L, "mMailMaxNum").mMailMaxNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailRewadId(IntPtr L)
    {
        // mMailRewadId is the id that GetAllReward claims next. SeparateData sets it to the first
        // mail in list order whose attachments are unclaimed, or to 0 when none remains, so a
        // value read after a rebuild follows that rule.
        LuaScriptMgr.Push(L, GetSelf(L, "mMailRewadId").mMailRewadId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailDataTmp(IntPtr L)
    {
        // Lists are pushed with PushObject rather than the typed Push used for Unity objects.
        // mMailDataTmp holds the row GameObjects that ShowReward scans for matching mail ids, and
        // each row needs a Maildatainfo component.
        LuaScriptMgr.PushObject(L, GetSelf(L, "mMailDataTmp").mMailDataTmp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailAllRwardId(IntPtr L)
    {
        // Holds every mail with at least one attachment, claimed or not, as rebuilt by
        // SeparateData. mMailAllReadId holds all the rest.
        LuaScriptMgr.PushObject(L, GetSelf(L, "mMailAllRwardId").mMailAllRwardId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMailAllReadId(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetSelf(L, "mMailAllReadId").mMailAllReadId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rewardPanel(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "rewardPanel").rewardPanel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rewardGo(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "rewardGo").rewardGo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getRewardSuccTip(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "getRewardSuccTip").getRewardSuccTip);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mailIconContainBg(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "mailIconContainBg").mailIconContainBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_systemTagBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "systemTagBtn").systemTagBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arenaTagBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "arenaTagBtn").arenaTagBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_unionTagBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "unionTagBtn").unionTagBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_siegeTagBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "siegeTagBtn").siegeTagBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_systemList(IntPtr L)
    {
        // systemList also receives mail whose type has no entry in the mail property table,
        // because SeparateData places those mails on the system tab.
        LuaScriptMgr.PushObject(L, GetSelf(L, "systemList").systemList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arenaList(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetSelf(L, "arenaList").arenaList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_unionList(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetSelf(L, "unionList").unionList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_siegeList(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetSelf(L, "siegeList").siegeList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_systemRedPoint(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "systemRedPoint").systemRedPoint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arenaRedPoint(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "arenaRedPoint").arenaRedPoint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_unionRedPoint(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "unionRedPoint").unionRedPoint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_siegeRedPoint(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "siegeRedPoint").siegeRedPoint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_systemBtnEff(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "systemBtnEff").systemBtnEff);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arenaBtnEff(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "arenaBtnEff").arenaBtnEff);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_unionBtnEff(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "unionBtnEff").unionBtnEff);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_siegeBtnEff(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "siegeBtnEff").siegeBtnEff);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_currTag(IntPtr L)
    {
        // Pushed as a MailTagCurrType value, which defaults to SystemMail.
        LuaScriptMgr.Push<MailTagCurrType>(L, GetSelf(L, "currTag").currTag);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_systemBg(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "systemBg").systemBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arenaBg(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "arenaBg").arenaBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_unionBg(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "unionBg").unionBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_siegeBg(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "siegeBg").siegeBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getAllRewardBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetSelf(L, "getAllRewardBtn").getAllRewardBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getAllRewardSpri(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetSelf(L, "getAllRewardSpri").getAllRewardSpri);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getAllBox(IntPtr L)
    {
        LuaScriptMgr.Push<BoxCollider>(L, GetSelf(L, "getAllBox").getAllBox);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailNumLabel(IntPtr L)
    {
        // Setters take the new value from stack slot 3, with the object in slot 1, and return 0
        // because they push nothing. GetUnityObject is asked for the field's component type, and
        // the explicit cast gives the result that type.
        GetSelf(L, "mMailNumLabel").mMailNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailGrid(IntPtr L)
    {
        GetSelf(L, "mMailGrid").mMailGrid = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailScrollView(IntPtr L)
    {
        GetSelf(L, "mMailScrollView").mMailScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailIconPrefab(IntPtr L)
    {
        GetSelf(L, "mMailIconPrefab").mMailIconPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailCloseButt(IntPtr L)
    {
        GetSelf(L, "mMailCloseButt").mMailCloseButt = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailMaxNum(IntPtr L)
    {
        // The cast to int drops any fraction, so a Lua value of 30.9 is stored as 30.
        GetSelf(L, "mMailMaxNum").mMailMaxNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailRewadId(IntPtr L)
    {
        // The cast to long likewise drops any fraction. Setting this to 0 makes the next
        // GetAllReward send nothing, and any non-zero id is sent as it stands. A later
        // SeparateData call overwrites whatever value was set here.
        GetSelf(L, "mMailRewadId").mMailRewadId = (long)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailDataTmp(IntPtr L)
    {
        // Replacing the row list changes which mails ShowReward can mark as received. A mail that
        // no row in this list refers to keeps its receive flag.
        GetSelf(L, "mMailDataTmp").mMailDataTmp = (List<GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<GameObject>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailAllRwardId(IntPtr L)
    {
        // SeparateData clears and refills these lists in place. Any list assigned here is
        // therefore emptied on the next rebuild, and it must not be null when that rebuild runs.
        GetSelf(L, "mMailAllRwardId").mMailAllRwardId = (List<MailData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<MailData>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMailAllReadId(IntPtr L)
    {
        GetSelf(L, "mMailAllReadId").mMailAllReadId = (List<MailData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<MailData>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rewardPanel(IntPtr L)
    {
        GetSelf(L, "rewardPanel").rewardPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rewardGo(IntPtr L)
    {
        GetSelf(L, "rewardGo").rewardGo = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getRewardSuccTip(IntPtr L)
    {
        GetSelf(L, "getRewardSuccTip").getRewardSuccTip = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mailIconContainBg(IntPtr L)
    {
        GetSelf(L, "mailIconContainBg").mailIconContainBg = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_systemTagBtn(IntPtr L)
    {
        GetSelf(L, "systemTagBtn").systemTagBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arenaTagBtn(IntPtr L)
    {
        GetSelf(L, "arenaTagBtn").arenaTagBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_unionTagBtn(IntPtr L)
    {
        GetSelf(L, "unionTagBtn").unionTagBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_siegeTagBtn(IntPtr L)
    {
        GetSelf(L, "siegeTagBtn").siegeTagBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_systemList(IntPtr L)
    {
        // The four tab lists follow the same rule: SeparateData calls Clear on whichever list is
        // assigned and then refills it from the mail list.
        GetSelf(L, "systemList").systemList = (List<MailData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<MailData>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arenaList(IntPtr L)
    {
        GetSelf(L, "arenaList").arenaList = (List<MailData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<MailData>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_unionList(IntPtr L)
    {
        GetSelf(L, "unionList").unionList = (List<MailData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<MailData>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_siegeList(IntPtr L)
    {
        GetSelf(L, "siegeList").siegeList = (List<MailData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<MailData>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_systemRedPoint(IntPtr L)
    {
        GetSelf(L, "systemRedPoint").systemRedPoint = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arenaRedPoint(IntPtr L)
    {
        GetSelf(L, "arenaRedPoint").arenaRedPoint = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_unionRedPoint(IntPtr L)
    {
        GetSelf(L, "unionRedPoint").unionRedPoint = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_siegeRedPoint(IntPtr L)
    {
        GetSelf(L, "siegeRedPoint").siegeRedPoint = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_systemBtnEff(IntPtr L)
    {
        GetSelf(L, "systemBtnEff").systemBtnEff = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arenaBtnEff(IntPtr L)
    {
        GetSelf(L, "arenaBtnEff").arenaBtnEff = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_unionBtnEff(IntPtr L)
    {
        GetSelf(L, "unionBtnEff").unionBtnEff = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_siegeBtnEff(IntPtr L)
    {
        GetSelf(L, "siegeBtnEff").siegeBtnEff = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_currTag(IntPtr L)
    {
        // GetNetObject returns an object, and the cast unboxes it to the enum.
        GetSelf(L, "currTag").currTag = (MailTagCurrType)LuaScriptMgr.GetNetObject(L, 3, typeof(MailTagCurrType));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_systemBg(IntPtr L)
    {
        GetSelf(L, "systemBg").systemBg = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arenaBg(IntPtr L)
    {
        GetSelf(L, "arenaBg").arenaBg = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_unionBg(IntPtr L)
    {
        GetSelf(L, "unionBg").unionBg = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_siegeBg(IntPtr L)
    {
        GetSelf(L, "siegeBg").siegeBg = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getAllRewardBtn(IntPtr L)
    {
        GetSelf(L, "getAllRewardBtn").getAllRewardBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getAllRewardSpri(IntPtr L)
    {
        GetSelf(L, "getAllRewardSpri").getAllRewardSpri = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getAllBox(IntPtr L)
    {
        GetSelf(L, "getAllBox").getAllBox = (BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof(BoxCollider));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SeparateData(IntPtr L)
    {
        // The count includes self, so SeparateData expects exactly one Lua argument, the instance,
        // as in mail:SeparateData(). GetUnityObjectSelf then reads that instance from slot 1.
        LuaScriptMgr.CheckArgsCount(L, 1);
        MailMananger obj = (MailMananger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MailMananger");
        obj.SeparateData();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DeleReadMail(IntPtr L)
    {
        // Expects two slots: the instance and a row GameObject. DeleReadMail reads the title label
        // under that row and finds the first mail whose title plus the fixed suffix equals that
        // text. It sends a delete request for that mail's id, then refreshes the mail UI whether
        // or not a match was found.
        LuaScriptMgr.CheckArgsCount(L, 2);
        MailMananger obj = (MailMananger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MailMananger");
        GameObject arg0 = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
        obj.DeleReadMail(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAllReward(IntPtr L)
    {
        // Expects two slots: the instance and a GameObject. GetAllReward sends at most one claim
        // request per call, for mMailRewadId. It sends it only when the mail list is not empty and
        // that id is non-zero.
        LuaScriptMgr.CheckArgsCount(L, 2);
        MailMananger obj = (MailMananger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MailMananger");
        GameObject arg0 = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
        obj.GetAllReward(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowReward(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        MailMananger obj = (MailMananger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MailMananger");
        // GetVarObject hands over any Lua value as a plain object. ShowReward acts only when that
        // object is a RetSystemRewardItem array, and otherwise returns without rebuilding the
        // lists. For each item it marks as received the row mail whose id matches and that has an
        // attachment with the item's id, then it calls SeparateData.
        object arg0 = LuaScriptMgr.GetVarObject(L, 2);
        obj.ShowReward(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both sides are read with as, so a value that is not a Unity object becomes null. Two
        // such values then compare equal.
        UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's == operator, not plain reference equality. Under that
        // operator a destroyed object also compares equal to null.
        bool o = arg0 == arg1;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
