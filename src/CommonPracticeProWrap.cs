/*
 * Exposes CommonPracticePro to Lua: Register publishes a table named "CommonPracticePro" with a
 * constructor, two instance methods, the class-type query and seven read/write fields, each backed
 * by one static callback below. Every callback reads its arguments from the Lua stack of the state
 * L it is given, calls into the C# object, and returns how many results it pushed back. The field
 * callbacks share one pattern: fetch the object from stack slot 1, raise a Lua error if it is
 * missing, then push the field (getters) or assign it from slot 3 (setters). Register must run on
 * a state before any script can use these names.
 */
using System;
using LuaInterface;

public class CommonPracticeProWrap
{
	/// <summary>
	/// Type handed back to Lua by GetClassType, computed once when the class is first used.
	/// </summary>
	private static Type classType = typeof(CommonPracticePro);

	/// <summary>
	/// Builds the method and field tables and registers them under the global name
	/// "CommonPracticePro"; the Lua-side names in the tables are what scripts call, not the C#
	/// method names.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateCommonPracticePro, so scripts construct instances with
		// CommonPracticePro.New(...).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateCommonPracticePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter; every field here is
		// writable because none passes a null setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tID", get_tID, set_tID),
			new LuaField("tCommonGateID", get_tCommonGateID, set_tCommonGateID),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tMonsterTex", get_tMonsterTex, set_tMonsterTex),
			new LuaField("tIsOpen", get_tIsOpen, set_tIsOpen),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tName", get_tName, set_tName),
		};

		// The base type passed is object, so no inherited members from another wrapped class are
		// linked in.
		LuaScriptMgr.RegisterLib(L, "CommonPracticePro", typeof(CommonPracticePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCommonPracticePro(IntPtr L)
	{
		// The number of values on the stack decides which constructor runs: New() leaves 0,
		// New("x") leaves 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// Zero arguments: default constructor, and the new object is pushed as the single
			// return value.
			CommonPracticePro obj = new CommonPracticePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// One argument: slot 1 is read as a string and passed to the string constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			CommonPracticePro obj = new CommonPracticePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments have no matching overload and raise a Lua error naming the
			// method.
			LuaDLL.luaL_error(L, "invalid arguments to method: CommonPracticePro.New");
		}

		// Only reached if luaL_error returns, which a raised Lua error does not do.
		return 0;
	}

	/// <summary>
	/// Get the CommonPracticePro.class type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tID(IntPtr L)
	{
		// For a field read, slot 1 holds the object being indexed.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		// A null target means slot 1 did not resolve to a CommonPracticePro.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message tells a plain Lua table (member unknown on it) apart from nil or any
			// other value (indexing nothing).
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tID on a nil value");
			}
		}

		// Reaching this line with a null target relies on luaL_error above not returning.
		LuaScriptMgr.Push(L, target.tID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCommonGateID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommonGateID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommonGateID on a nil value");
			}
		}

		// Same lookup-and-error sequence as get_tID, differing only in the field pushed.
		LuaScriptMgr.Push(L, target.tCommonGateID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMonsterTex(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMonsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMonsterTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tMonsterTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsOpen(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsOpen on a nil value");
			}
		}

		// tIsOpen is pushed as the int it is stored as, so Lua sees a number rather than a
		// boolean.
		LuaScriptMgr.Push(L, target.tIsOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// The string field is pushed as-is, so a null tName reaches Lua as whatever Push produces
		// for null.
		LuaScriptMgr.Push(L, target.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tID(IntPtr L)
	{
		// Setters also find the object in slot 1; the assigned value is read from slot 3, and slot
		// 2 is not read.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tID on a nil value");
			}
		}

		// The Lua number is converted with a C# (int) cast, which truncates toward zero: 2.7
		// stores 2 and -2.7 stores -2.
		target.tID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCommonGateID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommonGateID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommonGateID on a nil value");
			}
		}

		// Same truncating conversion as set_tID applies to tCommonGateID.
		target.tCommonGateID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}

		// Read with GetString rather than the (int) cast used for numeric fields.
		target.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMonsterTex(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMonsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMonsterTex on a nil value");
			}
		}

		target.tMonsterTex = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsOpen(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsOpen on a nil value");
			}
		}

		// tIsOpen takes a number, not a boolean; 1.9 is stored as 1.
		target.tIsOpen = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		// tType is truncated to int like the other numeric fields.
		target.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonPracticePro target = (CommonPracticePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// Same string read as set_tDesc.
		target.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is accepted, the object itself, as passed by the obj:GetKey() call
		// form.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must hold a CommonPracticePro; the type name is supplied for the lookup to report
		// against.
		CommonPracticePro obj = (CommonPracticePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonPracticePro");
		// GetKey returns object, so PushVarObject is used to push the result whatever its runtime
		// type.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments: the object in slot 1 and the string to apply in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CommonPracticePro obj = (CommonPracticePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonPracticePro");
		// The string from slot 2 is handed unchanged to SetData, which returns nothing to Lua.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
