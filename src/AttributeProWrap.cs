/*
 * Exposes AttributePro to Lua scripts: Register publishes a constructor, two instance methods, a
 * class-type query and three read/write fields under the global name "AttributePro". Each callback
 * receives the Lua state, reads its arguments from the Lua stack, works on the C# object and
 * returns how many results it pushed back. Field accessors find the target object in stack slot 1
 * and raise a Lua error when no AttributePro is there.
 */
using LuaInterface;

public class AttributeProWrap
{
	public AttributeProWrap() {}
	/// <summary>
	/// Cached once per type, so GetClassType pushes the same System.Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(AttributePro);

	public static void Register(System.IntPtr L)
	{
		// Lua names map to the static callbacks below; "New" is the script-side name for the
		// constructor wrapper.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateAttributePro),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each field pairs a getter and a setter, so all three members are readable and writable
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tSkillID", get_tSkillID, set_tSkillID),
			new LuaField("mAttMap", get_mAttMap, set_mAttMap),
		};
		// Passing typeof(object) as the last argument registers the type with no script-visible
		// base beyond object.
		LuaScriptMgr.RegisterLib(L, "AttributePro", typeof(AttributePro), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAttributePro(System.IntPtr L)
	{
		// The argument count selects the overload: AttributePro.New() gives 0 and
		// AttributePro.New("x") gives 1, while a colon call such as AttributePro:New("x") also
		// passes the table and gives 2.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			AttributePro obj = new AttributePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			AttributePro obj = new AttributePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any count other than 0 or 1 raises a Lua error, and nothing is pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: AttributePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// A null object means slot 1 holds no AttributePro; a table there gets the unknown-member
		// message, and anything else gets the nil-index message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttributePro obj = (AttributePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Pushes the int by value, so later changes in Lua don't affect the object.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSkillID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttributePro obj = (AttributePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSkillID");
			else
				LuaDLL.luaL_error(L, "attempt to index tSkillID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSkillID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttMap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttributePro obj = (AttributePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAttMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mAttMap on a nil value");
		}

		// The dictionary is pushed as an object, so Lua holds the same instance and changes made
		// through it reach this AttributePro.
		LuaScriptMgr.PushObject(L, obj.mAttMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttributePro obj = (AttributePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Slot 2 is not read and the new value comes from slot 3; the cast truncates toward zero,
		// so 2.7 stores 2 and -2.7 stores -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSkillID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttributePro obj = (AttributePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSkillID");
			else
				LuaDLL.luaL_error(L, "attempt to index tSkillID on a nil value");
		}

		obj.tSkillID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAttMap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttributePro obj = (AttributePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAttMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mAttMap on a nil value");
		}

		// The value in slot 3 is fetched as a Dictionary<int, float>, and the field takes that
		// instance.
		obj.mAttMap = (System.Collections.Generic.Dictionary<int, float>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, float>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Only self is allowed; GetNetObjectSelf takes the type name for its error message when
		// slot 1 holds no AttributePro.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AttributePro obj = (AttributePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttributePro");
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Expects self plus one string, which goes unchanged to the instance's SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AttributePro obj = (AttributePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttributePro");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
