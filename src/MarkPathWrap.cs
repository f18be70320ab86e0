/*
 * Exposes a MarkPath component to Lua scripts. Register publishes a library named MarkPath whose
 * methods and fields all route to the static callbacks below. Each field getter reads the receiver
 * from Lua stack slot 1, casts it to MarkPath and pushes one member back. Each setter takes the
 * same receiver and stores the value found at slot 3. Init and __eq check for exactly two
 * arguments, and New always raises an error, so Lua cannot construct a MarkPath through this
 * table. The only shared state is the cached classType that GetClassType pushes.
 */
using LuaInterface;
using System;
using UnityEngine;

public class MarkPathWrap
{
	/// <summary>
	/// Builds the method and field tables and hands them, with the MarkPath type and the
	/// HotFixBridge type, to LuaScriptMgr.RegisterLib under the Lua name MarkPath.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible names map to callbacks here. "__eq" is the Lua equality metamethod, so ==
		// between two of these values runs Lua_Eq instead of Lua's default identity test.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(MarkPathWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(MarkPathWrap._CreateMarkPath)),
			new LuaMethod("GetClassType", new LuaCSFunction(MarkPathWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(MarkPathWrap.Lua_Eq))
		};
		// Each entry pairs a member name with its getter and setter. A name left out of this table
		// has no Lua accessor, even if MarkPath declares it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", new LuaCSFunction(MarkPathWrap.get_iconSprite), new LuaCSFunction(MarkPathWrap.set_iconSprite)),
			new LuaField("iconBoundSprite", new LuaCSFunction(MarkPathWrap.get_iconBoundSprite), new LuaCSFunction(MarkPathWrap.set_iconBoundSprite)),
			new LuaField("attrSpr", new LuaCSFunction(MarkPathWrap.get_attrSpr), new LuaCSFunction(MarkPathWrap.set_attrSpr)),
			new LuaField("markElem", new LuaCSFunction(MarkPathWrap.get_markElem), new LuaCSFunction(MarkPathWrap.set_markElem)),
			new LuaField("markGrid", new LuaCSFunction(MarkPathWrap.get_markGrid), new LuaCSFunction(MarkPathWrap.set_markGrid)),
			new LuaField("prefab", new LuaCSFunction(MarkPathWrap.get_prefab), new LuaCSFunction(MarkPathWrap.set_prefab)),
			new LuaField("addBtn", new LuaCSFunction(MarkPathWrap.get_addBtn), new LuaCSFunction(MarkPathWrap.set_addBtn)),
			new LuaField("grid", new LuaCSFunction(MarkPathWrap.get_grid), new LuaCSFunction(MarkPathWrap.set_grid)),
			new LuaField("markChipLab", new LuaCSFunction(MarkPathWrap.get_markChipLab), new LuaCSFunction(MarkPathWrap.set_markChipLab)),
			new LuaField("markNameLab", new LuaCSFunction(MarkPathWrap.get_markNameLab), new LuaCSFunction(MarkPathWrap.set_markNameLab)),
			new LuaField("markPathBuyScript", new LuaCSFunction(MarkPathWrap.get_markPathBuyScript), new LuaCSFunction(MarkPathWrap.set_markPathBuyScript))
		};
		// HotFixBridge is passed as the last argument to RegisterLib. Its role is decided inside
		// RegisterLib.
		LuaScriptMgr.RegisterLib(L, "MarkPath", typeof(MarkPath), reg, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs MarkPath.New. It raises a Lua error on every call, so scripts cannot create instances
	/// through this library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMarkPath(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MarkPath class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached System.Type from classType and reports one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, MarkPathWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback: slot 1 holds the receiver, and the result is
	/// one pushed value, so the callback returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconSprite(IntPtr L)
	{
		// GetLuaObject yields the C# object bound to slot 1. If that object is not a MarkPath, the
		// explicit cast throws InvalidCastException.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		// A null receiver raises a Lua error. The message depends on the Lua type in slot 1: a
		// plain table gets "unknown member name", and any other value gets "attempt to index ...
		// on a nil value".
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		// Pushes the UISprite reference itself. A null field reaches Lua as whatever Push produces
		// for null.
		LuaScriptMgr.Push<UISprite>(L, markPath.iconSprite);
		return 1;
	}

	/// <summary>
	/// Same receiver check as get_iconSprite, for the iconBoundSprite member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconBoundSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, markPath.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attrSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, markPath.attrSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_markElem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markElem on a nil value");
			}
		}
		// markElem is an array, so PushArray is used here in place of the single-object Push.
		// Setting the field goes through GetArrayObject<GameObject>.
		LuaScriptMgr.PushArray(L, markPath.markElem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_markGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markGrid on a nil value");
			}
		}
		// markGrid, prefab and addBtn are pushed as GameObject. grid is a UIGrid and markChipLab a
		// CoinChangeEffect, each pushed with its own generic type.
		LuaScriptMgr.Push<GameObject>(L, markPath.markGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, markPath.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_addBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, markPath.addBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, markPath.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_markChipLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markChipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markChipLab on a nil value");
			}
		}
		LuaScriptMgr.Push<CoinChangeEffect>(L, markPath.markChipLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_markNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markNameLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, markPath.markNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_markPathBuyScript(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markPathBuyScript");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markPathBuyScript on a nil value");
			}
		}
		// Pushes the MarkPathBuyScript reference. A script can call its own wrapped members only
		// if that type is registered elsewhere.
		LuaScriptMgr.Push<MarkPathBuyScript>(L, markPath.markPathBuyScript);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback: slot 1 is the receiver, slot 2 the member name
	/// from the indexing assignment, and slot 3 the new value. Returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		// GetUnityObject reads slot 3 as the requested Unity type. The result is cast explicitly,
		// so a wrong component type throws instead of being stored.
		markPath.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconBoundSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}
		markPath.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attrSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}
		markPath.attrSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_markElem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markElem on a nil value");
			}
		}
		// Reads the Lua value at slot 3 as a GameObject array and replaces the whole markElem
		// array.
		markPath.markElem = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_markGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markGrid on a nil value");
			}
		}
		markPath.markGrid = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		markPath.prefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_addBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
			}
		}
		markPath.addBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		markPath.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_markChipLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markChipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markChipLab on a nil value");
			}
		}
		// markChipLab is typed CoinChangeEffect, so a UILabel or other component assigned from Lua
		// fails the cast.
		markPath.markChipLab = (CoinChangeEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(CoinChangeEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_markNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markNameLab on a nil value");
			}
		}
		markPath.markNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_markPathBuyScript(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPath markPath = (MarkPath)luaObject;
		if (markPath == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markPathBuyScript");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markPathBuyScript on a nil value");
			}
		}
		// Stores the buy-script component read from slot 3 into markPathBuyScript.
		markPath.markPathBuyScript = (MarkPathBuyScript)LuaScriptMgr.GetUnityObject(L, 3, typeof(MarkPathBuyScript));
		return 0;
	}

	/// <summary>
	/// Backs the Lua call path:Init(card): slot 1 is the MarkPath self, and slot 2 is the card
	/// passed to MarkPath.Init.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Requires exactly two stack values. Calling it with a dot and no self leaves only one
		// value and fails here.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads slot 1 as the method's self, and the "MarkPath" string names
		// the expected type.
		MarkPath markPath = (MarkPath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkPath");
		// ICard is read with GetNetObject rather than GetUnityObject, so the card is handled as a
		// plain .NET object.
		ICard card = (ICard)LuaScriptMgr.GetNetObject(L, 2, typeof(ICard));
		// Nothing is pushed, so the Lua call returns no values.
		markPath.Init(card);
		return 0;
	}

	/// <summary>
	/// Equality handler for ==. Both operands are read as UnityEngine.Object and compared with
	/// Unity's overloaded ==. The boolean result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// The as cast turns any value that is not a UnityEngine.Object into null. Two such values
		// therefore compare equal, and so would one of them compared with a destroyed Unity
		// object, because Unity's == treats destroyed objects as null.
		UnityEngine.Object obj = luaObject as UnityEngine.Object;
		object luaObject2 = LuaScriptMgr.GetLuaObject(L, 2);
		UnityEngine.Object b = luaObject2 as UnityEngine.Object;
		// Uses Unity's operator == because both operands are typed UnityEngine.Object. For two
		// live objects this is an identity test: two different MarkPath components with identical
		// fields still give false.
		bool b2 = obj == b;
		LuaScriptMgr.Push(L, b2);
		return 1;
	}

	/// <summary>
	/// Cached at class initialization so GetClassType pushes the same Type instance on every call.
	/// </summary>
	private static Type classType = typeof(MarkPath);
}
