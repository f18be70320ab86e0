/*
 * Exposes OATittlePrefabDesc to Lua scripts by registering C# callbacks with LuaScriptMgr.
 * Register builds two tables. The method table holds Init, RedCircleDisplay, a New that refuses to
 * construct, GetClassType and an __eq override. The field table pairs, for each member, a getter
 * that pushes the value onto the Lua stack with a setter that reads the new value from stack slot
 * 3. Field accessors share one guard that raises a Lua error when slot 1 resolves to no object.
 * Method callbacks check the argument count first and then resolve self with GetUnityObjectSelf.
 * Every callback returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class OATittlePrefabDescWrap
{
	public OATittlePrefabDescWrap() { }

	/// <summary>
	/// Cached Type handed back by GetClassType, so Lua receives the same Type instance on every
	/// call.
	/// </summary>
	private static Type classType = typeof(OATittlePrefabDesc);

	/// <summary>
	/// Must run against a Lua state before any script touches OATittlePrefabDesc. The strings in
	/// both arrays are the keys Lua code uses, so renaming one breaks scripts without any C#
	/// compile error.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("RedCircleDisplay", RedCircleDisplay),
			new LuaMethod("New", _CreateOATittlePrefabDesc),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("oaTittleDescNor", get_oaTittleDescNor, set_oaTittleDescNor),
			new LuaField("oaTittleDescSel", get_oaTittleDescSel, set_oaTittleDescSel),
			new LuaField("id", get_id, set_id),
			new LuaField("selectSpr", get_selectSpr, set_selectSpr),
			new LuaField("closeTime", get_closeTime, set_closeTime),
			new LuaField("redCircle", get_redCircle, set_redCircle),
		};

		// The last argument is the base type given to the library; the OA_LuckBoxPro binding
		// passes typeof(object) in the same position.
		LuaScriptMgr.RegisterLib(L, "OATittlePrefabDesc", typeof(OATittlePrefabDesc), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOATittlePrefabDesc(IntPtr L)
	{
		// New always raises a Lua error, so scripts cannot construct this type and can only work
		// with instances handed to them from C#.
		LuaDLL.luaL_error(L, "OATittlePrefabDesc class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaTittleDescNor(IntPtr L)
	{
		// Slot 1 is the value being indexed. obj is null when that slot maps to no C# object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		// The message separates a plain Lua table, reported as an unknown member, from any other
		// value such as nil, reported as indexing a nil value. Every accessor below repeats this
		// guard.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleDescNor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleDescNor on a nil value");
			}
		}

		// Push is chosen by the member's static type, and one result is returned to Lua.
		LuaScriptMgr.Push(L, obj.oaTittleDescNor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaTittleDescSel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleDescSel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleDescSel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaTittleDescSel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// id reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selectSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.redCircle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaTittleDescNor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleDescNor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleDescNor on a nil value");
			}
		}

		// The new value is in slot 3 because Lua's __newindex passes object, key and value in that
		// order. The key in slot 2 is not read here. The value is converted to UILabel.
		obj.oaTittleDescNor = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaTittleDescSel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleDescSel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleDescSel on a nil value");
			}
		}

		obj.oaTittleDescSel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// GetNumber yields a Lua double, and the Int32 cast truncates toward zero, so assigning
		// 4.9 from Lua stores 4 and -4.9 stores -4.
		obj.id = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
			}
		}

		obj.selectSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeTime on a nil value");
			}
		}

		obj.closeTime = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircle on a nil value");
			}
		}

		// Unlike the other object fields, which take UILabel or UISprite components, redCircle
		// takes a GameObject.
		obj.redCircle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly two arguments are required: obj:Init(3) puts self in slot 1 and 3 in slot 2.
		// GetUnityObjectSelf resolves slot 1 by the type name given.
		LuaScriptMgr.CheckArgsCount(L, 2);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OATittlePrefabDesc");
		// A fractional argument is truncated the same way as in set_id.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RedCircleDisplay(IntPtr L)
	{
		// Only self is expected, so calling obj:RedCircleDisplay() with any extra argument fails
		// the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		OATittlePrefabDesc obj = (OATittlePrefabDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OATittlePrefabDesc");
		obj.RedCircleDisplay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands go through "as", so any value that is not a UnityEngine.Object becomes
		// null before the comparison. Two such values therefore compare true. Unity's overloaded
		// == also treats a destroyed object as equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
