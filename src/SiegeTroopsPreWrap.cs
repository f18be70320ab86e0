/*
 * Binds SiegeTroopsPre to Lua: six fields each get a getter and a setter, and the methods are
 * Init, an erroring New, GetClassType and __eq. Accessors take the object from stack slot 1 and
 * raise a Lua error naming the field when it resolves to null. Setters read the assigned value
 * from slot 3 and cast it to the field's type: UILabel, UIGrid, UIAtlas, UISprite or OnTroopHero.
 * Init forwards two ints and a TroopData from Lua to SiegeTroopsPre.Init.
 */
using System;
using LuaInterface;

public class SiegeTroopsPreWrap
{
	/// <summary>
	/// Field names are registered exactly as spelled, including BackGroud, so Lua code must use
	/// these same strings. Each string maps to the callback beside it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSiegeTroopsPre),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("troopNameLab", get_troopNameLab, set_troopNameLab),
			new LuaField("battleLab", get_battleLab, set_battleLab),
			new LuaField("heroGrid", get_heroGrid, set_heroGrid),
			new LuaField("lobbyShare", get_lobbyShare, set_lobbyShare),
			new LuaField("BackGroud", get_BackGroud, set_BackGroud),
			new LuaField("mTroopHero", get_mTroopHero, set_mTroopHero),
		};

		LuaScriptMgr.RegisterLib(L, "SiegeTroopsPre", typeof(SiegeTroopsPre), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Lua's New always errors here, so instances reach Lua only as existing objects. Control never
	/// gets to the return, because luaL_error does not return.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSiegeTroopsPre(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SiegeTroopsPre class does not have a constructor function");
		return 0;
	}
    /// <summary>
    /// The Type object pushed by GetClassType.
    /// </summary>
    private static Type classType = typeof(SiegeTroopsPre);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 must resolve to a SiegeTroopsPre. A non-null object of any other type fails the cast
	/// with InvalidCastException before the null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		// The error message depends on what slot 1 held: a table gives the unknown-member text,
		// and anything else gives the nil-index text. luaL_error does not return, so the push only
		// runs when obj is set.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name troopNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index troopNameLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.troopNameLab);
		// One value was pushed, so the method returns 1.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleLab");
			else
				LuaDLL.luaL_error(L, "attempt to index battleLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.battleLab);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_troopNameLab, with the UIGrid held in heroGrid pushed instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.heroGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			else
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
		}

		LuaScriptMgr.Push(L, obj.lobbyShare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackGroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BackGroud");
			else
				LuaDLL.luaL_error(L, "attempt to index BackGroud on a nil value");
		}

		LuaScriptMgr.Push(L, obj.BackGroud);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTroopHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopHero on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mTroopHero);
		return 1;
	}

	/// <summary>
	/// The target comes from slot 1 and the new value from slot 3; slot 2 is never read. The method
	/// returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name troopNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index troopNameLab on a nil value");
		}

		// troopNameLab and battleLab both take a UILabel.
		obj.troopNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleLab");
			else
				LuaDLL.luaL_error(L, "attempt to index battleLab on a nil value");
		}

		obj.battleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
		}

		obj.heroGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			else
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
		}

		// lobbyShare holds a UIAtlas, unlike the label and sprite fields.
		obj.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BackGroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BackGroud");
			else
				LuaDLL.luaL_error(L, "attempt to index BackGroud on a nil value");
		}

		obj.BackGroud = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTroopHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsPre obj = (SiegeTroopsPre)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTroopHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mTroopHero on a nil value");
		}

		// The value must convert to OnTroopHero for the cast to succeed.
		obj.mTroopHero = (OnTroopHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(OnTroopHero));
		return 0;
	}

	/// <summary>
	/// CheckArgsCount requires exactly four stack values: self in slot 1, two numbers, and a
	/// TroopData in slot 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		SiegeTroopsPre obj = (SiegeTroopsPre)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SiegeTroopsPre");
		// Both numbers are cast to Int32, which truncates toward zero, so a Lua value of 2.9
		// arrives as 2 and -1.5 arrives as -1.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		TroopData arg2 = (TroopData)LuaScriptMgr.GetNetObject(L, 4, typeof(TroopData));
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Operands that are not UnityEngine.Object become null. Unity's == treats a destroyed object
	/// as null, so a destroyed instance compares equal to a non-Unity operand.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
