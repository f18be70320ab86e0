/*
 * Exposes the Unity component ExchangeBagIcon to Lua, with HotFixBridge passed as the base type at
 * registration. Register publishes Init, a heroPrefabList field, Lua equality and GetClassType.
 * New always raises a Lua error, so scripts can only work with instances that already exist on the
 * C# side. Init converts four Lua arguments, including a Lua function turned into a C# callback,
 * before calling the component's own Init.
 */
using UnityEngine;
using System;
using LuaInterface;

public class ExchangeBagIconWrap
{
	public ExchangeBagIconWrap()
	{
	}

	static Type classType = typeof(ExchangeBagIcon);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateExchangeBagIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroPrefabList", get_heroPrefabList, set_heroPrefabList),
		};

		LuaScriptMgr.RegisterLib(L, "ExchangeBagIcon", typeof(ExchangeBagIcon), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateExchangeBagIcon(IntPtr L)
	{
		// There is no Lua constructor: calling New always errors and pushes nothing.
		LuaDLL.luaL_error(L, "ExchangeBagIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroPrefabList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeBagIcon obj = (ExchangeBagIcon)o;

		if (obj == null)
		{
			// As in the other wrappers, a table in slot 1 means an unknown member name; anything
			// else is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			    LuaDLL.luaL_error(L, "unknown member name heroPrefabList");
			else
				LuaDLL.luaL_error(L, "attempt to index heroPrefabList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.heroPrefabList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroPrefabList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeBagIcon obj = (ExchangeBagIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			    LuaDLL.luaL_error(L, "unknown member name heroPrefabList");
			else
				LuaDLL.luaL_error(L, "attempt to index heroPrefabList on a nil value");
		}

		// The value in slot 3 is converted to List<ExchangeGetIcon> and replaces the whole list.
		obj.heroPrefabList = (System.Collections.Generic.List<ExchangeGetIcon>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ExchangeGetIcon>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Five arguments: the component itself, a list of HeroData, an int, a callback and an
		// ExchengSoulMan.
		LuaScriptMgr.CheckArgsCount(L, 5);
		ExchangeBagIcon obj = (ExchangeBagIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ExchangeBagIcon");
		System.Collections.Generic.List<HeroData> arg0 = (System.Collections.Generic.List<HeroData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<HeroData>));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        System.Action<HeroData> arg2 = null;
        LuaTypes funcType3 = LuaDLL.lua_type(L, 4);

        // The callback slot accepts either an existing Action<HeroData> delegate or a plain Lua
        // function.
        if (funcType3 != LuaTypes.LUA_TFUNCTION)
        {
            arg2 = (System.Action<HeroData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<HeroData>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
            // The lambda captures L and func. Each time it runs, it pushes its single HeroData
            // argument, calls the Lua function in protected mode with one argument, and then calls
            // EndPCall with the same top mark.
            arg2 = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

		ExchengSoulMan arg3 = (ExchengSoulMan)LuaScriptMgr.GetUnityObject(L, 5, typeof(ExchengSoulMan));
		obj.Init(arg0,arg1,arg2,arg3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn anything that is not a UnityEngine.Object into null, so two such
		// values compare equal. Unity objects use Unity's overloaded == operator.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
