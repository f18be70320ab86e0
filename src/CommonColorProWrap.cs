/*
 * Exposes CommonColorPro to Lua scripts: Register binds a constructor, two instance methods, a
 * type query and four get/set field pairs under the name CommonColorPro. Each handler is a static
 * callback that reads its arguments from the Lua stack of state L, works on the object in slot 1,
 * and returns how many results it pushed back. The field getters and setters share one pattern:
 * when slot 1 yields no CommonColorPro they raise a Lua error, worded by whether slot 1 holds a
 * table or something else. Register must run on a state before any script can call these names.
 */
using System;
using LuaInterface;

public class CommonColorProWrap
{
	/// <summary>
	/// Built once and handed to Lua by GetClassType, so that call creates nothing new.
	/// </summary>
	private static System.Type classType = typeof(CommonColorPro);

	public static void Register(System.IntPtr L)
	{
		// Each Lua-visible name on the left is bound to the static handler on the right; renaming
		// a string changes what scripts must call.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateCommonColorPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry pairs a getter with a setter, so scripts can both read and assign these four
		// members.
		LuaField[] fields = new LuaField[] {
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tImg", get_tImg, set_tImg),
			new LuaField("tIsMarkCanAutoPart", get_tIsMarkCanAutoPart, set_tIsMarkCanAutoPart),
		};

		// Registers the library under the name CommonColorPro with object as its base type.
		LuaScriptMgr.RegisterLib(L, "CommonColorPro", typeof(CommonColorPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCommonColorPro(IntPtr L)
	{
		// The constructor is chosen by argument count: New() uses the default constructor,
		// New("abc") passes "abc" to the string constructor, and two or more arguments raise an
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CommonColorPro obj = new CommonColorPro();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one value, the new object, is on the stack.
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			CommonColorPro obj = new CommonColorPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CommonColorPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Slot 1 holds the object being indexed; the getter pushes one result.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a Lua table was indexed rather than a wrapped object, so the
			// message reports an unknown member instead of a nil value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		// Same pattern as get_tId, pushing the string member.
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tImg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tImg");
			else
				LuaDLL.luaL_error(L, "attempt to index tImg on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tImg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsMarkCanAutoPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIsMarkCanAutoPart");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsMarkCanAutoPart on a nil value");
		}

		// Same pattern as get_tId, pushing the Int32 member.
		LuaScriptMgr.Push(L, obj.tIsMarkCanAutoPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// The new value is read from slot 3; slot 2 is not read. The Lua number is cast to Int32,
		// truncating toward zero, so assigning 2.9 stores 2 and -2.9 stores -2.
		obj.tId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		// The new string is read from slot 3, as in set_tId.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tImg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tImg");
			else
				LuaDLL.luaL_error(L, "attempt to index tImg on a nil value");
		}

		obj.tImg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsMarkCanAutoPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonColorPro obj = (CommonColorPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIsMarkCanAutoPart");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsMarkCanAutoPart on a nil value");
		}

		// Same truncating cast as set_tId: 1.7 stores 1.
		obj.tIsMarkCanAutoPart = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Requires exactly one argument, the object itself, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		CommonColorPro obj = (CommonColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonColorPro");
		System.Object o = obj.GetKey();
		// The result is typed object, so it goes through PushVarObject rather than a typed Push.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects the object plus one string, as in obj:SetData("text"); nothing is returned to
		// Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CommonColorPro obj = (CommonColorPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonColorPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
