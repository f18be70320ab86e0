/*
 * Binds IntPro to Lua under the name IntPro. It registers GetKey and SetData as instance methods,
 * a New constructor that dispatches on argument count, and getters and setters for tId, tValue and
 * tDefaultValue. The accessors follow the same order as other bindings: resolve slot 1 to the
 * object, raise a Lua error if that fails, then push the field or store the value from slot 3.
 */
using System;
using LuaInterface;

public class IntProWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(IntProWrap.GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(IntProWrap.SetData)),
			new LuaMethod("New", new LuaCSFunction(IntProWrap._CreateIntPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(IntProWrap.GetClassType))
		};
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(IntProWrap.get_tId), new LuaCSFunction(IntProWrap.set_tId)),
			new LuaField("tValue", new LuaCSFunction(IntProWrap.get_tValue), new LuaCSFunction(IntProWrap.set_tValue)),
			new LuaField("tDefaultValue", new LuaCSFunction(IntProWrap.get_tDefaultValue), new LuaCSFunction(IntProWrap.set_tDefaultValue))
		};
		// typeof(object) is passed as the base-type argument.
		LuaScriptMgr.RegisterLib(L, "IntPro", typeof(IntPro), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateIntPro(IntPtr L)
	{
		// The argument count chooses the constructor. With 0 arguments, IntPro() is used; with 1
		// argument, IntPro(string) is used with slot 1 read as a string; any other count raises an
		// error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			IntPro obj = new IntPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		if (num == 1)
		{
			string @string = LuaScriptMgr.GetString(L, 1);
			IntPro obj2 = new IntPro(@string);
			LuaScriptMgr.PushObject(L, obj2);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: IntPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, IntProWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntPro intPro = (IntPro)luaObject;
		if (intPro == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, intPro.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntPro intPro = (IntPro)luaObject;
		if (intPro == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
			}
		}
		// The ObscuredInt fields are pushed with PushValue, while the int field tId uses Push.
		LuaScriptMgr.PushValue(L, intPro.tValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tDefaultValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntPro intPro = (IntPro)luaObject;
		if (intPro == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDefaultValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDefaultValue on a nil value");
			}
		}
		LuaScriptMgr.PushValue(L, intPro.tDefaultValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntPro intPro = (IntPro)luaObject;
		if (intPro == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// GetNumber yields a Lua number, and the int cast truncates toward zero: 3.9 becomes 3 and
		// -2.7 becomes -2.
		intPro.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntPro intPro = (IntPro)luaObject;
		if (intPro == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
			}
		}
		// The value in slot 3 is fetched as an ObscuredInt object and unboxed into the field.
		intPro.tValue = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tDefaultValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntPro intPro = (IntPro)luaObject;
		if (intPro == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDefaultValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDefaultValue on a nil value");
			}
		}
		intPro.tDefaultValue = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 as the receiver of a colon call. The name "IntPro" is
		// the expected type name it is given.
		IntPro intPro = (IntPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "IntPro");
		object obj = intPro.GetKey();
		// PushVarObject is used because GetKey returns object, so the Lua type follows whatever
		// value comes back at runtime.
		LuaScriptMgr.PushVarObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Expects the receiver plus one string argument. The string from slot 2 is passed to
		// IntPro.SetData, and nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		IntPro intPro = (IntPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "IntPro");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		intPro.SetData(luaString);
		return 0;
	}

	private static Type classType = typeof(IntPro);
}
