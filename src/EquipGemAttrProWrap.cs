/*
 * Exposes the EquipGemAttrPro class to Lua scripts through LuaInterface. Register hands
 * LuaScriptMgr.RegisterLib four callable methods and eight getter/setter pairs under the Lua name
 * "EquipGemAttrPro". Each callback receives the Lua state L, reads its arguments from the Lua
 * stack by position, and returns how many values it pushed back. Every field accessor reads the
 * wrapped object from slot 1, and every setter also reads its new value from slot 3. The only
 * shared state is the static classType.
 */
using System;
using LuaInterface;

public class EquipGemAttrProWrap
{
	public EquipGemAttrProWrap()
	{
	}

	/// <summary>
	/// Returned to scripts by GetClassType; it is the same type that Register passes to
	/// RegisterLib.
	/// </summary>
	private static Type classType = typeof(EquipGemAttrPro);

	public static void Register(IntPtr L)
	{
		// The strings are the names scripts call, so a script constructs an instance with
		// EquipGemAttrPro.New(...), which is routed to _CreateEquipGemAttrPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateEquipGemAttrPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds one field name to its getter and setter; every setter stores its value
		// through an int cast.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tGemProID", get_tGemProID, set_tGemProID),
			new LuaField("tGemType", get_tGemType, set_tGemType),
			new LuaField("tGemLv", get_tGemLv, set_tGemLv),
			new LuaField("tGemAttrValue", get_tGemAttrValue, set_tGemAttrValue),
			new LuaField("tFuseNum", get_tFuseNum, set_tFuseNum),
			new LuaField("tConsumeCoin", get_tConsumeCoin, set_tConsumeCoin),
			new LuaField("tConsumeId", get_tConsumeId, set_tConsumeId),
			new LuaField("tGemAttr", get_tGemAttr, set_tGemAttr),
		};

		// typeof(object) is passed as the final type argument alongside the method and field
		// tables.
		LuaScriptMgr.RegisterLib(L, "EquipGemAttrPro", typeof(EquipGemAttrPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipGemAttrPro(IntPtr L)
	{
		// The argument count on the stack selects the constructor. New() gives 0 and uses the
		// parameterless constructor, New("s") gives 1 and uses the string constructor, and any
		// other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipGemAttrPro obj = new EquipGemAttrPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is the single argument, read as a string.
			string str = LuaScriptMgr.GetString(L, 1);
			EquipGemAttrPro obj = new EquipGemAttrPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error, so the return 0 after it only satisfies the C#
			// signature.
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipGemAttrPro.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, so scripts receive a single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGemProID(IntPtr L)
	{
		// Slot 1 is the indexed object. A null result means no wrapped EquipGemAttrPro was found
		// there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type would make this cast throw InvalidCastException rather
		// than reach the Lua error path.
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			// The message depends on the slot 1 type. A plain Lua table means the script indexed a
			// table field this wrapper does not know, and anything else is reported as indexing
			// nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemProID on a nil value");
			}
		}

		// This line is only reached with a non-null obj, because luaL_error does not return.
		LuaScriptMgr.Push(L, obj.tGemProID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGemType(IntPtr L)
	{
		// Same lookup and error split as get_tGemProID, with messages naming tGemType.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGemType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGemLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemLv on a nil value");
			}
		}

		// Pushes the current field value as the single result.
		LuaScriptMgr.Push(L, obj.tGemLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGemAttrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemAttrValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemAttrValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGemAttrValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFuseNum(IntPtr L)
	{
		// Same null check as the other getters, naming tFuseNum in both messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFuseNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFuseNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tFuseNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeCoin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeCoin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

		// Returns one value, the field read straight from the object.
		LuaScriptMgr.Push(L, obj.tConsumeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGemAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemAttr on a nil value");
			}
		}

		// Pushes tGemAttr as the only result.
		LuaScriptMgr.Push(L, obj.tGemAttr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGemProID(IntPtr L)
	{
		// Setters receive the object, then the key, then the value, so slot 1 is the object and
		// slot 3 holds the new value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemProID on a nil value");
			}
		}

		// GetNumber yields a double, and the int cast truncates toward zero. For example, 2.7
		// stores 2 and -2.7 stores -2.
		obj.tGemProID = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment pushes nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemType on a nil value");
			}
		}

		// Same slot 3 read and truncating cast as set_tGemProID.
		obj.tGemType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGemLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemLv on a nil value");
			}
		}

		obj.tGemLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGemAttrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemAttrValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemAttrValue on a nil value");
			}
		}

		// A fractional attribute value from Lua loses its fraction here, so 10.9 is stored as 10.
		obj.tGemAttrValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFuseNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFuseNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFuseNum on a nil value");
			}
		}

		// tFuseNum takes the truncated integer from slot 3.
		obj.tFuseNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeCoin on a nil value");
			}
		}

		// tConsumeCoin is stored through the same int cast.
		obj.tConsumeCoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

		// tConsumeId is read from slot 3 like the other setters.
		obj.tConsumeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGemAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemAttr on a nil value");
			}
		}

		// tGemAttr is written last in the setter list; it has the same slot and cast rules.
		obj.tGemAttr = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects exactly two stack values, the object and one string, matching a call written as
		// obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The type name string is passed with the object at slot 1 for GetNetObjectSelf to use.
		EquipGemAttrPro obj = (EquipGemAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGemAttrPro");
		// Slot 2 carries the string handed to EquipGemAttrPro.SetData.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData pushes no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only the object itself is expected, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipGemAttrPro obj = (EquipGemAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGemAttrPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject pushes whatever runtime value it produced as one
		// result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
