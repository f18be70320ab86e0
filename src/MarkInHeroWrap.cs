/*
 * Lets Lua scripts create and edit MarkInHero data objects under the name MarkInHero. New builds
 * an object only when called with no arguments. Getters push field values with PushObject, and
 * setters read them back from slot 3 with GetNetObject. FinishMarkLvUpPro has no setter
 * registered, so it can only be read from Lua.
 */
using System;
using LuaInterface;

public class MarkInHeroWrap
{
	public MarkInHeroWrap()
	{
	}

	private static Type classType = typeof(MarkInHero);

	/// <summary>
	/// FinishMarkLvUpPro is registered with a null setter, so this binding offers Lua no way to
	/// assign it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMarkInHero),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mNowMarkLvUpPro", get_mNowMarkLvUpPro, set_mNowMarkLvUpPro),
			new LuaField("mMarkInSeat", get_mMarkInSeat, set_mMarkInSeat),
			new LuaField("FinishMarkLvUpPro", get_FinishMarkLvUpPro, null),
		};

		LuaScriptMgr.RegisterLib(L, "MarkInHero", typeof(MarkInHero), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkInHero(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed. Only a call with none builds an object,
		// so MarkInHero.New(x) raises an error instead of ignoring x.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MarkInHero obj = new MarkInHero();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MarkInHero.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Null handling matches the other getters: a table in slot 1 reports an unknown member, and
	/// anything else reports indexing nil. The value is returned through PushObject rather than
	/// Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNowMarkLvUpPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInHero obj = (MarkInHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowMarkLvUpPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowMarkLvUpPro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mNowMarkLvUpPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMarkInSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInHero obj = (MarkInHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkInSeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkInSeat on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mMarkInSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FinishMarkLvUpPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInHero obj = (MarkInHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FinishMarkLvUpPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FinishMarkLvUpPro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.FinishMarkLvUpPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNowMarkLvUpPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInHero obj = (MarkInHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowMarkLvUpPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowMarkLvUpPro on a nil value");
			}
		}

		// Slot 3 holds the assigned value, and GetNetObject converts it to MarkLvUpPro before it
		// is stored.
		obj.mNowMarkLvUpPro = (MarkLvUpPro)LuaScriptMgr.GetNetObject(L, 3, typeof(MarkLvUpPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMarkInSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInHero obj = (MarkInHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkInSeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkInSeat on a nil value");
			}
		}

		// The assigned value must convert to a List of MarkInSeat, which is the element type bound
		// in MarkInSeatWrap.
		obj.mMarkInSeat = (System.Collections.Generic.List<MarkInSeat>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MarkInSeat>));
		return 0;
	}
}
