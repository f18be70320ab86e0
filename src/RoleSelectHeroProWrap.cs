/*
 * Exposes the plain C# class RoleSelectHeroPro to Lua. Register maps two methods, a constructor
 * and a type lookup, plus read/write access to the integer fields tId and tHeroId. New picks a
 * constructor from the number of Lua arguments. The other callbacks work on the instance in stack
 * slot 1, which is fetched as an ordinary .NET object rather than a Unity object.
 */
using LuaInterface;
using System;

public class RoleSelectHeroProWrap
{
	/// <summary>
	/// Type handed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(RoleSelectHeroPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(RoleSelectHeroProWrap.GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(RoleSelectHeroProWrap.SetData)),
			new LuaMethod("New", new LuaCSFunction(RoleSelectHeroProWrap._CreateRoleSelectHeroPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(RoleSelectHeroProWrap.GetClassType))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(RoleSelectHeroProWrap.get_tId), new LuaCSFunction(RoleSelectHeroProWrap.set_tId)),
			new LuaField("tHeroId", new LuaCSFunction(RoleSelectHeroProWrap.get_tHeroId), new LuaCSFunction(RoleSelectHeroProWrap.set_tHeroId))
		};
		// Unlike the two component wrappers, this registration passes typeof(object) as its final
		// RegisterLib argument.
		LuaScriptMgr.RegisterLib(L, "RoleSelectHeroPro", typeof(RoleSelectHeroPro), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRoleSelectHeroPro(IntPtr L)
	{
		// The argument count on the stack selects the constructor; New() gives 0 and New(s) gives
		// 1.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			RoleSelectHeroPro o = new RoleSelectHeroPro();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// With one argument, slot 1 is read as a string and passed to the
		// RoleSelectHeroPro(string) constructor.
		if (num == 1)
		{
			string data = LuaScriptMgr.GetString(L, 1);
			RoleSelectHeroPro o2 = new RoleSelectHeroPro(data);
			LuaScriptMgr.PushObject(L, o2);
			return 1;
		}
		// Any other count, for example New(a, b), raises this error and returns no value.
		LuaDLL.luaL_error(L, "invalid arguments to method: RoleSelectHeroPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, RoleSelectHeroProWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectHeroPro roleSelectHeroPro = (RoleSelectHeroPro)obj;
		if (roleSelectHeroPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// tId is pushed as a Lua number.
		LuaScriptMgr.Push(L, roleSelectHeroPro.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tHeroId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectHeroPro roleSelectHeroPro = (RoleSelectHeroPro)obj;
		if (roleSelectHeroPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroId on a nil value");
			}
		}
		// Same lookup and error handling as get_tId, pushing tHeroId.
		LuaScriptMgr.Push(L, roleSelectHeroPro.tHeroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectHeroPro roleSelectHeroPro = (RoleSelectHeroPro)obj;
		if (roleSelectHeroPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// The Lua number arrives as a double and the cast truncates toward zero, so 3.7 is stored
		// as 3 and -2.5 as -2.
		roleSelectHeroPro.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tHeroId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectHeroPro roleSelectHeroPro = (RoleSelectHeroPro)obj;
		if (roleSelectHeroPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroId on a nil value");
			}
		}
		// Same truncating conversion as set_tId; for example 12.9 becomes 12.
		roleSelectHeroPro.tHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		// GetKey takes no arguments besides the instance, so the stack must hold exactly one
		// value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches a plain .NET object, in contrast to GetUnityObjectSelf in the
		// component wrappers.
		RoleSelectHeroPro roleSelectHeroPro = (RoleSelectHeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleSelectHeroPro");
		object key = roleSelectHeroPro.GetKey();
		// GetKey returns object, so PushVarObject chooses the Lua representation from the value's
		// runtime type.
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Exactly two values: the instance and the string passed to SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleSelectHeroPro roleSelectHeroPro = (RoleSelectHeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleSelectHeroPro");
		// The string comes from GetLuaString here, while the constructor path reads its string
		// with GetString.
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		roleSelectHeroPro.SetData(luaString);
		return 0;
	}
}
