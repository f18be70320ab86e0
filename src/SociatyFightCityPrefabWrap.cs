/*
 * Exposes the SociatyFightCityPrefab component to Lua through the LuaInterface binding layer.
 * Register builds a table of callable methods and a table of named getter and setter pairs, then
 * hands both to LuaScriptMgr with ListItemBase as the base type. Every accessor finds the target
 * component in stack slot 1. Getters push one value and return 1. Setters read the new value from
 * slot 3 and return 0. Lua cannot construct instances, so Lua code only reaches components it is
 * handed from C#.
 */
using System;
using UnityEngine;
using LuaInterface;


public class SociatyFightCityPrefabWrap
{
	/// <summary>
	/// The strings in both tables are the names Lua code uses, so renaming a C# member needs a
	/// matching edit to its string here and to the accessor that reads or writes it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to a callback that always raises an error, so a Lua call to
		// SociatyFightCityPrefab.New fails instead of creating a component.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetData", GetData),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSociatyFightCityPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter, so all ten fields are readable and writable
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("cityItem", get_cityItem, set_cityItem),
			new LuaField("citySpr", get_citySpr, set_citySpr),
			new LuaField("levelLabel", get_levelLabel, set_levelLabel),
			new LuaField("scoreObj", get_scoreObj, set_scoreObj),
			new LuaField("scoreLabel", get_scoreLabel, set_scoreLabel),
			new LuaField("onFight", get_onFight, set_onFight),
			new LuaField("fightObj", get_fightObj, set_fightObj),
			new LuaField("heartGrid", get_heartGrid, set_heartGrid),
			new LuaField("heartPrefab", get_heartPrefab, set_heartPrefab),
			new LuaField("leftCount", get_leftCount, set_leftCount),
		};

		// The library is registered under the same name the GetData and SetData callbacks pass to
		// GetUnityObjectSelf, with ListItemBase given as its base type.
		LuaScriptMgr.RegisterLib(L, "SociatyFightCityPrefab", typeof(SociatyFightCityPrefab), regs, fields, typeof(ListItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static int _CreateSociatyFightCityPrefab(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return statement only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "SociatyFightCityPrefab class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type cached in classType, so Lua receives the same Type object on every call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	static Type classType = typeof(SociatyFightCityPrefab);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cityItem(IntPtr L)
	{
		// Slot 1 holds the indexed value. The direct cast throws if slot 1 maps to an object of
		// another type, and a missing object gives null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		// On null the message depends on the Lua type. A table in slot 1 reports an unknown member
		// name, and anything else reports a nil index. For example, reading cityItem from a nil
		// variable raises "attempt to index cityItem on a nil value". Because luaL_error does not
		// return, the push below is skipped.
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cityItem");
			else
				LuaDLL.luaL_error(L, "attempt to index cityItem on a nil value");
		}
		// Returning 1 tells Lua that the single pushed value is the field's result.
		LuaScriptMgr.Push(L, obj.cityItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_citySpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name citySpr");
			else
				LuaDLL.luaL_error(L, "attempt to index citySpr on a nil value");
		}
		// Same null handling as cityItem, then pushes the UISprite reference.
		LuaScriptMgr.Push(L, obj.citySpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
		}
		// Pushes the UILabel reference once the target is known to be non-null.
		LuaScriptMgr.Push(L, obj.levelLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scoreObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scoreObj");
			else
				LuaDLL.luaL_error(L, "attempt to index scoreObj on a nil value");
		}
		// Pushes the GameObject reference held in scoreObj.
		LuaScriptMgr.Push(L, obj.scoreObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scoreLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scoreLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
		}
		LuaScriptMgr.Push(L, obj.scoreLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onFight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name onFight");
			else
				LuaDLL.luaL_error(L, "attempt to index onFight on a nil value");
		}
		// Pushes the GameObject held in onFight, following the same pattern as the other
		// GameObject getters.
		LuaScriptMgr.Push(L, obj.onFight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightObj");
			else
				LuaDLL.luaL_error(L, "attempt to index fightObj on a nil value");
		}
		LuaScriptMgr.Push(L, obj.fightObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heartGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heartGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index heartGrid on a nil value");
		}
		// Pushes the UIGrid reference once the null check has passed.
		LuaScriptMgr.Push(L, obj.heartGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heartPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heartPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index heartPrefab on a nil value");
		}
		LuaScriptMgr.Push(L, obj.heartPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name leftCount");
			else
				LuaDLL.luaL_error(L, "attempt to index leftCount on a nil value");
		}
		// leftCount is an Int32, so Lua receives it as a number rather than an object reference.
		LuaScriptMgr.Push(L, obj.leftCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cityItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cityItem");
			else
				LuaDLL.luaL_error(L, "attempt to index cityItem on a nil value");
		}
		// The value is read from slot 3, and slot 2 is not read. GetUnityObject is given
		// GameObject as the expected type, and the cast stores the result in the field. Returning
		// 0 means the assignment yields no Lua results.
		obj.cityItem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_citySpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name citySpr");
			else
				LuaDLL.luaL_error(L, "attempt to index citySpr on a nil value");
		}
		// The expected type here is UISprite, so a different component type cannot be stored
		// through this cast.
		obj.citySpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
		}
		// Reads slot 3 as a UILabel and assigns it to levelLabel.
		obj.levelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scoreObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scoreObj");
			else
				LuaDLL.luaL_error(L, "attempt to index scoreObj on a nil value");
		}
		obj.scoreObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scoreLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scoreLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
		}
		// Same as levelLabel, but the label is stored in scoreLabel.
		obj.scoreLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onFight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name onFight");
			else
				LuaDLL.luaL_error(L, "attempt to index onFight on a nil value");
		}
		obj.onFight = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightObj");
			else
				LuaDLL.luaL_error(L, "attempt to index fightObj on a nil value");
		}
		obj.fightObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heartGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heartGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index heartGrid on a nil value");
		}
		// Reads slot 3 as a UIGrid for heartGrid.
		obj.heartGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heartPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heartPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index heartPrefab on a nil value");
		}
		// heartPrefab takes a GameObject, read the same way as cityItem.
		obj.heartPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)o;
		if(obj == null)
		{
			if(LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name leftCount");
			else
				LuaDLL.luaL_error(L, "attempt to index leftCount on a nil value");
		}
		// GetNumber returns a Lua number as a double. Casting it to Int32 truncates toward zero,
		// so 2.7 becomes 2 and -2.7 becomes -2. In an unchecked context, a value outside the Int32
		// range gives an unspecified result.
		obj.leftCount = (Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		// Exactly one argument, the component itself, is accepted, which matches a Lua call
		// written as item:GetData().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 as the component, using the registered type name for
		// its error messages.
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyFightCityPrefab");
		object o = obj.GetData();
		// PushVarObject pushes whatever GetData returns without a fixed result type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required: the component and the value to store.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SociatyFightCityPrefab obj = (SociatyFightCityPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyFightCityPrefab");
		// GetVarObject accepts a Lua value of any type and passes it to SetData as a plain object.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn anything that is not a UnityEngine.Object into null, without throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded equality, so a destroyed component compares
		// equal to null. If neither argument maps to a UnityEngine.Object, both sides are null and
		// the comparison gives true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
