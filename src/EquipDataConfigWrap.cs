/*
 * Binds EquipDataConfig for Lua: New, GetClassType and the static helper InitEquipProId, plus two
 * static integer fields that scripts can both read and write. Every accessor works on static
 * members, so no instance is looked up on the stack. New takes no arguments, as in
 * EquipConfigWrap.
 */
using System;
using UnityEngine;
using LuaInterface;

public class EquipDataConfigWrap
{

    public EquipDataConfigWrap()
    {
    }

    static Type classType = typeof(EquipDataConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs1 =
		{
			new LuaMethod("InitEquipProId", InitEquipProId),
			new LuaMethod("New", _CreateEquipDataConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields =
		{
			new LuaField("tInitEquipInteLv", get_tInitEquipInteLv, set_tInitEquipInteLv),
			new LuaField("tInitEquipGradeLv", get_tInitEquipGradeLv, set_tInitEquipGradeLv),
		};

		LuaScriptMgr.RegisterLib(L, "EquipDataConfig", classType, regs1, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipDataConfig(IntPtr L)
	{
		// Any value on the stack, including nil or the table passed by a colon call, makes the
		// count nonzero and raises the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipDataConfig obj = new EquipDataConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipDataConfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInitEquipInteLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, EquipDataConfig.tInitEquipInteLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInitEquipGradeLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, EquipDataConfig.tInitEquipGradeLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInitEquipInteLv(IntPtr L)
	{
		// The value comes from slot 3 as a double and is truncated toward zero, so assigning 7.9
		// from Lua stores 7. Slots 1 and 2 are not read.
		EquipDataConfig.tInitEquipInteLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInitEquipGradeLv(IntPtr L)
	{
		EquipDataConfig.tInitEquipGradeLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitEquipProId(IntPtr L)
	{
		// Exactly one argument, an EquipPro at slot 1, is passed to the static method. Whatever
		// the method returns is pushed back as the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro arg0 = (EquipPro)LuaScriptMgr.GetNetObject(L, 1, typeof(EquipPro));
		EquipPro o = EquipDataConfig.InitEquipProId(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
