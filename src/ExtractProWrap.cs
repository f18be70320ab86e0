/*
 * Exposes ExtractPro to Lua as a creatable object with two string fields, tTableKey and CNzhanguo,
 * and two instance methods, GetKey and SetData. Register passes the methods, the fields and the
 * class type to LuaScriptMgr.RegisterLib. New here actually constructs objects, choosing a C#
 * constructor by how many arguments Lua supplied. The field accessors resolve slot 1 to the
 * instance and raise a Lua error if that fails.
 */
using System;
using LuaInterface;

public class ExtractProWrap
{
	private static Type classType = typeof(ExtractPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateExtractPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tTableKey", get_tTableKey, set_tTableKey),
			new LuaField("CNzhanguo", get_CNzhanguo, set_CNzhanguo),
		};

		LuaScriptMgr.RegisterLib(L, "ExtractPro", typeof(ExtractPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateExtractPro(IntPtr L)
	{
		// The stack height selects the constructor. ExtractPro.New() uses the parameterless
		// constructor, and ExtractPro.New(s) passes s to the string constructor. Two or more
		// arguments fall through to the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ExtractPro obj = new ExtractPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			ExtractPro obj = new ExtractPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: ExtractPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tTableKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExtractPro obj = (ExtractPro)o;

		// luaL_error raises a Lua error, so the member access below runs only for a resolved
		// instance. The message depends on whether slot 1 was a plain table.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTableKey");
			else
				LuaDLL.luaL_error(L, "attempt to index tTableKey on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTableKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CNzhanguo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExtractPro obj = (ExtractPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CNzhanguo");
			else
				LuaDLL.luaL_error(L, "attempt to index CNzhanguo on a nil value");
		}

		LuaScriptMgr.Push(L, obj.CNzhanguo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tTableKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExtractPro obj = (ExtractPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTableKey");
			else
				LuaDLL.luaL_error(L, "attempt to index tTableKey on a nil value");
		}

		// The new string is read from slot 3, and slot 2 is not read. Because nothing is pushed,
		// the setter returns 0.
		obj.tTableKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CNzhanguo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExtractPro obj = (ExtractPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CNzhanguo");
			else
				LuaDLL.luaL_error(L, "attempt to index CNzhanguo on a nil value");
		}

		obj.CNzhanguo = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetKey returns System.Object, so the result goes through PushVarObject, which accepts a
		// value typed as object, rather than through a typed Push call.
		ExtractPro obj = (ExtractPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ExtractPro");
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// This is called as pro:SetData(s): slot 1 is the ExtractPro and slot 2 is the string
		// handed to its SetData. Nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ExtractPro obj = (ExtractPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ExtractPro");
		string s1 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(s1);
		return 0;
	}
}
