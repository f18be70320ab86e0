/*
 * Exposes ActivitygateData to Lua under the same name, with a New constructor, GetClassType and
 * one read-write int field, mLastCount. Register hands its tables to LuaScriptMgr.RegisterLib with
 * typeof(object) as the parent type. The accessors take the receiver from slot 1, and the setter
 * takes its value from slot 3.
 */
using System;
using LuaInterface;

public class ActivitygateDataWrap
{
	private static Type classType = typeof(ActivitygateData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(ActivitygateDataWrap._CreateActivitygateData)),
			new LuaMethod("GetClassType", new LuaCSFunction(ActivitygateDataWrap.GetClassType))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mLastCount", new LuaCSFunction(ActivitygateDataWrap.get_mLastCount), new LuaCSFunction(ActivitygateDataWrap.set_mLastCount))
		};
		LuaScriptMgr.RegisterLib(L, "ActivitygateData", typeof(ActivitygateData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateActivitygateData(IntPtr L)
	{
		// New accepts only a call with no arguments. lua_gettop counts the values on the stack,
		// and any nonzero count raises the invalid-arguments error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			ActivitygateData obj = new ActivitygateData();
			// The new object is pushed with PushObject, giving one result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ActivitygateData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ActivitygateDataWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLastCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivitygateData activitygateData = (ActivitygateData)obj;
		if (activitygateData == null)
		{
			// A plain table in slot 1 is reported as an unknown member; anything else, such as
			// nil, gets the nil-index message.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, activitygateData.mLastCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLastCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivitygateData activitygateData = (ActivitygateData)obj;
		if (activitygateData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastCount on a nil value");
			}
		}
		// The Lua number is truncated toward zero, so 4.8 stores 4 and -1.5 stores -1.
		activitygateData.mLastCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
