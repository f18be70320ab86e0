/*
 * Makes CrusadeLog usable from Lua as a plain record. Scripts can build one with New and read or
 * assign four fields: two integers and two booleans. There are no instance methods. Every field
 * callback first resolves the receiver in stack slot 1 and raises a Lua error if it is not a
 * CrusadeLog. Getters then push one result, and setters take the value from slot 3 and push
 * nothing.
 */
using System;
using LuaInterface;

public class CrusadeLogWrap
{
    public CrusadeLogWrap()
    {
    }

    /// <summary>
    /// Set once when the type initializes and pushed unchanged by GetClassType.
    /// </summary>
    private static Type classType = typeof(CrusadeLog);

	public static void Register(IntPtr L)
    {
		// Only construction and type lookup are exposed as callable methods.
		LuaMethod[] methods = new LuaMethod[]
        {
			new LuaMethod("New", _CreateCrusadeLog),
			new LuaMethod("GetClassType", GetClassType),
      };

		// Four read/write fields. Their Lua names match the C# field names exactly.
		LuaField[] fields = new LuaField[]
        {
			new LuaField("tCrusadeId", get_tCrusadeId, set_tCrusadeId),
			new LuaField("tEnemyUserId", get_tEnemyUserId, set_tEnemyUserId),
			new LuaField("tAlreadyWin", get_tAlreadyWin, set_tAlreadyWin),
			new LuaField("tAlreadyOpenBox", get_tAlreadyOpenBox, set_tAlreadyOpenBox),
      };

		LuaScriptMgr.RegisterLib(L, "CrusadeLog", typeof(CrusadeLog), methods, fields, typeof(object));
	}
        
    /// <summary>
    /// Accepts only an empty argument list and returns one new CrusadeLog. Any argument triggers
    /// luaL_error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateCrusadeLog(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            CrusadeLog obj = new CrusadeLog();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        
		LuaDLL.luaL_error(L, "invalid arguments to method: CrusadeLog.New");
		return 0;
	}
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// In the error branch, a receiver that is a plain Lua table gives "unknown member name", and
    /// anything else gives "attempt to index … on a nil value".
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tCrusadeId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tCrusadeId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tCrusadeId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tCrusadeId);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tEnemyUserId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tEnemyUserId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tEnemyUserId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tEnemyUserId);
        return 1;
    }

    /// <summary>
    /// Boolean getter; Push hands the value to Lua as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tAlreadyWin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tAlreadyWin");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tAlreadyWin on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tAlreadyWin);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tAlreadyOpenBox(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tAlreadyOpenBox");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tAlreadyOpenBox on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tAlreadyOpenBox);
        return 1;
    }

    /// <summary>
    /// Slot 1 is the receiver, slot 2 the field name, and slot 3 the value being assigned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tCrusadeId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tCrusadeId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tCrusadeId on a nil value");
            }
        }

        // The Lua number is truncated toward zero before storage, so assigning 12.9 stores 12.
        obj.tCrusadeId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tEnemyUserId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tEnemyUserId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tEnemyUserId on a nil value");
            }
        }

        // Same truncation as tCrusadeId: -3.5 is stored as -3.
        obj.tEnemyUserId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tAlreadyWin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tAlreadyWin");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tAlreadyWin on a nil value");
            }
        }

        // The new flag is read from slot 3 with GetBoolean.
        obj.tAlreadyWin = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tAlreadyOpenBox(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeLog obj = (CrusadeLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tAlreadyOpenBox");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tAlreadyOpenBox on a nil value");
            }
        }

        // Returns 0 because an assignment yields no values to Lua.
        obj.tAlreadyOpenBox = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }
}
