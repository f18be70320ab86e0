/*
 * Exposes SkillCombosPassivePro to Lua through the LuaInterface binding. Register builds tables of
 * method and field callbacks and hands them to LuaScriptMgr.RegisterLib, after which Lua code can
 * call New, SetData, GetKey and GetClassType and read or write five fields. Each callback receives
 * the Lua state, reads its arguments by stack position and returns how many values it pushed for
 * Lua. Field getters take the object at stack index 1, and setters also take the new value at
 * index 3.
 */
using System;
using LuaInterface;

public class SkillCombosPassiveProWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateSkillCombosPassivePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tButton", get_tButton, set_tButton),
            new LuaField("tName", get_tName, set_tName),
            new LuaField("tDesc", get_tDesc, set_tDesc),
            new LuaField("tIndexId", get_tIndexId, set_tIndexId),
		};

		// The Lua-side name matches the C# class name, and System.Object is passed as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "SkillCombosPassivePro", typeof(SkillCombosPassivePro), methods, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkillCombosPassivePro(IntPtr L)
	{
		// The argument count selects the constructor: zero arguments use the default constructor,
		// one argument is read as a string key (New("abc") gives count 1), and any other count
		// raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SkillCombosPassivePro obj = new SkillCombosPassivePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string key = LuaScriptMgr.GetString(L, 1);
			SkillCombosPassivePro obj = new SkillCombosPassivePro(key);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error; the return after it only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: SkillCombosPassivePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type from classType, not a new typeof lookup per call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		// A null object is reported two ways: a Lua table at index 1 means the member is not one
		// this binding knows, while anything else is treated as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tButton");
			else
				LuaDLL.luaL_error(L, "attempt to index tButton on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIndexId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIndexId");
			else
				LuaDLL.luaL_error(L, "attempt to index tIndexId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIndexId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// The value sits at index 3, after the object and the member name. The Lua number is cast
		// to int, so 2.9 is stored as 2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tButton");
			else
				LuaDLL.luaL_error(L, "attempt to index tButton on a nil value");
		}

		// String fields are read with GetString from the same index 3 used by the numeric setters.
		obj.tButton = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIndexId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIndexId");
			else
				LuaDLL.luaL_error(L, "attempt to index tIndexId on a nil value");
		}

		// Same truncating int cast as tId: a Lua value of 7.5 becomes 7.
		obj.tIndexId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments are required, the object itself and the string data, so
		// obj:SetData(s) from Lua fits this count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the object from index 1, and the type name string is passed along
		// for its checks.
		SkillCombosPassivePro obj = (SkillCombosPassivePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillCombosPassivePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillCombosPassivePro obj = (SkillCombosPassivePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillCombosPassivePro");
		// GetKey returns a plain object, so PushVarObject is used to push it whatever its runtime
		// type is.
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once for GetClassType and shares the type that Register passes to RegisterLib.
	/// </summary>
	static Type classType = typeof(SkillCombosPassivePro);
}
