/*
 * Exposes the SynthManager component to Lua. Register builds one table of callable methods and one
 * of field accessors, and hands both to LuaScriptMgr.RegisterLib under the global name
 * "SynthManager". Each accessor reads the instance from stack slot 1. A getter then pushes one
 * field value, and a setter assigns the value found in slot 3 and pushes nothing. Lua cannot build
 * a SynthManager through New, so scripts work with instances passed in from C#: they can call Init
 * with an ItemType and compare two instances through the "__eq" entry.
 */
using System;
using LuaInterface;

public class SynthManagerWrap
{
	/// <summary>
	/// Registration makes the names below visible to Lua scripts under "SynthManager". A member
	/// left out of these two arrays cannot be reached through this wrapper.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New, Init and GetClassType are called as functions. "__eq" is a Lua metamethod name, so
		// Lua's == operator invokes it rather than a call by name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(SynthManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(SynthManagerWrap._CreateSynthManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(SynthManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(SynthManagerWrap.Lua_Eq))
		};
		// Each entry pairs a getter with a setter. Seven fields hold UnityEngine.GameObject
		// values, scrollView holds a UIScrollView and grid holds a UIGrid.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroChipBtn", new LuaCSFunction(SynthManagerWrap.get_heroChipBtn), new LuaCSFunction(SynthManagerWrap.set_heroChipBtn)),
			new LuaField("gemBtn", new LuaCSFunction(SynthManagerWrap.get_gemBtn), new LuaCSFunction(SynthManagerWrap.set_gemBtn)),
			new LuaField("equipChipBtn", new LuaCSFunction(SynthManagerWrap.get_equipChipBtn), new LuaCSFunction(SynthManagerWrap.set_equipChipBtn)),
			new LuaField("redPointOfHeroChip", new LuaCSFunction(SynthManagerWrap.get_redPointOfHeroChip), new LuaCSFunction(SynthManagerWrap.set_redPointOfHeroChip)),
			new LuaField("redPointOfGem", new LuaCSFunction(SynthManagerWrap.get_redPointOfGem), new LuaCSFunction(SynthManagerWrap.set_redPointOfGem)),
			new LuaField("redPointOfEquipChip", new LuaCSFunction(SynthManagerWrap.get_redPointOfEquipChip), new LuaCSFunction(SynthManagerWrap.set_redPointOfEquipChip)),
			new LuaField("prefab", new LuaCSFunction(SynthManagerWrap.get_prefab), new LuaCSFunction(SynthManagerWrap.set_prefab)),
			new LuaField("scrollView", new LuaCSFunction(SynthManagerWrap.get_scrollView), new LuaCSFunction(SynthManagerWrap.set_scrollView)),
			new LuaField("grid", new LuaCSFunction(SynthManagerWrap.get_grid), new LuaCSFunction(SynthManagerWrap.set_grid))
		};
		// RegisterLib receives the Lua-visible name, the CLR type, both tables, and HotFixBridge
		// as its last type argument.
		LuaScriptMgr.RegisterLib(L, "SynthManager", typeof(SynthManager), regs, fields, typeof(HotFixBridge));
	}
	/// <summary>
	/// Backs SynthManager.New. It never creates an object and always raises a Lua error, so
	/// instances have to reach Lua from the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSynthManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SynthManager class does not have a constructor function");
		return 0;
	}
	/// <summary>
	/// Returns one value to Lua: the cached classType field, which is typeof(SynthManager).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SynthManagerWrap.classType);
		return 1;
	}
	/// <summary>
	/// Every getter follows this pattern. Slot 1 holds the value being indexed, and GetLuaObject
	/// maps it back to its C# object. The cast accepts only a SynthManager or null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroChipBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		// A null instance is reported according to the Lua type of slot 1. A table means the
		// member was looked up on something that is not a mapped instance; anything else is
		// reported as indexing nil. In Lua, luaL_error raises an error instead of returning, and
		// that is what keeps the null instance from reaching the member access below.
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroChipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroChipBtn on a nil value");
			}
		}
		// Pushes the value through the generic Push for GameObject. The return value of 1 tells
		// Lua that one result is on the stack.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, synthManager.heroChipBtn);
		return 1;
	}
	/// <summary>
	/// Same lookup and error split as get_heroChipBtn, applied to gemBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gemBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gemBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gemBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, synthManager.gemBtn);
		return 1;
	}
	/// <summary>
	/// Same lookup and error split, applied to equipChipBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipChipBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipChipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipChipBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, synthManager.equipChipBtn);
		return 1;
	}
	/// <summary>
	/// Same pattern, returning the redPointOfHeroChip GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointOfHeroChip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointOfHeroChip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointOfHeroChip on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, synthManager.redPointOfHeroChip);
		return 1;
	}
	/// <summary>
	/// Same pattern, returning the redPointOfGem GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointOfGem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointOfGem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointOfGem on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, synthManager.redPointOfGem);
		return 1;
	}
	/// <summary>
	/// Same pattern, returning the redPointOfEquipChip GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointOfEquipChip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointOfEquipChip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointOfEquipChip on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, synthManager.redPointOfEquipChip);
		return 1;
	}
	/// <summary>
	/// Same pattern, returning the prefab GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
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
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, synthManager.prefab);
		return 1;
	}
	/// <summary>
	/// Same pattern, but the value is pushed through Push&lt;UIScrollView&gt; instead of the
	/// GameObject overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollView(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}
		LuaScriptMgr.Push<UIScrollView>(L, synthManager.scrollView);
		return 1;
	}
	/// <summary>
	/// Same pattern, with the value pushed through Push&lt;UIGrid&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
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
		LuaScriptMgr.Push<UIGrid>(L, synthManager.grid);
		return 1;
	}
	/// <summary>
	/// Every setter repeats the getters' slot-1 lookup and error split, then reads the new value
	/// from slot 3. Slot 3 is where a Lua assignment places the value, after the object and the
	/// key; slot 2 is never read here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroChipBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroChipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroChipBtn on a nil value");
			}
		}
		// GetUnityObject fetches slot 3 as the requested Unity type, and the result is cast to
		// GameObject before it replaces the field. Returning 0 tells Lua nothing was pushed.
		synthManager.heroChipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, storing slot 3 into gemBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gemBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gemBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gemBtn on a nil value");
			}
		}
		synthManager.gemBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, storing slot 3 into equipChipBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipChipBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipChipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipChipBtn on a nil value");
			}
		}
		synthManager.equipChipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, storing slot 3 into redPointOfHeroChip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointOfHeroChip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointOfHeroChip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointOfHeroChip on a nil value");
			}
		}
		synthManager.redPointOfHeroChip = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, storing slot 3 into redPointOfGem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointOfGem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointOfGem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointOfGem on a nil value");
			}
		}
		synthManager.redPointOfGem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, storing slot 3 into redPointOfEquipChip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointOfEquipChip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointOfEquipChip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointOfEquipChip on a nil value");
			}
		}
		synthManager.redPointOfEquipChip = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, storing slot 3 into prefab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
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
		synthManager.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, but slot 3 is requested and cast as UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollView(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}
		synthManager.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}
	/// <summary>
	/// Same setter pattern, but slot 3 is requested and cast as UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SynthManager synthManager = (SynthManager)luaObject;
		if (synthManager == null)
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
		synthManager.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	/// <summary>
	/// Lua-callable wrapper for SynthManager.Init. It expects exactly two stack values: the
	/// receiver, as a colon call supplies it, and an ItemType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Any other argument count is rejected before anything is read from the stack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is taken as the receiver, with "SynthManager" passed as the expected type name.
		SynthManager synthManager = (SynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SynthManager");
		// The ItemType argument is read from slot 2 as a CLR object of that type.
		ItemType type = (ItemType)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemType));
		synthManager.Init(type);
		return 0;
	}
	/// <summary>
	/// Runs for Lua's == between two values of this type and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null. Two such values
		// therefore compare equal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal
		// to null. For example, a destroyed SynthManager in slot 2 and a non-Unity value in slot 1
		// yield true.
		bool b = lhs == obj;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
	/// <summary>
	/// Cached typeof(SynthManager), which GetClassType hands to Lua.
	/// </summary>
	private static Type classType = typeof(SynthManager);
}
