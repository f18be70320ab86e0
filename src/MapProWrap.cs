/*
 * Exposes the MapPro class to Lua scripts through LuaInterface. Register builds a table of method
 * callbacks and a table of getter/setter pairs and registers them under the Lua name "MapPro". Lua
 * then calls these static callbacks with the Lua state pointer, and each callback reads its
 * arguments from the Lua stack by index. Each callback returns the number of values it pushed back
 * onto the stack.
 */
using LuaInterface;

public class MapProWrap
{
	/// <summary>
	/// Cached Type pushed to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(MapPro);

	/// <summary>
	/// Must run against a given Lua state before scripts can use MapPro there. The base type
	/// typeof(object) means no parent class's members are inherited on the Lua side.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateMapPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter and a setter, so every listed member is both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tfile", get_tfile, set_tfile),
			new LuaField("tMapType", get_tMapType, set_tMapType),
			new LuaField("tBuildsList", get_tBuildsList, set_tBuildsList),
			new LuaField("tBuildsPosList", get_tBuildsPosList, set_tBuildsPosList),
		};

		LuaScriptMgr.RegisterLib(L, "MapPro", typeof(MapPro), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMapPro(System.IntPtr L)
	{
		// The overload is chosen by argument count: MapPro.New() uses the parameterless
		// constructor, and MapPro.New(path) passes the first argument as the file string. Any
		// other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MapPro obj = new MapPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string file = LuaScriptMgr.GetString(L, 1);
			MapPro obj = new MapPro(file);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MapPro.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Gives scripts the C# Type object itself, not a MapPro instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// Stack slot 1 holds the indexed object. If it does not resolve to a MapPro, the error
		// text depends on what it was: a plain Lua table means the member name was unknown, and
		// anything else is reported as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Numbers and strings are pushed by value as Lua primitives.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tfile(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tfile");
			else
				LuaDLL.luaL_error(L, "attempt to index tfile on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tfile);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMapType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMapType");
			else
				LuaDLL.luaL_error(L, "attempt to index tMapType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMapType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBuildsList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuildsList");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuildsList on a nil value");
		}

		// The list goes to Lua as an object reference through PushObject, not as a Lua table.
		// Edits made from Lua therefore act on the same list object returned by this getter.
		LuaScriptMgr.PushObject(L, obj.tBuildsList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBuildsPosList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuildsPosList");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuildsPosList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tBuildsPosList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Assignment calls arrive as (object, key, value), so the new value sits at slot 3. The
		// cast truncates toward zero, so assigning 2.7 stores 2 and -1.5 stores -1.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tfile(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tfile");
			else
				LuaDLL.luaL_error(L, "attempt to index tfile on a nil value");
		}

		// The value at slot 3 is read as a string and stored directly in tfile.
		obj.tfile = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMapType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMapType");
			else
				LuaDLL.luaL_error(L, "attempt to index tMapType on a nil value");
		}

		obj.tMapType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBuildsList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuildsList");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuildsList on a nil value");
		}

		// The value at slot 3 must be a wrapped List<int>; it is read with GetNetObject against
		// that type before being stored.
		obj.tBuildsList = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBuildsPosList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapPro obj = (MapPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuildsPosList");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuildsPosList on a nil value");
		}

		obj.tBuildsPosList = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Only the self argument is expected, so a call like obj:GetKey() passes exactly one
		// value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MapPro obj = (MapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MapPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject is used to push whatever runtime type the key
		// has.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Expects self plus one argument, as in obj:SetData(text). The string is read from slot 2
		// and handed to MapPro.SetData, and nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MapPro obj = (MapPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MapPro");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
