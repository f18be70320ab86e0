/*
 * Exposes GloadRaskClass to Lua under the same name. Unlike the component wrappers, New works
 * here: it takes exactly two strings and pushes a fresh instance. The class is registered with
 * object as its base instead of HotFixBridge, and it has no __eq metamethod. The two fields,
 * giftIdList and monsterIcon, are readable and writable through get_/set_ callbacks. These find
 * the instance at stack index 1 and take assigned values from index 3.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class GloadRaskClassWrap
{
	public GloadRaskClassWrap()
	{
	}

	private static Type classType = typeof(GloadRaskClass);

	public static void Register(IntPtr L)
	{
		LuaMethod[] func = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGloadRaskClass),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] value = new LuaField[]
		{
			new LuaField("giftIdList", get_giftIdList, set_giftIdList),
			new LuaField("monsterIcon", get_monsterIcon, set_monsterIcon)
		};
		// The base type passed here is object, not HotFixBridge as in the other wrappers.
		LuaScriptMgr.RegisterLib(L, "GloadRaskClass", typeof(GloadRaskClass), func, value, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGloadRaskClass(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack, and only exactly two is accepted.
		// For example, New('a') or New('a','b','c') both fall through to the error below.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			// Argument 1 becomes the giftId parameter and argument 2 becomes mosterHeadIcon, in
			// that order.
			string giftId = LuaScriptMgr.GetLuaString(L, 1);
			string mosterHeadIcon = LuaScriptMgr.GetLuaString(L, 2);
			GloadRaskClass o = new GloadRaskClass(giftId, mosterHeadIcon);
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GloadRaskClass.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftIdList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GloadRaskClass gloadRaskClass = (GloadRaskClass)luaObject;
		if (gloadRaskClass == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftIdList on a nil value");
			}
		}
		// PushObject hands the List<int> instance to Lua as one value.
		LuaScriptMgr.PushObject(L, gloadRaskClass.giftIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GloadRaskClass gloadRaskClass = (GloadRaskClass)luaObject;
		if (gloadRaskClass == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterIcon on a nil value");
			}
		}
		// monsterIcon is a string, as its setter shows, so the plain Push overload is used.
		LuaScriptMgr.Push(L, gloadRaskClass.monsterIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftIdList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GloadRaskClass gloadRaskClass = (GloadRaskClass)luaObject;
		if (gloadRaskClass == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftIdList on a nil value");
			}
		}
		// The value at index 3 must be a .NET List<int> object. It is fetched by that type and
		// assigned to the field.
		gloadRaskClass.giftIdList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GloadRaskClass gloadRaskClass = (GloadRaskClass)luaObject;
		if (gloadRaskClass == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterIcon on a nil value");
			}
		}
		// GetString reads the assigned value at index 3 as a string.
		gloadRaskClass.monsterIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
