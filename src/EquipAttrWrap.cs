/*
 * Exposes the EquipAttr type to Lua: Register installs a library named EquipAttr whose methods and
 * four integer fields are backed by the static callbacks below. Each callback receives the Lua
 * state, reads its arguments from fixed stack slots, and returns how many values it pushed back.
 * All field getters and setters share one check: slot 1 must yield an EquipAttr, otherwise a Lua
 * error naming the field is raised. Register has to run on a state before Lua code there can call
 * EquipAttr.New or index these fields.
 */
using System;
using LuaInterface;

public class EquipAttrWrap
{
	/// <summary>
	/// Builds the method table (the names Lua calls) and the field table (each name paired with its
	/// getter and setter), then passes both to RegisterLib under the name EquipAttr with object
	/// given as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReadEquipAttrData", ReadEquipAttrData),
			new LuaMethod("New", _CreateEquipAttr),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("iAttrID", get_iAttrID, set_iAttrID),
			new LuaField("iAttrType", get_iAttrType, set_iAttrType),
			new LuaField("iAttrState", get_iAttrState, set_iAttrState),
			new LuaField("iAttrValue", get_iAttrValue, set_iAttrValue),
		};

		LuaScriptMgr.RegisterLib(L, "EquipAttr", typeof(EquipAttr), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs EquipAttr.New: only a call with no arguments succeeds, pushing one fresh EquipAttr and
	/// returning 1 as the result count; EquipAttr.New(5) sees a count of 1 and raises a Lua error
	/// instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipAttr(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipAttr obj = new EquipAttr();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		return LuaDLL.luaL_error(L, "invalid arguments to method: EquipAttr.New");
	}

	/// <summary>
	/// Shared by GetClassType, which pushes this Type and reports 1 result.
	/// </summary>
	static Type classType = typeof(EquipAttr);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for iAttrID: slot 1 is the object being indexed; on success the int is pushed and 1
	/// is returned as the result count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iAttrID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		// A null here means slot 1 did not yield an EquipAttr; a table in slot 1 is reported as an
		// unknown member, anything else, such as nil, as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iAttrID);
		return 1;
	}
	/// <summary>
	/// The iAttrType, iAttrState and iAttrValue getters repeat the iAttrID pattern, each with its
	/// own field name in the error texts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iAttrType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iAttrType);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iAttrState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrState");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrState on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iAttrState);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iAttrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrValue");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iAttrValue);
		return 1;
	}
	/// <summary>
	/// Setter for iAttrID: it returns 0 because nothing is pushed; the new value is taken from slot
	/// 3, and slot 2 is not read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iAttrID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrID on a nil value");
			}
		}

		// GetNumber yields a double and the cast truncates toward zero, so assigning 7.9 from Lua
		// stores 7 and -7.9 stores -7.
		obj.iAttrID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// The remaining setters follow the same pattern and the same truncation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iAttrType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrType");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrType on a nil value");
			}
		}

		obj.iAttrType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iAttrState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrState");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrState on a nil value");
			}
		}

		obj.iAttrState = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iAttrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttr obj = (EquipAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iAttrValue");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iAttrValue on a nil value");
			}
		}

		obj.iAttrValue = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Called from Lua as attr:ReadEquipAttrData(reader): exactly two stack values are expected,
	/// self in slot 1 and a BinaryReader in slot 2, and the read is delegated to EquipAttr itself
	/// with nothing returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadEquipAttrData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipAttr obj = (EquipAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipAttr");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReadEquipAttrData(arg0);
		return 0;
	}
}
