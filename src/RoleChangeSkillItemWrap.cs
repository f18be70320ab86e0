/*
 * Exposes RoleChangeSkillItem to Lua scripts. Register builds a method table and a field table of
 * static callbacks and passes both to LuaScriptMgr.RegisterLib under the name
 * "RoleChangeSkillItem". Each callback takes the Lua state pointer and reads its arguments from
 * the Lua stack, where the C# instance sits in slot 1. It returns how many results it pushed back.
 * Register must run on a state before Lua code can reach any of these entries.
 */
using LuaInterface;
using System;
using UnityEngine;

public class RoleChangeSkillItemWrap
{
	/// <summary>
	/// Cached type object that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(RoleChangeSkillItem);

	public static void Register(IntPtr L)
	{
		// Callable entries: Init and __eq take the instance from the stack, while New and
		// GetClassType do not.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(RoleChangeSkillItemWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(RoleChangeSkillItemWrap._CreateRoleChangeSkillItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(RoleChangeSkillItemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(RoleChangeSkillItemWrap.Lua_Eq))
		};
		// Each field pairs a getter with a setter, and both look up the instance in stack slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("skillNameLabel", new LuaCSFunction(RoleChangeSkillItemWrap.get_skillNameLabel), new LuaCSFunction(RoleChangeSkillItemWrap.set_skillNameLabel)),
			new LuaField("skillSprite", new LuaCSFunction(RoleChangeSkillItemWrap.get_skillSprite), new LuaCSFunction(RoleChangeSkillItemWrap.set_skillSprite))
		};
		LuaScriptMgr.RegisterLib(L, "RoleChangeSkillItem", typeof(RoleChangeSkillItem), reg, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so native Lua code can call it when the build is
	/// compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRoleChangeSkillItem(IntPtr L)
	{
		// New only reports an error, so Lua cannot construct this type through the binding;
		// returning 0 means nothing was pushed.
		LuaDLL.luaL_error(L, "RoleChangeSkillItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, RoleChangeSkillItemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillNameLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillItem roleChangeSkillItem = (RoleChangeSkillItem)obj;
		// A null instance gets one of two messages: a Lua table in slot 1 is reported as a missing
		// member, and anything else is reported as indexing nil.
		if (roleChangeSkillItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillNameLabel on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, roleChangeSkillItem.skillNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillItem roleChangeSkillItem = (RoleChangeSkillItem)obj;
		if (roleChangeSkillItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, roleChangeSkillItem.skillSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillNameLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillItem roleChangeSkillItem = (RoleChangeSkillItem)obj;
		if (roleChangeSkillItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillNameLabel on a nil value");
			}
		}
		// The assigned value comes from slot 3, following Lua's (object, key, value) order for
		// field assignment, and GetUnityObject converts it to a UILabel.
		roleChangeSkillItem.skillNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillItem roleChangeSkillItem = (RoleChangeSkillItem)obj;
		if (roleChangeSkillItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSprite on a nil value");
			}
		}
		roleChangeSkillItem.skillSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly three stack values are required: the instance, a HeroData and a SkillData, which
		// go unchanged into RoleChangeSkillItem.Init.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RoleChangeSkillItem roleChangeSkillItem = (RoleChangeSkillItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RoleChangeSkillItem");
		HeroData value = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		SkillData value2 = (SkillData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillData));
		roleChangeSkillItem.Init(value, value2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null before comparing,
		// so two such values compare equal.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == overload treats a destroyed object as equal to null, so a
		// destroyed instance also matches a null operand.
		bool b = x == y;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
