/*
 * Exposes HeroStarMapPro to Lua scripts. Register builds a table of method callbacks and a table
 * of field accessors, then hands both to LuaScriptMgr.RegisterLib under the name HeroStarMapPro.
 * Each callback follows the Lua C-function convention: it reads its arguments from the Lua stack
 * at L and returns the number of results it pushed back. Field getters and setters find their
 * target through GetSelf. Method wrappers check the argument count first and then fetch self by
 * stack slot. Static members such as StarLineNum, the list lookup by id and the position check
 * need no instance.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroStarMapProWrap
{
	/// <summary>
	/// The Type that GetClassType hands back to Lua, computed once when the class is first used.
	/// </summary>
	static Type classType = typeof(HeroStarMapPro);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name a script calls with a static callback below. "New" maps to the
		// constructor wrapper, not to a member of HeroStarMapPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetHeroStarMapProListById", GetHeroStarMapProListById),
			new LuaMethod("GetStarLineListByPosition", GetStarLineListByPosition),
			new LuaMethod("GetStarSoulListByPosition", GetStarSoulListByPosition),
			new LuaMethod("IsActiveStarLineAtPosition", IsActiveStarLineAtPosition),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroStarMapPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry gives a member name with its getter and setter callbacks. A null setter, as
		// for StarLineNum, StarSoulNum, AttrId, AttrValue and AttrFactor, leaves that member
		// read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("StarLineNum", get_StarLineNum, null),
			new LuaField("StarSoulNum", get_StarSoulNum, null),
			new LuaField("tMapId", get_tMapId, set_tMapId),
			new LuaField("tOpenLv", get_tOpenLv, set_tOpenLv),
			new LuaField("tProfession", get_tProfession, set_tProfession),
			new LuaField("tStrName", get_tStrName, set_tStrName),
			new LuaField("tStarLv", get_tStarLv, set_tStarLv),
			new LuaField("tNextId", get_tNextId, set_tNextId),
			new LuaField("tAttId", get_tAttId, set_tAttId),
			new LuaField("tAttValue", get_tAttValue, set_tAttValue),
			new LuaField("tAttFactor", get_tAttFactor, set_tAttFactor),
			new LuaField("tStrLayerName", get_tStrLayerName, set_tStrLayerName),
			new LuaField("tStrLayerIcon", get_tStrLayerIcon, set_tStrLayerIcon),
			new LuaField("tAddStr", get_tAddStr, set_tAddStr),
			new LuaField("frontHeroStarMapPro", get_frontHeroStarMapPro, set_frontHeroStarMapPro),
			new LuaField("nextHeroStarMapPro", get_nextHeroStarMapPro, set_nextHeroStarMapPro),
			new LuaField("AttrId", get_AttrId, null),
			new LuaField("AttrValue", get_AttrValue, null),
			new LuaField("AttrFactor", get_AttrFactor, null),
		};

		// Registers the method and field tables together under one Lua name, with typeof(object)
		// given as the base type.
		LuaScriptMgr.RegisterLib(L, "HeroStarMapPro", typeof(HeroStarMapPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// 取出栈上第一个参数对应的实例，为空时报错
	/// </summary>
	static HeroStarMapPro GetSelf(IntPtr L, string memberName)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast means an object of some other type throws InvalidCastException here.
		// Only a null result reaches the check below.
		HeroStarMapPro obj = (HeroStarMapPro)o;

		if (obj == null)
		{
			// The message depends on what slot 1 holds. A Lua table gets "unknown member name" and
			// anything else, such as nil, gets the nil-index message. Both messages name the
			// member.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		// Lua's luaL_error raises an error instead of returning, so execution only gets here when
		// obj is non-null.
		return obj;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroStarMapPro(IntPtr L)
	{
		// The number of arguments on the stack selects the constructor. Zero uses the default one,
		// one uses the string one, and any other count is an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroStarMapPro obj = new HeroStarMapPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string and passed unchanged to the string-taking
			// constructor.
			string table = LuaScriptMgr.GetString(L, 1);
			HeroStarMapPro obj = new HeroStarMapPro(table);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: HeroStarMapPro.New");
		// This is never reached after luaL_error raises. It exists only because the method must
		// return a value.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the cached Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StarLineNum(IntPtr L)
	{
		// StarLineNum is static, so no instance is looked up and slot 1 is not inspected.
		LuaScriptMgr.Push(L, HeroStarMapPro.StarLineNum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StarSoulNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroStarMapPro.StarSoulNum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tMapId(IntPtr L)
	{
		// Every instance getter follows this pattern. GetSelf either yields the object or raises
		// an error naming the member, one value is pushed, and 1 is returned.
		HeroStarMapPro obj = GetSelf(L, "tMapId");
		LuaScriptMgr.Push(L, obj.tMapId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tOpenLv(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tOpenLv");
		LuaScriptMgr.Push(L, obj.tOpenLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tProfession(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tProfession");
		LuaScriptMgr.Push(L, obj.tProfession);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrName(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStrName");
		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStarLv(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStarLv");
		LuaScriptMgr.Push(L, obj.tStarLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tNextId(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tNextId");
		LuaScriptMgr.Push(L, obj.tNextId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAttId(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAttId");
		LuaScriptMgr.Push(L, obj.tAttId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAttValue(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAttValue");
		LuaScriptMgr.Push(L, obj.tAttValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAttFactor(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAttFactor");
		LuaScriptMgr.Push(L, obj.tAttFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrLayerName(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStrLayerName");
		LuaScriptMgr.Push(L, obj.tStrLayerName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrLayerIcon(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStrLayerIcon");
		LuaScriptMgr.Push(L, obj.tStrLayerIcon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAddStr(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAddStr");
		LuaScriptMgr.Push(L, obj.tAddStr);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_frontHeroStarMapPro(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "frontHeroStarMapPro");
		// The referenced instance is pushed with PushObject, the same call New uses for fresh
		// instances, rather than Push.
		LuaScriptMgr.PushObject(L, obj.frontHeroStarMapPro);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nextHeroStarMapPro(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "nextHeroStarMapPro");
		LuaScriptMgr.PushObject(L, obj.nextHeroStarMapPro);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttrId(IntPtr L)
	{
		// AttrId, AttrValue and AttrFactor have no setters, so these getters are their only access
		// from Lua.
		HeroStarMapPro obj = GetSelf(L, "AttrId");
		LuaScriptMgr.Push(L, obj.AttrId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttrValue(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "AttrValue");
		LuaScriptMgr.Push(L, obj.AttrValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttrFactor(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "AttrFactor");
		LuaScriptMgr.Push(L, obj.AttrFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tMapId(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tMapId");
		// Lua numbers arrive as doubles and the int cast truncates toward zero. For example, 3.7
		// is stored as 3 and -3.7 as -3. The new value is read from slot 3, while the instance
		// stays at slot 1.
		obj.tMapId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua that nothing was pushed. Every setter here ends the same way.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tOpenLv(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tOpenLv");
		obj.tOpenLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tProfession(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tProfession");
		obj.tProfession = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrName(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStrName");
		// String fields take slot 3 through GetString with no length or content check.
		obj.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStarLv(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStarLv");
		obj.tStarLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tNextId(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tNextId");
		obj.tNextId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAttId(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAttId");
		obj.tAttId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAttValue(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAttValue");
		obj.tAttValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAttFactor(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAttFactor");
		obj.tAttFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrLayerName(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStrLayerName");
		obj.tStrLayerName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrLayerIcon(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tStrLayerIcon");
		obj.tStrLayerIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAddStr(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "tAddStr");
		obj.tAddStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_frontHeroStarMapPro(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "frontHeroStarMapPro");
		// The value in slot 3 is fetched as a HeroStarMapPro through GetNetObject, and the result
		// is cast to that type before it is stored.
		obj.frontHeroStarMapPro = (HeroStarMapPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroStarMapPro));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nextHeroStarMapPro(IntPtr L)
	{
		HeroStarMapPro obj = GetSelf(L, "nextHeroStarMapPro");
		obj.nextHeroStarMapPro = (HeroStarMapPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroStarMapPro));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// SetData expects exactly two arguments: the instance at slot 1 and the data string at
		// slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroStarMapPro obj = (HeroStarMapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarMapPro");
		// SetData reads its argument with GetLuaString, while the constructor wrapper uses
		// GetString.
		string table = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(table);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroStarMapProListById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetHeroStarMapProListById is static, so slot 1 is the id itself rather than an instance.
		// The id is truncated to int in the same way as in the setters.
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		List<HeroStarMapPro> list = HeroStarMapPro.GetHeroStarMapProListById(id);
		// The whole List is pushed back as one value.
		LuaScriptMgr.PushObject(L, list);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStarLineListByPosition(IntPtr L)
	{
		// Slot 1 holds the instance and slot 2 the position. A fractional position is truncated
		// before the lookup.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroStarMapPro obj = (HeroStarMapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarMapPro");
		int position = (int)LuaScriptMgr.GetNumber(L, 2);
		List<HeroStarLinePro> list = obj.GetStarLineListByPosition(position);
		LuaScriptMgr.PushObject(L, list);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStarSoulListByPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroStarMapPro obj = (HeroStarMapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarMapPro");
		int position = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetStarSoulListByPosition mirrors GetStarLineListByPosition but returns HeroStarSoulPro
		// entries.
		List<HeroStarSoulPro> list = obj.GetStarSoulListByPosition(position);
		LuaScriptMgr.PushObject(L, list);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsActiveStarLineAtPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// This method is static. Slot 1 must hold a Dictionary<int, int> passed in from C#, and
		// slot 2 holds the position to test.
		Dictionary<int, int> dict = (Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 1, typeof(Dictionary<int, int>));
		int position = (int)LuaScriptMgr.GetNumber(L, 2);
		bool isActive = HeroStarMapPro.IsActiveStarLineAtPosition(dict, position);
		// The bool result reaches Lua as a single pushed value.
		LuaScriptMgr.Push(L, isActive);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarMapPro obj = (HeroStarMapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarMapPro");
		// GetKey returns object, so the key's type is only known at run time.
		object key = obj.GetKey();
		// PushVarObject is used instead of a typed Push because the key's static type is object.
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}
}
