/*
 * Gives Lua scripts read access to two static integers of EquipConfig, along with New and
 * GetClassType. Both fields are registered with a null setter, so Lua cannot assign them. The base
 * type passed to RegisterLib is plain object.
 */
using System;
using UnityEngine;
using LuaInterface;

public class EquipConfigWrap
{

    public EquipConfigWrap()
    {
    }

    static Type classType = typeof(EquipConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs1 =
		{
			new LuaMethod("New", _CreateEquipConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields =
		{
			new LuaField("iEquipInteLv", get_iEquipInteLv, null),
			new LuaField("iEquipGradeLv", get_iEquipGradeLv, null),
		};

		LuaScriptMgr.RegisterLib(L, "EquipConfig", classType, regs1, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments constructs. Any stack value, even nil, makes the count
		// nonzero, so EquipConfig.New() works while EquipConfig:New(), which passes the table
		// itself, raises the error.
		if (count == 0)
		{
			EquipConfig obj = new EquipConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipConfig.New");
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
	static int get_iEquipInteLv(IntPtr L)
	{
		// The field is static, so the getter ignores the stack and needs no instance.
		LuaScriptMgr.Push(L, EquipConfig.iEquipInteLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iEquipGradeLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, EquipConfig.iEquipGradeLv);
		return 1;
	}
}
