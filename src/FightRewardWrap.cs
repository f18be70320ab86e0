/*
 * Registers FightReward with Lua under the name "FightReward", with HotFixBridge as its base type
 * and no fields. It exposes only three entries: a "New" that always raises an error,
 * "GetClassType", and an "__eq" comparison. Lua_Eq compares its operands as UnityEngine.Object, so
 * an operand of any other type counts as null.
 */
using System;
using LuaInterface;

public class FightRewardWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(FightRewardWrap._CreateFightReward)),
			new LuaMethod("GetClassType", new LuaCSFunction(FightRewardWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(FightRewardWrap.Lua_Eq))
		};
		// An empty array, not null, is passed when there are no fields.
		LuaField[] array2 = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "FightReward", typeof(FightReward), array, array2, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightReward(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FightReward class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, FightRewardWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = @object == rhs;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	private static Type classType = typeof(FightReward);
}
