/*
 * Exposes RewardIconPrefab to Lua. Register builds a method table and a field table and passes
 * both to LuaScriptMgr.RegisterLib under the name RewardIconPrefab, with ItemBase as the base
 * type. Each static callback takes the Lua state, reads its arguments from the Lua stack, calls or
 * reads the matching member on the C# object, and returns how many values it pushed back. The
 * field getters and setters share one guard that turns a missing object into a Lua error, and the
 * error text depends on whether slot 1 held a table. Lua scripts cannot create instances, because
 * New only raises an error.
 */
using UnityEngine;
using System;
using LuaInterface;

public class RewardIconPrefabWrap
{
	public RewardIconPrefabWrap()
	{
	}

	/// <summary>
	/// Set once when the class is first used, so every GetClassType call pushes the same Type
	/// object.
	/// </summary>
	private static Type classType = typeof(RewardIconPrefab);

	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-side name to a callback below. The __eq entry sends Lua's ==
		// operator on these objects to Lua_Eq.
		LuaMethod[] m = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("ChangeToGray", ChangeToGray),
			new LuaMethod("ChangeToNormal", ChangeToNormal),
			new LuaMethod("InitBase", InitBase),
			new LuaMethod("New", _CreateRewardIconPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each field has both a getter and a setter, so Lua can read and assign iconSpr, borderSpr
		// and numLabel.
		LuaField[] f = new LuaField[]
		{
			new LuaField("iconSpr", get_iconSpr, set_iconSpr),
			new LuaField("borderSpr", get_borderSpr, set_borderSpr),
			new LuaField("numLabel", get_numLabel, set_numLabel)
		};

		LuaScriptMgr.RegisterLib(L, "RewardIconPrefab", typeof(RewardIconPrefab), m, f, typeof(ItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRewardIconPrefab(IntPtr L)
	{
		// New is registered but always raises a Lua error, so Lua can only work with instances it
		// receives from C#.
		LuaDLL.luaL_error(L, "RewardIconPrefab class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSpr(IntPtr L)
	{
		// Slot 1 is the object being indexed. A null result means no C# object is bound to that
		// Lua value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 gets the unknown-member message. Any other type, such as nil, gets
			// the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index iconSpr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.iconSpr);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name borderSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index borderSpr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.borderSpr);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.numLabel);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index iconSpr on a nil value");
		}

		// Slot 3 holds the assigned value, following the (object, key, value) argument order of
		// Lua's __newindex. It is read as a UISprite.
		obj.iconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name borderSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index borderSpr on a nil value");
		}

		obj.borderSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
		}

		obj.numLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Five slots are expected: self plus the four arguments of RewardIconPrefab.Init.
		LuaScriptMgr.CheckArgsCount(L, 5);
		RewardIconPrefab obj = (RewardIconPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardIconPrefab");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		// Lua numbers arrive as doubles, and the cast truncates toward zero, so 3.9 becomes 3 and
		// -1.5 becomes -1. The same applies to the next two arguments.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.Init(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeToGray(IntPtr L)
	{
		// Only self is expected, because ChangeToGray takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardIconPrefab");
		obj.ChangeToGray();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeToNormal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RewardIconPrefab obj = (RewardIconPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardIconPrefab");
		obj.ChangeToNormal();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBase(IntPtr L)
	{
		// Two slots are expected: self and the RewardGoodPro to pass to InitBase.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RewardIconPrefab obj = (RewardIconPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardIconPrefab");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		obj.InitBase(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object. Unity's
		// overloaded == also treats a destroyed object as equal to null, so two such values
		// compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
