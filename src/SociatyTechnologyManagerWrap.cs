/*
 * Exposes SociatyTechnologyManager to Lua. Register gives LuaScriptMgr.RegisterLib a table of
 * callable methods and a table of field getter/setter pairs, together with HotFixBridge. Each
 * callback reads its arguments from the Lua stack, with the manager instance in slot 1, and
 * returns how many values it pushed back. All field accessors find the instance through GetTarget,
 * which reports a Lua error when slot 1 holds no object. The method wrappers check the argument
 * count first and then fetch self through GetUnityObjectSelf.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class SociatyTechnologyManagerWrap
{
    /// <summary>
    /// Cached so that GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(SociatyTechnologyManager);

    public static void Register(IntPtr L)
    {
        // Each Lua name maps to one callback below. "__eq" routes Lua's == operator on these
        // objects through Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("OnToggleChange", new LuaCSFunction(OnToggleChange)),
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateSociatyTechnologyManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each field pairs a getter, which pushes one value, with a setter, which reads the new
        // value and pushes nothing.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("scrollList", new LuaCSFunction(get_scrollList), new LuaCSFunction(set_scrollList)),
            new LuaField("toggleList", new LuaCSFunction(get_toggleList), new LuaCSFunction(set_toggleList)),
            new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
            new LuaField("currentContributeValue", new LuaCSFunction(get_currentContributeValue), new LuaCSFunction(set_currentContributeValue)),
            new LuaField("addObj", new LuaCSFunction(get_addObj), new LuaCSFunction(set_addObj)),
            new LuaField("blackMask", new LuaCSFunction(get_blackMask), new LuaCSFunction(set_blackMask)),
            new LuaField("btnLabs", new LuaCSFunction(get_btnLabs), new LuaCSFunction(set_btnLabs)),
            new LuaField("btnLabsRev", new LuaCSFunction(get_btnLabsRev), new LuaCSFunction(set_btnLabsRev)),
        };

        // Registered under the class name, so Lua code refers to it as SociatyTechnologyManager.
        // HotFixBridge is passed as the extra type argument.
        LuaScriptMgr.RegisterLib(L, "SociatyTechnologyManager", typeof(SociatyTechnologyManager), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateSociatyTechnologyManager(IntPtr L)
    {
        // Lua cannot create this MonoBehaviour through New. Calling it always raises this error
        // and returns no result.
        LuaDLL.luaL_error(L, "SociatyTechnologyManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    //取得被访问的对象, 为空时报错
    private static SociatyTechnologyManager GetTarget(IntPtr L, string memberName)
    {
        // Every getter and setter shares this lookup, and memberName only feeds the error text.
        // Slot 1 holds the object being indexed, so null here means Lua indexed something that is
        // not a manager.
        SociatyTechnologyManager target = (SociatyTechnologyManager)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);
            // A table in slot 1 is reported as an unknown member. Anything else is reported as
            // indexing a nil value.
            if (luaType == LuaTypes.LUA_TTABLE)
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

    #region getter
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_scrollList(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "scrollList");
        // Getters return 1 because exactly one value, the field's current reference, is left on
        // the Lua stack.
        LuaScriptMgr.Push<CommonScrollList>(L, target.scrollList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_toggleList(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "toggleList");
        LuaScriptMgr.PushObject(L, target.toggleList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_currentContributeValue(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "currentContributeValue");
        LuaScriptMgr.Push<UILabel>(L, target.currentContributeValue);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_addObj(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "addObj");
        LuaScriptMgr.Push<GameObject>(L, target.addObj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_blackMask(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "blackMask");
        LuaScriptMgr.Push<GameObject>(L, target.blackMask);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_btnLabs(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "btnLabs");
        // Both label arrays are pushed with PushArray and read back with GetArrayObject in the
        // matching setters.
        LuaScriptMgr.PushArray(L, target.btnLabs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_btnLabsRev(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "btnLabsRev");
        LuaScriptMgr.PushArray(L, target.btnLabsRev);
        return 1;
    }
    #endregion

    #region setter
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_scrollList(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "scrollList");
        // Setters read the new value from slot 3, with the target in slot 1, and cast it to the
        // field's type. They return 0 because they push nothing.
        target.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_toggleList(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "toggleList");
        // The list is fetched as a .NET object, unlike the components and GameObjects, which are
        // read with GetUnityObject.
        target.toggleList = (List<GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<GameObject>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "closeBtn");
        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_currentContributeValue(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "currentContributeValue");
        target.currentContributeValue = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_addObj(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "addObj");
        target.addObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_blackMask(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "blackMask");
        target.blackMask = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_btnLabs(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "btnLabs");
        target.btnLabs = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_btnLabsRev(IntPtr L)
    {
        SociatyTechnologyManager target = GetTarget(L, "btnLabsRev");
        target.btnLabsRev = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
        return 0;
    }
    #endregion

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnToggleChange(IntPtr L)
    {
        // Exactly two arguments are expected: the manager as self in slot 1 and the tab name in
        // slot 2. This matches a colon call such as manager:OnToggleChange("Talents").
        LuaScriptMgr.CheckArgsCount(L, 2);
        SociatyTechnologyManager manager = (SociatyTechnologyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyTechnologyManager");
        string tabName = LuaScriptMgr.GetLuaString(L, 2);
        manager.OnToggleChange(tabName);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Only self is expected. Lua must call this before OnToggleChange, since the manager's
        // wrap field is set only in Init.
        LuaScriptMgr.CheckArgsCount(L, 1);
        SociatyTechnologyManager manager = (SociatyTechnologyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyTechnologyManager");
        manager.Init();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-casts turn any value that is not a UnityEngine.Object into null. For example,
        // comparing two such non-Unity values yields true.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses Unity's overloaded ==, under which a destroyed object compares equal to null.
        bool isEqual = left == right;
        LuaScriptMgr.Push(L, isEqual);
        return 1;
    }
}
