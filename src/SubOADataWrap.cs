/*
 * Exposes SubOAData to Lua as a constructible data object with six read/write fields. Unlike the
 * SubMark and SuitScript wrappers, New works: called with no arguments, it builds a fresh
 * SubOAData and pushes it. Registration passes typeof(object) as the final type, and the method
 * table offers neither Init nor __eq. Field getters read the instance from stack slot 1 and push
 * one value, while setters take the new value from slot 3 and push nothing. Numeric fields pass
 * through Lua as doubles and are truncated to int when written.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SubOADataWrap
{
	public static void Register(IntPtr L)
	{
		// The method table holds only New and GetClassType, with no Init and no "__eq" entry.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("New", SubOADataWrap._CreateSubOAData),
			new LuaMethod("GetClassType", SubOADataWrap.GetClassType)
		};
		// The six fields map one to one onto SubOAData members of the same names and cover ints,
		// an enum and a List<int>.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("index", new LuaCSFunction(SubOADataWrap.get_index), new LuaCSFunction(SubOADataWrap.set_index)),
			new LuaField("subIndex", new LuaCSFunction(SubOADataWrap.get_subIndex), new LuaCSFunction(SubOADataWrap.set_subIndex)),
			new LuaField("mButtonStatus", new LuaCSFunction(SubOADataWrap.get_mButtonStatus), new LuaCSFunction(SubOADataWrap.set_mButtonStatus)),
			new LuaField("mSpeed", new LuaCSFunction(SubOADataWrap.get_mSpeed), new LuaCSFunction(SubOADataWrap.set_mSpeed)),
			new LuaField("mLastReceiveCount", new LuaCSFunction(SubOADataWrap.get_mLastReceiveCount), new LuaCSFunction(SubOADataWrap.set_mLastReceiveCount)),
			new LuaField("SubOADataList", new LuaCSFunction(SubOADataWrap.get_SubOADataList), new LuaCSFunction(SubOADataWrap.set_SubOADataList))
		};
		LuaScriptMgr.RegisterLib(L, "SubOAData", typeof(SubOAData), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSubOAData(IntPtr L)
	{
		// lua_gettop counts the arguments on the stack. SubOAData.New() sees 0 and succeeds, while
		// SubOAData.New(1) sees 1 and reaches the error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			SubOAData o = new SubOAData();
			// The single result is the newly built instance.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SubOAData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SubOADataWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_index(IntPtr L)
	{
		// Slot 1 is the indexed value. A null result leads to one of two Lua errors, depending on
		// whether slot 1 is a table, and luaL_error does not return normally.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		// The value is pushed as stored. Its setter truncates fractional Lua numbers, so Lua reads
		// back 2 after assigning 2.7.
		LuaScriptMgr.Push(L, subOAData.index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subIndex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subIndex on a nil value");
			}
		}
		LuaScriptMgr.Push(L, subOAData.subIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mButtonStatus(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mButtonStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mButtonStatus on a nil value");
			}
		}
		// The enum value is pushed as is, and its setter converts incoming values back through
		// int.
		LuaScriptMgr.Push(L, subOAData.mButtonStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSpeed(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSpeed on a nil value");
			}
		}
		LuaScriptMgr.Push(L, subOAData.mSpeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLastReceiveCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastReceiveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastReceiveCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, subOAData.mLastReceiveCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SubOADataList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SubOADataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SubOADataList on a nil value");
			}
		}
		// The list goes out through PushObject, mirroring the setter, which reads it with
		// GetNetObject.
		LuaScriptMgr.PushObject(L, subOAData.SubOADataList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_index(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		// Slot 2 is the field name and slot 3 the assigned value. The double-to-int cast truncates
		// toward zero: 4.8 stores 4 and -0.5 stores 0.
		subOAData.index = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subIndex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subIndex on a nil value");
			}
		}
		subOAData.subIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mButtonStatus(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mButtonStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mButtonStatus on a nil value");
			}
		}
		// GetNetObject returns a boxed value that is unboxed to int and then converted to
		// OAButtonStatus. That conversion does no range check, so any integer is stored, even one
		// that matches no named member.
		subOAData.mButtonStatus = (OAButtonStatus)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(OAButtonStatus)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSpeed(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSpeed on a nil value");
			}
		}
		// Same truncation as index: assigning 2.9 stores 2.
		subOAData.mSpeed = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLastReceiveCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastReceiveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastReceiveCount on a nil value");
			}
		}
		// Same truncation toward zero as the other int fields.
		subOAData.mLastReceiveCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SubOADataList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubOAData subOAData = (SubOAData)luaObject;
		if (subOAData == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SubOADataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SubOADataList on a nil value");
			}
		}
		// Replaces the whole list reference with what GetNetObject yields at slot 3. A null yields
		// a null field, and a non-List<int> object throws InvalidCastException at the cast.
		subOAData.SubOADataList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	/// <summary>
	/// Read by GetClassType.
	/// </summary>
	private static Type classType = typeof(SubOAData);
}
