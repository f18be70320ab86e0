/*
 * Exposes SysNoticePro to Lua: Register passes a table of callable methods and a table of
 * getter/setter pairs to LuaScriptMgr.RegisterLib under the name SysNoticePro. Each callback
 * receives the Lua state, reads its arguments from the stack, calls into the object and returns
 * how many values it pushed. Field accessors take the object from slot 1 and raise a Lua error
 * through luaL_error when it does not resolve to a SysNoticePro. New chooses a constructor by how
 * many arguments it gets.
 */
using System;
using LuaInterface;

public class SysNoticeProWrap
{
	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(SysNoticePro);

	public static void Register(IntPtr L)
	{
		// GetKey and SetData expect the instance as their first argument, as in the Lua call
		// obj:GetKey().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(SetData)),
			new LuaMethod("New", _CreateSysNoticePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a member name with its getter and setter, so reading tStaySec from Lua
		// runs get_tStaySec and assigning to it runs set_tStaySec.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tSysNoticeProId", get_tSysNoticeProId, set_tSysNoticeProId),
			new LuaField("tStrNotic", get_tStrNotic, set_tStrNotic),
			new LuaField("tStaySec", get_tStaySec, set_tStaySec),
		};

		LuaScriptMgr.RegisterLib(L, "SysNoticePro", typeof(SysNoticePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSysNoticePro(IntPtr L)
	{
		// lua_gettop gives the argument count: zero uses the parameterless constructor, one is
		// read as a string for the one-argument constructor, and any other count, such as two,
		// raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SysNoticePro obj = new SysNoticePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			SysNoticePro obj = new SysNoticePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SysNoticePro.New");
		}

		// Only the error branch falls through to here, and it reports zero results to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSysNoticeProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNoticePro obj = (SysNoticePro)o;

		if (obj == null)
		{
			// The error text depends on the Lua type at slot 1: a table gets the unknown-member
			// message, and anything else, such as nil, gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSysNoticeProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSysNoticeProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSysNoticeProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrNotic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNoticePro obj = (SysNoticePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrNotic");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrNotic on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tStrNotic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStaySec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNoticePro obj = (SysNoticePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStaySec");
			else
				LuaDLL.luaL_error(L, "attempt to index tStaySec on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tStaySec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSysNoticeProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNoticePro obj = (SysNoticePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSysNoticeProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSysNoticeProId on a nil value");
		}

		// Slot 3 holds the assigned value, after the object and the member name; the cast
		// truncates the Lua number toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
		obj.tSysNoticeProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrNotic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNoticePro obj = (SysNoticePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrNotic");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrNotic on a nil value");
		}

		// Unlike the two integer setters, this one stores the string from slot 3 without any
		// numeric conversion.
		obj.tStrNotic = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStaySec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNoticePro obj = (SysNoticePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStaySec");
			else
				LuaDLL.luaL_error(L, "attempt to index tStaySec on a nil value");
		}

		obj.tStaySec = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument, the instance itself, is accepted; a call with extra arguments
		// fails this check before GetKey runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SysNoticePro obj = (SysNoticePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SysNoticePro");
		object o = obj.GetKey();
		// PushVarObject is used because the key comes back typed as object rather than as a fixed
		// type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required: the instance at slot 1 and the string at slot 2, which is
		// handed to SetData; nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SysNoticePro obj = (SysNoticePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SysNoticePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
