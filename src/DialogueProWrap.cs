/*
 * Exposes the DialoguePro type to Lua scripts through the LuaInterface binding layer. Register
 * builds a table of callable methods (GetKey, SetData, a New constructor and GetClassType) and
 * twelve get/set field pairs, then passes them to LuaScriptMgr.RegisterLib under the Lua name
 * "DialoguePro". Each callback receives the raw Lua state pointer, reads its arguments from the
 * Lua stack, works on the DialoguePro instance found at stack slot 1, and returns how many values
 * it pushed back to Lua. Getters push one field value, while setters read the new value from slot
 * 3 and push nothing. Register has to run on a state before scripts can reach any of these
 * callbacks.
 */
using System;
using LuaInterface;

public class DialogueProWrap 
{
	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua, so scripts can get the .NET type
	/// without a typeof lookup on each call.
	/// </summary>
	private static System.Type classType = typeof(DialoguePro);

	/// <summary>
	/// Binds everything below to one Lua state; each LuaMethod pairs a script-visible name with its
	/// static callback, and each LuaField pairs a field name with a getter and a setter.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The Lua name "New" maps to _CreateDialoguePro, so scripts build instances with
		// DialoguePro.New(...) rather than a method named after the C# constructor.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateDialoguePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field gets both accessors, so all twelve are readable and writable from Lua;
		// adding a field to DialoguePro needs a new entry here plus a get_ and set_ pair below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tLeftBody", get_tLeftBody, set_tLeftBody),
			new LuaField("tLeftFace", get_tLeftFace, set_tLeftFace),
			new LuaField("tMiddleBody", get_tMiddleBody, set_tMiddleBody),
			new LuaField("tMiddleFace", get_tMiddleFace, set_tMiddleFace),
			new LuaField("tRightBody", get_tRightBody, set_tRightBody),
			new LuaField("tRightFace", get_tRightFace, set_tRightFace),
			new LuaField("tTalkTarget", get_tTalkTarget, set_tTalkTarget),
			new LuaField("tContent", get_tContent, set_tContent),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tMoveType", get_tMoveType, set_tMoveType),
			new LuaField("tVoiceID", get_tVoiceID, set_tVoiceID),
		};

		// System.Object is passed as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "DialoguePro", typeof(DialoguePro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each static method as callable from native Lua code, which Mono's
	/// ahead-of-time compilation needs to produce a native entry point for a managed callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDialoguePro(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack, which chooses the constructor
		// overload below.
		int count = LuaDLL.lua_gettop(L);

		// No arguments picks the parameterless constructor; one argument is read as a string for
		// the other overload, and any other count falls through to the error.
		if (count == 0)
		{
			DialoguePro obj = new DialoguePro();
			LuaScriptMgr.PushObject(L, obj);
			return(1);
		}
		else if (count == 1)
		{
			// Slot 1 is the single argument here, read as a string whatever Lua type the script
			// passed.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			DialoguePro obj = new DialoguePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return(1);
		}
		// Reached for two or more arguments, for example DialoguePro.New("a", "b").
		LuaDLL.luaL_error(L, "invalid arguments to method: DialoguePro.New");
		// Every C# code path needs a return value; zero means nothing was pushed.
		return(0);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all twelve get_ callbacks: slot 1 holds the object being indexed,
	/// the named field is pushed, and 1 is returned for that single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// GetLuaObject looks up the .NET object behind the Lua value at slot 1; a null result
		// leads to the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, so a non-null object of some other type would raise an
		// InvalidCastException here rather than reach the null check.
		DialoguePro obj = (DialoguePro)o;

		// The error text depends on what the script indexed: a plain Lua table gets "unknown
		// member name", any other value gets the nil-value message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Push converts the field value to a Lua value on top of the stack.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeftBody(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeftBody");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeftBody on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLeftBody);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeftFace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeftFace");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeftFace on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLeftFace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMiddleBody(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMiddleBody");
			else
				LuaDLL.luaL_error(L, "attempt to index tMiddleBody on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMiddleBody);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMiddleFace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMiddleFace");
			else
				LuaDLL.luaL_error(L, "attempt to index tMiddleFace on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMiddleFace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRightBody(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRightBody");
			else
				LuaDLL.luaL_error(L, "attempt to index tRightBody on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tRightBody);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRightFace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRightFace");
			else
				LuaDLL.luaL_error(L, "attempt to index tRightFace on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tRightFace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalkTarget(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalkTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalkTarget on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTalkTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tContent");
			else
				LuaDLL.luaL_error(L, "attempt to index tContent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMoveType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMoveType");
			else
				LuaDLL.luaL_error(L, "attempt to index tMoveType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMoveType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tVoiceID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tVoiceID");
			else
				LuaDLL.luaL_error(L, "attempt to index tVoiceID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tVoiceID);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all twelve set_ callbacks: the object is at slot 1, the field name
	/// at slot 2 and the assigned value at slot 3, as in a Lua assignment obj.tId = value, and 0 is
	/// returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Lua numbers arrive as doubles and the int cast truncates toward zero, so assigning 7.9
		// stores 7 and -7.9 stores -7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeftBody(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeftBody");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeftBody on a nil value");
		}

		// String fields take slot 3 through GetString instead of the numeric path used for tId.
		obj.tLeftBody = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeftFace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeftFace");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeftFace on a nil value");
		}

		// The face fields on all three sides go through the same int truncation as tId.
		obj.tLeftFace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMiddleBody(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMiddleBody");
			else
				LuaDLL.luaL_error(L, "attempt to index tMiddleBody on a nil value");
		}

		obj.tMiddleBody = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMiddleFace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMiddleFace");
			else
				LuaDLL.luaL_error(L, "attempt to index tMiddleFace on a nil value");
		}

		obj.tMiddleFace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRightBody(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRightBody");
			else
				LuaDLL.luaL_error(L, "attempt to index tRightBody on a nil value");
		}

		obj.tRightBody = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRightFace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRightFace");
			else
				LuaDLL.luaL_error(L, "attempt to index tRightFace on a nil value");
		}

		obj.tRightFace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalkTarget(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalkTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalkTarget on a nil value");
		}

		obj.tTalkTarget = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tContent");
			else
				LuaDLL.luaL_error(L, "attempt to index tContent on a nil value");
		}

		obj.tContent = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMoveType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMoveType");
			else
				LuaDLL.luaL_error(L, "attempt to index tMoveType on a nil value");
		}

		// tMoveType is set as a string, unlike the numeric ids around it.
		obj.tMoveType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tVoiceID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialoguePro obj = (DialoguePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tVoiceID");
			else
				LuaDLL.luaL_error(L, "attempt to index tVoiceID on a nil value");
		}

		// tVoiceID is truncated to an int the same way as tId.
		obj.tVoiceID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Called from Lua with method syntax, obj:GetKey(), so the instance is the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Rejects any call whose stack does not hold exactly one value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the instance at slot 1; the "DialoguePro" name is passed for
		// use in its error reporting.
		DialoguePro obj = (DialoguePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "DialoguePro");
		object o = obj.GetKey();
		// PushVarObject is used because GetKey returns an object, so the Lua type pushed depends
		// on the runtime value rather than a fixed field type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Lua call form is obj:SetData(text), giving the instance at slot 1 and the string at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two stack values are required: the instance and the data argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		DialoguePro obj = (DialoguePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "DialoguePro");
		// This path reads its argument with GetLuaString, where the constructor and string setters
		// use GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// DialoguePro.SetData does the work on the instance; nothing is pushed back, so the
		// callback returns 0.
		obj.SetData(arg0);
		return 0;
	}
}
