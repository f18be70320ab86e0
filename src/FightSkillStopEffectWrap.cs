/*
 * Registers FightSkillStopEffect with Lua under that name, with HotFixBridge as its base type and
 * no fields. Lua cannot construct it, because New only raises an error, so scripts work with
 * instances handed over from C#. InitEffect passes a FightPersonController to the effect, and __eq
 * gives Lua Unity-aware equality.
 */
using UnityEngine;
using System;
using LuaInterface;

public class FightSkillStopEffectWrap
{
	public FightSkillStopEffectWrap() {}
	static Type classType = typeof(FightSkillStopEffect);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitEffect", InitEffect),
			new LuaMethod("New", _CreateFightSkillStopEffect),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "FightSkillStopEffect", classType, regs, fields, typeof(HotFixBridge));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFightSkillStopEffect(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FightSkillStopEffect class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitEffect(IntPtr L)
	{
		// Takes the effect itself at slot 1 and the controller at slot 2, both read as Unity
		// objects.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightSkillStopEffect obj = (FightSkillStopEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightSkillStopEffect");
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		obj.InitEffect(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Each side is converted with "as", so any non-Unity value becomes null. Comparing with
        // UnityEngine.Object's == then makes two such values equal, and a destroyed object equals
        // null.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
