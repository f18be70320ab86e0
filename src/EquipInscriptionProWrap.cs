/*
 * Exposes the C# EquipInscriptionPro class to Lua scripts. Register builds a table of callable
 * methods and a table of named fields, where each field pairs a getter callback with a setter
 * callback or null, and passes both to LuaScriptMgr.RegisterLib under the Lua name
 * EquipInscriptionPro. Each callback takes the Lua state, reads its arguments from the Lua stack,
 * converts them to C# values, and then reads, writes or calls the matching EquipInscriptionPro
 * member. It returns the number of results it pushed. The only shared state is the static
 * classType returned by GetClassType, and Register must run on a state before any script there can
 * reach these callbacks.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members. Each callback has the LuaCSFunction shape: it takes the state pointer
/// and returns how many values it left on the stack as results.
/// </summary>
public class EquipInscriptionProWrap
{
	/// <summary>
	/// Builds fresh method and field tables on each call and registers them on the state L, so it
	/// runs once per Lua state that should see EquipInscriptionPro.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps Lua method names to callbacks. Scripts look these up by exact string, so renaming
		// an entry changes what they must call. New maps to _CreateEquipInscriptionPro, so scripts
		// construct with EquipInscriptionPro.New(...).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetEquipInscriptionProListById", GetEquipInscriptionProListById),
			new LuaMethod("GetEquipInsciptionSoulProListByPosition", GetEquipInsciptionSoulProListByPosition),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateEquipInscriptionPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Pairs each Lua field name with a getter and an optional setter. EquipInscriptionSoulNum,
		// AttrId, AttrValue and AttrFactor have a null setter, so Lua gets no callback for writing
		// them. Every other entry has both callbacks, and its setter writes straight into the
		// member of the same name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("EquipInscriptionSoulNum", get_EquipInscriptionSoulNum, null),
			new LuaField("tInscriptionId", get_tInscriptionId, set_tInscriptionId),
			new LuaField("tNeedUserLv", get_tNeedUserLv, set_tNeedUserLv),
			new LuaField("tNextInscId", get_tNextInscId, set_tNextInscId),
			new LuaField("tConsumeId", get_tConsumeId, set_tConsumeId),
			new LuaField("tEquipGarde", get_tEquipGarde, set_tEquipGarde),
			new LuaField("tProfession", get_tProfession, set_tProfession),
			new LuaField("tPosition", get_tPosition, set_tPosition),
			new LuaField("tAttId", get_tAttId, set_tAttId),
			new LuaField("tAttValue", get_tAttValue, set_tAttValue),
			new LuaField("tAttFactor", get_tAttFactor, set_tAttFactor),
			new LuaField("tStarSoul_1", get_tStarSoul_1, set_tStarSoul_1),
			new LuaField("tStarSoul_2", get_tStarSoul_2, set_tStarSoul_2),
			new LuaField("tStarSoul_3", get_tStarSoul_3, set_tStarSoul_3),
			new LuaField("tStarSoul_4", get_tStarSoul_4, set_tStarSoul_4),
			new LuaField("tStarSoul_5", get_tStarSoul_5, set_tStarSoul_5),
			new LuaField("tStarSoul_6", get_tStarSoul_6, set_tStarSoul_6),
			new LuaField("tStarSoul_7", get_tStarSoul_7, set_tStarSoul_7),
			new LuaField("tStarSoul_8", get_tStarSoul_8, set_tStarSoul_8),
			new LuaField("tStarSoul_9", get_tStarSoul_9, set_tStarSoul_9),
			new LuaField("tStarSoul_10", get_tStarSoul_10, set_tStarSoul_10),
			new LuaField("tStarSoul_11", get_tStarSoul_11, set_tStarSoul_11),
			new LuaField("tStarSoul_12", get_tStarSoul_12, set_tStarSoul_12),
			new LuaField("tStarSoulList", get_tStarSoulList, set_tStarSoulList),
			new LuaField("tStrLayerName", get_tStrLayerName, set_tStrLayerName),
			new LuaField("frontEquipInscriptionPro", get_frontEquipInscriptionPro, set_frontEquipInscriptionPro),
			new LuaField("nextEquipInscriptionPro", get_nextEquipInscriptionPro, set_nextEquipInscriptionPro),
			new LuaField("AttrId", get_AttrId, null),
			new LuaField("AttrValue", get_AttrValue, null),
			new LuaField("AttrFactor", get_AttrFactor, null),
		};

		// Hands both tables to RegisterLib under the Lua name EquipInscriptionPro, with
		// typeof(object) as the base type argument. The lib name string is what scripts use to
		// reach New and the static methods.
		LuaScriptMgr.RegisterLib(L, "EquipInscriptionPro", typeof(EquipInscriptionPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Computed once and shared by every state this class is registered on. GetClassType pushes it
	/// as is.
	/// </summary>
	static Type classType = typeof(EquipInscriptionPro);

	/// <summary>
	/// Backs EquipInscriptionPro.New in Lua: it branches on the argument count to the parameterless
	/// or the string constructor, pushes the new object and returns one result. The attribute marks
	/// the method as a native-callable callback, which ahead-of-time compiled runtimes need in
	/// order to invoke it through the LuaCSFunction delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int _CreateEquipInscriptionPro(IntPtr L)
	{
		// For a freshly called function, lua_gettop is the number of arguments it received: New()
		// gives 0 and New("x") gives 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// No arguments selects the parameterless constructor.
			EquipInscriptionPro obj = new EquipInscriptionPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument in slot 1 is converted through LuaScriptMgr.GetString and passed
			// to the one-parameter constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			EquipInscriptionPro obj = new EquipInscriptionPro(arg0);
			// Leaves the new object on the stack as the one result, matching the return of 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments raise a Lua error naming EquipInscriptionPro.New. In the Lua C
			// API, luaL_error does not return normally, so control leaves through Lua's error
			// mechanism.
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipInscriptionPro.New");
		}
		
		// Only closes the method's code paths; on every branch above, either a result is returned
		// or the error is raised first.
		return 0;
	}

	/// <summary>
	/// Reads no arguments, so any passed are ignored. It always pushes the cached System.Type and
	/// returns that single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int  GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);

		return 1;
	}

	/// <summary>
	/// Reads the static EquipInscriptionPro.EquipInscriptionSoulNum without touching the stack, so
	/// the value is the same whichever object or table indexed it. No setter is registered for this
	/// name.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_EquipInscriptionSoulNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, EquipInscriptionPro.EquipInscriptionSoulNum);
		return 1;
	}

	/// <summary>
	/// Every instance getter below follows this shape: find the C# object for slot 1, raise a Lua
	/// error if there is none, otherwise push one member and return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tInscriptionId(IntPtr L)
	{
		// On a field read the indexed value sits in slot 1. The key is not inspected, because each
		// getter is bound to exactly one name in the field table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast rather than as: an object of some other type throws InvalidCastException
		// here instead of reaching the null check.
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		// With no object found, the Lua type of slot 1 picks the message. A table gets the
		// unknown-member text, and anything else, such as nil, gets the nil-index text.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInscriptionId");
			}
			else
			{
				// luaL_error raises the Lua error and, per the Lua C API, does not return to this
				// method, so the push below is not reached on this path.
				LuaDLL.luaL_error(L, "attempt to index tInscriptionId on a nil value");
			}
		}

		// Push picks the overload that matches the member's C# type and converts the value to its
		// Lua form.
		LuaScriptMgr.Push(L, obj.tInscriptionId);
		// One result: the field's current value.
		return 1;
	}

	/// <summary>
	/// Same lookup and error texts as get_tInscriptionId, with the name tNeedUserLv in both
	/// messages.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tNeedUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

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
	/// Reads tNextInscId. Errors here name tNextInscId, so a script failure shows which field
	/// access caused it.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tNextInscId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNextInscId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNextInscId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNextInscId);
		return 1;
	}

	/// <summary>
	/// Reads tConsumeId with the same two-way error choice between a table and any other value in
	/// slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeId);
		return 1;
	}

	/// <summary>
	/// Reads tEquipGarde. The Lua name is spelled exactly like the C# member, because the field
	/// table registers it that way.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tEquipGarde(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipGarde");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipGarde on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEquipGarde);
		return 1;
	}

	/// <summary>
	/// Reads tProfession. Its setter later stores through an int cast, so a value written from Lua
	/// comes back as a whole number.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tProfession);
		return 1;
	}

	/// <summary>
	/// Reads tPosition. This is a stored field, separate from the position argument that
	/// GetEquipInsciptionSoulProListByPosition receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPosition);
		return 1;
	}

	/// <summary>
	/// Reads tAttId, the settable field, which is distinct from the read-only AttrId getter further
	/// down.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttId);
		return 1;
	}

	/// <summary>
	/// Reads tAttValue, which is distinct from the read-only AttrValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttValue);
		return 1;
	}

	/// <summary>
	/// Reads tAttFactor, which is distinct from the read-only AttrFactor.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttFactor);
		return 1;
	}

	/// <summary>
	/// The twelve tStarSoul_N getters differ only in the member read and in the name inside their
	/// error texts. Each is its own entry in the field table, apart from tStarSoulList.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_1);
		return 1;
	}

	/// <summary>
	/// Second of the tStarSoul_N getters. The numeric suffix in the Lua name matches the C# member
	/// one to one.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_4 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_5 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_5);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_6 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_6);
		return 1;
	}

	/// <summary>
	/// Seventh tStarSoul_N getter, with the same stack use as the others: object in slot 1 and one
	/// pushed result.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_7(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_7");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_7 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_7);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_8(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_8");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_8 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_8);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_9(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_9");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_9 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_9);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_10(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_10");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_10 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_10);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_11(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_11");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_11 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_11);
		return 1;
	}

	/// <summary>
	/// Last of the numbered star soul getters. Higher suffixes have no field entry, so indexing
	/// them does not reach any getter here.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoul_12(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_12");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_12 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarSoul_12);
		return 1;
	}

	/// <summary>
	/// Returns the list member rather than a single number, so the push call below differs from the
	/// numbered getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStarSoulList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoulList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoulList on a nil value");
			}
		}

		// Pushes the List<int> through PushObject, the same call New uses for a fresh
		// EquipInscriptionPro, rather than a typed Push overload. The setter reads it back with
		// GetNetObject as a List<int>.
		LuaScriptMgr.PushObject(L, obj.tStarSoulList);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrLayerName. Its setter fills it through GetString.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_tStrLayerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLayerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLayerName on a nil value");
			}
		}

		// For this member, Push resolves to the string overload, so the script receives a Lua
		// string.
		LuaScriptMgr.Push(L, obj.tStrLayerName);
		return 1;
	}

	/// <summary>
	/// front and next each hold another EquipInscriptionPro, letting scripts walk from one object
	/// to a linked one.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_frontEquipInscriptionPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frontEquipInscriptionPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frontEquipInscriptionPro on a nil value");
			}
		}

		// The linked object is pushed as a C# object through PushObject, just as New pushes what
		// it creates.
		LuaScriptMgr.PushObject(L, obj.frontEquipInscriptionPro);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_nextEquipInscriptionPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextEquipInscriptionPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextEquipInscriptionPro on a nil value");
			}
		}

		// Same handling as the front link but for nextEquipInscriptionPro. The setter below
		// accepts only an EquipInscriptionPro back.
		LuaScriptMgr.PushObject(L, obj.nextEquipInscriptionPro);
		return 1;
	}

	/// <summary>
	/// AttrId, AttrValue and AttrFactor are registered without setters, so these getters are their
	/// only entry from Lua in this registration. They read the AttrId, AttrValue and AttrFactor
	/// members, not tAttId, tAttValue or tAttFactor.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_AttrId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrId on a nil value");
			}
		}

		// The value comes from the object's AttrId member at the moment of the read.
		LuaScriptMgr.Push(L, obj.AttrId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_AttrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrValue on a nil value");
			}
		}

		// Pushes AttrValue with the same one-result contract as the other getters.
		LuaScriptMgr.Push(L, obj.AttrValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int get_AttrFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrFactor on a nil value");
			}
		}

		// Pushes AttrFactor, the last of the read-only members in the field table.
		LuaScriptMgr.Push(L, obj.AttrFactor);
		return 1;
	}
	
	/// <summary>
	/// Setters repeat the getters' lookup and error path, then write. For an assignment obj.name =
	/// v, Lua passes the object in slot 1, the key in slot 2 and the value in slot 3, so every
	/// setter reads slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tInscriptionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInscriptionId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInscriptionId on a nil value");
			}
		}

		// GetNumber yields a double, and the int cast drops any fraction toward zero: 3.7 stores 3
		// and -3.7 stores -3. Returning 0 tells Lua the assignment produces no results.
		obj.tInscriptionId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tNeedUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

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

		// Same conversion for tNeedUserLv: writing 30 stores 30, and writing 30.9 also stores 30.
		obj.tNeedUserLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tNextInscId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNextInscId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNextInscId on a nil value");
			}
		}

		// Writing obj.tNextInscId = 1002.5 from Lua stores 1002, because the fraction is truncated
		// before assignment.
		obj.tNextInscId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

		// tConsumeId takes the truncated value too, so a number read back from Lua may differ from
		// what was written when that number had a fraction.
		obj.tConsumeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tEquipGarde(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipGarde");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipGarde on a nil value");
			}
		}

		// Stores tEquipGarde through the same slot 3 number read and int cast.
		obj.tEquipGarde = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		// Stores tProfession. A negative input such as -1.5 becomes -1 through truncation toward
		// zero.
		obj.tProfession = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosition on a nil value");
			}
		}

		// Stores tPosition from slot 3. This does not itself call
		// GetEquipInsciptionSoulProListByPosition.
		obj.tPosition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}

		// Writes tAttId only. The read-only AttrId getter reads a different member, so this
		// assignment does not go through it.
		obj.tAttId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttValue on a nil value");
			}
		}

		// Writes tAttValue with the same int truncation, for example 7.99 becomes 7.
		obj.tAttValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttFactor on a nil value");
			}
		}

		// Writes tAttFactor. As with the others, a fractional Lua number loses its fraction here.
		obj.tAttFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The twelve tStarSoul_N setters differ only in the member written and the name in their
	/// errors, and each truncates slot 3 to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_1 on a nil value");
			}
		}

		// For example, obj.tStarSoul_1 = 4 stores 4, while 4.5 also stores 4.
		obj.tStarSoul_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_2 on a nil value");
			}
		}

		obj.tStarSoul_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_3 on a nil value");
			}
		}

		obj.tStarSoul_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_4 on a nil value");
			}
		}

		obj.tStarSoul_4 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_5 on a nil value");
			}
		}

		// Fifth numbered setter. It does not touch tStarSoulList, which is set only through its
		// own entry.
		obj.tStarSoul_5 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_6 on a nil value");
			}
		}

		obj.tStarSoul_6 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_7(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_7");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_7 on a nil value");
			}
		}

		obj.tStarSoul_7 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_8(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_8");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_8 on a nil value");
			}
		}

		obj.tStarSoul_8 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_9(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_9");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_9 on a nil value");
			}
		}

		obj.tStarSoul_9 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_10(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_10");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_10 on a nil value");
			}
		}

		obj.tStarSoul_10 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_11(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_11");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_11 on a nil value");
			}
		}

		obj.tStarSoul_11 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoul_12(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoul_12");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoul_12 on a nil value");
			}
		}

		// Last numbered setter. No field entry exists for a higher suffix, so assigning
		// tStarSoul_13 from Lua reaches none of these callbacks.
		obj.tStarSoul_12 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStarSoulList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarSoulList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarSoulList on a nil value");
			}
		}

		// Slot 3 is fetched by GetNetObject with the List<int> type and then cast, so the script
		// must assign a C# List<int> object, such as one obtained from the tStarSoulList getter. A
		// value of another type fails the cast.
		obj.tStarSoulList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_tStrLayerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLayerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLayerName on a nil value");
			}
		}

		// Stores the string conversion of slot 3 from GetString, the same helper New uses for its
		// single argument.
		obj.tStrLayerName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_frontEquipInscriptionPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frontEquipInscriptionPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frontEquipInscriptionPro on a nil value");
			}
		}

		// Fetches slot 3 with the EquipInscriptionPro type, so an object made by New or read from
		// another link can be stored here.
		obj.frontEquipInscriptionPro = (EquipInscriptionPro)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipInscriptionPro));
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int set_nextEquipInscriptionPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextEquipInscriptionPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextEquipInscriptionPro on a nil value");
			}
		}

		// Sets only nextEquipInscriptionPro on obj, the same way the front link setter above sets
		// only frontEquipInscriptionPro.
		obj.nextEquipInscriptionPro = (EquipInscriptionPro)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipInscriptionPro));
		return 0;
	}

	/// <summary>
	/// An instance call: CheckArgsCount(L, 2) expects self plus one argument, so scripts use colon
	/// syntax obj:SetData(s), which places obj in slot 1 and s in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Resolves self through GetNetObjectSelf with the type name, unlike the GetLuaObject
		// lookup the field callbacks use, and the result is cast to EquipInscriptionPro.
		EquipInscriptionPro obj = (EquipInscriptionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipInscriptionPro");
		// The data argument is read with GetLuaString, while New and the tStrLayerName setter read
		// strings with GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed back, so a Lua caller sees no return value.
		return 0;
	}

	/// <summary>
	/// Static on the C# side: the single argument is the id and there is no self. Scripts call
	/// EquipInscriptionPro.GetEquipInscriptionProListById(id) with a dot, because a colon call
	/// would pass two arguments and fail the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int GetEquipInscriptionProListById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated like the setter values, so 5.9 looks up id 5.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.List<EquipInscriptionPro> o = EquipInscriptionPro.GetEquipInscriptionProListById(arg0);
		// The returned List<EquipInscriptionPro> goes to Lua as a C# object through PushObject,
		// giving one result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// An instance method with one argument: obj:GetEquipInsciptionSoulProListByPosition(p) gives
	/// slot 1 the object and slot 2 the position, two arguments in all, as CheckArgsCount requires.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int GetEquipInsciptionSoulProListByPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipInscriptionPro obj = (EquipInscriptionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipInscriptionPro");
		// The position is truncated to int before the call, so 2.0 and 2.6 both ask for position
		// 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<EquipInsciptionSoulPro> o = obj.GetEquipInsciptionSoulProListByPosition(arg0);
		// Pushes the List<EquipInsciptionSoulPro> for that position as a single object result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only self, so the call looks like obj:GetKey() with one argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof (LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipInscriptionPro obj = (EquipInscriptionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipInscriptionPro");
		object o = obj.GetKey();
		// GetKey's result is typed object, so it goes through PushVarObject rather than a typed
		// Push overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
