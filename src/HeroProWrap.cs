/*
 * Exposes HeroPro to Lua with the same registration scheme, passing HeroBasePro as the last type
 * argument to RegisterLib. New builds an instance from either no arguments or one string. SetData
 * passes a string to an existing instance, and GetHeroProById is a static lookup by integer id.
 * The two fields, a list of integers and a dictionary from integer to SkillData, are read with
 * PushObject and replaced with GetNetObject.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroProWrap
{
    /// <summary>
    /// GetClassType pushes this cached Type.
    /// </summary>
    private static Type classType = typeof(HeroPro);

    public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
            new LuaMethod("GetHeroProById", GetHeroProById),
			new LuaMethod("New", _CreateHeroPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tPassiveSkill", get_tPassiveSkill, set_tPassiveSkill),
			new LuaField("mHeroColorSkillMap", get_mHeroColorSkillMap, set_mHeroColorSkillMap),
		};

		LuaScriptMgr.RegisterLib(L, "HeroPro", typeof(HeroPro), regs, fields, typeof(HeroBasePro));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroPro(IntPtr L)
	{
		// lua_gettop gives the argument count, which picks the constructor. With 0 the
		// parameterless one is used and with 1 a string is read from slot 1. Any other count
		// raises a Lua error, so the final return follows only that path.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroPro obj = new HeroPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroPro obj = new HeroPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroPro.New");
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
	static int get_tPassiveSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPro obj = (HeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPassiveSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPassiveSkill on a nil value");
			}
		}

		// The guard is the same as in the other wrapper; the tPassiveSkill list is pushed as the
		// single result.
		LuaScriptMgr.PushObject(L, obj.tPassiveSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroColorSkillMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPro obj = (HeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroColorSkillMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroColorSkillMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroColorSkillMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPassiveSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPro obj = (HeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPassiveSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPassiveSkill on a nil value");
			}
		}

		// Slot 3 must hold a List<int> wrapped as a .NET object; it replaces tPassiveSkill.
		obj.tPassiveSkill = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroColorSkillMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPro obj = (HeroPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroColorSkillMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroColorSkillMap on a nil value");
			}
		}

		// Slot 3 must hold a Dictionary<int, SkillData>, which replaces mHeroColorSkillMap.
		obj.mHeroColorSkillMap = (System.Collections.Generic.Dictionary<System.Int32, SkillData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, SkillData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two slots are required: the HeroPro instance at 1 and the string at 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroPro obj = (HeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHeroProById(IntPtr L)
    {
        // This is a static call, so slot 1 is the id itself rather than an instance. The number is
        // cast to int and whatever GetHeroProById returns is pushed as one result.
        LuaScriptMgr.CheckArgsCount(L, 1);
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        HeroPro arg1 = HeroPro.GetHeroProById(arg0);
        LuaScriptMgr.PushObject(L, arg1);
        return 1;
    }
}
