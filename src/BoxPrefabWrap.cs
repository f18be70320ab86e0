/*
 * Lets Lua scripts drive BoxPrefab components. Register gives LuaScriptMgr a table of named
 * callbacks. Each callback reads its inputs from the Lua stack L, acts on the component and
 * returns how many values it pushed back. Lua cannot construct a BoxPrefab; it can only close one,
 * ask for the type and compare two.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BoxPrefabWrap
{
	private static Type classType = typeof(BoxPrefab);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("CloseBox", new LuaCSFunction(BoxPrefabWrap.CloseBox)),
			new LuaMethod("New", new LuaCSFunction(BoxPrefabWrap._CreateBoxPrefab)),
			new LuaMethod("GetClassType", new LuaCSFunction(BoxPrefabWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BoxPrefabWrap.Lua_Eq))
		};
		// BoxPrefab exposes no fields, so an empty array registers methods only.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "BoxPrefab", typeof(BoxPrefab), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBoxPrefab(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so every Lua call to
		// BoxPrefab.New fails; the return statement only satisfies the compiler.
		LuaDLL.luaL_error(L, "BoxPrefab class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, BoxPrefabWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		BoxPrefab boxPrefab = (BoxPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxPrefab");
		boxPrefab.CloseBox();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's equality operator makes a destroyed object equal nil, and non-Unity arguments
		// become null through the as casts, so two of them compare equal.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
