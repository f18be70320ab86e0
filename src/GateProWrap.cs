/*
 * Exposes the GatePro class to Lua scripts through LuaInterface callbacks. Register builds the
 * method list and the field getter/setter list and hands both to LuaScriptMgr.RegisterLib under
 * the name "GatePro", after which Lua calls reach the static callbacks below. Each callback reads
 * its arguments from the Lua stack at L, works on a GatePro instance and pushes any result. It
 * returns the number of values pushed, which Lua takes as the number of results. Getters and
 * setters find the instance at stack slot 1, and setters read the new value from slot 3.
 */
using LuaInterface;

public class GateProWrap
{
	/// <summary>
	/// Cached once and pushed by GetClassType, so Lua can get the .NET type without a fresh typeof
	/// on each call.
	/// </summary>
	private static System.Type classType = typeof(GatePro);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGatePro(System.IntPtr L)
	{
		// The argument count picks the constructor: GatePro.New() has a count of 0 and uses the
		// default constructor, and GatePro.New("k") has a count of 1 and passes "k" as the key.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GatePro obj = new GatePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string tKey = LuaScriptMgr.GetString(L, 1);
			GatePro obj = new GatePro(tKey);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Any other argument count, such as two, raises a Lua error here.
		LuaDLL.luaL_error(L, "invalid arguments to method: GatePro.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateGatePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tLong", get_tLong, set_tLong),
			new LuaField("tMonstersList", get_tMonstersList, set_tMonstersList),
		};

		// typeof(object) is passed as the base type, so GatePro is registered with no other
		// wrapped base class.
		LuaScriptMgr.RegisterLib(L, "GatePro", typeof(GatePro), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GatePro obj = (GatePro)o;

		// The object is null when slot 1 holds no wrapped GatePro. The Lua type picks the message:
		// a plain table means the member name is unknown, and anything else is reported as
		// indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLong(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GatePro obj = (GatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLong");
			else
				LuaDLL.luaL_error(L, "attempt to index tLong on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMonstersList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GatePro obj = (GatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonstersList");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonstersList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tMonstersList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GatePro obj = (GatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// For obj.tId = v, the setter receives (obj, key, value), so the value sits in slot 3. The
		// Lua number is cast to int, which truncates: 2.9 becomes 2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLong(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GatePro obj = (GatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLong");
			else
				LuaDLL.luaL_error(L, "attempt to index tLong on a nil value");
		}

		obj.tLong = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMonstersList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GatePro obj = (GatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonstersList");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonstersList on a nil value");
		}

		// The value in slot 3 is fetched as a List<int>, the type this field expects.
		obj.tMonstersList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// The instance counts as argument 1, so obj:GetKey() with no other arguments passes this
		// check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GatePro obj = (GatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GatePro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Exactly two arguments are required: the instance and the key string that is passed on to
		// GatePro.SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GatePro obj = (GatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GatePro");
		string key = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(key);
		return 0;
	}
}
