/*
 * Exposes ShopBtnElem to Lua under the name ShopBtnElem, with HotFixBridge as its base type. From
 * Lua, code can read and replace the two labels and the red-point sprite, call Init with a name
 * and an index, and call ChangeRedPoint or ClosePoint. Lua cannot create a ShopBtnElem, because
 * New only raises an error. Every callback takes its target object from stack slot 1 and returns
 * the number of values it pushed, and __eq compares two values as Unity objects.
 */
using System;
using LuaInterface;

public class ShopBtnElemWrap
{
	public ShopBtnElemWrap()
	{
	}

	/// <summary>
	/// GetClassType pushes this type.
	/// </summary>
	private static Type classType = typeof(ShopBtnElem);

	public static void Register(IntPtr L)
	{
		// The method table holds three instance calls, the constructor stub, the type query and
		// the == metamethod.
		LuaMethod[] arrayLuaMethod = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(ShopBtnElemWrap.Init)),
			new LuaMethod("ChangeRedPoint", new LuaCSFunction(ShopBtnElemWrap.ChangeRedPoint)),
			new LuaMethod("ClosePoint", new LuaCSFunction(ShopBtnElemWrap.ClosePoint)),
			new LuaMethod("New", new LuaCSFunction(ShopBtnElemWrap._CreateShopBtnElem)),
			new LuaMethod("GetClassType", new LuaCSFunction(ShopBtnElemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(ShopBtnElemWrap.Lua_Eq))
		};
		// The two labels and the sprite each get a getter and a setter, so Lua can both read and
		// replace them.
		LuaField[] arrayLuaField = new LuaField[]
		{
			new LuaField("selectLab", new LuaCSFunction(ShopBtnElemWrap.get_selectLab), new LuaCSFunction(ShopBtnElemWrap.set_selectLab)),
			new LuaField("noSelectLab", new LuaCSFunction(ShopBtnElemWrap.get_noSelectLab), new LuaCSFunction(ShopBtnElemWrap.set_noSelectLab)),
			new LuaField("redPoint", new LuaCSFunction(ShopBtnElemWrap.get_redPoint), new LuaCSFunction(ShopBtnElemWrap.set_redPoint))
		};
		LuaScriptMgr.RegisterLib(L, "ShopBtnElem", typeof(ShopBtnElem), arrayLuaMethod, arrayLuaField, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateShopBtnElem(IntPtr L)
	{
		// This error stops any Lua-side construction. luaL_error does not return normally, so the
		// return below is not reached.
		LuaDLL.luaL_error(L, "ShopBtnElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ShopBtnElemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)luaObject;
		// A null object raises one of two errors. If slot 1 is a Lua table, the error names an
		// unknown member. Any other value is reported as indexing nil.
		if (shopBtnElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, shopBtnElem.selectLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_noSelectLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)luaObject;
		if (shopBtnElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noSelectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noSelectLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, shopBtnElem.noSelectLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)luaObject;
		if (shopBtnElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPoint on a nil value");
			}
		}
		// redPoint is pushed as a UISprite, unlike the two members typed as UILabel.
		LuaScriptMgr.Push<UISprite>(L, shopBtnElem.redPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)luaObject;
		if (shopBtnElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectLab on a nil value");
			}
		}
		// Slot 2 is skipped. The replacement label is read from slot 3 and fetched as a UILabel.
		shopBtnElem.selectLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_noSelectLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)luaObject;
		if (shopBtnElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noSelectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noSelectLab on a nil value");
			}
		}
		shopBtnElem.noSelectLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)luaObject;
		if (shopBtnElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPoint on a nil value");
			}
		}
		// Reads slot 3 as a UISprite. Like every setter here, it returns 0 because an assignment
		// pushes nothing.
		shopBtnElem.redPoint = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Expects self plus two arguments. The index arrives as a Lua number and is truncated by
		// the int cast, so both 2.0 and 2.7 pass 2.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ShopBtnElem shopBtnElem = (ShopBtnElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShopBtnElem");
		string strName = LuaScriptMgr.GetLuaString(L, 2);
		int index = (int)LuaScriptMgr.GetNumber(L, 3);
		shopBtnElem.Init(strName, index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeRedPoint(IntPtr L)
	{
		// Only self is expected on the stack. The call takes no further arguments and returns
		// nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShopBtnElem");
		shopBtnElem.ChangeRedPoint();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClosePoint(IntPtr L)
	{
		// Same shape as ChangeRedPoint: exactly one value, the ShopBtnElem itself, and no return
		// values.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShopBtnElem shopBtnElem = (ShopBtnElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShopBtnElem");
		shopBtnElem.ClosePoint();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both values are cast with as, so non-Unity values turn into null. Unity's == operator
		// also matches a destroyed object against null, so such pairs push true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
