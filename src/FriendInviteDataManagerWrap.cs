/*
 * Exposes FriendInviteDataManager to Lua as "FriendInviteDataManager", with object as its
 * registered base type. Scripts can create one with New(), read and write its three fields
 * mMyInviteCode, mMyInviter and mInviteData, and pass a System.IO.BinaryReader to
 * FriendInviteDataInit or FriendInviteDataChange. Each callback reads its arguments from fixed
 * stack slots and returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class FriendInviteDataManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("FriendInviteDataInit", FriendInviteDataInit),
			new LuaMethod("FriendInviteDataChange", FriendInviteDataChange),
			new LuaMethod("New", _CreateFriendInviteDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mMyInviteCode", get_mMyInviteCode, set_mMyInviteCode),
			new LuaField("mMyInviter", get_mMyInviter, set_mMyInviter),
			new LuaField("mInviteData", get_mInviteData, set_mInviteData),
		};

		LuaScriptMgr.RegisterLib(L, "FriendInviteDataManager", typeof(FriendInviteDataManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// lua_gettop gives the number of arguments: zero arguments yields a new instance pushed with
	/// PushObject as the one result, and any argument at all, for example New(1), raises "invalid
	/// arguments".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendInviteDataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FriendInviteDataManager obj = new FriendInviteDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FriendInviteDataManager.New");
		}

		return 0;
	}

	/// <summary>
	/// Type that GetClassType hands back to Lua.
	/// </summary>
	static Type classType = typeof(FriendInviteDataManager);


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pushes mMyInviteCode for the manager in slot 1; a null result for slot 1 raises the table or
	/// nil error the same way the other accessors do, and get_mMyInviter follows identical steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMyInviteCode(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendInviteDataManager self = (FriendInviteDataManager)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMyInviteCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMyInviteCode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.mMyInviteCode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMyInviter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendInviteDataManager self = (FriendInviteDataManager)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMyInviter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMyInviter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.mMyInviter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mInviteData(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendInviteDataManager self = (FriendInviteDataManager)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mInviteData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mInviteData on a nil value");
			}
		}

		// The dictionary is pushed with PushObject, while the two getters above use Push.
		LuaScriptMgr.PushObject(L, self.mInviteData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMyInviteCode(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendInviteDataManager self = (FriendInviteDataManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMyInviteCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMyInviteCode on a nil value");
			}
		}

		// The new code is read as a string from slot 3; slot 2 is not read.
		self.mMyInviteCode = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMyInviter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendInviteDataManager self = (FriendInviteDataManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMyInviter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMyInviter on a nil value");
			}
		}

		self.mMyInviter = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mInviteData(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendInviteDataManager self = (FriendInviteDataManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mInviteData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mInviteData on a nil value");
			}
		}

		// Slot 3 must hold a Dictionary<int, FriendInviteLog>; the result of GetNetObject is cast
		// to that type and replaces the whole field.
		self.mInviteData = (System.Collections.Generic.Dictionary<int,FriendInviteLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, FriendInviteLog>));
		return 0;
	}

	/// <summary>
	/// Needs exactly two values: the manager in slot 1, fetched with GetNetObjectSelf because the
	/// type is registered on object rather than on a Unity type, and a BinaryReader in slot 2,
	/// which is handed to FriendInviteDataInit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FriendInviteDataInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendInviteDataManager obj = (FriendInviteDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendInviteDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FriendInviteDataInit(arg0);
		return 0;
	}

	/// <summary>
	/// Same argument checks as FriendInviteDataInit, but forwards the reader to
	/// FriendInviteDataChange; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FriendInviteDataChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendInviteDataManager obj = (FriendInviteDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendInviteDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FriendInviteDataChange(arg0);
		return 0;
	}
}
