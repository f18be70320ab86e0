/*
 * Exposes IAutoLoad to Lua with one instance method, SetData, which takes self and a string. It
 * also registers the usual New, which always errors, and GetClassType, with no fields and no base
 * type.
 */
using System;
using LuaInterface;

public class IAutoLoadWrap
{
	public IAutoLoadWrap()
	{
	}

	private static Type classType = typeof(IAutoLoad);

	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateIAutoLoad),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] array2 = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "IAutoLoad", typeof(IAutoLoad), array, array2, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateIAutoLoad(IntPtr L)
	{
		LuaDLL.luaL_error(L, "IAutoLoad class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is fetched as a plain .NET object rather than a Unity object.
		IAutoLoad autoLoad = (IAutoLoad)LuaScriptMgr.GetNetObjectSelf(L, 1, "IAutoLoad");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		autoLoad.SetData(luaString);
		return 0;
	}
}
