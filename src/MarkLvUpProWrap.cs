/*
 * Exposes MarkLvUpPro to Lua scripts through the LuaInterface binding. Register builds a table of
 * callable methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name MarkLvUpPro. Each callback receives the Lua state pointer, reads its
 * arguments from the Lua stack by slot index, and returns how many results it pushed. The field
 * getters and setters share one pattern: resolve the object in slot 1, raise a Lua error if it
 * cannot be resolved, then read or write a single member. The callbacks are private and referenced
 * only from Register, so scripts can reach them only after Register has run on that state.
 */
using System;
using LuaInterface;

public class MarkLvUpProWrap
{
	/// <summary>
	/// Registers the MarkLvUpPro library on the given Lua state; call it once per state, before any
	/// script refers to MarkLvUpPro.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Names in these entries are what Lua scripts call; each maps to a static callback below,
		// and New is the script-side constructor routed to _CreateMarkLvUpPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("markList", markList),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateMarkLvUpPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter and a setter callback, so every listed member is both readable
		// and writable from Lua; adding a member here needs both callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tProfessProId", get_tProfessProId, set_tProfessProId),
			new LuaField("tLayer", get_tLayer, set_tLayer),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tMarkPro1", get_tMarkPro1, set_tMarkPro1),
			new LuaField("tMarkPro2", get_tMarkPro2, set_tMarkPro2),
			new LuaField("tMarkPro3", get_tMarkPro3, set_tMarkPro3),
			new LuaField("tMarkPro4", get_tMarkPro4, set_tMarkPro4),
			new LuaField("tNeedLv", get_tNeedLv, set_tNeedLv),
			new LuaField("tConsumeProId", get_tConsumeProId, set_tConsumeProId),
			new LuaField("tNextId", get_tNextId, set_tNextId),
			new LuaField("tLayerIncPro", get_tLayerIncPro, set_tLayerIncPro),
			new LuaField("tDec", get_tDec, set_tDec),
		};

		// The final argument, typeof(object), is passed as the base type, so the library is
		// registered with no more specific parent type.
		LuaScriptMgr.RegisterLib(L, "MarkLvUpPro", typeof(MarkLvUpPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua-side constructor that chooses an overload by argument count: zero arguments give the
	/// parameterless constructor, and one argument is read as a string and passed to the string
	/// constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkLvUpPro(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here equals the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MarkLvUpPro obj = new MarkLvUpPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string whatever Lua type was passed, so MarkLvUpPro.New("x") and
			// any other single-argument call both take this branch.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			MarkLvUpPro obj = new MarkLvUpPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Two or more arguments reach here; luaL_error raises a Lua error carrying this message
		// instead of returning an object.
		return LuaDLL.luaL_error(L, "invalid arguments to method: MarkLvUpPro.New");
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(MarkLvUpPro);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, not an instance, so scripts can inspect or compare the
		// bound type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter shape shared by every get_ callback below: slot 1 holds the object being indexed, one
	/// value is pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// GetLuaObject resolves the Lua value in slot 1 to its C# object; the null check that
		// follows covers the case where no object is found.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		// A null object means slot 1 did not resolve to an instance, so the getter raises an error
		// instead of reading a member.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// When slot 1 is a plain Lua table the message says the member name is unknown; any
			// other value, including nil, gets the "index on a nil value" message.
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Push converts the member value to its Lua form on top of the stack.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	/// <summary>
	/// Same getter shape as get_tId, reading tProfessProId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tProfessProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tProfessProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tProfessProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tProfessProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLayer");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLayer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMarkPro1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro1");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro1 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMarkPro1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMarkPro2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro2");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro2 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMarkPro2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMarkPro3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro3");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro3 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMarkPro3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMarkPro4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro4");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro4 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMarkPro4);
		return 1;
	}

	/// <summary>
	/// Same getter shape, reading tNeedLv.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tNeedLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tNeedLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNeedLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tConsumeProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNextId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tNextId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tNextId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNextId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLayerIncPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLayerIncPro");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLayerIncPro on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLayerIncPro);
		return 1;
	}

	/// <summary>
	/// Same getter shape, reading tDec; the error messages name tDec so script errors point at the
	/// member that failed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDec");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDec);
		return 1;
	}

	/// <summary>
	/// Setter shape shared by every set_ callback below: slot 1 is the object and slot 3 holds the
	/// new value, with slot 2 left unread; it returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		// A setter performs the same object-resolution check as its getter and raises the same two
		// messages, so a failed write reads like a failed read.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// GetNumber yields a Lua number that is cast to Int32, which truncates toward zero:
		// assigning 2.9 stores 2, and assigning -2.9 stores -2.
		obj.tId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tProfessProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tProfessProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tProfessProId on a nil value");
		}

		// Same integer truncation as tId: a fractional Lua number loses its fraction before it is
		// stored.
		obj.tProfessProId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLayer");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLayer on a nil value");
		}

		obj.tLayer = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		obj.tLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMarkPro1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro1");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro1 on a nil value");
		}

		// tMarkPro1 through tMarkPro4 are set through four separate callbacks with identical
		// handling, so changing one of them does not change the others.
		obj.tMarkPro1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMarkPro2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro2");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro2 on a nil value");
		}

		obj.tMarkPro2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMarkPro3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro3");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro3 on a nil value");
		}

		obj.tMarkPro3 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMarkPro4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMarkPro4");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMarkPro4 on a nil value");
		}

		obj.tMarkPro4 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tNeedLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tNeedLv on a nil value");
		}

		// tNeedLv follows the same truncating integer conversion from slot 3.
		obj.tNeedLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeProId on a nil value");
		}

		obj.tConsumeProId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNextId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tNextId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tNextId on a nil value");
		}

		obj.tNextId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLayerIncPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLayerIncPro");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLayerIncPro on a nil value");
		}

		obj.tLayerIncPro = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The only setter that stores a string; the others convert through GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDec");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
		}

		// Slot 3 is read with GetString, unlike SetData below, which reads its argument with
		// GetLuaString.
		obj.tDec = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Instance method bound for colon-call syntax, obj:GetKey(): the instance is in slot 1 and no
	/// other arguments are accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// CheckArgsCount enforces exactly one stack value, the instance, before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes the instance from slot 1, with the type name supplied as
		// "MarkLvUpPro".
		MarkLvUpPro obj = (MarkLvUpPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkLvUpPro");
		System.Object o = obj.GetKey();
		// The key is typed as System.Object, so PushVarObject is used to push it in a form that
		// depends on its runtime type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the instance's integer list to Lua; like GetKey it takes only the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int markList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MarkLvUpPro obj = (MarkLvUpPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkLvUpPro");
		System.Collections.Generic.List<System.Int32> o = obj.markList();
		// The List<Int32> is pushed with PushObject as a C# object, so scripts receive the list
		// object and not a Lua table copy.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Loads data into an existing instance from one string argument and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two stack values are required: the instance in slot 1 and the string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkLvUpPro obj = (MarkLvUpPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkLvUpPro");
		// Slot 2 is read with GetLuaString and passed unchanged to the instance's SetData.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

}
