/*
 * Exposes HeroBasePro to Lua scripts through the LuaInterface binding layer. Register gives
 * LuaScriptMgr.RegisterLib one table of method callbacks and one table of field accessors, and
 * every callback is a static function that takes the raw Lua state pointer. Field getters resolve
 * the target object from stack index 1 and push one value. Setters resolve the same object and
 * take the new value from stack index 3, returning no results. Method wrappers fetch the instance
 * as the self argument, call the matching HeroBasePro method and push its result. The callbacks
 * keep no state between calls apart from the cached class Type, and Lua can reach them only after
 * Register has run on that state.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no instance state. Each callback's int return tells Lua how many
/// values it left on the stack as results: 1 for getters and value-returning methods, 0 for setters
/// and SetData.
/// </summary>
public class HeroBaseProWrap
{
	/// <summary>
	/// Pushed by GetClassType. It is held in a static field, so every call pushes this same Type
	/// instance.
	/// </summary>
	private static Type classType = typeof(HeroBasePro);

	/// <summary>
	/// Must run against a Lua state before any script touches HeroBasePro. It builds both tables
	/// and then registers them in a single RegisterLib call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with its callback. The name "New" maps to
		// _CreateHeroBasePro, so scripts construct instances as HeroBasePro.New().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("GetObjectType", GetObjectType),
			new LuaMethod("GetName", GetName),
			new LuaMethod("GetProID", GetProID),
			new LuaMethod("GetDesc", GetDesc),
			new LuaMethod("GetIcon", GetIcon),
			new LuaMethod("GetBoundIcon", GetBoundIcon),
			new LuaMethod("GetSellMoney", GetSellMoney),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateHeroBasePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry gives the Lua name, a getter and a setter. The strings match the C# member
		// names, so renaming a member means changing the string here and the error messages inside
		// its accessors. There are 52 entries: the first 41, tId through mAttMap, are read-write.
		// The last 11, tMouldPro through ChipPic, pass null as the setter, so Lua can read them
		// but this binding offers no way to assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tScale", get_tScale, set_tScale),
			new LuaField("tIfMainHero", get_tIfMainHero, set_tIfMainHero),
			new LuaField("tProfession", get_tProfession, set_tProfession),
			new LuaField("tGrade", get_tGrade, set_tGrade),
			new LuaField("tStrGift", get_tStrGift, set_tStrGift),
			new LuaField("tEnvironment", get_tEnvironment, set_tEnvironment),
			new LuaField("tDebrisProID", get_tDebrisProID, set_tDebrisProID),
			new LuaField("tEssenceProId", get_tEssenceProId, set_tEssenceProId),
			new LuaField("tTime", get_tTime, set_tTime),
			new LuaField("tScope", get_tScope, set_tScope),
			new LuaField("tDistance", get_tDistance, set_tDistance),
			new LuaField("tSpeed", get_tSpeed, set_tSpeed),
			new LuaField("tAttack01", get_tAttack01, set_tAttack01),
			new LuaField("tAttack02", get_tAttack02, set_tAttack02),
			new LuaField("tAllotCount", get_tAllotCount, set_tAllotCount),
			new LuaField("tAllotLevelCount", get_tAllotLevelCount, set_tAllotLevelCount),
			new LuaField("tManualFactor", get_tManualFactor, set_tManualFactor),
			new LuaField("tPowerFactor", get_tPowerFactor, set_tPowerFactor),
			new LuaField("tAgilityFactor", get_tAgilityFactor, set_tAgilityFactor),
			new LuaField("tMentalityFactor", get_tMentalityFactor, set_tMentalityFactor),
			new LuaField("tEnduranceFactor", get_tEnduranceFactor, set_tEnduranceFactor),
			new LuaField("tSkillsList", get_tSkillsList, set_tSkillsList),
			new LuaField("tSkillsCDList", get_tSkillsCDList, set_tSkillsCDList),
			new LuaField("tColliderHeight", get_tColliderHeight, set_tColliderHeight),
			new LuaField("tColliderWidth", get_tColliderWidth, set_tColliderWidth),
			new LuaField("tBuffForeverList", get_tBuffForeverList, set_tBuffForeverList),
			new LuaField("tBuffEffectScale", get_tBuffEffectScale, set_tBuffEffectScale),
			new LuaField("tFightPosX", get_tFightPosX, set_tFightPosX),
			new LuaField("tDialogueID", get_tDialogueID, set_tDialogueID),
			new LuaField("tHeroDesc", get_tHeroDesc, set_tHeroDesc),
			new LuaField("tStarMapId", get_tStarMapId, set_tStarMapId),
			new LuaField("tSex", get_tSex, set_tSex),
			new LuaField("tShow", get_tShow, set_tShow),
			new LuaField("tLvAttId", get_tLvAttId, set_tLvAttId),
			new LuaField("tShowInIllustrations", get_tShowInIllustrations, set_tShowInIllustrations),
			new LuaField("tBreakThroughId", get_tBreakThroughId, set_tBreakThroughId),
			new LuaField("tBreakSkillDesc", get_tBreakSkillDesc, set_tBreakSkillDesc),
			new LuaField("tColorLimit", get_tColorLimit, set_tColorLimit),
			new LuaField("mAttMap", get_mAttMap, set_mAttMap),
			new LuaField("tMouldPro", get_tMouldPro, null),
			new LuaField("tSpeek", get_tSpeek, null),
			new LuaField("tDeathAudio", get_tDeathAudio, null),
			new LuaField("tAttackAudio01", get_tAttackAudio01, null),
			new LuaField("tAttackAudio02", get_tAttackAudio02, null),
			new LuaField("tHeixiuAudio", get_tHeixiuAudio, null),
			new LuaField("tSpAudio", get_tSpAudio, null),
			new LuaField("ModelName", get_ModelName, null),
			new LuaField("SmallPic", get_SmallPic, null),
			new LuaField("BigPic", get_BigPic, null),
			new LuaField("ChipPic", get_ChipPic, null),
		};

		// Registers both tables under the name "HeroBasePro" with object as the declared base
		// type. This call is the only step that makes any callback below reachable from Lua.
		LuaScriptMgr.RegisterLib(L, "HeroBasePro", typeof(HeroBasePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua-side constructor, registered as New. Only a call with no arguments builds an instance.
	/// HeroBasePro.New() sees a count of 0 and returns one new object. HeroBasePro.New(5) sees a
	/// count of 1 and raises an error. So does HeroBasePro:New(), because colon syntax passes the
	/// table as an argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroBasePro(IntPtr L)
	{
		// lua_gettop gives the number of values on the callback's stack, which at entry are
		// exactly the arguments passed from Lua.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroBasePro obj = new HeroBasePro();
			// Hands the new instance to Lua. The following return of 1 tells Lua that one result
			// is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message, which uses the Lua-visible name
			// New. The return 0 after it only gives the method a value on every path.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroBasePro.New");
			return 0;
		}
	}

	/// <summary>
	/// Takes no arguments and reads nothing from the stack, so any arguments a script passes are
	/// ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every get_ callback below repeats this pattern. Slot 1 holds the value being indexed, and
	/// GetLuaObject maps it back to its C# object. The cast to HeroBasePro throws
	/// InvalidCastException if that object is non-null but of another C# type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		// A null here means slot 1 did not resolve to a HeroBasePro. The Lua type of that slot
		// then decides which message is raised.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table at slot 1 is reported as an unknown member. Any other type, nil included,
			// gets the nil-index message, so a number or string at slot 1 is also described as
			// nil.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// Push picks its overload from the compile-time type of tId. The getter reads only slot 1
		// and never looks at the key at slot 2.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// Pushed as a string. set_tName stores whatever GetString returns for slot 3, so the pair
		// forms a plain string round trip.
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScale on a nil value");
			}
		}

		// set_tScale stores the Lua number cast to short, so a script that assigns 1.75 reads 1
		// back here.
		LuaScriptMgr.Push(L, obj.tScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfMainHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfMainHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfMainHero on a nil value");
			}
		}

		// Pushed as a Lua boolean. The setter reads slot 3 with GetBoolean, so both directions
		// treat this member as a true/false flag.
		LuaScriptMgr.Push(L, obj.tIfMainHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		// The value read here has passed through the int truncation in set_tProfession: assigning
		// 2.9 from Lua makes this getter push 2.
		LuaScriptMgr.Push(L, obj.tProfession);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGrade on a nil value");
			}
		}

		// Boxed to object and sent through PushValue, which works from the runtime value rather
		// than a typed overload. The ObscuredInt members (tGrade, tScope, tDistance) are handled
		// this way, unlike the plain int members above, and set_tGrade reads them back through
		// GetNetObject, not GetNumber.
		LuaScriptMgr.PushValue(L, (object)obj.tGrade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrGift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrGift on a nil value");
			}
		}

		// Lists go out through PushObject, like the other List<int> members and mAttMap.
		// set_tStrGift assigns a whole list reference and has no element-level path.
		LuaScriptMgr.PushObject(L, obj.tStrGift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEnvironment(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnvironment");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnvironment on a nil value");
			}
		}

		// set_tEnvironment casts to short, which truncates toward zero, so -3.6 assigned from Lua
		// reads back here as -3.
		LuaScriptMgr.Push(L, obj.tEnvironment);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDebrisProID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDebrisProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDebrisProID on a nil value");
			}
		}

		// Plain number getter. The matching setter keeps only the integer part of whatever Lua
		// assigns.
		LuaScriptMgr.Push(L, obj.tDebrisProID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEssenceProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEssenceProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEssenceProId on a nil value");
			}
		}

		// Pairs with set_tEssenceProId, which converts through int: a value written in Lua as 1e3
		// is stored and read back as 1000.
		LuaScriptMgr.Push(L, obj.tEssenceProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		// An ObscuredFloat member, handled like tSpeed, tColliderHeight and tColliderWidth. The
		// (object) cast boxes the value before PushValue, and the setter reads it with
		// GetNetObject typed as ObscuredFloat.
		LuaScriptMgr.PushValue(L, (object)obj.tTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tScope(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScope");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScope on a nil value");
			}
		}

		// An ObscuredInt member, boxed and pushed the same way as tGrade. Its setter also goes
		// through GetNetObject.
		LuaScriptMgr.PushValue(L, (object)obj.tScope);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDistance on a nil value");
			}
		}

		// Same ObscuredInt path as tScope. If this member's type changes, the typeof argument and
		// the cast in set_tDistance must change with it, because they name the type explicitly.
		LuaScriptMgr.PushValue(L, (object)obj.tDistance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpeed on a nil value");
			}
		}

		// Pushed boxed. set_tSpeed reads the new value back with GetNetObject and never calls
		// GetNumber.
		LuaScriptMgr.PushValue(L, (object)obj.tSpeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttack01(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttack01");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttack01 on a nil value");
			}
		}

		// Int-typed in the setter, and the truncation there means 10.5 assigned from Lua reads
		// back here as 10.
		LuaScriptMgr.Push(L, obj.tAttack01);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttack02(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttack02");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttack02 on a nil value");
			}
		}

		// Mirrors tAttack01, with the same push call here and the same int conversion in
		// set_tAttack02.
		LuaScriptMgr.Push(L, obj.tAttack02);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAllotCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAllotCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAllotCount on a nil value");
			}
		}

		// The setter narrows to short. Only numbers in -32768..32767 convert predictably, because
		// C# gives an unspecified result for an out-of-range double-to-short cast in an unchecked
		// context.
		LuaScriptMgr.Push(L, obj.tAllotCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAllotLevelCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAllotLevelCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAllotLevelCount on a nil value");
			}
		}

		// Short-typed on the setter side like tAllotCount, so 4.99 assigned from Lua reads back
		// here as 4.
		LuaScriptMgr.Push(L, obj.tAllotLevelCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tManualFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tManualFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tManualFactor on a nil value");
			}
		}

		// First of five factor members (Manual, Power, Agility, Mentality, Endurance). All five
		// are read with Push and written through an int cast.
		LuaScriptMgr.Push(L, obj.tManualFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPowerFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPowerFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPowerFactor on a nil value");
			}
		}

		// Same int path as tManualFactor. A Lua assignment of -0.5 truncates to 0 in the setter
		// and reads back as 0.
		LuaScriptMgr.Push(L, obj.tPowerFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAgilityFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAgilityFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAgilityFactor on a nil value");
			}
		}

		// The getter does no conversion of its own and pushes the stored value as is. Any rounding
		// already happened in set_tAgilityFactor.
		LuaScriptMgr.Push(L, obj.tAgilityFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMentalityFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMentalityFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMentalityFactor on a nil value");
			}
		}

		// set_tMentalityFactor drops any fractional part, so 12.75 written from Lua reads back as
		// 12.
		LuaScriptMgr.Push(L, obj.tMentalityFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEnduranceFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnduranceFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnduranceFactor on a nil value");
			}
		}

		// Last of the factor members. Like the others, it reads slot 1 only.
		LuaScriptMgr.Push(L, obj.tEnduranceFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSkillsList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillsList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillsList on a nil value");
			}
		}

		// The list goes out through PushObject. set_tSkillsList takes a List<int> from slot 3 via
		// GetNetObject and assigns it whole.
		LuaScriptMgr.PushObject(L, obj.tSkillsList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSkillsCDList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillsCDList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillsCDList on a nil value");
			}
		}

		// Another List<int>. Nothing in this wrapper keeps its length in step with tSkillsList, so
		// any pairing of the two by index is up to the code that fills them.
		LuaScriptMgr.PushObject(L, obj.tSkillsCDList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColliderHeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColliderHeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColliderHeight on a nil value");
			}
		}

		// An ObscuredFloat member, boxed for PushValue like tTime.
		LuaScriptMgr.PushValue(L, (object)obj.tColliderHeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColliderWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColliderWidth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColliderWidth on a nil value");
			}
		}

		// Same boxed ObscuredFloat path as tColliderHeight. The two members are read and written
		// independently.
		LuaScriptMgr.PushValue(L, (object)obj.tColliderWidth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBuffForeverList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuffForeverList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuffForeverList on a nil value");
			}
		}

		// Pushed with PushObject. set_tBuffForeverList assigns a new list in place of the old one
		// and has no merge.
		LuaScriptMgr.PushObject(L, obj.tBuffForeverList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBuffEffectScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuffEffectScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuffEffectScale on a nil value");
			}
		}

		// A plain number member. Unlike the ObscuredFloat members, it is written through GetNumber
		// narrowed to float, so 0.1 from Lua is stored as the nearest float value.
		LuaScriptMgr.Push(L, obj.tBuffEffectScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFightPosX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFightPosX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFightPosX on a nil value");
			}
		}

		// Short on the setter side, so positions written from Lua are whole numbers: -12.8 reads
		// back as -12.
		LuaScriptMgr.Push(L, obj.tFightPosX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDialogueID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDialogueID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDialogueID on a nil value");
			}
		}

		// Int-typed on the setter side, so a Lua assignment of 40.6 reads back here as 40.
		LuaScriptMgr.Push(L, obj.tDialogueID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroDesc on a nil value");
			}
		}

		// A string member. set_tHeroDesc reads slot 3 with GetString, the same call set_tName
		// uses.
		LuaScriptMgr.Push(L, obj.tHeroDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStarMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarMapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarMapId on a nil value");
			}
		}

		// Pushed as stored. set_tStarMapId applies the usual int truncation on the way in.
		LuaScriptMgr.Push(L, obj.tStarMapId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSex on a nil value");
			}
		}

		// Short on the setter side, so 1.9 assigned from Lua reads back as 1.
		LuaScriptMgr.Push(L, obj.tSex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShow on a nil value");
			}
		}

		// set_tShow casts to byte, so only 0..255 convert predictably, and 3.7 is stored as 3.
		LuaScriptMgr.Push(L, obj.tShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLvAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvAttId on a nil value");
			}
		}

		// Int member. Its setter truncates fractional input toward zero.
		LuaScriptMgr.Push(L, obj.tLvAttId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowInIllustrations(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowInIllustrations");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowInIllustrations on a nil value");
			}
		}

		// Pushed as a boolean. The setter reads slot 3 with GetBoolean, the same as tIfMainHero.
		LuaScriptMgr.Push(L, obj.tShowInIllustrations);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBreakThroughId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakThroughId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakThroughId on a nil value");
			}
		}

		// Int member, written by set_tBreakThroughId through an int cast.
		LuaScriptMgr.Push(L, obj.tBreakThroughId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBreakSkillDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakSkillDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakSkillDesc on a nil value");
			}
		}

		// The setter converts this member through int, so Lua reads back the number that
		// conversion produced rather than text.
		LuaScriptMgr.Push(L, obj.tBreakSkillDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColorLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColorLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColorLimit on a nil value");
			}
		}

		// Int member. A script assigning 5.5 reads 5 back here.
		LuaScriptMgr.Push(L, obj.tColorLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttMap on a nil value");
			}
		}

		// The Dictionary<int, float> goes out through PushObject. The setter replaces the whole
		// dictionary, and this wrapper offers no per-key update.
		LuaScriptMgr.PushObject(L, obj.mAttMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMouldPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMouldPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMouldPro on a nil value");
			}
		}

		// Read-only from Lua, since no setter is registered. The value is pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.tMouldPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSpeek(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpeek");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpeek on a nil value");
			}
		}

		// Read-only. Pushed with PushObject like the other object-valued read-only members.
		LuaScriptMgr.PushObject(L, obj.tSpeek);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDeathAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDeathAudio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDeathAudio on a nil value");
			}
		}

		// Pushed with Push, unlike the other audio members that use PushObject, so the overload
		// follows this member's compile-time type.
		LuaScriptMgr.Push(L, obj.tDeathAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackAudio01(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackAudio01");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackAudio01 on a nil value");
			}
		}

		// Read-only, pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.tAttackAudio01);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackAudio02(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackAudio02");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackAudio02 on a nil value");
			}
		}

		// Read-only, handled exactly like tAttackAudio01.
		LuaScriptMgr.PushObject(L, obj.tAttackAudio02);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeixiuAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeixiuAudio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeixiuAudio on a nil value");
			}
		}

		// Read-only. Nothing in this wrapper can assign it.
		LuaScriptMgr.PushObject(L, obj.tHeixiuAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSpAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpAudio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpAudio on a nil value");
			}
		}

		// Read-only, pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.tSpAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ModelName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ModelName on a nil value");
			}
		}

		// Read-only. This getter is the only accessor registered for ModelName.
		LuaScriptMgr.Push(L, obj.ModelName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SmallPic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SmallPic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SmallPic on a nil value");
			}
		}

		// Read-only, pushed with Push according to its compile-time type.
		LuaScriptMgr.Push(L, obj.SmallPic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigPic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BigPic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BigPic on a nil value");
			}
		}

		// Read-only, handled the same way as SmallPic.
		LuaScriptMgr.Push(L, obj.BigPic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChipPic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChipPic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChipPic on a nil value");
			}
		}

		// Read-only, last entry in the fields table.
		LuaScriptMgr.Push(L, obj.ChipPic);
		return 1;
	}

	/// <summary>
	/// Every set_ callback below repeats this pattern. The object comes from slot 1 with the same
	/// null check and messages as the getters, and the new value is read from slot 3, so the caller
	/// must leave the object at 1 and the value at 3. Returning 0 means no results are pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// GetNumber yields a double, and the int cast truncates toward zero: 7.9 is stored as 7
		// and -7.9 as -7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// GetString reads slot 3 and its result is stored directly, with no trimming or length
		// check here.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScale on a nil value");
			}
		}

		// Narrowing to short keeps the integer part. Values outside -32768..32767 give an
		// unspecified result in an unchecked context.
		obj.tScale = (short)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfMainHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfMainHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfMainHero on a nil value");
			}
		}

		// GetBoolean converts slot 3 to a C# bool.
		obj.tIfMainHero = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		// Truncating int cast: 3.99 becomes 3.
		obj.tProfession = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGrade on a nil value");
			}
		}

		// Unlike the plain int members, the value is fetched with GetNetObject asking for
		// ObscuredInt, then cast from object to that type.
		obj.tGrade = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrGift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrGift on a nil value");
			}
		}

		// Assigns the list fetched from slot 3 as the new reference. The previous list is not
		// changed.
		obj.tStrGift = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEnvironment(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnvironment");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnvironment on a nil value");
			}
		}

		// Short narrowing as in set_tScale: 250.5 is stored as 250.
		obj.tEnvironment = (short)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDebrisProID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDebrisProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDebrisProID on a nil value");
			}
		}

		// Integer part only: 1001.7 is stored as 1001.
		obj.tDebrisProID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEssenceProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEssenceProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEssenceProId on a nil value");
			}
		}

		// Same int conversion as set_tDebrisProID.
		obj.tEssenceProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		// Fetched as ObscuredFloat through GetNetObject, not as a double through GetNumber, unlike
		// tBuffEffectScale.
		obj.tTime = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tScope(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScope");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScope on a nil value");
			}
		}

		// ObscuredInt fetched and cast the same way as in set_tGrade.
		obj.tScope = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDistance on a nil value");
			}
		}

		// ObscuredInt path as in set_tScope. Both the typeof argument and the cast name the type
		// explicitly.
		obj.tDistance = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpeed on a nil value");
			}
		}

		// ObscuredFloat path as in set_tTime.
		obj.tSpeed = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttack01(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttack01");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttack01 on a nil value");
			}
		}

		// Truncating int cast: 10.5 is stored as 10.
		obj.tAttack01 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttack02(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttack02");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttack02 on a nil value");
			}
		}

		// Same int handling as set_tAttack01.
		obj.tAttack02 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAllotCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAllotCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAllotCount on a nil value");
			}
		}

		// Short narrowing. Counts above 32767 fall outside the range this cast handles
		// predictably.
		obj.tAllotCount = (short)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAllotLevelCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAllotLevelCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAllotLevelCount on a nil value");
			}
		}

		// Short narrowing: 4.99 is stored as 4.
		obj.tAllotLevelCount = (short)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tManualFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tManualFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tManualFactor on a nil value");
			}
		}

		// Int cast drops the fraction: 2.5 becomes 2.
		obj.tManualFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPowerFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPowerFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPowerFactor on a nil value");
			}
		}

		// Same int cast as set_tManualFactor.
		obj.tPowerFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAgilityFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAgilityFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAgilityFactor on a nil value");
			}
		}

		// Same int cast: -1.5 becomes -1, since truncation goes toward zero, not down.
		obj.tAgilityFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMentalityFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMentalityFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMentalityFactor on a nil value");
			}
		}

		// Same int cast as the other factor setters.
		obj.tMentalityFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEnduranceFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnduranceFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnduranceFactor on a nil value");
			}
		}

		// Same int cast as the other factor setters.
		obj.tEnduranceFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSkillsList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillsList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillsList on a nil value");
			}
		}

		// Assigns the List<int> fetched from slot 3 as a whole.
		obj.tSkillsList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSkillsCDList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillsCDList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillsCDList on a nil value");
			}
		}

		// Replaced independently of tSkillsList, so nothing here keeps the two lists the same
		// length.
		obj.tSkillsCDList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColliderHeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColliderHeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColliderHeight on a nil value");
			}
		}

		// Fetched as ObscuredFloat through GetNetObject.
		obj.tColliderHeight = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColliderWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColliderWidth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColliderWidth on a nil value");
			}
		}

		// Same ObscuredFloat path as set_tColliderHeight.
		obj.tColliderWidth = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBuffForeverList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuffForeverList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuffForeverList on a nil value");
			}
		}

		// The whole list is replaced with the object from slot 3.
		obj.tBuffForeverList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBuffEffectScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuffEffectScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuffEffectScale on a nil value");
			}
		}

		// The double from GetNumber is narrowed to float, so precision beyond float's roughly 7
		// significant digits is lost: 0.123456789 is stored as about 0.1234568.
		obj.tBuffEffectScale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFightPosX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFightPosX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFightPosX on a nil value");
			}
		}

		// Short narrowing: -12.8 is stored as -12.
		obj.tFightPosX = (short)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDialogueID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDialogueID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDialogueID on a nil value");
			}
		}

		// Int cast with truncation toward zero.
		obj.tDialogueID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroDesc on a nil value");
			}
		}

		// Same GetString path as set_tName.
		obj.tHeroDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStarMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarMapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarMapId on a nil value");
			}
		}

		// Int cast with truncation toward zero.
		obj.tStarMapId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSex on a nil value");
			}
		}

		// Short narrowing: 1.9 is stored as 1.
		obj.tSex = (short)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShow on a nil value");
			}
		}

		// Byte narrowing: only 0..255 convert predictably, and 3.7 is stored as 3.
		obj.tShow = (byte)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLvAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvAttId on a nil value");
			}
		}

		// Int cast with truncation toward zero.
		obj.tLvAttId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowInIllustrations(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowInIllustrations");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowInIllustrations on a nil value");
			}
		}

		// Same GetBoolean path as set_tIfMainHero.
		obj.tShowInIllustrations = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBreakThroughId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakThroughId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakThroughId on a nil value");
			}
		}

		// Int cast with truncation toward zero.
		obj.tBreakThroughId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBreakSkillDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakSkillDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakSkillDesc on a nil value");
			}
		}

		// Stored through an int cast, so a fractional number loses its fraction.
		obj.tBreakSkillDesc = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColorLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColorLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColorLimit on a nil value");
			}
		}

		// Int cast: 5.5 is stored as 5.
		obj.tColorLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAttMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBasePro obj = (HeroBasePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttMap on a nil value");
			}
		}

		// Fetches a Dictionary<int, float> from slot 3 and assigns it whole. There is no per-key
		// write in this wrapper.
		obj.mAttMap = (Dictionary<int, float>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, float>));
		return 0;
	}

	/// <summary>
	/// Method wrappers take the instance as the self argument at slot 1, so scripts call
	/// obj:GetKey(). CheckArgsCount is given 1, the self argument only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches slot 1 as the instance. The string passed names the expected
		// type for that lookup.
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		object o = obj.GetKey();
		// GetKey's result is typed object, so PushVarObject works from the runtime value to decide
		// what goes on the stack.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectType(IntPtr L)
	{
		// Expects the self argument only, as in GetKey.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		ObjectTypeEnum o = obj.GetObjectType();
		// Push is chosen by the ObjectTypeEnum static type of the result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		// The string result is pushed with the string overload of Push.
		string o = obj.GetName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		// The int result is pushed as a Lua number.
		int o = obj.GetProID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		// Calls GetDesc on the instance and pushes its string result.
		string o = obj.GetDesc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		// Same shape as GetDesc: self in, one string out.
		string o = obj.GetIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		// Self in, one string result out, as with GetIcon.
		string o = obj.GetBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSellMoney(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		// The int result from GetSellMoney is pushed as one Lua number.
		int o = obj.GetSellMoney();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects two arguments, self at slot 1 and a string at slot 2, so scripts call
		// obj:SetData(text).
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroBasePro obj = (HeroBasePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBasePro");
		// GetLuaString reads the second argument. The result goes straight to SetData with no
		// checking here.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Returns 0 because SetData pushes no result back to Lua.
		return 0;
	}
}
