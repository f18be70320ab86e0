/*
 * Exposes ShipHero to Lua under the global name ShipHero. Register builds a method table and a
 * member table of static callbacks and passes them to LuaScriptMgr.RegisterLib with HotFixBridge
 * as the base type. The callbacks are private and referenced only from Register, so Lua can reach
 * them only after Register has run on the state L. Each callback follows the Lua C function
 * contract: it reads its arguments from the stack of L, with the ShipHero in slot 1, and returns
 * how many values it pushed back. The only state they share is the cached classType.
 */
using System;
using LuaInterface;

public class ShipHeroWrap
{
	public ShipHeroWrap()
	{
	}

	/// <summary>
	/// GetClassType pushes this value, and it is the same type that Register passes to RegisterLib.
	/// </summary>
	private static Type classType = typeof(ShipHero);

	public static void Register(IntPtr L)
	{
		// Each Lua name on the left is bound to the static callback on its right. The name __eq is
		// the standard Lua metamethod key used for == between two values.
		LuaMethod[] arrayLuaMethod = new LuaMethod[]
		{
			new LuaMethod("InitClear", new LuaCSFunction(ShipHeroWrap.InitClear)),
			new LuaMethod("InitHero", new LuaCSFunction(ShipHeroWrap.InitHero)),
			new LuaMethod("New", new LuaCSFunction(ShipHeroWrap._CreateShipHero)),
			new LuaMethod("GetClassType", new LuaCSFunction(ShipHeroWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(ShipHeroWrap.Lua_Eq))
		};
		// Each entry pairs a member name with a getter and a setter. All three members are UI
		// components that Lua can both read and replace.
		LuaField[] arrayLuaField = new LuaField[]
		{
			new LuaField("mHeroSpr", new LuaCSFunction(ShipHeroWrap.get_mHeroSpr), new LuaCSFunction(ShipHeroWrap.set_mHeroSpr)),
			new LuaField("kuangSpr", new LuaCSFunction(ShipHeroWrap.get_kuangSpr), new LuaCSFunction(ShipHeroWrap.set_kuangSpr)),
			new LuaField("onTroopLab", new LuaCSFunction(ShipHeroWrap.get_onTroopLab), new LuaCSFunction(ShipHeroWrap.set_onTroopLab))
		};
		LuaScriptMgr.RegisterLib(L, "ShipHero", typeof(ShipHero), arrayLuaMethod, arrayLuaField, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateShipHero(IntPtr L)
	{
		// New always raises a Lua error, so Lua scripts cannot construct a ShipHero. In standard
		// Lua, luaL_error does not return normally, so the return below is not reached.
		LuaDLL.luaL_error(L, "ShipHero class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Returns exactly one value: the System.Type of ShipHero.
		LuaScriptMgr.Push(L, ShipHeroWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipHero shipHero = (ShipHero)luaObject;
		// A null object leads to one of two messages. If slot 1 is a Lua table, the error reports
		// an unknown member. Anything else, such as nil, is reported as indexing a nil value.
		if (shipHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroSpr on a nil value");
			}
		}
		// Pushes the sprite typed as UISprite and reports one return value.
		LuaScriptMgr.Push<UISprite>(L, shipHero.mHeroSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kuangSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipHero shipHero = (ShipHero)luaObject;
		if (shipHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, shipHero.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onTroopLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipHero shipHero = (ShipHero)luaObject;
		if (shipHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onTroopLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onTroopLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, shipHero.onTroopLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipHero shipHero = (ShipHero)luaObject;
		if (shipHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroSpr on a nil value");
			}
		}
		// Slot 2 is skipped. The assigned value is read from slot 3 and fetched as a UISprite.
		shipHero.mHeroSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// An assignment gives nothing back to Lua, so the count is 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_kuangSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipHero shipHero = (ShipHero)luaObject;
		if (shipHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}
		shipHero.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onTroopLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipHero shipHero = (ShipHero)luaObject;
		if (shipHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onTroopLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onTroopLab on a nil value");
			}
		}
		shipHero.onTroopLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitClear(IntPtr L)
	{
		// Expects exactly two stack values: the ShipHero as self in slot 1 and a UIAtlas in slot
		// 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShipHero shipHero = (ShipHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShipHero");
		UIAtlas mAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIAtlas));
		shipHero.InitClear(mAtlas);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitHero(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Picks an overload by argument types. With two values, the HeroPro signature is checked
		// first and the HeroData signature second, and the first match calls its C# overload. For
		// example, (hero, heroData) fails the first CheckTypes and runs the second branch. Any
		// other count or type pair falls through to the error.
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ShipHero), typeof(HeroPro)))
		{
			ShipHero shipHero = (ShipHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShipHero");
			HeroPro createDataNoBattle = (HeroPro)LuaScriptMgr.GetLuaObject(L, 2);
			shipHero.InitHero(createDataNoBattle);
			return 0;
		}
		else if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ShipHero), typeof(HeroData)))
		{
			ShipHero shipHero2 = (ShipHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShipHero");
			HeroData data = (HeroData)LuaScriptMgr.GetLuaObject(L, 2);
			shipHero2.InitHero(data);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ShipHero.InitHero");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both sides are cast with as, so any value that is not a UnityEngine.Object becomes null.
		// UnityEngine.Object's == operator also treats a destroyed object as equal to null. As a
		// result, two non-Unity values, or a destroyed object and nil, compare true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
