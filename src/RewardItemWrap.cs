/*
 * Exposes RewardItem to Lua, with ItemBase as its registered base type. Scripts get Init,
 * GetClassType and an __eq comparison, but no fields and no working constructor, since New only
 * raises a Lua error.
 */
using UnityEngine;
using System;
using LuaInterface;

public class RewardItemWrap
{
	public RewardItemWrap()
	{
	}

	private static Type classType = typeof(RewardItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] m = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateRewardItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// An empty array is passed, so Lua sees no RewardItem fields through this wrapper.
		LuaField[] f = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "RewardItem", typeof(RewardItem), m, f, typeof(ItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRewardItem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "RewardItem class does not have a constructor function");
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
		// Three slots are expected: self, a RewardGoodPro and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RewardItem obj = (RewardItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardItem");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		// Slot 3 is read as a Lua boolean and passed as Init's second argument.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null here, so two of them compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
