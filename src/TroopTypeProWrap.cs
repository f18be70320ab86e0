/*
 * Exposes TroopTypePro to Lua as "TroopTypePro", registered with object as the final type
 * argument. Unlike TroopPrefab, it can be constructed from Lua through New. New takes either no
 * arguments or a single string argument. Its four fields use getter/setter pairs that check slot 1
 * and, for setters, read the value from slot 3. SetData and GetKey forward to the instance methods
 * and fetch self through GetNetObjectSelf.
 */
using UnityEngine;
using System;
using LuaInterface;

public class TroopTypeProWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes back to Lua.
	/// </summary>
	private static Type classType = typeof(TroopTypePro);

	public static void Register(IntPtr L)
	{
		// New is listed alongside the instance methods, so Lua calls TroopTypePro.New(...) to
		// build instances.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateTroopTypePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tTroopTypeId", get_tTroopTypeId, set_tTroopTypeId),
			new LuaField("tTroopPriority", get_tTroopPriority, set_tTroopPriority),
			new LuaField("tStrTroopDesc", get_tStrTroopDesc, set_tStrTroopDesc),
			new LuaField("tTroopName", get_tTroopName, set_tTroopName),
		};

		LuaScriptMgr.RegisterLib(L, "TroopTypePro", typeof(TroopTypePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTroopTypePro(IntPtr L)
	{
		// Dispatches on the argument count. Zero arguments use the parameterless constructor, and
		// one uses the string constructor. Any other count, such as two strings, raises an error
		// and pushes nothing.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TroopTypePro obj = new TroopTypePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string through GetString and passed to
			// TroopTypePro(string).
			string arg0 = LuaScriptMgr.GetString(L, 1);
			TroopTypePro obj = new TroopTypePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TroopTypePro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTroopTypeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// As in every accessor here, a non-TroopTypePro value at slot 1 makes this cast throw,
		// while nil goes down the error branch below.
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopTypeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopTypeId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTroopTypeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTroopPriority(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopPriority");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopPriority on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTroopPriority);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTroopDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrTroopDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrTroopDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrTroopDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTroopName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTroopName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTroopTypeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopTypeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopTypeId on a nil value");
			}
		}

		// The type id is taken as a boxed TroopTypeEnum through GetNetObject and unboxed, not
		// converted from a Lua number.
		obj.tTroopTypeId = (TroopTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTroopPriority(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopPriority");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopPriority on a nil value");
			}
		}

		// Truncates the Lua number toward zero, so a priority of 4.6 is stored as 4.
		obj.tTroopPriority = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTroopDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrTroopDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrTroopDesc on a nil value");
			}
		}

		// The description and name setters both read a string from slot 3 with GetString.
		obj.tStrTroopDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTroopName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopTypePro obj = (TroopTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTroopName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTroopName on a nil value");
			}
		}

		obj.tTroopName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Requires exactly self plus one value. The value is read with GetLuaString, unlike the
		// field setters, which use GetString.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TroopTypePro obj = (TroopTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopTypePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TroopTypePro obj = (TroopTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TroopTypePro");
		// GetKey's result is typed object, so it is pushed with PushVarObject, and Lua receives
		// exactly one value.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
