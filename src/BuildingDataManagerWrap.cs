/*
 * Exposes BuildingDataManager to Lua scripts through LuaInterface. Register builds a table of
 * named method callbacks and a table of getter/setter pairs for the two map fields, then passes
 * both to LuaScriptMgr.RegisterLib under the Lua name "BuildingDataManager". Each callback
 * receives the Lua state, reads its arguments from the Lua stack, calls the managed object and
 * returns how many values it pushed back. The four building operations each take a BinaryReader
 * from Lua and hand it on unchanged, so the byte parsing happens inside BuildingDataManager.
 * Register has to run on a Lua state before scripts there can use the "BuildingDataManager" table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class BuildingDataManagerWrap
{
	public BuildingDataManagerWrap()
	{
	}
	/// <summary>
	/// Computed once and pushed by GetClassType, so scripts can get the System.Type without a
	/// lookup on each call.
	/// </summary>
	private static Type classType = typeof(BuildingDataManager);
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("BuildingInitData", new LuaCSFunction(BuildingInitData)),
			new LuaMethod("BuildingUpLv", new LuaCSFunction(BuildingUpLv)),
			new LuaMethod("BuildingDestroy", new LuaCSFunction(BuildingDestroy)),
			new LuaMethod("BuildingChange", new LuaCSFunction(BuildingChange)),
			new LuaMethod("New", new LuaCSFunction(_CreateBuildingDataManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// Each LuaField pairs a getter with a setter, so reading or assigning mgr.mBuildingDataMap
		// from Lua runs these callbacks and never the method table.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("mBuildingDataMap", new LuaCSFunction(get_mBuildingDataMap), new LuaCSFunction(set_mBuildingDataMap)),
			new LuaField("mBuildingTypeDataMap", new LuaCSFunction(get_mBuildingTypeDataMap), new LuaCSFunction(set_mBuildingTypeDataMap))
		};
		LuaScriptMgr.RegisterLib(L, "BuildingDataManager", typeof(BuildingDataManager), array, array2, typeof(object));
	}
	/// <summary>
	/// MonoPInvokeCallback marks the static method as one that native Lua code may call back into,
	/// which Mono's ahead-of-time compilation needs for delegates handed to native code. Only a
	/// zero-argument New is accepted: BuildingDataManager.New() pushes a fresh instance and reports
	/// 1 result, while New(x) raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBuildingDataManager(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			BuildingDataManager o = new BuildingDataManager();
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			// luaL_error raises a Lua error and in standard Lua does not return, so the assignment
			// below is not normally reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: BuildingDataManager.New");
			result = 0;
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, BuildingDataManagerWrap.classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBuildingDataMap(IntPtr L)
	{
		// Stack slot 1 holds the object being indexed, which is the first argument Lua passes to
		// an __index handler.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingDataManager buildingDataManager = (BuildingDataManager)luaObject;
		// A null here means slot 1 is not a wrapped instance: a table, such as the class table
		// itself, gets the unknown-member message and any other value gets the nil-index message.
		if (buildingDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBuildingDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBuildingDataMap on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, buildingDataManager.mBuildingDataMap);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBuildingTypeDataMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingDataManager buildingDataManager = (BuildingDataManager)luaObject;
		if (buildingDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBuildingTypeDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBuildingTypeDataMap on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, buildingDataManager.mBuildingTypeDataMap);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBuildingDataMap(IntPtr L)
	{
		// For an assignment Lua passes (object, key, value), so for mgr.mBuildingDataMap = d the
		// stack is [mgr, "mBuildingDataMap", d] and the new value is read from slot 3, not slot 2.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingDataManager buildingDataManager = (BuildingDataManager)luaObject;
		if (buildingDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBuildingDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBuildingDataMap on a nil value");
			}
		}
		// The whole dictionary reference on the manager is replaced; GetNetObject converts slot 3
		// to the requested dictionary type before the cast.
		buildingDataManager.mBuildingDataMap = (Dictionary<int, BuildingData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, BuildingData>));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBuildingTypeDataMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingDataManager buildingDataManager = (BuildingDataManager)luaObject;
		if (buildingDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBuildingTypeDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBuildingTypeDataMap on a nil value");
			}
		}
		buildingDataManager.mBuildingTypeDataMap = (Dictionary<BuildingTypeEnum, BuildingData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<BuildingTypeEnum, BuildingData>));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildingInitData(IntPtr L)
	{
		// Exactly two arguments are required because scripts call these with a colon,
		// mgr:BuildingInitData(reader), which puts mgr in slot 1 and reader in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the receiver from slot 1; the type name is passed for its error
		// message.
		BuildingDataManager buildingDataManager = (BuildingDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		buildingDataManager.BuildingInitData(reader);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildingUpLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingDataManager buildingDataManager = (BuildingDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// BinaryReader is a reference type, so bytes that BuildingUpLv consumes are also gone for
		// any later Lua use of the same reader.
		buildingDataManager.BuildingUpLv(reader);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildingDestroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingDataManager buildingDataManager = (BuildingDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// Nothing is pushed back to Lua, so the callback reports 0 results, as do the other
		// building operations.
		buildingDataManager.BuildingDestroy(reader);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildingChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingDataManager buildingDataManager = (BuildingDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		buildingDataManager.BuildingChange(reader);
		return 0;
	}
}
