/*
 * Binds BreadRoomDataManager to Lua. Unlike the two component wrappers, it lets Lua construct
 * instances, registers against typeof(object), and fetches self with GetNetObjectSelf. It has no
 * __eq entry. Six methods take the manager and a BinaryReader and pass the reader to the manager
 * method of the same name. Three fields are exposed: the room data map and the stove ID can be
 * read and written, while the bake count can only be read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using UnityEngine;

public class BreadRoomDataManagerWrap
{
	private static Type classType = typeof(BreadRoomDataManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("BREAD_ROOM_SC_INIT_1", new LuaCSFunction(BreadRoomDataManagerWrap.BREAD_ROOM_SC_INIT_1)),
			new LuaMethod("BreadRoomDataInit", new LuaCSFunction(BreadRoomDataManagerWrap.BreadRoomDataInit)),
			new LuaMethod("UseBreadStove", new LuaCSFunction(BreadRoomDataManagerWrap.UseBreadStove)),
			new LuaMethod("GetBread", new LuaCSFunction(BreadRoomDataManagerWrap.GetBread)),
			new LuaMethod("ResetBreadStoveCd", new LuaCSFunction(BreadRoomDataManagerWrap.ResetBreadStoveCd)),
			new LuaMethod("BREAD_ROOM_SC_ADD", new LuaCSFunction(BreadRoomDataManagerWrap.BREAD_ROOM_SC_ADD)),
			new LuaMethod("GET_RANDOM_POS", new LuaCSFunction(BreadRoomDataManagerWrap.GET_RANDOM_POS)),
			new LuaMethod("New", new LuaCSFunction(BreadRoomDataManagerWrap._CreateBreadRoomDataManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(BreadRoomDataManagerWrap.GetClassType))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mBreadRoomDataMap", new LuaCSFunction(BreadRoomDataManagerWrap.get_mBreadRoomDataMap), new LuaCSFunction(BreadRoomDataManagerWrap.set_mBreadRoomDataMap)),
			new LuaField("mUserStoveProID", new LuaCSFunction(BreadRoomDataManagerWrap.get_mUserStoveProID), new LuaCSFunction(BreadRoomDataManagerWrap.set_mUserStoveProID)),
			new LuaField("mBakeCount", new LuaCSFunction(BreadRoomDataManagerWrap.get_mBakeCount), null)
		};
		// The base type here is typeof(object), whereas the component wrappers pass
		// typeof(HotFixBridge).
		LuaScriptMgr.RegisterLib(L, "BreadRoomDataManager", typeof(BreadRoomDataManager), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBreadRoomDataManager(IntPtr L)
	{
		// lua_gettop returns the number of arguments. Only a call with none, such as
		// BreadRoomDataManager.New(), builds an instance, and one or more arguments lead to the
		// error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			BreadRoomDataManager o = new BreadRoomDataManager();
			// The new manager is pushed as an object, and returning 1 hands that single result to
			// the Lua caller.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: BreadRoomDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, BreadRoomDataManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBreadRoomDataMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)luaObject;
		// A null manager gets the same table-or-nil error split as the component wrappers, and
		// luaL_error stops the getter before the field is read.
		if (breadRoomDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBreadRoomDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBreadRoomDataMap on a nil value");
			}
		}
		// The Dictionary<int, BreadRoomData> goes out through PushObject, while the two int fields
		// below go through Push.
		LuaScriptMgr.PushObject(L, breadRoomDataManager.mBreadRoomDataMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUserStoveProID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)luaObject;
		if (breadRoomDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserStoveProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserStoveProID on a nil value");
			}
		}
		// mUserStoveProID is an int, so Lua receives a number.
		LuaScriptMgr.Push(L, breadRoomDataManager.mUserStoveProID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBakeCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)luaObject;
		if (breadRoomDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBakeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBakeCount on a nil value");
			}
		}
		// mBakeCount has this getter only, and its registration gives it no setter.
		LuaScriptMgr.Push(L, breadRoomDataManager.mBakeCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBreadRoomDataMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)luaObject;
		if (breadRoomDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBreadRoomDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBreadRoomDataMap on a nil value");
			}
		}
		// The replacement map is taken from stack slot 3. Assigning it swaps the whole dictionary
		// reference rather than merging entries into the old map.
		breadRoomDataManager.mBreadRoomDataMap = (Dictionary<int, BreadRoomData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, BreadRoomData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUserStoveProID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)luaObject;
		if (breadRoomDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserStoveProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserStoveProID on a nil value");
			}
		}
		// The cast truncates toward zero, so assigning 12.8 from Lua stores 12.
		breadRoomDataManager.mUserStoveProID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BREAD_ROOM_SC_INIT_1(IntPtr L)
	{
		// All six message methods need exactly two arguments: the manager, then the BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is fetched with GetNetObjectSelf rather than GetUnityObjectSelf, which matches this
		// type's registration against typeof(object).
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreadRoomDataManager");
		BinaryReader binaryReader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// The reader is passed on as is, so the bytes this call consumes decide where the reader's
		// position ends up for any later use.
		breadRoomDataManager.BREAD_ROOM_SC_INIT_1(binaryReader);
		// Returning 0 means Lua gets no value back from this call.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BreadRoomDataInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreadRoomDataManager");
		BinaryReader binaryReader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// Same two-argument forwarding as BREAD_ROOM_SC_INIT_1, here to BreadRoomDataInit.
		breadRoomDataManager.BreadRoomDataInit(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseBreadStove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreadRoomDataManager");
		BinaryReader binaryReader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// The same reader contract applies, with UseBreadStove consuming the bytes.
		breadRoomDataManager.UseBreadStove(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBread(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreadRoomDataManager");
		BinaryReader binaryReader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// GetBread also returns nothing to Lua and only forwards the reader.
		breadRoomDataManager.GetBread(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetBreadStoveCd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreadRoomDataManager");
		BinaryReader binaryReader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// ResetBreadStoveCd follows the same pattern: exact count check, self in slot 1, reader in
		// slot 2.
		breadRoomDataManager.ResetBreadStoveCd(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BREAD_ROOM_SC_ADD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreadRoomDataManager");
		BinaryReader binaryReader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// BREAD_ROOM_SC_ADD receives the reader exactly as BREAD_ROOM_SC_INIT_1 does.
		breadRoomDataManager.BREAD_ROOM_SC_ADD(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GET_RANDOM_POS(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreadRoomDataManager breadRoomDataManager = (BreadRoomDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreadRoomDataManager");
		BinaryReader binaryReader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		breadRoomDataManager.GET_RANDOM_POS(binaryReader);
		// GET_RANDOM_POS also returns 0, so no value comes back to Lua from this call.
		return 0;
	}
}
