/*
 * Exposes HeroColorPro to Lua scripts by registering a library named HeroColorPro whose entries
 * are static callbacks that the Lua runtime invokes with a state pointer L. Register must run on a
 * state before any script there can use the name. It pairs each Lua method name with a callback,
 * and each Lua field name with a getter and, for all but GetMaxColorID, a setter. Every callback
 * reads its inputs from the Lua stack of L, calls into HeroColorPro, pushes any result back and
 * returns how many values it pushed. Instance members take their target object from stack slot 1,
 * while static members read only their own arguments.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroColorProWrap
{
	/// <summary>
	/// Cached Type of the wrapped class, held once for the whole process and handed to Lua by
	/// GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(HeroColorPro);

	/// <summary>
	/// Builds the method and field tables and hands both to LuaScriptMgr.RegisterLib under the Lua
	/// name HeroColorPro; until this runs on a given state L, none of the callbacks below can be
	/// reached from that state's scripts.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each string is the key Lua scripts call; "New" maps to _CreateHeroColorPro, so scripts
		// build instances with HeroColorPro.New(...) rather than a constructor call, and
		// "GetClassType" maps to a wrapper-only callback with no counterpart on HeroColorPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetHeroColorByColorAndStep", GetHeroColorByColorAndStep),
			new LuaMethod("SmallHeroColorPro", SmallHeroColorPro),
			new LuaMethod("GetHeroColorListByColor", GetHeroColorListByColor),
			new LuaMethod("GetColorIcon", GetColorIcon),
			new LuaMethod("GetFlagIcon", GetFlagIcon),
			new LuaMethod("GetLineBoundIcon", GetLineBoundIcon),
			new LuaMethod("GetArmsBoundIcon", GetArmsBoundIcon),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroColorPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter callback and a setter callback;
		// GetMaxColorID gets null as its setter, so Lua can read it but this table gives it no way
		// to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tHeroColorID", get_tHeroColorID, set_tHeroColorID),
			new LuaField("tConsumeProID", get_tConsumeProID, set_tConsumeProID),
			new LuaField("tConsumeNum", get_tConsumeNum, set_tConsumeNum),
			new LuaField("tConsumeSameHeroColor", get_tConsumeSameHeroColor, set_tConsumeSameHeroColor),
			new LuaField("tConsumeSameHeroDebrisNum", get_tConsumeSameHeroDebrisNum, set_tConsumeSameHeroDebrisNum),
			new LuaField("tUpLimitLv", get_tUpLimitLv, set_tUpLimitLv),
			new LuaField("tDelFactor", get_tDelFactor, set_tDelFactor),
			new LuaField("tStrBroadCastDesc", get_tStrBroadCastDesc, set_tStrBroadCastDesc),
			new LuaField("tStep", get_tStep, set_tStep),
			new LuaField("tStepColorValue", get_tStepColorValue, set_tStepColorValue),
			new LuaField("tColorFactor", get_tColorFactor, set_tColorFactor),
			new LuaField("tStrColorName", get_tStrColorName, set_tStrColorName),
			new LuaField("tDelFactorEssence", get_tDelFactorEssence, set_tDelFactorEssence),
			new LuaField("tProfessitonAttID", get_tProfessitonAttID, set_tProfessitonAttID),
			new LuaField("tConsumeDebrisNum", get_tConsumeDebrisNum, set_tConsumeDebrisNum),
			new LuaField("tStrColorNameColor", get_tStrColorNameColor, set_tStrColorNameColor),
			new LuaField("tCostGoldNum", get_tCostGoldNum, set_tCostGoldNum),
			new LuaField("GetMaxColorID", get_GetMaxColorID, null),
		};

		// typeof(object) is passed as the base type, so the library is registered as deriving from
		// no other wrapped class.
		LuaScriptMgr.RegisterLib(L, "HeroColorPro", typeof(HeroColorPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback that native Lua code
	/// invokes, which Mono requires for callbacks when code is compiled ahead of time; every
	/// callback in this class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroColorPro(IntPtr L)
	{
		// lua_gettop gives how many values sit on the stack, which for a plain call is the number
		// of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// The constructor overload is chosen by argument count alone: New() takes this branch and
		// calls the parameterless constructor.
		if (count == 0)
		{
			HeroColorPro obj = new HeroColorPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// New(x) takes this branch; slot 1 is read with GetString and given to the constructor
			// that takes one string, so the argument's Lua type is not checked here beyond what
			// GetString does.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroColorPro obj = new HeroColorPro(arg0);
			// The new instance is pushed as the single return value, which is why this branch
			// returns 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments match no overload, so a Lua error naming HeroColorPro.New is
			// raised instead of building an object.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroColorPro.New");
		}

		// Reached only after the error branch; 0 tells Lua that no value was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type so scripts receive the class's System.Type as one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getter pattern used by every instance getter here: slot 1 holds the object being
	/// indexed; if it does not resolve to a HeroColorPro, a Lua error is raised, otherwise the
	/// field's value is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tHeroColorID(IntPtr L)
	{
		// GetLuaObject resolves whatever Lua value is in slot 1 to its C# object, and the cast
		// then types it for the field access.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		// A null result means slot 1 is not a live HeroColorPro, so the code picks an error
		// message from slot 1's Lua type.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 gets the unknown-member message; any other value, nil
			// included, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroColorID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroColorID on a nil value");
			}
		}

		// Pushes the current value of the field; set_tHeroColorID writes this field as an int
		// truncated from a Lua number.
		LuaScriptMgr.Push(L, o.tHeroColorID);
		return 1;
	}

	/// <summary>
	/// Reads tConsumeProID by the same pattern; set_tConsumeProID stores it as an int truncated
	/// from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tConsumeProID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeProID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tConsumeProID);
		return 1;
	}

	/// <summary>
	/// Reads tConsumeNum by the same pattern; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tConsumeNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tConsumeNum);
		return 1;
	}

	/// <summary>
	/// Reads tConsumeSameHeroColor; its setter stores an int truncated from a Lua number, so 4.9
	/// assigned from Lua reads back as 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tConsumeSameHeroColor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeSameHeroColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeSameHeroColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tConsumeSameHeroColor);
		return 1;
	}

	/// <summary>
	/// Reads tConsumeSameHeroDebrisNum; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tConsumeSameHeroDebrisNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeSameHeroDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeSameHeroDebrisNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tConsumeSameHeroDebrisNum);
		return 1;
	}

	/// <summary>
	/// Reads tUpLimitLv; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tUpLimitLv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLimitLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLimitLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tUpLimitLv);
		return 1;
	}

	/// <summary>
	/// Reads tDelFactor; its setter stores an int, so a fractional Lua value such as 0.5 comes back
	/// as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tDelFactor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDelFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDelFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tDelFactor);
		return 1;
	}

	/// <summary>
	/// Reads tStrBroadCastDesc, one of the three string fields here; its setter reads the value
	/// with GetString instead of GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrBroadCastDesc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrBroadCastDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrBroadCastDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tStrBroadCastDesc);
		return 1;
	}

	/// <summary>
	/// Reads tStep; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStep(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStep on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tStep);
		return 1;
	}

	/// <summary>
	/// Reads tStepColorValue; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStepColorValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStepColorValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStepColorValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tStepColorValue);
		return 1;
	}

	/// <summary>
	/// Reads tColorFactor; its setter stores an int, so fractional values assigned from Lua are
	/// truncated.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tColorFactor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColorFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColorFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tColorFactor);
		return 1;
	}

	/// <summary>
	/// Reads tStrColorName, a string field whose setter uses GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrColorName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrColorName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrColorName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tStrColorName);
		return 1;
	}

	/// <summary>
	/// Reads tDelFactorEssence; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tDelFactorEssence(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDelFactorEssence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDelFactorEssence on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tDelFactorEssence);
		return 1;
	}

	/// <summary>
	/// Reads tProfessitonAttID under that exact Lua name, so scripts must use this spelling; its
	/// setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tProfessitonAttID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfessitonAttID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfessitonAttID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tProfessitonAttID);
		return 1;
	}

	/// <summary>
	/// Reads tConsumeDebrisNum; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tConsumeDebrisNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeDebrisNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tConsumeDebrisNum);
		return 1;
	}

	/// <summary>
	/// Reads tStrColorNameColor, a string field whose setter uses GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrColorNameColor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrColorNameColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrColorNameColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tStrColorNameColor);
		return 1;
	}

	/// <summary>
	/// Reads tCostGoldNum; its setter stores an int truncated from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tCostGoldNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostGoldNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tCostGoldNum);
		return 1;
	}

	/// <summary>
	/// GetMaxColorID is a static member of HeroColorPro, so this getter reads no object from slot 1
	/// and works no matter what value was indexed; it has no setter in the field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetMaxColorID(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroColorPro.GetMaxColorID);
		return 1;
	}

	/// <summary>
	/// Field setter pattern used by every setter here: slot 1 holds the target object and slot 3
	/// the value being assigned; the object is checked exactly as in the getters, the field is
	/// written, and 0 is returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tHeroColorID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroColorID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroColorID on a nil value");
			}
		}

		// The double from GetNumber is cast to int, which truncates toward zero: assigning 3.7
		// stores 3, and -1.5 stores -1.
		o.tHeroColorID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tConsumeProID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeProID on a nil value");
			}
		}

		// Same truncating cast as in set_tHeroColorID, applied to tConsumeProID.
		o.tConsumeProID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tConsumeNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeNum on a nil value");
			}
		}

		// Assigns tConsumeNum from slot 3 with the same truncating int cast.
		o.tConsumeNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tConsumeSameHeroColor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeSameHeroColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeSameHeroColor on a nil value");
			}
		}

		// Assigns tConsumeSameHeroColor from slot 3; 2.99 from Lua stores 2.
		o.tConsumeSameHeroColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tConsumeSameHeroDebrisNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeSameHeroDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeSameHeroDebrisNum on a nil value");
			}
		}

		// Assigns tConsumeSameHeroDebrisNum from slot 3 with the truncating int cast.
		o.tConsumeSameHeroDebrisNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tUpLimitLv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLimitLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLimitLv on a nil value");
			}
		}

		// Assigns tUpLimitLv from slot 3 with the truncating int cast.
		o.tUpLimitLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tDelFactor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDelFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDelFactor on a nil value");
			}
		}

		// Assigns tDelFactor from slot 3; a Lua value of 0.75 stores 0.
		o.tDelFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrBroadCastDesc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrBroadCastDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrBroadCastDesc on a nil value");
			}
		}

		// String fields take the slot 3 value through GetString rather than a numeric read, so no
		// truncation happens here.
		o.tStrBroadCastDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStep(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStep on a nil value");
			}
		}

		// Assigns tStep from slot 3 with the truncating int cast.
		o.tStep = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStepColorValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStepColorValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStepColorValue on a nil value");
			}
		}

		// Assigns tStepColorValue from slot 3 with the truncating int cast.
		o.tStepColorValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tColorFactor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColorFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColorFactor on a nil value");
			}
		}

		// Assigns tColorFactor from slot 3 with the truncating int cast.
		o.tColorFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrColorName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrColorName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrColorName on a nil value");
			}
		}

		// Assigns tStrColorName from slot 3 through GetString.
		o.tStrColorName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tDelFactorEssence(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDelFactorEssence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDelFactorEssence on a nil value");
			}
		}

		// Assigns tDelFactorEssence from slot 3 with the truncating int cast.
		o.tDelFactorEssence = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tProfessitonAttID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfessitonAttID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfessitonAttID on a nil value");
			}
		}

		// Assigns tProfessitonAttID from slot 3 with the truncating int cast.
		o.tProfessitonAttID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tConsumeDebrisNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeDebrisNum on a nil value");
			}
		}

		// Assigns tConsumeDebrisNum from slot 3 with the truncating int cast.
		o.tConsumeDebrisNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrColorNameColor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrColorNameColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrColorNameColor on a nil value");
			}
		}

		// Assigns tStrColorNameColor from slot 3 through GetString.
		o.tStrColorNameColor = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tCostGoldNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroColorPro o = (HeroColorPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostGoldNum on a nil value");
			}
		}

		// Assigns tCostGoldNum from slot 3; 150.9 from Lua stores 150.
		o.tCostGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Instance method called from Lua with method syntax: the two required stack values are the
	/// object in slot 1 and one string in slot 2, which HeroColorPro.SetData receives; nothing is
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 to the target instance and is given the class name; all
		// instance method wrappers below fetch their target this way.
		HeroColorPro obj = (HeroColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroColorPro");
		// The argument is read with GetLuaString, not the GetString that New and the string
		// setters use.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Static lookup taking exactly two numeric arguments and no object; both are truncated to int,
	/// so a call with 2.0 and 3.5 passes 2 and 3 to HeroColorPro.GetHeroColorByColorAndStep.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroColorByColorAndStep(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		HeroColorPro obj = HeroColorPro.GetHeroColorByColorAndStep(arg0, arg1);
		// Whatever the lookup returns is pushed as the single result.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	/// <summary>
	/// Static call that requires an empty argument list and returns the HeroColorPro produced by
	/// HeroColorPro.SmallHeroColorPro as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SmallHeroColorPro(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		HeroColorPro obj = HeroColorPro.SmallHeroColorPro();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	/// <summary>
	/// Static lookup by one numeric argument, truncated to int; the resulting List is pushed whole
	/// with PushObject as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroColorListByColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		List<HeroColorPro> obj = HeroColorPro.GetHeroColorListByColor(arg0);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	/// <summary>
	/// Takes only the object in slot 1 and returns the string from its GetColorIcon as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetColorIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroColorPro obj = (HeroColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroColorPro");
		string o = obj.GetColorIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the object in slot 1 and returns the string from its GetFlagIcon as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFlagIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroColorPro obj = (HeroColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroColorPro");
		string o = obj.GetFlagIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the object in slot 1 and returns the string from its GetLineBoundIcon as one
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLineBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroColorPro obj = (HeroColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroColorPro");
		string o = obj.GetLineBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the object in slot 1 and returns the string from its GetArmsBoundIcon as one
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetArmsBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroColorPro obj = (HeroColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroColorPro");
		string o = obj.GetArmsBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the object in slot 1; GetKey's result is typed object, so it is pushed with
	/// PushVarObject rather than the typed Push overloads used for strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroColorPro obj = (HeroColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroColorPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
