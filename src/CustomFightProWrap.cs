/// <summary>
/// Lets Lua scripts create and change CustomFightPro objects by registering static callbacks with
/// LuaScriptMgr. Register binds GetKey, SetData, New and GetClassType as methods and nine
/// read/write fields, each backed by a getter and setter pair defined below. Getters take the
/// receiver from stack slot 1 and push one value. Setters take the receiver from slot 1 and the new
/// value from slot 3, convert it to the field's C# type, and assign it. New can optionally seed an
/// instance with a string, and SetData passes a string straight into an existing instance.
/// </summary>
public class CustomFightProWrap
{
	public CustomFightProWrap()
	{
	}
	/// <summary>
	/// GetClassType returns this as-is, and it matches the type given to RegisterLib.
	/// </summary>
	private static System.Type classType = typeof(CustomFightPro);

	public static void Register(System.IntPtr L)
	{
		// These strings are the names a script sees on the CustomFightPro table. New is routed to
		// _CreateCustomFightPro rather than to a C# constructor name.
		LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)),
		new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)),
		new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateCustomFightPro)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// Each field name must match the C# member its accessors use. The setter's conversion
		// follows the member's type: int fields go through GetNumber, tStopTeach through
		// GetBoolean, and tHero and tSkills through GetNetObject as List<int>.
		LuaField[] fields = new LuaField[]{
		new LuaField("tId", new LuaInterface.LuaCSFunction(get_tId), new LuaInterface.LuaCSFunction(set_tId)),
		new LuaField("tTime", new LuaInterface.LuaCSFunction(get_tTime), new LuaInterface.LuaCSFunction(set_tTime)),
		new LuaField("tHero", new LuaInterface.LuaCSFunction(get_tHero), new LuaInterface.LuaCSFunction(set_tHero)),
		new LuaField("tSkills", new LuaInterface.LuaCSFunction(get_tSkills), new LuaInterface.LuaCSFunction(set_tSkills)),
		new LuaField("tStoryId", new LuaInterface.LuaCSFunction(get_tStoryId), new LuaInterface.LuaCSFunction(set_tStoryId)),
		new LuaField("tSkillIndex", new LuaInterface.LuaCSFunction(get_tSkillIndex), new LuaInterface.LuaCSFunction(set_tSkillIndex)),
		new LuaField("tStopTeach", new LuaInterface.LuaCSFunction(get_tStopTeach), new LuaInterface.LuaCSFunction(set_tStopTeach)),
		new LuaField("tGameOverStoryId", new LuaInterface.LuaCSFunction(get_tGameOverStoryId), new LuaInterface.LuaCSFunction(set_tGameOverStoryId)),
		new LuaField("tNoMove", new LuaInterface.LuaCSFunction(get_tNoMove), new LuaInterface.LuaCSFunction(set_tNoMove)),
		};

		LuaScriptMgr.RegisterLib(L, "CustomFightPro", typeof(CustomFightPro), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCustomFightPro(System.IntPtr L)
	{
		// The overload is chosen only by argument count. CustomFightPro.New() uses the
		// parameterless constructor, and CustomFightPro.New(s) passes s to the string constructor;
		// two or more arguments raise the error below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CustomFightPro obj = new CustomFightPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read with GetString and handed to the constructor unchanged, so
			// CustomFightPro decides what the string must contain.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			CustomFightPro obj = new CustomFightPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error and in standard Lua does not return, so the return 0 only
		// satisfies the C# signature.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CustomFightPro.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// The single result is the cached Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// For a field read such as p.tId, Lua passes the receiver in slot 1 and the key in slot 2;
		// only slot 1 is used.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		// The message depends on slot 1: a table receiver reports an unknown member, and any other
		// value, nil included, reports indexing a nil value. Every getter and setter here repeats
		// this guard with its own field name.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// This line is reached with a non-null obj only because luaL_error leaves through the Lua
		// error path; if it returned, this line would throw a NullReferenceException.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTime);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tHero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tHero");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tHero on a nil value");
			}
		}

		// tHero is a List<int> pushed with PushObject, and set_tHero expects the same kind of
		// object back through GetNetObject.
		LuaScriptMgr.PushObject(L, obj.tHero);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSkills(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tSkills");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tSkills on a nil value");
			}
		}

		// tSkills uses the same object path as tHero.
		LuaScriptMgr.PushObject(L, obj.tSkills);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tStoryId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStoryId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStoryId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStoryId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSkillIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tSkillIndex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tSkillIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSkillIndex);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tStopTeach(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStopTeach");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStopTeach on a nil value");
			}
		}

		// tStopTeach is a bool while tNoMove further down is an int, so Lua reads one as a boolean
		// and the other as a number.
		LuaScriptMgr.Push(L, obj.tStopTeach);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tGameOverStoryId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGameOverStoryId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGameOverStoryId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGameOverStoryId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tNoMove(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tNoMove");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tNoMove on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNoMove);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// GetNumber yields a double and the cast truncates toward zero: assigning 12.7 stores 12,
		// and -0.5 stores 0. The same holds for tTime, tStoryId, tSkillIndex, tGameOverStoryId and
		// tNoMove.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		obj.tTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tHero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tHero");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tHero on a nil value");
			}
		}

		// The value in slot 3 must be something GetNetObject can convert to List<int>. The
		// assignment replaces the whole list reference rather than merging into the old list.
		obj.tHero = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSkills(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tSkills");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tSkills on a nil value");
			}
		}

		// Same conversion as tHero, applied to tSkills.
		obj.tSkills = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tStoryId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStoryId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStoryId on a nil value");
			}
		}

		obj.tStoryId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSkillIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tSkillIndex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tSkillIndex on a nil value");
			}
		}

		obj.tSkillIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tStopTeach(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStopTeach");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStopTeach on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a Lua boolean for the one bool field.
		obj.tStopTeach = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tGameOverStoryId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGameOverStoryId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGameOverStoryId on a nil value");
			}
		}

		obj.tGameOverStoryId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tNoMove(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomFightPro obj = (CustomFightPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tNoMove");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tNoMove on a nil value");
			}
		}

		// tNoMove is an int, so Lua must assign a number here. It goes through the same truncating
		// cast as the other int fields, so assigning 1.9 stores 1.
		obj.tNoMove = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Exactly one argument is allowed: the receiver, which a Lua colon call p:GetKey()
		// supplies.
		LuaScriptMgr.CheckArgsCount(L, 1);
		CustomFightPro obj = (CustomFightPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CustomFightPro");
		// GetKey returns object, so PushVarObject is used instead of a type-specific Push.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Two arguments are required: the receiver from a colon call and one string, as in
		// p:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		CustomFightPro obj = (CustomFightPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CustomFightPro");
		// Slot 2 is read with GetLuaString, a different helper from the GetString used by New.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Nothing is pushed, so the Lua call returns no values.
		obj.SetData(arg0);
		return 0;
	}
}
