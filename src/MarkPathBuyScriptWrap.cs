/*
 * Exposes MarkPathBuyScript to Lua through LuaInterface. Register builds a table of callable
 * methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib with the
 * component type. Every accessor finds its target instance in Lua stack slot 1. Getters push one
 * value back, and setters take the new value from slot 3. Lua cannot create instances, because New
 * only raises an error, so scripts work on objects that already exist on the Unity side.
 */
using System;
using LuaInterface;

public class MarkPathBuyScriptWrap
{
	public static void Register(IntPtr L)
	{
		// Names here are what Lua sees; "__eq" is the Lua metamethod for ==, so comparing two
		// wrapped objects with == in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateMarkPathBuyScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter, so reading or assigning one of these names on a
		// wrapped object in Lua runs the matching static method below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("attrSprite", get_attrSprite, set_attrSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("priceLab", get_priceLab, set_priceLab),
			new LuaField("buyBtn", get_buyBtn, set_buyBtn),
			new LuaField("buyBtnSprite", get_buyBtnSprite, set_buyBtnSprite),
		};

		// The type passed last goes to RegisterLib alongside the class type; what it does with it
		// is decided inside LuaScriptMgr.
		LuaScriptMgr.RegisterLib(L, "MarkPathBuyScript", typeof(MarkPathBuyScript), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkPathBuyScript(IntPtr L)
	{
		// luaL_error raises a Lua error and does not come back, so the return below exists only
		// because C# requires one.
		LuaDLL.luaL_error(L, "MarkPathBuyScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The Type object itself is pushed, and the return value of 1 tells Lua how many results
		// were left on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	static Type classType = typeof(MarkPathBuyScript);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Slot 1 holds the object being indexed, the self of the field access.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		// A null object is reported in one of two ways: if slot 1 is a plain Lua table, the
		// message says the member is unknown; if it is nil or anything else, it says nil was
		// indexed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Reached only when obj is non-null, because luaL_error above does not return.
		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		// Same pattern as get_iconSprite; only the member name in the messages and the pushed
		// field differ.
		LuaScriptMgr.Push(L, obj.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attrSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// nameLab is a UILabel rather than a sprite, but it is pushed the same way.
		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_priceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.priceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		// buyBtn is pushed as a GameObject, not as a component.
		LuaScriptMgr.Push(L, obj.buyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyBtnSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtnSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtnSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyBtnSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		// Setters use the same null handling as the getters before they assign anything.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Lua's assignment hook passes (object, key, value), so slot 2 is the field name and slot
		// 3 the new value; for example obj.iconSprite = s puts s in slot 3. GetUnityObject is
		// given UISprite as the expected type.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSprite on a nil value");
			}
		}

		obj.attrSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// The label fields expect UILabel in slot 3 instead of UISprite.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_priceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
			}
		}

		obj.priceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		// buyBtn takes a whole GameObject, so the expected type passed here is GameObject rather
		// than a component.
		obj.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyBtnSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPathBuyScript obj = (MarkPathBuyScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtnSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtnSprite on a nil value");
			}
		}

		// Returns 0 because an assignment leaves no results on the Lua stack.
		obj.buyBtnSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly two arguments are required; a Lua call obj:Init(pro) puts obj in slot 1 and pro
		// in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf is given the class name to read the receiver from slot 1.
		MarkPathBuyScript obj = (MarkPathBuyScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkPathBuyScript");
		// MarkPro is read with GetNetObject, the plain .NET object reader, rather than the
		// Unity-object one.
		MarkPro arg0 = (MarkPro)LuaScriptMgr.GetNetObject(L, 2, typeof(MarkPro));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are typed as UnityEngine.Object, so the == below uses Unity's overloaded
		// operator, not a plain reference comparison.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		// The comparison result goes back to Lua as a single boolean.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
