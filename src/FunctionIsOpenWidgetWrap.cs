/*
 * Exposes the FunctionIsOpenWidget component to Lua using the same scheme as the FunctionControl
 * binding. Register adds a "FunctionIsOpenWidget" library with a constructor stub that always
 * raises a Lua error, a GetClassType accessor, an equality metamethod and a single field, popEnum.
 * The getter and setter for popEnum raise a Lua error when slot 1 holds no widget.
 */
using System;
using UnityEngine;
using LuaInterface;

public class FunctionIsOpenWidgetWrap
{
	public FunctionIsOpenWidgetWrap()
	{
	}

	static Type classType = typeof(FunctionIsOpenWidget);

	public static void Register(IntPtr L)
	{

        LuaMethod[] regs = new LuaMethod[]
        {
		    new LuaMethod("New", _CreateFunctionIsOpenWidget),
		    new LuaMethod("GetClassType", GetClassType),
		    new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields = new LuaField[]
        {
		    new LuaField("popEnum", get_popEnum, set_popEnum),
        };

		LuaScriptMgr.RegisterLib(L, "FunctionIsOpenWidget", typeof(FunctionIsOpenWidget), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFunctionIsOpenWidget(IntPtr L)
	{
        LuaDLL.luaL_error(L, "FunctionIsOpenWidget class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionIsOpenWidget obj = (FunctionIsOpenWidget)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index popEnum on a nil value");
		}

		// popEnum is pushed as the FunctionType value it holds, and returning 1 tells Lua that one
		// result is waiting.
		LuaScriptMgr.Push(L, obj.popEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionIsOpenWidget obj = (FunctionIsOpenWidget)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index popEnum on a nil value");
		}

		// The assigned value sits in slot 3 of the field assignment and is fetched as a
		// FunctionType before the cast.
		obj.popEnum = (FunctionType)LuaScriptMgr.GetNetObject(L, 3, typeof(FunctionType));
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Operands that are not UnityEngine.Object become null through the as casts, so any such
		// pair compares true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
