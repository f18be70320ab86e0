/*
 * Binds LoginShowHeroPro to Lua as a data object that scripts can construct. New builds an
 * instance from zero or one string argument. Three fields are read and written through getter and
 * setter callbacks, and GetKey and SetData forward to the instance methods. Every callback finds
 * the instance in stack slot 1. Setters take their value from slot 3, while the method wrappers
 * take their argument from slot 2.
 */
using System;
using LuaInterface;
public class LoginShowHeroProWrap
{
	private static Type classType = typeof(LoginShowHeroPro);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLoginShowHeroPro(IntPtr L)
	{
		// The stack size picks the constructor. New() gives a count of 0 and uses the
		// parameterless constructor. New(s) gives 1 and passes s to the string constructor. Any
		// other count raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LoginShowHeroPro obj = new LoginShowHeroPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string data = LuaScriptMgr.GetString(L, 1);
			LoginShowHeroPro obj = new LoginShowHeroPro(data);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LoginShowHeroPro.New");
		}

		// luaL_error raises a Lua error, so this return is only reached through that error path.
		return 0;
	}

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateLoginShowHeroPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tModelName", get_tModelName, set_tModelName),
			new LuaField("tAnimName", get_tAnimName, set_tAnimName),
		};

		// Registered with object as the final type argument and without an __eq entry, unlike the
		// Unity-based wrappers.
		LuaScriptMgr.RegisterLib(L, "LoginShowHeroPro", typeof(LoginShowHeroPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tId(IntPtr L)
    {
		// obj is null when slot 1 maps to no C# object. The branch below then raises the matching
		// Lua error before obj is dereferenced.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginShowHeroPro obj = (LoginShowHeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tModelName(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginShowHeroPro obj = (LoginShowHeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tModelName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tModelName on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tModelName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tAnimName(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginShowHeroPro obj = (LoginShowHeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAnimName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAnimName on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tAnimName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginShowHeroPro obj = (LoginShowHeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

        // The int cast truncates the Lua number toward zero, so 3.9 stores 3 and -2.5 stores -2.
        obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tModelName(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginShowHeroPro obj = (LoginShowHeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tModelName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tModelName on a nil value");
			}
		}

        // tModelName and tAnimName both take strings from slot 3 through GetString.
        obj.tModelName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tAnimName(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginShowHeroPro obj = (LoginShowHeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAnimName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAnimName on a nil value");
			}
		}

        obj.tAnimName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only the instance is expected, as when Lua calls obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		LoginShowHeroPro obj = (LoginShowHeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LoginShowHeroPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject pushes whatever runtime value comes back.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects two arguments: the instance in slot 1 and the string data in slot 2, as in
		// obj:SetData(s). Nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LoginShowHeroPro obj = (LoginShowHeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LoginShowHeroPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
