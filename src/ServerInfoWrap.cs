/*
 * Binds ServerInfo to Lua: Register publishes four callable entries and four fields under the Lua
 * name ServerInfo, each field backed by a getter and setter pair. The getters and setters take
 * their target from stack slot 1 and raise a Lua error when that slot yields no ServerInfo; the
 * message depends on whether slot 1 is a table. The setters read the new value from slot 3. New
 * raises an error instead of constructing an instance.
 */
using System;
using LuaInterface;

public class ServerInfoWrap
{
	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(ServerInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateServerInfo),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("serverName", get_serverName, set_serverName),
			new LuaField("stateLab", get_stateLab, set_stateLab),
			new LuaField("button", get_button, set_button),
			new LuaField("data", get_data, set_data),
		};

		// Registers both tables under the Lua name ServerInfo, so the strings in regs and fields
		// are the names Lua code uses.
		LuaScriptMgr.RegisterLib(L, "ServerInfo", typeof(ServerInfo), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateServerInfo(IntPtr L)
	{
		// Maps New to an error, so Lua cannot create a ServerInfo through this binding; the return
		// 0 only satisfies the callback signature.
		LuaDLL.luaL_error(L, "ServerInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		// A null here means slot 1 held no ServerInfo. A table in that slot is reported as an
		// unknown member, and anything else as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.serverName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stateLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stateLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.stateLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.button);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index data on a nil value");
			}
		}

		// data is a ServerData rather than a UI component, so it goes out through PushObject,
		// while the UILabel and UIButton fields use Push.
		LuaScriptMgr.PushObject(L, obj.data);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverName on a nil value");
			}
		}

		// A Lua field assignment passes the object, the key and the value, so the value sits in
		// slot 3; the key in slot 2 is not read.
		obj.serverName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stateLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stateLab on a nil value");
			}
		}

		obj.stateLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
			}
		}

		obj.button = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_data(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo obj = (ServerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index data on a nil value");
			}
		}

		// ServerData is read with GetNetObject, unlike the UI fields, which are read as Unity
		// objects with GetUnityObject.
		obj.data = (ServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(ServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Init reads its receiver with GetUnityObjectSelf and then reads a ServerData from slot 2.
		ServerInfo obj = (ServerInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ServerInfo");
		ServerData arg0 = (ServerData)LuaScriptMgr.GetNetObject(L, 2, typeof(ServerData));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object also compares equal to null; a
		// destroyed ServerInfo therefore equals a non-Unity value here.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
