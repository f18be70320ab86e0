/*
 * Exposes MainHeroInfo to Lua. Register publishes a constructor, GetClassType and three field
 * accessors through LuaScriptMgr.RegisterLib. Each getter and setter resolves stack slot 1 to the
 * MainHeroInfo instance and raises a Lua error when none is there, then moves one value between
 * that instance and the Lua stack. Scripts can create instances with New, and all three fields are
 * plain .NET objects, passed with PushObject and GetNetObject.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class MainHeroInfoWrap
{
	static Type classType = typeof(MainHeroInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMainHeroInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mHeroData", get_mHeroData, set_mHeroData),
			new LuaField("mBagEquipDataDic", get_mBagEquipDataDic, set_mBagEquipDataDic),
			new LuaField("mHeroWearEquipDic", get_mHeroWearEquipDic, set_mHeroWearEquipDic),
		};

		// Object resolves to System.Object here through the using System directive, because the
		// file imports no UnityEngine namespace.
		LuaScriptMgr.RegisterLib(L, "MainHeroInfo", typeof(MainHeroInfo), regs, fields, typeof(Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMainHeroInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments the script passed, and only a call with none
		// builds an instance, so MainHeroInfo.New(x) falls through to the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MainHeroInfo obj = new MainHeroInfo();
			// PushObject hands the new instance to Lua, and returning 1 reports it as the single
			// result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: MainHeroInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainHeroInfo obj = (MainHeroInfo)o;

		// Same guard as the other accessors: a table in slot 1 reports an unknown member, and any
		// other value gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainHeroInfo obj = (MainHeroInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mBagEquipDataDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainHeroInfo obj = (MainHeroInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroWearEquipDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainHeroInfo obj = (MainHeroInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroData on a nil value");
			}
		}

		// The assigned value is read from slot 3, after the object and the field name, and is cast
		// to HeroData.
		obj.mHeroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainHeroInfo obj = (MainHeroInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		// Reads slot 3 as a Dictionary keyed by int with EquipData values; the mHeroWearEquipDic
		// setter below follows the same pattern with HeroWearEquip values.
		obj.mBagEquipDataDic = (Dictionary<int, EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainHeroInfo obj = (MainHeroInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		obj.mHeroWearEquipDic = (Dictionary<int, HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroWearEquip>));
		return 0;
	}
}
