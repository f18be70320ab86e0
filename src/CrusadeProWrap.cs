/*
 * Exposes CrusadePro objects to Lua scripts through the LuaInterface binding. Register publishes a
 * Lua library named "CrusadePro": its method table maps script names to static callbacks, and its
 * field table pairs each property name with a getter and a setter. Every callback takes the raw
 * Lua state pointer, reads its arguments from the Lua stack by position, and returns how many
 * values it pushed back. Getters and setters expect the target object in stack slot 1, and setters
 * read the new value from slot 3, following Lua's table, key, value order for assignments. None of
 * the callbacks can be reached from a script until Register has run on that state.
 */
using LuaInterface;

/// <summary>
/// Holds no per-instance data; the empty constructor is never needed by the callbacks, which are
/// all static and get everything from the Lua stack.
/// </summary>
public class CrusadeProWrap
{
	public CrusadeProWrap()
	{
	}

	/// <summary>
	/// Computed once when the class is first used, so GetClassType pushes the same System.Type
	/// instance on every call.
	/// </summary>
	private static System.Type classType = typeof(CrusadePro);

	/// <summary>
	/// The strings in both tables are the exact names scripts use, so renaming one breaks any
	/// script that uses the old name, while the callback paired with it can change freely.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "New" is the Lua-side constructor name and points at _CreateCrusadePro rather than at a
		// member of CrusadePro; scripts call it as CrusadePro.New(...).
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateCrusadePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry supplies both accessors, so every listed field is both readable and writable
		// from Lua; a field left out of this array is not reachable from scripts at all.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tLowRankOffset", get_tLowRankOffset, set_tLowRankOffset),
			new LuaField("tHighRankOffset", get_tHighRankOffset, set_tHighRankOffset),
			new LuaField("tDifficultPermil", get_tDifficultPermil, set_tDifficultPermil),
			new LuaField("tGateIcon", get_tGateIcon, set_tGateIcon),
			new LuaField("tBoxIcon", get_tBoxIcon, set_tBoxIcon),
			new LuaField("tBoxRewardId", get_tBoxRewardId, set_tBoxRewardId),
			new LuaField("tGatePosX", get_tGatePosX, set_tGatePosX),
			new LuaField("tGatePosY", get_tGatePosY, set_tGatePosY),
			new LuaField("tBoxPosX", get_tBoxPosX, set_tBoxPosX),
			new LuaField("tBoxPosY", get_tBoxPosY, set_tBoxPosY),
		};

		// Passes the library name, the wrapped type, both tables, and typeof(object) as the base
		// type argument.
		LuaScriptMgr.RegisterLib(L, "CrusadePro", typeof(CrusadePro), methods, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a constructor overload by argument count. For example, New() builds a default
	/// object, New("x") uses the string constructor, and New("x", 1) errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCrusadePro(System.IntPtr L)
	{
		// Nothing has been pushed yet, so the stack height equals the number of arguments the
		// script passed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CrusadePro obj = new CrusadePro();
			// Returning 1 tells Lua that exactly one result, the new object, is on top of the
			// stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as text for the string constructor; the one-argument case accepts no
			// other overload.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			CrusadePro obj = new CrusadePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments land here and raise a Lua error naming the call; the 0 below is
		// only reached if the error call returns.
		LuaDLL.luaL_error(L, "invalid arguments to method: CrusadePro.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type from classType as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Template for all thirteen getters that follow. They differ only in which field they read and
	/// the name they quote in error messages.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// Maps slot 1, the value the script is indexing, back to its managed object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast. A null result stays null and goes to the error branch below, but a
		// non-null object of another type throws InvalidCastException here instead.
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			// When no object was found, the Lua type of slot 1 decides which message is used.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the script indexed a plain table with this name. Anything
			// else, typically nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Push converts the field's C# value to a Lua value, so ints, floats and strings each take
		// their own overload.
		LuaScriptMgr.Push(L, obj.tId);
		// Reports exactly one returned value, which is what Lua expects from a field read.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDesc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLowRankOffset(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLowRankOffset");
			else
				LuaDLL.luaL_error(L, "attempt to index tLowRankOffset on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLowRankOffset);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHighRankOffset(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHighRankOffset");
			else
				LuaDLL.luaL_error(L, "attempt to index tHighRankOffset on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tHighRankOffset);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDifficultPermil(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDifficultPermil");
			else
				LuaDLL.luaL_error(L, "attempt to index tDifficultPermil on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDifficultPermil);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGateIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGateIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tGateIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGateIcon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBoxIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBoxIcon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBoxRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxRewardId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBoxRewardId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGatePosX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGatePosX");
			else
				LuaDLL.luaL_error(L, "attempt to index tGatePosX on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGatePosX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGatePosY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGatePosY");
			else
				LuaDLL.luaL_error(L, "attempt to index tGatePosY on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGatePosY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBoxPosX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxPosX");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxPosX on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBoxPosX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBoxPosY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxPosY");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxPosY on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBoxPosY);
		return 1;
	}

	/// <summary>
	/// Template for all thirteen setters. They do the same object lookup and error choice as the
	/// getters, then convert the value at slot 3 to the field's type. Slot 2 holds the field name
	/// and is not read here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// GetNumber yields a double, and the int cast truncates toward zero, so assigning 3.7
		// stores 3 and -3.7 stores -3.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		// An assignment gives Lua nothing back, hence zero results.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		// String fields read slot 3 with GetString instead of GetNumber, so no numeric conversion
		// happens on this path.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDesc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLowRankOffset(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLowRankOffset");
			else
				LuaDLL.luaL_error(L, "attempt to index tLowRankOffset on a nil value");
		}

		obj.tLowRankOffset = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHighRankOffset(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHighRankOffset");
			else
				LuaDLL.luaL_error(L, "attempt to index tHighRankOffset on a nil value");
		}

		obj.tHighRankOffset = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDifficultPermil(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDifficultPermil");
			else
				LuaDLL.luaL_error(L, "attempt to index tDifficultPermil on a nil value");
		}

		obj.tDifficultPermil = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGateIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGateIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tGateIcon on a nil value");
		}

		obj.tGateIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBoxIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxIcon on a nil value");
		}

		obj.tBoxIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBoxRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxRewardId on a nil value");
		}

		obj.tBoxRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGatePosX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGatePosX");
			else
				LuaDLL.luaL_error(L, "attempt to index tGatePosX on a nil value");
		}

		// Float fields narrow the double to single precision, so a value such as 0.1 is stored as
		// the nearest float, not the exact double the script held.
		obj.tGatePosX = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGatePosY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGatePosY");
			else
				LuaDLL.luaL_error(L, "attempt to index tGatePosY on a nil value");
		}

		obj.tGatePosY = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBoxPosX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxPosX");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxPosX on a nil value");
		}

		obj.tBoxPosX = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBoxPosY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CrusadePro obj = (CrusadePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBoxPosY");
			else
				LuaDLL.luaL_error(L, "attempt to index tBoxPosY on a nil value");
		}

		obj.tBoxPosY = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Scripts call this as obj:SetData(text). The colon syntax places the object in slot 1 and the
	/// text in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Checks for exactly two stack values, the receiver plus the text, before any object is
		// read.
		LuaScriptMgr.CheckArgsCount(L, 2);

		// Unlike the field accessors, the receiver comes from GetNetObjectSelf, and the class name
		// is passed along with the slot index.
		CrusadePro obj = (CrusadePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadePro");
		// The text argument is read from slot 2 with GetLuaString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);

		// Nothing is pushed after this call, so Lua sees no return value from SetData.
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Scripts call this as obj:GetKey(), so the receiver is the only value on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);

		CrusadePro obj = (CrusadePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadePro");
		// Held as object, so a value-type result from GetKey is boxed before being pushed.
		object ret = obj.GetKey();

		// PushVarObject takes a plain object rather than a typed overload, so the kind of Lua
		// value produced depends on the runtime type of ret.
		LuaScriptMgr.PushVarObject(L, ret);
		// One result, the key, goes back to the script.
		return 1;
	}
}
