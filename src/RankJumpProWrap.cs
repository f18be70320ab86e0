/*
 * Exposes RankJumpPro to Lua under that name. Register hands RegisterLib the method wrappers plus
 * getter and setter pairs for six fields. Scripts create instances through New, read and assign
 * the fields as properties, and call GetKey and SetData with the instance in stack slot 1. Every
 * field accessor first resolves slot 1 to a RankJumpPro and, if that fails, raises a Lua error
 * whose wording depends on whether slot 1 is a table. Setters read the assigned value from slot 3
 * and push nothing, while getters and GetKey push exactly one value.
 */
using System;
using LuaInterface;

public class RankJumpProWrap
{
	/// <summary>
	/// Register and GetClassType both use this field, so they refer to the same Type object.
	/// </summary>
	static Type classType = typeof(RankJumpPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateRankJumpPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// There are six entries, and each couples the getter and setter for one field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tRankId", get_tRankId, set_tRankId),
			new LuaField("tRankName", get_tRankName, set_tRankName),
			new LuaField("tRankBtnId", get_tRankBtnId, set_tRankBtnId),
			new LuaField("tRankSubBtnId", get_tRankSubBtnId, set_tRankSubBtnId),
			new LuaField("tRankType", get_tRankType, set_tRankType),
			new LuaField("tIsHave", get_tIsHave, set_tIsHave),
		};

		LuaScriptMgr.RegisterLib(L, "RankJumpPro", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRankJumpPro(IntPtr L)
	{
		// The argument count chooses the constructor. New() uses the parameterless one, New(s)
		// passes s as a string, and two or more arguments raise an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RankJumpPro obj = new RankJumpPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// A constructor call has no instance, so the single string argument sits in slot 1.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			RankJumpPro obj = new RankJumpPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally; the int result only
			// satisfies the callback signature.
			return LuaDLL.luaL_error(L, "invalid arguments to method: RankJumpPro.New");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRankId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 that resolves to no object gets the unknown-member message. Nil or
			// any other type gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankId on a nil value");
		}

		// tRankId is pushed as the single result, hence the return of 1.
		LuaScriptMgr.Push(L, obj.tRankId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRankName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tRankName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRankBtnId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankBtnId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankBtnId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tRankBtnId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRankSubBtnId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankSubBtnId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankSubBtnId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tRankSubBtnId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRankType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankType on a nil value");
		}

		// tRankType is returned the same way as the other numeric fields, as one pushed value.
		LuaScriptMgr.Push(L, obj.tRankType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsHave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIsHave");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIsHave on a nil value");
		}

		// Every getter ends by pushing one value; tIsHave is no exception.
		LuaScriptMgr.Push(L, obj.tIsHave);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRankId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankId on a nil value");
		}

		// The assigned value is at slot 3, following Lua's object, key, value order for
		// assignments. The int cast drops any fraction, so 7.8 is stored as 7.
		obj.tRankId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRankName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankName on a nil value");
		}

		// Unlike the numeric setters, this one reads slot 3 with GetString and stores it without
		// any cast.
		obj.tRankName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRankBtnId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankBtnId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankBtnId on a nil value");
		}

		// The int cast truncates toward zero here too, so -1.9 is stored as -1.
		obj.tRankBtnId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRankSubBtnId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankSubBtnId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankSubBtnId on a nil value");
		}

		obj.tRankSubBtnId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRankType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRankType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRankType on a nil value");
		}

		// tRankType takes the same truncating conversion as the other numeric setters.
		obj.tRankType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsHave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankJumpPro obj = (RankJumpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIsHave");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIsHave on a nil value");
		}

		// tIsHave is stored as an int, so assigning 1.5 from a script stores 1.
		obj.tIsHave = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only the instance is expected, so the call must be obj:GetKey() with no further
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RankJumpPro obj = (RankJumpPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankJumpPro");
		System.Object o = obj.GetKey();
		// GetKey is typed System.Object, so its result is pushed with PushVarObject rather than a
		// typed Push overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Slot 1 holds the instance and slot 2 the string; any other count fails the check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RankJumpPro obj = (RankJumpPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankJumpPro");
		// Slot 2 is read with GetLuaString, whereas the constructor and the tRankName setter use
		// GetString.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed back, so SetData returns 0 results to Lua.
		return 0;
	}
}
