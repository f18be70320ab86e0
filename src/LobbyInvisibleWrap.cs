/*
 * Exposes the LobbyInvisible component to Lua. Register publishes one instance method, a type
 * query, an equality metamethod and six fields, passing typeof(HotFixBridge) as the final
 * RegisterLib argument. Lua cannot construct the class, so scripts reach it through the read-only
 * Instance field. From there they can read or replace its lists and its GameObject through the
 * other accessors. Each callback reads the Lua stack by slot, guards instance fields on slot 1,
 * and returns how many values it pushed.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;


public class LobbyInvisibleWrap
{
	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(LobbyInvisible);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("HideObj", HideObj),
			new LuaMethod("New", _CreateLobbyInvisible),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Instance alone has a null setter, so it is read-only from Lua; the other five fields
		// accept assignment.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("panelList", get_panelList, set_panelList),
			new LuaField("lobbyobjList", get_lobbyobjList, set_lobbyobjList),
			new LuaField("controlledComponents", get_controlledComponents, set_controlledComponents),
			new LuaField("controlledRenders", get_controlledRenders, set_controlledRenders),
			new LuaField("moshaBg", get_moshaBg, set_moshaBg),
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "LobbyInvisible", typeof(LobbyInvisible), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLobbyInvisible(IntPtr L)
	{
		// New always raises an error, so scripts must obtain the object through Instance instead
		// of creating one.
		LuaDLL.luaL_error(L, "LobbyInvisible class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		// Field getters take the instance from slot 1; when it does not resolve, a table in slot 1
		// reports an unknown member and any other value is reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		// The list is pushed with PushObject, as are the other three list fields.
		LuaScriptMgr.PushObject(L, obj.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyobjList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyobjList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyobjList on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.lobbyobjList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_controlledComponents(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name controlledComponents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index controlledComponents on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.controlledComponents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_controlledRenders(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name controlledRenders");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index controlledRenders on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.controlledRenders);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moshaBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moshaBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moshaBg on a nil value");
			}
		}
		// moshaBg is a GameObject and goes through the generic Push<GameObject> instead of
		// PushObject.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.moshaBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is static, so no self argument is read; whatever LobbyInvisible.Instance
		// currently holds is pushed.
		LuaScriptMgr.Push<LobbyInvisible>(L, LobbyInvisible.Instance);
		return 1;
	}

	/// <summary>
	/// Setters keep the getters' slot-1 guard, then replace the whole field with the value in slot
	/// 3, converted by GetNetObject to the field's exact List type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		obj.panelList = (System.Collections.Generic.List<UIPanel>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UIPanel>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyobjList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyobjList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyobjList on a nil value");
			}
		}
		obj.lobbyobjList = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_controlledComponents(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name controlledComponents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index controlledComponents on a nil value");
			}
		}
		obj.controlledComponents = (System.Collections.Generic.List<UnityEngine.Behaviour>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Behaviour>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_controlledRenders(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name controlledRenders");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index controlledRenders on a nil value");
			}
		}
		obj.controlledRenders = (System.Collections.Generic.List<UnityEngine.Renderer>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Renderer>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moshaBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyInvisible obj = (LobbyInvisible)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moshaBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moshaBg on a nil value");
			}
		}
		// A GameObject is read with GetUnityObject rather than GetNetObject, the same Unity-object
		// path HideObj uses for its self argument.
		obj.moshaBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideObj(IntPtr L)
	{
		// Two slots are required: the component in slot 1 and a boolean in slot 2. Self is
		// resolved with GetUnityObjectSelf, unlike LobbyEffectPro, which uses GetNetObjectSelf.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LobbyInvisible obj = (LobbyInvisible)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LobbyInvisible");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.HideObj(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both sides are cast with as to UnityEngine.Object, so any value that is not one becomes
		// null; two such values therefore compare equal.
		Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as Object;
		Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as Object;
		// This is UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
