/*
 * Exposes ItemConfig to Lua as a plain class with object as its base. It offers a parameterless
 * New and a static integer field, itemNonOverLay, and registers no __eq entry.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ItemConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] _func = new LuaMethod[]
		{
			new LuaMethod("New", _CreateItemConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] _field = new LuaField[]
		{
			new LuaField("itemNonOverLay", get_itemNonOverLay, set_itemNonOverLay),
		};

		LuaScriptMgr.RegisterLib(L, "ItemConfig", typeof(ItemConfig), _func, _field, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateItemConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an instance. ItemConfig.New(1), or any other
		// argument count, reaches the error below.
		if (count == 0)
		{
			ItemConfig obj = new ItemConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ItemConfig.New");
		return 0;
	}

	static Type classType = typeof(ItemConfig);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemNonOverLay(IntPtr L)
	{
		LuaScriptMgr.Push(L, ItemConfig.itemNonOverLay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemNonOverLay(IntPtr L)
	{
		// The field is static, so slot 1 is not read as a receiver. The (int) cast drops the
		// fractional part of the Lua number, so 3.9 stores 3.
		ItemConfig.itemNonOverLay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
