/*
 * Lets Lua scripts create, read and change ProfessionPro objects, and call three of its methods.
 * Register hands RegisterLib a table of five callable methods and thirty-four member accessors,
 * and it must run against a Lua state before any script there can use these names. Each accessor
 * is a static callback that reads its arguments from the Lua stack at L and returns how many
 * results it pushed. Getters take the object from stack slot 1 and push one member; setters take
 * the object from slot 1 and the new value from slot 3, and push nothing. The member's type
 * decides the marshalling: plain ints use GetNumber and Push, ObscuredInt members use GetNetObject
 * and PushValue, strings use GetString and Push, and the int array uses GetArrayNumber and
 * PushArray.
 */
using LuaInterface;
using System;

public class ProfessionProWrap
{
	/// <summary>
	/// Pushed unchanged by GetClassType; nothing in this class assigns it after its initializer
	/// runs.
	/// </summary>
	private static Type classType = typeof(ProfessionPro);

	/// <summary>
	/// The strings in each LuaMethod and LuaField are the names Lua code must use, so renaming an
	/// entry breaks scripts that still use the old name even when the C# member is unchanged.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New maps to the constructor dispatcher _CreateProfessionPro and GetClassType to the
		// cached Type; the other three forward to ProfessionPro members of the same name.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("GetProfessionProById", GetProfessionProById),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateProfessionPro),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs one getter with one setter. The name given here should match the member
		// named in both callbacks' error messages, so that a failed access reports the member the
		// script actually used.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tAttackType", get_tAttackType, set_tAttackType),
			new LuaField("tExcludeGemType", get_tExcludeGemType, set_tExcludeGemType),
			new LuaField("tLife", get_tLife, set_tLife),
			new LuaField("tPhyAtt", get_tPhyAtt, set_tPhyAtt),
			new LuaField("tMagAtt", get_tMagAtt, set_tMagAtt),
			new LuaField("tPhyDef", get_tPhyDef, set_tPhyDef),
			new LuaField("tMagDef", get_tMagDef, set_tMagDef),
			new LuaField("tInteLife", get_tInteLife, set_tInteLife),
			new LuaField("tIntePhyAtt", get_tIntePhyAtt, set_tIntePhyAtt),
			new LuaField("tInteMagAtt", get_tInteMagAtt, set_tInteMagAtt),
			new LuaField("tIntePhyDef", get_tIntePhyDef, set_tIntePhyDef),
			new LuaField("tInteMagDef", get_tInteMagDef, set_tInteMagDef),
			new LuaField("tMLife", get_tMLife, set_tMLife),
			new LuaField("tMPAttack", get_tMPAttack, set_tMPAttack),
			new LuaField("tMMAttack", get_tMMAttack, set_tMMAttack),
			new LuaField("tMPDefence", get_tMPDefence, set_tMPDefence),
			new LuaField("tMMDefence", get_tMMDefence, set_tMMDefence),
			new LuaField("tStrCanLearnSp", get_tStrCanLearnSp, set_tStrCanLearnSp),
			new LuaField("canLearnSpList", get_canLearnSpList, set_canLearnSpList),
			new LuaField("tHeroLife", get_tHeroLife, set_tHeroLife),
			new LuaField("tHeroPhyAtt", get_tHeroPhyAtt, set_tHeroPhyAtt),
			new LuaField("tHeroMagAtt", get_tHeroMagAtt, set_tHeroMagAtt),
			new LuaField("tHeroPhyDef", get_tHeroPhyDef, set_tHeroPhyDef),
			new LuaField("tHeroMagDef", get_tHeroMagDef, set_tHeroMagDef),
			new LuaField("tChangeCostId", get_tChangeCostId, set_tChangeCostId),
			new LuaField("tStrProfessionIcon", get_tStrProfessionIcon, set_tStrProfessionIcon),
			new LuaField("tMainHeroID", get_tMainHeroID, set_tMainHeroID),
			new LuaField("tNeedUserLv", get_tNeedUserLv, set_tNeedUserLv),
			new LuaField("tAttackFactor", get_tAttackFactor, set_tAttackFactor),
			new LuaField("tDefenceFactor", get_tDefenceFactor, set_tDefenceFactor),
			new LuaField("tLifeFactor", get_tLifeFactor, set_tLifeFactor),
			new LuaField("tAdjustFactor", get_tAdjustFactor, set_tAdjustFactor)
		};

		// Both tables must be fully built before this call, which binds them under the Lua name
		// ProfessionPro together with typeof(ProfessionPro) and typeof(object) as the last
		// argument.
		LuaScriptMgr.RegisterLib(L, "ProfessionPro", typeof(ProfessionPro), reg, fields, typeof(object));
	}


	/// <summary>
	/// The attribute lets ahead-of-time compiled builds create a native entry point that Lua can
	/// call back into, which is why every callback here is static. _CreateProfessionPro chooses a
	/// constructor by argument count: for example, ProfessionPro.New() builds a default instance,
	/// ProfessionPro.New("7") passes "7" to the string constructor, and any other count raises a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateProfessionPro(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which at entry to the callback is
		// the number of arguments.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ProfessionPro obj = new ProfessionPro();
			// The new instance is the single result counted by the return 1 below.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Exactly one argument is accepted on this branch, so a key followed by any extra
			// value falls through to the error.
			string key = LuaScriptMgr.GetString(L, 1);
			ProfessionPro obj = new ProfessionPro(key);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached with two or more arguments; luaL_error raises a Lua error carrying this text.
		LuaDLL.luaL_error(L, "invalid arguments to method: ProfessionPro.New");
		// Zero means no results were pushed onto the stack.
		return 0;
	}

	/// <summary>
	/// Ignores every argument and returns exactly one value, the Type cached in classType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every get_ callback below follows this pattern. Slot 1 holds the object and is cast to
	/// ProfessionPro. A null result is reported with one of two messages; otherwise the member is
	/// pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// GetLuaObject returns object. The explicit cast leaves a null as null, but throws
		// InvalidCastException if slot 1 maps to an object of an unrelated type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		// A missing object is classified by the Lua type in slot 1. A table gives the
		// unknown-member message; any other value, such as nil, a number or a string, gives the
		// nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error whose text is this message.
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// tId is a plain int, so it goes out through Push rather than PushValue.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	/// <summary>
	/// Returns the tName string through Push, using the same object lookup and two-way error
	/// message as get_tId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	/// <summary>
	/// tAttackType is an int member and is pushed with Push, the same path as tId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackType);
		return 1;
	}

	/// <summary>
	/// tExcludeGemType is another int member; its setter reads the value back through GetNumber and
	/// an Int32 cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExcludeGemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExcludeGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExcludeGemType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExcludeGemType);
		return 1;
	}

	/// <summary>
	/// This is the first of twenty ObscuredInt getters: the five base stats, and the tInte, tM and
	/// tHero groups of five each. All of them push with PushValue, while the int and string getters
	/// use Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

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

		// When editing, keep PushValue here, matching the nineteen other ObscuredInt getters in
		// this file.
		LuaScriptMgr.PushValue(L, obj.tLife);
		return 1;
	}

	/// <summary>
	/// tPhyAtt is an ObscuredInt member, pushed with PushValue like tLife.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPhyAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhyAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhyAtt on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tPhyAtt);
		return 1;
	}

	/// <summary>
	/// tMagAtt is read the same way as tPhyAtt; only the member and the names in the error messages
	/// differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMagAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagAtt on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMagAtt);
		return 1;
	}

	/// <summary>
	/// tPhyDef is an ObscuredInt member; a null object yields the error text naming tPhyDef.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPhyDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhyDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhyDef on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tPhyDef);
		return 1;
	}

	/// <summary>
	/// tMagDef closes the first group of five ObscuredInt stats, all of which use PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMagDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagDef on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMagDef);
		return 1;
	}

	/// <summary>
	/// Opens the tInte group of five ObscuredInt members. Each is pushed with PushValue and
	/// assigned back through GetNetObject in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInteLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInteLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInteLife on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tInteLife);
		return 1;
	}

	/// <summary>
	/// tIntePhyAtt is an ObscuredInt member, pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIntePhyAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIntePhyAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIntePhyAtt on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tIntePhyAtt);
		return 1;
	}

	/// <summary>
	/// tInteMagAtt is an ObscuredInt member; the object is looked up in slot 1 as in every getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInteMagAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInteMagAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInteMagAtt on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tInteMagAtt);
		return 1;
	}

	/// <summary>
	/// tIntePhyDef is an ObscuredInt member, read and pushed exactly like tInteMagAtt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIntePhyDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIntePhyDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIntePhyDef on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tIntePhyDef);
		return 1;
	}

	/// <summary>
	/// tInteMagDef is the last of the tInte group, also pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInteMagDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInteMagDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInteMagDef on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tInteMagDef);
		return 1;
	}

	/// <summary>
	/// Opens the tM group of five ObscuredInt members: tMLife, tMPAttack, tMMAttack, tMPDefence and
	/// tMMDefence.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMLife on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMLife);
		return 1;
	}

	/// <summary>
	/// tMPAttack is an ObscuredInt member, pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMPAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMPAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMPAttack on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMPAttack);
		return 1;
	}

	/// <summary>
	/// tMMAttack is an ObscuredInt member; the error branches name tMMAttack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMMAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMMAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMMAttack on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMMAttack);
		return 1;
	}

	/// <summary>
	/// tMPDefence is an ObscuredInt member, pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMPDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMPDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMPDefence on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMPDefence);
		return 1;
	}

	/// <summary>
	/// tMMDefence closes the tM group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMMDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMMDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMMDefence on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMMDefence);
		return 1;
	}

	/// <summary>
	/// tStrCanLearnSp is a string pushed with Push. It is a separate member from canLearnSpList,
	/// and neither setter in this file updates the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrCanLearnSp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrCanLearnSp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrCanLearnSp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrCanLearnSp);
		return 1;
	}

	/// <summary>
	/// canLearnSpList is the only array member; PushArray hands its int[] to Lua, and this is the
	/// only getter that uses PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canLearnSpList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canLearnSpList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canLearnSpList on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.canLearnSpList);
		return 1;
	}

	/// <summary>
	/// Opens the tHero group of five ObscuredInt members, pushed with PushValue like the other stat
	/// groups.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroLife on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tHeroLife);
		return 1;
	}

	/// <summary>
	/// tHeroPhyAtt is an ObscuredInt member, pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroPhyAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroPhyAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroPhyAtt on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tHeroPhyAtt);
		return 1;
	}

	/// <summary>
	/// tHeroMagAtt is an ObscuredInt member; a table in slot 1 with no mapped object yields the
	/// unknown-member message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroMagAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroMagAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroMagAtt on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tHeroMagAtt);
		return 1;
	}

	/// <summary>
	/// tHeroPhyDef is an ObscuredInt member, pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroPhyDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroPhyDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroPhyDef on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tHeroPhyDef);
		return 1;
	}

	/// <summary>
	/// tHeroMagDef is the last ObscuredInt getter in the file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroMagDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroMagDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroMagDef on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tHeroMagDef);
		return 1;
	}

	/// <summary>
	/// tChangeCostId is a plain int pushed with Push. This getter and the nine other int getters
	/// return the value with no conversion in this file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChangeCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChangeCostId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChangeCostId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChangeCostId);
		return 1;
	}

	/// <summary>
	/// tStrProfessionIcon is the third string member, after tName and tStrCanLearnSp, and is pushed
	/// with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrProfessionIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrProfessionIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrProfessionIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrProfessionIcon);
		return 1;
	}

	/// <summary>
	/// tMainHeroID is an int member, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMainHeroID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMainHeroID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMainHeroID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMainHeroID);
		return 1;
	}

	/// <summary>
	/// tNeedUserLv is an int member, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedUserLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedUserLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNeedUserLv);
		return 1;
	}

	/// <summary>
	/// tAttackFactor is the first of four int factor members, all pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackFactor);
		return 1;
	}

	/// <summary>
	/// tDefenceFactor is an int member, read the same way as tAttackFactor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDefenceFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDefenceFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDefenceFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDefenceFactor);
		return 1;
	}

	/// <summary>
	/// tLifeFactor is an int member, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLifeFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLifeFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLifeFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLifeFactor);
		return 1;
	}

	/// <summary>
	/// tAdjustFactor is the last getter; like the other three factor members, it is an int pushed
	/// with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAdjustFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAdjustFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAdjustFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAdjustFactor);
		return 1;
	}

	/// <summary>
	/// Every set_ callback below follows this pattern. The object comes from slot 1 with the same
	/// null checks as the getters, the new value is read from slot 3 (slot 2 is never read), and 0
	/// is returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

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

		// If GetNumber yields a fractional value, the Int32 cast truncates it toward zero, so 3.7
		// stores 3 and -3.7 stores -3.
		obj.tId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns tName from the string in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// The string read from slot 3 is assigned with no check on length or content.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// tAttackType is written through GetNumber and an Int32 cast, so any fractional part of the
	/// Lua number is dropped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttackType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackType on a nil value");
			}
		}

		obj.tAttackType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// tExcludeGemType follows the same int path as tAttackType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExcludeGemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExcludeGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExcludeGemType on a nil value");
			}
		}

		obj.tExcludeGemType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This is the first of twenty ObscuredInt setters. Each fetches slot 3 as a CLR object of that
	/// type through GetNetObject, then casts it to the member's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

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

		// The cast throws InvalidCastException if GetNetObject hands back an object of another
		// runtime type.
		obj.tLife = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tPhyAtt is assigned from slot 3 through GetNetObject and the ObscuredInt cast, like tLife.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPhyAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhyAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhyAtt on a nil value");
			}
		}

		obj.tPhyAtt = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tMagAtt is written the same way as tPhyAtt; only the member and the message names differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMagAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagAtt on a nil value");
			}
		}

		obj.tMagAtt = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tPhyDef is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPhyDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhyDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhyDef on a nil value");
			}
		}

		obj.tPhyDef = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tMagDef is the last of the base stat setters, all of which use GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMagDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagDef on a nil value");
			}
		}

		obj.tMagDef = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// Opens the tInte setters. Each reads slot 3 with typeof(ObscuredInt) as the requested type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInteLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInteLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInteLife on a nil value");
			}
		}

		obj.tInteLife = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tIntePhyAtt is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIntePhyAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIntePhyAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIntePhyAtt on a nil value");
			}
		}

		obj.tIntePhyAtt = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tInteMagAtt is assigned through the same GetNetObject call and cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInteMagAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInteMagAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInteMagAtt on a nil value");
			}
		}

		obj.tInteMagAtt = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tIntePhyDef is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIntePhyDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIntePhyDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIntePhyDef on a nil value");
			}
		}

		obj.tIntePhyDef = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tInteMagDef closes the tInte setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInteMagDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInteMagDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInteMagDef on a nil value");
			}
		}

		obj.tInteMagDef = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// Opens the tM setters. The null-object checks run before slot 3 is read, in the same order as
	/// in every setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMLife on a nil value");
			}
		}

		obj.tMLife = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tMPAttack is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMPAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMPAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMPAttack on a nil value");
			}
		}

		obj.tMPAttack = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tMMAttack is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMMAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMMAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMMAttack on a nil value");
			}
		}

		obj.tMMAttack = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tMPDefence is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMPDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMPDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMPDefence on a nil value");
			}
		}

		obj.tMPDefence = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tMMDefence is the last of the tM setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMMDefence(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMMDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMMDefence on a nil value");
			}
		}

		obj.tMMDefence = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// Replaces the tStrCanLearnSp string. canLearnSpList is left as it was, because this setter
	/// writes only this one member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrCanLearnSp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrCanLearnSp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrCanLearnSp on a nil value");
			}
		}

		obj.tStrCanLearnSp = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the canLearnSpList array with one read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canLearnSpList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canLearnSpList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canLearnSpList on a nil value");
			}
		}

		// GetArrayNumber<Int32> reads slot 3 as an int array. The member is reassigned, so code
		// still holding the previous array reference keeps seeing the previous array.
		obj.canLearnSpList = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}

	/// <summary>
	/// Opens the tHero setters, which mirror the tHero getters but read slot 3 through
	/// GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroLife on a nil value");
			}
		}

		obj.tHeroLife = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tHeroPhyAtt is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroPhyAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroPhyAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroPhyAtt on a nil value");
			}
		}

		obj.tHeroPhyAtt = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tHeroMagAtt is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroMagAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroMagAtt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroMagAtt on a nil value");
			}
		}

		obj.tHeroMagAtt = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tHeroPhyDef is assigned from slot 3 as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroPhyDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroPhyDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroPhyDef on a nil value");
			}
		}

		obj.tHeroPhyDef = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tHeroMagDef is the last ObscuredInt setter in the file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroMagDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroMagDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroMagDef on a nil value");
			}
		}

		obj.tHeroMagDef = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// tChangeCostId is assigned through GetNumber and an Int32 cast; for example, a Lua value of
	/// 12.5 stores 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChangeCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChangeCostId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChangeCostId on a nil value");
			}
		}

		obj.tChangeCostId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// tStrProfessionIcon is assigned from the string in slot 3, the same path as tName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrProfessionIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrProfessionIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrProfessionIcon on a nil value");
			}
		}

		obj.tStrProfessionIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// tMainHeroID is assigned through the truncating Int32 cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMainHeroID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMainHeroID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMainHeroID on a nil value");
			}
		}

		obj.tMainHeroID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// tNeedUserLv is assigned through the Int32 cast; a fractional value such as 9.99 stores 9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedUserLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedUserLv on a nil value");
			}
		}

		obj.tNeedUserLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// tAttackFactor is the first of four factor setters, all of which truncate to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttackFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackFactor on a nil value");
			}
		}

		obj.tAttackFactor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// tDefenceFactor is assigned the same way as tAttackFactor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDefenceFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDefenceFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDefenceFactor on a nil value");
			}
		}

		obj.tDefenceFactor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// tLifeFactor is assigned through GetNumber and the Int32 cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLifeFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLifeFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLifeFactor on a nil value");
			}
		}

		obj.tLifeFactor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// tAdjustFactor is the last setter; it returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAdjustFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ProfessionPro obj = (ProfessionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAdjustFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAdjustFactor on a nil value");
			}
		}

		obj.tAdjustFactor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// An instance call: CheckArgsCount requires exactly one value, the receiver, so scripts call
	/// obj:GetKey(), since colon syntax supplies obj as that first argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads the receiver from slot 1 and is given the class name
		// "ProfessionPro".
		ProfessionPro obj = (ProfessionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ProfessionPro");
		System.Object o = obj.GetKey();
		// PushVarObject is used because the key's static type is System.Object.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// A static lookup: the single argument is the id itself with no receiver, so scripts call
	/// ProfessionPro.GetProfessionProById(5) with a dot. Calling it with a colon adds a receiver
	/// and fails the one-argument check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProfessionProById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Int32 cast drops any fraction, so an id of 5.9 looks up 5.
		System.Int32 id = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		ProfessionPro o = ProfessionPro.GetProfessionProById(id);
		// Whatever GetProfessionProById returns is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two values are required, the receiver in slot 1 and the data string in slot 2, so
		// obj:SetData(text) passes this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ProfessionPro obj = (ProfessionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ProfessionPro");
		// Slot 2 is read with GetLuaString, a different reader from the GetString used by New and
		// the string setters.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Returns 0 because nothing is pushed back to Lua; the effect of the call stays on obj.
		return 0;
	}
}
