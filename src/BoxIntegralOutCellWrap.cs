/*
 * Exposes BoxIntegralOutCell to Lua using the same pattern as the manager wrapper. Register
 * publishes Init, a New that always errors, GetClassType and Unity-aware equality, plus one field,
 * mBoxIntegralInCell, with a getter and a setter. Init is the one call that carries data in: it
 * unpacks a goods list, an index and a BoxIntegralManager from the Lua stack and forwards them to
 * the C# Init.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class BoxIntegralOutCellWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(BoxIntegralOutCellWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(BoxIntegralOutCellWrap._CreateBoxIntegralOutCell)),
			new LuaMethod("GetClassType", new LuaCSFunction(BoxIntegralOutCellWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BoxIntegralOutCellWrap.Lua_Eq))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mBoxIntegralInCell", new LuaCSFunction(BoxIntegralOutCellWrap.get_mBoxIntegralInCell), new LuaCSFunction(BoxIntegralOutCellWrap.set_mBoxIntegralInCell))
		};
		// Registered under the Lua name BoxIntegralOutCell, with the same HotFixBridge type
		// argument used for the manager.
		LuaScriptMgr.RegisterLib(L, "BoxIntegralOutCell", typeof(BoxIntegralOutCell), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBoxIntegralOutCell(IntPtr L)
	{
		LuaDLL.luaL_error(L, "BoxIntegralOutCell class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, BoxIntegralOutCellWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBoxIntegralInCell(IntPtr L)
	{
		// The instance comes from slot 1, with the same null handling and error wording as the
		// manager's accessors.
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralOutCell boxIntegralOutCell = (BoxIntegralOutCell)luaobject;
		if (boxIntegralOutCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBoxIntegralInCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBoxIntegralInCell on a nil value");
			}
		}
		// The list goes through PushObject, the same path as other non-Unity values in these
		// wrappers.
		LuaScriptMgr.PushObject(L, boxIntegralOutCell.mBoxIntegralInCell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBoxIntegralInCell(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralOutCell boxIntegralOutCell = (BoxIntegralOutCell)luaobject;
		if (boxIntegralOutCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBoxIntegralInCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBoxIntegralInCell on a nil value");
			}
		}
		// Slot 3 must hold a wrapped List<BoxIntegralInCell>, and GetNetObject reads it as that
		// type.
		boxIntegralOutCell.mBoxIntegralInCell = (List<BoxIntegralInCell>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<BoxIntegralInCell>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Requires exactly four arguments: self from a colon call plus the three Init parameters.
		LuaScriptMgr.CheckArgsCount(L, 4);
		BoxIntegralOutCell boxIntegralOutCell = (BoxIntegralOutCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxIntegralOutCell");
		List<UserShopGoods> userGoodsLst = (List<UserShopGoods>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<UserShopGoods>));
		// Lua numbers arrive as doubles, and the cast truncates toward zero. For example, 2.7
		// becomes index 2 and -1.5 becomes -1.
		int index = (int)LuaScriptMgr.GetNumber(L, 3);
		// The manager is read as a Unity object, while the goods list in slot 2 is read through
		// GetNetObject.
		BoxIntegralManager integralManager = (BoxIntegralManager)LuaScriptMgr.GetUnityObject(L, 4, typeof(BoxIntegralManager));
		boxIntegralOutCell.Init(userGoodsLst, index, integralManager);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Same Unity-aware equality as the manager wrapper: operands that are not
		// UnityEngine.Object both become null and compare equal.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	private static Type classType = typeof(BoxIntegralOutCell);
}
