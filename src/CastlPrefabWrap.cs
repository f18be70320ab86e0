/// <summary>
/// Registers CastlPrefab with Lua through LuaScriptMgr and exposes no fields, only three callbacks:
/// New, which always raises a Lua error, GetClassType, which pushes the static Type, and __eq.
/// </summary>
public class CastlPrefabWrap
{
	public CastlPrefabWrap()
	{
	}
	private static System.Type classType = typeof(CastlPrefab);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateCastlPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		LuaField[] fields = new LuaField[]
		{
		};
		
		LuaScriptMgr.RegisterLib(L, "CastlPrefab", typeof(CastlPrefab), regs, fields, typeof(HotFixBridge));
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCastlPrefab(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "CastlPrefab class does not have a constructor function");
		// Returning 0 means no results are left on the stack.
		return 0;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The as casts turn values that are not Unity objects into null, so two such values
		// compare equal; otherwise UnityEngine.Object's == operator decides.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
