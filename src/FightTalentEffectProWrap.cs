/*
 * Exposes FightTalentEffectPro to Lua by registering a table of method callbacks and a table of
 * field getter/setter pairs with LuaScriptMgr.RegisterLib. Every callback receives the Lua state
 * L, reads its arguments from the Lua stack, and returns how many values it pushed back. Field
 * getters and setters find the target object at stack index 1. Setters take the new value from
 * index 3 and leave index 2 unread. Register has to run on a Lua state before scripts there can
 * call New or read and write these fields.
 */
using System;
using LuaInterface;

public class FightTalentEffectProWrap
{
	/// <summary>
	/// Builds the Lua-side description of the type: four callable methods and fourteen fields, all
	/// readable and writable. These are passed in one RegisterLib call. Adding a member means
	/// adding its callback here and adding an entry to the matching array.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a name seen by Lua to a static callback below. "New" is bound to
		// _CreateFightTalentEffectPro, so Lua code builds instances with
		// FightTalentEffectPro.New(...) rather than through a C# constructor name.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("SetData", new LuaCSFunction(FightTalentEffectProWrap.SetData)),
			new LuaMethod("GetKey", new LuaCSFunction(FightTalentEffectProWrap.GetKey)),
			new LuaMethod("New", new LuaCSFunction(FightTalentEffectProWrap._CreateFightTalentEffectPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(FightTalentEffectProWrap.GetClassType))
		};
		// Each LuaField pairs a getter (first) with a setter (second) for the same member. A field
		// left out of this array cannot be reached from Lua at all, even though the C# object has
		// it.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(FightTalentEffectProWrap.get_tId), new LuaCSFunction(FightTalentEffectProWrap.set_tId)),
			new LuaField("tType", new LuaCSFunction(FightTalentEffectProWrap.get_tType), new LuaCSFunction(FightTalentEffectProWrap.set_tType)),
			new LuaField("tBuffTypeTrigger", new LuaCSFunction(FightTalentEffectProWrap.get_tBuffTypeTrigger), new LuaCSFunction(FightTalentEffectProWrap.set_tBuffTypeTrigger)),
			new LuaField("tCampTrigger", new LuaCSFunction(FightTalentEffectProWrap.get_tCampTrigger), new LuaCSFunction(FightTalentEffectProWrap.set_tCampTrigger)),
			new LuaField("tTarget", new LuaCSFunction(FightTalentEffectProWrap.get_tTarget), new LuaCSFunction(FightTalentEffectProWrap.set_tTarget)),
			new LuaField("tValueTrigger", new LuaCSFunction(FightTalentEffectProWrap.get_tValueTrigger), new LuaCSFunction(FightTalentEffectProWrap.set_tValueTrigger)),
			new LuaField("tPerValueTrigger", new LuaCSFunction(FightTalentEffectProWrap.get_tPerValueTrigger), new LuaCSFunction(FightTalentEffectProWrap.set_tPerValueTrigger)),
			new LuaField("tSkillCombos", new LuaCSFunction(FightTalentEffectProWrap.get_tSkillCombos), new LuaCSFunction(FightTalentEffectProWrap.set_tSkillCombos)),
			new LuaField("mAttIdArr", new LuaCSFunction(FightTalentEffectProWrap.get_mAttIdArr), new LuaCSFunction(FightTalentEffectProWrap.set_mAttIdArr)),
			new LuaField("mAttValueArr", new LuaCSFunction(FightTalentEffectProWrap.get_mAttValueArr), new LuaCSFunction(FightTalentEffectProWrap.set_mAttValueArr)),
			new LuaField("mAttFactorArr", new LuaCSFunction(FightTalentEffectProWrap.get_mAttFactorArr), new LuaCSFunction(FightTalentEffectProWrap.set_mAttFactorArr)),
			new LuaField("mAttUpValueArr", new LuaCSFunction(FightTalentEffectProWrap.get_mAttUpValueArr), new LuaCSFunction(FightTalentEffectProWrap.set_mAttUpValueArr)),
			new LuaField("mFactorUpValueArr", new LuaCSFunction(FightTalentEffectProWrap.get_mFactorUpValueArr), new LuaCSFunction(FightTalentEffectProWrap.set_mFactorUpValueArr)),
			new LuaField("tRandom", new LuaCSFunction(FightTalentEffectProWrap.get_tRandom), new LuaCSFunction(FightTalentEffectProWrap.set_tRandom))
		};
		// Publishes the type under the global name "FightTalentEffectPro" and passes
		// typeof(object) as its base type.
		LuaScriptMgr.RegisterLib(L, "FightTalentEffectPro", typeof(FightTalentEffectPro), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightTalentEffectPro(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			FightTalentEffectPro o = new FightTalentEffectPro();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		if (num == 1)
		{
			// The single argument is read as a string at index 1. The string constructor receives
			// whatever that read returns.
			string client = LuaScriptMgr.GetString(L, 1);
			FightTalentEffectPro o2 = new FightTalentEffectPro(client);
			LuaScriptMgr.PushObject(L, o2);
			return 1;
		}
		// Two or more arguments match neither overload and end here with a Lua error naming the
		// method.
		LuaDLL.luaL_error(L, "invalid arguments to method: FightTalentEffectPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, FightTalentEffectProWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// This cast throws InvalidCastException if index 1 holds a C# object of a different type.
		// A null is not affected, because a null reference casts to null.
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			// A table here is a Lua table rather than a wrapped C# object, so the message reports
			// the name as unknown instead of blaming nil.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// The int member is pushed as a Lua number.
		LuaScriptMgr.Push(L, fightTalentEffectPro.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}
		// Uses the generic Push<TalentTypeEnum> so the enum's type information is kept. The value
		// then round-trips through set_tType, which reads it back as a TalentTypeEnum object.
		LuaScriptMgr.Push<TalentTypeEnum>(L, fightTalentEffectPro.tType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tBuffTypeTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuffTypeTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuffTypeTrigger on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightTalentEffectPro.tBuffTypeTrigger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tCampTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCampTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCampTrigger on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightTalentEffectPro.tCampTrigger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tTarget(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTarget");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTarget on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightTalentEffectPro.tTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tValueTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValueTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValueTrigger on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightTalentEffectPro.tValueTrigger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPerValueTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPerValueTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPerValueTrigger on a nil value");
			}
		}
		// tPerValueTrigger is the one scalar field that set_tPerValueTrigger stores as a float.
		// Reading it back may show float rounding of what Lua wrote.
		LuaScriptMgr.Push(L, fightTalentEffectPro.tPerValueTrigger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tSkillCombos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillCombos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillCombos on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightTalentEffectPro.tSkillCombos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAttIdArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttIdArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttIdArr on a nil value");
			}
		}
		// The five m...Arr getters push their int arrays through PushArray, not Push. The matching
		// setters read them back from a Lua table.
		LuaScriptMgr.PushArray(L, fightTalentEffectPro.mAttIdArr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAttValueArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttValueArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttValueArr on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, fightTalentEffectPro.mAttValueArr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAttFactorArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttFactorArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttFactorArr on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, fightTalentEffectPro.mAttFactorArr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAttUpValueArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttUpValueArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttUpValueArr on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, fightTalentEffectPro.mAttUpValueArr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFactorUpValueArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFactorUpValueArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFactorUpValueArr on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, fightTalentEffectPro.mFactorUpValueArr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tRandom(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandom on a nil value");
			}
		}
		// tRandom is read like the other int members. Its setter truncates fractional input, so
		// this returns the truncated value.
		LuaScriptMgr.Push(L, fightTalentEffectPro.tRandom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		fightTalentEffectPro.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}
		// GetNetObject fetches the value as a TalentTypeEnum object. The unbox to int only
		// succeeds if that object is a boxed int or an enum whose underlying type is int;
		// otherwise it throws InvalidCastException. The int is then cast back to the enum, so any
		// int is accepted even if no named member matches it.
		fightTalentEffectPro.tType = (TalentTypeEnum)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(TalentTypeEnum)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBuffTypeTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBuffTypeTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBuffTypeTrigger on a nil value");
			}
		}
		// Same truncating double-to-int conversion as tId. A value of 3.5 written from Lua is
		// stored as 3.
		fightTalentEffectPro.tBuffTypeTrigger = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tCampTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCampTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCampTrigger on a nil value");
			}
		}
		fightTalentEffectPro.tCampTrigger = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tTarget(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTarget");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTarget on a nil value");
			}
		}
		// tTarget is stored as int through the same truncating conversion. Fractional target
		// values from Lua lose their fraction.
		fightTalentEffectPro.tTarget = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tValueTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValueTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValueTrigger on a nil value");
			}
		}
		fightTalentEffectPro.tValueTrigger = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPerValueTrigger(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPerValueTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPerValueTrigger on a nil value");
			}
		}
		// The double from Lua is narrowed to float, not int. Large or highly precise values are
		// rounded to the nearest float, so 0.1 is stored as the float closest to 0.1.
		fightTalentEffectPro.tPerValueTrigger = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tSkillCombos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillCombos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillCombos on a nil value");
			}
		}
		fightTalentEffectPro.tSkillCombos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAttIdArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttIdArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttIdArr on a nil value");
			}
		}
		// GetArrayNumber<int> builds an int array from the Lua value at index 3. Assigning it
		// replaces the field's reference wholesale, so any other holder of the previous array
		// keeps the old contents.
		fightTalentEffectPro.mAttIdArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAttValueArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttValueArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttValueArr on a nil value");
			}
		}
		// Replaces mAttValueArr the same way. Any code that pairs its entries by position with
		// mAttIdArr depends on Lua writing arrays of matching length.
		fightTalentEffectPro.mAttValueArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAttFactorArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttFactorArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttFactorArr on a nil value");
			}
		}
		// The factor array is also read as int, like the other four arrays.
		fightTalentEffectPro.mAttFactorArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAttUpValueArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttUpValueArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttUpValueArr on a nil value");
			}
		}
		// Replaces mAttUpValueArr with a new int array built from the Lua value at index 3.
		fightTalentEffectPro.mAttUpValueArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFactorUpValueArr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFactorUpValueArr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFactorUpValueArr on a nil value");
			}
		}
		// Last of the five array setters; it uses the same GetArrayNumber<int> conversion as the
		// others.
		fightTalentEffectPro.mFactorUpValueArr = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tRandom(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)obj;
		if (fightTalentEffectPro == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandom on a nil value");
			}
		}
		// tRandom is stored through the same truncating conversion as the other int fields.
		fightTalentEffectPro.tRandom = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Requires exactly two stack values: the object (self) and one string. GetNetObjectSelf
		// checks index 1 and uses the type name in its error if the check fails. Parsing of the
		// string is left entirely to FightTalentEffectPro.SetData. This wrapper pushes nothing and
		// returns 0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightTalentEffectPro");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		fightTalentEffectPro.SetData(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		// Takes only the object itself and returns one value. GetKey's result is held as object,
		// and PushVarObject picks how to push it from the value's runtime type.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightTalentEffectPro fightTalentEffectPro = (FightTalentEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightTalentEffectPro");
		object o = fightTalentEffectPro.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once when the class initializes. GetClassType hands Lua this same Type instance on
	/// every call.
	/// </summary>
	private static Type classType = typeof(FightTalentEffectPro);
}
