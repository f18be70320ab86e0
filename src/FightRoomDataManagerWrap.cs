/*
 * Lets Lua scripts create and drive a FightRoomDataManager, a plain C# object registered with
 * object as its base type. Lua can construct one through "New" with no arguments, read and replace
 * its four fields, and call nine handlers that each take a BinaryReader. Each handler checks for
 * two stack values, takes the manager from slot 1 and the reader from slot 2, and passes the
 * reader straight to the matching manager method. The wrapper itself reads nothing from the
 * reader. Reference fields travel between Lua and C# as objects, while mReadySecondTime travels as
 * a number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class FightRoomDataManagerWrap
{
	public static void Register(IntPtr L)
	{
		// Unlike the two wrappers above, no "__eq" entry is registered here.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("CreateFightRoom", new LuaCSFunction(FightRoomDataManagerWrap.CreateFightRoom)),
			new LuaMethod("FightRoomUserJoin", new LuaCSFunction(FightRoomDataManagerWrap.FightRoomUserJoin)),
			new LuaMethod("FightRoomUserQuit", new LuaCSFunction(FightRoomDataManagerWrap.FightRoomUserQuit)),
			new LuaMethod("SearchFightRoomInfo", new LuaCSFunction(FightRoomDataManagerWrap.SearchFightRoomInfo)),
			new LuaMethod("FlushFightRoonInfo", new LuaCSFunction(FightRoomDataManagerWrap.FlushFightRoonInfo)),
			new LuaMethod("RoomUserReady", new LuaCSFunction(FightRoomDataManagerWrap.RoomUserReady)),
			new LuaMethod("RoomUserCancelReady", new LuaCSFunction(FightRoomDataManagerWrap.RoomUserCancelReady)),
			new LuaMethod("FlushFightRoomUserHero", new LuaCSFunction(FightRoomDataManagerWrap.FlushFightRoomUserHero)),
			new LuaMethod("FightRoomReadyTime", new LuaCSFunction(FightRoomDataManagerWrap.FightRoomReadyTime)),
			new LuaMethod("New", new LuaCSFunction(FightRoomDataManagerWrap._CreateFightRoomDataManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(FightRoomDataManagerWrap.GetClassType))
		};
		// The four fields are a map of FightRoom keyed by int, two single FightRoom references and
		// an int.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("mFightRoomMap", new LuaCSFunction(FightRoomDataManagerWrap.get_mFightRoomMap), new LuaCSFunction(FightRoomDataManagerWrap.set_mFightRoomMap)),
			new LuaField("mSearchRoom", new LuaCSFunction(FightRoomDataManagerWrap.get_mSearchRoom), new LuaCSFunction(FightRoomDataManagerWrap.set_mSearchRoom)),
			new LuaField("mNowRoom", new LuaCSFunction(FightRoomDataManagerWrap.get_mNowRoom), new LuaCSFunction(FightRoomDataManagerWrap.set_mNowRoom)),
			new LuaField("mReadySecondTime", new LuaCSFunction(FightRoomDataManagerWrap.get_mReadySecondTime), new LuaCSFunction(FightRoomDataManagerWrap.set_mReadySecondTime))
		};
		// Passing object as the base type names no other wrapped class as parent.
		LuaScriptMgr.RegisterLib(L, "FightRoomDataManager", typeof(FightRoomDataManager), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightRoomDataManager(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack. FightRoomDataManager.New() has 0 and
		// succeeds, while New(5), or the colon form FightRoomDataManager:New() that passes the
		// table as slot 1, has 1 and errors.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			FightRoomDataManager o = new FightRoomDataManager();
			// PushObject hands the new manager back to Lua as an object, the single return value.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Any stack count other than zero ends here.
		LuaDLL.luaL_error(L, "invalid arguments to method: FightRoomDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, FightRoomDataManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFightRoomMap(IntPtr L)
	{
		// Slot 1 is the manager. A value of another type makes the cast throw, while null reaches
		// the error branch below.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightRoomMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightRoomMap on a nil value");
			}
		}
		// The dictionary reaches Lua through PushObject, as a C# Dictionary<int, FightRoom>
		// object.
		LuaScriptMgr.PushObject(L, fightRoomDataManager.mFightRoomMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSearchRoom(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSearchRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSearchRoom on a nil value");
			}
		}
		// mSearchRoom goes out through PushObject and may be null if never set.
		LuaScriptMgr.PushObject(L, fightRoomDataManager.mSearchRoom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mNowRoom(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowRoom on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, fightRoomDataManager.mNowRoom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mReadySecondTime(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mReadySecondTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mReadySecondTime on a nil value");
			}
		}
		// The int goes through Push and reaches Lua as a number, unlike the three reference
		// fields.
		LuaScriptMgr.Push(L, fightRoomDataManager.mReadySecondTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFightRoomMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightRoomMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightRoomMap on a nil value");
			}
		}
		// The value in slot 3 replaces the manager's map reference as a whole; existing entries
		// are not merged into it.
		fightRoomDataManager.mFightRoomMap = (Dictionary<int, FightRoom>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, FightRoom>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSearchRoom(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSearchRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSearchRoom on a nil value");
			}
		}
		// Slot 3 is read as a FightRoom and stored directly as mSearchRoom.
		fightRoomDataManager.mSearchRoom = (FightRoom)LuaScriptMgr.GetNetObject(L, 3, typeof(FightRoom));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mNowRoom(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowRoom on a nil value");
			}
		}
		// Same slot-3 FightRoom read, stored as mNowRoom.
		fightRoomDataManager.mNowRoom = (FightRoom)LuaScriptMgr.GetNetObject(L, 3, typeof(FightRoom));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mReadySecondTime(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)luaObject;
		if (fightRoomDataManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mReadySecondTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mReadySecondTime on a nil value");
			}
		}
		// Truncated toward zero like the other number reads, so assigning 4.8 stores 4.
		fightRoomDataManager.mReadySecondTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateFightRoom(IntPtr L)
	{
		// Checks for two stack values, so the Lua call takes the form
		// manager:CreateFightRoom(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The manager is fetched with GetNetObjectSelf, which matches the object base type
		// registered above; the item wrapper uses GetUnityObjectSelf instead.
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// The reader is passed on unread. Where it starts and how far it advances is decided
		// entirely by the manager method.
		fightRoomDataManager.CreateFightRoom(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FightRoomUserJoin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// Same two-value shape as CreateFightRoom, dispatched to FightRoomUserJoin.
		fightRoomDataManager.FightRoomUserJoin(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FightRoomUserQuit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		fightRoomDataManager.FightRoomUserQuit(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SearchFightRoomInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		fightRoomDataManager.SearchFightRoomInfo(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FlushFightRoonInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// The Lua name keeps the spelling FlushFightRoonInfo, matching both the registration and
		// the manager method, so scripts must use that exact name.
		fightRoomDataManager.FlushFightRoonInfo(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoomUserReady(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		fightRoomDataManager.RoomUserReady(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoomUserCancelReady(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		fightRoomDataManager.RoomUserCancelReady(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FlushFightRoomUserHero(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// Same BinaryReader pass-through, dispatched to FlushFightRoomUserHero.
		fightRoomDataManager.FlushFightRoomUserHero(b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FightRoomReadyTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoomDataManager fightRoomDataManager = (FightRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoomDataManager");
		BinaryReader b = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		fightRoomDataManager.FightRoomReadyTime(b);
		// Returns 0, as every BinaryReader handler here does, since none of them pushes a result
		// back to Lua.
		return 0;
	}

	/// <summary>
	/// Type pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(FightRoomDataManager);
}
