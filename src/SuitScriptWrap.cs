/*
 * Exposes SuitScript objects to Lua with the same layout as the SubMark wrapper. Register lists
 * Init, New, GetClassType and __eq plus three fields with getters and setters, and registers them
 * under "SuitScript". New only raises an error, so scripts use instances obtained elsewhere.
 * Getters read the instance from stack slot 1 and push one value, while setters read the
 * replacement from slot 3 and push none. Init forwards a HeroWearEquip and a HeroData to
 * SuitScript.Init.
 */
using System;
using LuaInterface;

public class SuitScriptWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", SuitScriptWrap.Init),
			new LuaMethod("New", SuitScriptWrap._CreateSuitScript),
			new LuaMethod("GetClassType", SuitScriptWrap.GetClassType),
			new LuaMethod("__eq", SuitScriptWrap.Lua_Eq)
		};
		// The three fields are a GameObject, a UIGrid and an AttributeType enum.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("prefab", new LuaCSFunction(SuitScriptWrap.get_prefab), new LuaCSFunction(SuitScriptWrap.set_prefab)),
			new LuaField("mGrid", new LuaCSFunction(SuitScriptWrap.get_mGrid), new LuaCSFunction(SuitScriptWrap.set_mGrid)),
			new LuaField("attributeType", new LuaCSFunction(SuitScriptWrap.get_attributeType), new LuaCSFunction(SuitScriptWrap.set_attributeType))
		};
		LuaScriptMgr.RegisterLib(L, "SuitScript", typeof(SuitScript), array, array2, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSuitScript(IntPtr L)
	{
		// Raises a Lua error on every call; the return exists only for the compiler.
		LuaDLL.luaL_error(L, "SuitScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SuitScriptWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		// The cast throws InvalidCastException for a non-SuitScript object and passes null through
		// to the error branch.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SuitScript suitScript = (SuitScript)luaObject;
		if (suitScript == null)
		{
			// A table in slot 1 is reported as an unknown member; any other value, such as nil,
			// gets the nil-index message.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, suitScript.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SuitScript suitScript = (SuitScript)luaObject;
		if (suitScript == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, suitScript.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attributeType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SuitScript suitScript = (SuitScript)luaObject;
		if (suitScript == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attributeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attributeType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, suitScript.attributeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SuitScript suitScript = (SuitScript)luaObject;
		if (suitScript == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		// Slot 3 carries the assigned value, and GetUnityObject is asked for a GameObject there.
		suitScript.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SuitScript suitScript = (SuitScript)luaObject;
		if (suitScript == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		suitScript.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attributeType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SuitScript suitScript = (SuitScript)luaObject;
		if (suitScript == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attributeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attributeType on a nil value");
			}
		}
		// The boxed value is unboxed to int and then converted to AttributeType without a range
		// check, so any integer is stored.
		suitScript.attributeType = (AttributeType)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(AttributeType)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Requires three stack values: the SuitScript plus two arguments, as in suit:Init(equip,
		// hero).
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is the receiver, fetched with GetUnityObjectSelf; slots 2 and 3 are the arguments
		// in the order SuitScript.Init takes them.
		SuitScript suitScript = (SuitScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SuitScript");
		HeroWearEquip equip = (HeroWearEquip)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroWearEquip));
		HeroData heInfo = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		suitScript.Init(equip, heInfo);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == makes a destroyed object equal to null, and two non-Unity values both become
		// null through as and compare true.
		bool b = @object == object2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(SuitScript);
}
