/*
 * Exposes MailPro to Lua scripts. Register hands a method table and a field table to
 * LuaScriptMgr.RegisterLib under the name "MailPro", and each entry points at one of the static
 * callbacks below. Every callback receives the Lua state, reads its arguments from the Lua stack,
 * works on a MailPro object and returns how many values it pushed. Field getters push one value
 * and return 1, while setters read the new value and return 0. The field callbacks first look up
 * the object at stack index 1 and raise a Lua error when none is found.
 */
using System;
using LuaInterface;

public class MailProWrap
{
	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateMailPro, so Lua builds objects with MailPro.New(...). The other
		// entries forward to the instance methods or report the CLR type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateMailPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter, so Lua code can read and assign the nine public
		// MailPro fields by name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tTitle", get_tTitle, set_tTitle),
			new LuaField("tSenderName", get_tSenderName, set_tSenderName),
			new LuaField("tTextFormatStr", get_tTextFormatStr, set_tTextFormatStr),
			new LuaField("tTag", get_tTag, set_tTag),
			new LuaField("tLvAutoSend", get_tLvAutoSend, set_tLvAutoSend),
			new LuaField("tGateIdAutoSend", get_tGateIdAutoSend, set_tGateIdAutoSend),
			new LuaField("tMaxSaveTime", get_tMaxSaveTime, set_tMaxSaveTime),
		};

		// The last argument, typeof(object), is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "MailPro", typeof(MailPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a constructor by argument count. No arguments gives an empty object, and one
	/// argument is read as JSON text for the parsing constructor. Any other count raises a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMailPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MailPro obj = new MailPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The argument is parsed inside the MailPro constructor, so malformed JSON or a
			// missing game data entry surfaces during MailPro.New.
			string _json = LuaScriptMgr.GetString(L, 1);
			MailPro obj = new MailPro(_json);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error, so the return 0 below only closes the function.
			LuaDLL.luaL_error(L, "invalid arguments to method: MailPro.New");
		}

		return 0;
	}

	/// <summary>
	/// Get class type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the static classType, so every call returns the same CLR type for MailPro.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	static Type classType = typeof(MailPro);

	/// <summary>
	/// Pattern shared by every getter: the object comes from stack index 1. When it is null, the
	/// error text depends on what was indexed. Otherwise the field is pushed and 1 is returned as
	/// the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table at index 1 means Lua indexed a plain table rather than a MailPro, so the
			// message reports an unknown member instead of a nil index.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tType, pushing the string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTitle");
			else
				LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSenderName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSenderName");
			else
				LuaDLL.luaL_error(L, "attempt to index tSenderName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSenderName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTextFormatStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTextFormatStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tTextFormatStr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTextFormatStr);
		return 1;
	}

	/// <summary>
	/// tTag is the number GetKey wraps in brackets.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTag");
			else
				LuaDLL.luaL_error(L, "attempt to index tTag on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTag);
		return 1;
	}

	/// <summary>
	/// Pushes the auto-send level taken from the second item of the game data entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLvAutoSend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvAutoSend");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvAutoSend on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLvAutoSend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGateIdAutoSend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGateIdAutoSend");
			else
				LuaDLL.luaL_error(L, "attempt to index tGateIdAutoSend on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGateIdAutoSend);
		return 1;
	}

	/// <summary>
	/// Pushes the save time taken from the first item of the game data entry, or 0 if the
	/// constructor found no entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxSaveTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMaxSaveTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxSaveTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMaxSaveTime);
		return 1;
	}

	/// <summary>
	/// Setters receive the object at index 1 and the new value at index 3, with index 2 holding the
	/// field name of the assignment. The number is read as a double and cast to int, so 3.7 becomes
	/// 3 and -3.7 becomes -3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		// String setters read the value at index 3 with GetString instead of GetNumber.
		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTitle");
			else
				LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
		}

		obj.tTitle = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSenderName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSenderName");
			else
				LuaDLL.luaL_error(L, "attempt to index tSenderName on a nil value");
		}

		obj.tSenderName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the format string directly, without re-reading anything from JSON.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTextFormatStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTextFormatStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tTextFormatStr on a nil value");
		}

		obj.tTextFormatStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTag");
			else
				LuaDLL.luaL_error(L, "attempt to index tTag on a nil value");
		}

		// Assigning tTag from Lua changes the key GetKey produces; for example, 7 gives "[7]".
		obj.tTag = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLvAutoSend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvAutoSend");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvAutoSend on a nil value");
		}

		obj.tLvAutoSend = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGateIdAutoSend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGateIdAutoSend");
			else
				LuaDLL.luaL_error(L, "attempt to index tGateIdAutoSend on a nil value");
		}

		// Changing tGateIdAutoSend here does not refresh tMaxSaveTime or tLvAutoSend. Only the
		// constructor and SetData look those up from game data.
		obj.tGateIdAutoSend = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxSaveTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailPro obj = (MailPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMaxSaveTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxSaveTime on a nil value");
		}

		// Overwrites the value that was looked up from game data.
		obj.tMaxSaveTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua form of GetKey: requires exactly one argument, the object itself, and pushes the "[tag]"
	/// string as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MailPro obj = (MailPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required: the object and the JSON text.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailPro obj = (MailPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailPro");
		// The JSON is handed to MailPro.SetData, which overwrites every field of the object.
		// Nothing is pushed, so the function returns 0.
		string _json = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(_json);
		return 0;
	}
}
