/*
 * Exposes SysShopGoods to Lua as a plain data holder: Register publishes a no-argument New,
 * GetClassType and getter/setter pairs for the integer fields tGoodsProId and tGoodsBuyNum. Each
 * accessor resolves the object at slot 1 and raises a Lua error when that fails, with wording
 * chosen by whether slot 1 is a table.
 */
using System;
using LuaInterface;

public class SysShopGoodsWrap
{
	private static Type classType = typeof(SysShopGoods);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSysShopGoods),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tGoodsProId", get_tGoodsProId, set_tGoodsProId),
			new LuaField("tGoodsBuyNum", get_tGoodsBuyNum, set_tGoodsBuyNum),
		};

		LuaScriptMgr.RegisterLib(L, "SysShopGoods", typeof(SysShopGoods), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSysShopGoods(IntPtr L)
	{
		// Any argument, even a single one, makes New raise an error, since only the parameterless
		// constructor is used here.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SysShopGoods obj = new SysShopGoods();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SysShopGoods.New");
		}

		// Reached only after the error branch, and it reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysShopGoods obj = (SysShopGoods)o;

		if (obj == null)
		{
			// A table at slot 1 means the member is unknown; any other value, such as nil, is
			// reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoodsProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoodsProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsBuyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysShopGoods obj = (SysShopGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoodsBuyNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoodsBuyNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsBuyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysShopGoods obj = (SysShopGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoodsProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoodsProId on a nil value");
		}

		// The Lua number at slot 3 is truncated to an int, so 3.7 is stored as 3.
		obj.tGoodsProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsBuyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysShopGoods obj = (SysShopGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoodsBuyNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoodsBuyNum on a nil value");
		}

		// This uses the same conversion as tGoodsProId, so a value of 5.5 is stored as 5.
		obj.tGoodsBuyNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
