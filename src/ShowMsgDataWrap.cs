/*
 * Exposes the ShowMsgData type to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "ShowMsgData". Each callback receives the Lua state,
 * reads its arguments from the Lua stack and returns how many values it pushed back. Getters take
 * the instance from stack slot 1, and setters take the instance from slot 1 and the new value from
 * slot 3.
 */
using System;
using LuaInterface;

public class ShowMsgDataWrap
{
	/// <summary>
	/// Cached once per class so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(ShowMsgData);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code calls, so Lua's ShowMsgData.New maps to
		// _CreateShowMsgData.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReadOneShowMsgData", ReadOneShowMsgData),
			new LuaMethod("New", _CreateShowMsgData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a member name with its getter and setter, so reading or assigning that
		// member on an instance in Lua runs the matching callback below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mShowType", get_mShowType, set_mShowType),
			new LuaField("mShowProID", get_mShowProID, set_mShowProID),
			new LuaField("mShowNum", get_mShowNum, set_mShowNum),
			new LuaField("mShowID", get_mShowID, set_mShowID),
			new LuaField("mShowValueMap", get_mShowValueMap, set_mShowValueMap),
		};

		// Registers the type with object as its base type.
		LuaScriptMgr.RegisterLib(L, "ShowMsgData", typeof(ShowMsgData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShowMsgData(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free constructor is exposed, so New() succeeds and New(x) raises an
		// error.
		if (count == 0)
		{
			ShowMsgData obj = new ShowMsgData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return 0 below
			// only satisfies the compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: ShowMsgData.New");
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
	static int get_mShowType(IntPtr L)
	{
		// Slot 1 holds the value being indexed, and it is null when that value is not a wrapped
		// ShowMsgData.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		// A Lua table here means Lua is looking up a member that is not registered, while anything
		// else (usually nil) means it is indexing a missing object. Either way the error stops the
		// call before obj is dereferenced.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowType on a nil value");
			}
		}

		// The enum goes through the generic Push so it keeps its ObjectTypeEnum type.
		LuaScriptMgr.Push<ObjectTypeEnum>(L, obj.mShowType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowProID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowProID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mShowProID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mShowNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mShowID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowValueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowValueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowValueMap on a nil value");
			}
		}

		// The dictionary goes through PushObject, the same call New uses for a new instance.
		LuaScriptMgr.PushObject(L, obj.mShowValueMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowType on a nil value");
			}
		}

		// Field assignment arrives as (instance, key, value), so the new value is read from slot 3
		// and slot 2 is skipped.
		obj.mShowType = (ObjectTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ObjectTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowProID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowProID on a nil value");
			}
		}

		// GetNumber yields a double, and the int cast truncates toward zero, so 3.9 is stored as 3
		// and -2.5 as -2.
		obj.mShowProID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowNum on a nil value");
			}
		}

		// The same truncation applies here, so 7.8 becomes 7.
		obj.mShowNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowID on a nil value");
			}
		}

		// The same truncation applies here.
		obj.mShowID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowValueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgData obj = (ShowMsgData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowValueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowValueMap on a nil value");
			}
		}

		// GetNetObject fetches slot 3 as a Dictionary<ShowValueTypeEnum, int> before it replaces
		// the field.
		obj.mShowValueMap = (System.Collections.Generic.Dictionary<ShowValueTypeEnum, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<ShowValueTypeEnum, int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadOneShowMsgData(IntPtr L)
	{
		// Requires exactly two arguments, the instance and a BinaryReader, as in Lua's
		// obj:ReadOneShowMsgData(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads slot 1 as the instance the method is called on.
		ShowMsgData obj = (ShowMsgData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShowMsgData");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The read fills obj in place, and the method pushes no result, so it returns 0.
		obj.ReadOneShowMsgData(arg0);
		return 0;
	}
}
