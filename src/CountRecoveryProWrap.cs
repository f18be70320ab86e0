/*
 * Exposes the CountRecoveryPro type to Lua. Register builds a method table and a field table of
 * static callbacks and passes both to LuaScriptMgr.RegisterLib under the name "CountRecoveryPro".
 * Each callback reads its arguments from the Lua stack, converts them to .NET values, calls into a
 * CountRecoveryPro instance and pushes any result back. Its return value is the number of values
 * it pushed. Field access from Lua goes through paired get_ and set_ callbacks, while New, GetKey
 * and SetData are called as ordinary Lua functions. Register has to run before Lua code refers to
 * CountRecoveryPro.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// CountRecoveryPro 的 Lua 绑定
/// </summary>
public class CountRecoveryProWrap
{
    /// <summary>
    /// Cached once, so GetClassType pushes the same Type instance on every call.
    /// </summary>
    private static System.Type classType = typeof(CountRecoveryPro);

    /// <summary>
    /// L is the native lua_State pointer. The strings in the two tables become the names scripts
    /// use, so renaming an entry changes the Lua-side API even though the C# callback stays the
    /// same.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // GetKey and SetData expect the instance as their first argument, which is colon syntax in
        // Lua. New and GetClassType take no self argument.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
            new LuaMethod("SetData", new LuaCSFunction(SetData)),
            new LuaMethod("New", new LuaCSFunction(_CreateCountRecoveryPro)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each field pairs a getter with a setter, so all four members can be both read and
        // assigned from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tType", new LuaCSFunction(get_tType), new LuaCSFunction(set_tType)),
            new LuaField("tRecoverySpeed", new LuaCSFunction(get_tRecoverySpeed), new LuaCSFunction(set_tRecoverySpeed)),
            new LuaField("tRecoveryCount", new LuaCSFunction(get_tRecoveryCount), new LuaCSFunction(set_tRecoveryCount)),
            new LuaField("tMaxCount", new LuaCSFunction(get_tMaxCount), new LuaCSFunction(set_tMaxCount)),
        };

        // The last argument, typeof(object), is passed as the base type of the registered class.
        LuaScriptMgr.RegisterLib(L, "CountRecoveryPro", typeof(CountRecoveryPro), regs, fields, typeof(object));
    }

    /// <summary>
    /// The attribute marks the method as a native callback, which ahead-of-time compiled platforms
    /// need before a static managed method can be handed to the Lua runtime as a function pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateCountRecoveryPro(System.IntPtr L)
    {
        // lua_gettop gives the number of arguments on the stack. New is called with dot syntax, so
        // there is no self slot: New() gives 0 and New(text) gives 1.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            CountRecoveryPro obj = new CountRecoveryPro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            // With one argument, the value is read as a string and given to the constructor that
            // takes a string. Any other count, for example New(a, b), falls through to the error
            // below.
            string inData = LuaScriptMgr.GetString(L, 1);
            CountRecoveryPro obj = new CountRecoveryPro(inData);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // luaL_error raises a Lua error carrying this message, so the script fails at the call
        // instead of receiving an object. The return 0 only completes the C# method.
        LuaDLL.luaL_error(L, "invalid arguments to method: CountRecoveryPro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tType(System.IntPtr L)
    {
        // Slot 1 is the value being indexed, for example obj in obj.tType. It is resolved back to
        // its .NET object before the cast.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        // When there is no receiver, a Lua table in slot 1 is reported as an unknown member name,
        // and any other value, such as nil, as an index on nil.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
            }
        }

        // The enum field goes through the generic Push<CountRecoveryType>, while the three int
        // fields use the plain Push overload.
        LuaScriptMgr.Push<CountRecoveryType>(L, obj.tType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tRecoverySpeed(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRecoverySpeed");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRecoverySpeed on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tRecoverySpeed);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tRecoveryCount(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRecoveryCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRecoveryCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tRecoveryCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tMaxCount(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tMaxCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tMaxCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tMaxCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tType(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
            }
        }

        // Slot 3 holds the assigned value. In obj.tType = v the object is at 1, the key at 2 and v
        // at 3. The value is fetched as a CountRecoveryType and cast.
        obj.tType = (CountRecoveryType)LuaScriptMgr.GetNetObject(L, 3, typeof(CountRecoveryType));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tRecoverySpeed(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRecoverySpeed");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRecoverySpeed on a nil value");
            }
        }

        // Lua numbers arrive as double and the int cast truncates toward zero, so assigning 2.9
        // stores 2 and assigning -1.5 stores -1.
        obj.tRecoverySpeed = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tRecoveryCount(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRecoveryCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRecoveryCount on a nil value");
            }
        }

        // Truncates the same way as tRecoverySpeed. This setter does not compare the new value
        // with tMaxCount.
        obj.tRecoveryCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tMaxCount(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tMaxCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tMaxCount on a nil value");
            }
        }

        // The same int conversion applies, and the setter returns 0 because an assignment pushes
        // no result.
        obj.tMaxCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(System.IntPtr L)
    {
        // Exactly one argument, the instance, is required. obj:GetKey() passes it, while
        // obj.GetKey() leaves the stack empty and fails this count check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        CountRecoveryPro obj = (CountRecoveryPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CountRecoveryPro");
        // GetKey returns object, so the result is pushed with PushVarObject instead of a typed
        // Push overload.
        object key = obj.GetKey();
        LuaScriptMgr.PushVarObject(L, key);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(System.IntPtr L)
    {
        // Two arguments are required, the instance from obj:SetData(text) and the string.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CountRecoveryPro obj = (CountRecoveryPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CountRecoveryPro");
        // SetData reads its text with GetLuaString, whereas New reads its argument with GetString.
        string inData = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(inData);
        return 0;
    }
}
