/*
 * Exposes the TroopBtn component to Lua scripts through LuaInterface. Register builds a table of
 * methods and a table of field getter/setter callbacks and passes both to LuaScriptMgr.RegisterLib
 * under the Lua name "TroopBtn". Each callback reads its arguments from the Lua stack L, with the
 * TroopBtn instance at index 1, and returns how many values it pushed back. Every field accessor
 * shares one guard: when index 1 yields no TroopBtn, a table is reported as an unknown member and
 * any other value as indexing nil. Lua code can call Init, compare instances with ==, and fetch
 * the CLR type, but cannot construct one.
 */
using System;
using LuaInterface;

public class TroopBtnWrap
{
	public TroopBtnWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(TroopBtn);

	public static void Register(IntPtr L)
	{
		// "New" is bound to a callback that only raises an error, so Lua cannot create a TroopBtn
		// through this table.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateTroopBtn),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter, which reads only the instance at index 1, with a setter,
		// which also reads the new value at index 3.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("troopName", get_troopName, set_troopName),
			new LuaField("battleLab", get_battleLab, set_battleLab),
			new LuaField("heroGrid", get_heroGrid, set_heroGrid),
			new LuaField("lobbyShare", get_lobbyShare, set_lobbyShare),
			new LuaField("mTroopType", get_mTroopType, set_mTroopType),
			new LuaField("mTroopHero", get_mTroopHero, set_mTroopHero),
		};

		LuaScriptMgr.RegisterLib(L, "TroopBtn", typeof(TroopBtn), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTroopBtn(IntPtr L)
	{
		// luaL_error raises a Lua error in the calling script; the zero result means no values
		// were pushed.
		LuaDLL.luaL_error(L, "TroopBtn class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One result, the Type pushed above.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		// A null here covers a nil argument and anything GetLuaObject cannot map to an object; the
		// Lua type of index 1 picks the message, so a plain table reads as an unknown member
		// rather than a nil index.
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name troopName");
			else
				LuaDLL.luaL_error(L, "attempt to index troopName on a nil value");
		}

		// Returning 1 tells Lua that exactly one value, the label, was pushed.
		LuaScriptMgr.Push(L, self.troopName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleLab");
			else
				LuaDLL.luaL_error(L, "attempt to index battleLab on a nil value");
		}

		// Same guard as troopName; only the member name in the messages differs.
		LuaScriptMgr.Push(L, self.battleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
		}

		// Pushes the grid reference as it is; a null field reaches Lua as whatever Push produces
		// for null.
		LuaScriptMgr.Push(L, self.heroGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyShare(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			else
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
		}

		// The getter works the same way for the atlas as for the label fields above.
		LuaScriptMgr.Push(L, self.lobbyShare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopType");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopType on a nil value");
		}

		// The enum value is pushed through the same Push overload as the object fields.
		LuaScriptMgr.Push(L, self.mTroopType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopHero(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopHero on a nil value");
		}

		LuaScriptMgr.Push(L, self.mTroopHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name troopName");
			else
				LuaDLL.luaL_error(L, "attempt to index troopName on a nil value");
		}

		// The new value is read from stack index 3 and converted with GetUnityObject to a UILabel;
		// setters return 0 because they push nothing.
		self.troopName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleLab");
			else
				LuaDLL.luaL_error(L, "attempt to index battleLab on a nil value");
		}

		self.battleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
		}

		// Index 3 must hold a UIGrid; the conversion and cast follow the same pattern as the label
		// setters.
		self.heroGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyShare(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			else
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
		}

		self.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTroopType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopType");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopType on a nil value");
		}

		// The enum is not a Unity object, so it is fetched with GetNetObject instead of
		// GetUnityObject.
		self.mTroopType = (TroopTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTroopHero(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		var self = (TroopBtn)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopHero on a nil value");
		}

		// Uses the Unity-object conversion, the same path as the UI fields.
		self.mTroopHero = (OnTroopHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(OnTroopHero));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly two arguments are accepted: the instance and the dictionary.
		LuaScriptMgr.CheckArgsCount(L, 2);
		var self = (TroopBtn)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TroopBtn");
		// The dictionary of TroopData keyed by int is passed straight to TroopBtn.Init without
		// being inspected here.
		var arg0 = (System.Collections.Generic.Dictionary<int, TroopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, TroopData>));
		self.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used, so two references to one component give true, and two
		// non-Unity values both become null and also compare true.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
