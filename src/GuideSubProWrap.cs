/*
 * Exposes GuideSubPro to Lua scripts. Register hands LuaScriptMgr a table of four callable methods
 * and eighteen fields, each field paired with a getter and a setter callback, under the Lua name
 * GuideSubPro with object as its base type. Each callback receives the raw Lua state pointer,
 * reads its arguments from numbered stack slots, and returns how many values it pushed back.
 * Getters and setters first resolve the wrapped instance from slot 1 and raise a Lua error when
 * none is found; setters then convert the value in slot 3 and assign it. New picks a constructor
 * by argument count, and GetKey and SetData forward straight to the instance methods.
 */
using LuaInterface;

public class GuideSubProWrap
{
	public GuideSubProWrap() {}
	/// <summary>
	/// Cached once and returned by GetClassType, so Lua can obtain the System.Type object without a
	/// typeof on each call.
	/// </summary>
	private static System.Type classType = typeof(GuideSubPro);

	/// <summary>
	/// Needs a live Lua state. The strings in the two tables below are the exact keys Lua code
	/// uses, so renaming an entry changes the script-facing API while the C# callback stays the
	/// same.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// New is mapped to _CreateGuideSubPro, so Lua builds instances with GuideSubPro.New(...)
		// rather than through a C# constructor name.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateGuideSubPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds a Lua-visible member name to a getter that pushes the current value and
		// a setter that writes one. A misspelled string exposes the member under the misspelled
		// key while the callbacks still compile.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tGuideId", get_tGuideId, set_tGuideId),
			new LuaField("tStepId", get_tStepId, set_tStepId),
			new LuaField("tGuideTarget", get_tGuideTarget, set_tGuideTarget),
			new LuaField("tPosX", get_tPosX, set_tPosX),
			new LuaField("tPosY", get_tPosY, set_tPosY),
			new LuaField("tNecessary", get_tNecessary, set_tNecessary),
			new LuaField("tUseMask", get_tUseMask, set_tUseMask),
			new LuaField("tInformation", get_tInformation, set_tInformation),
			new LuaField("tFingerPos", get_tFingerPos, set_tFingerPos),
			new LuaField("tInfoPos", get_tInfoPos, set_tInfoPos),
			new LuaField("tBuilding", get_tBuilding, set_tBuilding),
			new LuaField("tKeyStep", get_tKeyStep, set_tKeyStep),
			new LuaField("tPlotId", get_tPlotId, set_tPlotId),
			new LuaField("tVoiceID", get_tVoiceID, set_tVoiceID),
			new LuaField("tNeed", get_tNeed, set_tNeed),
			new LuaField("tTime", get_tTime, set_tTime),
			new LuaField("tSkipTime", get_tSkipTime, set_tSkipTime),
			new LuaField("tTargetId", get_tTargetId, set_tTargetId),
		};

		// Binds both tables to the Lua name GuideSubPro for the .NET type GuideSubPro, passing
		// object as the base-type argument.
		LuaScriptMgr.RegisterLib(L, "GuideSubPro", typeof(GuideSubPro), methods, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks this static method as a native-callable callback of the LuaCSFunction
	/// delegate shape, which ahead-of-time compiled Mono targets need in order to call it from
	/// native Lua code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGuideSubPro(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed, and that count alone selects the
		// constructor.
		int count = LuaDLL.lua_gettop(L);

		// Example: GuideSubPro.New() gives count 0 and the parameterless constructor;
		// GuideSubPro.New("a") gives count 1 and the string constructor; GuideSubPro.New("a", "b")
		// gives count 2 and falls through to the error below.
		if (count == 0)
		{
			GuideSubPro obj = new GuideSubPro();
			// The new instance is left on the stack, and returning 1 tells Lua it is the single
			// result of New.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string whatever its Lua type; how a number or nil there is
			// converted is left to LuaScriptMgr.GetString.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			GuideSubPro obj = new GuideSubPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other argument count raises a Lua error naming GuideSubPro.New; the return 0 only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: GuideSubPro.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type object, not an instance, so Lua can hand it to calls that expect
		// a System.Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter has this shape: slot 1 holds the object being indexed, the member value is
	/// pushed, and 1 is returned so Lua sees it as the result of the index expression.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGuideId(System.IntPtr L)
	{
		// GetLuaObject resolves slot 1 to the .NET object it wraps. The cast throws
		// InvalidCastException if slot 1 holds a different .NET type, while a null result goes to
		// the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			// The Lua type of slot 1 separates two failures: a plain Lua table indexed with a name
			// it lacks, versus nil or any other value that wraps no object.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tGuideId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGuideId on a nil value");
		}

		// Push picks its overload from the static C# type of the member, so changing a field's
		// type changes what Lua receives without any edit here.
		LuaScriptMgr.Push(L, obj.tGuideId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStepId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tStepId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStepId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tStepId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGuideTarget(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tGuideTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tGuideTarget on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGuideTarget);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPosX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tPosX");
			else
				LuaDLL.luaL_error(L, "attempt to index tPosX on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPosX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPosY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tPosY");
			else
				LuaDLL.luaL_error(L, "attempt to index tPosY on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPosY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tNecessary(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tNecessary");
			else
				LuaDLL.luaL_error(L, "attempt to index tNecessary on a nil value");
		}

		// Values set from Lua reach tNecessary only after set_tNecessary truncates them, so a
		// getter call after obj.tNecessary = 1.7 returns 1.
		LuaScriptMgr.Push(L, obj.tNecessary);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUseMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tUseMask");
			else
				LuaDLL.luaL_error(L, "attempt to index tUseMask on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tUseMask);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tInformation(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tInformation");
			else
				LuaDLL.luaL_error(L, "attempt to index tInformation on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tInformation);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tFingerPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tFingerPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tFingerPos on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFingerPos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tInfoPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tInfoPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tInfoPos on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tInfoPos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBuilding(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tBuilding");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuilding on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBuilding);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tKeyStep(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tKeyStep");
			else
				LuaDLL.luaL_error(L, "attempt to index tKeyStep on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tKeyStep);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPlotId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tPlotId");
			else
				LuaDLL.luaL_error(L, "attempt to index tPlotId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPlotId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tVoiceID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tNeed(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tNeed");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeed on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNeed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
		}

		// A value assigned from Lua has already passed through the float cast in set_tTime, so
		// setting 0.1 may read back as 0.10000000149011612 rather than 0.1.
		LuaScriptMgr.Push(L, obj.tTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkipTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tSkipTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tSkipTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSkipTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTargetId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tTargetId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTargetId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTargetId);
		return 1;
	}

	/// <summary>
	/// Setters repeat the getters' lookup and error messages but return 0, since an assignment
	/// yields no value to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGuideId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tGuideId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGuideId on a nil value");
		}

		// The new value sits in slot 3, with the target object in slot 1. GetNumber yields a
		// double that the int cast truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
		obj.tGuideId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStepId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tStepId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStepId on a nil value");
		}

		obj.tStepId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGuideTarget(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tGuideTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tGuideTarget on a nil value");
		}

		// String members take slot 3 through GetString instead of a numeric cast, so no truncation
		// applies.
		obj.tGuideTarget = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPosX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tPosX");
			else
				LuaDLL.luaL_error(L, "attempt to index tPosX on a nil value");
		}

		obj.tPosX = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPosY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tPosY");
			else
				LuaDLL.luaL_error(L, "attempt to index tPosY on a nil value");
		}

		obj.tPosY = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tNecessary(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tNecessary");
			else
				LuaDLL.luaL_error(L, "attempt to index tNecessary on a nil value");
		}

		obj.tNecessary = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUseMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tUseMask");
			else
				LuaDLL.luaL_error(L, "attempt to index tUseMask on a nil value");
		}

		obj.tUseMask = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tInformation(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tInformation");
			else
				LuaDLL.luaL_error(L, "attempt to index tInformation on a nil value");
		}

		obj.tInformation = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tFingerPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tFingerPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tFingerPos on a nil value");
		}

		// Same truncating conversion as the other int setters: 1.5 assigned from Lua stores 1.
		obj.tFingerPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tInfoPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tInfoPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tInfoPos on a nil value");
		}

		obj.tInfoPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBuilding(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tBuilding");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuilding on a nil value");
		}

		obj.tBuilding = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tKeyStep(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tKeyStep");
			else
				LuaDLL.luaL_error(L, "attempt to index tKeyStep on a nil value");
		}

		obj.tKeyStep = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPlotId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tPlotId");
			else
				LuaDLL.luaL_error(L, "attempt to index tPlotId on a nil value");
		}

		obj.tPlotId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tVoiceID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tVoiceID");
			else
				LuaDLL.luaL_error(L, "attempt to index tVoiceID on a nil value");
		}

		obj.tVoiceID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tNeed(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tNeed");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeed on a nil value");
		}

		obj.tNeed = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
		}

		// tTime narrows the double to float, so fine fractions and large values lose precision;
		// 0.1 is stored as the nearest float, about 0.100000001.
		obj.tTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkipTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tSkipTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tSkipTime on a nil value");
		}

		// tSkipTime uses the same float narrowing as tTime.
		obj.tSkipTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTargetId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideSubPro obj = (GuideSubPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			   LuaDLL.luaL_error(L, "unknown member name tTargetId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTargetId on a nil value");
		}

		// Like the other numeric setters, it reads slot 3 through GetNumber, so what a non-number
		// in that slot becomes is decided inside GetNumber.
		obj.tTargetId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Forwards to the instance's GetKey and hands its result back to Lua as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Exactly one argument is required: the instance itself, as passed by a colon call such as
		// obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Reads the instance from slot 1, given the expected type name GuideSubPro.
		GuideSubPro obj = (GuideSubPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideSubPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject is used instead of one of the typed Push
		// overloads that the getters rely on.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Two arguments are required: the instance in slot 1 and the data string in slot 2, as in
		// obj:SetData(text). CheckArgsCount rejects any other count before the instance is
		// touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuideSubPro obj = (GuideSubPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideSubPro");
		// Slot 2 is read with GetLuaString and passed unchanged to the instance's SetData.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Nothing is pushed afterward, so the call returns no value to Lua.
		obj.SetData(arg0);
		return 0;
	}
}
