/*
 * Exposes LobbySpine to Lua. Register passes LuaScriptMgr.RegisterLib a table of callable methods
 * and a table of field accessors. Each accessor reads or writes one field of the LobbySpine found
 * at Lua stack position 1. All accessors share one guard: when no instance is found they raise a
 * Lua error whose text depends on whether that argument was a table. Getters push one value and
 * return 1; setters read the new value from position 3 and return 0.
 */
using System;
using LuaInterface;


public class LobbySpineWrap
{
	/// <summary>
	/// Cached Type that GetClassType hands to Lua; one static copy is shared by every call.
	/// </summary>
	private static Type classType = typeof(LobbySpine);

	public static void Register(IntPtr L)
	{
		// Callable names on the Lua-side LobbySpine table; "__eq" is Lua's metamethod for ==, so
		// comparing two values with == in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLobbySpine),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds one Lua-visible field name to its getter and setter below, so exposing
		// another field needs both an entry here and a get_/set_ pair.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("airShipCamera", get_airShipCamera, set_airShipCamera),
			new LuaField("parentList", get_parentList, set_parentList),
			new LuaField("xukongDoor", get_xukongDoor, set_xukongDoor),
			new LuaField("luckBox", get_luckBox, set_luckBox)
		};

		LuaScriptMgr.RegisterLib(L, "LobbySpine", typeof(LobbySpine), regs, fields, typeof(HotFixBridge));
	}

	#region Lua to C# Bridge

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLobbySpine(IntPtr L)
	{
		// New only raises a Lua error, so Lua scripts can only use LobbySpine instances obtained
		// some other way; luaL_error raises rather than returns, so the return below is not
		// reached.
		LuaDLL.luaL_error(L, "LobbySpine class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One result: the Type cached in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	#endregion

	#region Register

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airShipCamera(IntPtr L)
	{
		// Position 1 holds the object being indexed; a null result takes the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table here is a Lua-side value without this member, so the message blames the
			// member name; anything else, such as nil, is reported as indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name airShipCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index airShipCamera on a nil value");
			}
		}

		// Reached only with a non-null self, because luaL_error raises instead of returning; the
		// returned 1 tells Lua one value was pushed.
		LuaScriptMgr.Push(L, self.airShipCamera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parentList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentList on a nil value");
			}
		}

		// parentList is a List of GameObjects, so it goes through PushObject, while the single
		// GameObject fields use Push.
		LuaScriptMgr.PushObject(L, self.parentList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xukongDoor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xukongDoor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xukongDoor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.xukongDoor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luckBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luckBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luckBox on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.luckBox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airShipCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name airShipCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index airShipCamera on a nil value");
			}
		}

		// The new value comes from position 3 and is cast to GameObject; returning 0 means nothing
		// is pushed back to Lua.
		self.airShipCamera = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parentList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentList on a nil value");
			}
		}

		// Fetched with GetNetObject, the counterpart of PushObject in get_parentList, instead of
		// GetUnityObject.
		self.parentList = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xukongDoor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xukongDoor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xukongDoor on a nil value");
			}
		}

		self.xukongDoor = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luckBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbySpine self = (LobbySpine)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luckBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luckBox on a nil value");
			}
		}

		self.luckBox = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, and Unity's ==
		// overload then decides, so two such values both become null and compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	#endregion
}
