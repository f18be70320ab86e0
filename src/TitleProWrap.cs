/*
 * Exposes TitlePro objects to Lua scripts through the LuaInterface binding. Register gives
 * LuaScriptMgr.RegisterLib a table of callable methods and a table of named fields, and each field
 * is backed by a get_ and set_ callback defined below. Every callback receives the Lua state and
 * finds its receiver at stack slot 1. Getters push exactly one value and return 1; setters read
 * the new value from slot 3 and return 0 results. The method callbacks build a new TitlePro,
 * report its System.Type, or forward to TitlePro.SetData and TitlePro.GetKey, and the only shared
 * state is the cached classType.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TitleProWrap
{
	/// <summary>
	/// Set once when the wrapper type is initialized, so Register and GetClassType both use this
	/// same Type instance.
	/// </summary>
	static Type classType = typeof(TitlePro);

	/// <summary>
	/// Has to run against a given Lua state before scripts in that state can call TitlePro.New or
	/// index TitlePro fields.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The first string of each entry is the name Lua code sees, so Lua calls TitlePro.New to
		// reach _CreateTitlePro; the C# method names need not match.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateTitlePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// One entry per exposed TitlePro member, and the same name is repeated in the error text
		// of that member's getter and setter. Exposing another member means adding an entry here
		// and a matching get_/set_ pair below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tColumnNum", get_tColumnNum, set_tColumnNum),
			new LuaField("tActivityId", get_tActivityId, set_tActivityId),
			new LuaField("tCondition_1", get_tCondition_1, set_tCondition_1),
			new LuaField("tCondition_2", get_tCondition_2, set_tCondition_2),
			new LuaField("tCondition_3", get_tCondition_3, set_tCondition_3),
			new LuaField("tNameStr", get_tNameStr, set_tNameStr),
			new LuaField("tDescStr", get_tDescStr, set_tDescStr),
			new LuaField("tIconStr", get_tIconStr, set_tIconStr),
			new LuaField("tAttIdStr", get_tAttIdStr, set_tAttIdStr),
			new LuaField("tAttVaueStr", get_tAttVaueStr, set_tAttVaueStr),
			new LuaField("tAttRatioStr", get_tAttRatioStr, set_tAttRatioStr),
			new LuaField("tTargetType", get_tTargetType, set_tTargetType),
			new LuaField("tTargetValue", get_tTargetValue, set_tTargetValue),
			new LuaField("tLastTimeSec", get_tLastTimeSec, set_tLastTimeSec),
			new LuaField("tShow", get_tShow, set_tShow),
			new LuaField("tEnableSysNotice", get_tEnableSysNotice, set_tEnableSysNotice),
			new LuaField("tStrSysNotice", get_tStrSysNotice, set_tStrSysNotice),
			new LuaField("tAddEffect", get_tAddEffect, set_tAddEffect),
			new LuaField("mAttConfigueDic", get_mAttConfigueDic, set_mAttConfigueDic),
		};

		LuaScriptMgr.RegisterLib(L, "TitlePro", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets ahead-of-time builds hand this static method to native Lua code as a
	/// callback; every Lua-facing method in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTitlePro(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the count of arguments
		// passed to TitlePro.New.
		int count = LuaDLL.lua_gettop(L);

		// TitlePro.New() with no arguments uses the parameterless constructor; the new object is
		// pushed and 1 is returned as the result count.
		if (count == 0)
		{
			TitlePro obj = new TitlePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, as in TitlePro.New(s), slot 1 is read as a string and passed to
			// the TitlePro(string) constructor.
			string data = LuaScriptMgr.GetString(L, 1);
			TitlePro obj = new TitlePro(data);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Two or more arguments fall through to here and raise a Lua error; the return 0 only
		// completes the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: TitlePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object, so Lua receives the same instance on every call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Slot 1 is the indexed receiver. A non-null object that is not a TitlePro makes this cast
		// throw InvalidCastException before the null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		// A null result means slot 1 held no managed object. If slot 1 is a Lua table, the field
		// name is reported as unknown; otherwise the receiver is treated as nil. The same check
		// opens every getter and setter below.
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

		// Reached only when obj is non-null, because luaL_error does not return normally; the
		// field value becomes the single result.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColumnNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColumnNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColumnNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tColumnNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActivityId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActivityId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActivityId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActivityId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCondition_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition_1 on a nil value");
			}
		}

		// The three condition getters differ only in the field they read and the name in their
		// error text.
		LuaScriptMgr.Push(L, obj.tCondition_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCondition_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCondition_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCondition_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCondition_3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNameStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNameStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNameStr on a nil value");
			}
		}

		// tNameStr, tDescStr and tIconStr go out through plain Push, and their setters read them
		// back with GetString.
		LuaScriptMgr.Push(L, obj.tNameStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDescStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDescStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDescStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDescStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIconStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIconStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIconStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIconStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttIdStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttIdStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttIdStr on a nil value");
			}
		}

		// tAttIdStr, tAttVaueStr and tAttRatioStr are the only members sent through PushArray, and
		// their setters read them back with GetArrayString.
		LuaScriptMgr.PushArray(L, obj.tAttIdStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttVaueStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttVaueStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttVaueStr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tAttVaueStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttRatioStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttRatioStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttRatioStr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tAttRatioStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTargetType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTargetType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTargetType on a nil value");
			}
		}

		// tTargetType holds a TargetTypeEnum value, as its setter shows, and Push sends it with no
		// manual conversion here.
		LuaScriptMgr.Push(L, obj.tTargetType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTargetValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTargetValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTargetValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTargetValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLastTimeSec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLastTimeSec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLastTimeSec on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLastTimeSec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEnableSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnableSysNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnableSysNotice on a nil value");
			}
		}

		// tEnableSysNotice is written from a string by its setter, so Lua reads back the stored
		// string.
		LuaScriptMgr.Push(L, obj.tEnableSysNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrSysNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrSysNotice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrSysNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAddEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAddEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAddEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAddEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttConfigueDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttConfigueDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttConfigueDic on a nil value");
			}
		}

		// The dictionary goes out through PushObject, the same call the constructor uses for new
		// TitlePro instances, rather than through Push or PushArray.
		LuaScriptMgr.PushObject(L, obj.mAttConfigueDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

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

		// Slot 3 holds the assigned value. The int cast truncates the double from GetNumber toward
		// zero, so assigning 3.9 stores 3 and assigning -2.7 stores -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColumnNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColumnNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColumnNum on a nil value");
			}
		}

		obj.tColumnNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActivityId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActivityId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActivityId on a nil value");
			}
		}

		// Truncated the same way as tId.
		obj.tActivityId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCondition_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition_1 on a nil value");
			}
		}

		// The three condition setters apply the same truncation; for example, 1.5 stores 1.
		obj.tCondition_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCondition_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition_2 on a nil value");
			}
		}

		obj.tCondition_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCondition_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition_3 on a nil value");
			}
		}

		obj.tCondition_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNameStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNameStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNameStr on a nil value");
			}
		}

		// GetString reads slot 3 as the new text; tDescStr and tIconStr follow the same path.
		obj.tNameStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDescStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDescStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDescStr on a nil value");
			}
		}

		obj.tDescStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIconStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIconStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIconStr on a nil value");
			}
		}

		obj.tIconStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttIdStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttIdStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttIdStr on a nil value");
			}
		}

		// GetArrayString converts the Lua value in slot 3 into the array stored on the object; the
		// next two setters do the same for their members.
		obj.tAttIdStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttVaueStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttVaueStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttVaueStr on a nil value");
			}
		}

		obj.tAttVaueStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttRatioStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttRatioStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttRatioStr on a nil value");
			}
		}

		obj.tAttRatioStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTargetType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTargetType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTargetType on a nil value");
			}
		}

		// The value is fetched from slot 3 as a TargetTypeEnum object, unboxed to int, and then
		// cast back to TargetTypeEnum before being stored.
		obj.tTargetType = (TargetTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(TargetTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTargetValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTargetValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTargetValue on a nil value");
			}
		}

		// Truncated toward zero like the other numeric setters, so 10.99 stores 10.
		obj.tTargetValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLastTimeSec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLastTimeSec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLastTimeSec on a nil value");
			}
		}

		// A fractional seconds value loses its fraction here; for example, 59.5 stores 59.
		obj.tLastTimeSec = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShow on a nil value");
			}
		}

		// tShow also passes through the int cast, so 0.9 stores 0.
		obj.tShow = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEnableSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnableSysNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnableSysNotice on a nil value");
			}
		}

		// Read with GetString, which matches the string the getter pushes back.
		obj.tEnableSysNotice = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrSysNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrSysNotice on a nil value");
			}
		}

		obj.tStrSysNotice = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAddEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAddEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAddEffect on a nil value");
			}
		}

		// tAddEffect is stored as the string read from slot 3.
		obj.tAddEffect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAttConfigueDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TitlePro obj = (TitlePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttConfigueDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttConfigueDic on a nil value");
			}
		}

		// The whole dictionary reference is replaced by the one fetched from slot 3; its entries
		// are not merged with the previous dictionary.
		obj.mAttConfigueDic = (Dictionary<System.Int32,AttConfigue>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<System.Int32,AttConfigue>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments are required: the receiver, as obj:SetData(s) supplies it, and one
		// string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches slot 1 as the receiver, and the "TitlePro" string names the
		// expected type.
		TitlePro obj = (TitlePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TitlePro");
		// GetLuaString is used here, while the constructor reads its string with GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The string is handed to TitlePro.SetData as read; nothing is pushed, so the Lua call
		// yields no result.
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only the receiver is expected, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		TitlePro obj = (TitlePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TitlePro");
		// GetKey is typed to return object, so the concrete type of the key is not fixed by this
		// code.
		object o = obj.GetKey();
		// PushVarObject pushes the returned value whatever its runtime type, giving Lua one
		// result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
