/*
 * Exposes KitBagAtlasManager to Lua through LuaInterface. Register builds a method table and a
 * read-only field table and hands both to LuaScriptMgr.RegisterLib under the global name
 * KitBagAtlasManager. Each callback reads its arguments from the Lua stack, calls into
 * KitBagAtlasManager, pushes any result and returns the number of values it pushed. SetSprite and
 * Reset forward to static members, so Lua calls them without an instance. The three list getters
 * need an instance in stack slot 1.
 */
using System;
using LuaInterface;
using UnityEngine;

public class KitBagAtlasManagerWrap
{
	public KitBagAtlasManagerWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("SetSprite", new LuaCSFunction(KitBagAtlasManagerWrap.SetSprite)),
			new LuaMethod("Reset", new LuaCSFunction(KitBagAtlasManagerWrap.Reset)),
			new LuaMethod("New", new LuaCSFunction(KitBagAtlasManagerWrap._CreateKitBagAtlasManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(KitBagAtlasManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(KitBagAtlasManagerWrap.Lua_Eq))
		};
		// Each field gets a getter and a null setter, so Lua can read these lists but no callback
		// exists to assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MAtlaPathList", new LuaCSFunction(KitBagAtlasManagerWrap.get_MAtlaPathList), null),
			new LuaField("MKeyList", new LuaCSFunction(KitBagAtlasManagerWrap.get_MKeyList), null),
			new LuaField("MValueList", new LuaCSFunction(KitBagAtlasManagerWrap.get_MValueList), null)
		};
		// MonoBehaviour is passed as the base type recorded for this class.
		LuaScriptMgr.RegisterLib(L, "KitBagAtlasManager", typeof(KitBagAtlasManager), reg, fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
	/// compiled platforms need for static callbacks like these. New always reports a Lua error, so
	/// this component cannot be created through it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateKitBagAtlasManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "KitBagAtlasManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, KitBagAtlasManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MAtlaPathList(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A null result is split into two messages: a Lua
		// table means the name was looked up on something that is not a wrapped instance, while
		// anything else is reported as indexing nil.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KitBagAtlasManager kitBagAtlasManager = (KitBagAtlasManager)obj;
		if (kitBagAtlasManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MAtlaPathList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MAtlaPathList on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, kitBagAtlasManager.MAtlaPathList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MKeyList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KitBagAtlasManager kitBagAtlasManager = (KitBagAtlasManager)obj;
		if (kitBagAtlasManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MKeyList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MKeyList on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, kitBagAtlasManager.MKeyList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MValueList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KitBagAtlasManager kitBagAtlasManager = (KitBagAtlasManager)obj;
		if (kitBagAtlasManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MValueList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MValueList on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, kitBagAtlasManager.MValueList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSprite(IntPtr L)
	{
		// Expects exactly two arguments: a UISprite in slot 1 and a string in slot 2. Nothing is
		// pushed back, hence the return value of 0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UISprite sprite = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISprite)));
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		KitBagAtlasManager.SetSprite(sprite, luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		// Reset takes no arguments, so any extra value passed from Lua fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		KitBagAtlasManager.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not Unity objects become null through the as cast. The comparison uses
		// UnityEngine.Object's equality operator.
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = @object == object2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	private static Type classType = typeof(KitBagAtlasManager);
}
