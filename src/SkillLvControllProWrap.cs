/*
 * Exposes SkillLvControllPro to Lua scripts through the LuaInterface binding layer. Register
 * builds two tables, one of method callbacks and one of getter/setter pairs for five int members,
 * and passes both to LuaScriptMgr.RegisterLib under the Lua name "SkillLvControllPro" with object
 * as the base type. Each callback takes its arguments from the Lua stack at L, calls into
 * SkillLvControllPro, pushes any result and returns how many values it pushed. None of these names
 * resolve in Lua until Register has run on that state.
 */
using System;
using LuaInterface;

public class SkillLvControllProWrap
{
	public SkillLvControllProWrap()
	{
	}

	/// <summary>
	/// Cached once. Register uses it to bind the library, and GetClassType hands the same Type back
	/// to Lua.
	/// </summary>
	private static Type classType = typeof(SkillLvControllPro);

	public static void Register(IntPtr L)
	{
		// The Lua-side name is the first argument. Only "New" differs from its C# callback,
		// mapping to _CreateSkillLvControllPro. The rest keep their C# names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", new LuaCSFunction(SkillLvControllProWrap.SetData)),
			new LuaMethod("GetKey", new LuaCSFunction(SkillLvControllProWrap.GetKey)),
			new LuaMethod("GetSkillLvControllProByIdAndLevel", new LuaCSFunction(SkillLvControllProWrap.GetSkillLvControllProByIdAndLevel)),
			new LuaMethod("New", new LuaCSFunction(SkillLvControllProWrap._CreateSkillLvControllPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(SkillLvControllProWrap.GetClassType))
		};

		// Each entry links one member name to its getter and setter. Reading obj.tLv in Lua runs
		// get_tLv, and assigning obj.tLv = 5 runs set_tLv.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(SkillLvControllProWrap.get_tId), new LuaCSFunction(SkillLvControllProWrap.set_tId)),
			new LuaField("tLv", new LuaCSFunction(SkillLvControllProWrap.get_tLv), new LuaCSFunction(SkillLvControllProWrap.set_tLv)),
			new LuaField("tCoinConsume", new LuaCSFunction(SkillLvControllProWrap.get_tCoinConsume), new LuaCSFunction(SkillLvControllProWrap.set_tCoinConsume)),
			new LuaField("tPointConsume", new LuaCSFunction(SkillLvControllProWrap.get_tPointConsume), new LuaCSFunction(SkillLvControllProWrap.set_tPointConsume)),
			new LuaField("tNeedHeroLv", new LuaCSFunction(SkillLvControllProWrap.get_tNeedHeroLv), new LuaCSFunction(SkillLvControllProWrap.set_tNeedHeroLv))
		};

		LuaScriptMgr.RegisterLib(L, "SkillLvControllPro", SkillLvControllProWrap.classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillLvControllPro(IntPtr L)
	{
		// The constructor overload is chosen by the number of Lua arguments. New() gives 0 and
		// uses the parameterless constructor. New("text") gives 1 and uses the string constructor.
		// Two or more arguments raise a Lua error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			SkillLvControllPro skillLvControllPro = new SkillLvControllPro();
			LuaScriptMgr.PushObject(L, skillLvControllPro);
			return 1;
		}
		if (num == 1)
		{
			// The single argument at stack index 1 is read as a string and passed to the
			// constructor unchanged.
			string props = LuaScriptMgr.GetString(L, 1);
			SkillLvControllPro skillLvControllPro2 = new SkillLvControllPro(props);
			LuaScriptMgr.PushObject(L, skillLvControllPro2);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return 0 below only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: SkillLvControllPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, letting Lua code compare it or pass it back to C# APIs
		// that take a Type.
		LuaScriptMgr.Push(L, SkillLvControllProWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		// Stack index 1 holds the object being indexed, and GetLuaObject maps it back to its C#
		// instance.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		// A null here means index 1 is not a bound SkillLvControllPro. The message then depends on
		// the Lua type: a plain table gets "unknown member", anything else gets "attempt to index
		// ... on a nil value". Because luaL_error does not return, the member read below runs only
		// for a non-null object.
		if (skillLvControllPro == null)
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
		// The int is pushed as a Lua number, and the return value 1 tells Lua one result is on the
		// stack.
		LuaScriptMgr.Push(L, skillLvControllPro.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}
		// Same null handling as get_tId; only the member and the error text differ.
		LuaScriptMgr.Push(L, skillLvControllPro.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tCoinConsume(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoinConsume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoinConsume on a nil value");
			}
		}
		LuaScriptMgr.Push(L, skillLvControllPro.tCoinConsume);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPointConsume(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPointConsume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPointConsume on a nil value");
			}
		}
		// Same pattern as the other getters, pushing tPointConsume as a number.
		LuaScriptMgr.Push(L, skillLvControllPro.tPointConsume);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tNeedHeroLv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedHeroLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedHeroLv on a nil value");
			}
		}
		// Last getter; identical flow, reading tNeedHeroLv.
		LuaScriptMgr.Push(L, skillLvControllPro.tNeedHeroLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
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
		// In an assignment obj.tId = v, index 1 is the object, index 2 the key and index 3 the new
		// value, so the value is read from slot 3. The cast to int truncates toward zero, so 2.9
		// becomes 2 and -2.9 becomes -2. Returning 0 means no values are pushed back.
		skillLvControllPro.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}
		// Same slot-3 read and truncation as set_tId, applied to tLv.
		skillLvControllPro.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tCoinConsume(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoinConsume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoinConsume on a nil value");
			}
		}
		// Same flow, storing the truncated number into tCoinConsume.
		skillLvControllPro.tCoinConsume = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPointConsume(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPointConsume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPointConsume on a nil value");
			}
		}
		// Same flow for tPointConsume.
		skillLvControllPro.tPointConsume = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tNeedHeroLv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)luaObject;
		if (skillLvControllPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedHeroLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedHeroLv on a nil value");
			}
		}
		// Same flow for tNeedHeroLv, the last of the five settable members.
		skillLvControllPro.tNeedHeroLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Exactly two arguments are required: the instance, usually passed by obj:SetData(json),
		// and the string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the instance at index 1. The type name string is used for its
		// own error reporting.
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillLvControllPro");
		string json = LuaScriptMgr.GetLuaString(L, 2);
		// The instance updates itself from the string. Nothing is pushed, hence the return value
		// 0.
		skillLvControllPro.SetData(json);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillLvControllPro skillLvControllPro = (SkillLvControllPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillLvControllPro");
		// The key comes back typed as object. PushVarObject chooses how to push it from its
		// runtime type.
		object key = skillLvControllPro.GetKey();
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillLvControllProByIdAndLevel(IntPtr L)
	{
		// A static call with no self argument. Exactly three values are expected: skill id, level
		// and a boolean flag, for example (1001, 3, false), which gives skillID 1001 and lv 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Both numbers are truncated toward zero by the int cast before the lookup, so a level of
		// 3.7 is looked up as 3.
		int skillID = (int)LuaScriptMgr.GetNumber(L, 1);
		int lv = (int)LuaScriptMgr.GetNumber(L, 2);
		bool throwException = LuaScriptMgr.GetBoolean(L, 3);
		// The boolean is forwarded unchanged. How a missing id and level pair is handled is left
		// to SkillLvControllPro.GetSkillLvControllProByIdAndLevel.
		SkillLvControllPro skillLvControllProByIdAndLevel = SkillLvControllPro.GetSkillLvControllProByIdAndLevel(skillID, lv, throwException);
		LuaScriptMgr.PushObject(L, skillLvControllProByIdAndLevel);
		return 1;
	}
}
