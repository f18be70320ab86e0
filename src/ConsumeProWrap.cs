/*
 * Exposes the ConsumePro class to Lua scripts by registering a static library named "ConsumePro"
 * that contains four callable functions and sixteen readable and writable fields. Register builds
 * two tables: one maps Lua names to static callbacks, the other maps each field name to a getter
 * and setter pair. Getters read the target object from Lua stack slot 1, raise a Lua error if it
 * is missing, and push one value. Setters read the object from slot 1 and the new value from slot
 * 3, store it, and push nothing. The callbacks keep no state of their own, apart from the cached
 * ConsumePro type object.
 */
using System;
using LuaInterface;

public class ConsumeProWrap
{
	/// <summary>
	/// Instances carry no state; Register and every callback are static, so nothing here needs an
	/// object of this class.
	/// </summary>
	public ConsumeProWrap()
	{
	}

	/// <summary>
	/// Cached once when the class initializes, so GetClassType can push the same Type object on
	/// every call without evaluating typeof again.
	/// </summary>
	private static Type classType = typeof(ConsumePro);

	/// <summary>
	/// Must run against a live Lua state before any script touches ConsumePro; until then the
	/// library table and its members are not bound in that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua name "New" maps to _CreateConsumePro, so scripts construct objects with
		// ConsumePro.New(...) rather than by calling the C# name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(SetData)),
			new LuaMethod("New", new LuaCSFunction(_CreateConsumePro)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Every field gets both a getter and a setter, so Lua can read and assign all sixteen
		// members: three int fields, six strings, six int arrays and one list of int arrays.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tID", new LuaCSFunction(get_tID), new LuaCSFunction(set_tID)),
			new LuaField("tCostID", new LuaCSFunction(get_tCostID), new LuaCSFunction(set_tCostID)),
			new LuaField("tTypeNum", new LuaCSFunction(get_tTypeNum), new LuaCSFunction(set_tTypeNum)),
			new LuaField("tStrType_1", new LuaCSFunction(get_tStrType_1), new LuaCSFunction(set_tStrType_1)),
			new LuaField("strTypeList1", new LuaCSFunction(get_strTypeList1), new LuaCSFunction(set_strTypeList1)),
			new LuaField("tStrType_2", new LuaCSFunction(get_tStrType_2), new LuaCSFunction(set_tStrType_2)),
			new LuaField("strTypeList2", new LuaCSFunction(get_strTypeList2), new LuaCSFunction(set_strTypeList2)),
			new LuaField("tStrType_3", new LuaCSFunction(get_tStrType_3), new LuaCSFunction(set_tStrType_3)),
			new LuaField("strTypeList3", new LuaCSFunction(get_strTypeList3), new LuaCSFunction(set_strTypeList3)),
			new LuaField("tStrType_4", new LuaCSFunction(get_tStrType_4), new LuaCSFunction(set_tStrType_4)),
			new LuaField("strTypeList4", new LuaCSFunction(get_strTypeList4), new LuaCSFunction(set_strTypeList4)),
			new LuaField("tStrType_5", new LuaCSFunction(get_tStrType_5), new LuaCSFunction(set_tStrType_5)),
			new LuaField("strTypeList5", new LuaCSFunction(get_strTypeList5), new LuaCSFunction(set_strTypeList5)),
			new LuaField("tStrType_6", new LuaCSFunction(get_tStrType_6), new LuaCSFunction(set_tStrType_6)),
			new LuaField("strTypeList6", new LuaCSFunction(get_strTypeList6), new LuaCSFunction(set_strTypeList6)),
			new LuaField("strTypeArrayList", new LuaCSFunction(get_strTypeArrayList), new LuaCSFunction(set_strTypeArrayList)),
		};

		// Passing typeof(object) as the last argument names object as the base type of the
		// registered library.
		LuaScriptMgr.RegisterLib(L, "ConsumePro", typeof(ConsumePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Marks the method as a target for native Lua to call through a LuaCSFunction delegate, which
	/// ahead-of-time compiled platforms need in order to reach managed static methods.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConsumePro(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which on entry is the number of
		// arguments the script passed to New.
		int count = LuaDLL.lua_gettop(L);

		// The argument count alone picks the constructor; the types of the arguments are not
		// checked at this point.
		if (count == 0)
		{
			ConsumePro obj = new ConsumePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, for example ConsumePro.New("abc"), the count is 1 and slot 1 is
			// read as a string for the string constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			ConsumePro obj = new ConsumePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other count, for example New(1, 2) with a count of 2, raises a Lua error naming
			// ConsumePro.New.
			LuaDLL.luaL_error(L, "invalid arguments to method: ConsumePro.New");
		}

		// In the Lua C API luaL_error does not return normally, so this line only satisfies C#'s
		// rule that every path returns an int.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The return value tells Lua how many results were pushed; here that is the single Type
		// object.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tID(IntPtr L)
	{
		// Slot 1 holds the object being indexed; the cast to ConsumePro lets a null value through,
		// which the check below handles.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		// A null object means slot 1 did not yield a ConsumePro, so the getter reports an error
		// instead of reading the field.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is reported as an unknown member, while nil or any other value is
			// reported as indexing a nil value, so the script's message reflects what it actually
			// passed.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tID on a nil value");
			}
		}

		// luaL_error never returns normally, so this push runs only when obj is not null; one int
		// result is pushed.
		LuaScriptMgr.Push(L, obj.tID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCostID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCostID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTypeNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTypeNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTypeNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTypeNum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrType_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_1 on a nil value");
			}
		}

