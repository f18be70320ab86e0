/*
 * Exposes BuildingData to Lua: Register publishes a zero-argument constructor, GetClassType, the
 * ReadBuildingData method and a getter/setter pair for each field. Getters take the instance from
 * Lua stack slot 1 and push the field value. Setters take the instance from slot 1 and the new
 * value from slot 3, turning Lua numbers into int and boxed values into BuildingTypeEnum.
 * ReadBuildingData lets a script fill one instance from a BinaryReader, the same reader-passing
 * pattern BuildingDataManagerWrap uses for whole manager operations.
 */
using System;
using System.IO;
using LuaInterface;

public class BuildingDataWrap
{
	public BuildingDataWrap()
	{
	}
	private static Type classType = typeof(BuildingData);
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("ReadBuildingData", new LuaCSFunction(ReadBuildingData)),
			new LuaMethod("New", new LuaCSFunction(_CreateBuildingData)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// Field names here are the keys scripts use; renaming one changes the Lua-side name and
		// leaves scripts that use the old key on the error path of the getters and setters.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("tBuildingID", new LuaCSFunction(get_tBuildingID), new LuaCSFunction(set_tBuildingID)),
			new LuaField("tBuildingProID", new LuaCSFunction(get_tBuildingProID), new LuaCSFunction(set_tBuildingProID)),
			new LuaField("tBuildingType", new LuaCSFunction(get_tBuildingType), new LuaCSFunction(set_tBuildingType)),
			new LuaField("tGetRewardSecond", new LuaCSFunction(get_tGetRewardSecond), new LuaCSFunction(set_tGetRewardSecond))
		};
		LuaScriptMgr.RegisterLib(L, "BuildingData", typeof(BuildingData), array, array2, typeof(object));
	}
	/// <summary>
	/// Only BuildingData.New() with no arguments builds an instance and returns 1 result; any
	/// argument count above zero raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBuildingData(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			BuildingData o = new BuildingData();
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			// luaL_error raises a Lua error and in standard Lua does not return, so the assignment
			// below is not normally reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: BuildingData.New");
			result = 0;
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type of BuildingData, giving scripts one value to compare or
		// pass to reflection calls.
		LuaScriptMgr.Push(L, BuildingDataWrap.classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tBuildingID(IntPtr L)
	{
		// Slot 1 is the object being indexed, the first argument Lua gives an __index handler.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		// Null means slot 1 is not a wrapped BuildingData: a plain table gets the unknown-member
		// message and any other value gets the nil-index message.
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuildingID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuildingID on a nil value");
			}
		}
		LuaScriptMgr.Push(L, buildingData.tBuildingID);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tBuildingProID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuildingProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuildingProID on a nil value");
			}
		}
		LuaScriptMgr.Push(L, buildingData.tBuildingProID);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tBuildingType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuildingType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuildingType on a nil value");
			}
		}
		// The generic Push overload is used because this field is an enum, while the other three
		// fields are pushed as plain ints.
		LuaScriptMgr.Push<BuildingTypeEnum>(L, buildingData.tBuildingType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tGetRewardSecond(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGetRewardSecond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGetRewardSecond on a nil value");
			}
		}
		LuaScriptMgr.Push(L, buildingData.tGetRewardSecond);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBuildingID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuildingID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuildingID on a nil value");
			}
		}
		// GetNumber returns a Lua number as a double and the cast truncates toward zero, so
		// data.tBuildingID = 12.9 stores 12 and -3.7 stores -3.
		buildingData.tBuildingID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBuildingProID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuildingProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuildingProID on a nil value");
			}
		}
		// Same conversion as tBuildingID: a Lua value of 7.5 is stored as 7.
		buildingData.tBuildingProID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBuildingType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuildingType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuildingType on a nil value");
			}
		}
		// GetNetObject returns a boxed object; it is unboxed as int and then converted to
		// BuildingTypeEnum.
		buildingData.tBuildingType = (BuildingTypeEnum)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(BuildingTypeEnum)));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tGetRewardSecond(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingData buildingData = (BuildingData)luaObject;
		if (buildingData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGetRewardSecond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGetRewardSecond on a nil value");
			}
		}
		// Same truncation as the other int fields: 3600.9 seconds is stored as 3600.
		buildingData.tGetRewardSecond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadBuildingData(IntPtr L)
	{
		// Two arguments are expected because scripts call data:ReadBuildingData(reader), putting
		// the instance in slot 1 and the reader in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingData buildingData = (BuildingData)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingData");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// The instance is filled in place and nothing is pushed back, so the callback reports 0
		// results.
		buildingData.ReadBuildingData(reader);
		return 0;
	}
}
