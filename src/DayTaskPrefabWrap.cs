/*
 * Exposes the DayTaskPrefab component to Lua scripts. Register builds a table of callable methods
 * and a table of field accessors, then passes both to LuaScriptMgr.RegisterLib under the name
 * "DayTaskPrefab" with ListItemBase as the base type. Each callback reads its arguments from fixed
 * Lua stack slots and returns the number of values it pushed back. Field getters and setters find
 * the instance through GetTarget, which reports a Lua error when slot 1 holds no DayTaskPrefab.
 * Method wrappers instead check the argument count and fetch self with GetUnityObjectSelf.
 */
using System;
using LuaInterface;
using UnityEngine;

public class DayTaskPrefabWrap
{
    /// <summary>
    /// Cached once so GetClassType can push the same Type object each time it is asked.
    /// </summary>
    private static Type classType = typeof(DayTaskPrefab);

    public static void Register(IntPtr L)
    {
        // The first string in each entry is the name Lua code calls. "New" is bound to a callback
        // that only raises an error, so scripts cannot construct this component. "__eq" installs
        // the equality metamethod for == between wrapped objects.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("CanGo", CanGo),
            new LuaMethod("OnClickGo", OnClickGo),
            new LuaMethod("OnClickOneKey", OnClickOneKey),
            new LuaMethod("New", _CreateDayTaskPrefab),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a getter and a setter under one Lua-visible name. That name matches the
        // string each accessor passes to GetTarget, so error messages name the member the script
        // touched.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("goBtn", get_goBtn, set_goBtn),
            new LuaField("oneKeyBtn", get_oneKeyBtn, set_oneKeyBtn),
            new LuaField("complete", get_complete, set_complete),
            new LuaField("getRewardSpr", get_getRewardSpr, set_getRewardSpr),
            new LuaField("goGoldSpr", get_goGoldSpr, set_goGoldSpr),
            new LuaField("leftBg", get_leftBg, set_leftBg),
            new LuaField("mBtnGrid", get_mBtnGrid, set_mBtnGrid),
            new LuaField("allWidget", get_allWidget, set_allWidget),
            new LuaField("iconPrefab", get_iconPrefab, set_iconPrefab),
            new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
            new LuaField("dayTaskDes", get_dayTaskDes, set_dayTaskDes),
            new LuaField("progressLab", get_progressLab, set_progressLab),
            new LuaField("oneKeyLab", get_oneKeyLab, set_oneKeyLab),
            new LuaField("goBtnLabel", get_goBtnLabel, set_goBtnLabel),
            new LuaField("todayCompleteLab", get_todayCompleteLab, set_todayCompleteLab),
            new LuaField("alreadyComplete", get_alreadyComplete, set_alreadyComplete),
            new LuaField("taskMaskSprite", get_taskMaskSprite, set_taskMaskSprite),
        };

