/*
 * Exposes CountRecoveryLog to Lua with a parameterless constructor, GetClassType and two fields,
 * tType and tLastRecoveryUT. Field access has the same shape as in the other wrappers: the object
 * comes from slot 1, a null object raises a Lua error, and new values are read from slot 3.
 */
using System;
using LuaInterface;

public class CountRecoveryLogWrap
{
	public CountRecoveryLogWrap()
	{
	}

	static System.Type classType = typeof(CountRecoveryLog);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateCountRecoveryLog),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tLastRecoveryUT", get_tLastRecoveryUT, set_tLastRecoveryUT),
		};

		// Registers under the Lua name CountRecoveryLog, with object as the base type.
		LuaScriptMgr.RegisterLib(L, "CountRecoveryLog", typeof(CountRecoveryLog), regs, fields, typeof(object));
	}

    /// <summary>
    /// Only CountRecoveryLog.New() with no arguments builds an instance. Any argument count above
    /// zero raises a Lua error instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCountRecoveryLog(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CountRecoveryLog obj = new CountRecoveryLog();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CountRecoveryLog.New");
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
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CountRecoveryLog obj = (CountRecoveryLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tType");
            else
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
        }

		// On read, tType is pushed with Push. On write, it is read back with GetNetObject as a
		// CountRecoveryType.
		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLastRecoveryUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CountRecoveryLog obj = (CountRecoveryLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tLastRecoveryUT");
            else
                LuaDLL.luaL_error(L, "attempt to index tLastRecoveryUT on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tLastRecoveryUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CountRecoveryLog obj = (CountRecoveryLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tType");
            else
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
        }

		// The value in slot 3 is fetched as a CountRecoveryType and unboxed by the cast, so a
		// non-null value of another type would make the cast throw.
		obj.tType = (CountRecoveryType)LuaScriptMgr.GetNetObject(L, 3, typeof(CountRecoveryType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLastRecoveryUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CountRecoveryLog obj = (CountRecoveryLog)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tLastRecoveryUT");
            else
                LuaDLL.luaL_error(L, "attempt to index tLastRecoveryUT on a nil value");
        }

		// The value is stored as an Int32, so if GetNumber yields a fractional value such as 1.9,
		// it is truncated to 1.
		obj.tLastRecoveryUT = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
