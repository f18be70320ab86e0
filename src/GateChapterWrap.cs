/*
 * Exposes GateChapter to Lua scripts. Register builds a table of callable methods and a table of
 * field accessors, then registers both under the Lua name GateChapter. Each callback reads its
 * arguments from the Lua stack, acts on the GateChapter in slot 1, and returns how many values it
 * pushed back. Field getters and setters share GetTarget to resolve and check that object, and
 * CompareTo hands the comparison to GateChapter's own tId ordering.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class GateChapterWrap
{
    /// <summary>
    /// Cached type returned by GetClassType, so Lua can obtain the managed Type of GateChapter.
    /// </summary>
    static Type classType = typeof(GateChapter);

    public static void Register(IntPtr L)
    {
        // Lua names map to the static callbacks below; "New" is the constructor entry point.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("CompareTo", CompareTo),
            new LuaMethod("New", _CreateGateChapter),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each field pairs a getter and a setter under the same name as the public field on
        // GateChapter.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("type", get_type, set_type),
            new LuaField("tChapterId", get_tChapterId, set_tChapterId),
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tType", get_tType, set_tType),
            new LuaField("mCommonGatePro", get_mCommonGatePro, set_mCommonGatePro),
        };

        // The last argument registers object as the base type.
        LuaScriptMgr.RegisterLib(L, "GateChapter", typeof(GateChapter), methods, fields, typeof(object));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateGateChapter(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Only the parameterless form is accepted; any other argument count raises a Lua error
        // naming GateChapter.New.
        if (count == 0)
        {
            GateChapter obj = new GateChapter();
            LuaScriptMgr.PushObject(L, obj);
            // Returns 1 because exactly one value, the new object, was pushed.
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: GateChapter.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Resolves stack slot 1 to the GateChapter instance that a field accessor works on, and raises
    /// a Lua error when it is absent.
    /// </summary>
    static GateChapter GetTarget(IntPtr L, string memberName)
    {
        GateChapter obj = (GateChapter)LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            // A table in slot 1 that is not a GateChapter is reported as an unknown member name;
            // any other value is reported as indexing a nil value.
            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_type(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "type");
        LuaScriptMgr.Push<CommonGateDiffcultyType>(L, obj.type);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tChapterId(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "tChapterId");
        LuaScriptMgr.Push(L, obj.tChapterId);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tId(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "tId");
        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tType(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "tType");
        LuaScriptMgr.Push(L, obj.tType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCommonGatePro(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "mCommonGatePro");
        LuaScriptMgr.PushObject(L, obj.mCommonGatePro);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_type(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "type");
        // Setters take the new value from slot 3 while the object sits in slot 1, and they return
        // 0 because nothing is pushed.
        obj.type = (CommonGateDiffcultyType)LuaScriptMgr.GetNetObject(L, 3, typeof(CommonGateDiffcultyType));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tChapterId(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "tChapterId");
        // The number is cast to int, so any fractional part of the Lua number is lost.
        obj.tChapterId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tId(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "tId");
        obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tType(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "tType");
        obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCommonGatePro(IntPtr L)
    {
        GateChapter obj = GetTarget(L, "mCommonGatePro");
        obj.mCommonGatePro = (List<CommonGatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<CommonGatePro>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CompareTo(IntPtr L)
    {
        // Exactly two arguments are required: the GateChapter in slot 1 and the value to compare
        // with in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GateChapter obj = (GateChapter)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateChapter");
        object other = LuaScriptMgr.GetVarObject(L, 2);
        // Ordering is by tId alone: a chapter with tId 3 compared with one with tId 5 gives -1,
        // and equal tIds give 0.
        int result = obj.CompareTo(other);
        LuaScriptMgr.Push(L, result);
        return 1;
    }
}
