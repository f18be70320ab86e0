/*
 * Exposes FightBuffPrefab to Lua: Register binds a method table and a field table under the Lua
 * name "FightBuffPrefab", and each static callback reads its arguments off the Lua stack L, calls
 * or reads the C# object, and pushes any results back. Each callback returns how many values it
 * left for Lua. The four field accessors share one pattern: fetch the object at slot 1, raise a
 * Lua error if it is null, else read or write the field.
 */
using System;
using LuaInterface;

public class FightBuffPrefabWrap
{
	/// <summary>
	/// Cached once so GetClassType pushes the same Type on every call.
	/// </summary>
	private static Type classType = typeof(FightBuffPrefab);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitBuff", InitBuff),
			new LuaMethod("New", _CreateFightBuffPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("sprite", get_sprite, set_sprite),
			new LuaField("upOrDown", get_upOrDown, set_upOrDown),
		};

		LuaScriptMgr.RegisterLib(L, "FightBuffPrefab", typeof(FightBuffPrefab), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightBuffPrefab(IntPtr L)
	{
		// Calling New from Lua always raises this error and never builds an object.
		LuaDLL.luaL_error(L, "FightBuffPrefab class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightBuffPrefab obj = (FightBuffPrefab)o;

		// luaL_error does not return, so the field access below runs only for a non-null obj; a
		// table in slot 1 is reported as an unknown member, anything else as a nil index.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upOrDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightBuffPrefab obj = (FightBuffPrefab)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upOrDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upOrDown on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.upOrDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightBuffPrefab obj = (FightBuffPrefab)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}

		// The new value comes from slot 3 and is converted to a UISprite.
		obj.sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upOrDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightBuffPrefab obj = (FightBuffPrefab)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upOrDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upOrDown on a nil value");
			}
		}

		obj.upOrDown = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBuff(IntPtr L)
	{
		// Requires exactly three values (self, a string, a boolean); returning 0 gives Lua no
		// results.
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightBuffPrefab obj = (FightBuffPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightBuffPrefab");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.InitBuff(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Values that are not Unity objects become null through the as casts, so two such values
		// compare equal and push true; Unity's overloaded == applies otherwise.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
