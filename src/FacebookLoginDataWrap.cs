/*
 * Exposes FacebookLoginData to Lua as a creatable data object with three read/write string fields:
 * tFacebookId, tAppId and tAppName. Apart from these fields, it has only New and GetClassType.
 * Register hands both tables and the class type to LuaScriptMgr.RegisterLib. Each field's getter
 * pushes the current string, and its setter overwrites that string from the assigned Lua value.
 * Both resolve the target object from stack slot 1 first and raise a Lua error when it cannot be
 * resolved.
 */
using System;
using LuaInterface;

public class FacebookLoginDataWrap
{
	/// <summary>
	/// The type is cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(FacebookLoginData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateFacebookLoginData),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tFacebookId", get_tFacebookId, set_tFacebookId),
			new LuaField("tAppId", get_tAppId, set_tAppId),
			new LuaField("tAppName", get_tAppName, set_tAppName),
		};

		LuaScriptMgr.RegisterLib(L, "FacebookLoginData", typeof(FacebookLoginData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFacebookLoginData(IntPtr L)
	{
		// Only the zero-argument form is accepted. FacebookLoginData.New() builds a new instance
		// with its parameterless constructor, and a call with any argument falls through to the
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FacebookLoginData obj = new FacebookLoginData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: FacebookLoginData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tFacebookId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FacebookLoginData obj = (FacebookLoginData)o;

		// When slot 1 does not resolve to the object, luaL_error raises a Lua error and the push
		// below is not reached. A plain table gets the unknown-member message, and nil or any
		// other value gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFacebookId");
			else
				LuaDLL.luaL_error(L, "attempt to index tFacebookId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFacebookId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAppId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FacebookLoginData obj = (FacebookLoginData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAppId");
			else
				LuaDLL.luaL_error(L, "attempt to index tAppId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tAppId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAppName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FacebookLoginData obj = (FacebookLoginData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAppName");
			else
				LuaDLL.luaL_error(L, "attempt to index tAppName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tAppName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tFacebookId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FacebookLoginData obj = (FacebookLoginData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFacebookId");
			else
				LuaDLL.luaL_error(L, "attempt to index tFacebookId on a nil value");
		}

		// GetString converts slot 3, the assigned value. Slot 1 is the object and slot 2 is not
		// read, and the setter pushes nothing, hence the 0 result.
		obj.tFacebookId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAppId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FacebookLoginData obj = (FacebookLoginData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAppId");
			else
				LuaDLL.luaL_error(L, "attempt to index tAppId on a nil value");
		}

		obj.tAppId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAppName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FacebookLoginData obj = (FacebookLoginData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAppName");
			else
				LuaDLL.luaL_error(L, "attempt to index tAppName on a nil value");
		}

		obj.tAppName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
