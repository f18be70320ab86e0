/*
 * Lets Lua scripts work with ExpeditionTexture objects. Register builds a method table and a field
 * table of static callbacks and passes both, with the class type, to LuaScriptMgr.RegisterLib
 * under the name "ExpeditionTexture". Each callback follows the Lua C-function convention: it
 * reads its arguments from the stack of state L and returns how many results it pushed. The
 * getters and setters for popView and voidDoorPanel share one guard that turns an unresolved
 * object into a Lua error before any member is touched. __eq compares two Lua handles by Unity
 * object identity.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ExpeditionTextureWrap
{
	private static Type classType = typeof(ExpeditionTexture);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateExpeditionTexture),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("popView", get_popView, set_popView),
			new LuaField("voidDoorPanel", get_voidDoorPanel, set_voidDoorPanel),
		};

		LuaScriptMgr.RegisterLib(L, "ExpeditionTexture", typeof(ExpeditionTexture), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Calling New from Lua always raises an error, so scripts can only use ExpeditionTexture
	/// instances that already exist on the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateExpeditionTexture(IntPtr L)
	{
		LuaDLL.luaL_error(L, "ExpeditionTexture class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_popView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionTexture obj = (ExpeditionTexture)o;

		// A null here means slot 1 did not resolve to an ExpeditionTexture. A plain Lua table gets
		// the unknown-member message, and anything else, such as nil, gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popView");
			else
				LuaDLL.luaL_error(L, "attempt to index popView on a nil value");
		}

		LuaScriptMgr.Push(L, obj.popView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_voidDoorPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionTexture obj = (ExpeditionTexture)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name voidDoorPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index voidDoorPanel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.voidDoorPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_popView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionTexture obj = (ExpeditionTexture)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popView");
			else
				LuaDLL.luaL_error(L, "attempt to index popView on a nil value");
		}

		// Slot 3 holds the assigned value and slot 2 is not read. The value is fetched as a
		// LobbyPopEnum object and then unboxed by the cast.
		obj.popView = (LobbyPopEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LobbyPopEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_voidDoorPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionTexture obj = (ExpeditionTexture)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name voidDoorPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index voidDoorPanel on a nil value");
		}

		obj.voidDoorPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used here. Any value that is not a UnityEngine.Object becomes
		// null through the as casts, so two such values compare equal and true is pushed.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L,o);
		return 1;
	}
}
