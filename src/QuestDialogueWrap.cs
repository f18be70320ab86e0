/*
 * Exposes QuestDialogue to Lua: Register publishes GetKey, SetData, a constructor and three field
 * accessors under the Lua name QuestDialogue. The constructor accepts either no arguments or one
 * string. Field accessors take the instance from stack slot 1, and setters take the new value from
 * slot 3. tId is converted from a Lua number to Int32, while tDialogueId and tDialogueValue are
 * handled as strings.
 */
using System;
using LuaInterface;

public class QuestDialogueWrap
{
	/// <summary>
	/// Cached Type pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(QuestDialogue);

	/// <summary>
	/// Until this has run against a Lua state, scripts in that state have no QuestDialogue table to
	/// call; the strings are the names Lua uses.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateQuestDialogue),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tDialogueId", get_tDialogueId, set_tDialogueId),
			new LuaField("tDialogueValue", get_tDialogueValue, set_tDialogueValue),
		};

		LuaScriptMgr.RegisterLib(L, "QuestDialogue", typeof(QuestDialogue), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuestDialogue(IntPtr L)
	{
		// The argument count picks the overload: 0 calls the default constructor, 1 calls the
		// string constructor, and any other count, such as New("a", "b"), raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			QuestDialogue obj = new QuestDialogue();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string and passed to QuestDialogue(string).
			string arg0 = LuaScriptMgr.GetString(L, 1);
			QuestDialogue obj = new QuestDialogue(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: QuestDialogue.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Same instance check as the other accessors: slot 1 must resolve to a QuestDialogue, and
		// a table or nil there produces the matching error message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogue obj = (QuestDialogue)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDialogueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogue obj = (QuestDialogue)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDialogueId");
			else
				LuaDLL.luaL_error(L, "attempt to index tDialogueId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDialogueId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDialogueValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogue obj = (QuestDialogue)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDialogueValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tDialogueValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDialogueValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogue obj = (QuestDialogue)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// The Lua number in slot 3 is cast to Int32 for tId.
		obj.tId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDialogueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogue obj = (QuestDialogue)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDialogueId");
			else
				LuaDLL.luaL_error(L, "attempt to index tDialogueId on a nil value");
		}

		// Slot 3 is read as a string into tDialogueId.
		obj.tDialogueId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDialogueValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogue obj = (QuestDialogue)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDialogueValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tDialogueValue on a nil value");
		}

		// Slot 3 is read as a string into tDialogueValue.
		obj.tDialogueValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		QuestDialogue obj = (QuestDialogue)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDialogue");
		// GetKey's declared result type is object, so PushVarObject is used rather than a typed
		// Push.
		object result = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDialogue obj = (QuestDialogue)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDialogue");
		// The single data argument is read from slot 2 with GetLuaString and passed to SetData.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
