/*
 * Lets Lua scripts work with the ExprditeItem component under the name "ExprditeItem". Register
 * collects Init, a New that always fails, GetClassType, __eq and four read/write fields: mIcon,
 * selectSpr, isWin and tId. It passes them with the class type to LuaScriptMgr.RegisterLib. Every
 * callback reads its inputs from the Lua stack and returns the number of values it pushed: getters
 * return 1, while setters and Init return 0. Field accessors first resolve slot 1 to the item and
 * raise a Lua error if that fails. Setters then convert slot 3 to the field's C# type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ExprditeItemWrap
{
	private static Type classType = typeof(ExprditeItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateExprditeItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mIcon", get_mIcon, set_mIcon),
			new LuaField("selectSpr", get_selectSpr, set_selectSpr),
			new LuaField("isWin", get_isWin, set_isWin),
			new LuaField("tId", get_tId, set_tId),
		};

		LuaScriptMgr.RegisterLib(L, "ExprditeItem", typeof(ExprditeItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// New only raises a Lua error, so Lua cannot construct an ExprditeItem through this table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateExprditeItem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "ExprditeItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		// luaL_error raises a Lua error, so when the item cannot be resolved the push below is not
		// reached. The table check only chooses the wording of the message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index mIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name selectSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.selectSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isWin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isWin");
			else
				LuaDLL.luaL_error(L, "attempt to index isWin on a nil value");
		}

		LuaScriptMgr.Push(L, obj.isWin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index mIcon on a nil value");
		}

		// The new sprite is taken from slot 3 through GetUnityObject with the UISprite type, then
		// cast. Slot 2 is not read.
		obj.mIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name selectSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
		}

		obj.selectSpr = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isWin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isWin");
			else
				LuaDLL.luaL_error(L, "attempt to index isWin on a nil value");
		}

		// Slot 3 is read as a boolean and stored directly on the item.
		obj.isWin = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExprditeItem obj = (ExprditeItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// GetNumber's result is cast to int, which drops any fractional part toward zero. For
		// example, assigning 3.9 stores 3 and -2.5 stores -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly two arguments are required, as in item:Init(log). Slot 1 must resolve to the
		// ExprditeItem itself and slot 2 to a CrusadeLog, which is handed to the component's own
		// Init. Nothing is pushed back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ExprditeItem obj = (ExprditeItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ExprditeItem");
		CrusadeLog _Log = (CrusadeLog)LuaScriptMgr.GetNetObject(L, 2, typeof(CrusadeLog));
		obj.Init(_Log);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// A value that is not a UnityEngine.Object turns into null through as, so comparing two
		// such values pushes true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L,o);
		return 1;
	}
}
