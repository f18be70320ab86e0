/*
 * Exposes EnemyHero to Lua: Register publishes Init, ClearHero, an erroring New, GetClassType and
 * __eq, plus getter and setter pairs for six UI fields. Every field accessor repeats the same null
 * guard on slot 1 before touching the object, and every setter takes its value from slot 3. Init
 * has two C# overloads, and its callback picks one by counting the values on the stack rather than
 * by checking their types. ClearHero and Init push nothing to Lua, while the getters, GetClassType
 * and Lua_Eq each push one value.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class EnemyHeroWrap
{
	/// <summary>
	/// This type object is pushed to Lua by GetClassType and is computed once, when the class is
	/// first used.
	/// </summary>
	private static Type classType = typeof(EnemyHero);

	public static void Register(IntPtr L)
	{
		// Init and ClearHero are instance methods called with self in slot 1; New, GetClassType
		// and __eq do not read a self argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(EnemyHeroWrap.Init)),
			new LuaMethod("ClearHero", new LuaCSFunction(EnemyHeroWrap.ClearHero)),
			new LuaMethod("New", new LuaCSFunction(EnemyHeroWrap._CreateEnemyHero)),
			new LuaMethod("GetClassType", new LuaCSFunction(EnemyHeroWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(EnemyHeroWrap.Lua_Eq))
		};
		// The Lua names of the six fields match the C# field names, and each field's getter and
		// setter share that name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroBack", new LuaCSFunction(EnemyHeroWrap.get_heroBack), new LuaCSFunction(EnemyHeroWrap.set_heroBack)),
			new LuaField("star", new LuaCSFunction(EnemyHeroWrap.get_star), new LuaCSFunction(EnemyHeroWrap.set_star)),
			new LuaField("lvLab", new LuaCSFunction(EnemyHeroWrap.get_lvLab), new LuaCSFunction(EnemyHeroWrap.set_lvLab)),
			new LuaField("sprite", new LuaCSFunction(EnemyHeroWrap.get_sprite), new LuaCSFunction(EnemyHeroWrap.set_sprite)),
			new LuaField("abcsSpr", new LuaCSFunction(EnemyHeroWrap.get_abcsSpr), new LuaCSFunction(EnemyHeroWrap.set_abcsSpr)),
			new LuaField("captainSpr", new LuaCSFunction(EnemyHeroWrap.get_captainSpr), new LuaCSFunction(EnemyHeroWrap.set_captainSpr))
		};
		// Both arrays are handed to LuaScriptMgr under the name EnemyHero, together with the
		// wrapped type.
		LuaScriptMgr.RegisterLib(L, "EnemyHero", typeof(EnemyHero), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Lua code cannot construct an EnemyHero through this table, because New always raises an
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEnemyHero(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EnemyHero class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, EnemyHeroWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroBack(IntPtr L)
	{
		// GetLuaObject fetches the C# object behind slot 1; the direct cast that follows throws if
		// it is a non-null object of some other type.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		// luaL_error does not return, so the push below runs only for a non-null target; a table
		// in slot 1 means the member name was not found, and anything else means indexing nil.
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBack on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, enemyHero.heroBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_star(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
			}
		}
		// star is a UIGrid rather than a sprite, so it is pushed with the UIGrid overload.
		LuaScriptMgr.Push<UIGrid>(L, enemyHero.star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}
		// lvLab is the only UILabel field.
		LuaScriptMgr.Push<UILabel>(L, enemyHero.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, enemyHero.sprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_abcsSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, enemyHero.abcsSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_captainSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, enemyHero.captainSpr);
		return 1;
	}

	/// <summary>
	/// Setters read the assigned value from slot 3 and leave slot 2 unread; the value is fetched as
	/// a UISprite and cast through UnityEngine.Object to the field type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroBack(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBack on a nil value");
			}
		}
		enemyHero.heroBack = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_star(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
			}
		}
		// The setter for star requests a UIGrid, so the cast matches the field type.
		enemyHero.star = (UIGrid)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}
		enemyHero.lvLab = (UILabel)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}
		enemyHero.sprite = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_abcsSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}
		enemyHero.abcsSpr = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_captainSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EnemyHero enemyHero = (EnemyHero)luaObject;
		if (enemyHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}
		enemyHero.captainSpr = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// The overload is chosen only by argument count: three values select Init(HeroData,
		// TroopData) and four select Init(ArenaHero, int, List<ArenaHero>). For example, a Lua
		// call hero:Init(h, t) leaves self plus two arguments, which gives 3.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 3)
		{
			// Slot 1 is self, fetched by the type name EnemyHero; slots 2 and 3 are read as .NET
			// objects of the requested types.
			EnemyHero enemyHero = (EnemyHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EnemyHero");
			HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
			TroopData troopData = (TroopData)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopData));
			enemyHero.Init(heroData, troopData);
			result = 0;
		}
		else if (num == 4)
		{
			EnemyHero enemyHero2 = (EnemyHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EnemyHero");
			ArenaHero arenaHero = (ArenaHero)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaHero));
			// The int cast truncates the Lua number toward zero, so 2.9 becomes 2 and -1.5 becomes
			// -1.
			int item = (int)LuaScriptMgr.GetNumber(L, 3);
			// Slot 4 is requested as a List<ArenaHero> .NET object.
			List<ArenaHero> arenaTierHeros = (List<ArenaHero>)LuaScriptMgr.GetNetObject(L, 4, typeof(List<ArenaHero>));
			enemyHero2.Init(arenaHero, item, arenaTierHeros);
			result = 0;
		}
		else
		{
			// Any other count, including a call with only self, raises an error; result is set
			// here only so the method has a return value.
			LuaDLL.luaL_error(L, "invalid arguments to method: EnemyHero.Init");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearHero(IntPtr L)
	{
		// It expects exactly self plus one atlas argument, matching a call like
		// hero:ClearHero(atlas).
		LuaScriptMgr.CheckArgsCount(L, 2);
		EnemyHero enemyHero = (EnemyHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EnemyHero");
		UIAtlas atlas = (UIAtlas)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIAtlas)));
		enemyHero.ClearHero(atlas);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// It takes exactly the two operands that the __eq metamethod supplies, and the boolean
		// from Unity's == is its single result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
