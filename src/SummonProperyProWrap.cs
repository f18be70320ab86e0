/*
 * Exposes SummonProperyPro to Lua scripts as a library of the same name. Register builds a table
 * of four callable methods and twenty-three field accessor pairs, then hands them to
 * LuaScriptMgr.RegisterLib. Every callback receives the Lua state pointer, reads its arguments
 * from fixed stack slots and returns how many results it pushed. Field accessors find the instance
 * in slot 1, and setters take the new value from slot 3. Scripts create instances through New,
 * then read and write fields or call GetKey and SetData on them. The only state the callbacks
 * share is the cached class type.
 */
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus one static field, so there is no per-instance state, and the
/// empty constructor below has nothing to set up.
/// </summary>
public class SummonProperyProWrap
{
	public SummonProperyProWrap() {}
	/// <summary>
	/// Evaluated once, when the class is first used, so GetClassType returns the same System.Type
	/// object on every call.
	/// </summary>
	static System.Type classType = typeof(SummonProperyPro);

	/// <summary>
	/// Must run against a live Lua state before any script uses SummonProperyPro. The string names
	/// in these tables are the script-facing API, so renaming a string changes what scripts must
	/// write, while the C# members keep their names.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Lua names map to callbacks. "New" is bound to _CreateSummonProperyPro, while the other
		// three keep the names of the methods they call.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSummonProperyPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry supplies both a getter and a setter, so each of these fields is writable
		// from Lua as well as readable. Removing a setter here would make assignment from scripts
		// go unhandled by this class.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tLife", get_tLife, set_tLife),
			new LuaField("tLifePer", get_tLifePer, set_tLifePer),
			new LuaField("tPhysicsAttack", get_tPhysicsAttack, set_tPhysicsAttack),
			new LuaField("tPhysicsAttackPer", get_tPhysicsAttackPer, set_tPhysicsAttackPer),
			new LuaField("tMagicAttack", get_tMagicAttack, set_tMagicAttack),
			new LuaField("tMagicAttackPer", get_tMagicAttackPer, set_tMagicAttackPer),
			new LuaField("tPhysicsDefence", get_tPhysicsDefence, set_tPhysicsDefence),
			new LuaField("tPhysicsDefencePer", get_tPhysicsDefencePer, set_tPhysicsDefencePer),
			new LuaField("tMagicDefence", get_tMagicDefence, set_tMagicDefence),
			new LuaField("tMagicDefencePer", get_tMagicDefencePer, set_tMagicDefencePer),
			new LuaField("tCricitalValue", get_tCricitalValue, set_tCricitalValue),
			new LuaField("tCricital", get_tCricital, set_tCricital),
			new LuaField("tBlocked", get_tBlocked, set_tBlocked),
			new LuaField("tSkillCricital", get_tSkillCricital, set_tSkillCricital),
			new LuaField("tSkillBlocked", get_tSkillBlocked, set_tSkillBlocked),
			new LuaField("tHit", get_tHit, set_tHit),
			new LuaField("tDodge", get_tDodge, set_tDodge),
			new LuaField("tSkillHit", get_tSkillHit, set_tSkillHit),
			new LuaField("tSkillDodge", get_tSkillDodge, set_tSkillDodge),
			new LuaField("tBreakDefenceValue", get_tBreakDefenceValue, set_tBreakDefenceValue),
			new LuaField("tBreakDefence", get_tBreakDefence, set_tBreakDefence),
			new LuaField("tTough", get_tTough, set_tTough),
		};

		// The Lua library name equals the C# class name, spelling included, and typeof(object) is
		// given as the base type.
		LuaScriptMgr.RegisterLib(L, "SummonProperyPro", typeof(SummonProperyPro), methods, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this static method through a LuaCSFunction
	/// delegate, which ahead-of-time platforms need. Every callback in this class carries the
	/// attribute, and a new one must too.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSummonProperyPro(System.IntPtr L)
	{
		// lua_gettop returns how many arguments are on the stack, and the constructor is chosen by
		// that count alone, not by argument type. SummonProperyPro.New() gives 0, while
		// SummonProperyPro:New() puts the library table in slot 1 and so takes the one-argument
		// branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SummonProperyPro obj = new SummonProperyPro();
			// The new instance is left on the stack as the single result, matching return 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string and passed to the string constructor. What that string
			// must contain is up to SummonProperyPro itself.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			SummonProperyPro obj = new SummonProperyPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments end here. In standard Lua, luaL_error raises an error with this
		// message and does not return normally, so the return after it is not reached.
		LuaDLL.luaL_error(L, "invalid arguments to method: SummonProperyPro.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type as one result, letting scripts pass the class type back to
		// C# calls that expect a Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Runs when a script reads obj.tId. Slot 1 holds the value being indexed, and the getter
	/// pushes exactly one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so a managed object of some other class throws
		// InvalidCastException instead of reaching the null branch below.
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			// Distinguishes the two ways slot 1 can fail to yield an instance, so the message
			// tells the script author which mistake was made.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// A table in slot 1 means the name was looked up on a plain table, such as the
				// library table itself rather than an instance, so the message blames the member
				// name.
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				// Any other non-instance, nil included, is reported as indexing nil. In standard
				// Lua, luaL_error does not return, so the push below never runs with a null obj.
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// tId is the only field pushed with Push. Every other getter uses PushValue, and the
		// setters show tId as a plain int while the rest are ObscuredInt or ObscuredFloat.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}
	/// <summary>
	/// Reads tLife with the same slot-1 lookup and error messages as tId. Its setter stores an
	/// ObscuredInt, which leaves here through PushValue.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tLife(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tLife);
		return 1;
	}
	/// <summary>
	/// Reads tLifePer. Its setter types it as ObscuredFloat, unlike tLife, which is ObscuredInt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tLifePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLifePer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLifePer on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tLifePer);
		return 1;
	}
	/// <summary>
	/// Reads tPhysicsAttack, an ObscuredInt according to its setter, and returns one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tPhysicsAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tPhysicsAttack);
		return 1;
	}
	/// <summary>
	/// Reads tPhysicsAttackPer. This and the other "Per" fields are ObscuredFloat, while their base
	/// fields are ObscuredInt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tPhysicsAttackPer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsAttackPer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhysicsAttackPer on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tPhysicsAttackPer);
		return 1;
	}
	/// <summary>
	/// Reads tMagicAttack, an ObscuredInt per its setter. The null handling matches every other
	/// getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tMagicAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tMagicAttack);
		return 1;
	}
	/// <summary>
	/// Reads tMagicAttackPer, an ObscuredFloat, pushed through PushValue.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tMagicAttackPer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicAttackPer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicAttackPer on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMagicAttackPer);
		return 1;
	}
	/// <summary>
	/// Reads tPhysicsDefence, an ObscuredInt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tPhysicsDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tPhysicsDefence);
		return 1;
	}
	/// <summary>
	/// Reads tPhysicsDefencePer, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tPhysicsDefencePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsDefencePer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhysicsDefencePer on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tPhysicsDefencePer);
		return 1;
	}
	/// <summary>
	/// Reads tMagicDefence. It is the last of the five ObscuredInt fields: tLife, tPhysicsAttack,
	/// tMagicAttack, tPhysicsDefence and tMagicDefence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tMagicDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tMagicDefence);
		return 1;
	}
	/// <summary>
	/// Reads tMagicDefencePer, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tMagicDefencePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicDefencePer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicDefencePer on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tMagicDefencePer);
		return 1;
	}
	/// <summary>
	/// Reads tCricitalValue. From here to tTough every field is ObscuredFloat according to the
	/// setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tCricitalValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tCricitalValue);
		return 1;
	}
	/// <summary>
	/// Reads tCricital. The Lua name is spelled the same way in the field table and the error
	/// messages, so scripts must use this spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tCricital(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tCricital);
		return 1;
	}
	/// <summary>
	/// Reads tBlocked and pushes it as one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tBlocked(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		LuaScriptMgr.PushValue(L, obj.tBlocked);
		return 1;
	}
	/// <summary>
	/// Reads tSkillCricital, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSkillCricital(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillCricital");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillCricital on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tSkillCricital);
		return 1;
	}
	/// <summary>
	/// Reads tSkillBlocked, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSkillBlocked(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillBlocked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillBlocked on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tSkillBlocked);
		return 1;
	}
	/// <summary>
	/// Reads tHit. A nil object or a plain table in slot 1 raises the matching error before any
	/// value is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tHit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHit on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tHit);
		return 1;
	}
	/// <summary>
	/// Reads tDodge, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tDodge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDodge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDodge on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tDodge);
		return 1;
	}
	/// <summary>
	/// Reads tSkillHit, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSkillHit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillHit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillHit on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tSkillHit);
		return 1;
	}
	/// <summary>
	/// Reads tSkillDodge, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSkillDodge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillDodge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillDodge on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tSkillDodge);
		return 1;
	}
	/// <summary>
	/// Reads tBreakDefenceValue, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tBreakDefenceValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakDefenceValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakDefenceValue on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tBreakDefenceValue);
		return 1;
	}
	/// <summary>
	/// Reads tBreakDefence, an ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tBreakDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakDefence on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tBreakDefence);
		return 1;
	}
	/// <summary>
	/// Reads tTough, the last field in the table, and pushes one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tTough(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTough");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTough on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tTough);
		return 1;
	}
	/// <summary>
	/// Runs on assignment, as in obj.tId = v. Lua passes the object, the member name and the new
	/// value in slots 1 to 3, so the setter reads slot 3 and returns 0 because it pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		// GetNumber yields a double, and the (int) cast truncates toward zero: 7.9 stores 7 and
		// -2.5 stores -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Writes tLife, using the same instance check and messages as the getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tLife(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		// Unlike tId, this value is fetched with GetNetObject, which is asked for slot 3 as
		// ObscuredInt, and the result is then cast. Reading goes out through PushValue, so the two
		// directions use different LuaScriptMgr helpers.
		obj.tLife = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}
	/// <summary>
	/// Writes tLifePer from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tLifePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLifePer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLifePer on a nil value");
			}
		}

		// Fetches the value as ObscuredFloat, not ObscuredInt. Changing the field's type in
		// SummonProperyPro would require changing both the typeof argument and the cast here.
		obj.tLifePer = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tPhysicsAttack, an ObscuredInt, from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tPhysicsAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		obj.tPhysicsAttack = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}
	/// <summary>
	/// Writes tPhysicsAttackPer, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tPhysicsAttackPer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsAttackPer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhysicsAttackPer on a nil value");
			}
		}

		obj.tPhysicsAttackPer = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tMagicAttack, fetched as ObscuredInt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tMagicAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		obj.tMagicAttack = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}
	/// <summary>
	/// Writes tMagicAttackPer, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tMagicAttackPer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicAttackPer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicAttackPer on a nil value");
			}
		}

		obj.tMagicAttackPer = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tPhysicsDefence, fetched as ObscuredInt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tPhysicsDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		obj.tPhysicsDefence = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}
	/// <summary>
	/// Writes tPhysicsDefencePer, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tPhysicsDefencePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPhysicsDefencePer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPhysicsDefencePer on a nil value");
			}
		}

		obj.tPhysicsDefencePer = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tMagicDefence, fetched as ObscuredInt.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tMagicDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		obj.tMagicDefence = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}
	/// <summary>
	/// Writes tMagicDefencePer, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tMagicDefencePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMagicDefencePer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMagicDefencePer on a nil value");
			}
		}

		obj.tMagicDefencePer = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tCricitalValue. This and each later setter fetch slot 3 as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tCricitalValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		obj.tCricitalValue = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tCricital from slot 3 and returns no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tCricital(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		obj.tCricital = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tBlocked, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tBlocked(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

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

		obj.tBlocked = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tSkillCricital, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSkillCricital(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillCricital");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillCricital on a nil value");
			}
		}

		obj.tSkillCricital = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tSkillBlocked, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSkillBlocked(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillBlocked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillBlocked on a nil value");
			}
		}

		obj.tSkillBlocked = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tHit. A nil or a plain table in slot 1 raises an error before slot 3 is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tHit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHit on a nil value");
			}
		}

		obj.tHit = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tDodge, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tDodge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDodge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDodge on a nil value");
			}
		}

		obj.tDodge = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tSkillHit, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSkillHit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillHit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillHit on a nil value");
			}
		}

		obj.tSkillHit = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tSkillDodge, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSkillDodge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillDodge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillDodge on a nil value");
			}
		}

		obj.tSkillDodge = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tBreakDefenceValue, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tBreakDefenceValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakDefenceValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakDefenceValue on a nil value");
			}
		}

		obj.tBreakDefenceValue = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tBreakDefence, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tBreakDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreakDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreakDefence on a nil value");
			}
		}

		obj.tBreakDefence = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	/// <summary>
	/// Writes tTough, the last field, fetched as ObscuredFloat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tTough(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SummonProperyPro obj = (SummonProperyPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTough");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTough on a nil value");
			}
		}

		obj.tTough = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Exactly one argument, the instance, is required, so it must be called as obj:GetKey(). A
		// dot call without the instance fails this count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes the type name for its checks on slot 1, unlike the field
		// accessors, which use GetLuaObject with their own messages.
		SummonProperyPro obj = (SummonProperyPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SummonProperyPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject pushes it according to its runtime type as the
		// single result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Requires two arguments, the instance and one value, as in obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		SummonProperyPro obj = (SummonProperyPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SummonProperyPro");
		// Slot 2 is read as a Lua string and handed to SetData unchanged. The method pushes
		// nothing, so the script sees no return value.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
