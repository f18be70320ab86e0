/*
 * Exposes SkillBuffPro to Lua scripts through the LuaInterface binding layer. Register builds one
 * table of method callbacks and one of field getter and setter pairs, and hands both to
 * LuaScriptMgr.RegisterLib under the global name SkillBuffPro. Lua reaches C# only through these
 * static callbacks. Each reads its arguments from the Lua stack passed as L, works on the
 * SkillBuffPro instance at stack slot 1 (or builds one in New), and returns how many values it
 * pushed back. Getters and setters share one guard that raises a Lua error naming the member when
 * slot 1 does not hold a SkillBuffPro. Lua code sees the SkillBuffPro table only after Register
 * has run on that state.
 */
using LuaInterface;

public class SkillBuffProWrap
{
	public SkillBuffProWrap() { }

	/// <summary>
	/// Cached Type object that GetClassType returns, so every Lua call receives the same
	/// System.Type instance without repeating the typeof lookup.
	/// </summary>
	private static System.Type classType = typeof(SkillBuffPro);

	/// <summary>
	/// Installs the bindings on the given Lua state. The strings in both arrays are the keys Lua
	/// code writes, and they match the C# member names one for one. Changing a string changes the
	/// name scripts must use, even if the C# member keeps its old name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Five callable entries. New is the Lua-side constructor and points at _CreateSkillBuffPro
		// rather than a member of SkillBuffPro. GetClassType lets scripts obtain the System.Type
		// of SkillBuffPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("GetDescribe", GetDescribe),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSkillBuffPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Twenty-one fields, each pairing the getter and setter for one member: reading obj.tX
		// from Lua runs get_tX, and assigning obj.tX runs set_tX. A getter and its setter must
		// agree on the value type, for example ObscuredFloat for tValueAll.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tIcon", get_tIcon, set_tIcon),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tEffect", get_tEffect, set_tEffect),
			new LuaField("tCount", get_tCount, set_tCount),
			new LuaField("tValueAll", get_tValueAll, set_tValueAll),
			new LuaField("tValueAllLvUp", get_tValueAllLvUp, set_tValueAllLvUp),
			new LuaField("tPerAll", get_tPerAll, set_tPerAll),
			new LuaField("tPerAllLvUp", get_tPerAllLvUp, set_tPerAllLvUp),
			new LuaField("tValueSecond", get_tValueSecond, set_tValueSecond),
			new LuaField("tValueSecondLvUp", get_tValueSecondLvUp, set_tValueSecondLvUp),
			new LuaField("tPerSecond", get_tPerSecond, set_tPerSecond),
			new LuaField("tPerSecondLvUp", get_tPerSecondLvUp, set_tPerSecondLvUp),
			new LuaField("tTime", get_tTime, set_tTime),
			new LuaField("tProbability", get_tProbability, set_tProbability),
			new LuaField("tNegetive", get_tNegetive, set_tNegetive),
			new LuaField("tDescribe", get_tDescribe, set_tDescribe),
			new LuaField("tPersonColor", get_tPersonColor, set_tPersonColor),
			new LuaField("tValueTarget", get_tValueTarget, set_tValueTarget),
			new LuaField("tValueType", get_tValueType, set_tValueType),
		};

		// System.Object is given as the base type for this registration.
		LuaScriptMgr.RegisterLib(L, "SkillBuffPro", typeof(SkillBuffPro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks the static method so that ahead-of-time compiled runtimes can give the
	/// native Lua library an entry point to call; every callback in this class carries it. New
	/// picks a constructor only by how many values are on the stack, not by their types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkillBuffPro(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// lua_gettop gives the argument count. SkillBuffPro.New() arrives with 0 and takes the
		// parameterless constructor, pushing the new object as the single result.
		if (count == 0)
		{
			SkillBuffPro obj = new SkillBuffPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With exactly one argument, that argument is read as a string and passed to the key
			// constructor, so SkillBuffPro.New(k) ends here with one result pushed.
			string _key = LuaScriptMgr.GetString(L, 1);
			SkillBuffPro obj = new SkillBuffPro(_key);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments fall through to a Lua error that names SkillBuffPro.New. The 0
		// returned means no result values were pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: SkillBuffPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type as the only result, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tId. Every getter follows the same three steps: fetch the object at slot 1, raise
	/// a Lua error if it is not a SkillBuffPro, then push the field value and return 1 as the count
	/// of results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// Slot 1 holds the value Lua indexed. GetLuaObject returns it as a C# object, and the cast
		// views it as a SkillBuffPro.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what was indexed. A plain Lua table at slot 1 is reported as
			// lacking the member name. Any other type, such as nil, is reported as indexing a nil
			// value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// tId is a plain int, so it goes straight through Push.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	/// <summary>
	/// Getter for tName. The usual slot-1 guard runs, then the string field is pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	/// <summary>
	/// Getter for tIcon, a string pushed the same way as tName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIcon);
		return 1;
	}

	/// <summary>
	/// Getter for tType. The setter stores it as an int, and the getter pushes it with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	/// <summary>
	/// Getter for tEffect; like tType it is an int pushed directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffect on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tEffect);
		return 1;
	}

	/// <summary>
	/// Getter for tCount, which the setter stores as an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCount");
			else
				LuaDLL.luaL_error(L, "attempt to index tCount on a nil value");
		}

		// The obscured fields go through PushValue, while the plain int, string, bool and enum
		// fields use Push. Every getter from tCount through tProbability uses PushValue.
		LuaScriptMgr.PushValue(L, obj.tCount);
		return 1;
	}

	/// <summary>
	/// Getter for tValueAll, which the setter stores as an ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValueAll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueAll");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueAll on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tValueAll);
		return 1;
	}

	/// <summary>
	/// Getter for tValueAllLvUp, an ObscuredFloat registered right after tValueAll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValueAllLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueAllLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueAllLvUp on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tValueAllLvUp);
		return 1;
	}

	/// <summary>
	/// Getter for tPerAll, another ObscuredFloat pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPerAll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerAll");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerAll on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tPerAll);
		return 1;
	}

	/// <summary>
	/// Getter for tPerAllLvUp, the ObscuredFloat registered after tPerAll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPerAllLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerAllLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerAllLvUp on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tPerAllLvUp);
		return 1;
	}

	/// <summary>
	/// Getter for tValueSecond, an ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValueSecond(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueSecond on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tValueSecond);
		return 1;
	}

	/// <summary>
	/// Getter for tValueSecondLvUp, the ObscuredFloat registered after tValueSecond.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValueSecondLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueSecondLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueSecondLvUp on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tValueSecondLvUp);
		return 1;
	}

	/// <summary>
	/// Getter for tPerSecond, an ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPerSecond(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerSecond on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tPerSecond);
		return 1;
	}

	/// <summary>
	/// Getter for tPerSecondLvUp, the ObscuredFloat registered after tPerSecond.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPerSecondLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerSecondLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerSecondLvUp on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tPerSecondLvUp);
		return 1;
	}

	/// <summary>
	/// Getter for tTime. Unlike its float neighbours, its setter stores an ObscuredInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tTime);
		return 1;
	}

	/// <summary>
	/// Getter for tProbability, an ObscuredFloat and the last field pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tProbability(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProbability");
			else
				LuaDLL.luaL_error(L, "attempt to index tProbability on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tProbability);
		return 1;
	}

	/// <summary>
	/// Getter for tNegetive. The setter reads it with GetBoolean, and the getter returns to plain
	/// Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNegetive(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNegetive");
			else
				LuaDLL.luaL_error(L, "attempt to index tNegetive on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNegetive);
		return 1;
	}

	/// <summary>
	/// Getter for tDescribe, a string field. The GetDescribe method further down is a separate
	/// entry that returns its own string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDescribe(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDescribe");
			else
				LuaDLL.luaL_error(L, "attempt to index tDescribe on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDescribe);
		return 1;
	}

	/// <summary>
	/// Getter for tPersonColor. The field holds a SpineColorEnum, and Push receives that enum value
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPersonColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPersonColor");
			else
				LuaDLL.luaL_error(L, "attempt to index tPersonColor on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPersonColor);
		return 1;
	}

	/// <summary>
	/// Getter for tValueTarget, an int that the setter fills by truncating a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValueTarget(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueTarget on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tValueTarget);
		return 1;
	}

	/// <summary>
	/// Getter for tValueType. The field holds a BuffValueType enum, pushed with Push like
	/// tPersonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValueType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueType");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tValueType);
		return 1;
	}

	/// <summary>
	/// Setter for tId. Each setter repeats the getter guard on slot 1, then reads the new value
	/// from slot 3. Lua passes object, key and value to an assignment handler in that order. Each
	/// setter returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// GetNumber yields a Lua number as a double, and the int cast truncates toward zero: 7.9
		// is stored as 7, and -7.9 as -7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tName. The value in slot 3 is taken as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tIcon, read from slot 3 as a string like tName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
		}

		obj.tIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tType. It uses the same truncating int conversion as tId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tEffect. An assigned 3.5 is stored as 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffect on a nil value");
		}

		obj.tEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCount");
			else
				LuaDLL.luaL_error(L, "attempt to index tCount on a nil value");
		}

		// GetNetObject fetches slot 3 as an ObscuredInt, and the cast unboxes the result. The
		// assignment therefore succeeds only when that call returns a boxed ObscuredInt.
		obj.tCount = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// Setter for tValueAll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValueAll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueAll");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueAll on a nil value");
		}

		// Same unboxing rule as tCount, with ObscuredFloat as the requested type.
		obj.tValueAll = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tValueAllLvUp; slot 3 must yield a boxed ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValueAllLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueAllLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueAllLvUp on a nil value");
		}

		obj.tValueAllLvUp = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tPerAll, using the same ObscuredFloat unboxing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPerAll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerAll");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerAll on a nil value");
		}

		obj.tPerAll = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tPerAllLvUp, using the same ObscuredFloat unboxing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPerAllLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerAllLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerAllLvUp on a nil value");
		}

		obj.tPerAllLvUp = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tValueSecond; slot 3 is requested as an ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValueSecond(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueSecond on a nil value");
		}

		obj.tValueSecond = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tValueSecondLvUp; slot 3 is requested as an ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValueSecondLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueSecondLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueSecondLvUp on a nil value");
		}

		obj.tValueSecondLvUp = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tPerSecond; slot 3 is requested as an ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPerSecond(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerSecond on a nil value");
		}

		obj.tPerSecond = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tPerSecondLvUp; slot 3 is requested as an ObscuredFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPerSecondLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPerSecondLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tPerSecondLvUp on a nil value");
		}

		obj.tPerSecondLvUp = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
		}

		// Unlike the float neighbours, slot 3 is requested and unboxed as an ObscuredInt, matching
		// tCount.
		obj.tTime = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	/// <summary>
	/// Setter for tProbability, the last ObscuredFloat field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tProbability(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProbability");
			else
				LuaDLL.luaL_error(L, "attempt to index tProbability on a nil value");
		}

		obj.tProbability = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	/// <summary>
	/// Setter for tNegetive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNegetive(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNegetive");
			else
				LuaDLL.luaL_error(L, "attempt to index tNegetive on a nil value");
		}

		// GetBoolean reads slot 3 for this bool field.
		obj.tNegetive = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tDescribe, read from slot 3 as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDescribe(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDescribe");
			else
				LuaDLL.luaL_error(L, "attempt to index tDescribe on a nil value");
		}

		obj.tDescribe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tPersonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPersonColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPersonColor");
			else
				LuaDLL.luaL_error(L, "attempt to index tPersonColor on a nil value");
		}

		// Slot 3 is requested as a SpineColorEnum and unboxed. The assignment succeeds only when
		// GetNetObject returns a boxed value of that enum type.
		obj.tPersonColor = (SpineColorEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(SpineColorEnum));
		return 0;
	}

	/// <summary>
	/// Setter for tValueTarget.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValueTarget(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueTarget on a nil value");
		}

		// This uses the same truncating conversion as tId, so 2.9 becomes 2.
		obj.tValueTarget = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tValueType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValueType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillBuffPro obj = (SkillBuffPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValueType");
			else
				LuaDLL.luaL_error(L, "attempt to index tValueType on a nil value");
		}

		// Slot 3 is requested and unboxed as a BuffValueType, following the same rule as
		// tPersonColor.
		obj.tValueType = (BuffValueType)LuaScriptMgr.GetNetObject(L, 3, typeof(BuffValueType));
		return 0;
	}

	/// <summary>
	/// Called from Lua with method syntax, obj:GetKey(). The object itself is the single argument
	/// that CheckArgsCount expects, and GetNetObjectSelf reads it from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillBuffPro obj = (SkillBuffPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillBuffPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject pushes whatever runtime type comes back as the
		// single result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Like GetKey, this takes only the object at slot 1. The string from GetDescribe is pushed
	/// with Push as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDescribe(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillBuffPro obj = (SkillBuffPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillBuffPro");
		string o = obj.GetDescribe();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Expects exactly two stack values: the object at slot 1 and one string argument at slot 2, as
	/// in obj:SetData(s).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SkillBuffPro obj = (SkillBuffPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillBuffPro");
		// Argument 2 is read with GetLuaString, while the field setters read their strings with
		// GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Returns 0 because SetData gives no value back to Lua.
		return 0;
	}
}
