/*
 * Lets Lua scripts build and drive a ShowMsgDataManager. Register publishes five methods, a
 * zero-argument constructor, GetClassType and two read/write fields under the name
 * "ShowMsgDataManager". Instance methods take the object from Lua stack slot 1 and their arguments
 * from the following slots. The static GetRewardGoodPro takes three numbers starting at slot 1.
 * The field accessors follow the same slot layout as the other wrappers: instance in slot 1, and
 * new value in slot 3 for setters.
 */
using System;
using LuaInterface;

public class ShowMsgDataManagerWrap
{
	public ShowMsgDataManagerWrap()
	{
	}

	private static System.Type classType = typeof(ShowMsgDataManager);

    public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetShowData", GetShowData),
			new LuaMethod("GetRewardByShowData", GetRewardByShowData),
			new LuaMethod("GetRewardGoodPro", GetRewardGoodPro),
			new LuaMethod("GetShowList", GetShowList),
			new LuaMethod("GetShowListClear", GetShowListClear),
			new LuaMethod("New", _CreateShowMsgDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] 
		{
			new LuaField("mhander", get_mhander, set_mhander),
			new LuaField("mShowMsgDataList", get_mShowMsgDataList, set_mShowMsgDataList),
		};

		// Registered with typeof(object) as its base type, so no Lua base library is involved as
		// there is for ShowManager.
		LuaScriptMgr.RegisterLib(L, "ShowMsgDataManager", typeof(ShowMsgDataManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShowMsgDataManager(IntPtr L)
	{
		// lua_gettop gives the number of arguments, which decides whether construction is allowed.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free form is supported; ShowMsgDataManager.New(x) with any argument
		// raises an error.
		if (count == 0)
		{
			ShowMsgDataManager obj = new ShowMsgDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ShowMsgDataManager.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgDataManager obj = (ShowMsgDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mhander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
			}
		}

		// PushObject is used because mhander is a plain .NET object, not a Unity object.
		LuaScriptMgr.PushObject(L, obj.mhander);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowMsgDataList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgDataManager obj = (ShowMsgDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowMsgDataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowMsgDataList on a nil value");
			}
		}

		// Pushes the list object itself as the single return value, not a copy converted to a Lua
		// table.
		LuaScriptMgr.PushObject(L, obj.mShowMsgDataList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgDataManager obj = (ShowMsgDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mhander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
			}
		}

		// The new value comes from slot 3 and is read as a plain .NET object of type LuaHander.
		obj.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowMsgDataList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowMsgDataManager obj = (ShowMsgDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowMsgDataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowMsgDataList on a nil value");
			}
		}

		// Slot 3 is read as the generic list type, matching the type returned by the getter.
		obj.mShowMsgDataList = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShowData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two arguments form the call obj:GetShowData(reader), with the instance in slot 1 and the
		// BinaryReader in slot 2.
		if (count == 2)
		{
			ShowMsgDataManager obj = (ShowMsgDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShowMsgDataManager");
			System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
			obj.GetShowData(arg0);
			return 0;
		}
		else if (count == 3)
		{
			ShowMsgDataManager obj = (ShowMsgDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShowMsgDataManager");
			System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
			System.Collections.Generic.List<RewardGoodPro> arg1 = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
			obj.GetShowData(arg0, arg1);
			return 0;
		}
		else
		{
			// Any other count, including a call without the instance, is rejected with this error.
			LuaDLL.luaL_error(L, "invalid arguments to method: ShowMsgDataManager.GetShowData");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRewardByShowData(IntPtr L)
	{
		// Expects the instance plus one ShowMsgData, so the call is written
		// obj:GetRewardByShowData(data).
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShowMsgDataManager obj = (ShowMsgDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShowMsgDataManager");
		ShowMsgData arg0 = (ShowMsgData)LuaScriptMgr.GetNetObject(L, 2, typeof(ShowMsgData));
		RewardGoodPro o = obj.GetRewardByShowData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRewardGoodPro(IntPtr L)
	{
		// Static method: no instance slot, so the three numbers occupy slots 1 to 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The (int) cast drops any fraction, so a Lua value of 2.7 becomes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		RewardGoodPro o = ShowMsgDataManager.GetRewardGoodPro(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShowList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShowMsgDataManager obj = (ShowMsgDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShowMsgDataManager");
		// Only the instance is passed; the returned list is pushed as one result.
		System.Collections.Generic.List<RewardGoodPro> o = obj.GetShowList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShowListClear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShowMsgDataManager obj = (ShowMsgDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShowMsgDataManager");
		// Same shape as GetShowList: it takes just the instance and returns one list.
		System.Collections.Generic.List<RewardGoodPro> o = obj.GetShowListClear();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
