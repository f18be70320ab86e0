/// <summary>
/// Binds EquipAttMapPro into Lua the same way: Register collects six method callbacks and four
/// field accessor pairs and hands them to LuaScriptMgr.RegisterLib under the name EquipAttMapPro.
/// The scalar fields travel as Lua numbers truncated to int, while the two int array fields go
/// through PushArray and GetArrayNumber&lt;int&gt;. The instance methods take the object in slot 1,
/// whereas GetEquipAttMapProByIdLv is a static lookup whose own arguments start at slot 1. Every
/// callback returns the count of values it pushed, so getters and queries return 1 while setters
/// and SetData return 0.
/// </summary>
public class EquipAttMapProWrap
{
	/// <summary>
	/// The Type that GetClassType hands back to Lua.
	/// </summary>
	private static System.Type classType = typeof(EquipAttMapPro);

	public static void Register(System.IntPtr L)
	{
		// GetEquipAttMapProByIdLv shares this table with the instance methods even though it takes
		// no object; New maps to _CreateEquipAttMapPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)),
			new LuaMethod("GetEquipAttMapProByIdLv", new LuaInterface.LuaCSFunction(GetEquipAttMapProByIdLv)),
			new LuaMethod("GetAttValue", new LuaInterface.LuaCSFunction(GetAttValue)),
			new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateEquipAttMapPro)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// The two array fields have separate accessors, so Lua can replace one array without
		// touching the other.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", new LuaInterface.LuaCSFunction(get_tId), new LuaInterface.LuaCSFunction(set_tId)),
			new LuaField("tInteLv", new LuaInterface.LuaCSFunction(get_tInteLv), new LuaInterface.LuaCSFunction(set_tInteLv)),
			new LuaField("tAttIdArray", new LuaInterface.LuaCSFunction(get_tAttIdArray), new LuaInterface.LuaCSFunction(set_tAttIdArray)),
			new LuaField("tAttValueArray", new LuaInterface.LuaCSFunction(get_tAttValueArray), new LuaInterface.LuaCSFunction(set_tAttValueArray)),
		};

		LuaScriptMgr.RegisterLib(L, "EquipAttMapPro", typeof(EquipAttMapPro), regs, fields, typeof(object));
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEquipAttMapPro(System.IntPtr L)
	{
		// The stack height is the argument count: 0 uses the default constructor, 1 reads the
		// argument as a string for the string constructor, and any other count raises an error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipAttMapPro obj = new EquipAttMapPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string str = LuaScriptMgr.GetString(L, 1);
			EquipAttMapPro obj = new EquipAttMapPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: EquipAttMapPro.New");
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// This null check is repeated in every accessor: slot 1 must resolve to an EquipAttMapPro,
		// otherwise the error text depends on whether slot 1 is a table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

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

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tInteLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tInteLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tInteLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tInteLv);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tAttIdArray(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttIdArray");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttIdArray on a nil value");
			}
		}

		// PushArray sends the whole int array as a single Lua value, matching the return of 1.
		LuaScriptMgr.PushArray(L, obj.tAttIdArray);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tAttValueArray(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttValueArray");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttValueArray on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tAttValueArray);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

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

		// Slot 3 carries the new value; the double from GetNumber is truncated, so 12.7 stores 12.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tInteLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tInteLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tInteLv on a nil value");
			}
		}

		// Level values are truncated the same way: 3.99 stores 3 and -0.5 stores 0.
		obj.tInteLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tAttIdArray(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttIdArray");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttIdArray on a nil value");
			}
		}

		// GetArrayNumber<int> turns the Lua value in slot 3 into an int array that replaces the
		// field as a whole.
		obj.tAttIdArray = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tAttValueArray(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttValueArray");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttValueArray on a nil value");
			}
		}

		// Only tAttValueArray is replaced here; tAttIdArray keeps whatever it held.
		obj.tAttValueArray = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Expects the object plus one JSON string, as from obj:SetData(text).
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipAttMapPro obj = (EquipAttMapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipAttMapPro");
		string jsonData = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(jsonData);
		return 0;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipAttMapProByIdLv(System.IntPtr L)
	{
		// There is no self slot: the id and level are slots 1 and 2, so Lua calls this with a dot,
		// as in EquipAttMapPro.GetEquipAttMapProByIdLv(5, 2); a colon call would add the class
		// table as a third argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int nId = (int)LuaScriptMgr.GetNumber(L, 1);
		int nLv = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipAttMapPro o = EquipAttMapPro.GetEquipAttMapProByIdLv(nId, nLv);
		// Whatever the lookup returns is pushed, and one value is reported either way.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttValue(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipAttMapPro obj = (EquipAttMapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipAttMapPro");
		// The attribute id is truncated before the lookup, so 7.0 and 7.6 both ask for id 7.
		int nAttId = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetAttValue(nAttId);
		// The int result goes back to Lua as a number.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Only the object is expected, matching obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipAttMapPro obj = (EquipAttMapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipAttMapPro");
		// The result is typed object, so PushVarObject is used instead of a typed Push.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
