/*
 * Exposes UserTitle to Lua with a no-argument New, GetClassType and getter/setter pairs for the
 * Int32 fields tTitleId and tEndTime. Getters push one value from the instance in slot 1. Setters
 * store the number from slot 3 and push nothing.
 */
using System;
using LuaInterface;

public class UserTitleWrap
{
	private static Type classType = typeof(UserTitle);
	
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("New", _CreateUserTitle), new LuaMethod("GetClassType", GetClassType)};
		LuaField[] fields = new LuaField[]{new LuaField("tTitleId", get_tTitleId, set_tTitleId), new LuaField("tEndTime", get_tEndTime, set_tEndTime)};
		LuaScriptMgr.RegisterLib(L, "UserTitle", typeof(UserTitle), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUserTitle(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			UserTitle obj = new UserTitle();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		return LuaDLL.luaL_error(L, "invalid arguments to method: UserTitle.New");
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserTitle obj = (UserTitle)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tTitleId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tTitleId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTitleId);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEndTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserTitle obj = (UserTitle)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tEndTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index tEndTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tEndTime);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserTitle obj = (UserTitle)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tTitleId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tTitleId on a nil value");
		}

		// The Int32 cast drops any fractional part of the Lua number, e.g. 7.5 becomes 7.
		obj.tTitleId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEndTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserTitle obj = (UserTitle)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tEndTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index tEndTime on a nil value");
		}

		// Same conversion as tTitleId: only the whole-number part of the slot 3 value is kept.
		obj.tEndTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
