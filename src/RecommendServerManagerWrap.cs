/*
 * Exposes the RecommendServerManager class to Lua scripts through the LuaInterface binding layer.
 * Register builds a table of callable methods and a table of field accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the global name RecommendServerManager. From then on, Lua calls
 * arrive at the static callbacks below. Each callback reads its arguments from the Lua stack L,
 * acts on the C# object, and pushes any result back onto L. Scripts create instances with New,
 * read and write fields through matching get_ and set_ callbacks that share one null check on
 * stack slot 1, and call the three list methods on an instance. Register has to run on a Lua state
 * before scripts can reach any of these names on it.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// Holds no instance state. Every member is static, so each callback can be handed to the Lua
/// runtime as a plain function reference.
/// </summary>
public class RecommendServerManagerWrap
{
	/// <summary>
	/// Computed once and pushed by GetClassType, so Lua code can get the System.Type of the wrapped
	/// class.
	/// </summary>
	static Type classType = typeof(RecommendServerManager);
	/// <summary>
	/// Wires the wrapped class into the Lua state L. It must be called before any script uses
	/// RecommendServerManager.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The strings on the left are the names Lua scripts call. New maps to the constructor
		// wrapper, so a script writes RecommendServerManager.New() to get an instance.
		LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("GetLastLoginServerList", GetLastLoginServerList),
            new LuaMethod("GetAllServerListList", GetAllServerListList),
            new LuaMethod("InitServerList", InitServerList),
            new LuaMethod("New", _CreateRecommendServerManager),
            new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter, so all fourteen fields can be both read and
		// written from Lua. Seven are strings, four are ints and three are bools, as the
		// conversions in the setters show.
		LuaField[] fields = new LuaField[] {
            new LuaField("tTableUrl", get_tTableUrl, set_tTableUrl),
            new LuaField("isStop", get_isStop, set_isStop),
            new LuaField("tStopDesc", get_tStopDesc, set_tStopDesc),
            new LuaField("tTableVersionId", get_tTableVersionId, set_tTableVersionId),
            new LuaField("tServerStatusStr", get_tServerStatusStr, set_tServerStatusStr),
            new LuaField("tServerLogTableVersionId", get_tServerLogTableVersionId, set_tServerLogTableVersionId),
            new LuaField("tLengJingCallBackUrl", get_tLengJingCallBackUrl, set_tLengJingCallBackUrl),
            new LuaField("tServerVersionId", get_tServerVersionId, set_tServerVersionId),
            new LuaField("tNewTableUrl", get_tNewTableUrl, set_tNewTableUrl),
            new LuaField("tIsNeedShowNextServerOpenTime", get_tIsNeedShowNextServerOpenTime, set_tIsNeedShowNextServerOpenTime),
            new LuaField("tNextOpenZoneTime", get_tNextOpenZoneTime, set_tNextOpenZoneTime),
            new LuaField("tBeforeOpenZoneFormat", get_tBeforeOpenZoneFormat, set_tBeforeOpenZoneFormat),
            new LuaField("tAfterOpenZoneFormat", get_tAfterOpenZoneFormat, set_tAfterOpenZoneFormat),
            new LuaField("isLogin", get_isLogin, set_isLogin),
		};

		// The same name string, RecommendServerManager, is also passed to GetNetObjectSelf in the
		// three method wrappers below.
		LuaScriptMgr.RegisterLib(L, "RecommendServerManager", typeof(RecommendServerManager), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks the method as a native callback so the Lua runtime can call it in
	/// ahead-of-time compiled builds. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRecommendServerManager(IntPtr L)
	{
		// lua_gettop returns how many values are on the stack, which here is the number of
		// arguments given to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is bound. RecommendServerManager.New() succeeds, but
		// RecommendServerManager:New() with a colon passes the class table as an argument, so
		// count is 1 and the call errors.
		if (count == 0)
		{
			RecommendServerManager obj = new RecommendServerManager();
			// The new instance is pushed as the single value returned to the script.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Raises a Lua error in the calling script. Returning the result follows the usual Lua
			// C API idiom for luaL_error.
			return LuaDLL.luaL_error(L, "invalid arguments to method: RecommendServerManager.New");
		}
	}

	/// <summary>
	/// Takes no arguments and pushes the cached Type, so the call always yields exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getter. Slot 1 holds the object being indexed. Every get_ and set_ callback below has
	/// this same shape and differs only in the member it touches and, for setters, in how the new
	/// value is converted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTableUrl(IntPtr L)
	{
		// A null result does not reach the field access. The branch below turns it into a Lua
		// error instead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a plain Lua table was indexed with this name, so the message
			// reports an unknown member. Any other type, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tTableUrl");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tTableUrl on a nil value");
			}
		}

		// Push is chosen by overload on the field's C# type, so here a string goes back to Lua.
		LuaScriptMgr.Push(L, obj.tTableUrl);
		// Returns 1 because exactly one value, the field's current value, is left on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isStop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isStop");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isStop on a nil value");
			}
		}

		// The bool field goes back to Lua as a boolean through the bool overload of Push.
		LuaScriptMgr.Push(L, obj.isStop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStopDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStopDesc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStopDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStopDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTableVersionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tTableVersionId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tTableVersionId on a nil value");
			}
		}

		// The int field goes back to Lua as a number. The Lua side cannot distinguish it from a
		// value that was read as a float.
		LuaScriptMgr.Push(L, obj.tTableVersionId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tServerStatusStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tServerStatusStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tServerStatusStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tServerStatusStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tServerLogTableVersionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tServerLogTableVersionId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tServerLogTableVersionId on a nil value");
			}
		}

		// The same int handling as tTableVersionId applies to this field.
		LuaScriptMgr.Push(L, obj.tServerLogTableVersionId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLengJingCallBackUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tLengJingCallBackUrl");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tLengJingCallBackUrl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLengJingCallBackUrl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tServerVersionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tServerVersionId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tServerVersionId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tServerVersionId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNewTableUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNewTableUrl");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNewTableUrl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNewTableUrl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsNeedShowNextServerOpenTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIsNeedShowNextServerOpenTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIsNeedShowNextServerOpenTime on a nil value");
			}
		}

		// The bool flag is read the same way as isStop. Only the member name in the error text and
		// the field differ.
		LuaScriptMgr.Push(L, obj.tIsNeedShowNextServerOpenTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNextOpenZoneTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNextOpenZoneTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNextOpenZoneTime on a nil value");
			}
		}

		// The int time value reaches Lua as a plain number. Any unit or epoch is defined by
		// RecommendServerManager, not here.
		LuaScriptMgr.Push(L, obj.tNextOpenZoneTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBeforeOpenZoneFormat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tBeforeOpenZoneFormat");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tBeforeOpenZoneFormat on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBeforeOpenZoneFormat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAfterOpenZoneFormat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tAfterOpenZoneFormat");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tAfterOpenZoneFormat on a nil value");
			}
		}

		// Format strings are returned unchanged. Filling them in is left to the caller.
		LuaScriptMgr.Push(L, obj.tAfterOpenZoneFormat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLogin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isLogin");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isLogin on a nil value");
			}
		}

		// The last getter follows the same pattern. Its setter is set_isLogin below.
		LuaScriptMgr.Push(L, obj.isLogin);
		return 1;
	}

	/// <summary>
	/// Field setter. The new value is taken from slot 3, after the object in slot 1 and a second
	/// slot this code does not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTableUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tTableUrl");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tTableUrl on a nil value");
			}
		}

		// The string from slot 3 replaces the field outright. No format or emptiness check is made
		// here.
		obj.tTableUrl = LuaScriptMgr.GetString(L, 3);
		// Returns 0 because an assignment gives nothing back to the script.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isStop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isStop");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isStop on a nil value");
			}
		}

		// GetBoolean converts slot 3 to a C# bool. The same conversion is used for
		// tIsNeedShowNextServerOpenTime and isLogin.
		obj.isStop = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStopDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStopDesc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStopDesc on a nil value");
			}
		}

		obj.tStopDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTableVersionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tTableVersionId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tTableVersionId on a nil value");
			}
		}

		// The (int) cast drops any fractional part toward zero. For example, a Lua value of 12.9
		// is stored as 12 and -3.7 as -3. The same cast is used for the other three int fields.
		obj.tTableVersionId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tServerStatusStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tServerStatusStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tServerStatusStr on a nil value");
			}
		}

		obj.tServerStatusStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tServerLogTableVersionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tServerLogTableVersionId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tServerLogTableVersionId on a nil value");
			}
		}

		// Converted the same way as tTableVersionId, so 7.5 from Lua is stored as 7.
		obj.tServerLogTableVersionId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLengJingCallBackUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tLengJingCallBackUrl");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tLengJingCallBackUrl on a nil value");
			}
		}

		obj.tLengJingCallBackUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tServerVersionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tServerVersionId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tServerVersionId on a nil value");
			}
		}

		// Uses the same truncating int conversion as the other version-id setters.
		obj.tServerVersionId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNewTableUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNewTableUrl");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNewTableUrl on a nil value");
			}
		}

		// Same as set_tTableUrl: the string in slot 3 overwrites the field.
		obj.tNewTableUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsNeedShowNextServerOpenTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIsNeedShowNextServerOpenTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIsNeedShowNextServerOpenTime on a nil value");
			}
		}

		// A Lua value converted by GetBoolean switches this flag. The getter above returns
		// whatever was last stored.
		obj.tIsNeedShowNextServerOpenTime = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNextOpenZoneTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNextOpenZoneTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNextOpenZoneTime on a nil value");
			}
		}

		// A fractional time from Lua is truncated by the cast. For example, 1700.9 is stored as
		// 1700.
		obj.tNextOpenZoneTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBeforeOpenZoneFormat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tBeforeOpenZoneFormat");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tBeforeOpenZoneFormat on a nil value");
			}
		}

		// The format string is stored as given. Whatever later uses it sees exactly this text.
		obj.tBeforeOpenZoneFormat = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAfterOpenZoneFormat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tAfterOpenZoneFormat");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tAfterOpenZoneFormat on a nil value");
			}
		}

		// Stored the same way as the before-open format string.
		obj.tAfterOpenZoneFormat = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLogin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendServerManager obj = (RecommendServerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isLogin");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isLogin on a nil value");
			}
		}

		// Writing the login flag from Lua changes the C# object directly. Later C# reads of
		// isLogin see the new value.
		obj.isLogin = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Method wrapper. Lua scripts call it with colon syntax, mgr:GetLastLoginServerList(), so the
	/// instance travels as the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastLoginServerList(IntPtr L)
	{
		// Exactly one argument is required, so a dot call with no instance, or a call with extra
		// values, fails this check before any work is done.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes slot 1 as the instance, and the type name given here is used in
		// its checks. This replaces the manual null check that the field callbacks perform.
		RecommendServerManager obj = (RecommendServerManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RecommendServerManager");
		System.Collections.Generic.List<ServerData> o = obj.GetLastLoginServerList();
		// The List<ServerData> is handed to Lua as a single object with PushObject, which is why
		// the wrapper returns 1.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllServerListList(IntPtr L)
	{
		// Same contract as GetLastLoginServerList: the instance is the only argument and one list
		// comes back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RecommendServerManager obj = (RecommendServerManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RecommendServerManager");
		System.Collections.Generic.List<ServerData> o = obj.GetAllServerListList();
		// The list returned by GetAllServerListList is pushed with PushObject, in the same way as
		// the last-login list.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitServerList(IntPtr L)
	{
		// Requires two values, the instance in slot 1 and the reader in slot 2, so the Lua form is
		// mgr:InitServerList(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		RecommendServerManager obj = (RecommendServerManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RecommendServerManager");
		// GetNetObject fetches slot 2 as a System.IO.BinaryReader and casts it to that type before
		// passing it on to InitServerList.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.InitServerList(arg0);
		// Returns 0 because InitServerList pushes nothing back. Scripts see its effects only
		// through the fields and list methods above.
		return 0;
	}
}
