/*
 * Exposes TreasurePlacePro to Lua scripts. Register builds a table of callable methods and a table
 * of field accessors, then hands both to LuaScriptMgr.RegisterLib under the name
 * "TreasurePlacePro". Each callback reads its arguments from the Lua stack L, acts on the C#
 * object, and returns how many values it pushed back. Field getters and setters find the target
 * object in stack slot 1. Register must run before any script uses these names.
 */
using System;
using LuaInterface;

public class TreasurePlaceProWrap
{
	public static void Register(IntPtr L)
	{
		// "New" is bound to the constructor callback, so scripts create instances with
		// TreasurePlacePro.New rather than a C# constructor call.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateTreasurePlacePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter, so scripts can read and assign these three
		// members like plain fields.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tPlaceName", get_tPlaceName, set_tPlaceName),
			new LuaField("tMapId", get_tMapId, set_tMapId),
		};

		// System.Object is passed as the base type.
		LuaScriptMgr.RegisterLib(L, "TreasurePlacePro", typeof(TreasurePlacePro), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTreasurePlacePro(IntPtr L)
	{
		// The number of Lua arguments picks the constructor. With none, the parameterless one
		// runs; with one, as in New("x"), the string overload runs. Any other count reaches the
		// error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TreasurePlacePro obj = new TreasurePlacePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string str = LuaScriptMgr.GetString(L, 1);
			TreasurePlacePro obj = new TreasurePlacePro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: TreasurePlacePro.New");
		return 0;
	}
	/// <summary>
	/// Cached once so that GetClassType can push the same Type each time it is called.
	/// </summary>
	static Type classType = typeof(TreasurePlacePro);
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasurePlacePro obj = (TreasurePlacePro)o;
		// The error text depends on what was in slot 1: a Lua table gets "unknown member name",
		// and any other value gets the nil-indexing message.
		if(obj == null)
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPlaceName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasurePlacePro obj = (TreasurePlacePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPlaceName");
			else
				LuaDLL.luaL_error(L, "attempt to index tPlaceName on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tPlaceName);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasurePlacePro obj = (TreasurePlacePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMapId");
			else
				LuaDLL.luaL_error(L, "attempt to index tMapId on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tMapId);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasurePlacePro obj = (TreasurePlacePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}
		// The new value is read from slot 3; slot 2 is not read here. The number is cast to int,
		// which drops any fraction, so 3.7 is stored as 3.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPlaceName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasurePlacePro obj = (TreasurePlacePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPlaceName");
			else
				LuaDLL.luaL_error(L, "attempt to index tPlaceName on a nil value");
		}
		// Unlike the integer setters, this takes the value as a string from slot 3.
		obj.tPlaceName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasurePlacePro obj = (TreasurePlacePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMapId");
			else
				LuaDLL.luaL_error(L, "attempt to index tMapId on a nil value");
		}
		obj.tMapId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument, the instance itself, is accepted.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TreasurePlacePro obj = (TreasurePlacePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasurePlacePro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject is used to push it.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required: the instance, then the string passed to SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TreasurePlacePro obj = (TreasurePlacePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasurePlacePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
