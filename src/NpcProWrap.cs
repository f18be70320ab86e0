/*
 * Makes NpcPro objects usable from Lua scripts. Register installs a library named NpcPro with four
 * callable entries and 29 fields, and gives each field a static getter and setter callback. Each
 * callback takes the Lua state pointer, reads its arguments from the Lua stack, and returns how
 * many results it pushed back. Field callbacks first resolve stack slot 1 to an NpcPro and raise a
 * Lua error naming the field when that fails; setters then read the new value from slot 3.
 * Register must run on a state before any script calls NpcPro.New or reads these fields, because
 * only it binds the names to the callbacks.
 */
using System;
using LuaInterface;

/// <summary>
/// Every member that does work is static, so the Lua runtime can call the callbacks through the
/// delegates built in Register without any wrapper instance.
/// </summary>
public class NpcProWrap
{
	/// <summary>
	/// Empty constructor: creating a wrapper does nothing to registration or to any NpcPro.
	/// </summary>
	public NpcProWrap()
	{
	}

	/// <summary>
	/// The NpcPro Type is held once in a static field and pushed by GetClassType, so each call
	/// hands back the same Type object.
	/// </summary>
	private static Type classType = typeof(NpcPro);

	/// <summary>
	/// Builds the method table and the field table and passes both to LuaScriptMgr.RegisterLib. The
	/// strings in these tables are the exact keys scripts use. Renaming an entry changes the API
	/// that Lua sees even when the C# callback stays the same, so existing scripts that use the old
	/// key stop finding it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries. Scripts construct with NpcPro.New(...), which maps to _CreateNpcPro;
		// no C# method is called New. GetKey and SetData forward to the NpcPro instance methods of
		// the same names, and GetClassType returns the cached Type.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(NpcProWrap.GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(NpcProWrap.SetData)),
			new LuaMethod("New", new LuaCSFunction(NpcProWrap._CreateNpcPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(NpcProWrap.GetClassType))
		};
		// One entry per NpcPro member, 29 in all, each pairing a getter with a setter. Five of
		// them (tName, tPrefab, tGaine, tIcon, tSpecialAction) carry strings. The setters of the
		// other 24 convert the Lua value to int. A new NpcPro member is visible to Lua only after
		// it gets an entry here and both of its callbacks exist below.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(NpcProWrap.get_tId), new LuaCSFunction(NpcProWrap.set_tId)),
			new LuaField("tName", new LuaCSFunction(NpcProWrap.get_tName), new LuaCSFunction(NpcProWrap.set_tName)),
			new LuaField("tPrefab", new LuaCSFunction(NpcProWrap.get_tPrefab), new LuaCSFunction(NpcProWrap.set_tPrefab)),
			new LuaField("tGaine", new LuaCSFunction(NpcProWrap.get_tGaine), new LuaCSFunction(NpcProWrap.set_tGaine)),
			new LuaField("tIcon", new LuaCSFunction(NpcProWrap.get_tIcon), new LuaCSFunction(NpcProWrap.set_tIcon)),
			new LuaField("tScenseId", new LuaCSFunction(NpcProWrap.get_tScenseId), new LuaCSFunction(NpcProWrap.set_tScenseId)),
			new LuaField("tX", new LuaCSFunction(NpcProWrap.get_tX), new LuaCSFunction(NpcProWrap.set_tX)),
			new LuaField("tY", new LuaCSFunction(NpcProWrap.get_tY), new LuaCSFunction(NpcProWrap.set_tY)),
			new LuaField("tChat1", new LuaCSFunction(NpcProWrap.get_tChat1), new LuaCSFunction(NpcProWrap.set_tChat1)),
			new LuaField("tChat2", new LuaCSFunction(NpcProWrap.get_tChat2), new LuaCSFunction(NpcProWrap.set_tChat2)),
			new LuaField("tChat3", new LuaCSFunction(NpcProWrap.get_tChat3), new LuaCSFunction(NpcProWrap.set_tChat3)),
			new LuaField("tPanelId", new LuaCSFunction(NpcProWrap.get_tPanelId), new LuaCSFunction(NpcProWrap.set_tPanelId)),
			new LuaField("tCanBeAttacked", new LuaCSFunction(NpcProWrap.get_tCanBeAttacked), new LuaCSFunction(NpcProWrap.set_tCanBeAttacked)),
			new LuaField("tHp", new LuaCSFunction(NpcProWrap.get_tHp), new LuaCSFunction(NpcProWrap.set_tHp)),
			new LuaField("tShowCondition", new LuaCSFunction(NpcProWrap.get_tShowCondition), new LuaCSFunction(NpcProWrap.set_tShowCondition)),
			new LuaField("tShowConditionValue", new LuaCSFunction(NpcProWrap.get_tShowConditionValue), new LuaCSFunction(NpcProWrap.set_tShowConditionValue)),
			new LuaField("tAwayCondition", new LuaCSFunction(NpcProWrap.get_tAwayCondition), new LuaCSFunction(NpcProWrap.set_tAwayCondition)),
			new LuaField("tAwayConditionValue", new LuaCSFunction(NpcProWrap.get_tAwayConditionValue), new LuaCSFunction(NpcProWrap.set_tAwayConditionValue)),
			new LuaField("tHeroProId", new LuaCSFunction(NpcProWrap.get_tHeroProId), new LuaCSFunction(NpcProWrap.set_tHeroProId)),
			new LuaField("tMoveRange", new LuaCSFunction(NpcProWrap.get_tMoveRange), new LuaCSFunction(NpcProWrap.set_tMoveRange)),
			new LuaField("tMoveDelayMin", new LuaCSFunction(NpcProWrap.get_tMoveDelayMin), new LuaCSFunction(NpcProWrap.set_tMoveDelayMin)),
			new LuaField("tMoveDelayMax", new LuaCSFunction(NpcProWrap.get_tMoveDelayMax), new LuaCSFunction(NpcProWrap.set_tMoveDelayMax)),
			new LuaField("tSpecialAction", new LuaCSFunction(NpcProWrap.get_tSpecialAction), new LuaCSFunction(NpcProWrap.set_tSpecialAction)),
			new LuaField("tSpecialActTimes", new LuaCSFunction(NpcProWrap.get_tSpecialActTimes), new LuaCSFunction(NpcProWrap.set_tSpecialActTimes)),
			new LuaField("tSpecialActPos", new LuaCSFunction(NpcProWrap.get_tSpecialActPos), new LuaCSFunction(NpcProWrap.set_tSpecialActPos)),
			new LuaField("tSpecialActFace", new LuaCSFunction(NpcProWrap.get_tSpecialActFace), new LuaCSFunction(NpcProWrap.set_tSpecialActFace)),
			new LuaField("tItemNpc", new LuaCSFunction(NpcProWrap.get_tItemNpc), new LuaCSFunction(NpcProWrap.set_tItemNpc)),
			new LuaField("iLinkNpcid", new LuaCSFunction(NpcProWrap.get_iLinkNpcid), new LuaCSFunction(NpcProWrap.set_iLinkNpcid)),
			new LuaField("tNpcFace", new LuaCSFunction(NpcProWrap.get_tNpcFace), new LuaCSFunction(NpcProWrap.set_tNpcFace))
		};
		// The library name NpcPro matches the name that GetKey and SetData pass to
		// GetNetObjectSelf, so keep both in step if either is renamed. typeof(object) is given as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "NpcPro", typeof(NpcPro), array, array2, typeof(object));
	}

	/// <summary>
	/// Backs NpcPro.New and picks a constructor from the number of Lua arguments. With none it
	/// builds a default NpcPro. With one it reads that argument as a string and passes it to the
	/// NpcPro(string) constructor. With any other count it raises a Lua error. For example,
	/// NpcPro.New() and NpcPro.New(text) each push one new object and report 1, while NpcPro.New(a,
	/// b) errors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNpcPro(IntPtr L)
	{
		// lua_gettop on a fresh C call frame returns the number of arguments the script passed,
		// and that number chooses the branch below.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			// The default path: the object is built with no data and pushed to Lua as the single
			// result.
			NpcPro obj = new NpcPro();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else if (num == 1)
		{
			// The single argument is read as a string and handed whole to the constructor. Filling
			// the fields from that text is left to NpcPro.
			string deliverdata = LuaScriptMgr.GetString(L, 1);
			NpcPro obj2 = new NpcPro(deliverdata);
			// The new object is pushed, so the caller receives it as the return value of New.
			LuaScriptMgr.PushObject(L, obj2);
			result = 1;
		}
		else
		{
			// luaL_error raises a Lua error with this message. The 0 is the result count paired
			// with this path.
			LuaDLL.luaL_error(L, "invalid arguments to method: NpcPro.New");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Lets scripts get the C# Type of NpcPro. It reads no arguments and always reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, NpcProWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for tId. All 29 getters share this shape. They resolve slot 1 to an NpcPro, raise an
	/// error that names the field if no object is found, then push the field and report one result.
	/// Slot 1 holds the object being indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		// A null result is treated below as meaning slot 1 holds no NpcPro.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A null passes through this C# cast unchanged and is caught by the next check. A C#
		// object of some other type in slot 1 makes the cast throw InvalidCastException before any
		// Lua error is raised.
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			// The message depends on the Lua type of slot 1: a plain table gets "unknown member
			// name", and any other value, such as nil, gets the nil-index message.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// The Push overload is chosen at compile time from the C# type of the field. Changing a
		// field's type in NpcPro changes which overload runs here without any edit to this file.
		LuaScriptMgr.Push(L, npcPro.tId);
		// Exactly one value was pushed, so one result is reported to Lua.
		return 1;
	}

	/// <summary>
	/// Getter for the string field tName. It uses the same resolve-check-push steps as get_tId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tName);
		return 1;
	}

	/// <summary>
	/// Getter for tPrefab, a string field. Its setter stores whatever GetString reads from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPrefab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tPrefab);
		return 1;
	}

	/// <summary>
	/// Getter for tGaine, a string field. The error texts below carry the field name exactly as it
	/// appears in the Lua field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tGaine(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGaine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGaine on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tGaine);
		return 1;
	}

	/// <summary>
	/// Getter for tIcon, a string field. The steps are the same as in get_tId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tIcon);
		return 1;
	}

	/// <summary>
	/// Getter for tScenseId, an int field on the setter side. The name is spelled as in NpcPro and
	/// in the Lua field table, and all three must stay identical.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tScenseId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScenseId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScenseId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tScenseId);
		return 1;
	}

	/// <summary>
	/// Getter for tX. tX and tY are independent fields: reading or writing one never touches the
	/// other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tX(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tX on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tX);
		return 1;
	}

	/// <summary>
	/// Getter for tY. It pairs with get_tX and uses the same steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tY(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tY on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tY);
		return 1;
	}

	/// <summary>
	/// Getter for tChat1. tChat1, tChat2 and tChat3 are three separate int fields, each with its
	/// own callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChat1(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChat1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChat1 on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tChat1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChat2(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChat2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChat2 on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tChat2);
		return 1;
	}

	/// <summary>
	/// Getter for tChat3, the last of the three chat fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChat3(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChat3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChat3 on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tChat3);
		return 1;
	}

	/// <summary>
	/// Getter for tPanelId, an int field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPanelId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tPanelId);
		return 1;
	}

	/// <summary>
	/// Getter for tCanBeAttacked. Its setter stores an int, so Lua reads back a number rather than
	/// a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tCanBeAttacked(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCanBeAttacked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCanBeAttacked on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tCanBeAttacked);
		return 1;
	}

	/// <summary>
	/// Getter for tHp, an int field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tHp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHp on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tHp);
		return 1;
	}

	/// <summary>
	/// Getter for tShowCondition. It pairs with tShowConditionValue, but the two are read and
	/// written separately with no link between them here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tShowCondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowCondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowCondition on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tShowCondition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tShowConditionValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowConditionValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowConditionValue on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tShowConditionValue);
		return 1;
	}

	/// <summary>
	/// Getter for tAwayCondition. It pairs with tAwayConditionValue in the same way as the
	/// show-condition fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAwayCondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAwayCondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAwayCondition on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tAwayCondition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAwayConditionValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAwayConditionValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAwayConditionValue on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tAwayConditionValue);
		return 1;
	}

	/// <summary>
	/// Getter for tHeroProId, an int field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tHeroProId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tHeroProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMoveRange(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMoveRange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMoveRange on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tMoveRange);
		return 1;
	}

	/// <summary>
	/// Getter for tMoveDelayMin. The setters store tMoveDelayMin and tMoveDelayMax independently
	/// and never compare them, so any order between the two is left to the scripts and to NpcPro.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMoveDelayMin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMoveDelayMin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMoveDelayMin on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tMoveDelayMin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMoveDelayMax(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMoveDelayMax");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMoveDelayMax on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tMoveDelayMax);
		return 1;
	}

	/// <summary>
	/// Getter for tSpecialAction, the only string among the tSpecialAct fields. tSpecialActTimes,
	/// tSpecialActPos and tSpecialActFace are ints.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tSpecialAction(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialAction on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tSpecialAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tSpecialActTimes(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialActTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialActTimes on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tSpecialActTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tSpecialActPos(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialActPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialActPos on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tSpecialActPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tSpecialActFace(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialActFace");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialActFace on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tSpecialActFace);
		return 1;
	}

	/// <summary>
	/// Getter for tItemNpc, an int field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tItemNpc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tItemNpc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tItemNpc on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tItemNpc);
		return 1;
	}

	/// <summary>
	/// Getter for iLinkNpcid. This is the only field whose name does not start with t, and the name
	/// is used exactly as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iLinkNpcid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iLinkNpcid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iLinkNpcid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.iLinkNpcid);
		return 1;
	}

	/// <summary>
	/// Getter for tNpcFace, the last field in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tNpcFace(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNpcFace");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNpcFace on a nil value");
			}
		}
		LuaScriptMgr.Push(L, npcPro.tNpcFace);
		return 1;
	}

	/// <summary>
	/// Setter for tId. All setters share this shape. They resolve slot 1 exactly as the getters do,
	/// read the new value from slot 3, store it on the object, and return 0 because nothing is
	/// pushed. Slot 2 is never read by the field setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// The Lua number is narrowed with a C# int cast, which drops any fraction toward zero.
		// Assigning 7.9 stores 7, and assigning -1.5 stores -1.
		npcPro.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		// No values are pushed, so the assignment yields no results to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}
		// String fields take their value through GetString with no int conversion. This holds for
		// tName, tPrefab, tGaine, tIcon and tSpecialAction.
		npcPro.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPrefab on a nil value");
			}
		}
		// tPrefab is stored as the string read from slot 3.
		npcPro.tPrefab = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tGaine(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGaine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGaine on a nil value");
			}
		}
		npcPro.tGaine = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
			}
		}
		npcPro.tIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tScenseId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScenseId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScenseId on a nil value");
			}
		}
		// tScenseId goes through the same int cast as tId, so fractional input is truncated.
		npcPro.tScenseId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tX(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tX on a nil value");
			}
		}
		// The same truncation applies to each coordinate: 10.6 becomes 10 for tX, and likewise for
		// tY.
		npcPro.tX = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tY(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tY on a nil value");
			}
		}
		npcPro.tY = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChat1(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChat1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChat1 on a nil value");
			}
		}
		// Each chat field is set on its own, so assigning tChat1 leaves tChat2 and tChat3
		// unchanged.
		npcPro.tChat1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChat2(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChat2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChat2 on a nil value");
			}
		}
		npcPro.tChat2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChat3(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChat3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChat3 on a nil value");
			}
		}
		npcPro.tChat3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPanelId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelId on a nil value");
			}
		}
		npcPro.tPanelId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tCanBeAttacked(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCanBeAttacked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCanBeAttacked on a nil value");
			}
		}
		// A Lua boolean is not converted here. The value in slot 3 is read as a number and cast to
		// int.
		npcPro.tCanBeAttacked = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tHp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHp on a nil value");
			}
		}
		// tHp is stored as a truncated int, and no range is checked in this setter.
		npcPro.tHp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tShowCondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowCondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowCondition on a nil value");
			}
		}
		// tShowCondition and tShowConditionValue are set by separate calls, so a script updating
		// both issues two assignments.
		npcPro.tShowCondition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tShowConditionValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowConditionValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowConditionValue on a nil value");
			}
		}
		npcPro.tShowConditionValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAwayCondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAwayCondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAwayCondition on a nil value");
			}
		}
		npcPro.tAwayCondition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAwayConditionValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAwayConditionValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAwayConditionValue on a nil value");
			}
		}
		npcPro.tAwayConditionValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tHeroProId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}
		npcPro.tHeroProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMoveRange(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMoveRange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMoveRange on a nil value");
			}
		}
		npcPro.tMoveRange = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMoveDelayMin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMoveDelayMin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMoveDelayMin on a nil value");
			}
		}
		// The min and max delays are each cast to int on their own. Setting min to 5 and max to 3
		// stores exactly those values.
		npcPro.tMoveDelayMin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMoveDelayMax(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMoveDelayMax");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMoveDelayMax on a nil value");
			}
		}
		npcPro.tMoveDelayMax = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tSpecialAction(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialAction on a nil value");
			}
		}
		// tSpecialAction is the only string setter in the lower half of the table and reads slot 3
		// with GetString.
		npcPro.tSpecialAction = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tSpecialActTimes(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialActTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialActTimes on a nil value");
			}
		}
		// tSpecialActTimes, tSpecialActPos and tSpecialActFace all use the int cast with
		// truncation.
		npcPro.tSpecialActTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tSpecialActPos(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialActPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialActPos on a nil value");
			}
		}
		npcPro.tSpecialActPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tSpecialActFace(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialActFace");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialActFace on a nil value");
			}
		}
		npcPro.tSpecialActFace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tItemNpc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tItemNpc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tItemNpc on a nil value");
			}
		}
		npcPro.tItemNpc = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iLinkNpcid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iLinkNpcid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iLinkNpcid on a nil value");
			}
		}
		// iLinkNpcid is stored as a truncated int like the other numeric fields.
		npcPro.iLinkNpcid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tNpcFace(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NpcPro npcPro = (NpcPro)luaObject;
		if (npcPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNpcFace");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNpcFace on a nil value");
			}
		}
		// tNpcFace follows the same int cast. It is separate from tSpecialActFace, and setting one
		// leaves the other unchanged.
		npcPro.tNpcFace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Backs obj:GetKey(). Exactly one argument, the NpcPro itself, is required. The instance's key
	/// is returned as one result through PushVarObject, which takes the value as a plain object, so
	/// its runtime type decides how it appears in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		// With colon syntax the receiver is this single argument. Any other count is rejected by
		// CheckArgsCount before the object is touched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is resolved through GetNetObjectSelf with the library name NpcPro. The cast then
		// gives typed access to the instance method.
		NpcPro netObjectSelf = (NpcPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "NpcPro");
		object varObject = netObjectSelf.GetKey();
		// The key is the only value pushed, hence the result count of 1.
		LuaScriptMgr.PushVarObject(L, varObject);
		return 1;
	}

	/// <summary>
	/// Backs obj:SetData(text). It takes two arguments, the NpcPro receiver in slot 1 and a string
	/// in slot 2, and passes the string to NpcPro.SetData. It pushes nothing and returns 0.
	/// Together with New(text), this gives scripts two ways to fill an NpcPro from text: when it is
	/// built, or later on an existing object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// The receiver counts as one of the two arguments, so a script call with one explicit
		// argument passes this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NpcPro netObjectSelf = (NpcPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "NpcPro");
		// The text is read from slot 2 with GetLuaString. The field setters and New read with
		// GetString instead.
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		netObjectSelf.SetData(luaString);
		// No results are pushed, so the call returns nothing to the script.
		return 0;
	}
}
