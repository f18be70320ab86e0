/*
 * Exposes CombineEffectPro to Lua scripts. Register builds a table of named methods and a table of
 * named fields, and passes both to LuaScriptMgr.RegisterLib under the name "CombineEffectPro",
 * with System.Object as the base type. Every callback receives the Lua state, reads its arguments
 * from numbered stack slots and returns how many values it pushed back. Field getters and setters
 * find the target object in slot 1, and setters take the new value from slot 3. Register has to
 * run on a state before scripts there can reach any of these private callbacks, because the two
 * tables are their only route in.
 */
using LuaInterface;
using System;

public class CombineEffectProWrap
{
	/// <summary>
	/// Cached once per process, so GetClassType pushes the same Type object every time.
	/// </summary>
	static Type classType = typeof(CombineEffectPro);

	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code calls, so "New" reaches
		// _CreateCombineEffectPro rather than a method called New.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateCombineEffectPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter for one field of the same name. The setters show
		// the value types: tDec1 and tDec2 are read as strings, and every other field is read as a
		// Lua number and cast to int.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tProfession", get_tProfession, set_tProfession),
			new LuaField("tNeedNum", get_tNeedNum, set_tNeedNum),
			new LuaField("tValue1", get_tValue1, set_tValue1),
			new LuaField("tValue2", get_tValue2, set_tValue2),
			new LuaField("tValue3", get_tValue3, set_tValue3),
			new LuaField("tHeroAttrIncProId", get_tHeroAttrIncProId, set_tHeroAttrIncProId),
			new LuaField("tDec1", get_tDec1, set_tDec1),
			new LuaField("tDec2", get_tDec2, set_tDec2),
			new LuaField("tOpen", get_tOpen, set_tOpen),
		};

		// The arrays built above are handed over here as a single registration, and System.Object
		// is passed as the base type.
		LuaScriptMgr.RegisterLib(L, "CombineEffectPro", typeof(CombineEffectPro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Chooses the constructor by argument count. With no arguments it uses the parameterless
	/// constructor, with one it uses the string constructor, and with more it raises a Lua error.
	/// For example, New("a") gives a count of 1 and takes the string branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCombineEffectPro(IntPtr L)
	{
		// lua_gettop returns the index of the top slot, which here equals the number of arguments
		// passed in.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CombineEffectPro obj = new CombineEffectPro();
			// Pushing the new instance and returning 1 tells Lua the call produced one result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The first argument is read as a string before being passed to the constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			CombineEffectPro obj = new CombineEffectPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return 0 below is
			// reached only if it does return.
			LuaDLL.luaL_error(L, "invalid arguments to method: CombineEffectPro.New");
		}

		return 0;
	}

	/// <summary>
	/// Put CombineEffectPro class on lua stack
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Lets Lua code get the System.Type of CombineEffectPro, for example to pass it to other
		// bound APIs.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared pattern for every getter: read slot 1 and cast it to CombineEffectPro. If that gives
	/// null, raise an error whose text depends on whether slot 1 holds a plain Lua table or
	/// something else, such as nil. Otherwise push the field value as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			// A table here means the caller indexed a Lua table rather than a bound object, so the
			// error reports an unknown member instead of a nil index.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// This is reached only when obj is not null, because luaL_error on either branch above
		// does not return normally.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId, reading tType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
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

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId, reading tProfession.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tProfession);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId, reading tNeedNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNeedNum);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId, reading tValue1. tValue2 and tValue3 below follow it as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tValue1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tValue2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tValue3);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId, reading tHeroAttrIncProId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroAttrIncProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroAttrIncProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroAttrIncProId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHeroAttrIncProId);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId. It pushes tDec1, which the setter fills from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDec1);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId, pushing the string field tDec2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDec2);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_tId, reading tOpen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOpen);
		return 1;
	}

	/// <summary>
	/// Shared pattern for every setter: the object comes from slot 1 and the new value from slot 3,
	/// so slot 2 is skipped. The null check and its error messages match the getters, and the
	/// setter returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// GetNumber yields a double, and the C# cast to int truncates toward zero, so 2.9 becomes
		// 2 and -2.9 becomes -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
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

		// Same truncating cast as set_tId, so a value of 3.5 is stored as 3.
		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		// Same slot 3 read and int truncation as set_tId.
		obj.tProfession = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedNum on a nil value");
			}
		}

		// Same slot 3 read and int truncation as set_tId.
		obj.tNeedNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue1 on a nil value");
			}
		}

		// Same slot 3 read and int truncation as set_tId. The setters for tValue2 and tValue3
		// below repeat it.
		obj.tValue1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue2 on a nil value");
			}
		}

		obj.tValue2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue3 on a nil value");
			}
		}

		obj.tValue3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroAttrIncProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroAttrIncProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroAttrIncProId on a nil value");
			}
		}

		// Same slot 3 read and int truncation as set_tId.
		obj.tHeroAttrIncProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec1 on a nil value");
			}
		}

		// This field takes a string rather than a number, so slot 3 is read with GetString and no
		// cast is applied.
		obj.tDec1 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec2 on a nil value");
			}
		}

		// Also a string field, read with GetString the same way as tDec1.
		obj.tDec2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineEffectPro obj = (CombineEffectPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpen on a nil value");
			}
		}

		// tOpen is stored as an int like the numeric fields above, even though the name reads like
		// a flag.
		obj.tOpen = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is allowed: the instance, passed by a method call written with a
		// colon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The type name is passed along so that a wrong or missing self argument can be reported
		// against CombineEffectPro.
		CombineEffectPro obj = (CombineEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CombineEffectPro");
		System.Object o = obj.GetKey();
		// GetKey returns object, so PushVarObject is used to push whatever runtime type comes back
		// as the single result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required, the instance and the data string, and any other count is
		// rejected before either slot is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CombineEffectPro obj = (CombineEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CombineEffectPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The string from slot 2 goes straight to the instance. Nothing is pushed back, which is
		// why the callback returns 0.
		obj.SetData(arg0);
		return 0;
	}
}
