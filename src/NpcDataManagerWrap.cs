/*
 * Exposes NpcDataManager to Lua scripts through LuaInterface. Register builds a table of method
 * callbacks and two field accessors and passes them to LuaScriptMgr.RegisterLib under the name
 * "NpcDataManager". Each callback reads its arguments from the Lua stack of state L, calls the
 * matching managed member and returns how many values it pushed back. The instance-method wrappers
 * take the manager at index 1; the four that read data take a BinaryReader at index 2 and pass it
 * on unchanged. Register has to run before Lua code can reach any of these names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class NpcDataManagerWrap
{
	public static void Register(IntPtr L)
	{
		// Lua-visible names map to the wrapper callbacks. "New" maps to the constructor wrapper,
		// and "NpcUpate" keeps that exact spelling, so Lua code must call it by that name.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("PrintNpcData", new LuaCSFunction(NpcDataManagerWrap.PrintNpcData)),
			new LuaMethod("NpcChange", new LuaCSFunction(NpcDataManagerWrap.NpcChange)),
			new LuaMethod("ReadOneNpc", new LuaCSFunction(NpcDataManagerWrap.ReadOneNpc)),
			new LuaMethod("NpcUpate", new LuaCSFunction(NpcDataManagerWrap.NpcUpate)),
			new LuaMethod("NpcDelete", new LuaCSFunction(NpcDataManagerWrap.NpcDelete)),
			new LuaMethod("New", new LuaCSFunction(NpcDataManagerWrap._CreateNpcDataManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(NpcDataManagerWrap.GetClassType))
		};
		// Each entry pairs a getter and a setter, so Lua reads of these two maps and assignments
		// to them go through the accessors below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mMainCityNpcMap", new LuaCSFunction(NpcDataManagerWrap.get_mMainCityNpcMap), new LuaCSFunction(NpcDataManagerWrap.set_mMainCityNpcMap)),
			new LuaField("mGateNpcMap", new LuaCSFunction(NpcDataManagerWrap.get_mGateNpcMap), new LuaCSFunction(NpcDataManagerWrap.set_mGateNpcMap))
		};
		// typeof(object) is passed to RegisterLib as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "NpcDataManager", typeof(NpcDataManager), array, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNpcDataManager(IntPtr L)
	{
		// lua_gettop gives the argument count. Only a call with none builds a manager:
		// NpcDataManager.New() pushes one object and returns 1, while New(x) reaches the
		// luaL_error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			NpcDataManager obj = new NpcDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: NpcDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType, so Lua receives the System.Type of NpcDataManager.
		LuaScriptMgr.Push(L, NpcDataManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMainCityNpcMap(IntPtr L)
	{
		// Index 1 holds the object being indexed. If it does not resolve to a manager, a plain Lua
		// table produces an unknown-member error and any other value produces an index-on-nil
		// error.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcDataManager npcDataManager = (NpcDataManager)luaObject;
		if (npcDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainCityNpcMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainCityNpcMap on a nil value");
			}
		}
		// The dictionary itself is pushed to Lua as an object.
		LuaScriptMgr.PushObject(L, npcDataManager.mMainCityNpcMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGateNpcMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcDataManager npcDataManager = (NpcDataManager)luaObject;
		if (npcDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGateNpcMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGateNpcMap on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, npcDataManager.mGateNpcMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mMainCityNpcMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcDataManager npcDataManager = (NpcDataManager)luaObject;
		if (npcDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainCityNpcMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainCityNpcMap on a nil value");
			}
		}
		// During a field assignment the stack holds object, key and value, so the new dictionary
		// is read from index 3 and converted to Dictionary<int, Npc>.
		npcDataManager.mMainCityNpcMap = (Dictionary<int, Npc>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, Npc>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGateNpcMap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcDataManager npcDataManager = (NpcDataManager)luaObject;
		if (npcDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGateNpcMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGateNpcMap on a nil value");
			}
		}
		npcDataManager.mGateNpcMap = (Dictionary<int, Npc>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, Npc>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrintNpcData(IntPtr L)
	{
		// CheckArgsCount requires exactly one argument, the manager itself, as passed by a Lua
		// colon call.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NpcDataManager npcDataManager = (NpcDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NpcDataManager");
		npcDataManager.PrintNpcData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NpcChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NpcDataManager npcDataManager = (NpcDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NpcDataManager");
		// The second argument must convert to a BinaryReader; NpcChange consumes it.
		BinaryReader br = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		npcDataManager.NpcChange(br);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadOneNpc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NpcDataManager npcDataManager = (NpcDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NpcDataManager");
		BinaryReader br = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// This is the only data wrapper that returns a value: the Npc read from the stream is
		// pushed, and the wrapper returns 1.
		Npc obj = npcDataManager.ReadOneNpc(br);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NpcUpate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NpcDataManager npcDataManager = (NpcDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NpcDataManager");
		BinaryReader br = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		npcDataManager.NpcUpate(br);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NpcDelete(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NpcDataManager npcDataManager = (NpcDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NpcDataManager");
		BinaryReader br = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		npcDataManager.NpcDelete(br);
		return 0;
	}

	/// <summary>
	/// Cached once in a static field and returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(NpcDataManager);
}
