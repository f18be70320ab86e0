/*
 * Lets Lua scripts work with GroundEnemy components. Register lists five method callbacks and
 * three UISprite field accessors and registers them with LuaScriptMgr.RegisterLib under the name
 * GroundEnemy. Getters and setters both locate the object in stack slot 1. Getters push one member
 * value, and setters store the value in slot 3. Init takes a CommonGateInfo and InitClear takes no
 * argument. Both run on an existing component, since New only raises a Lua error.
 */
using UnityEngine;
using LuaInterface;
using System;

public class GroundEnemyWrap
{
	private static Type classType = typeof(GroundEnemy);

	public static void Register(IntPtr L)
	{
		// InitClear is exposed alongside Init as a separate Lua method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("InitClear", InitClear),
			new LuaMethod("New", _CreateGroundEnemy),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroColor", get_heroColor, set_heroColor),
			new LuaField("heroHead", get_heroHead, set_heroHead),
			new LuaField("boosSpr", get_boosSpr, set_boosSpr),
		};

		// Scripts reach these callbacks through the global GroundEnemy table.
		LuaScriptMgr.RegisterLib(L, "GroundEnemy", typeof(GroundEnemy), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGroundEnemy(IntPtr L)
	{
		// Raises a Lua error, so the return after it is not reached.
		LuaDLL.luaL_error(L, "GroundEnemy class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroColor(IntPtr L)
	{
		// Slot 1 carries the GroundEnemy being read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundEnemy obj = (GroundEnemy)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			// A table in slot 1 yields the "unknown member" message; nil or any other type yields
			// the "nil value" message.
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundEnemy obj = (GroundEnemy)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boosSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundEnemy obj = (GroundEnemy)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boosSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boosSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.boosSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundEnemy obj = (GroundEnemy)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColor on a nil value");
			}
		}

		// Slot 3 holds the assigned value, converted to UISprite before storing.
		obj.heroColor = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundEnemy obj = (GroundEnemy)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroHead on a nil value");
			}
		}

		obj.heroHead = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boosSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundEnemy obj = (GroundEnemy)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boosSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boosSpr on a nil value");
			}
		}

		obj.boosSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Requires self plus one argument, as in enemy:Init(info).
		LuaScriptMgr.CheckArgsCount(L, 2);
		GroundEnemy obj = (GroundEnemy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundEnemy");
		// Converts slot 2 to the CommonGateInfo type before calling Init.
		CommonGateInfo arg0 = (CommonGateInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonGateInfo));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitClear(IntPtr L)
	{
		// Only self is expected, so a call with extra arguments is rejected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GroundEnemy obj = (GroundEnemy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundEnemy");
		obj.InitClear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null through the "as" cast.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == overload is used, so a destroyed GroundEnemy compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
