/// <summary>
/// Exposes EnvironmentPro to Lua: Register builds one table of method callbacks and one of field
/// getter/setter pairs, then passes both to LuaScriptMgr.RegisterLib under the Lua name
/// EnvironmentPro. Each callback receives the raw Lua state, reads its arguments from stack slots,
/// calls into EnvironmentPro, pushes any result and returns how many values it pushed. The field
/// accessors share one pattern: take the object from slot 1, raise a Lua error if it is null, then
/// read or write the member. Register has to run on a state before Lua code there can call New,
/// GetKey or SetData, or touch the three fields.
/// </summary>
public class EnvironmentProWrap
{
	/// <summary>
	/// The Type that GetClassType hands back to Lua.
	/// </summary>
	private static System.Type classType = typeof(EnvironmentPro);

	public static void Register(System.IntPtr L)
	{
		// The strings are the names Lua code sees; New is the Lua name for the constructor
		// callback _CreateEnvironmentPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)),
			new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateEnvironmentPro)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// Each entry pairs a getter with a setter, so every listed field is both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tEnvironmentId", new LuaInterface.LuaCSFunction(get_tEnvironmentId), new LuaInterface.LuaCSFunction(set_tEnvironmentId)),
			new LuaField("tStrName", new LuaInterface.LuaCSFunction(get_tStrName), new LuaInterface.LuaCSFunction(set_tStrName)),
			new LuaField("tStrIcon", new LuaInterface.LuaCSFunction(get_tStrIcon), new LuaInterface.LuaCSFunction(set_tStrIcon)),
		};

		LuaScriptMgr.RegisterLib(L, "EnvironmentPro", typeof(EnvironmentPro), regs, fields, typeof(object));
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEnvironmentPro(System.IntPtr L)
	{
		// No self is passed to New, so the stack height is the argument count: New() gives 0,
		// New(s) gives 1, and New(a, b) gives 2, which falls through to the error below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EnvironmentPro obj = new EnvironmentPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string str = LuaScriptMgr.GetString(L, 1);
			EnvironmentPro obj = new EnvironmentPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error; the return 0 only satisfies the C# signature.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: EnvironmentPro.New");
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// One result: the cached Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tEnvironmentId(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed; null here means it did not resolve to an
		// EnvironmentPro.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnvironmentPro obj = (EnvironmentPro)o;

		if (obj == null)
		{
			// The message depends on the Lua type in slot 1: a table gets an unknown-member
			// message, anything else, such as nil, gets an index-on-nil message.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tEnvironmentId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tEnvironmentId on a nil value");
			}
		}

		// Exactly one value is pushed, matching the return of 1.
		LuaScriptMgr.Push(L, obj.tEnvironmentId);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tStrName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnvironmentPro obj = (EnvironmentPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tStrIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnvironmentPro obj = (EnvironmentPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrIcon);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tEnvironmentId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnvironmentPro obj = (EnvironmentPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tEnvironmentId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tEnvironmentId on a nil value");
			}
		}

		// The new value is read from slot 3; GetNumber yields a double and the cast truncates
		// toward zero, so 4.9 stores 4 and -1.5 stores -1.
		obj.tEnvironmentId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tStrName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnvironmentPro obj = (EnvironmentPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}

		// Setters push nothing, hence the return of 0.
		obj.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tStrIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EnvironmentPro obj = (EnvironmentPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

		obj.tStrIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Exactly one argument, the object itself, as supplied by a colon call such as
		// obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		EnvironmentPro obj = (EnvironmentPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EnvironmentPro");
		object o = obj.GetKey();
		// GetKey is typed object, so PushVarObject is used instead of a typed Push.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Two arguments: the object from the colon call and the JSON text.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EnvironmentPro obj = (EnvironmentPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EnvironmentPro");
		// The slot 2 string goes straight to EnvironmentPro.SetData, and nothing is returned to
		// Lua.
		string jsonData = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(jsonData);
		return 0;
	}
}
