/// <summary>
/// Exposes OnToggleChange to Lua: Register hands LuaScriptMgr.RegisterLib a table of four functions
/// and no fields under the name "OnToggleChange". Each static callback reads its arguments from the
/// Lua stack at L and returns how many values it pushed back.
/// </summary>
public class OnToggleChangeWrap {
	public OnToggleChangeWrap() {
	}
	private static System.Type classType = typeof(OnToggleChange);
	public static void Register(System.IntPtr L) {
		LuaMethod[] arr0 = new LuaMethod[]{
		new LuaMethod("OnValueChange", new LuaInterface.LuaCSFunction(OnValueChange)), 
		new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateOnToggleChange)), 
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), 
		new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))};

		LuaField[] arr1 = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "OnToggleChange", typeof(OnToggleChange), arr0, arr1, typeof(HotFixBridge));

		return;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateOnToggleChange(System.IntPtr L) {
		// Calling New from Lua raises a Lua error instead of building an object, so scripts work
		// only with instances they get elsewhere.
		LuaInterface.LuaDLL.luaL_error(L, "OnToggleChange class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnValueChange(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Argument 1 is the self object; exactly one argument is accepted.
		OnToggleChange luaObject = (OnToggleChange)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OnToggleChange");
		luaObject.OnValueChange();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so arguments that are not Unity objects become
		// null before comparing.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
