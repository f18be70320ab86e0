/*
 * Exposes LobbyEffectPro to Lua scripts through the LuaInterface binding layer. Register bundles a
 * constructor, two instance methods, a type query and eight field accessors, then hands them to
 * LuaScriptMgr.RegisterLib under the global name LobbyEffectPro. Every callback gets the Lua state
 * pointer, reads its arguments from the Lua stack by slot index, and returns the number of values
 * it pushed back, as Lua C functions do. All field getters and setters share one guard that turns
 * an unresolved object in slot 1 into a Lua error. After that guard, getters push the current
 * field value and setters read the new value from slot 3.
 */
using System;
using System.Text;
using LuaInterface;

public class LobbyEffectProWrap
{
	/// <summary>
	/// Cached once for the type and returned by GetClassType, so Lua can get the CLR Type without a
	/// new typeof on each call.
	/// </summary>
	private static Type classType = typeof(LobbyEffectPro);

	public static void Register(IntPtr L)
	{
		// Lua-visible names mapped to their callbacks; New is the constructor entry, so scripts
		// create instances with LobbyEffectPro.New rather than by calling the CLR constructor
		// directly.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateLobbyEffectPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter and a setter for the field of the same name; all eight have
		// setters, so every field is writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tEffectId", get_tEffectId, set_tEffectId),
			new LuaField("tEffectName", get_tEffectName, set_tEffectName),
			new LuaField("tActionName", get_tActionName, set_tActionName),
			new LuaField("tStartDelay", get_tStartDelay, set_tStartDelay),
			new LuaField("tEndDelay", get_tEndDelay, set_tEndDelay),
			new LuaField("tScale", get_tScale, set_tScale),
			new LuaField("tPosX", get_tPosX, set_tPosX),
			new LuaField("tPosY", get_tPosY, set_tPosY),
		};

		LuaScriptMgr.RegisterLib(L, "LobbyEffectPro", typeof(LobbyEffectPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLobbyEffectPro(IntPtr L)
	{
		// The argument count picks the overload: New() builds a default instance, New(key) passes
		// slot 1 as a string to the keyed constructor, and two or more arguments fall through to
		// the error.
		int count = LuaDLL.lua_gettop(L);
	
		if (count == 0)
		{
			LobbyEffectPro obj = new LobbyEffectPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string key = LuaScriptMgr.GetString(L, 1);
			LobbyEffectPro obj = new LobbyEffectPro(key);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for any count other than 0 or 1; returning 0 reports that nothing was pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: LobbyEffectPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Takes no arguments and pushes the cached Type from classType regardless of what is on
		// the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all eight field getters: slot 1 should hold the LobbyEffectPro
	/// instance, which GetLuaObject resolves back to the CLR object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEffectId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		// When slot 1 does not resolve to an instance, the message depends on its Lua type: a
		// table reports an unknown member, anything else is reported as indexing a nil value.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEffectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEffectId on a nil value");
			}
		}
		// tEffectId is an enum and goes through the generic Push<LobbyEffectEnum>; the other
		// getters use the non-generic Push.
		LuaScriptMgr.Push<LobbyEffectEnum>(L, o.tEffectId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEffectName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEffectName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEffectName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.tEffectName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActionName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActionName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActionName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.tActionName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStartDelay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStartDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStartDelay on a nil value");
			}
		}
		// tStartDelay and tEndDelay are strings, as their setters read them with GetString, not
		// numbers.
		LuaScriptMgr.Push(L, o.tStartDelay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEndDelay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEndDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEndDelay on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.tEndDelay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScale on a nil value");
			}
		}
		// tScale, tPosX and tPosY are floats; their setters narrow the double from GetNumber to
		// float, so a Lua value such as 0.1 is stored with single precision.
		LuaScriptMgr.Push(L, o.tScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPosX(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosX on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.tPosX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPosY(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosY on a nil value");
			}
		}
		LuaScriptMgr.Push(L, o.tPosY);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all eight: the same slot-1 guard as the getters, then the new value
	/// is read from slot 3 and nothing is pushed, hence the return of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEffectId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEffectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEffectId on a nil value");
			}
		}
		// GetNetObject is given the enum type so slot 3 is converted to LobbyEffectEnum before the
		// cast.
		o.tEffectId = (LobbyEffectEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LobbyEffectEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEffectName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEffectName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEffectName on a nil value");
			}
		}
		// tEffectName, tActionName, tStartDelay and tEndDelay all take their new value from
		// GetString on slot 3.
		o.tEffectName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActionName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActionName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActionName on a nil value");
			}
		}
		o.tActionName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStartDelay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStartDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStartDelay on a nil value");
			}
		}
		o.tStartDelay = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEndDelay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEndDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEndDelay on a nil value");
			}
		}
		o.tEndDelay = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScale on a nil value");
			}
		}
		o.tScale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPosX(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosX on a nil value");
			}
		}
		o.tPosX = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPosY(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		LobbyEffectPro o = (LobbyEffectPro)obj;
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosY on a nil value");
			}
		}
		o.tPosY = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument, the instance, is required; method-call syntax such as obj:GetKey()
		// supplies it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 as the self object, given the class name
		// LobbyEffectPro.
		LobbyEffectPro obj = (LobbyEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyEffectPro");
		object o = obj.GetKey();
		// GetKey's result is held as object, so it is pushed with PushVarObject, which takes an
		// untyped value.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two slots are required, self in slot 1 and the data string in slot 2; any other count
		// fails this check before the object is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LobbyEffectPro obj = (LobbyEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyEffectPro");
		// Unlike the field setters, which use GetString, this reads slot 2 with GetLuaString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
