/*
 * Exposes the HeroGradePro class to Lua scripts through LuaInterface. Register builds one table of
 * callable methods and one table of field accessors, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "HeroGradePro". Every callback is a static function that takes the Lua state
 * pointer, reads its arguments from the Lua stack and returns how many results it pushed. The
 * instance field getters and setters all follow one pattern: fetch the target object from stack
 * slot 1, raise a Lua error if it is missing, then read or write one field. The constructor,
 * SetData, GetKey and the id lookup pass straight through to HeroGradePro, so Register must run on
 * a state before scripts use any of these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only wrapper with no per-object state; every callback works on whatever object Lua passes
/// in on the stack.
/// </summary>
public class HeroGradeProWrap
{
	/// <summary>
	/// GetClassType pushes this value unchanged; it is the same type that Register passes to
	/// RegisterLib.
	/// </summary>
	private static Type classType = typeof(HeroGradePro);

	/// <summary>
	/// Lua code must use the string names listed in these arrays, not the C# method names; for
	/// example, "New" maps to _CreateHeroGradePro, so renaming an entry here changes what scripts
	/// must call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// SetData and GetKey expect the instance in slot 1, so they are called with Lua's colon
		// syntax. New, GetHeroGradeProById and GetClassType take no instance.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("GetHeroGradeProById", GetHeroGradeProById),
			new LuaMethod("New", _CreateHeroGradePro),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs a Lua-visible name with a getter and a setter callback. A null setter,
		// as for MinGradeLv and MaxGradeLv, registers that name with no way to assign it from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tHeroGradeID", get_tHeroGradeID, set_tHeroGradeID),
			new LuaField("tFactor", get_tFactor, set_tFactor),
			new LuaField("tGetCoinNum", get_tGetCoinNum, set_tGetCoinNum),
			new LuaField("tStrHeroGradeIcon", get_tStrHeroGradeIcon, set_tStrHeroGradeIcon),
			new LuaField("tConsumeGradeValue", get_tConsumeGradeValue, set_tConsumeGradeValue),
			new LuaField("tMeHeroGradeValue", get_tMeHeroGradeValue, set_tMeHeroGradeValue),
			new LuaField("tOtherHeroGradevalue", get_tOtherHeroGradevalue, set_tOtherHeroGradevalue),
			new LuaField("tConsumeId", get_tConsumeId, set_tConsumeId),
			new LuaField("tDelFactor", get_tDelFactor, set_tDelFactor),
			new LuaField("tConsumeMeEsenceNum", get_tConsumeMeEsenceNum, set_tConsumeMeEsenceNum),
			new LuaField("tDelFactorEssence", get_tDelFactorEssence, set_tDelFactorEssence),
			new LuaField("tMeEssenceGradeValue", get_tMeEssenceGradeValue, set_tMeEssenceGradeValue),
			new LuaField("tOtherEssenceGradevalue", get_tOtherEssenceGradevalue, set_tOtherEssenceGradevalue),
			new LuaField("tShowInBoxGetGrade", get_tShowInBoxGetGrade, set_tShowInBoxGetGrade),
			new LuaField("tColorLimit", get_tColorLimit, set_tColorLimit),
			new LuaField("tCostGoldNum", get_tCostGoldNum, set_tCostGoldNum),
			new LuaField("MinGradeLv", get_MinGradeLv, null),
			new LuaField("MaxGradeLv", get_MaxGradeLv, null),
		};

		LuaScriptMgr.RegisterLib(L, "HeroGradePro", typeof(HeroGradePro), methods, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method so that an ahead-of-time compiled Mono runtime
	/// can hand it to native Lua as a function pointer; every callback below carries it for the
	/// same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroGradePro(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed, and that count picks the
		// constructor: New() takes the first branch and New("x") the second.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroGradePro obj = new HeroGradePro();
			// The new instance is pushed as the only result; returning 1 tells Lua that one value
			// sits on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string and passed to the one-argument HeroGradePro constructor
			// as is.
			string keyIndex = LuaScriptMgr.GetString(L, 1);
			HeroGradePro obj = new HeroGradePro(keyIndex);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments fall through to here. luaL_error raises a Lua error with this
		// message, and the return below exists only because C# requires every path to return a
		// value.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroGradePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Takes no arguments and returns the cached type as one Lua value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroGradeID(IntPtr L)
	{
		// Slot 1 holds the value being indexed, the receiver in obj.tHeroGradeID, and GetLuaObject
		// returns the managed object for that slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, not an as-cast: if slot 1 held some other managed type, it throws
		// InvalidCastException instead of giving null.
		HeroGradePro obj = (HeroGradePro)o;
		// A null result means slot 1 did not resolve to an instance. The error text then depends
		// on the Lua type found in that slot.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			// A plain table in slot 1 gets "unknown member name", while nil or any other type gets
			// the nil-index message.
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroGradeID");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroGradeID on a nil value");
		}
		// Reached only with a non-null object, because luaL_error does not return. The field value
		// is pushed as the getter's one result.
		LuaScriptMgr.Push(L, obj.tHeroGradeID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
		}
		// Same pattern as get_tHeroGradeID; only the field that is read and the name in the error
		// messages differ.
		LuaScriptMgr.Push(L, obj.tFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGetCoinNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetCoinNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetCoinNum on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tGetCoinNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrHeroGradeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrHeroGradeIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrHeroGradeIcon on a nil value");
		}
		// tStrHeroGradeIcon is the string-typed field; its setter reads slot 3 with GetString
		// rather than GetNumber.
		LuaScriptMgr.Push(L, obj.tStrHeroGradeIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeGradeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeGradeValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeGradeValue on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tConsumeGradeValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMeHeroGradeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMeHeroGradeValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tMeHeroGradeValue on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tMeHeroGradeValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOtherHeroGradevalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOtherHeroGradevalue");
			else
				LuaDLL.luaL_error(L, "attempt to index tOtherHeroGradevalue on a nil value");
		}
		// LuaScriptMgr.Push is picked by overload on the field's C# type, so each getter pushes
		// through the overload that matches its field.
		LuaScriptMgr.Push(L, obj.tOtherHeroGradevalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tConsumeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDelFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDelFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tDelFactor on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tDelFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeMeEsenceNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeMeEsenceNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeMeEsenceNum on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tConsumeMeEsenceNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDelFactorEssence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDelFactorEssence");
			else
				LuaDLL.luaL_error(L, "attempt to index tDelFactorEssence on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tDelFactorEssence);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMeEssenceGradeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMeEssenceGradeValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tMeEssenceGradeValue on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tMeEssenceGradeValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOtherEssenceGradevalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOtherEssenceGradevalue");
			else
				LuaDLL.luaL_error(L, "attempt to index tOtherEssenceGradevalue on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tOtherEssenceGradevalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowInBoxGetGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowInBoxGetGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowInBoxGetGrade on a nil value");
		}
		// tShowInBoxGetGrade is the boolean field, and its setter uses GetBoolean to match.
		LuaScriptMgr.Push(L, obj.tShowInBoxGetGrade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColorLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tColorLimit");
			else
				LuaDLL.luaL_error(L, "attempt to index tColorLimit on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tColorLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostGoldNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostGoldNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostGoldNum on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tCostGoldNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinGradeLv(IntPtr L)
	{
		// Reads a static member, so unlike the instance getters it ignores slot 1 and needs no
		// null check.
		LuaScriptMgr.Push(L, HeroGradePro.MinGradeLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxGradeLv(IntPtr L)
	{
		// Paired with MinGradeLv; both are registered with null setters, so Lua has no way to
		// assign them through this wrapper.
		LuaScriptMgr.Push(L, HeroGradePro.MaxGradeLv);
		return 1;
	}

	/// <summary>
	/// Setters get the object in slot 1, the field name in slot 2 and the new value in slot 3, the
	/// order Lua uses for assignment through __newindex, which is why the value is read from index
	/// 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroGradeID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		// This null check matches the getters' check and runs before the value is read. An
		// assignment on a missing object therefore reports the index error without ever converting
		// slot 3.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroGradeID");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroGradeID on a nil value");
		}
		// GetNumber returns a double and the cast truncates toward zero, so assigning 2.9 stores 2
		// and assigning -2.9 stores -2. Returning 0 means the assignment pushes nothing back.
		obj.tHeroGradeID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
		}
		obj.tFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGetCoinNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetCoinNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetCoinNum on a nil value");
		}
		obj.tGetCoinNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrHeroGradeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrHeroGradeIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrHeroGradeIcon on a nil value");
		}
		// String field, so slot 3 is read with GetString and stored without any cast.
		obj.tStrHeroGradeIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeGradeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeGradeValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeGradeValue on a nil value");
		}
		obj.tConsumeGradeValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMeHeroGradeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMeHeroGradeValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tMeHeroGradeValue on a nil value");
		}
		obj.tMeHeroGradeValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOtherHeroGradevalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOtherHeroGradevalue");
			else
				LuaDLL.luaL_error(L, "attempt to index tOtherHeroGradevalue on a nil value");
		}
		obj.tOtherHeroGradevalue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
		}
		obj.tConsumeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDelFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDelFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tDelFactor on a nil value");
		}
		obj.tDelFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeMeEsenceNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeMeEsenceNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeMeEsenceNum on a nil value");
		}
		obj.tConsumeMeEsenceNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDelFactorEssence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDelFactorEssence");
			else
				LuaDLL.luaL_error(L, "attempt to index tDelFactorEssence on a nil value");
		}
		obj.tDelFactorEssence = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMeEssenceGradeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMeEssenceGradeValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tMeEssenceGradeValue on a nil value");
		}
		obj.tMeEssenceGradeValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOtherEssenceGradevalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOtherEssenceGradevalue");
			else
				LuaDLL.luaL_error(L, "attempt to index tOtherEssenceGradevalue on a nil value");
		}
		obj.tOtherEssenceGradevalue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowInBoxGetGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowInBoxGetGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowInBoxGetGrade on a nil value");
		}
		// Boolean field, so slot 3 is read with GetBoolean instead of as a number.
		obj.tShowInBoxGetGrade = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColorLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tColorLimit");
			else
				LuaDLL.luaL_error(L, "attempt to index tColorLimit on a nil value");
		}
		obj.tColorLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostGoldNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradePro obj = (HeroGradePro)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostGoldNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostGoldNum on a nil value");
		}
		// As with the other int setters, a fractional value such as 10.5 is truncated to 10 by the
		// cast.
		obj.tCostGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects exactly two stack values, the instance and the string, so Lua must call
		// obj:SetData(s). Calling obj.SetData(s) passes only one value and fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 to the receiving instance, given the class name
		// "HeroGradePro".
		HeroGradePro obj = (HeroGradePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroGradePro");
		// The string argument comes from slot 2. SetData returns nothing, so the callback returns
		// 0 and pushes no results.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// The instance itself is the only argument, so the call form is obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroGradePro obj = (HeroGradePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroGradePro");
		object o = obj.GetKey();
		// PushVarObject is used because the key's static type is object, so the push follows the
		// key's runtime value rather than a fixed C# type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroGradeProById(IntPtr L)
	{
		// This is a static lookup with exactly one argument and no instance, so Lua calls
		// HeroGradePro.GetHeroGradeProById(id) with a dot.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to int, so ids of 12.0 and 12.7 both look up 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		HeroGradePro o = HeroGradePro.GetHeroGradeProById(arg0);
		// The lookup result is pushed as returned, so whatever GetHeroGradeProById gives for an id
		// it does not know is what Lua receives.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
