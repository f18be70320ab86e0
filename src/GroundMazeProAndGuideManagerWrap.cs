/*
 * Exposes two C# classes to Lua scripts through the LuaInterface binding layer. The first is a
 * data record with ten fields that Lua can read and write, plus GetKey and SetData. The second is
 * a guide manager with a static Instance, three read-only fields and methods to begin, skip and
 * clear guides. Each Register call builds tables of LuaMethod and LuaField entries that point at
 * static callbacks, then hands them to LuaScriptMgr.RegisterLib under a global name; it must run
 * on a Lua state before scripts use that name. Every callback reads its arguments from the Lua
 * stack of L, with the receiver at index 1, and returns the number of values it pushed back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds no per-instance state; all the binding work is done by static callbacks and the cached
/// Type below, so the public constructor is never needed by the registration path.
/// </summary>
public class GroundMazeProWrap
{
	public GroundMazeProWrap() { }

    /// <summary>
    /// Cached once per process and handed back unchanged by GetClassType, so Lua code can obtain
    /// the .NET Type without a reflection lookup on each call.
    /// </summary>
    private static System.Type classType = typeof(GroundMazePro);

	/// <summary>
	/// Builds the method and field tables for GroundMazePro and registers them on state L; the Lua
	/// names used here are the names scripts must use, so renaming an entry breaks every script
	/// that calls it.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
        // "New" maps to _CreateGroundMazePro, so Lua constructs instances with
        // GroundMazePro.New(...) rather than through a C# constructor call.
        LuaMethod[] functions = new LuaMethod[]{
       new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
       new LuaMethod("SetData", new LuaCSFunction(SetData)),
       new LuaMethod("New", new LuaCSFunction(_CreateGroundMazePro)),
       new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
       };
        // Every entry here has both a getter and a setter, so Lua can read and assign all ten
        // members; compare the GuideManager table, where the setter slot is null.
        LuaField[] fields = new LuaField[]{
       new LuaField("tActivityId", new LuaCSFunction(get_tActivityId), new LuaCSFunction(set_tActivityId)),
       new LuaField("tActivityType", new LuaCSFunction(get_tActivityType), new LuaCSFunction(set_tActivityType)),
       new LuaField("tStrCommonGate", new LuaCSFunction(get_tStrCommonGate), new LuaCSFunction(set_tStrCommonGate)),
       new LuaField("tStrConsume", new LuaCSFunction(get_tStrConsume), new LuaCSFunction(set_tStrConsume)),
       new LuaField("tCountLimit", new LuaCSFunction(get_tCountLimit), new LuaCSFunction(set_tCountLimit)),
       new LuaField("tStrOpenWeek", new LuaCSFunction(get_tStrOpenWeek), new LuaCSFunction(set_tStrOpenWeek)),
       new LuaField("mGroundMazeInfoList", new LuaCSFunction(get_mGroundMazeInfoList), new LuaCSFunction(set_mGroundMazeInfoList)),
       new LuaField("tWeekList", new LuaCSFunction(get_tWeekList), new LuaCSFunction(set_tWeekList)),
       new LuaField("tOpenDec", new LuaCSFunction(get_tOpenDec), new LuaCSFunction(set_tOpenDec)),
       new LuaField("tName", new LuaCSFunction(get_tName), new LuaCSFunction(set_tName)),
       };

        // typeof(object) is passed as the base type, so no base-class members are chained in for
        // Lua lookups beyond what is listed here.
        LuaScriptMgr.RegisterLib(L, "GroundMazePro", typeof(GroundMazePro), functions, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGroundMazePro(IntPtr L)
	{
		// The constructor overload is chosen purely by the number of values on the Lua stack, not
		// by their types.
		int count = LuaDLL.lua_gettop(L);

        // No arguments: GroundMazePro.New() uses the parameterless constructor.
        if (count == 0)
        {
            GroundMazePro obj = new GroundMazePro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            // One argument: GroundMazePro.New(s) reads stack slot 1 as a string and passes it to
            // the string constructor; whatever parsing that string needs happens inside
            // GroundMazePro.
            string data = LuaScriptMgr.GetString(L, 1);
            GroundMazePro obj = new GroundMazePro(data);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // Two or more arguments are rejected with a Lua error naming GroundMazePro.New.
            LuaDLL.luaL_error(L, "invalid arguments to method: GroundMazePro.New");
        }

        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tActivityId(IntPtr L)
    {
        // The receiver sits at stack index 1; GetLuaObject returns null when that slot does not
        // hold a registered .NET object.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        // When no object was found, the error text depends on what Lua passed: a plain table gets
        // "unknown member name", anything else, such as nil, gets "attempt to index ... on a nil
        // value".
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tActivityId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tActivityId on a nil value");
            }
        }

        // The Push overload is picked by the compile-time type of the field, so changing a field's
        // C# type changes how it reaches Lua.
        LuaScriptMgr.Push(L, obj.tActivityId);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tActivityType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tActivityType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tActivityType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tActivityType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrCommonGate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrCommonGate");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrCommonGate on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStrCommonGate);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrConsume(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrConsume");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrConsume on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStrConsume);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tCountLimit(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCountLimit");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCountLimit on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tCountLimit);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrOpenWeek(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrOpenWeek");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrOpenWeek on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStrOpenWeek);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mGroundMazeInfoList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mGroundMazeInfoList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mGroundMazeInfoList on a nil value");
            }
        }

        // The list goes through PushObject, the same call New uses for whole objects, rather than
        // the Push overloads used for the number and string fields.
        LuaScriptMgr.PushObject(L, obj.mGroundMazeInfoList);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tWeekList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tWeekList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tWeekList on a nil value");
            }
        }

        // Same as the info list: the List<int> is handed to Lua through PushObject.
        LuaScriptMgr.PushObject(L, obj.tWeekList);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tOpenDec(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenDec");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenDec on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tOpenDec);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tName);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tActivityId(IntPtr L)
    {
        // Setters use the same receiver lookup and error reporting as the getters.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tActivityId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tActivityId on a nil value");
            }
        }

        // The new value is read from stack index 3, skipping index 2. The Lua number is a double,
        // and the C# cast truncates toward zero, so assigning 3.7 stores 3 and -2.9 stores -2.
        obj.tActivityId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tActivityType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tActivityType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tActivityType on a nil value");
            }
        }

        // Same truncating conversion as tActivityId: a fractional Lua number loses its fraction
        // here.
        obj.tActivityType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrCommonGate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrCommonGate");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrCommonGate on a nil value");
            }
        }

        // Read as a string from index 3, unlike the int fields above, which are read as numbers.
        obj.tStrCommonGate = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrConsume(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrConsume");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrConsume on a nil value");
            }
        }

        obj.tStrConsume = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tCountLimit(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCountLimit");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCountLimit on a nil value");
            }
        }

        // A limit of 5.9 assigned from Lua is stored as 5 because of the int cast.
        obj.tCountLimit = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrOpenWeek(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrOpenWeek");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrOpenWeek on a nil value");
            }
        }

        // Although the name begins with Str, this member is assigned through a number conversion,
        // so Lua must pass a number here, not a string.
        obj.tStrOpenWeek = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mGroundMazeInfoList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mGroundMazeInfoList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mGroundMazeInfoList on a nil value");
            }
        }

        // GetNetObject is given the exact List<GroundMazeInfo> type, so the value at index 3 must
        // be that .NET list object; the result is cast directly to the field type.
        obj.mGroundMazeInfoList = (System.Collections.Generic.List<GroundMazeInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GroundMazeInfo>));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tWeekList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tWeekList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tWeekList on a nil value");
            }
        }

        // The week list must likewise arrive as a .NET List<int> object, typically one obtained
        // earlier from the getter or built on the C# side.
        obj.tWeekList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tOpenDec(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenDec");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenDec on a nil value");
            }
        }

        // The value at index 3 is read as a string and stored directly in tOpenDec.
        obj.tOpenDec = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroundMazePro obj = (GroundMazePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
            }
        }

        // The value at index 3 is read as a string and stored directly in tName.
        obj.tName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        // GetKey takes only the receiver, so exactly one stack value is required.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Unlike the field accessors, method callbacks fetch the receiver with GetNetObjectSelf,
        // which is given the class name as its third argument.
        GroundMazePro obj = (GroundMazePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GroundMazePro");
        // The key is held as object and pushed with PushVarObject, so the Lua-side representation
        // follows whatever type GetKey returns.
        object o = obj.GetKey();
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        // Exactly two values are required: the receiver and the data string.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GroundMazePro obj = (GroundMazePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GroundMazePro");
        // The data argument is read as a Lua string from index 2 and handed unchanged to
        // GroundMazePro.SetData; nothing is returned to Lua.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        return 0;
    }
}
/// <summary>
/// Binds GuideManager the same way as GroundMazePro above, but with a static Instance accessor and
/// only read-only fields.
/// </summary>
public class GuideManagerWrap
{
	public GuideManagerWrap() { }

    /// <summary>
    /// Returned as-is by GetClassType, as in the other wrapper.
    /// </summary>
    private static System.Type classType = typeof(GuideManager);

	/// <summary>
	/// Call this on the Lua state before any script refers to the global GuideManager.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
        LuaMethod[] functions = new LuaMethod[]{
       new LuaMethod("ClearAll", new LuaCSFunction(ClearAll)),
       new LuaMethod("Begin", new LuaCSFunction(Begin)),
       new LuaMethod("SkipGuide", new LuaCSFunction(SkipGuide)),
       new LuaMethod("SkipAllGuide", new LuaCSFunction(SkipAllGuide)),
       new LuaMethod("Clear", new LuaCSFunction(Clear)),
       new LuaMethod("New", new LuaCSFunction(_CreateGuideManager)),
       new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
       };
        // Each field has a null setter, so Lua has no registered setter for Instance, OnStart or
        // CurrentGuide.
        LuaField[] fields = new LuaField[]{
       new LuaField("Instance", new LuaCSFunction(get_Instance), null),
       new LuaField("OnStart", new LuaCSFunction(get_OnStart), null),
       new LuaField("CurrentGuide", new LuaCSFunction(get_CurrentGuide), null),
       };

        LuaScriptMgr.RegisterLib(L, "GuideManager", typeof(GuideManager), functions, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuideManager(IntPtr L)
	{
		// Only the zero-argument form is accepted; GuideManager.New(x) with any argument raises a
		// Lua error.
		int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            GuideManager obj = new GuideManager();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: GuideManager.New");
        }

        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        // Instance reads nothing from the stack: it pushes the static GuideManager.Instance
        // whatever receiver Lua indexed, so GuideManager.Instance and obj.Instance give the same
        // object.
        LuaScriptMgr.PushObject(L, GuideManager.Instance);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnStart(IntPtr L)
    {
        // OnStart and CurrentGuide are instance members, so they need a GuideManager at index 1,
        // unlike Instance.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GuideManager obj = (GuideManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OnStart");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OnStart on a nil value");
            }
        }

        // OnStart goes through Push, chosen by its compile-time type, while CurrentGuide below
        // goes through PushObject.
        LuaScriptMgr.Push(L, obj.OnStart);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurrentGuide(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GuideManager obj = (GuideManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name CurrentGuide");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index CurrentGuide on a nil value");
            }
        }

        // CurrentGuide is pushed as an object reference via PushObject.
        LuaScriptMgr.PushObject(L, obj.CurrentGuide);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearAll(IntPtr L)
    {
        // ClearAll takes only the receiver.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GuideManager obj = (GuideManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideManager");
        obj.ClearAll();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Begin(IntPtr L)
    {
        // Begin needs exactly four stack values: the receiver, an int, a callback and a bool.
        LuaScriptMgr.CheckArgsCount(L, 4);
        GuideManager obj = (GuideManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideManager");
        // The first argument is truncated to int, so passing 12.5 from Lua calls Begin with 12.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        System.Action arg1 = null;
        // The callback slot accepts two forms; the Lua type at index 3 decides which path builds
        // the System.Action.
        LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            // Any non-function value is treated as an existing .NET System.Action object, such as
            // a delegate obtained from C#.
            arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
        }
        else
        {
            // A Lua function is wrapped in a closure; the closure keeps the LuaFunction reference
            // for as long as GuideManager holds the delegate.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            arg1 = () => 
            {
                // The Lua function is called with no arguments, and any values it returns are
                // ignored.
                func.Call();
            };
        }

        // The fourth argument is read as a boolean and passed as Begin's last parameter.
        bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
        obj.Begin(arg0, arg1, arg2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SkipGuide(IntPtr L)
    {
        // SkipGuide takes the receiver plus one boolean at index 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GuideManager obj = (GuideManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideManager");
        bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.SkipGuide(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SkipAllGuide(IntPtr L)
    {
        // SkipAllGuide takes only the receiver.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GuideManager obj = (GuideManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideManager");
        obj.SkipAllGuide();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        // Clear takes only the receiver.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GuideManager obj = (GuideManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideManager");
        obj.Clear();
        return 0;
    }
}
