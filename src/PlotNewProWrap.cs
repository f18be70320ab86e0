/*
 * Makes PlotNewPro usable from Lua scripts through LuaInterface. Register collects method and
 * field callbacks and passes them to LuaScriptMgr.RegisterLib under the name "PlotNewPro". Every
 * callback gets only the raw Lua state pointer, reads its inputs from the Lua stack by position,
 * and returns how many values it pushed back for Lua. Field getters take the instance from stack
 * slot 1 and push one field value. Setters take the instance from slot 1 and the new value from
 * slot 3, and push nothing.
 */
using System;

using LuaInterface;

public class PlotNewProWrap
{
    /// <summary>
    /// Every member that Register uses is static, so nothing here depends on an instance of this
    /// wrapper.
    /// </summary>
    public PlotNewProWrap()
    {
    }

    /// <summary>
    /// Computed once and returned by GetClassType, so Lua gets the System.Type of PlotNewPro
    /// without a new typeof on each call.
    /// </summary>
    static Type classType = typeof(PlotNewPro);

    /// <summary>
    /// Each entry below binds a Lua-visible name to one static callback in this class, and
    /// RegisterLib installs them all on the given state L.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Methods reachable from Lua. "New" is routed to _CreatePlotNewPro, which picks a
        // constructor from the argument count.
        LuaMethod[] regs = new LuaMethod[]
        {

            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreatePlotNewPro),
			new LuaMethod("GetClassType", GetClassType),
		};

        // Each field has both a getter and a setter, so every name here can be read and written
        // from Lua. The names are plain strings, so renaming a PlotNewPro field means changing the
        // string here and the matching callbacks together.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tPlotID", get_tPlotID, set_tPlotID),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tSkip", get_tSkip, set_tSkip),
			new LuaField("tTriggerType", get_tTriggerType, set_tTriggerType),
			new LuaField("tTriggerValue", get_tTriggerValue, set_tTriggerValue),
			new LuaField("tTriggerSubValue", get_tTriggerSubValue, set_tTriggerSubValue),
			new LuaField("tTriggerCount", get_tTriggerCount, set_tTriggerCount),
			new LuaField("tTriggerMode", get_tTriggerMode, set_tTriggerMode),
			new LuaField("tHelpId", get_tHelpId, set_tHelpId),
			new LuaField("tSceneId", get_tSceneId, set_tSceneId),
			new LuaField("tCenterX", get_tCenterX, set_tCenterX),
			new LuaField("tCenterY", get_tCenterY, set_tCenterY),
			new LuaField("tStepId", get_tStepId, set_tStepId),
			new LuaField("tPlotType", get_tPlotType, set_tPlotType),
			new LuaField("tPlotContent", get_tPlotContent, set_tPlotContent),
		};

        // Hands both tables and the PlotNewPro type to LuaScriptMgr, with System.Object given as
        // the final type argument.
        LuaScriptMgr.RegisterLib(L, "PlotNewPro", typeof(PlotNewPro), regs, fields, typeof(System.Object));
    }

    /// <summary>
    /// The attribute marks this static method as a Lua C function callable from native code, which
    /// Mono ahead-of-time builds need before the Lua runtime can invoke it through a delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreatePlotNewPro(IntPtr L)
    {
        // For a call from Lua, lua_gettop gives the number of arguments. PlotNewPro.New() gives 0
        // and uses the parameterless constructor, while PlotNewPro.New(x) gives 1 and passes x,
        // read as a string, to the string constructor.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            PlotNewPro obj = new PlotNewPro();
            LuaScriptMgr.PushObject(L, obj);
            // The new object is the single value on top of the stack, so Lua receives it as the
            // one result.
            return 1;
        }
        else if (count == 1)
        {
            string tPlotID = LuaScriptMgr.GetString(L, 1);
            PlotNewPro obj = new PlotNewPro(tPlotID);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // Any other count, such as New(a, b), raises a Lua error. luaL_error does not return
            // normally, so the return below exists only for the C# compiler.
            LuaDLL.luaL_error(L, "invalid arguments to method: PlotNewPro.New");
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // No arguments are read, so any extra arguments passed from Lua are ignored.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tPlotID(IntPtr L)
    {
        // Slot 1 holds the value being indexed. If GetLuaObject yields null, control takes the
        // error branch below.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            // The message depends on what Lua actually indexed. A plain table gets "unknown member
            // name" and anything else gets "attempt to index ... on a nil value", in the wording
            // of Lua's own errors.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPlotID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPlotID on a nil value");
            }
        }

        // Reached only with a non-null obj, because both error calls above leave the function. One
        // value is pushed and 1 is returned.
        LuaScriptMgr.Push(L, obj.tPlotID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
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

        // Same lookup and error handling as get_tPlotID, with only the pushed field and the member
        // name in the messages changed. Every getter and setter in this class repeats that
        // pattern.
        LuaScriptMgr.Push(L, obj.tName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tSkip(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSkip");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSkip on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tSkip);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTriggerType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerType on a nil value");
            }
        }

        // The Push overload is chosen at compile time from the field's declared type, as in the
        // other getters.
        LuaScriptMgr.Push(L, obj.tTriggerType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTriggerValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerValue on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tTriggerValue);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTriggerSubValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerSubValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerSubValue on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tTriggerSubValue);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTriggerCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tTriggerCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTriggerMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerMode on a nil value");
            }
        }

        // The type argument is given explicitly, so this enum field goes through the generic Push
        // overload instead of the non-generic overloads the other getters bind to.
        LuaScriptMgr.Push<PlotTriggerModeEnum>(L, obj.tTriggerMode);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tHelpId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tHelpId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tHelpId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tHelpId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tSceneId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSceneId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSceneId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tSceneId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tCenterX(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCenterX");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCenterX on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tCenterX);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tCenterY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCenterY");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCenterY on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tCenterY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStepId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStepId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStepId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStepId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tPlotType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPlotType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPlotType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tPlotType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tPlotContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPlotContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPlotContent on a nil value");
            }
        }

        // The last getter. set_tPlotContent stores this field from GetString, so it comes back to
        // Lua as whatever string was assigned.
        LuaScriptMgr.Push(L, obj.tPlotContent);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tPlotID(IntPtr L)
    {
        // Setters locate the target exactly as getters do and raise the same two errors when slot
        // 1 yields no object.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPlotID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPlotID on a nil value");
            }
        }

        // The new value comes from slot 3. GetNumber yields a double, and the cast truncates
        // toward zero, so assigning 4.9 from Lua stores 4 and -4.9 stores -4.
        obj.tPlotID = (int)LuaScriptMgr.GetNumber(L, 3);
        // Returns 0 because an assignment produces no values for Lua.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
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

        // tName is taken from slot 3 as a string, with no numeric conversion.
        obj.tName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tSkip(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSkip");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSkip on a nil value");
            }
        }

        // Same truncating conversion as set_tPlotID: 1.0 stores 1 and 0.5 stores 0.
        obj.tSkip = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTriggerType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerType on a nil value");
            }
        }

        obj.tTriggerType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTriggerValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerValue on a nil value");
            }
        }

        obj.tTriggerValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTriggerSubValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerSubValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerSubValue on a nil value");
            }
        }

        obj.tTriggerSubValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTriggerCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerCount on a nil value");
            }
        }

        // tTriggerCount uses the same GetNumber-then-cast path as the other numeric fields, so a
        // count of 2.99 assigned from Lua is stored as 2.
        obj.tTriggerCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTriggerMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTriggerMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTriggerMode on a nil value");
            }
        }

        // GetNetObject fetches slot 3 with PlotTriggerModeEnum as the requested type. The boxed
        // result is unboxed as int and then converted back to PlotTriggerModeEnum before it is
        // stored.
        obj.tTriggerMode = (PlotTriggerModeEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(PlotTriggerModeEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tHelpId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tHelpId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tHelpId on a nil value");
            }
        }

        obj.tHelpId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tSceneId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSceneId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSceneId on a nil value");
            }
        }

        obj.tSceneId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tCenterX(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCenterX");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCenterX on a nil value");
            }
        }

        // tCenterX and tCenterY hold whole numbers, so a fractional coordinate from Lua loses its
        // fraction: 12.75 is stored as 12.
        obj.tCenterX = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tCenterY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCenterY");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCenterY on a nil value");
            }
        }

        obj.tCenterY = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStepId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStepId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStepId on a nil value");
            }
        }

        // tStepId takes the same truncating int conversion as the other numeric setters.
        obj.tStepId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tPlotType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPlotType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPlotType on a nil value");
            }
        }

        obj.tPlotType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tPlotContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PlotNewPro obj = (PlotNewPro)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPlotContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPlotContent on a nil value");
            }
        }

        // Like set_tName, this stores the string from slot 3 exactly as GetString returns it.
        obj.tPlotContent = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        // Checks that exactly one argument, the instance, was passed, as in a Lua call
        // obj:GetKey(). This check runs before the object is read.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Reads the instance from slot 1, passing the type name "PlotNewPro" along with it.
        PlotNewPro obj = (PlotNewPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotNewPro");
        object o = obj.GetKey();
        // GetKey's result is typed object here, so PushVarObject pushes it according to its
        // runtime type. The 1 returned tells Lua there is one result.
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        // Expects two arguments: the instance in slot 1 and the data string in slot 2, as in
        // obj:SetData(s) from Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PlotNewPro obj = (PlotNewPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotNewPro");
        // Read with GetLuaString rather than the GetString that the field setters use. The string
        // is handed unchanged to PlotNewPro.SetData.
        string str = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(str);
        // Nothing is pushed back, so the Lua call yields no results.
        return 0;
    }
}
