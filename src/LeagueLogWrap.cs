/*
 * Exposes LeagueLog to Lua. Register binds a constructor, a type query and eight properties into
 * the Lua state L under the name LeagueLog. Each callback below reads its arguments from the stack
 * of L and returns how many results it pushed. Every property has a getter that pushes a field of
 * the object in stack slot 1, and a setter that writes stack slot 3 into that field. All getters
 * and setters share one guard: when slot 1 yields no LeagueLog, they raise a Lua error whose text
 * depends on whether slot 1 is a table.
 */
using System;
using LuaInterface;

public class LeagueLogWrap
{
	/// <summary>
	/// Builds the method and field tables and hands them to LuaScriptMgr.RegisterLib. The quoted
	/// strings are the names Lua code sees, so renaming a C# member does not change its Lua name
	/// unless the string changes too.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLeagueLog),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible property name with its getter and setter. The two
		// callbacks must name the same LeagueLog member, or reads and writes of that name would
		// touch different fields.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tLogId", get_tLogId, set_tLogId),
			new LuaField("tLogSecTime", get_tLogSecTime, set_tLogSecTime),
			new LuaField("tStrExecuteName", get_tStrExecuteName, set_tStrExecuteName),
			new LuaField("tExecuteType", get_tExecuteType, set_tExecuteType),
			new LuaField("tStrTargetName", get_tStrTargetName, set_tStrTargetName),
			new LuaField("tExecuteValue_1", get_tExecuteValue_1, set_tExecuteValue_1),
			new LuaField("tExecuteValue_2", get_tExecuteValue_2, set_tExecuteValue_2),
			new LuaField("tExecuteValue_3", get_tExecuteValue_3, set_tExecuteValue_3),
		};

		// Registers the table under "LeagueLog", with typeof(object) given to RegisterLib as the
		// parent type.
		LuaScriptMgr.RegisterLib(L, "LeagueLog", typeof(LeagueLog), regs, fields, typeof(object));
	}

	/// <summary>
	/// Accepts only a call with no arguments. For LeagueLog.New() the stack count is 0, so a fresh
	/// LeagueLog is pushed and 1 is returned. LeagueLog.New(5) gives a count of 1 and reaches the
	/// error below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLeagueLog(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LeagueLog obj = new LeagueLog();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any non-zero argument count is rejected with an error naming LeagueLog.New.
		LuaDLL.luaL_error(L, "invalid arguments to method: LeagueLog.New");
		return 0;
	}

	/// <summary>
	/// Computed once for the class, so GetClassType pushes the same System.Type on every call.
	/// </summary>
	static Type classType = typeof(LeagueLog);

	/// <summary>
	/// Returns the LeagueLog System.Type to Lua as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by the seven getters that follow. Slot 1 holds the object being
	/// indexed. In C#, casting null gives null, which the check below catches, while an object of
	/// another type makes the cast throw InvalidCastException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLogId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message: a table is reported as an unknown member
			// name, and any other type as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLogId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLogId on a nil value");
			}
		}

		// Pushes the int field; returning 1 tells Lua that one value is on the stack.
		LuaScriptMgr.Push(L, obj.tLogId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLogSecTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLogSecTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLogSecTime on a nil value");
			}
		}

		// tLogSecTime is a string field, matching its setter, which reads it with GetString rather
		// than GetNumber.
		LuaScriptMgr.Push(L, obj.tLogSecTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrExecuteName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrExecuteName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrExecuteName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrExecuteName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tExecuteType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExecuteType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrTargetName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrTargetName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrTargetName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrTargetName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tExecuteValue_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteValue_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteValue_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExecuteValue_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tExecuteValue_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteValue_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteValue_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExecuteValue_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tExecuteValue_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteValue_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteValue_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExecuteValue_3);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by the setters below. The object comes from slot 1 and the new value
	/// from slot 3, with slot 2 left unread. Each setter returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLogId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLogId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLogId on a nil value");
			}
		}

		// Lua numbers arrive as double, and the cast to int truncates toward zero, so assigning
		// 3.9 stores 3 and assigning -2.5 stores -2.
		obj.tLogId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLogSecTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLogSecTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLogSecTime on a nil value");
			}
		}

		// Stored as a string, unlike the numeric tLogId.
		obj.tLogSecTime = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrExecuteName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrExecuteName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrExecuteName on a nil value");
			}
		}

		obj.tStrExecuteName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tExecuteType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteType on a nil value");
			}
		}

		// Slot 3 is fetched as a .NET object and unboxed by the cast. The cast throws if
		// GetNetObject returns anything other than a boxed LeagueLogTypeEnum.
		obj.tExecuteType = (LeagueLogTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueLogTypeEnum));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrTargetName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrTargetName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrTargetName on a nil value");
			}
		}

		// Same string path as tStrExecuteName.
		obj.tStrTargetName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tExecuteValue_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteValue_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteValue_1 on a nil value");
			}
		}

		// Same truncating int conversion as tLogId; tExecuteValue_2 and tExecuteValue_3 follow it.
		obj.tExecuteValue_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tExecuteValue_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteValue_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteValue_2 on a nil value");
			}
		}

		obj.tExecuteValue_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tExecuteValue_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLog obj = (LeagueLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExecuteValue_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExecuteValue_3 on a nil value");
			}
		}

		// Truncates like the others, so assigning 7.5 stores 7.
		obj.tExecuteValue_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
