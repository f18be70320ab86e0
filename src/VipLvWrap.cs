/*
 * Exposes VipLv to Lua scripts. Register builds the callbacks for construction, type lookup and
 * the two int fields, then passes them to LuaScriptMgr.RegisterLib under the Lua name "VipLv",
 * with object as the base type. Each callback gets the Lua state, reads its arguments from the
 * stack and returns how many results it pushed. Register must run on a state before scripts can
 * use VipLv.
 */
using LuaInterface;

public class VipLvWrap
{
	public VipLvWrap() { }

	static System.Type classType = typeof(VipLv);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateVipLv),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tVipLv", get_tVipLv, set_tVipLv),
			new LuaField("tRewardState", get_tRewardState, set_tRewardState),
		};

		LuaScriptMgr.RegisterLib(L, "VipLv", typeof(VipLv), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVipLv(System.IntPtr L)
	{
		// New accepts only a call with no arguments. Any other argument count raises a Lua error
		// instead of building an object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			VipLv obj = new VipLv();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: VipLv.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tVipLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipLv obj = (VipLv)o;

		// Slot 1 holds the object being indexed. When it does not resolve to a VipLv, a table in
		// that slot is reported as an unknown member, and any other value as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tVipLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tVipLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tVipLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardState(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipLv obj = (VipLv)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardState on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewardState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tVipLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipLv obj = (VipLv)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tVipLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tVipLv on a nil value");
			}
		}

		// The new value comes from slot 3, and slot 2 is not read. The cast to int truncates
		// toward zero, so 2.7 stores 2 and -2.7 stores -2.
		obj.tVipLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardState(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipLv obj = (VipLv)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardState on a nil value");
			}
		}

		obj.tRewardState = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
