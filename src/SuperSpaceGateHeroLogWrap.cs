/*
 * Exposes SuperSpaceGateHeroLog to Lua scripts. Register passes LuaScriptMgr.RegisterLib a
 * constructor, a type getter and getter/setter pairs for the two int fields tHeroId and
 * tLastHpPercent. Each field accessor takes its target object from stack slot 1, and each setter
 * takes the new value from slot 3.
 */
using LuaInterface;

public class SuperSpaceGateHeroLogWrap
{
	public SuperSpaceGateHeroLogWrap()
	{
	}
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(SuperSpaceGateHeroLog);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSuperSpaceGateHeroLog),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] flds = new LuaField[]
		{
			new LuaField("tHeroId", get_tHeroId, set_tHeroId),
			new LuaField("tLastHpPercent", get_tLastHpPercent, set_tLastHpPercent),
		};

		// The table is registered under the same name as the C# class, with System.Object passed
		// as the parent type.
		LuaScriptMgr.RegisterLib(L, "SuperSpaceGateHeroLog", typeof(SuperSpaceGateHeroLog), regs, flds, typeof(System.Object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSuperSpaceGateHeroLog(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object. For example, New(5) has a count of 1 and
		// raises a Lua error.
		if (count == 0)
		{
			var obj = new SuperSpaceGateHeroLog();
			LuaScriptMgr.PushObject(L, obj);
			// Returns 1 because one value, the new object, is left on the Lua stack.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SuperSpaceGateHeroLog.New");
		}
		return 0;
	}

	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	 
	 
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tHeroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SuperSpaceGateHeroLog obj = (SuperSpaceGateHeroLog)o;

		// A null object is reported in one of two ways. A table in slot 1 is reported as an
		// unknown member, and anything else as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tHeroId);
		return 1;
	}
	 
	 
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tLastHpPercent(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SuperSpaceGateHeroLog obj = (SuperSpaceGateHeroLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLastHpPercent");
			else
				LuaDLL.luaL_error(L, "attempt to index tLastHpPercent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLastHpPercent);
		return 1;
	}

	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tHeroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SuperSpaceGateHeroLog obj = (SuperSpaceGateHeroLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroId");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroId on a nil value");
		}

		// The Lua number is cast to int, so any fraction is dropped: 42.9 is stored as 42.
		obj.tHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because a setter pushes no result.
		return 0;
	}
	 
	 
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tLastHpPercent(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SuperSpaceGateHeroLog obj = (SuperSpaceGateHeroLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLastHpPercent");
			else
				LuaDLL.luaL_error(L, "attempt to index tLastHpPercent on a nil value");
		}

		// Same truncation as tHeroId: 75.6 is stored as 75.
		obj.tLastHpPercent = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
