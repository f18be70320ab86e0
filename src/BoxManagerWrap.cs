/*
 * Exposes BoxManager to Lua scripts. Register builds a list of method bindings and a list of field
 * getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * "BoxManager". Each binding is a static callback that reads its inputs from the Lua stack by
 * slot, with the instance at slot 1. It forwards them to the matching BoxManager member and
 * returns how many values it pushed back to Lua. All field accessors share GetSelf to fetch and
 * cast the instance, and GetSelf raises a Lua error naming the field when the instance is missing.
 */
using System;
using UnityEngine;
using LuaInterface;

public class BoxManagerWrap
{
    /// <summary>
    /// Cached once per class load so GetClassType can push the same Type object on every call
    /// instead of evaluating typeof each time.
    /// </summary>
    static Type classType = typeof(BoxManager);

    static public void Register(IntPtr L)
    {
        // Each entry pairs the name a script uses with the callback that runs it. "New"
        // deliberately maps to a callback that only raises an error, and "__eq" is Lua's equality
        // metamethod name.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("ShowCanGetHeroPanel", ShowCanGetHeroPanel),
            new LuaMethod("HideCanGetHeroPanel", HideCanGetHeroPanel),
            new LuaMethod("ShowTips", ShowTips),
            new LuaMethod("New", _CreateBoxManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each field name gets a getter and a setter callback, so reading and assigning that name
        // from Lua both route through this wrapper.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("leftPre", get_leftPre, set_leftPre),
            new LuaField("lotteryGrid", get_lotteryGrid, set_lotteryGrid),
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("effectsBtn", get_effectsBtn, set_effectsBtn),
            new LuaField("awardPanel", get_awardPanel, set_awardPanel),
            new LuaField("effectLable", get_effectLable, set_effectLable),
            new LuaField("inSprite", get_inSprite, set_inSprite),
            new LuaField("integralBtn", get_integralBtn, set_integralBtn),
            new LuaField("goldNum", get_goldNum, set_goldNum),
            new LuaField("addBtn", get_addBtn, set_addBtn),
            new LuaField("mSelectActivityPro", get_mSelectActivityPro, set_mSelectActivityPro),
            new LuaField("mSelectControlGoldBox", get_mSelectControlGoldBox, set_mSelectControlGoldBox),
            new LuaField("mBoxCanGetHeroManager", get_mBoxCanGetHeroManager, set_mBoxCanGetHeroManager),
            new LuaField("item", get_item, set_item),
        };

        // The method list, the field list and the extra HotFixBridge type are all passed together,
        // so a name missing from either list is not reachable from Lua through this registration.
        LuaScriptMgr.RegisterLib(L, "BoxManager", typeof(BoxManager), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateBoxManager(IntPtr L)
    {
        // Every Lua call to New ends here with an error, so scripts cannot construct a BoxManager
        // through this binding.
        LuaDLL.luaL_error(L, "BoxManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // Returning 1 tells Lua that one result, the cached Type, was left on the stack.
        return 1;
    }

    /// <summary>
    /// Chooses the error text from what sits in slot 1. If slot 1 is a table, the member name is
    /// reported as unknown. Otherwise, for example when a script indexes leftPre on nil, the
    /// message reads "attempt to index leftPre on a nil value".
    /// </summary>
    static void ReportMissing(IntPtr L, string name)
    {
        LuaTypes luaType = LuaDLL.lua_type(L, 1);

        if (luaType == LuaTypes.LUA_TTABLE)
        {
            LuaDLL.luaL_error(L, "unknown member name " + name);
        }
        else
        {
            LuaDLL.luaL_error(L, "attempt to index " + name + " on a nil value");
        }
    }

    /// <summary>
    /// Slot 1 holds the instance for every field accessor. The explicit cast throws if the Lua
    /// value maps to some other C# type; a null result is routed to ReportMissing with the field
    /// name, so the error names what the script tried to touch.
    /// </summary>
    static BoxManager GetSelf(IntPtr L, string name)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BoxManager obj = (BoxManager)o;

        if (obj == null)
        {
            ReportMissing(L, name);
        }

        return obj;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_leftPre(IntPtr L)
    {
        // Getters return 1 because they leave exactly one value, the field's current contents, on
        // the Lua stack.
        BoxManager obj = GetSelf(L, "leftPre");
        LuaScriptMgr.Push<GameObject>(L, obj.leftPre);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_lotteryGrid(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "lotteryGrid");
        LuaScriptMgr.Push<UIGrid>(L, obj.lotteryGrid);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_closeBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, obj.closeBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_effectsBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "effectsBtn");
        LuaScriptMgr.Push<GameObject>(L, obj.effectsBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_awardPanel(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "awardPanel");
        LuaScriptMgr.Push<GameObject>(L, obj.awardPanel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_effectLable(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "effectLable");
        LuaScriptMgr.Push<UILabel>(L, obj.effectLable);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_inSprite(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "inSprite");
        LuaScriptMgr.Push<UISprite>(L, obj.inSprite);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_integralBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "integralBtn");
        LuaScriptMgr.Push<GameObject>(L, obj.integralBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_goldNum(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "goldNum");
        LuaScriptMgr.Push<UILabel>(L, obj.goldNum);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_addBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "addBtn");
        LuaScriptMgr.Push<GameObject>(L, obj.addBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mSelectActivityPro(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "mSelectActivityPro");
        // This field is pushed with the untyped PushObject rather than a typed Push, and its
        // setter reads it with GetNetObject instead of GetUnityObject.
        LuaScriptMgr.PushObject(L, obj.mSelectActivityPro);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mSelectControlGoldBox(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "mSelectControlGoldBox");
        LuaScriptMgr.Push<ControlGoldBox>(L, obj.mSelectControlGoldBox);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBoxCanGetHeroManager(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "mBoxCanGetHeroManager");
        LuaScriptMgr.Push<BoxCanGetHeroManager>(L, obj.mBoxCanGetHeroManager);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_item(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "item");
        // The enum value is pushed through the typed Push, but set_item reads it back with
        // GetNetObject, not GetUnityObject.
        LuaScriptMgr.Push<LotteryEnum>(L, obj.item);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_leftPre(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "leftPre");
        // The assigned value is read from slot 3, after the instance in slot 1. Returning 0 means
        // the setter leaves nothing on the Lua stack for the script.
        obj.leftPre = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_lotteryGrid(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "lotteryGrid");
        obj.lotteryGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_closeBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "closeBtn");
        obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_effectsBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "effectsBtn");
        obj.effectsBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_awardPanel(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "awardPanel");
        obj.awardPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_effectLable(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "effectLable");
        obj.effectLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_inSprite(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "inSprite");
        obj.inSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_integralBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "integralBtn");
        obj.integralBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_goldNum(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "goldNum");
        obj.goldNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_addBtn(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "addBtn");
        obj.addBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mSelectActivityPro(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "mSelectActivityPro");
        // Read with GetNetObject, which matches the untyped push used by get_mSelectActivityPro.
        obj.mSelectActivityPro = (LotteryActivityPro)LuaScriptMgr.GetNetObject(L, 3, typeof(LotteryActivityPro));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mSelectControlGoldBox(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "mSelectControlGoldBox");
        obj.mSelectControlGoldBox = (ControlGoldBox)LuaScriptMgr.GetUnityObject(L, 3, typeof(ControlGoldBox));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBoxCanGetHeroManager(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "mBoxCanGetHeroManager");
        obj.mBoxCanGetHeroManager = (BoxCanGetHeroManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(BoxCanGetHeroManager));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_item(IntPtr L)
    {
        BoxManager obj = GetSelf(L, "item");
        // Converted through GetNetObject and then cast to LotteryEnum, so a script must pass a
        // value that this conversion and cast accept.
        obj.item = (LotteryEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LotteryEnum));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // The count includes the instance, so a script call such as box:Init() passes exactly 1.
        // Any extra argument fails this check before Init runs.
        LuaScriptMgr.CheckArgsCount(L, 1);
        BoxManager obj = (BoxManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxManager");
        obj.Init();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ShowCanGetHeroPanel(IntPtr L)
    {
        // Same shape as Init: only the instance is expected, and nothing is returned to Lua.
        LuaScriptMgr.CheckArgsCount(L, 1);
        BoxManager obj = (BoxManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxManager");
        obj.ShowCanGetHeroPanel();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HideCanGetHeroPanel(IntPtr L)
    {
        // Mirrors ShowCanGetHeroPanel. The check again expects just the instance in slot 1.
        LuaScriptMgr.CheckArgsCount(L, 1);
        BoxManager obj = (BoxManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxManager");
        obj.HideCanGetHeroPanel();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ShowTips(IntPtr L)
    {
        // Four slots are required: the instance plus three arguments. For box:ShowTips(kind, act,
        // true), slot 2 becomes lotteryType, slot 3 becomes activity and slot 4 becomes flag, in
        // that order.
        LuaScriptMgr.CheckArgsCount(L, 4);
        BoxManager obj = (BoxManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxManager");
        LotteryEnum lotteryType = (LotteryEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(LotteryEnum));
        LotteryActivityPro activity = (LotteryActivityPro)LuaScriptMgr.GetNetObject(L, 3, typeof(LotteryActivityPro));
        // Slot 4 is read as a Lua boolean and passed straight through as the third argument.
        bool flag = LuaScriptMgr.GetBoolean(L, 4);
        obj.ShowTips(lotteryType, activity, flag);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // As the __eq handler this receives the two operands being compared, in slots 1 and 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Each operand is converted with "as", so any value that is not a UnityEngine.Object
        // becomes null instead of throwing.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses Unity's overloaded equality operator, not reference comparison of the Lua
        // values. A destroyed Unity object therefore compares equal to null, and two non-Unity
        // operands, both turned to null above, compare equal.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        // Exactly one boolean is pushed as the comparison result.
        return 1;
    }
}
