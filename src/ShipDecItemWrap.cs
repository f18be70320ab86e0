/*
 * Exposes ShipDecItem instances to Lua. Register lists Init, ClearLabel, New, GetClassType and
 * __eq, plus two UILabel fields, heroName and shipDec, under the name "ShipDecItem" with
 * HotFixBridge as the base type. The field callbacks take the object from stack slot 1 and, when
 * writing, the value from slot 3. Init and ClearLabel check their argument count, fetch the
 * instance from slot 1 and forward the call to the C# method of the same name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ShipDecItemWrap
{
	/// <summary>
	/// Cached Type object returned to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(ShipDecItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] a = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("ClearLabel", ClearLabel),
			new LuaMethod("New", _CreateShipDecItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Both fields hold UILabel references, as the setters' type arguments show.
		LuaField[] b = new LuaField[]
		{
			new LuaField("heroName", get_heroName, set_heroName),
			new LuaField("shipDec", get_shipDec, set_shipDec),
		};
		LuaScriptMgr.RegisterLib(L, "ShipDecItem", typeof(ShipDecItem), a, b, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShipDecItem(IntPtr L)
	{
		// Always raises a Lua error; Lua can only work with ShipDecItem instances handed over from
		// C#.
		LuaDLL.luaL_error(L, "ShipDecItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroName(IntPtr L)
	{
		// A non-ShipDecItem object in slot 1 makes the direct cast throw, while a null result
		// falls into the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShipDecItem obj = (ShipDecItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shipDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShipDecItem obj = (ShipDecItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shipDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shipDec on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shipDec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShipDecItem obj = (ShipDecItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}

		// Slot 3 is requested as a UILabel. The setter returns 0 because it pushes nothing.
		obj.heroName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shipDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShipDecItem obj = (ShipDecItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shipDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shipDec on a nil value");
			}
		}

		obj.shipDec = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Two arguments are expected: the item in slot 1 and a HeroFateInfo in slot 2. The
		// HeroFateInfo is fetched with GetNetObject rather than GetUnityObject, then passed
		// unchanged to ShipDecItem.Init.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShipDecItem obj = (ShipDecItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShipDecItem");
		HeroFateInfo arg0 = (HeroFateInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroFateInfo));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearLabel(IntPtr L)
	{
		// One argument is expected, the item itself, as in obj:ClearLabel(). Nothing is returned
		// to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShipDecItem obj = (ShipDecItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShipDecItem");
		obj.ClearLabel();
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Operands that are not UnityEngine.Object become null, so two such values compare equal
        // under the overloaded == below.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