		// String fields are pushed with the same Push call as the int fields.
		LuaScriptMgr.Push(L, obj.tStrType_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strTypeList1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList1 on a nil value");
			}
		}

		// The int arrays go through PushArray instead of Push, so each array reaches Lua through
		// the array path.
		LuaScriptMgr.PushArray(L, obj.strTypeList1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrType_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrType_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strTypeList2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList2 on a nil value");
			}
		}

		// Same array push as strTypeList1; only the field read differs.
		LuaScriptMgr.PushArray(L, obj.strTypeList2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrType_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrType_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strTypeList3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList3 on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.strTypeList3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrType_4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_4 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrType_4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strTypeList4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList4 on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.strTypeList4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrType_5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_5 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrType_5);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strTypeList5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList5 on a nil value");
			}
		}

		// Same array push as the other strTypeList getters.
		LuaScriptMgr.PushArray(L, obj.strTypeList5);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrType_6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_6 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrType_6);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strTypeList6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList6 on a nil value");
			}
		}

		// Last of the six int array getters; all six share this shape.
		LuaScriptMgr.PushArray(L, obj.strTypeList6);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strTypeArrayList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeArrayList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeArrayList on a nil value");
			}
		}

		// The list of int arrays is pushed with PushObject, as a .NET object rather than through
		// the array path.
		LuaScriptMgr.PushObject(L, obj.strTypeArrayList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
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

		// Slot 3 holds the assigned value; slot 2 is not read. GetNumber returns a Lua number, and
		// the cast to int truncates toward zero, so assigning 3.9 stores 3 and assigning -2.7
		// stores -2.
		obj.tID = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua the setter pushed no results.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCostID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostID on a nil value");
			}
		}

		// Same truncating conversion as tID: assigning 10.5 stores 10.
		obj.tCostID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTypeNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTypeNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTypeNum on a nil value");
			}
		}

		// Same truncating conversion: assigning 4.99 stores 4.
		obj.tTypeNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrType_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_1 on a nil value");
			}
		}

		// String fields read slot 3 with GetString and store that result directly, with no
		// conversion step.
		obj.tStrType_1 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strTypeList1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList1 on a nil value");
			}
		}

		// Int array fields are read from slot 3 with GetArrayNumber<int>, which replaces the whole
		// array rather than changing its elements in place.
		obj.strTypeList1 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrType_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_2 on a nil value");
			}
		}

		obj.tStrType_2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strTypeList2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList2 on a nil value");
			}
		}

		// Like strTypeList1, the assignment replaces the array reference held by the object.
		obj.strTypeList2 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrType_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_3 on a nil value");
			}
		}

		obj.tStrType_3 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strTypeList3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList3 on a nil value");
			}
		}

		// Same whole array replacement as the other strTypeList setters.
		obj.strTypeList3 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrType_4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_4 on a nil value");
			}
		}

		obj.tStrType_4 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strTypeList4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList4 on a nil value");
			}
		}

		obj.strTypeList4 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrType_5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_5 on a nil value");
			}
		}

		// Same string read from slot 3 as the other tStrType setters.
		obj.tStrType_5 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strTypeList5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList5 on a nil value");
			}
		}

		// Same whole array replacement from slot 3.
		obj.strTypeList5 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrType_6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrType_6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrType_6 on a nil value");
			}
		}

		obj.tStrType_6 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strTypeList6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeList6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeList6 on a nil value");
			}
		}

		// Last of the six int array setters; all six follow the same pattern.
		obj.strTypeList6 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strTypeArrayList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConsumePro obj = (ConsumePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strTypeArrayList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strTypeArrayList on a nil value");
			}
		}

		// GetNetObject is asked for a List<int[]>, and the explicit cast then requires that type:
		// a null result passes through as null, while an object of another type makes the cast
		// throw InvalidCastException.
		obj.strTypeArrayList = (System.Collections.Generic.List<System.Int32[]>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32[]>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is expected, which is the object itself when the script calls
		// obj:GetKey() with colon syntax.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is fetched as the ConsumePro instance; the name string is given to
		// GetNetObjectSelf along with the slot.
		ConsumePro obj = (ConsumePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ConsumePro");
		object o = obj.GetKey();
		// The result of GetKey is typed as object, so PushVarObject is used to push whatever value
		// it holds.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are expected: the object in slot 1 and, with a call such as
		// obj:SetData(s), the data string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ConsumePro obj = (ConsumePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ConsumePro");
		// The data string is read with GetLuaString, unlike the constructor path, which uses
		// GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData gives Lua no results; any effect is on the ConsumePro instance only.
		return 0;
	}
}
