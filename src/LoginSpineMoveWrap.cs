/*
 * Exposes LoginSpineMove, registered with MonoBehaviour as its final type argument, to Lua. It has
 * no fields, a New that always errors, GetClassType, a Unity-based __eq, and Init, which passes a
 * LoginShowHeroPro from Lua to the component.
 */
using System;
using LuaInterface;
public class LoginSpineMoveWrap
{
	private static Type classType = typeof(LoginSpineMove);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateLoginSpineMove(IntPtr L)
    {
        LuaDLL.luaL_error(L, "LoginSpineMove class does not have a constructor function");
        return 0;
    }

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateLoginSpineMove),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "LoginSpineMove", typeof(LoginSpineMove), regs, fields, typeof(UnityEngine.MonoBehaviour));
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
		// Self is fetched as a Unity object from slot 1. The LoginShowHeroPro in slot 2 is fetched
		// as a plain .NET object, since that type is registered with object rather than a Unity
		// base.
		LoginSpineMove obj = (LoginSpineMove)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoginSpineMove");
		LoginShowHeroPro arg0 = (LoginShowHeroPro)LuaScriptMgr.GetNetObject(L, 2, typeof(LoginShowHeroPro));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);

		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == applies here, so non-Unity operands become null and compare equal.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
