/*
 * Exposes VoidDoorItem to Lua: Register binds method names and the five fields to static
 * callbacks, then hands them to LuaScriptMgr.RegisterLib under the name VoidDoorItem. Each
 * callback reads its arguments from the Lua stack and returns how many values it pushed back.
 * Field getters and setters find the component through GetTarget, which raises a Lua error when
 * stack slot 1 does not resolve to an object. Init turns a Lua function into the C# callback that
 * VoidDoorItem.Init expects.
 */
using System;
using LuaInterface;
using UnityEngine;

public class VoidDoorItemWrap
{
    private static Type classType = typeof(VoidDoorItem);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateVoidDoorItem)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };
        LuaField[] fields = new LuaField[]
        {
            new LuaField("decLab", new LuaCSFunction(get_decLab), new LuaCSFunction(set_decLab)),
            new LuaField("progressLab", new LuaCSFunction(get_progressLab), new LuaCSFunction(set_progressLab)),
            new LuaField("bkgTex", new LuaCSFunction(get_bkgTex), new LuaCSFunction(set_bkgTex)),
            new LuaField("nameSpr", new LuaCSFunction(get_nameSpr), new LuaCSFunction(set_nameSpr)),
            new LuaField("sortId", new LuaCSFunction(get_sortId), new LuaCSFunction(set_sortId)),
        };
        LuaScriptMgr.RegisterLib(L, "VoidDoorItem", typeof(VoidDoorItem), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Resolves stack slot 1 to the component. On null, the error text depends on whether slot 1 is
    /// a table (unknown member) or something else (indexing nil), and member only feeds that
    /// message.
    /// </summary>
    private static VoidDoorItem GetTarget(IntPtr L, string member)
    {
        VoidDoorItem item = (VoidDoorItem)LuaScriptMgr.GetLuaObject(L, 1);
        if (item == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        return item;
    }

    /// <summary>
    /// Lua cannot create this component: New raises an error instead of constructing one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateVoidDoorItem(IntPtr L)
    {
        LuaDLL.luaL_error(L, "VoidDoorItem class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Pushes the Type object for VoidDoorItem as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_decLab(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "decLab");
        LuaScriptMgr.Push<UILabel>(L, item.decLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_progressLab(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "progressLab");
        LuaScriptMgr.Push<UILabel>(L, item.progressLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_bkgTex(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "bkgTex");
        LuaScriptMgr.Push<UITexture>(L, item.bkgTex);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nameSpr(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "nameSpr");
        LuaScriptMgr.Push<UISprite>(L, item.nameSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sortId(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "sortId");
        LuaScriptMgr.Push(L, item.sortId);
        return 1;
    }

    /// <summary>
    /// Setters take the object from slot 1 and the assigned value from slot 3, and push nothing, so
    /// they return 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_decLab(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "decLab");
        item.decLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_progressLab(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "progressLab");
        item.progressLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_bkgTex(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "bkgTex");
        item.bkgTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nameSpr(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "nameSpr");
        item.nameSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sortId(IntPtr L)
    {
        VoidDoorItem item = GetTarget(L, "sortId");
        // The cast truncates toward zero: a Lua value of 2.7 stores 2, and -2.7 stores -2.
        item.sortId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Expects exactly three arguments: self, the SingleActivityPro and the callback.
        LuaScriptMgr.CheckArgsCount(L, 3);
        VoidDoorItem item = (VoidDoorItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VoidDoorItem");
        SingleActivityPro pro = (SingleActivityPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SingleActivityPro));
        Action<GameObject> callback;

        // A value in slot 3 that is not a function is converted as a .NET delegate; a Lua function
        // is wrapped below instead.
        if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION)
        {
            callback = (Action<GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<GameObject>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            // The wrapper captures the state L and func. Each time it runs, it pushes the
            // GameObject as the call argument and passes the top value from BeginPCall to both
            // PCall and EndPCall.
            callback = go =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push<GameObject>(L, go);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        item.Init(pro, callback);
        return 0;
    }

    /// <summary>
    /// Equality goes through Unity's overloaded == on UnityEngine.Object, so a destroyed object
    /// equals nil. Values that are not Unity objects become null through as, so two such values
    /// compare equal.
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
