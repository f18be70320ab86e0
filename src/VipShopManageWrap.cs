/*
 * Exposes the VipShopManage component to Lua, registering Init, New, GetClassType, __eq and six
 * fields under VipShopManage with HotFixBridge as base. Field accessors find the component through
 * GetTarget at slot 1 and read or write the public field directly. Unity-typed fields are pushed
 * with the generic Push and read with GetUnityObject, while rewardGoodPro goes through PushObject
 * and GetNetObject. New only raises an error, so Lua cannot create instances with it.
 */
using System;
using LuaInterface;
using UnityEngine;

public class VipShopManageWrap
{
    /// <summary>
    /// Cached so that GetClassType pushes the same Type each time.
    /// </summary>
    private static Type classType = typeof(VipShopManage);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateVipShopManage)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("wrap", new LuaCSFunction(get_wrap), new LuaCSFunction(set_wrap)),
            new LuaField("goodsPrefab", new LuaCSFunction(get_goodsPrefab), new LuaCSFunction(set_goodsPrefab)),
            new LuaField("goodsInPrefab", new LuaCSFunction(get_goodsInPrefab), new LuaCSFunction(set_goodsInPrefab)),
            new LuaField("mScrollView", new LuaCSFunction(get_mScrollView), new LuaCSFunction(set_mScrollView)),
            new LuaField("rewardGoodPro", new LuaCSFunction(get_rewardGoodPro), new LuaCSFunction(set_rewardGoodPro)),
            new LuaField("mShopID", new LuaCSFunction(get_mShopID), new LuaCSFunction(set_mShopID)),
        };

        // Lua scripts on state L can reach these members only after this has run.
        LuaScriptMgr.RegisterLib(L, "VipShopManage", typeof(VipShopManage), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Raises a Lua error when slot 1 holds no VipShopManage; the message names the member and
    /// tells a table apart from other values.
    /// </summary>
    private static VipShopManage GetTarget(IntPtr L, string member)
    {
        VipShopManage target = (VipShopManage)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateVipShopManage(IntPtr L)
    {
        // Always raises an error and pushes nothing.
        LuaDLL.luaL_error(L, "VipShopManage class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_wrap(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "wrap");
        // Each getter pushes exactly one value and returns 1.
        LuaScriptMgr.Push<UIWrapContent>(L, target.wrap);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goodsPrefab(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "goodsPrefab");
        LuaScriptMgr.Push<GameObject>(L, target.goodsPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goodsInPrefab(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "goodsInPrefab");
        LuaScriptMgr.Push<GameObject>(L, target.goodsInPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mScrollView(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "mScrollView");
        LuaScriptMgr.Push<UIScrollView>(L, target.mScrollView);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardGoodPro(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "rewardGoodPro");
        // Pushed with PushObject rather than the generic Push that the other getters use.
        LuaScriptMgr.PushObject(L, target.rewardGoodPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mShopID(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "mShopID");
        LuaScriptMgr.Push(L, target.mShopID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_wrap(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "wrap");
        // Setters read the new value from slot 3, after the object and key that __newindex passes,
        // and GetUnityObject is given the field's type.
        target.wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goodsPrefab(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "goodsPrefab");
        target.goodsPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goodsInPrefab(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "goodsInPrefab");
        target.goodsInPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mScrollView(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "mScrollView");
        target.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardGoodPro(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "rewardGoodPro");
        // Read with GetNetObject rather than GetUnityObject, matching how its getter pushes it.
        target.rewardGoodPro = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardGoodPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mShopID(IntPtr L)
    {
        VipShopManage target = GetTarget(L, "mShopID");
        // The cast truncates toward zero, so 12.9 stores 12.
        target.mShopID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Exactly two arguments are accepted, the component and a number; the number is truncated to
    /// int and nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        VipShopManage self = (VipShopManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VipShopManage");
        int groupId = (int)LuaScriptMgr.GetNumber(L, 2);
        self.Init(groupId);
        return 0;
    }

    /// <summary>
    /// Backs Lua == through __eq using UnityEngine.Object equality. A value that is not a
    /// UnityEngine.Object becomes null under the as cast, so two such values compare equal, and
    /// Unity's == also treats a destroyed object as equal to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
