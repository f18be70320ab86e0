/*
 * Exposes UserSwitch to Lua the same way. Register binds New and GetClassType plus getter/setter
 * pairs for tSwitchTypeId and tSwitchState. Both fields hold enum values, so setters read them
 * from slot 3 as .NET objects rather than numbers.
 */
using System;
using LuaInterface;

public class UserSwitchWrap
{
	/// <summary>
	/// Cached once and returned unchanged by every GetClassType call.
	/// </summary>
	private static Type classType = typeof(UserSwitch);
	
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("New", _CreateUserSwitch), new LuaMethod("GetClassType", GetClassType)};
		LuaField[] fields = new LuaField[]{new LuaField("tSwitchTypeId", get_tSwitchTypeId, set_tSwitchTypeId), new LuaField("tSwitchState", get_tSwitchState, set_tSwitchState)};
		LuaScriptMgr.RegisterLib(L, "UserSwitch", typeof(UserSwitch), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUserSwitch(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			UserSwitch obj = new UserSwitch();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		return LuaDLL.luaL_error(L, "invalid arguments to method: UserSwitch.New");
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSwitchTypeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserSwitch obj = (UserSwitch)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSwitchTypeId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSwitchTypeId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSwitchTypeId);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSwitchState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserSwitch obj = (UserSwitch)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSwitchState");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSwitchState on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSwitchState);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSwitchTypeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserSwitch obj = (UserSwitch)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSwitchTypeId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSwitchTypeId on a nil value");
		}

		obj.tSwitchTypeId = (SwitchTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(SwitchTypeEnum));
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSwitchState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserSwitch obj = (UserSwitch)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSwitchState");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSwitchState on a nil value");
		}

		// Like tSwitchTypeId, this field is set from slot 3, here converted through GetNetObject
		// as a BoolEnum instead of being read as a number.
		obj.tSwitchState = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}
}
