/*
 * Exposes the RunesPro class to Lua scripts through the LuaInterface binding layer. Register
 * collects method callbacks and getter/setter pairs for the data fields, then passes them with the
 * type to LuaScriptMgr.RegisterLib under the Lua name "RunesPro". Each callback takes the Lua
 * state L, reads its arguments from that state's stack, and calls or touches the matching RunesPro
 * member. It then pushes any result and returns how many values it pushed. Field accessors find
 * the instance in stack slot 1, and setters read the new value from slot 3. Register has to run on
 * a state before Lua code can reach any of these callbacks.
 */
using System;
using LuaInterface;

public class RunesProWrap
{
	/// <summary>
	/// Cached once per process and pushed unchanged by GetClassType, so Lua gets the same
	/// System.Type value on every call.
	/// </summary>
	static Type classType = typeof(RunesPro);

	/// <summary>
	/// Builds the Lua-facing table for RunesPro on state L; the callbacks below can only be reached
	/// from Lua after this has run on that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback here; "New" maps to
		// _CreateRunesPro rather than to a RunesPro method, and renaming a string changes what Lua
		// code must call.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetObjectType", GetObjectType),
			new LuaMethod("GetName", GetName),
			new LuaMethod("GetProID", GetProID),
			new LuaMethod("GetDesc", GetDesc),
			new LuaMethod("GetIcon", GetIcon),
			new LuaMethod("GetIconNotBg", GetIconNotBg),
			new LuaMethod("GetBoundIcon", GetBoundIcon),
			new LuaMethod("GetSellMoney", GetSellMoney),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("mLvUpExp", mLvUpExp),
			new LuaMethod("GetDescStr", GetDescStr),
			new LuaMethod("GetAttr", GetAttr),
			new LuaMethod("New", _CreateRunesPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs the getter and setter for one RunesPro field under the name Lua code
		// indexes, so reading r.tMaxlv in Lua runs get_tMaxlv and assigning it runs set_tMaxlv.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tRunesId", get_tRunesId, set_tRunesId),
			new LuaField("tRunesName", get_tRunesName, set_tRunesName),
			new LuaField("tRunesImg", get_tRunesImg, set_tRunesImg),
			new LuaField("tRunesDes", get_tRunesDes, set_tRunesDes),
			new LuaField("tCommonColorType", get_tCommonColorType, set_tCommonColorType),
			new LuaField("tMaxlv", get_tMaxlv, set_tMaxlv),
			new LuaField("tDecomposeDanSoulCount", get_tDecomposeDanSoulCount, set_tDecomposeDanSoulCount),
			new LuaField("tInitValue", get_tInitValue, set_tInitValue),
			new LuaField("tGrowUpValue", get_tGrowUpValue, set_tGrowUpValue),
			new LuaField("tRunesBaseProId", get_tRunesBaseProId, set_tRunesBaseProId),
			new LuaField("tRunesBaseCount", get_tRunesBaseCount, set_tRunesBaseCount),
			new LuaField("tHeroAttrIncProId", get_tHeroAttrIncProId, set_tHeroAttrIncProId),
			new LuaField("tFrameName", get_tFrameName, set_tFrameName),
		};

		// Hands the methods, the fields, the RunesPro type and typeof(object) to LuaScriptMgr,
		// which does the actual registration under the library name "RunesPro".
		LuaScriptMgr.RegisterLib(L, "RunesPro", typeof(RunesPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRunesPro(IntPtr L)
	{
		// lua_gettop returns the index of the top stack slot, which here equals the number of
		// arguments the Lua caller passed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RunesPro obj = new RunesPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument sits at slot 1 and is read as a string before it goes to the
			// RunesPro(string) constructor.
			string strData = LuaScriptMgr.GetString(L, 1);
			RunesPro obj = new RunesPro(strData);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other argument count is reported to the Lua caller as a Lua error naming
		// RunesPro.New; the return 0 that follows means no values were pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: RunesPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRunesId(IntPtr L)
	{
		// Slot 1 holds whatever Lua is indexing; the direct cast to RunesPro turns a null from
		// GetLuaObject into a null obj, which is handled next.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message: a table means a plain Lua table without
			// this member, while any other type is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRunesId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRunesName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesName on a nil value");
			}
		}

		// Strings go back to Lua as Lua strings through the same Push overload set as the numeric
		// fields.
		LuaScriptMgr.Push(L, obj.tRunesName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRunesImg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesImg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesImg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRunesImg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRunesDes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesDes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesDes on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRunesDes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCommonColorType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommonColorType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommonColorType on a nil value");
			}
		}

		// tCommonColorType is a CommonColorTypeEnum, so the value passed to Push is an enum and
		// not a plain int.
		LuaScriptMgr.Push(L, obj.tCommonColorType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMaxlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMaxlv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMaxlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDecomposeDanSoulCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDecomposeDanSoulCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDecomposeDanSoulCount on a nil value");
			}
		}

