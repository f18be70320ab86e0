/*
 * Makes the HeroStarsPro class usable from Lua scripts through LuaInterface. Register builds a
 * table of method callbacks and a table of field getter/setter pairs, then binds both under the
 * Lua name "HeroStarsPro". Each callback receives the Lua state L, reads its arguments from the
 * Lua stack, calls into HeroStarsPro, pushes any result, and returns how many values it pushed.
 * Instance getters and setters expect the target object in stack slot 1, and setters read the new
 * value from slot 3. The static accessors (New, GetHeroStarsProByStarLv, GetMaxStarNum) take no
 * object.
 */
using System;
using LuaInterface;

public class HeroStarsProWrap
{
	/// <summary>
	/// Binds the wrapper for one Lua state; scripts in L can reach HeroStarsPro only after this has
	/// run for that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with its C# callback, so renaming a string
		// changes the script-facing API. "New" is routed to _CreateHeroStarsPro, and both it and
		// GetHeroStarsProByStarLv are called without an instance.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetHeroStarsProByStarLv", GetHeroStarsProByStarLv),
			new LuaMethod("GetColorIcon", GetColorIcon),
			new LuaMethod("GetFlagIcon", GetFlagIcon),
			new LuaMethod("GetLineBoundIcon", GetLineBoundIcon),
			new LuaMethod("GetArmsBoundIcon", GetArmsBoundIcon),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroStarsPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Twelve instance members get both a getter and a setter. GetMaxStarNum is given a null
		// setter, which leaves it readable but not assignable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tHeroStarsID", get_tHeroStarsID, set_tHeroStarsID),
			new LuaField("tFactor", get_tFactor, set_tFactor),
			new LuaField("tBroadCastDesc", get_tBroadCastDesc, set_tBroadCastDesc),
			new LuaField("tConsumeHonor", get_tConsumeHonor, set_tConsumeHonor),
			new LuaField("tConSumeHeroSoul", get_tConSumeHeroSoul, set_tConSumeHeroSoul),
			new LuaField("tDelFactor", get_tDelFactor, set_tDelFactor),
			new LuaField("tMeHeroSoul", get_tMeHeroSoul, set_tMeHeroSoul),
			new LuaField("tOtherHeroSoul", get_tOtherHeroSoul, set_tOtherHeroSoul),
			new LuaField("tConsumeMeDebrisNum", get_tConsumeMeDebrisNum, set_tConsumeMeDebrisNum),
			new LuaField("tStrIcon", get_tStrIcon, set_tStrIcon),
			new LuaField("tDec", get_tDec, set_tDec),
			new LuaField("tCostGoldNum", get_tCostGoldNum, set_tCostGoldNum),
			new LuaField("GetMaxStarNum", get_GetMaxStarNum, null),
		};

		// Registers the library with System.Object as the base type passed to RegisterLib.
		LuaScriptMgr.RegisterLib(L, "HeroStarsPro", typeof(HeroStarsPro), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroStarsPro(IntPtr L)
	{
		// The argument count picks the constructor overload: 0 uses the parameterless one, 1 uses
		// the string-key one.
		int count = LuaDLL.lua_gettop(L);
		 
		if (count == 0)
		{
			HeroStarsPro obj = new HeroStarsPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, slot 1 is read as a string and handed to the HeroStarsPro(string)
			// constructor.
			string strKey = LuaScriptMgr.GetString(L, 1);
			HeroStarsPro obj = new HeroStarsPro(strKey);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Any other count, such as two arguments, raises a Lua error. The following return only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroStarsPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object, so each call returns the same Type instance for
		// HeroStarsPro.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Cached once per type, so GetClassType does not repeat typeof on each call.
	/// </summary>
	static Type classType = typeof(HeroStarsPro);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroStarsID(IntPtr L)
	{
		// The getter pattern: fetch the value in slot 1 and cast it. If the result is null, the
		// code raises a Lua error whose wording depends on what Lua passed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// If slot 1 holds a Lua table, the member is reported as unknown; a nil or other value
			// gets the "attempt to index ... on a nil value" message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroStarsID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroStarsID on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error raises before control gets here.
		// One value is pushed, so the method returns 1.
		LuaScriptMgr.Push(L, obj.tHeroStarsID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFactor(IntPtr L)
	{
		// Same lookup and error handling as get_tHeroStarsID, applied to tFactor.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBroadCastDesc(IntPtr L)
	{
		// Same pattern, exposing the tBroadCastDesc member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBroadCastDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBroadCastDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBroadCastDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeHonor(IntPtr L)
	{
		// Same pattern for tConsumeHonor.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeHonor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeHonor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeHonor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConSumeHeroSoul(IntPtr L)
	{
		// Same pattern for tConSumeHeroSoul. The member name keeps its mixed capitalisation in
		// both the Lua field string and the error text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConSumeHeroSoul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConSumeHeroSoul on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConSumeHeroSoul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDelFactor(IntPtr L)
	{
		// Same pattern for tDelFactor.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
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

		LuaScriptMgr.Push(L, obj.tDelFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMeHeroSoul(IntPtr L)
	{
		// Same pattern for tMeHeroSoul.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMeHeroSoul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMeHeroSoul on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMeHeroSoul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOtherHeroSoul(IntPtr L)
	{
		// Same pattern for tOtherHeroSoul.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOtherHeroSoul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOtherHeroSoul on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOtherHeroSoul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeMeDebrisNum(IntPtr L)
	{
		// Same pattern for tConsumeMeDebrisNum.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeMeDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeMeDebrisNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeMeDebrisNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrIcon(IntPtr L)
	{
		// Same pattern for tStrIcon.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec(IntPtr L)
	{
		// Same pattern for tDec.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostGoldNum(IntPtr L)
	{
		// Same pattern for tCostGoldNum.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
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

		LuaScriptMgr.Push(L, obj.tCostGoldNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetMaxStarNum(IntPtr L)
	{
		// Reads a static member, so slot 1 is never inspected and no null check is needed.
		LuaScriptMgr.Push(L, HeroStarsPro.GetMaxStarNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroStarsID(IntPtr L)
	{
		// Setters repeat the getter's null check on slot 1 before assigning.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroStarsID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroStarsID on a nil value");
			}
		}

		// The new value comes from slot 3; slot 2 is not read. The (int) cast truncates toward
		// zero, so 2.9 stores 2 and -2.9 stores -2. Returning 0 tells Lua that nothing was pushed.
		obj.tHeroStarsID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}

		// Same as set_tHeroStarsID, storing the truncated number into tFactor.
		obj.tFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBroadCastDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBroadCastDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBroadCastDesc on a nil value");
			}
		}

		// String member: the value in slot 3 is read with GetString rather than as a number.
		obj.tBroadCastDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeHonor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeHonor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeHonor on a nil value");
			}
		}

		// Same pattern as set_tHeroStarsID, storing the truncated number into tConsumeHonor.
		obj.tConsumeHonor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConSumeHeroSoul(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConSumeHeroSoul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConSumeHeroSoul on a nil value");
			}
		}

		// Same pattern for tConSumeHeroSoul, with an int cast.
		obj.tConSumeHeroSoul = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDelFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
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

		// Same pattern for tDelFactor, with an int cast.
		obj.tDelFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMeHeroSoul(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMeHeroSoul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMeHeroSoul on a nil value");
			}
		}

		// Same pattern for tMeHeroSoul, with an int cast.
		obj.tMeHeroSoul = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOtherHeroSoul(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOtherHeroSoul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOtherHeroSoul on a nil value");
			}
		}

		// Same pattern for tOtherHeroSoul, with an int cast.
		obj.tOtherHeroSoul = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeMeDebrisNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeMeDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeMeDebrisNum on a nil value");
			}
		}

		// Same pattern for tConsumeMeDebrisNum, with an int cast.
		obj.tConsumeMeDebrisNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

		// String member read from slot 3, as in set_tBroadCastDesc.
		obj.tStrIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		// String member read from slot 3, as in set_tBroadCastDesc.
		obj.tDec = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostGoldNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarsPro obj = (HeroStarsPro)o;
		if (obj == null)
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

		// Same pattern for tCostGoldNum, with an int cast.
		obj.tCostGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments are required: the instance and the key. A colon call
		// obj:SetData(k) supplies both, while obj.SetData(k) supplies only one.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is fetched as the instance, with "HeroStarsPro" passed as the expected type name.
		HeroStarsPro obj = (HeroStarsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarsPro");
		// The key in slot 2 is read with GetLuaString and forwarded to the instance's SetData;
		// nothing is pushed back.
		string strKey = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(strKey);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroStarsProByStarLv(IntPtr L)
	{
		// A static lookup, so the single argument is the star level and no instance is expected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to int before the lookup, so 3.7 becomes level 3.
		int nStarLv = (int)LuaScriptMgr.GetNumber(L, 1);
		HeroStarsPro o = HeroStarsPro.GetHeroStarsProByStarLv(nStarLv);
		// Whatever GetHeroStarsProByStarLv returns is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetColorIcon(IntPtr L)
	{
		// Requires exactly one argument, the instance, which means the method is called with a
		// colon in Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarsPro obj = (HeroStarsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarsPro");
		// The icon string from the instance is pushed as the single return value.
		string o = obj.GetColorIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFlagIcon(IntPtr L)
	{
		// Same shape as GetColorIcon, returning the string from GetFlagIcon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarsPro obj = (HeroStarsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarsPro");
		string o = obj.GetFlagIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLineBoundIcon(IntPtr L)
	{
		// Same shape as GetColorIcon, returning the string from GetLineBoundIcon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarsPro obj = (HeroStarsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarsPro");
		string o = obj.GetLineBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArmsBoundIcon(IntPtr L)
	{
		// Same shape as GetColorIcon, returning the string from GetArmsBoundIcon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarsPro obj = (HeroStarsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarsPro");
		string o = obj.GetArmsBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Requires exactly one argument, the instance, matching the other instance methods.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarsPro obj = (HeroStarsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarsPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject is used to push it according to its runtime type
		// rather than a fixed Lua type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
