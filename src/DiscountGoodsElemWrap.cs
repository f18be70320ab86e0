/*
 * Binds the DiscountGoodsElem component to Lua as a library whose base is ItemBase, offering Init,
 * GetClassType and an equality operator. Scripts cannot create instances, because New always
 * raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class DiscountGoodsElemWrap
{
	static Type classType = typeof(DiscountGoodsElem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateDiscountGoodsElem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "DiscountGoodsElem", typeof(DiscountGoodsElem), regs, fields, typeof(ItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDiscountGoodsElem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "DiscountGoodsElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The first argument is the element itself, fetched as a Unity object by name.
		DiscountGoodsElem obj = (DiscountGoodsElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DiscountGoodsElem");
		// The second argument must be a RewardGoodPro, which Init receives.
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both sides are read as UnityEngine.Object, so Unity's overloaded == is used, and any
		// value of another type becomes null before the comparison.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
