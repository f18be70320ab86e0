/*
 * Exposes HeroConfig to Lua scripts under the global name "HeroConfig". Register builds one table
 * of callable methods (a constructor and a type query) and one table of properties, then hands
 * both to LuaScriptMgr.RegisterLib with object as the base type. Each property is a pair of
 * callbacks that read or write a static Int32 on HeroConfig, so every Lua object sees the same
 * values.
 */
using System;
using LuaInterface;

public class HeroConfigWrap
{
	public static void Register(IntPtr L)
	{
		// Names in this table become callable from Lua as HeroConfig.New and
		// HeroConfig.GetClassType.
		LuaMethod[] _regs = new LuaMethod[]
		{
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateHeroConfig)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))
		};

		// Each entry pairs a getter and a setter callback under the property name that Lua scripts
		// use.
		LuaField[] _fields = new LuaField[]
		{
			new LuaField("InitMainHero", new LuaInterface.LuaCSFunction(get_InitMainHero), new LuaInterface.LuaCSFunction(set_InitMainHero)),
			new LuaField("InitTroopID", new LuaInterface.LuaCSFunction(get_InitTroopID), new LuaInterface.LuaCSFunction(set_InitTroopID)),
			new LuaField("InitHeroLv", new LuaInterface.LuaCSFunction(get_InitHeroLv), new LuaInterface.LuaCSFunction(set_InitHeroLv)),
			new LuaField("InitHeroColor", new LuaInterface.LuaCSFunction(get_InitHeroColor), new LuaInterface.LuaCSFunction(set_InitHeroColor)),
			new LuaField("InitHeroStarLv", new LuaInterface.LuaCSFunction(get_InitHeroStarLv), new LuaInterface.LuaCSFunction(set_InitHeroStarLv)),
		};

		LuaScriptMgr.RegisterLib(L, "HeroConfig", typeof(HeroConfig), _regs, _fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The constructor takes no arguments, so any argument passed from Lua is rejected.
		if (count == 0)
		{
			HeroConfig obj = new HeroConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error instead of returning normally, so the return 0 is not
		// reached in practice.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the cached Type object stored in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitMainHero(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroConfig.InitMainHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitTroopID(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroConfig.InitTroopID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitHeroLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroConfig.InitHeroLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitHeroColor(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroConfig.InitHeroColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitHeroStarLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroConfig.InitHeroStarLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitMainHero(IntPtr L)
	{
		// The value is read from stack slot 3, after two values below it. A fractional Lua number
		// is truncated toward zero by the cast, so 2.7 is stored as 2.
		HeroConfig.InitMainHero = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitTroopID(IntPtr L)
	{
		HeroConfig.InitTroopID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitHeroLv(IntPtr L)
	{
		HeroConfig.InitHeroLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitHeroColor(IntPtr L)
	{
		HeroConfig.InitHeroColor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitHeroStarLv(IntPtr L)
	{
		HeroConfig.InitHeroStarLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// GetClassType reads this cached field instead of calling typeof on each call.
	/// </summary>
	static Type classType = typeof(HeroConfig);
}
