/*
 * Exposes UserShopGoods to Lua scripts through the LuaInterface binding layer. Register hands
 * LuaScriptMgr.RegisterLib a table of callable functions (New, GetClassType, GetShowOrder) and a
 * table of seven fields, each with its own getter and setter. Every callback takes the Lua state,
 * reads its arguments from stack slots and returns how many values it pushed. Getters take the
 * instance from slot 1 and push one field. Setters take the instance from slot 1 and the new value
 * from slot 3. A missing instance is reported as a Lua error instead of being dereferenced.
 */
using System;
using LuaInterface;

public class UserShopGoodsWrap
{
	/// <summary>
	/// The type is looked up once and cached here, so GetClassType pushes the same Type object on
	/// every call.
	/// </summary>
	private static Type classType = typeof(UserShopGoods);
	
	/// <summary>
	/// Must run against a given Lua state before any script there uses the name UserShopGoods. The
	/// strings in regs and fields are the names scripts see, and each one is bound to the callback
	/// beside it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("GetShowOrder", GetShowOrder), new LuaMethod("New", _CreateUserShopGoods), new LuaMethod("GetClassType", GetClassType)};
		LuaField[] fields = new LuaField[]{new LuaField("tGoodsProId", get_tGoodsProId, set_tGoodsProId), new LuaField("tShopProId", get_tShopProId, set_tShopProId), new LuaField("tGoodsBuyNum", get_tGoodsBuyNum, set_tGoodsBuyNum), new LuaField("tIfRefresh", get_tIfRefresh, set_tIfRefresh), new LuaField("tGoodsRefreshTime", get_tGoodsRefreshTime, set_tGoodsRefreshTime), new LuaField("tIfBuyNumLimit", get_tIfBuyNumLimit, set_tIfBuyNumLimit), new LuaField("mAtt", get_mAtt, set_mAtt)};
		LuaScriptMgr.RegisterLib(L, "UserShopGoods", typeof(UserShopGoods), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUserShopGoods(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			UserShopGoods obj = new UserShopGoods();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		return LuaDLL.luaL_error(L, "invalid arguments to method: UserShopGoods.New");
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoodsProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		// Reached when slot 1 holds no UserShopGoods. A plain Lua table there gets the "unknown
		// member name" message. Anything else, such as nil, gets the "on a nil value" message, so
		// the error tells the two cases apart.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsProId);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tShopProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tShopProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tShopProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tShopProId);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoodsBuyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsBuyNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsBuyNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsBuyNum);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfRefresh(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfRefresh");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfRefresh on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIfRefresh);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoodsRefreshTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsRefreshTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsRefreshTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsRefreshTime);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfBuyNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfBuyNumLimit");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfBuyNumLimit on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIfBuyNumLimit);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mAtt");
			else
				return LuaDLL.luaL_error(L, "attempt to index mAtt on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mAtt);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoodsProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsProId on a nil value");
		}

		// GetNumber's result is converted with an explicit Int32 cast, so a fractional Lua number
		// loses its fraction, e.g. 2.7 is stored as 2.
		obj.tGoodsProId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tShopProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tShopProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tShopProId on a nil value");
		}

		obj.tShopProId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoodsBuyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsBuyNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsBuyNum on a nil value");
		}

		obj.tGoodsBuyNum = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfRefresh(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfRefresh");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfRefresh on a nil value");
		}

		obj.tIfRefresh = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoodsRefreshTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsRefreshTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsRefreshTime on a nil value");
		}

		obj.tGoodsRefreshTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfBuyNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfBuyNumLimit");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfBuyNumLimit on a nil value");
		}

		obj.tIfBuyNumLimit = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAtt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserShopGoods obj = (UserShopGoods)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mAtt");
			else
				return LuaDLL.luaL_error(L, "attempt to index mAtt on a nil value");
		}

		// The value in slot 3 is fetched as a .NET object checked against Att, not read as a
		// number.
		obj.mAtt = (Att)LuaScriptMgr.GetNetObject(L, 3, typeof(Att));
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShowOrder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UserShopGoods obj = (UserShopGoods)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserShopGoods");
		System.Int32 o = obj.GetShowOrder();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
