/*
 * Exposes BreakSkillDescPro objects to Lua scripts through LuaInterface. Register hands a table of
 * callable methods and a table of field accessor pairs to LuaScriptMgr.RegisterLib under the Lua
 * name "BreakSkillDescPro". Each callback receives the Lua state pointer, reads its arguments off
 * the Lua stack, acts on the wrapped object and returns the number of values it pushed back. The
 * getters and setters follow one pattern: stack slot 1 holds the target object, and setters read
 * the new value from slot 3. When there is no object, they raise a Lua error whose text depends on
 * whether slot 1 is a table.
 */
using System;
using LuaInterface;

public class BreakSkillDescProWrap
{
	public BreakSkillDescProWrap()
	{
	}

	/// <summary>
	/// Cached once so that GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(BreakSkillDescPro);

	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a static callback; "New" is bound to
		// _CreateBreakSkillDescPro, so Lua builds instances with BreakSkillDescPro.New(...).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateBreakSkillDescPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The setters fix each field's Lua type: tId, tOrder, tActiveColor and tSkillDescId are
		// read as numbers and cast to int, while tSkillDesc, tSkillLv, tSkillSprName and tIsSp are
		// read as strings.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tOrder", get_tOrder, set_tOrder),
			new LuaField("tActiveColor", get_tActiveColor, set_tActiveColor),
			new LuaField("tSkillDesc", get_tSkillDesc, set_tSkillDesc),
			new LuaField("tSkillLv", get_tSkillLv, set_tSkillLv),
			new LuaField("tSkillSprName", get_tSkillSprName, set_tSkillSprName),
			new LuaField("tIsSp", get_tIsSp, set_tIsSp),
			new LuaField("tSkillDescId", get_tSkillDescId, set_tSkillDescId),
		};

		// Registers the methods and fields together, with System.Object given as the base type of
		// the registered library.
		LuaScriptMgr.RegisterLib(L, "BreakSkillDescPro", typeof(BreakSkillDescPro), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBreakSkillDescPro(IntPtr L)
	{
		// The argument count picks the constructor overload: 0 arguments calls the default
		// constructor, and 1 argument calls the string constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			BreakSkillDescPro obj = new BreakSkillDescPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, slot 1 is read as a string, so New(x) becomes new
			// BreakSkillDescPro(x).
			string str = LuaScriptMgr.GetString(L, 1);
			BreakSkillDescPro obj = new BreakSkillDescPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Two or more arguments end here; luaL_error raises a Lua error and does not return
		// normally, so its int result only satisfies the callback signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: BreakSkillDescPro.New");
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the cached classType as one result, so Lua gets the C# Type of
		// BreakSkillDescPro.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// GetLuaObject fetches the C# object bound to slot 1; if nothing is bound, o is null and
		// the cast yields null, which the check below reports.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			// A plain Lua table in slot 1 gives "unknown member name", and anything else gives the
			// "on a nil value" message, so the error tells which kind of receiver was used.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Pushes the field value and returns 1, telling Lua that one result is on the stack.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tOrder");
			else
				return LuaDLL.luaL_error(L, "attempt to index tOrder on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tOrder);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tActiveColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tActiveColor");
			else
				return LuaDLL.luaL_error(L, "attempt to index tActiveColor on a nil value");
		}

		// Read with the same null handling as tId; the value is an int because set_tActiveColor
		// stores one.
		LuaScriptMgr.Push(L, obj.tActiveColor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillDesc");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSkillDesc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSkillLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillSprName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillSprName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillSprName on a nil value");
		}

		// Pushed as a string, since set_tSkillSprName stores the string read from slot 3.
		LuaScriptMgr.Push(L, obj.tSkillSprName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIsSp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIsSp");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIsSp on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIsSp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillDescId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillDescId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillDescId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSkillDescId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// A field assignment calls the setter with the stack (object, key, value), so the new
		// value is at slot 3; the number is cast to int, which truncates toward zero, e.g. 3.9
		// becomes 3 and -2.7 becomes -2. Returning 0 means no results are pushed.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tOrder");
			else
				return LuaDLL.luaL_error(L, "attempt to index tOrder on a nil value");
		}

		obj.tOrder = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tActiveColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tActiveColor");
			else
				return LuaDLL.luaL_error(L, "attempt to index tActiveColor on a nil value");
		}

		obj.tActiveColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillDesc");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillDesc on a nil value");
		}

		// Text fields take slot 3 through GetString instead of the numeric cast used for tId.
		obj.tSkillDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillLv on a nil value");
		}

		obj.tSkillLv = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillSprName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillSprName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillSprName on a nil value");
		}

		obj.tSkillSprName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIsSp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIsSp");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIsSp on a nil value");
		}

		// tIsSp is assigned a string read from slot 3, like the other text fields, not a number or
		// a boolean.
		obj.tIsSp = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillDescId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakSkillDescPro obj = (BreakSkillDescPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tSkillDescId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tSkillDescId on a nil value");
		}

		// Uses the same int truncation as set_tId, so a fractional id from Lua loses its fraction.
		obj.tSkillDescId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is required, the instance itself, as passed by the obj:GetKey()
		// call form.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes the instance from slot 1; the type name string labels the error
		// it raises when slot 1 is not a usable instance.
		BreakSkillDescPro obj = (BreakSkillDescPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreakSkillDescPro");
		System.Object o = obj.GetKey();
		// GetKey returns System.Object, so PushVarObject converts whatever runtime type comes back
		// into the matching Lua value.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments: the instance at slot 1 and the data string at slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreakSkillDescPro obj = (BreakSkillDescPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BreakSkillDescPro");
		// GetLuaString reads slot 2 as the string passed on to SetData.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData returns nothing to Lua, so 0 results are reported.
		return 0;
	}
}
