/*
 * Exposes a Unity component type to Lua under the name HotFixBridge, with MonoBehaviour as its
 * base type. Register builds one table of method callbacks and one of field getter/setter pairs,
 * then hands both to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua
 * stack and converts them into .NET values. It then calls the instance found in slot 1, pushes any
 * result back, and returns how many values it pushed. Overloaded methods pick a target by argument
 * count and by runtime type checks tried in a fixed order, and raise a Lua error when none fits.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class HotFixBridgeWrap
{
	public HotFixBridgeWrap()
	{
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(HotFixBridge);

	/// <summary>
	/// Must run against a live Lua state before scripts touch HotFixBridge. The strings in both
	/// arrays are the exact keys Lua code uses, so renaming one here breaks every script that calls
	/// it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The __eq entry carries the name of Lua's equality metamethod, which routes ==
		// comparisons between wrapped objects to Lua_Eq.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("UseLua", UseLua),
			new LuaMethod("GetGameObject", GetGameObject),
			new LuaMethod("GetObjCompendent", GetObjCompendent),
			new LuaMethod("GetCompendent", GetCompendent),
			new LuaMethod("CallMethod", CallMethod),
			new LuaMethod("AddClick", AddClick),
			new LuaMethod("New", _CreateHotFixBridge),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Every field pairs a getter with a setter, so each one is both readable and writable from
		// Lua.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("objList", get_objList, set_objList),
			new LuaField("logicClassName", get_logicClassName, set_logicClassName),
			new LuaField("mLuaTable", get_mLuaTable, set_mLuaTable),
			new LuaField("isUseOnDestroy", get_isUseOnDestroy, set_isUseOnDestroy),
			new LuaField("isUseLua", get_isUseLua, set_isUseLua)
		};
		LuaScriptMgr.RegisterLib(L, "HotFixBridge", typeof(HotFixBridge), array, array2, typeof(MonoBehaviour));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method on
	/// ahead-of-time compiled platforms, and every callback below carries it. Calling New from Lua
	/// always raises this error instead of building an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHotFixBridge(IntPtr L)
	{
		LuaDLL.luaL_error(L, "HotFixBridge class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes exactly one value, the cached Type, and reports that count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the object being indexed. When it yields no HotFixBridge, the error text
	/// separates a Lua table (member unknown) from anything else, such as nil (nothing to index).
	/// The same check opens every getter and setter in this file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name objList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index objList on a nil value");
			}
		}
		// objList goes through PushObject as a general object reference, while the fields below
		// use typed Push overloads.
		LuaScriptMgr.PushObject(L, hotFixBridge.objList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_logicClassName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name logicClassName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index logicClassName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, hotFixBridge.logicClassName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLuaTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLuaTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLuaTable on a nil value");
			}
		}
		LuaScriptMgr.Push(L, hotFixBridge.mLuaTable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isUseOnDestroy(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isUseOnDestroy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isUseOnDestroy on a nil value");
			}
		}
		LuaScriptMgr.Push(L, hotFixBridge.isUseOnDestroy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isUseLua(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isUseLua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isUseLua on a nil value");
			}
		}
		LuaScriptMgr.Push(L, hotFixBridge.isUseLua);
		return 1;
	}

	/// <summary>
	/// The new value is read from slot 3, after the object in slot 1 and the field name in slot 2,
	/// which follows Lua's assignment-handler argument order. Setters push nothing, so they return
	/// 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name objList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index objList on a nil value");
			}
		}
		hotFixBridge.objList = (List<GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_logicClassName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name logicClassName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index logicClassName on a nil value");
			}
		}
		hotFixBridge.logicClassName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLuaTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLuaTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLuaTable on a nil value");
			}
		}
		// Stores a Lua table reference taken from slot 3.
		hotFixBridge.mLuaTable = LuaScriptMgr.GetLuaTable(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isUseOnDestroy(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isUseOnDestroy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isUseOnDestroy on a nil value");
			}
		}
		hotFixBridge.isUseOnDestroy = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isUseLua(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixBridge hotFixBridge = (HotFixBridge)luaObject;
		if (hotFixBridge == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isUseLua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isUseLua on a nil value");
			}
		}
		hotFixBridge.isUseLua = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Three overloads share one Lua name. With exactly two arguments the string overload runs
	/// without any type check. With more arguments, the string form is tested before the MethodBase
	/// form, and every value from slot 3 onward is packed into the params array. For example, self,
	/// "Foo", 5, true gives a top of 4, so 4 - 2 = 2 extra values are packed. Each successful
	/// branch pushes the bool result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseLua(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			HotFixBridge hotFixBridge = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
			string luaString = LuaScriptMgr.GetLuaString(L, 2);
			bool value = hotFixBridge.UseLua(luaString);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(HotFixBridge), typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 3, num - 2))
		{
			HotFixBridge hotFixBridge2 = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
			string @string = LuaScriptMgr.GetString(L, 2);
			object[] paramsObject = LuaScriptMgr.GetParamsObject(L, 3, num - 2);
			bool value2 = hotFixBridge2.UseLua(@string, paramsObject);
			LuaScriptMgr.Push(L, value2);
			result = 1;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(HotFixBridge), typeof(System.Reflection.MethodBase)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 3, num - 2))
		{
			HotFixBridge hotFixBridge3 = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
			// The MethodBase arrives as a wrapped .NET object, so it is fetched with GetLuaObject
			// and cast rather than read as a string.
			System.Reflection.MethodBase obj = (System.Reflection.MethodBase)LuaScriptMgr.GetLuaObject(L, 2);
			object[] paramsObject2 = LuaScriptMgr.GetParamsObject(L, 3, num - 2);
			bool value3 = hotFixBridge3.UseLua(obj, paramsObject2);
			LuaScriptMgr.Push(L, value3);
			result = 1;
		}
		else
		{
			// Reached when neither the count nor the types fit any overload, for example when slot
			// 2 holds a number and more than two arguments are given.
			LuaDLL.luaL_error(L, "invalid arguments to method: HotFixBridge.UseLua");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes exactly self and a string. CheckArgsCount rejects any other count before the instance
	/// is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGameObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HotFixBridge hotFixBridge = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		GameObject gameObject = hotFixBridge.GetGameObject(luaString);
		LuaScriptMgr.Push<GameObject>(L, gameObject);
		return 1;
	}

	/// <summary>
	/// Takes exactly three arguments: self and two strings, passed in order to the instance method.
	/// The returned Component is pushed back as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObjCompendent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HotFixBridge hotFixBridge = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		Component objCompendent = hotFixBridge.GetObjCompendent(luaString, luaString2);
		LuaScriptMgr.Push<Component>(L, objCompendent);
		return 1;
	}

	/// <summary>
	/// Wraps a static helper, so slot 1 holds a Component or a GameObject rather than a
	/// HotFixBridge, and no self is read. The Component test runs first, and a GameObject is tried
	/// only when that test fails. Both forms need exactly two arguments with a string second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCompendent(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Component), typeof(string)))
		{
			Component component = (Component)LuaScriptMgr.GetLuaObject(L, 1);
			string @string = LuaScriptMgr.GetString(L, 2);
			Component compendent = HotFixBridge.GetCompendent(component, @string);
			LuaScriptMgr.Push<Component>(L, compendent);
			result = 1;
		}
		else if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(GameObject), typeof(string)))
		{
			GameObject gameObject = (GameObject)LuaScriptMgr.GetLuaObject(L, 1);
			string string2 = LuaScriptMgr.GetString(L, 2);
			Component compendent2 = HotFixBridge.GetCompendent(gameObject, string2);
			LuaScriptMgr.Push<Component>(L, compendent2);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HotFixBridge.GetCompendent");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Follows the same dispatch as UseLua but has no MethodBase form. The object array returned by
	/// the instance comes back through PushArray as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallMethod(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			HotFixBridge hotFixBridge = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
			string luaString = LuaScriptMgr.GetLuaString(L, 2);
			object[] o = hotFixBridge.CallMethod(luaString);
			LuaScriptMgr.PushArray(L, o);
			result = 1;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(HotFixBridge), typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 3, num - 2))
		{
			HotFixBridge hotFixBridge2 = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
			string @string = LuaScriptMgr.GetString(L, 2);
			object[] paramsObject = LuaScriptMgr.GetParamsObject(L, 3, num - 2);
			object[] o = hotFixBridge2.CallMethod(@string, paramsObject);
			LuaScriptMgr.PushArray(L, o);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HotFixBridge.CallMethod");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Slot 3 is tested as a LuaFunction before it is tested as a string. A function value
	/// therefore takes the first overload, and a string takes the second. Both forms need exactly
	/// three arguments and push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddClick(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(HotFixBridge), typeof(GameObject), typeof(LuaFunction)))
		{
			HotFixBridge hotFixBridge = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
			GameObject button = (GameObject)LuaScriptMgr.GetLuaObject(L, 2);
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			hotFixBridge.AddClick(button, func);
			result = 0;
		}
		else if (num == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(HotFixBridge), typeof(GameObject), typeof(string)))
		{
			HotFixBridge hotFixBridge2 = (HotFixBridge)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixBridge");
			GameObject button2 = (GameObject)LuaScriptMgr.GetLuaObject(L, 2);
			string @string = LuaScriptMgr.GetString(L, 3);
			hotFixBridge2.AddClick(button2, @string);
			result = 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HotFixBridge.AddClick");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Both operands are converted with as, so anything that is not a UnityEngine.Object becomes
	/// null, and two such values compare equal. The comparison uses Unity's overloaded ==, which
	/// also treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object object1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool value = object1 == object2;
		LuaScriptMgr.Push(L, value);
		return 1;
	}
}
