/*
 * Lets Lua read and assign the UI references held by a KnightExpeditionEnemyInformation component.
 * Register pairs each of eight members with a getter and a setter, then registers them together
 * with New, GetClassType and __eq under the global name KnightExpeditionEnemyInformation.
 * HotFixBridge is named as the base type. Every accessor takes the instance from Lua stack slot 1.
 * Getters push one typed value and return 1; setters read the new value from slot 3 and return 0.
 * The accessors add nothing beyond the null check and the typed conversion, so any side effect of
 * an assignment comes from the component's own member.
 */
using System;
using LuaInterface;
using UnityEngine;

public class KnightExpeditionEnemyInformationWrap
{
	public KnightExpeditionEnemyInformationWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		// The method table holds only construction, type lookup and the __eq metamethod; the rest
		// of this wrapper works through the field table below.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(KnightExpeditionEnemyInformationWrap._CreateKnightExpeditionEnemyInformation)),
			new LuaMethod("GetClassType", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.Lua_Eq))
		};
		// Every entry supplies both a getter and a setter, so each member can be read and assigned
		// from Lua. A getter and setter sharing a name must touch the same member and agree on its
		// type.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("thisPopViewCloseBtn", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_thisPopViewCloseBtn), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_thisPopViewCloseBtn)),
			new LuaField("challengBtn", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_challengBtn), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_challengBtn)),
			new LuaField("levelLabel", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_levelLabel), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_levelLabel)),
			new LuaField("enemyIconInformationGrid", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_enemyIconInformationGrid), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_enemyIconInformationGrid)),
			new LuaField("enemyIconPrefab", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_enemyIconPrefab), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_enemyIconPrefab)),
			new LuaField("lvLabel", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_lvLabel), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_lvLabel)),
			new LuaField("enemyHeroNameLabel", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_enemyHeroNameLabel), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_enemyHeroNameLabel)),
			new LuaField("enemyHeroFightLabel", new LuaCSFunction(KnightExpeditionEnemyInformationWrap.get_enemyHeroFightLabel), new LuaCSFunction(KnightExpeditionEnemyInformationWrap.set_enemyHeroFightLabel))
		};
		// The last argument names HotFixBridge as the base type recorded for this class.
		LuaScriptMgr.RegisterLib(L, "KnightExpeditionEnemyInformation", typeof(KnightExpeditionEnemyInformation), reg, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateKnightExpeditionEnemyInformation(IntPtr L)
	{
		// Always raises a Lua error instead of constructing, so instances cannot be made through
		// New.
		LuaDLL.luaL_error(L, "KnightExpeditionEnemyInformation class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType, giving Lua the System.Type of the component.
		LuaScriptMgr.Push(L, KnightExpeditionEnemyInformationWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_thisPopViewCloseBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// The explicit cast throws if slot 1 holds a managed object of some other type. A null
		// result goes to the Lua error branch below instead.
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table in slot 1 means a lookup on a Lua-side table that is not the wrapped
			// component, so the message names an unknown member. Any other value, such as nil,
			// gets the nil-index message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name thisPopViewCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index thisPopViewCloseBtn on a nil value");
			}
		}
		// Push<GameObject> sends the stored reference to Lua typed as GameObject, which is the
		// same type set_thisPopViewCloseBtn reads back.
		LuaScriptMgr.Push<GameObject>(L, knightExpeditionEnemyInformation.thisPopViewCloseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_challengBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengBtn on a nil value");
			}
		}
		// challengBtn is also pushed as a GameObject, matching the conversion in set_challengBtn.
		LuaScriptMgr.Push<GameObject>(L, knightExpeditionEnemyInformation.challengBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_levelLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}
		// levelLabel and lvLabel are separate members, each with its own getter and setter, and
		// are not aliases of one another.
		LuaScriptMgr.Push<UILabel>(L, knightExpeditionEnemyInformation.levelLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyIconInformationGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyIconInformationGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyIconInformationGrid on a nil value");
			}
		}
		// The grid is pushed as UIGrid, the same type the setter asks for when converting slot 3.
		LuaScriptMgr.Push<UIGrid>(L, knightExpeditionEnemyInformation.enemyIconInformationGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyIconPrefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyIconPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyIconPrefab on a nil value");
			}
		}
		// enemyIconPrefab is typed EnemyIconInformationHero on both sides, and the setter requests
		// that type from slot 3.
		LuaScriptMgr.Push<EnemyIconInformationHero>(L, knightExpeditionEnemyInformation.enemyIconPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, knightExpeditionEnemyInformation.lvLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyHeroNameLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHeroNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHeroNameLabel on a nil value");
			}
		}
		// Both hero labels follow the UILabel pattern used by levelLabel and lvLabel.
		LuaScriptMgr.Push<UILabel>(L, knightExpeditionEnemyInformation.enemyHeroNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyHeroFightLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHeroFightLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHeroFightLabel on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, knightExpeditionEnemyInformation.enemyHeroFightLabel);
		// As in every getter, exactly one value has been pushed, so 1 is returned.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_thisPopViewCloseBtn(IntPtr L)
	{
		// Setters receive the instance in slot 1, the member name in slot 2 and the assigned value
		// in slot 3, following Lua's __newindex argument order. That order is why slot 3 is read
		// below.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name thisPopViewCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index thisPopViewCloseBtn on a nil value");
			}
		}
		// GetUnityObject converts slot 3 to a GameObject, and the result is cast and stored with
		// no further check.
		knightExpeditionEnemyInformation.thisPopViewCloseBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_challengBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengBtn on a nil value");
			}
		}
		// The assigned value replaces the reference held in challengBtn; nothing is done with the
		// previous value.
		knightExpeditionEnemyInformation.challengBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_levelLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}
		// The value is fetched as UILabel and written to levelLabel only; assigning lvLabel goes
		// through set_lvLabel.
		knightExpeditionEnemyInformation.levelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyIconInformationGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyIconInformationGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyIconInformationGrid on a nil value");
			}
		}
		// Converted with typeof(UIGrid), so the value in slot 3 must resolve to that component
		// type.
		knightExpeditionEnemyInformation.enemyIconInformationGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyIconPrefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyIconPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyIconPrefab on a nil value");
			}
		}
		// Asks GetUnityObject for EnemyIconInformationHero before storing it in enemyIconPrefab.
		knightExpeditionEnemyInformation.enemyIconPrefab = (EnemyIconInformationHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(EnemyIconInformationHero));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}
		// Writes lvLabel independently of levelLabel, even though both hold a UILabel.
		knightExpeditionEnemyInformation.lvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyHeroNameLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHeroNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHeroNameLabel on a nil value");
			}
		}
		// Stores the converted UILabel in enemyHeroNameLabel; the fight label has its own setter
		// below.
		knightExpeditionEnemyInformation.enemyHeroNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyHeroFightLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionEnemyInformation knightExpeditionEnemyInformation = (KnightExpeditionEnemyInformation)obj;
		if (knightExpeditionEnemyInformation == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHeroFightLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHeroFightLabel on a nil value");
			}
		}
		knightExpeditionEnemyInformation.enemyHeroFightLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		// Returns 0 because an assignment leaves no results on the Lua stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// The __eq metamethod is called with two operands, and the count check enforces exactly
		// that.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are reduced to UnityEngine.Object before comparing with Unity's overloaded
		// equality operator. Under that operator, a destroyed component compares equal to a null
		// reference.
		bool b = @object == object2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Initialized once with the class and returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(KnightExpeditionEnemyInformation);
}
