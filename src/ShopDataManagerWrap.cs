/*
 * Exposes ShopDataManager to Lua using the same callback pattern: a parameterless constructor,
 * eight instance methods, a type query and five read/write fields. Seven of the methods take a
 * System.IO.BinaryReader from slot 2 and pass it straight to the matching manager method. The
 * bytes are therefore parsed in C#, while Lua decides which reader goes to which method and when.
 * The field bindings let Lua read or replace the manager's two int-keyed dictionaries, its integer
 * id, its boolean flag and its handler object. This wrapper applies no checks to them beyond type
 * conversion.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ShopDataManagerWrap
{
	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(ShopDataManager);

	public static void Register(IntPtr L)
	{
		// The string is the name Lua scripts call, and the delegate is the callback that runs. New
		// and GetClassType map to helpers in this class rather than to manager methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitShopData", InitShopData),
			new LuaMethod("InitSysGoodsData", InitSysGoodsData),
			new LuaMethod("ChangeShopData", ChangeShopData),
			new LuaMethod("ChangeGoodsData", ChangeGoodsData),
			new LuaMethod("ChangeSysGoodsData", ChangeSysGoodsData),
			new LuaMethod("ChangeGoblinShop", ChangeGoblinShop),
			new LuaMethod("SHOP_SC_INIT_SHOP_GOODS_1", SHOP_SC_INIT_SHOP_GOODS_1),
			new LuaMethod("bGoblinShopIsOpen", bGoblinShopIsOpen),
			new LuaMethod("New", _CreateShopDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Getters for the dictionary and handler fields use PushObject, while the int and bool
		// fields go through Push.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mShopData", get_mShopData, set_mShopData),
			new LuaField("mSysShopGoods", get_mSysShopGoods, set_mSysShopGoods),
			new LuaField("mGoblinShopProId", get_mGoblinShopProId, set_mGoblinShopProId),
			new LuaField("sweepVisitor", get_sweepVisitor, set_sweepVisitor),
			new LuaField("mhander", get_mhander, set_mhander),
		};

		// Registered under the name ShopDataManager, with object as the base type.
		LuaScriptMgr.RegisterLib(L, "ShopDataManager", typeof(ShopDataManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShopDataManager(IntPtr L)
	{
		// Only the empty call New() is accepted, because any argument makes the count nonzero and
		// raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ShopDataManager obj = new ShopDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ShopDataManager.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShopData(IntPtr L)
	{
		// Slot 1 is the indexed object. A target that does not resolve to a manager is reported as
		// an unknown member for a Lua table, or as nil for any other value.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mShopData");
			else
				LuaDLL.luaL_error(L, "attempt to index mShopData on a nil value");
		}

		// The dictionary goes through PushObject as a C# object and is not converted into a Lua
		// table here.
		LuaScriptMgr.PushObject(L, ret.mShopData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSysShopGoods(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSysShopGoods");
			else
				LuaDLL.luaL_error(L, "attempt to index mSysShopGoods on a nil value");
		}

		LuaScriptMgr.PushObject(L, ret.mSysShopGoods);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGoblinShopProId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGoblinShopProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mGoblinShopProId on a nil value");
		}

		LuaScriptMgr.Push(L, ret.mGoblinShopProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepVisitor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepVisitor");
			else
				LuaDLL.luaL_error(L, "attempt to index sweepVisitor on a nil value");
		}

		LuaScriptMgr.Push(L, ret.sweepVisitor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mhander(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mhander");
			else
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
		}

		LuaScriptMgr.PushObject(L, ret.mhander);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShopData(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mShopData");
			else
				LuaDLL.luaL_error(L, "attempt to index mShopData on a nil value");
		}

		// Slot 3 is converted against the exact dictionary type and replaces the manager's
		// reference outright. Anything still holding the previous dictionary keeps that instance,
		// which is detached from the manager.
		ret.mShopData = (Dictionary<int, ShopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ShopData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSysShopGoods(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSysShopGoods");
			else
				LuaDLL.luaL_error(L, "attempt to index mSysShopGoods on a nil value");
		}

		// Works the same way as set_mShopData but for the SysShopGoods dictionary: the whole
		// reference is swapped rather than merged.
		ret.mSysShopGoods = (Dictionary<int, SysShopGoods>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, SysShopGoods>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGoblinShopProId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGoblinShopProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mGoblinShopProId on a nil value");
		}

		// The cast truncates toward zero, so assigning 7.5 from Lua stores 7.
		ret.mGoblinShopProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepVisitor(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepVisitor");
			else
				LuaDLL.luaL_error(L, "attempt to index sweepVisitor on a nil value");
		}

		// Slot 3 is read as a boolean and becomes the new flag value.
		ret.sweepVisitor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mhander(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopDataManager ret = (ShopDataManager)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mhander");
			else
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
		}

		// The handler is replaced by the object in slot 3, converted to LuaHander.
		ret.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitShopData(IntPtr L)
	{
		// The call must supply the manager as self plus one reader, and the count is checked
		// before either is fetched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		// The reader is fetched as an existing .NET object, so Lua must pass a BinaryReader object
		// rather than a Lua string of bytes.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.InitShopData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSysGoodsData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.InitSysGoodsData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeShopData(IntPtr L)
	{
		// Same two-slot shape as InitShopData. Only the manager method the reader is forwarded to
		// differs, and the same holds for the remaining reader methods.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeShopData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeGoodsData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeGoodsData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSysGoodsData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeSysGoodsData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeGoblinShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeGoblinShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SHOP_SC_INIT_SHOP_GOODS_1(IntPtr L)
	{
		// The Lua-visible name equals the C# method name, so Lua scripts call it as
		// SHOP_SC_INIT_SHOP_GOODS_1 with the manager and a reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.SHOP_SC_INIT_SHOP_GOODS_1(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int bGoblinShopIsOpen(IntPtr L)
	{
		// Only self is expected, and the boolean returned by the manager is pushed as the single
		// result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShopDataManager obj = (ShopDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopDataManager");
		bool o = obj.bGoblinShopIsOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
