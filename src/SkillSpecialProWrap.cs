/*
 * Exposes SkillSpecialPro to Lua scripts. Register must run on a Lua state before scripts can use
 * the library named SkillSpecialPro, whose methods and fields map to the static callbacks below.
 * Every callback receives only the raw state pointer, exchanges values through the Lua stack, and
 * returns how many results it pushed. Field getters and setters find the target object in stack
 * slot 1 and raise a Lua error when it is missing, then read or write one member; setters take the
 * new value from slot 3. GetKey and SetData forward straight to the wrapped instance.
 */
using System;
using LuaInterface;

public class SkillSpecialProWrap
{
	public SkillSpecialProWrap()
	{
	}
	/// <summary>
	/// Cached once so GetClassType can push the Type without calling typeof on each call.
	/// </summary>
	static System.Type classType = typeof(SkillSpecialPro);

	public static void Register(System.IntPtr L)
	{
		// Method table: the string is the name Lua scripts call, so SkillSpecialPro.New(...)
		// reaches _CreateSkillSpecialPro, not a member called New.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSkillSpecialPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter under the exact member name Lua indexes by, so
		// these strings must match what scripts write, including the spelling tProperyId.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tValue", get_tValue, set_tValue),
			new LuaField("tValuePer", get_tValuePer, set_tValuePer),
			new LuaField("tMonsterId", get_tMonsterId, set_tMonsterId),
			new LuaField("tProperyId", get_tProperyId, set_tProperyId),
			new LuaField("tTime", get_tTime, set_tTime),
			new LuaField("tEffect01", get_tEffect01, set_tEffect01),
			new LuaField("tEffect02", get_tEffect02, set_tEffect02),
			new LuaField("tImmune", get_tImmune, set_tImmune),
		};

		// Installs the method and field tables under the global name SkillSpecialPro, with
		// typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "SkillSpecialPro", typeof(SkillSpecialPro), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSkillSpecialPro(System.IntPtr L)
	{
		// The argument count picks the constructor: New() gives 0 and the parameterless one,
		// New(msg) gives 1 and the string one, and any other count such as New(a, b) reaches the
		// error below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SkillSpecialPro obj = new SkillSpecialPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Reads the single argument in slot 1 as the message string handed to the constructor.
			string skillMsg = LuaScriptMgr.GetString(L, 1);
			SkillSpecialPro obj = new SkillSpecialPro(skillMsg);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return 0 after it
		// only satisfies the compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: SkillSpecialPro.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type object, letting scripts obtain the CLR type of SkillSpecialPro.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed; a non-null object of another type makes this C#
		// cast throw InvalidCastException rather than reach the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			// Tells a plain Lua table without this member apart from nil or another non-object
			// value, so the message names the real cause.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// tId is an int, so the numeric Push overload hands Lua a plain number.
		LuaScriptMgr.Push(L, target.tId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		// Same numeric push as tId; every getter returns 1 for its single pushed value.
		LuaScriptMgr.Push(L, target.tType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		// tValue is an ObscuredInt from the Anti-Cheat Toolkit, so it goes through PushValue
		// instead of the numeric Push overload; its setter likewise reads an ObscuredInt object
		// back instead of a number.
		LuaScriptMgr.PushValue(L, target.tValue);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tValuePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValuePer");
			else
				LuaDLL.luaL_error(L, "attempt to index tValuePer on a nil value");
		}

		// Pushed through PushValue like tValue, because tValuePer is also an ObscuredInt.
		LuaScriptMgr.PushValue(L, target.tValuePer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tMonsterId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonsterId");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonsterId on a nil value");
		}

		// Plain int member, pushed as a number.
		LuaScriptMgr.Push(L, target.tMonsterId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tProperyId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProperyId");
			else
				LuaDLL.luaL_error(L, "attempt to index tProperyId on a nil value");
		}

		// Plain int member, pushed as a number under the name tProperyId.
		LuaScriptMgr.Push(L, target.tProperyId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
		}

		// ObscuredInt member, handled through PushValue like tValue.
		LuaScriptMgr.PushValue(L, target.tTime);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tEffect01(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffect01");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffect01 on a nil value");
		}

		// Plain int member, pushed as a number.
		LuaScriptMgr.Push(L, target.tEffect01);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tEffect02(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffect02");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffect02 on a nil value");
		}

		// Plain int member, pushed as a number.
		LuaScriptMgr.Push(L, target.tEffect02);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tImmune(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tImmune");
			else
				LuaDLL.luaL_error(L, "attempt to index tImmune on a nil value");
		}

		// tImmune is a List<int>, a reference type, so it is pushed as an object rather than as a
		// Lua table of numbers.
		LuaScriptMgr.PushObject(L, target.tImmune);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Only slot 3, the assigned value, is read. GetNumber yields a double and the (int) cast
		// truncates toward zero: 3.9 stores 3 and -2.5 stores -2.
		target.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		// Same truncating conversion as tId; a setter returns 0 because it pushes nothing.
		target.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		// The value must arrive as an ObscuredInt object. Because ObscuredInt is a struct, the
		// cast unboxes it, and a null result from GetNetObject would throw NullReferenceException.
		target.tValue = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tValuePer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValuePer");
			else
				LuaDLL.luaL_error(L, "attempt to index tValuePer on a nil value");
		}

		// Same ObscuredInt conversion and unboxing as tValue.
		target.tValuePer = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tMonsterId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonsterId");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonsterId on a nil value");
		}

		// Number from slot 3, truncated to int as in set_tId.
		target.tMonsterId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tProperyId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProperyId");
			else
				LuaDLL.luaL_error(L, "attempt to index tProperyId on a nil value");
		}

		// Number from slot 3, truncated to int.
		target.tProperyId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
		}

		// Same ObscuredInt conversion and unboxing as tValue.
		target.tTime = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tEffect01(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffect01");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffect01 on a nil value");
		}

		// Number from slot 3, truncated to int.
		target.tEffect01 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tEffect02(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffect02");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffect02 on a nil value");
		}

		// Number from slot 3, truncated to int.
		target.tEffect02 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_tImmune(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSpecialPro target = (SkillSpecialPro)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tImmune");
			else
				LuaDLL.luaL_error(L, "attempt to index tImmune on a nil value");
		}

		// Replaces the whole list with the List<int> object taken from slot 3; the cast throws
		// InvalidCastException if that object is some other type.
		target.tImmune = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Called with colon syntax, so the single required argument is the instance itself; any
		// other count is rejected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillSpecialPro obj = (SkillSpecialPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillSpecialPro");
		object o = obj.GetKey();
		// The result is typed only as object here, so PushVarObject picks how to push it from its
		// runtime type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects exactly the instance in slot 1 and the message in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SkillSpecialPro obj = (SkillSpecialPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillSpecialPro");
		// Reads the message with GetLuaString, where the constructor path uses GetString; the two
		// helpers are not interchangeable by assumption.
		string skillMsg = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(skillMsg);
		return 0;
	}
}
