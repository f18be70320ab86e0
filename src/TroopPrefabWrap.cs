/*
 * Exposes TroopPrefab instances to Lua as a library named "TroopPrefab". Register builds two
 * tables and hands both to LuaScriptMgr.RegisterLib: methods (InitHero, New, GetClassType, __eq)
 * and field accessors, each a getter/setter pair. Every callback reads its arguments from the Lua
 * stack, with the TroopPrefab itself at slot 1. It returns how many values it pushed: 1 for
 * getters and GetClassType, 0 for setters and InitHero. The callbacks are reachable from Lua only
 * after Register has run against the state.
 */
using UnityEngine;
using System;
using LuaInterface;

public class TroopPrefabWrap
{
	/// <summary>
	/// Cached once per class load, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(TroopPrefab);

	public static void Register(IntPtr L)
	{
		// The "__eq" entry uses Lua's metamethod name for the == operator, so comparing two
		// wrapped values with == in Lua is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitHero", InitHero),
			new LuaMethod("New", _CreateTroopPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry maps a Lua-side member name to a getter and a setter. Reading a member calls
		// the getter, and assigning to it calls the setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("troopSetBtn", get_troopSetBtn, set_troopSetBtn),
			new LuaField("battleNumLab", get_battleNumLab, set_battleNumLab),
			new LuaField("troopNameLab", get_troopNameLab, set_troopNameLab),
			new LuaField("rubbishLab", get_rubbishLab, set_rubbishLab),
			new LuaField("lvLimitLab", get_lvLimitLab, set_lvLimitLab),
			new LuaField("BackGroud", get_BackGroud, set_BackGroud),
			new LuaField("button", get_button, set_button),
			new LuaField("combineId", get_combineId, set_combineId),
			new LuaField("sieHeroList", get_sieHeroList, set_sieHeroList),
		};

		// TroopPrefab is registered with HotFixBridge as the final type argument, whereas
		// TroopTypePro passes object in the same position.
		LuaScriptMgr.RegisterLib(L, "TroopPrefab", typeof(TroopPrefab), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTroopPrefab(IntPtr L)
	{
		LuaDLL.luaL_error(L, "TroopPrefab class does not have a constructor function");
		// Reached only if luaL_error returns, which standard Lua's luaL_error does not do, since
		// it unwinds out of the call.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopSetBtn(IntPtr L)
	{
		// Slot 1 holds the indexed value. If GetLuaObject yields an object of another C# type, the
		// cast throws InvalidCastException rather than producing null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			// The message depends on what sat in slot 1. A Lua table that is not a TroopPrefab
			// reports an unknown member, while nil or anything else reports indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopSetBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopSetBtn on a nil value");
			}
		}

		// Reached only when obj is non-null, because each error branch above raises and leaves the
		// function.
		LuaScriptMgr.Push(L, obj.troopSetBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battleNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battleNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.battleNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.troopNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rubbishLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rubbishLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rubbishLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rubbishLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLimitLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLimitLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLimitLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLimitLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackGroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BackGroud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BackGroud on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BackGroud);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.button);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_combineId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name combineId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index combineId on a nil value");
			}
		}

		// combineId is an int and arrives in Lua as a number. It is written back through
		// set_combineId, which truncates.
		LuaScriptMgr.Push(L, obj.combineId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sieHeroList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sieHeroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sieHeroList on a nil value");
			}
		}

		// This getter is the only one that uses PushObject, and it hands Lua the List<SiegeHero>
		// object itself.
		LuaScriptMgr.PushObject(L, obj.sieHeroList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopSetBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopSetBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopSetBtn on a nil value");
			}
		}

		// Setters take the new value from slot 3 and never read slot 2. GetUnityObject is asked
		// for a GameObject, and the result is then cast to that type.
		obj.troopSetBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battleNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battleNumLab on a nil value");
			}
		}

		// Uses the same pattern with UILabel as the requested and cast type. troopNameLab,
		// rubbishLab and lvLimitLab below follow it too.
		obj.battleNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopNameLab on a nil value");
			}
		}

		obj.troopNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rubbishLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rubbishLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rubbishLab on a nil value");
			}
		}

		obj.rubbishLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLimitLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLimitLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLimitLab on a nil value");
			}
		}

		obj.lvLimitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BackGroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BackGroud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BackGroud on a nil value");
			}
		}

		// BackGroud and button are both UISprite fields, so both setters request and cast to
		// UISprite.
		obj.BackGroud = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
			}
		}

		obj.button = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_combineId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name combineId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index combineId on a nil value");
			}
		}

		// The double from Lua is cast to int, which truncates toward zero. For example, 7.8
		// becomes 7 and -1.5 becomes -1.
		obj.combineId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sieHeroList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopPrefab obj = (TroopPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sieHeroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sieHeroList on a nil value");
			}
		}

		// The list is fetched as a plain .NET object of the requested generic type rather than as
		// a Unity object.
		obj.sieHeroList = (System.Collections.Generic.List<SiegeHero>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SiegeHero>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		// Picks the overload by the argument count, and that count includes self at slot 1. Four
		// values select InitHero(int, TroopData, int). Five select InitHero(TroopData, int, int,
		// TroopTypeEnum).
		int count = LuaDLL.lua_gettop(L);

		if (count == 4)
		{
			TroopPrefab obj = (TroopPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TroopPrefab");
			// Both int arguments are cast from Lua numbers and truncate toward zero, so 2.9 passed
			// here becomes 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			TroopData arg1 = (TroopData)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopData));
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.InitHero(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			TroopPrefab obj = (TroopPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TroopPrefab");
			TroopData arg0 = (TroopData)LuaScriptMgr.GetNetObject(L, 2, typeof(TroopData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The enum is fetched as a boxed object and unboxed by the cast. It is not converted
			// from a Lua number here.
			TroopTypeEnum arg3 = (TroopTypeEnum)LuaScriptMgr.GetNetObject(L, 5, typeof(TroopTypeEnum));
			obj.InitHero(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			// Any other count raises. For example, a call with only self and two arguments gives a
			// count of 3 and lands here.
			LuaDLL.luaL_error(L, "invalid arguments to method: TroopPrefab.InitHero");
		}

		// InitHero pushes nothing, so Lua receives no return values on either path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Requires exactly two operands, the two sides of the == comparison.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A value that is not a UnityEngine.Object becomes null through the as cast. So two such
		// values compare equal, and Unity's overloaded == also makes a destroyed object equal to
		// null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
