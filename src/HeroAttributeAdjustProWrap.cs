/*
 * Exposes HeroAttributeAdjustPro objects to Lua scripts through LuaInterface. Register gives the
 * Lua library two tables: callable methods (New, SetData, GetKey, GetClassType) and field
 * accessors, each a getter/setter pair of static callbacks. Every callback takes the Lua state L,
 * reads its arguments from the Lua stack, acts on the C# object and returns how many values it
 * pushed back. Register must run on a state before scripts can use any of these names. Apart from
 * the cached classType, the callbacks share no state; each one works only on the object passed at
 * stack index 1.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds only static Lua callbacks and their registration, so instances of this class carry no
/// data.
/// </summary>
public class HeroAttributeAdjustProWrap
{
	public HeroAttributeAdjustProWrap()
	{
	}
	/// <summary>
	/// Cached Type that GetClassType hands to Lua, so each call pushes the same Type object without
	/// running typeof again.
	/// </summary>
	static Type classType = typeof(HeroAttributeAdjustPro);


	/// <summary>
	/// Binds the method and field tables to the given Lua state; until this runs, scripts cannot
	/// reach any callback below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name scripts call; New is bound to
		// _CreateHeroAttributeAdjustPro, not to a method of that name.
		LuaMethod[] regs = new LuaMethod[]
		{
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroAttributeAdjustPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter. The string is separate
		// from the C# member, so renaming one side needs the other changed here or in the accessor
		// bodies to keep scripts working.
		LuaField[] fields = new LuaField[]
		{
		    new LuaField("tHeroProId", get_tHeroProId, set_tHeroProId),
		    new LuaField("tLife", get_tLife, set_tLife),
		    new LuaField("tPhysicsAttack", get_tPhysicsAttack, set_tPhysicsAttack),
		    new LuaField("tMagicAttack", get_tMagicAttack, set_tMagicAttack),
		    new LuaField("tPhysicsDefence", get_tPhysicsDefence, set_tPhysicsDefence),
		    new LuaField("tMagicDefence", get_tMagicDefence, set_tMagicDefence),
		    new LuaField("tCricitalFactor", get_tCricitalFactor, set_tCricitalFactor),
		    new LuaField("tSkillCricitalFactor", get_tSkillCricitalFactor, set_tSkillCricitalFactor),
		    new LuaField("tBlockedFactor", get_tBlockedFactor, set_tBlockedFactor),
		    new LuaField("tSuckBloodFactor", get_tSuckBloodFactor, set_tSuckBloodFactor),
		    new LuaField("tThornsFactor", get_tThornsFactor, set_tThornsFactor),
		    new LuaField("tHitFactor", get_tHitFactor, set_tHitFactor),
		    new LuaField("tDodgeFactor", get_tDodgeFactor, set_tDodgeFactor),
		    new LuaField("tLifeRevertFactor", get_tLifeRevertFactor, set_tLifeRevertFactor),
		    new LuaField("tTreatEffectFactor", get_tTreatEffectFactor, set_tTreatEffectFactor),
		    new LuaField("tResistSealFactor", get_tResistSealFactor, set_tResistSealFactor),
		    new LuaField("tResistCricitalFactor", get_tResistCricitalFactor, set_tResistCricitalFactor),
		    new LuaField("tCricital", get_tCricital, set_tCricital),
		    new LuaField("tCricitalValue", get_tCricitalValue, set_tCricitalValue),
		    new LuaField("tBlocked", get_tBlocked, set_tBlocked),
		    new LuaField("tBlockedValue", get_tBlockedValue, set_tBlockedValue),
		    new LuaField("tSuckBlood", get_tSuckBlood, set_tSuckBlood),
		    new LuaField("tSuckBloodValue", get_tSuckBloodValue, set_tSuckBloodValue),
		    new LuaField("mAttMap", get_mAttMap, set_mAttMap),
		};

		// Registers both tables under the Lua name HeroAttributeAdjustPro and names typeof(object)
		// as the base type.
		LuaScriptMgr.RegisterLib(L, "HeroAttributeAdjustPro", typeof(HeroAttributeAdjustPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroAttributeAdjustPro(IntPtr L)
	{
		// The number of values on the Lua stack picks the constructor overload.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the default constructor runs, so HeroAttributeAdjustPro.New() returns
		// one fresh instance to the script.
		if (count == 0)
		{
			HeroAttributeAdjustPro obj = new HeroAttributeAdjustPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// A single argument is read as a string and passed to the string constructor, whose
			// handling of it belongs to HeroAttributeAdjustPro.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroAttributeAdjustPro obj = new HeroAttributeAdjustPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments match neither overload and raise a Lua error that names New.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroAttributeAdjustPro.New");
		}

		// The error path pushes nothing, so zero results are reported.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the one result, so scripts can hand the C# type to other
		// bridge calls.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHeroProId(IntPtr L)
	{
		// Getter layout: GetLuaObject fetches the C# object behind stack index 1. The cast leaves
		// a null as null, but it throws if index 1 wraps an object of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		// A null here means index 1 held no wrapped instance. The Lua type of that slot picks the
		// message: a plain table gets "unknown member name", anything else is reported as indexing
		// nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		// tHeroProId is pushed with Push, the overload used for the plain numeric fields, and is
		// the single result.
		LuaScriptMgr.Push(L, obj.tHeroProId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
			}
		}

		// tLife and the other ObscuredInt fields go through PushValue rather than Push; the setter
		// reads them back as ObscuredInt.
		LuaScriptMgr.PushValue(L, obj.tLife);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPhysicsAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsAttack");
			}
			else
			{
				// The field name is in the message so a failing script shows which member it
				// touched; the same holds for every accessor below.
				LuaDLL.luaL_error(L, "attempt to index tPhysicsAttack on a nil value");
			}
		}

		// ObscuredInt field, pushed with PushValue like tLife.
		LuaScriptMgr.PushValue(L, obj.tPhysicsAttack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tMagicAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicAttack on a nil value");
			}
		}

		// Pushed with PushValue; the setter for this field also expects an ObscuredInt.
		LuaScriptMgr.PushValue(L, obj.tMagicAttack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPhysicsDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhysicsDefence on a nil value");
			}
		}

		// ObscuredInt field read through PushValue.
		LuaScriptMgr.PushValue(L, obj.tPhysicsDefence);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tMagicDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicDefence on a nil value");
			}
		}

		// PushValue again; the null guard above matches every other getter.
		LuaScriptMgr.PushValue(L, obj.tMagicDefence);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCricitalFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCricitalFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCricitalFactor on a nil value");
			}
		}

		// ObscuredInt, pushed with PushValue.
		LuaScriptMgr.PushValue(L, obj.tCricitalFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillCricitalFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillCricitalFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillCricitalFactor on a nil value");
			}
		}

		// PushValue; the field has the same ObscuredInt type as tCricitalFactor.
		LuaScriptMgr.PushValue(L, obj.tSkillCricitalFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBlockedFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBlockedFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBlockedFactor on a nil value");
			}
		}

		// ObscuredInt field, pushed with PushValue.
		LuaScriptMgr.PushValue(L, obj.tBlockedFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSuckBloodFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuckBloodFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuckBloodFactor on a nil value");
			}
		}

		// PushValue; the setter reads the value back as ObscuredInt.
		LuaScriptMgr.PushValue(L, obj.tSuckBloodFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tThornsFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tThornsFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tThornsFactor on a nil value");
			}
		}

		// ObscuredInt read returned as the one result.
		LuaScriptMgr.PushValue(L, obj.tThornsFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHitFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHitFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHitFactor on a nil value");
			}
		}

		// PushValue, as for all ObscuredInt fields.
		LuaScriptMgr.PushValue(L, obj.tHitFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDodgeFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDodgeFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDodgeFactor on a nil value");
			}
		}

		// ObscuredInt field pushed with PushValue.
		LuaScriptMgr.PushValue(L, obj.tDodgeFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLifeRevertFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLifeRevertFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLifeRevertFactor on a nil value");
			}
		}

		// PushValue; one result on the stack.
		LuaScriptMgr.PushValue(L, obj.tLifeRevertFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTreatEffectFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTreatEffectFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTreatEffectFactor on a nil value");
			}
		}

		// ObscuredInt field, PushValue path.
		LuaScriptMgr.PushValue(L, obj.tTreatEffectFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tResistSealFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResistSealFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResistSealFactor on a nil value");
			}
		}

		// PushValue, matching set_tResistSealFactor's ObscuredInt type.
		LuaScriptMgr.PushValue(L, obj.tResistSealFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tResistCricitalFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResistCricitalFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResistCricitalFactor on a nil value");
			}
		}

		// Last of the ObscuredInt getters, still using PushValue.
		LuaScriptMgr.PushValue(L, obj.tResistCricitalFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCricital(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCricital");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCricital on a nil value");
			}
		}

		// tCricital uses Push, like tHeroProId; its setter stores a float converted from the Lua
		// number.
		LuaScriptMgr.Push(L, obj.tCricital);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCricitalValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCricitalValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCricitalValue on a nil value");
			}
		}

		// Float field, pushed with Push.
		LuaScriptMgr.Push(L, obj.tCricitalValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBlocked(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBlocked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBlocked on a nil value");
			}
		}

		// Push for the float-typed field.
		LuaScriptMgr.Push(L, obj.tBlocked);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBlockedValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBlockedValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBlockedValue on a nil value");
			}
		}

		// Float field, pushed with Push as the single result.
		LuaScriptMgr.Push(L, obj.tBlockedValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSuckBlood(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuckBlood");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuckBlood on a nil value");
			}
		}

		// Push; the setter narrows to float.
		LuaScriptMgr.Push(L, obj.tSuckBlood);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSuckBloodValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuckBloodValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuckBloodValue on a nil value");
			}
		}

		// Float field, pushed with Push.
		LuaScriptMgr.Push(L, obj.tSuckBloodValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAttMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttMap on a nil value");
			}
		}

		// The dictionary is pushed with PushObject, the only getter here that uses that overload;
		// set_mAttMap reads it back as Dictionary<int,float>.
		LuaScriptMgr.PushObject(L, obj.mAttMap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHeroProId(IntPtr L)
	{
		// Setter layout: the object comes from index 1 and the new value from index 3. Index 2 is
		// not read by any setter here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		// Same null guard as the getters, so a bad receiver raises a Lua error naming the field
		// before any assignment.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		// Lua numbers arrive as double; the int cast truncates toward zero, so 7.9 stores 7 and
		// -7.9 stores -7.
		obj.tHeroProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
			}
		}

		// The value at index 3 is fetched with GetNetObject against the ObscuredInt type, then
		// cast back to ObscuredInt before assignment.
		obj.tLife = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPhysicsAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhysicsAttack on a nil value");
			}
		}

		// ObscuredInt assignment through GetNetObject, as in set_tLife.
		obj.tPhysicsAttack = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tMagicAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicAttack on a nil value");
			}
		}

		// Index 3 is fetched as ObscuredInt and cast before storing.
		obj.tMagicAttack = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPhysicsDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhysicsDefence on a nil value");
			}
		}

		// ObscuredInt fetched from index 3 with GetNetObject.
		obj.tPhysicsDefence = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tMagicDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicDefence on a nil value");
			}
		}

		// Same ObscuredInt fetch and cast as the other ObscuredInt setters.
		obj.tMagicDefence = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCricitalFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCricitalFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCricitalFactor on a nil value");
			}
		}

		// Index 3 is read as ObscuredInt; a script must supply that type, not only a number, for
		// the type check to match.
		obj.tCricitalFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillCricitalFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillCricitalFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillCricitalFactor on a nil value");
			}
		}

		// ObscuredInt from index 3, cast and stored.
		obj.tSkillCricitalFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBlockedFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBlockedFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBlockedFactor on a nil value");
			}
		}

		// GetNetObject against ObscuredInt, then assignment.
		obj.tBlockedFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSuckBloodFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuckBloodFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuckBloodFactor on a nil value");
			}
		}

		// ObscuredInt value taken from index 3.
		obj.tSuckBloodFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tThornsFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tThornsFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tThornsFactor on a nil value");
			}
		}

		// Stores the ObscuredInt read with GetNetObject.
		obj.tThornsFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHitFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHitFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHitFactor on a nil value");
			}
		}

		// ObscuredInt fetched and cast, as for the other factor fields.
		obj.tHitFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDodgeFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDodgeFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDodgeFactor on a nil value");
			}
		}

		// Index 3 read as ObscuredInt.
		obj.tDodgeFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLifeRevertFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLifeRevertFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLifeRevertFactor on a nil value");
			}
		}

		// ObscuredInt value assigned from index 3.
		obj.tLifeRevertFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTreatEffectFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTreatEffectFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTreatEffectFactor on a nil value");
			}
		}

		// GetNetObject with the ObscuredInt type, then the cast.
		obj.tTreatEffectFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tResistSealFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResistSealFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResistSealFactor on a nil value");
			}
		}

		// ObscuredInt from index 3, stored on the object.
		obj.tResistSealFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tResistCricitalFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResistCricitalFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResistCricitalFactor on a nil value");
			}
		}

		// Last ObscuredInt setter; the fetch is the same as in set_tLife.
		obj.tResistCricitalFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCricital(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCricital");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCricital on a nil value");
			}
		}

		// The (float) cast narrows the Lua double, so 0.1 is stored as the nearest float, about
		// 0.100000001.
		obj.tCricital = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCricitalValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCricitalValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCricitalValue on a nil value");
			}
		}

		// The double from index 3 is narrowed to float, as in set_tCricital.
		obj.tCricitalValue = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBlocked(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBlocked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBlocked on a nil value");
			}
		}

		// The Lua number is converted to float before storing.
		obj.tBlocked = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBlockedValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBlockedValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBlockedValue on a nil value");
			}
		}

		// Float narrowing of the value at index 3.
		obj.tBlockedValue = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSuckBlood(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuckBlood");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuckBlood on a nil value");
			}
		}

		// Stores the Lua number as a float.
		obj.tSuckBlood = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSuckBloodValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuckBloodValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuckBloodValue on a nil value");
			}
		}

		// Last float setter; it uses the same GetNumber and cast as the others.
		obj.tSuckBloodValue = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAttMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttMap on a nil value");
			}
		}

		// Replaces the whole dictionary reference with the one fetched from index 3; old and new
		// entries are not merged.
		obj.mAttMap = (System.Collections.Generic.Dictionary<int,System.Single>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,System.Single>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two stack values are accepted: the instance and one string argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads index 1 as the instance; the type name is passed for its error
		// text.
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttributeAdjustPro");
		// The string comes from index 2; the object's own SetData does the work, and zero results
		// go back to Lua.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only the instance is expected on the stack.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttributeAdjustPro obj = (HeroAttributeAdjustPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttributeAdjustPro");
		// GetKey returns object, so PushVarObject pushes whatever runtime type the key has as the
		// one result.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

}
