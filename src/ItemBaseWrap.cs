/*
 * Exposes ItemBase to Lua with a static itemInfo field, an InitBase method that picks one of two
 * C# overloads by argument type, and an __eq metamethod, while New only raises an error. The field
 * callbacks never read slot 1 as an instance, because itemInfo belongs to the class. Reading or
 * writing it through any ItemBase therefore reaches the same single value.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ItemBaseWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] _func = new LuaMethod[]
		{
			new LuaMethod("InitBase", InitBase),
			new LuaMethod("New", _CreateItemBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] _field = new LuaField[]
		{
			new LuaField("itemInfo", get_itemInfo, set_itemInfo),
		};

		LuaScriptMgr.RegisterLib(L, "ItemBase", typeof(ItemBase), _func, _field, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateItemBase(IntPtr L)
	{
		LuaDLL.luaL_error(L, "ItemBase class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(ItemBase);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemInfo(IntPtr L)
	{
		LuaScriptMgr.Push(L, ItemBase.itemInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemInfo(IntPtr L)
	{
		// Slot 3 holds the assigned value. It is read as a Unity object of type ItemInfo and
		// replaces the one shared value for every ItemBase.
		ItemBase.itemInfo = (ItemInfo)LuaScriptMgr.GetUnityObject(L, 3, typeof(ItemInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBase(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overloads are tried in order, each expecting exactly two stack values: the receiver,
		// then the argument. If an argument passes both type checks, the RewardGoodPro overload
		// wins. Any other count or type combination falls through to the error below.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ItemBase), typeof(RewardGoodPro)))
		{
			ItemBase obj = (ItemBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ItemBase");
			RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetLuaObject(L, 2);
			obj.InitBase(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ItemBase), typeof(ICard)))
		{
			ItemBase obj = (ItemBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ItemBase");
			ICard arg0 = (ICard)LuaScriptMgr.GetLuaObject(L, 2);
			obj.InitBase(arg0);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ItemBase.InitBase");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
