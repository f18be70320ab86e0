/*
 * Exposes the Unity component EquipStarSoulSynthResult to Lua scripts through LuaInterface.
 * Register builds one table of callable methods and one of field accessors, then passes both to
 * LuaScriptMgr.RegisterLib under the Lua name EquipStarSoulSynthResult. Each callback follows the
 * Lua C function convention: it reads its arguments from the stack behind L and returns how many
 * values it pushed. The field getters and setters share one null check on the object in slot 1.
 * QuitFunc and Init check the argument count first and then forward the call to the component's
 * own methods.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; the public constructor does nothing and no instance state is kept.
/// </summary>
public class EquipStarSoulSynthResultWrap
{
	public EquipStarSoulSynthResultWrap()
	{
	}

	/// <summary>
	/// The Type handed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(EquipStarSoulSynthResult);

	/// <summary>
	/// The string keys below are the names Lua code uses, so renaming one breaks any script that
	/// still uses the old key.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// __eq is the Lua equality metamethod name, so == between two wrapped objects in Lua is
		// routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("QuitFunc", new LuaCSFunction(EquipStarSoulSynthResultWrap.QuitFunc)),
			new LuaMethod("Init", new LuaCSFunction(EquipStarSoulSynthResultWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(EquipStarSoulSynthResultWrap._CreateEquipStarSoulSynthResult)),
			new LuaMethod("GetClassType", new LuaCSFunction(EquipStarSoulSynthResultWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(EquipStarSoulSynthResultWrap.Lua_Eq))
		};
		// Each field pairs a getter with a setter, so Lua code can both read and assign all six
		// component references.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", new LuaCSFunction(EquipStarSoulSynthResultWrap.get_iconSprite), new LuaCSFunction(EquipStarSoulSynthResultWrap.set_iconSprite)),
			new LuaField("starSoulNameLab", new LuaCSFunction(EquipStarSoulSynthResultWrap.get_starSoulNameLab), new LuaCSFunction(EquipStarSoulSynthResultWrap.set_starSoulNameLab)),
			new LuaField("attrGrid", new LuaCSFunction(EquipStarSoulSynthResultWrap.get_attrGrid), new LuaCSFunction(EquipStarSoulSynthResultWrap.set_attrGrid)),
			new LuaField("attrPrefab", new LuaCSFunction(EquipStarSoulSynthResultWrap.get_attrPrefab), new LuaCSFunction(EquipStarSoulSynthResultWrap.set_attrPrefab)),
			new LuaField("closeBtn", new LuaCSFunction(EquipStarSoulSynthResultWrap.get_closeBtn), new LuaCSFunction(EquipStarSoulSynthResultWrap.set_closeBtn)),
			new LuaField("okBtn", new LuaCSFunction(EquipStarSoulSynthResultWrap.get_okBtn), new LuaCSFunction(EquipStarSoulSynthResultWrap.set_okBtn))
		};
		LuaScriptMgr.RegisterLib(L, "EquipStarSoulSynthResult", typeof(EquipStarSoulSynthResult), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each static method as a callback that native code may call, which
	/// ahead-of-time compiled Unity builds need when Lua calls into C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEquipStarSoulSynthResult(IntPtr L)
	{
		// Calling New from Lua always raises this Lua error instead of building a component, so
		// Lua can only work with instances handed to it from C#.
		LuaDLL.luaL_error(L, "EquipStarSoulSynthResult class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One value, the System.Type, is pushed, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconSprite(IntPtr L)
	{
		// Slot 1 holds the object being indexed; the cast is to the component type, so a non-null
		// object of another type throws InvalidCastException here.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		// A null result means slot 1 did not map to a component. When slot 1 is a Lua table the
		// error names an unknown member; for any other type, such as nil, it reports indexing a
		// nil value.
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, equipStarSoulSynthResult.iconSprite);
		// Returns 1 because exactly one value, the current field, is left on the stack for Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starSoulNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSoulNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSoulNameLab on a nil value");
			}
		}
		// Same pattern as get_iconSprite, differing only in the field read and the UILabel type
		// argument given to Push.
		LuaScriptMgr.Push<UILabel>(L, equipStarSoulSynthResult.starSoulNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attrGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, equipStarSoulSynthResult.attrGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attrPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}
		// attrPrefab, closeBtn and okBtn are all pushed as GameObject, so Lua receives the object
		// itself rather than a component on it.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, equipStarSoulSynthResult.attrPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, equipStarSoulSynthResult.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_okBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, equipStarSoulSynthResult.okBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSprite(IntPtr L)
	{
		// Setters repeat the getters' null check, so assigning on nil or on an unmatched table
		// fails with the same messages.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		// The assigned value is read from index 3, with the object at 1; index 2 is not read,
		// matching the object, key, value order of a Lua __newindex call.
		equipStarSoulSynthResult.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Returns 0 because an assignment leaves nothing on the stack for Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starSoulNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSoulNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSoulNameLab on a nil value");
			}
		}
		equipStarSoulSynthResult.starSoulNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attrGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}
		// Unlike the getters, which push whatever the field holds, setters fetch the value through
		// GetUnityObject with the expected type and then cast it; the cast throws if a non-null
		// result is not a UIGrid.
		equipStarSoulSynthResult.attrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attrPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}
		equipStarSoulSynthResult.attrPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		equipStarSoulSynthResult.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_okBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)luaObject;
		if (equipStarSoulSynthResult == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		equipStarSoulSynthResult.okBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int QuitFunc(IntPtr L)
	{
		// Exactly one argument, the component itself, which a Lua call in colon form such as
		// obj:QuitFunc() supplies as self.
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipStarSoulSynthResult");
		equipStarSoulSynthResult.QuitFunc();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Expects exactly two arguments, the component in slot 1 and the synthesis data in slot 2,
		// as in obj:Init(list).
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipStarSoulSynthResult equipStarSoulSynthResult = (EquipStarSoulSynthResult)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipStarSoulSynthResult");
		// Slot 2 is read as a .NET object of the generic List type, so Lua must pass a
		// List<EquipInsciptionSoulPro>; the cast throws if a non-null object of another type comes
		// back.
		System.Collections.Generic.List<EquipInsciptionSoulPro> synthData = (System.Collections.Generic.List<EquipInsciptionSoulPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<EquipInsciptionSoulPro>));
		equipStarSoulSynthResult.Init(synthData);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are read with as, so any value that is not a UnityEngine.Object becomes
		// null: two such values compare equal, while one of them against a live component compares
		// unequal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used, so a destroyed component also compares equal
		// to null and to a non-Unity operand.
		bool b = obj == obj2;
		// Pushes the bool as the single result of the metamethod, hence the return of 1.
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
