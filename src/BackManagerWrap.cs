/*
 * Binds BackManager to Lua with four movement methods, a scrollView field and a static Instance
 * field, using the same registration and accessor layout as the other wrappers. The
 * callback-taking movement wrappers accept either a Lua function or an existing
 * SpringPanel.OnFinished as the completion callback. A Lua function is wrapped in a C# closure, so
 * BackManager itself only ever receives a delegate.
 */
using System;
using UnityEngine;
using LuaInterface;

public class BackManagerWrap
{
	static Type classType = typeof(BackManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("MoveToLeft", MoveToLeft),
			new LuaMethod("MoveToRight", MoveToRight),
			new LuaMethod("MoveToPosition", MoveToPosition),
			new LuaMethod("InitPosition", InitPosition),
			new LuaMethod("New", _CreateBackManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("scrollView", get_scrollView, set_scrollView),
			new LuaField("Instance", get_Instance, set_Instance),
		};

		LuaScriptMgr.RegisterLib(L, "BackManager", typeof(BackManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBackManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "BackManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		// Slot 1 must hold a BackManager; null is reported as an unknown member for a plain table
		// and as indexing nil otherwise.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BackManager obj = (BackManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		LuaScriptMgr.Push(L, obj.scrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, BackManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BackManager obj = (BackManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		// The new UIScrollView comes from slot 3 and is cast after a typed GetUnityObject fetch.
		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Assigns the static singleton that get_Instance reads; slot 1 plays no part.
		BackManager.Instance = (BackManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(BackManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveToLeft(IntPtr L)
	{
		// Two slots: self and the completion callback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BackManager obj = (BackManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BackManager");
		SpringPanel.OnFinished arg0=null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// Anything other than a Lua function is fetched as a .NET object and cast to OnFinished,
		// so a delegate created in C# and handed through Lua is reused as it is.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (SpringPanel.OnFinished)LuaScriptMgr.GetNetObject(L, 2, typeof(SpringPanel.OnFinished));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure holds the LuaFunction and calls it with no arguments whenever
			// BackManager invokes the delegate, since OnFinished passes none.
			arg0 = () =>
			{
				func.Call();						
			};
		}

		obj.MoveToLeft(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveToRight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BackManager obj = (BackManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BackManager");
		SpringPanel.OnFinished arg0=null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (SpringPanel.OnFinished)LuaScriptMgr.GetNetObject(L, 2, typeof(SpringPanel.OnFinished));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();						
			};
		}

		obj.MoveToRight(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveToPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		BackManager obj = (BackManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BackManager");
		// Slot 2 is the target position, a Lua number narrowed from double to float, so 0.1
		// becomes the nearest float. The callback therefore shifts to slot 3, which is why the
		// type check below reads slot 3.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		SpringPanel.OnFinished arg1=null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (SpringPanel.OnFinished)LuaScriptMgr.GetNetObject(L, 3, typeof(SpringPanel.OnFinished));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call();						
			};
		}

		obj.MoveToPosition(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPosition(IntPtr L)
	{
		// Only self is expected; InitPosition takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		BackManager obj = (BackManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BackManager");
		obj.InitPosition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Same identity comparison as the other wrappers' __eq: non-Unity arguments become null,
		// and destroyed objects equal null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
