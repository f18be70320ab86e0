/*
 * Registers EquipGradeManager for Lua with HotFixBridge as its base type and no fields. Its New
 * always raises an error, and an __eq metamethod compares two instances.
 */
using LuaInterface;

public class EquipGradeManagerWrap
{
	public EquipGradeManagerWrap()
	{
	}

	private static System.Type classType = typeof(EquipGradeManager);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateEquipGradeManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "EquipGradeManager", typeof(EquipGradeManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipGradeManager(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "EquipGradeManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with as, so any value that is not a UnityEngine.Object
		// becomes null. The comparison then uses UnityEngine.Object equality, so two such values
		// compare equal.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
