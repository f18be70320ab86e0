/*
 * Exposes SceneStrPro to Lua with a constructor that takes zero or one argument, the GetKey and
 * SetData methods, and read-write access to its tStrKey and tValue strings. Field accessors share
 * one pattern: they fetch the object from stack slot 1, turn a missing object into a Lua error,
 * then push the field or, for setters, overwrite it from slot 3. Methods instead check an exact
 * argument count that includes the object itself as argument 1.
 */
using LuaInterface;
using System;

public class SceneStrProWrap
{
	public SceneStrProWrap()
	{
	}

	private static Type classType = typeof(SceneStrPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSceneStrPro),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tStrKey", get_tStrKey, set_tStrKey),
			new LuaField("tValue", get_tValue, set_tValue)
		};

		LuaScriptMgr.RegisterLib(L, "SceneStrPro", typeof(SceneStrPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateSceneStrPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New() uses the parameterless constructor, and New(s) passes the string in slot 1 to the
		// string constructor. Two or more arguments raise a Lua error.
		if (count == 0)
		{
			SceneStrPro obj = new SceneStrPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string tempstr = LuaScriptMgr.GetString(L, 1);
			SceneStrPro obj = new SceneStrPro(tempstr);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SceneStrPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
			LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tStrKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SceneStrPro obj = (SceneStrPro)o;
		if (obj == null)
		{
			// A table in slot 1 that is not a SceneStrPro means the script named a member the
			// table lacks, so the message says unknown member. Anything else, such as nil, gets
			// the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrKey");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrKey on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tStrKey);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SceneStrPro obj = (SceneStrPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tStrKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SceneStrPro obj = (SceneStrPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrKey");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrKey on a nil value");
		}

		// Slot 3 is read as the new value, matching Lua's assignment order of object, key, value.
		// Slot 2, the key, is not read.
		obj.tStrKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SceneStrPro obj = (SceneStrPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		obj.tValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		// Exactly one argument is accepted, the object itself, as in obj:GetKey().
		// GetNetObjectSelf then reads it from slot 1 as a SceneStrPro.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SceneStrPro obj = (SceneStrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneStrPro");
		object o = obj.GetKey();
		// GetKey's result is held as object, so it is pushed with PushVarObject rather than a
		// typed Push.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Two arguments are required, the object and the data string, so obj:SetData("x") gives a
		// count of 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneStrPro obj = (SceneStrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneStrPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
