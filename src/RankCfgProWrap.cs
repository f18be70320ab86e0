/*
 * Exposes RankCfgPro to Lua scripts through the LuaInterface binding layer. Register builds one
 * table of callable methods and one table of field accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "RankCfgPro". Every callback receives the raw Lua
 * state, reads its arguments from the Lua stack by position, and returns how many values it pushed
 * back for Lua. Register has to run on a state before scripts there can call New, GetKey, SetData
 * or GetClassType, or read and write the eight fields.
 */
using LuaInterface;

public class RankCfgProWrap
{
	public RankCfgProWrap() { }
	/// <summary>
	/// Resolved once when the class is initialised, so GetClassType can push it without repeating
	/// typeof on each call.
	/// </summary>
	private static System.Type classType = typeof(RankCfgPro);

	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback below; the Lua name "New" maps
		// to _CreateRankCfgPro rather than to a method of the same name.
		LuaMethod[] methods = new LuaMethod[]
		{
		new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)), 
		new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)), 
		new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateRankCfgPro)), 
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), 
		};

		// Each LuaField pairs a getter with a setter, so reading obj.tIndex in Lua calls
		// get_tIndex and assigning obj.tIndex = v calls set_tIndex.
		LuaField[] fields = new LuaField[] 
		{
		new LuaField("tIndex", new LuaInterface.LuaCSFunction(get_tIndex), new LuaInterface.LuaCSFunction(set_tIndex)), 
		new LuaField("tIndexName", new LuaInterface.LuaCSFunction(get_tIndexName), new LuaInterface.LuaCSFunction(set_tIndexName)), 
		new LuaField("tSubIndex", new LuaInterface.LuaCSFunction(get_tSubIndex), new LuaInterface.LuaCSFunction(set_tSubIndex)), 
		new LuaField("tSubIndexName", new LuaInterface.LuaCSFunction(get_tSubIndexName), new LuaInterface.LuaCSFunction(set_tSubIndexName)), 
		new LuaField("tRankType", new LuaInterface.LuaCSFunction(get_tRankType), new LuaInterface.LuaCSFunction(set_tRankType)), 
		new LuaField("tLanString", new LuaInterface.LuaCSFunction(get_tLanString), new LuaInterface.LuaCSFunction(set_tLanString)), 
		new LuaField("tIsHave", new LuaInterface.LuaCSFunction(get_tIsHave), new LuaInterface.LuaCSFunction(set_tIsHave)), 
		new LuaField("tTipString", new LuaInterface.LuaCSFunction(get_tTipString), new LuaInterface.LuaCSFunction(set_tTipString)), 
		};

		// Registers the library under the name "RankCfgPro" with System.Object as its base type.
		LuaScriptMgr.RegisterLib(L, "RankCfgPro", typeof(RankCfgPro), methods, fields, typeof(System.Object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateRankCfgPro(System.IntPtr L)
	{
		// The argument count alone picks the constructor overload; argument types are not checked
		// before choosing.
		int count = LuaDLL.lua_gettop(L);

		// RankCfgPro.New() with no arguments gives count 0 and uses the parameterless constructor.
		if (count == 0)
		{
			RankCfgPro obj = new RankCfgPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// RankCfgPro.New("x") gives count 1, and the value at stack index 1 is read as a
			// string for the one-argument constructor.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			RankCfgPro obj = new RankCfgPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments raise a Lua error instead of creating an object.
			LuaDLL.luaL_error(L, "invalid arguments to method: RankCfgPro.New");
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type as one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tIndex(System.IntPtr L)
	{
		// Stack index 1 holds the value being indexed; it is resolved back to the managed object
		// and cast to RankCfgPro.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    // A null result means index 1 did not resolve to a RankCfgPro, so a Lua error is raised
	    // with a message chosen by the Lua type at that slot.
	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table has no such member, so the message names the missing member; any
			// other value is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIndex on a nil value");
			}
		}

		// Reached only when obj is not null, because luaL_error does not return to its caller.
		LuaScriptMgr.Push(L, obj.tIndex);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tIndexName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIndexName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIndexName on a nil value");
			}
		}

		// Each getter from here on repeats the same lookup and error handling and differs only in
		// the member it pushes.
		LuaScriptMgr.Push(L, obj.tIndexName);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSubIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSubIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSubIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSubIndex);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSubIndexName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSubIndexName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSubIndexName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSubIndexName);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tRankType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRankType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRankType on a nil value");
			}
		}

		// tRankType is pushed as a single result, the same way as tIndex.
		LuaScriptMgr.Push(L, obj.tRankType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tLanString(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLanString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLanString on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLanString);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tIsHave(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsHave");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsHave on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsHave);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tTipString(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTipString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTipString on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTipString);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tIndex(System.IntPtr L)
	{
		// For a field assignment, the object sits at stack index 1, the key at 2 and the new value
		// at 3, so each setter reads its value from index 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIndex on a nil value");
			}
		}

	    // The Lua number is cast to int, which truncates toward zero: assigning 2.7 stores 2, and
	    // assigning -2.7 stores -2.
	    obj.tIndex = (int)LuaScriptMgr.GetNumber(L, 3);
	    // A setter returns 0 because it pushes nothing back to Lua.
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tIndexName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIndexName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIndexName on a nil value");
			}
		}

	    // String fields take the value at index 3 through GetString rather than through a numeric
	    // conversion.
	    obj.tIndexName = LuaScriptMgr.GetString(L, 3);
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSubIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSubIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSubIndex on a nil value");
			}
		}

	    // tSubIndex uses the same number-to-int truncation as tIndex.
	    obj.tSubIndex = (int)LuaScriptMgr.GetNumber(L, 3);
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSubIndexName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSubIndexName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSubIndexName on a nil value");
			}
		}

	    obj.tSubIndexName = LuaScriptMgr.GetString(L, 3);
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tRankType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRankType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRankType on a nil value");
			}
		}

	    // tRankType is stored as an int, so fractional values are truncated in the same way.
	    obj.tRankType = (int)LuaScriptMgr.GetNumber(L, 3);
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tLanString(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLanString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLanString on a nil value");
			}
		}

	    obj.tLanString = LuaScriptMgr.GetString(L, 3);
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tIsHave(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsHave");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsHave on a nil value");
			}
		}

	    // tIsHave is also written from a Lua number cast to int, so a number is expected here, as
	    // for the other int fields.
	    obj.tIsHave = (int)LuaScriptMgr.GetNumber(L, 3);
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tTipString(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankCfgPro obj = (RankCfgPro)o;

	    if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTipString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTipString on a nil value");
			}
		}

	    // tTipString uses the same string conversion as the other string setters.
	    obj.tTipString = LuaScriptMgr.GetString(L, 3);
	    return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Exactly one argument, the instance itself, is accepted; this is the call made with colon
		// syntax, obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves index 1 to the managed instance, checked against the type name
		// "RankCfgPro".
		RankCfgPro obj = (RankCfgPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankCfgPro");
		System.Object o = obj.GetKey();
		// The key comes back typed as System.Object, so PushVarObject is used to push it as one
		// value whatever its runtime type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Two arguments are required: the instance at index 1 and the data string at index 2, as
		// in obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		RankCfgPro obj = (RankCfgPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankCfgPro");
		// The data argument is read with GetLuaString, and obj.SetData receives the resulting
		// string.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed back, so the Lua call returns no values.
		return 0;
	}
}
