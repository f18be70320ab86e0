/*
 * Exposes GobliKillItem to Lua. Register builds a table of callable methods and a table of named
 * fields, each backed by a static callback, and hands both to LuaScriptMgr.RegisterLib under the
 * Lua name GobliKillItem, with HotFixBridge as the extra type argument. Every callback reads its
 * arguments from the Lua stack passed as L and returns how many values it pushed back. The six
 * field accessors share one pattern: fetch the object in slot 1, raise a Lua error if it is null,
 * then read or assign the matching UI widget.
 */
using System;
using LuaInterface;

public class GobliKillItemWrap
{
    public GobliKillItemWrap() { }
	
	/// <summary>
	/// Cached Type that GetClassType pushes, so that call does no type lookup each time it runs.
	/// </summary>
	static System.Type classType = typeof(GobliKillItem);
	
	public static void Register(System.IntPtr L)
	{
		// Lua-visible names mapped to callbacks; __eq is the metamethod Lua consults for ==, and
		// New maps to a callback that only raises an error.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGobliKillItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		// Each entry pairs a getter and a setter under the member name that Lua scripts index.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("numSprite", get_numSprite, set_numSprite),
			new LuaField("trophySprite", get_trophySprite, set_trophySprite),
			new LuaField("numLabel", get_numLabel, set_numLabel),
			new LuaField("lvLabel", get_lvLabel, set_lvLabel),
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("killLabel", get_killLabel, set_killLabel),
		};
		
		LuaScriptMgr.RegisterLib(L, "GobliKillItem", typeof(GobliKillItem), methods, fields, typeof(HotFixBridge));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGobliKillItem(System.IntPtr L)
	{
		// Scripts cannot construct the type from Lua, so calling New raises this error instead.
		LuaDLL.luaL_error(L, "GobliKillItem class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
		// Pushes exactly one value, the cached Type, which is why the callback returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numSprite(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed; the cast gives null when Lua passed nil or a
		// value with no mapped object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			// Separates a table in slot 1, reported as an unknown member, from any other null
			// case, reported as indexing nil; every accessor below repeats this split with its own
			// member name.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name numSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index numSprite on a nil value");
		}

		// Pushes the sprite as the single return value.
		LuaScriptMgr.Push<UISprite>(L, obj.numSprite);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trophySprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name trophySprite");
			else
				LuaDLL.luaL_error(L, "attempt to index trophySprite on a nil value");
		}

		LuaScriptMgr.Push<UISprite>(L, obj.trophySprite);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
		}

		// Label getters follow the same steps as the sprite getters and differ only in the pushed
		// type.
		LuaScriptMgr.Push<UILabel>(L, obj.numLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
		}

		// Returns 1 because exactly one value, the label, was pushed.
		LuaScriptMgr.Push<UILabel>(L, obj.lvLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nameLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_killLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name killLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index killLabel on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.killLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name numSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index numSprite on a nil value");
		}

		// The new value is read from stack slot 3 and fetched as a UISprite; returning 0 tells Lua
		// that nothing was pushed.
		obj.numSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trophySprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name trophySprite");
			else
				LuaDLL.luaL_error(L, "attempt to index trophySprite on a nil value");
		}

		obj.trophySprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
		}

		// Same as the sprite setters, but the value in slot 3 is fetched as a UILabel.
		obj.numLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
		}

		obj.lvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}

		// Assigns straight onto the item's field; the object stays the one found in slot 1.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_killLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GobliKillItem obj = (GobliKillItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name killLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index killLabel on a nil value");
		}

		// The last setter, with the same slot layout: target in slot 1, value in slot 3.
		obj.killLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Expects exactly two arguments: the item as self in slot 1 and a GeneralRankInfo in slot
		// 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GobliKillItem obj = (GobliKillItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GobliKillItem");
		// The rank data is fetched as a plain .NET object rather than a Unity object.
		GeneralRankInfo arg0 = (GeneralRankInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(GeneralRankInfo));
		// Forwards to the instance method; nothing is pushed, so the callback returns 0.
		obj.Init(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Arguments that are not UnityEngine.Object become null through as, so two such arguments
		// both cast to null and yield true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L,1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L,2) as UnityEngine.Object;
		// Uses Unity's overloaded == for UnityEngine.Object, so a destroyed object compares equal
		// to null.
		Boolean o = obj1 == obj2;
		// The comparison result is pushed as one boolean, matching the return of 1.
		LuaScriptMgr.Push(L,o);
		return 1;
	}
}
