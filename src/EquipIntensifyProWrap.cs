/*
 * Exposes EquipIntensifyPro to Lua scripts by registering a constructor, two instance methods,
 * four read-write int fields and two read-only static values under the Lua name EquipIntensifyPro.
 * Every callback reads its arguments from the Lua stack of L and returns how many results it
 * pushed back. Instance field accessors fetch the C# object from stack slot 1 and raise a Lua
 * error when no EquipIntensifyPro is found there. Register must run before any script calls these
 * entries.
 */
using System;
using LuaInterface;

public class EquipIntensifyProWrap
{
	public static void Register(IntPtr L)
	{
		// Methods callable from Lua. "New" maps to the constructor dispatcher rather than to a
		// method of the class.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateEquipIntensifyPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter. MinLv and MaxLv get a null setter, so scripts
		// can read but not assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tConsumeCoin", get_tConsumeCoin, set_tConsumeCoin),
			new LuaField("tLvLimit", get_tLvLimit, set_tLvLimit),
			new LuaField("tDecomposeFactor", get_tDecomposeFactor, set_tDecomposeFactor),
			new LuaField("MinLv", get_MinLv, null),
			new LuaField("MaxLv", get_MaxLv, null),
		};

		// The last argument makes System.Object the registered base type.
		LuaScriptMgr.RegisterLib(L, "EquipIntensifyPro", typeof(EquipIntensifyPro), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipIntensifyPro(IntPtr L)
	{
		// The argument count selects the constructor overload. No type check is done beyond the
		// count.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipIntensifyPro obj = new EquipIntensifyPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// A single argument is read as a string and passed to the string constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			EquipIntensifyPro obj = new EquipIntensifyPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Three or more arguments raise a Lua error naming EquipIntensifyPro.New.
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipIntensifyPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object rather than an instance, so it works without a receiver.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		// Slot 1 holds the indexed value. The cast yields null when nothing usable is there, which
		// the check below handles.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			// The message depends on what sits in slot 1. A Lua table gets "unknown member name",
			// and anything else, such as nil, gets "attempt to index ... on a nil value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tConsumeCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeCoin");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeCoin on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tConsumeCoin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLvLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvLimit");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvLimit on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLvLimit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDecomposeFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDecomposeFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tDecomposeFactor on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDecomposeFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinLv(IntPtr L)
	{
		// MinLv is read from the class itself, so the stack contents are not inspected.
		LuaScriptMgr.Push(L, EquipIntensifyPro.MinLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, EquipIntensifyPro.MaxLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		// The new value is read from slot 3, after the object and the member name. The cast to int
		// truncates toward zero, so assigning 2.9 from Lua stores 2 and -2.9 stores -2.
		obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tConsumeCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeCoin");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeCoin on a nil value");
		}

		obj.tConsumeCoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLvLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvLimit");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvLimit on a nil value");
		}

		obj.tLvLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDecomposeFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDecomposeFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tDecomposeFactor on a nil value");
		}

		obj.tDecomposeFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects exactly self plus one string. The string is handed unchanged to the instance's
		// SetData, and nothing is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipIntensifyPro obj = (EquipIntensifyPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipIntensifyPro");

		string json = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(json);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipIntensifyPro obj = (EquipIntensifyPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipIntensifyPro");
		// The key is typed as object, so PushVarObject chooses how to represent its runtime type
		// in Lua.
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once and reused by GetClassType.
	/// </summary>
	static Type classType = typeof(EquipIntensifyPro);
}
