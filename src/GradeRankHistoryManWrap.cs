/*
 * Exposes the GradeRankHistoryMan component to Lua scripts through LuaInterface. Register builds
 * one table of callable methods and one table of field accessors and passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "GradeRankHistoryMan", with HotFixBridge as the last
 * type argument. Every callback receives the raw Lua state and returns how many values it pushed.
 * Getters read the instance at stack index 1 and push one field, while setters take the new value
 * from index 3 and push nothing. The only shared state is the cached Type, and Register must run
 * before any Lua code uses these names.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class GradeRankHistoryManWrap
{
    /// <summary>
    /// Cached once per type so that GetClassType can push it without calling typeof each time.
    /// </summary>
    private static Type classType = typeof(GradeRankHistoryMan);

    public static void Register(IntPtr L)
    {
        // Lua method names mapped to their callbacks; "New" goes to a function that only raises an
        // error, so Lua scripts cannot construct this component, and "__eq" is installed as the
        // equality metamethod.
        LuaMethod[] array = new LuaMethod[4]
        {
            new LuaMethod("Init", new LuaCSFunction(GradeRankHistoryManWrap.Init)),
            new LuaMethod("New", new LuaCSFunction(GradeRankHistoryManWrap._CreateGradeRankHistoryMan)),
            new LuaMethod("GetClassType", new LuaCSFunction(GradeRankHistoryManWrap.GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(GradeRankHistoryManWrap.Lua_Eq))
        };
        // Each entry pairs a getter and a setter callback, so reading or assigning that field name
        // on an instance in Lua dispatches to the matching static method below.
        LuaField[] array2 = new LuaField[4]
        {
            new LuaField("historyIconPro", new LuaCSFunction(GradeRankHistoryManWrap.get_historyIconPro), new LuaCSFunction(GradeRankHistoryManWrap.set_historyIconPro)),
            new LuaField("closeBtn", new LuaCSFunction(GradeRankHistoryManWrap.get_closeBtn), new LuaCSFunction(GradeRankHistoryManWrap.set_closeBtn)),
            new LuaField("floorWrap", new LuaCSFunction(GradeRankHistoryManWrap.get_floorWrap), new LuaCSFunction(GradeRankHistoryManWrap.set_floorWrap)),
            new LuaField("mTowerDataTmp", new LuaCSFunction(GradeRankHistoryManWrap.get_mTowerDataTmp), new LuaCSFunction(GradeRankHistoryManWrap.set_mTowerDataTmp))
        };
        LuaScriptMgr.RegisterLib(L, "GradeRankHistoryMan", typeof(GradeRankHistoryMan), array, array2, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGradeRankHistoryMan(IntPtr L)
    {
        // luaL_error raises a Lua error and does not return normally, so the return statement
        // exists only to satisfy the C# signature.
        LuaDLL.luaL_error(L, "GradeRankHistoryMan class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returning 1 tells Lua that exactly one value, the Type object, was left on the stack.
        LuaScriptMgr.Push(L, GradeRankHistoryManWrap.classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_historyIconPro(IntPtr L)
    {
        // For a field read, the stack holds the indexed object at 1 and the key at 2; a value that
        // is not a GradeRankHistoryMan makes the cast below throw rather than yield null.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        // Unity's overloaded == applies, so a destroyed object also counts as null here.
        // luaL_error raises a Lua error and does not return, so the member access below is only
        // reached with a live instance.
        if (gradeRankHistoryMan == null)
        {
            // A table at index 1 means the field was looked up on a Lua table, such as the class
            // table itself, rather than on an instance, so a different message is raised than for
            // a nil receiver.
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name historyIconPro");
            else
                LuaDLL.luaL_error(L, "attempt to index historyIconPro on a nil value");
        }
        // The GameObject is pushed through the generic Push, and the return of 1 reports the
        // single pushed value.
        LuaScriptMgr.Push<GameObject>(L, gradeRankHistoryMan.historyIconPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        if (gradeRankHistoryMan == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
        }
        LuaScriptMgr.Push<GameObject>(L, gradeRankHistoryMan.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_floorWrap(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        if (gradeRankHistoryMan == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name floorWrap");
            else
                LuaDLL.luaL_error(L, "attempt to index floorWrap on a nil value");
        }
        // Pushed with the UIWrapContent type argument, so Lua receives the component as that type.
        LuaScriptMgr.Push<UIWrapContent>(L, gradeRankHistoryMan.floorWrap);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTowerDataTmp(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        if (gradeRankHistoryMan == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mTowerDataTmp");
            else
                LuaDLL.luaL_error(L, "attempt to index mTowerDataTmp on a nil value");
        }
        // The list is not a Unity object, so it goes through PushObject as a plain .NET object.
        LuaScriptMgr.PushObject(L, (object)gradeRankHistoryMan.mTowerDataTmp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_historyIconPro(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        if (gradeRankHistoryMan == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name historyIconPro");
            else
                LuaDLL.luaL_error(L, "attempt to index historyIconPro on a nil value");
        }
        // A field assignment puts the object at 1, the field name at 2 and the new value at 3,
        // which is why the value is read from index 3.
        gradeRankHistoryMan.historyIconPro = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        if (gradeRankHistoryMan == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
        }
        gradeRankHistoryMan.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_floorWrap(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        if (gradeRankHistoryMan == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name floorWrap");
            else
                LuaDLL.luaL_error(L, "attempt to index floorWrap on a nil value");
        }
        // GetUnityObject is asked for UIWrapContent so that the returned object can be cast to
        // that type.
        gradeRankHistoryMan.floorWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTowerDataTmp(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryMan gradeRankHistoryMan = (GradeRankHistoryMan)obj;
        if (gradeRankHistoryMan == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mTowerDataTmp");
            else
                LuaDLL.luaL_error(L, "attempt to index mTowerDataTmp on a nil value");
        }
        // GetNetObject is used because List<GameObject> is an ordinary .NET object, not a
        // UnityEngine.Object.
        gradeRankHistoryMan.mTowerDataTmp = (List<GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<GameObject>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Exactly one argument is required: the instance passed as self by a colon call such as
        // obj:Init().
        LuaScriptMgr.CheckArgsCount(L, 1);
        ((GradeRankHistoryMan)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeRankHistoryMan")).Init();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast yields null for any argument that is not a UnityEngine.Object, so two such
        // arguments compare as equal.
        UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Unity's overloaded == is used, so a destroyed object equals nil and two references to
        // the same live object are equal.
        bool flag = @object == object2;
        // The comparison result is pushed as a Lua boolean, the one value the metamethod returns.
        LuaScriptMgr.Push(L, flag);
        return 1;
    }
}
