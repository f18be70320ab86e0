/*
 * Exposes LobbyWalking to Lua. Register passes LuaScriptMgr.RegisterLib the callable methods and a
 * set of field accessors. Each accessor works on the LobbyWalking found at Lua stack position 1
 * and raises a Lua error when none is found. Getters push one value and return 1; setters read the
 * new value from position 3 and return 0. JudgeIsOverLap converts two Lua numbers to ints, calls
 * the component's own method and pushes back its bool.
 */
using System;
using LuaInterface;


public class LobbyWalkingWrap
{
	/// <summary>
	/// Static Type handed back to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(LobbyWalking);

	public static void Register(IntPtr L)
	{
		// JudgeIsOverLap is the only instance method exposed here; "__eq" routes Lua's == to
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("JudgeIsOverLap", JudgeIsOverLap),
			new LuaMethod("New", _CreateLobbyWalking),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a field name with its getter and setter; an exposed field needs both an
		// entry here and a get_/set_ pair.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("shadowPrefab", get_shadowPrefab, set_shadowPrefab),
			new LuaField("scrollView", get_scrollView, set_scrollView),
			new LuaField("widgetPrefab", get_widgetPrefab, set_widgetPrefab),
			new LuaField("heroDic", get_heroDic, set_heroDic)
		};

		LuaScriptMgr.RegisterLib(L, "LobbyWalking", typeof(LobbyWalking), regs, fields, typeof(HotFixBridge));
	}

	#region Lua to C# Bridge

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLobbyWalking(IntPtr L)
	{
		// New only raises a Lua error, so Lua cannot construct LobbyWalking and must reach
		// existing instances; luaL_error does not return, so the return 0 is not reached.
		LuaDLL.luaL_error(L, "LobbyWalking class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	#endregion

	#region Register

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowPrefab(IntPtr L)
	{
		// Position 1 is the object being indexed; null leads to the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table means a Lua-side value lacking this member, so the message names the member;
			// any other type, nil included, is reported as indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shadowPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shadowPrefab on a nil value");
			}
		}

		// Only reached with a non-null self, since luaL_error raises; 1 is the count of pushed
		// results.
		LuaScriptMgr.Push(L, self.shadowPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.scrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_widgetPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name widgetPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index widgetPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.widgetPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroDic on a nil value");
			}
		}

		// heroDic is a Dictionary, so it goes out through PushObject, while the Unity-object
		// fields use Push.
		LuaScriptMgr.PushObject(L, self.heroDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shadowPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shadowPrefab on a nil value");
			}
		}

		// The value at position 3 is cast to GameObject and stored; 0 results go back to Lua.
		self.shadowPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		// scrollView is typed UIScrollView, so the fetch names that type rather than GameObject.
		self.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_widgetPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name widgetPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index widgetPrefab on a nil value");
			}
		}

		self.widgetPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyWalking self = (LobbyWalking)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroDic on a nil value");
			}
		}

		// The Dictionary of int to int is fetched with GetNetObject, matching PushObject in
		// get_heroDic.
		self.heroDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JudgeIsOverLap(IntPtr L)
	{
		// Takes exactly three arguments: the LobbyWalking, then the two coordinates.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Unlike the field accessors, the instance is fetched with GetUnityObjectSelf and given
		// the type name, so there is no local null check here.
		LobbyWalking obj = (LobbyWalking)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LobbyWalking");
		// A fractional Lua number is truncated toward zero by the int cast, so 3.9 becomes 3 and
		// -3.9 becomes -3 before JudgeIsOverLap sees it.
		int intX = (int)LuaScriptMgr.GetNumber(L, 2);
		int intY = (int)LuaScriptMgr.GetNumber(L, 3);
		// The overlap test runs in LobbyWalking itself; this wrapper only converts arguments and
		// pushes the bool as its one result.
		bool o = obj.JudgeIsOverLap(intX, intY);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not a UnityEngine.Object turn into null through the as casts, so two of
		// them compare equal; Unity's == decides the other cases.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	#endregion
}
