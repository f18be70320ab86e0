/*
 * Exposes SkillControllerPro to Lua scripts through the LuaInterface bridge. Register builds one
 * table of callable methods and one table of field accessor pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the name SkillControllerPro. Each callback receives only the raw
 * Lua state pointer, reads its arguments off that state's stack, and works on the
 * SkillControllerPro instance found there. It then pushes any results back and returns how many
 * values it pushed. Every getter and setter repeats the same guard, which turns a missing instance
 * into a Lua error before the field is touched. Apart from the cached Type, nothing is kept
 * between calls, so the one ordering need is that Register runs on a state before Lua code uses
 * the class.
 */
using System;
using LuaInterface;

public class SkillControllerProWrap
{
	/// <summary>
	/// The instance constructor is empty, and every member the bridge uses is static, so an
	/// instance of this wrapper carries nothing.
	/// </summary>
	public SkillControllerProWrap() { }
	/// <summary>
	/// Computed once when the type loads and handed back by GetClassType, so no callback needs a
	/// fresh typeof.
	/// </summary>
	static Type classType = typeof(SkillControllerPro);
	/// <summary>
	/// Must be called with the Lua state before any script touches SkillControllerPro. It only
	/// builds the two arrays and leaves all binding to RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{		
		// The names on the left are what Lua scripts call. New maps to the constructor wrapper,
		// which picks an overload by argument count.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateSkillControllerPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs the name scripts index with a getter and a setter. Those callbacks read
		// and write the C# member of the same name, and their error messages quote it, so renaming
		// a field means changing the entry, both callbacks and their messages together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tSkillId", get_tSkillId, set_tSkillId),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tUseNeedLv", get_tUseNeedLv, set_tUseNeedLv),
			new LuaField("tUseNeedStar", get_tUseNeedStar, set_tUseNeedStar),
			new LuaField("tUseNeedColor", get_tUseNeedColor, set_tUseNeedColor),
			new LuaField("tUseNeedGrade", get_tUseNeedGrade, set_tUseNeedGrade),
			new LuaField("tSkillUpId", get_tSkillUpId, set_tSkillUpId),
			new LuaField("SkillLvArr", get_SkillLvArr, set_SkillLvArr),
			new LuaField("SkillLvIdArr", get_SkillLvIdArr, set_SkillLvIdArr),
			new LuaField("SkillColorArr", get_SkillColorArr, set_SkillColorArr),
			new LuaField("SkillColorIdArr", get_SkillColorIdArr, set_SkillColorIdArr),
			new LuaField("mSkillLvIdMap", get_mSkillLvIdMap, set_mSkillLvIdMap),
			new LuaField("mColorIdMap", get_mColorIdMap, set_mColorIdMap),
		};

		// Registers both tables on the given state. With only System imported, Object here
		// resolves to System.Object, which is passed alongside the bound type.
		LuaScriptMgr.RegisterLib(L, "SkillControllerPro", typeof(SkillControllerPro), regs, fields, typeof(Object));
	}

	/// <summary>
	/// This is the Lua-side New, and it dispatches on the number of arguments. For example,
	/// SkillControllerPro.New() uses the parameterless constructor, New(s) passes s as a string to
	/// the one-string constructor, and New(a, b) raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSkillControllerPro(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which at the start of a C-function
		// call is the argument count.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SkillControllerPro obj = new SkillControllerPro();
			// The new object is the single value pushed, which matches the 1 returned.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The string is read from stack slot 1, which holds the first and only argument.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			SkillControllerPro obj = new SkillControllerPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally. The return 0 below only
			// gives the compiler a value on every path.
			LuaDLL.luaL_error(L, "invalid arguments to method: SkillControllerPro.New");
		}

		return 0;
	}

	/// <summary>
	/// Pushes the cached SkillControllerPro Type as the one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tId. Lua calls it with the indexed object in slot 1. The key in slot 2 is not
	/// read, because the registered callback already fixes which field is meant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// GetLuaObject maps the value in slot 1 back to its .NET object. A null result means no
		// SkillControllerPro instance sits there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		// Both branches raise a Lua error, so the field read below is never reached with a null
		// obj.
		if (obj == null)
		{
			// The Lua type picks the message. A plain table means a script indexed a name this
			// class does not expose, and anything else is reported as indexing a nil value.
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

		// Pushes the int field as a Lua number and reports one return value.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	/// <summary>
	/// Each getter from here to get_mColorIdMap has the same guard-then-push shape as get_tId, with
	/// only the member and its name in the messages changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSkillId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUseNeedLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUseNeedLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUseNeedStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUseNeedStar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUseNeedColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUseNeedColor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUseNeedGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUseNeedGrade);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillUpId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillUpId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillUpId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSkillUpId);
		return 1;
	}

	/// <summary>
	/// The array getters differ only in pushing with PushArray, which sends the int[] through
	/// LuaScriptMgr's array path instead of as a single number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillLvArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillLvArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillLvArr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.SkillLvArr);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillLvIdArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillLvIdArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillLvIdArr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.SkillLvIdArr);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillColorArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillColorArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillColorArr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.SkillColorArr);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillColorIdArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillColorIdArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillColorIdArr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.SkillColorIdArr);
		return 1;
	}

	/// <summary>
	/// The dictionary getters push the Dictionary&lt;int,int&gt; with PushObject as a .NET object,
	/// instead of going through PushArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSkillLvIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSkillLvIdMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSkillLvIdMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mSkillLvIdMap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mColorIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mColorIdMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mColorIdMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mColorIdMap);
		return 1;
	}

	/// <summary>
	/// Setter for tId. For an assignment obj.tId = v, Lua passes the object in slot 1, the key in
	/// slot 2 and the new value in slot 3, which is why the value is read from index 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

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

		// GetNumber yields a double, and the cast truncates toward zero, so assigning 2.9 stores 2
		// and -1.5 stores -1. Nothing is pushed, so 0 is returned.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The remaining int setters repeat this pattern, each for its own member, with the same
	/// truncating cast from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillId on a nil value");
			}
		}

		obj.tSkillId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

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

		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUseNeedLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedLv on a nil value");
			}
		}

		obj.tUseNeedLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUseNeedStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedStar on a nil value");
			}
		}

		obj.tUseNeedStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUseNeedColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedColor on a nil value");
			}
		}

		obj.tUseNeedColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUseNeedGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedGrade on a nil value");
			}
		}

		obj.tUseNeedGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillUpId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillUpId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillUpId on a nil value");
			}
		}

		obj.tSkillUpId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The array setters read slot 3 with GetArrayNumber&lt;int&gt;, which turns the Lua value into
	/// an int[]. That array replaces the field by plain assignment rather than merging into the old
	/// one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillLvArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillLvArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillLvArr on a nil value");
			}
		}

		obj.SkillLvArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillLvIdArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillLvIdArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillLvIdArr on a nil value");
			}
		}

		obj.SkillLvIdArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillColorArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillColorArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillColorArr on a nil value");
			}
		}

		obj.SkillColorArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillColorIdArr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillColorIdArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillColorIdArr on a nil value");
			}
		}

		obj.SkillColorIdArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// The map setters fetch slot 3 with GetNetObject, passing Dictionary&lt;int,int&gt; as the
	/// expected type, then cast. The field is replaced by whatever object that call returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSkillLvIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSkillLvIdMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSkillLvIdMap on a nil value");
			}
		}

		obj.mSkillLvIdMap = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mColorIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillControllerPro obj = (SkillControllerPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mColorIdMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mColorIdMap on a nil value");
			}
		}

		obj.mColorIdMap = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,int>));
		return 0;
	}

	/// <summary>
	/// Lua method SetData, called as obj:SetData(s). It forwards one string to the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two stack values are required, because the colon call puts the receiver in slot
		// 1 and the string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The receiver comes from slot 1 through GetNetObjectSelf, which is also given the class
		// name.
		SkillControllerPro obj = (SkillControllerPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillControllerPro");
		// The argument is read from slot 2 as a string.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Nothing is pushed after the call, so Lua sees 0 return values.
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Lua method GetKey, called as obj:GetKey() with only the receiver on the stack, so the
	/// argument count must be exactly 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillControllerPro obj = (SkillControllerPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillControllerPro");
		// The key comes back typed only as object, so its runtime type is not fixed here.
		object o = obj.GetKey();
		// PushVarObject is used because the static type is only object. One value is pushed and 1
		// is returned.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