        // ListItemBase is passed as the base type, so this registration is tied to that type's own
        // registration.
        LuaScriptMgr.RegisterLib(L, "DayTaskPrefab", typeof(DayTaskPrefab), methods, fields, typeof(ListItemBase));
    }

    /// <summary>
    /// Slot 1 holds the object being indexed. If it does not resolve to a DayTaskPrefab, one of two
    /// Lua errors is raised, depending on what the slot actually holds. Every accessor dereferences
    /// the result at once and relies on this check for the null case.
    /// </summary>
    private static DayTaskPrefab GetTarget(IntPtr L, string memberName)
    {
        DayTaskPrefab target = (DayTaskPrefab)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            // A table in slot 1 means a Lua-side object that has no such member, e.g. "unknown
            // member name goBtn". Anything else, such as nil, gets the "attempt to index goBtn on
            // a nil value" message.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateDayTaskPrefab(IntPtr L)
    {
        // Always raises a Lua error. The return value of 0 only satisfies the LuaCSFunction
        // signature.
        LuaDLL.luaL_error(L, "DayTaskPrefab class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes exactly one value, the cached Type, which is why the method returns 1.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goBtn(IntPtr L)
    {
        // Every getter follows this pattern: resolve the instance, push the field's current value
        // with the matching generic Push, and return 1 for the single result.
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "goBtn").goBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_oneKeyBtn(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "oneKeyBtn").oneKeyBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_complete(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "complete").complete);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_getRewardSpr(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "getRewardSpr").getRewardSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goGoldSpr(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "goGoldSpr").goGoldSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_leftBg(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "leftBg").leftBg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mBtnGrid(IntPtr L)
    {
        LuaScriptMgr.Push<UIGrid>(L, GetTarget(L, "mBtnGrid").mBtnGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_allWidget(IntPtr L)
    {
        // allWidget is an array, so PushArray is used instead of the generic Push that the
        // single-object fields use.
        LuaScriptMgr.PushArray(L, GetTarget(L, "allWidget").allWidget);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iconPrefab(IntPtr L)
    {
        LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "iconPrefab").iconPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardGrid(IntPtr L)
    {
        LuaScriptMgr.Push<UIGrid>(L, GetTarget(L, "rewardGrid").rewardGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dayTaskDes(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "dayTaskDes").dayTaskDes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_progressLab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "progressLab").progressLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_oneKeyLab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "oneKeyLab").oneKeyLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goBtnLabel(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "goBtnLabel").goBtnLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_todayCompleteLab(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "todayCompleteLab").todayCompleteLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_alreadyComplete(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "alreadyComplete").alreadyComplete);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_taskMaskSprite(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "taskMaskSprite").taskMaskSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goBtn(IntPtr L)
    {
        // Every setter follows this pattern: the instance is in slot 1 and the new value is read
        // from slot 3. It is fetched as a Unity object of the field's type and cast before
        // assignment. Nothing is pushed, so the setter returns 0.
        GetTarget(L, "goBtn").goBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_oneKeyBtn(IntPtr L)
    {
        GetTarget(L, "oneKeyBtn").oneKeyBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_complete(IntPtr L)
    {
        GetTarget(L, "complete").complete = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_getRewardSpr(IntPtr L)
    {
        GetTarget(L, "getRewardSpr").getRewardSpr = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goGoldSpr(IntPtr L)
    {
        GetTarget(L, "goGoldSpr").goGoldSpr = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_leftBg(IntPtr L)
    {
        GetTarget(L, "leftBg").leftBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mBtnGrid(IntPtr L)
    {
        GetTarget(L, "mBtnGrid").mBtnGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_allWidget(IntPtr L)
    {
        // This array field is rebuilt from the Lua value in slot 3 with GetArrayObject<UIWidget>,
        // not from a single Unity object.
        GetTarget(L, "allWidget").allWidget = LuaScriptMgr.GetArrayObject<UIWidget>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iconPrefab(IntPtr L)
    {
        GetTarget(L, "iconPrefab").iconPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardGrid(IntPtr L)
    {
        GetTarget(L, "rewardGrid").rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dayTaskDes(IntPtr L)
    {
        GetTarget(L, "dayTaskDes").dayTaskDes = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_progressLab(IntPtr L)
    {
        GetTarget(L, "progressLab").progressLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_oneKeyLab(IntPtr L)
    {
        GetTarget(L, "oneKeyLab").oneKeyLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goBtnLabel(IntPtr L)
    {
        GetTarget(L, "goBtnLabel").goBtnLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_todayCompleteLab(IntPtr L)
    {
        GetTarget(L, "todayCompleteLab").todayCompleteLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_alreadyComplete(IntPtr L)
    {
        GetTarget(L, "alreadyComplete").alreadyComplete = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_taskMaskSprite(IntPtr L)
    {
        GetTarget(L, "taskMaskSprite").taskMaskSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        // Exactly two arguments are required: the instance (method-call syntax) and one data
        // value. GetVarObject accepts any Lua value and hands it to SetData as a plain object.
        LuaScriptMgr.CheckArgsCount(L, 2);
        DayTaskPrefab self = (DayTaskPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DayTaskPrefab");
        object data = LuaScriptMgr.GetVarObject(L, 2);
        self.SetData(data);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CanGo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // CanGo is static, so its only argument is the quest itself with no self in slot 1.
        // QuestPro is read with GetNetObject rather than GetUnityObject, and the bool result is
        // pushed as the one return value.
        QuestPro quest = (QuestPro)LuaScriptMgr.GetNetObject(L, 1, typeof(QuestPro));
        bool result = DayTaskPrefab.CanGo(quest);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnClickGo(IntPtr L)
    {
        // Takes the instance in slot 1 and the GameObject to pass on in slot 2. It returns nothing
        // to Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        DayTaskPrefab self = (DayTaskPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DayTaskPrefab");
        GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
        self.OnClickGo(go);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnClickOneKey(IntPtr L)
    {
        // Same shape as OnClickGo: the instance in slot 1 and a GameObject in slot 2, forwarded to
        // OnClickOneKey. Nothing is pushed back.
        LuaScriptMgr.CheckArgsCount(L, 2);
        DayTaskPrefab self = (DayTaskPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DayTaskPrefab");
        GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
        self.OnClickOneKey(go);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both operands are converted with "as", so a value that is not a UnityEngine.Object
        // becomes null instead of throwing.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
        // null. For example, if both operands come back null, the result pushed is true.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