		// The stored int count is pushed unchanged; whatever it holds comes from earlier setters,
		// constructors or SetData.
		LuaScriptMgr.Push(L, obj.tDecomposeDanSoulCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInitValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInitValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInitValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tInitValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGrowUpValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGrowUpValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGrowUpValue on a nil value");
			}
		}

		// Pushes the stored tGrowUpValue with no scaling; any level-based math on it happens
		// inside RunesPro, as in GetAttr.
		LuaScriptMgr.Push(L, obj.tGrowUpValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRunesBaseProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesBaseProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesBaseProId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRunesBaseProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRunesBaseCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesBaseCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesBaseCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRunesBaseCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroAttrIncProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFrameName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFrameName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFrameName on a nil value");
			}
		}

		// tFrameName is the last entry in the fields table in Register; a new field needs a
		// getter, a setter and an entry there.
		LuaScriptMgr.Push(L, obj.tFrameName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRunesId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesId on a nil value");
			}
		}

		// The Lua number comes back as a double and the (int) cast drops the fraction toward zero,
		// so assigning 3.9 stores 3 and -2.5 stores -2.
		obj.tRunesId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 pushes nothing, since an assignment gives no result back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRunesName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesName on a nil value");
			}
		}

		// The value in slot 3 is stored as a string with GetString, unlike the numeric fields,
		// which go through GetNumber and a cast.
		obj.tRunesName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRunesImg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesImg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesImg on a nil value");
			}
		}

		obj.tRunesImg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRunesDes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesDes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesDes on a nil value");
			}
		}

		obj.tRunesDes = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCommonColorType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommonColorType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommonColorType on a nil value");
			}
		}

		// The enum is fetched as a .NET object of type CommonColorTypeEnum and unboxed by the
		// cast, so Lua must pass that enum value and not a bare number.
		obj.tCommonColorType = (CommonColorTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(CommonColorTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMaxlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMaxlv on a nil value");
			}
		}

		// Same truncation as tRunesId: tMaxlv = 10.7 from Lua stores 10.
		obj.tMaxlv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDecomposeDanSoulCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDecomposeDanSoulCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDecomposeDanSoulCount on a nil value");
			}
		}

		obj.tDecomposeDanSoulCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInitValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInitValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInitValue on a nil value");
			}
		}

		obj.tInitValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGrowUpValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGrowUpValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGrowUpValue on a nil value");
			}
		}

		// Stored as an int like the other numeric fields, so a fractional growth value from Lua
		// loses its fraction, for example 1.5 becomes 1.
		obj.tGrowUpValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRunesBaseProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesBaseProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesBaseProId on a nil value");
			}
		}

		obj.tRunesBaseProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRunesBaseCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRunesBaseCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRunesBaseCount on a nil value");
			}
		}

		obj.tRunesBaseCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroAttrIncProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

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

		obj.tHeroAttrIncProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFrameName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunesPro obj = (RunesPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFrameName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFrameName on a nil value");
			}
		}

		// Replaces the frame name with the string from slot 3.
		obj.tFrameName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the instance from slot 1 as a RunesPro, and the "RunesPro"
		// string is passed to it along with the slot.
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		ObjectTypeEnum o = obj.GetObjectType();
		// The ObjectTypeEnum result is pushed as one value, matching the return 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		string o = obj.GetName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		// The int result of GetProID reaches Lua as a Lua number.
		int o = obj.GetProID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		string o = obj.GetDesc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		string o = obj.GetIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIconNotBg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		string o = obj.GetIconNotBg();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		string o = obj.GetBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSellMoney(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		// GetSellMoney takes no arguments beyond the instance, so the count stays at 1.
		int o = obj.GetSellMoney();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		// GetKey is typed object, so the result goes through PushVarObject instead of one of the
		// typed Push overloads used elsewhere in this class.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		// Reads slot 2 with GetLuaString, while the constructor path reads its string argument
		// with GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int mLvUpExp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The int returned by RunesPro.mLvUpExp is pushed as the single result.
		int o = obj.mLvUpExp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDescStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = obj.GetDescStr(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RunesPro obj = (RunesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunesPro");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		float o = obj.GetAttr(arg0);
		// Push with a float widens it to a Lua number, so the Lua caller may see extra decimal
		// digits from float precision.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
