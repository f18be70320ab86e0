/*
 * Exposes the EquipBagItem component to Lua as a library named EquipBagItem, with HotFixBridge
 * passed as its base type. Lua code can read and replace six UI references on an item, call
 * InitNull and Init, compare items with ==, and query the class type, but cannot construct one.
 * Field accessors share one check on slot 1 and read the assigned value from slot 3. Init bridges
 * a Lua callback into a C# Action<EquipData> so the component can call back into Lua, and __eq
 * compares through UnityEngine.Object equality.
 */
using System;
using LuaInterface;

public class EquipBagItemWrap
{
	/// <summary>
	/// Registers InitNull, Init, New, GetClassType and the __eq metamethod, plus six fields holding
	/// Unity objects, each field paired with its getter and setter.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitNull", InitNull),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateEquipBagItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("upObj", get_upObj, set_upObj),
			new LuaField("downObj", get_downObj, set_downObj),
			new LuaField("effect", get_effect, set_effect),
		};

		LuaScriptMgr.RegisterLib(L, "EquipBagItem", typeof(EquipBagItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// New always raises a Lua error, so EquipBagItem values cannot be created through this
	/// library.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipBagItem(IntPtr L)
	{
		return LuaDLL.luaL_error(L, "EquipBagItem class does not have a constructor function");
	}

	static Type classType = typeof(EquipBagItem);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getters push the referenced UI object (sprite, label or GameObject) and return 1; a null obj
	/// from slot 1 is reported as an unknown member when slot 1 is a table, otherwise as indexing a
	/// nil value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}
	/// <summary>
	/// The iconBoundSprite, lvLab, upObj, downObj and effect getters repeat this pattern with their
	/// own field names.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconBoundSprite);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name upObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index upObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.upObj);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_downObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name downObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index downObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.downObj);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name effect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index effect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.effect);
		return 1;
	}
	/// <summary>
	/// Setters fetch the value in slot 3 through GetUnityObject with the field's declared type
	/// (UISprite, UILabel or GameObject) and return 0 since they push nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_upObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name upObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index upObj on a nil value");
			}
		}

		obj.upObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_downObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name downObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index downObj on a nil value");
			}
		}

		obj.downObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_effect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipBagItem obj = (EquipBagItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name effect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index effect on a nil value");
			}
		}

		obj.effect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	/// <summary>
	/// InitNull takes only self, fetched as a Unity object of type EquipBagItem, and forwards to
	/// the component's own InitNull.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitNull(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipBagItem obj = (EquipBagItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipBagItem");
		obj.InitNull();
		return 0;
	}
	/// <summary>
	/// Init expects exactly five stack values, self, two EquipData, a callback and a HeroData,
	/// mapped in order onto the four parameters of EquipBagItem.Init.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		EquipBagItem obj = (EquipBagItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipBagItem");
		EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		EquipData arg1 = (EquipData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipData));
		System.Action<EquipData> arg2 = null;
		// Slot 4 may hold either a Lua function or an existing .NET Action<EquipData>; this type
		// check chooses the conversion.
		LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			 // Not a Lua function, so the value is fetched as a .NET object of the exact
			 // Action<EquipData> type.
			 arg2 = (System.Action<EquipData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<EquipData>));
		}
		else
		{
			// A Lua function is wrapped in a C# closure that captures func and L; the Lua function
			// runs only when the resulting action is invoked.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param0) =>
			{
				// BeginPCall returns the stack top; one EquipData is pushed, PCall is told there
				// is 1 argument, and EndPCall is given the same top.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		HeroData arg3 = (HeroData)LuaScriptMgr.GetNetObject(L, 5, typeof(HeroData));
		obj.Init(arg0, arg1, arg2, arg3);
		return 0;
	}
	/// <summary>
	/// Backs the __eq metamethod: both operands are converted with as, so anything that is not a
	/// UnityEngine.Object becomes null, and the result is compared with UnityEngine.Object
	/// equality.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == treats a destroyed object as equal to null; for example, two operands that
		// are both non-Unity values both become null, and true is pushed.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
