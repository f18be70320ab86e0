/*
 * Exposes TreasureEventPro to Lua scripts in the same way as the other wrapper: Register pairs Lua
 * names with callbacks and field names with getter and setter pairs, then hands both tables to
 * LuaScriptMgr.RegisterLib under the name TreasureEventPro. New picks a constructor by how many
 * arguments Lua passed, the field setters convert Lua numbers and strings into the object's
 * members, and GetKey and SetData call straight through to the wrapped instance. Every field
 * accessor starts with the same receiver guard, which raises a Lua error whose text depends on
 * whether slot 1 held a table or something else.
 */
using System;
using LuaInterface;

public class TreasureEventProWrap
{
	public static void Register(System.IntPtr L)
	{
		// The Lua key New maps to _CreateTreasureEventPro; the other names match their C#
		// callbacks.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateTreasureEventPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// All five fields are readable and writable from Lua; tId and tEventType travel as
		// numbers, tEventTxt, tEventTitle and tHead as strings.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tEventType", get_tEventType, set_tEventType),
			new LuaField("tEventTxt", get_tEventTxt, set_tEventTxt),
			new LuaField("tEventTitle", get_tEventTitle, set_tEventTitle),
			new LuaField("tHead", get_tHead, set_tHead),
		};

		LuaScriptMgr.RegisterLib(L, "TreasureEventPro", typeof(TreasureEventPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTreasureEventPro(IntPtr L)
	{
		// The constructor form is chosen by argument count: New() uses the parameterless
		// constructor, New(s) passes one string, and two or more arguments raise an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TreasureEventPro obj = new TreasureEventPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read from slot 1 as a string; there is no receiver slot
			// because New is called on the class table, not an instance.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			TreasureEventPro obj = new TreasureEventPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error, so the return 0 below is normally not reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: TreasureEventPro.New");
		}

		return 0;
	}

	/// <summary>
	/// Cached once when the class is initialised and returned to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(TreasureEventPro);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Slot 1 holds the receiver; another .NET type makes the cast throw InvalidCastException,
		// while a value that does not resolve to an object reaches the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			// A table receiver is reported as lacking the member, anything else, nil included, as
			// indexing nil; the same guard opens every accessor below.
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEventType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEventType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEventType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEventType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEventTxt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEventTxt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEventTxt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEventTxt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEventTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEventTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEventTitle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEventTitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The value comes from slot 3, and any fraction is cut toward zero by the int cast, so 7.8
		// stores 7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEventType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEventType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEventType on a nil value");
			}
		}

		// tEventType is stored as a plain int here, so Lua assigns a number rather than an enum
		// value.
		obj.tEventType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEventTxt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEventTxt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEventTxt on a nil value");
			}
		}

		// The three string fields are all read from slot 3 with GetString, the same reader the
		// one-argument constructor uses.
		obj.tEventTxt = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEventTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEventTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEventTitle on a nil value");
			}
		}

		obj.tEventTitle = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureEventPro obj = (TreasureEventPro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHead on a nil value");
			}
		}

		obj.tHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only the receiver is expected, so Lua calls this as obj:GetKey() with no extra
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TreasureEventPro obj = (TreasureEventPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasureEventPro");
		object o = obj.GetKey();
		// PushVarObject is used because GetKey is typed as object, so the key is pushed as
		// whatever value GetKey returned.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Requires the receiver plus one argument, called from Lua as obj:SetData(text).
		LuaScriptMgr.CheckArgsCount(L, 2);
		TreasureEventPro obj = (TreasureEventPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasureEventPro");
		// The text is read from slot 2 with GetLuaString, not the GetString used by the
		// constructor and setters.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed back, so the Lua call yields no results.
		return 0;
	}
}
