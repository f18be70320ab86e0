/*
 * Exposes ShipInfo to Lua as ShipInfo and registers it with object as its base type instead of
 * HotFixBridge. Unlike the component wrappers, its New builds a fresh ShipInfo from three Lua
 * arguments. Its three members are a string, a HeroFateInfo and a bool, and each one crosses
 * between Lua and C# through the stack call that matches its type. The table registers no __eq
 * entry.
 */
using System;
using LuaInterface;

public class ShipInfoWrap
{
	public ShipInfoWrap()
	{
	}

	/// <summary>
	/// GetClassType pushes this type.
	/// </summary>
	private static Type classType = typeof(ShipInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] arrayLuaMethod = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(ShipInfoWrap._CreateShipInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(ShipInfoWrap.GetClassType))
		};
		LuaField[] arrayLuaField = new LuaField[]
		{
			new LuaField("allHeroName", new LuaCSFunction(ShipInfoWrap.get_allHeroName), new LuaCSFunction(ShipInfoWrap.set_allHeroName)),
			new LuaField("fateInfo", new LuaCSFunction(ShipInfoWrap.get_fateInfo), new LuaCSFunction(ShipInfoWrap.set_fateInfo)),
			new LuaField("isInBag", new LuaCSFunction(ShipInfoWrap.get_isInBag), new LuaCSFunction(ShipInfoWrap.set_isInBag))
		};
		LuaScriptMgr.RegisterLib(L, "ShipInfo", typeof(ShipInfo), arrayLuaMethod, arrayLuaField, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateShipInfo(IntPtr L)
	{
		// Accepts only a call with exactly three stack values: a name string, a HeroFateInfo and a
		// star count. Any other count falls through to the error below.
		if (LuaDLL.lua_gettop(L) == 3)
		{
			string allHeroName = LuaScriptMgr.GetLuaString(L, 1);
			HeroFateInfo fateInfo = (HeroFateInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroFateInfo));
			// The star count arrives as a Lua number, and the int cast truncates toward zero, so
			// 4.9 becomes 4.
			int shipStar = (int)LuaScriptMgr.GetNumber(L, 3);
			ShipInfo obj = new ShipInfo(allHeroName, fateInfo, shipStar);
			// The new object is pushed through the generic object path and is the single return
			// value.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ShipInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ShipInfoWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allHeroName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipInfo shipInfo = (ShipInfo)luaObject;
		// A null object raises one of two errors. A Lua table in slot 1 is reported as an unknown
		// member, and anything else is reported as indexing nil.
		if (shipInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allHeroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allHeroName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, shipInfo.allHeroName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fateInfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipInfo shipInfo = (ShipInfo)luaObject;
		if (shipInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fateInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fateInfo on a nil value");
			}
		}
		// fateInfo goes through PushObject, while the string and bool members use typed Push
		// overloads.
		LuaScriptMgr.PushObject(L, shipInfo.fateInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isInBag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipInfo shipInfo = (ShipInfo)luaObject;
		if (shipInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isInBag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isInBag on a nil value");
			}
		}
		LuaScriptMgr.Push(L, shipInfo.isInBag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allHeroName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipInfo shipInfo = (ShipInfo)luaObject;
		if (shipInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allHeroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allHeroName on a nil value");
			}
		}
		// Slot 3 holds the assigned value, which is read as a string.
		shipInfo.allHeroName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fateInfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipInfo shipInfo = (ShipInfo)luaObject;
		if (shipInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fateInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fateInfo on a nil value");
			}
		}
		// The assigned value is read as a HeroFateInfo through GetNetObject, the same call New
		// uses for its second argument.
		shipInfo.fateInfo = (HeroFateInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroFateInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isInBag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ShipInfo shipInfo = (ShipInfo)luaObject;
		if (shipInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isInBag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isInBag on a nil value");
			}
		}
		// GetBoolean reads slot 3. The return is 0 because an assignment yields no Lua values.
		shipInfo.isInBag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
