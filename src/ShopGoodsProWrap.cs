/*
 * Makes ShopGoodsPro usable from Lua scripts by wrapping its constructors, two instance methods,
 * its Type and 27 members in static callbacks that take the raw Lua state pointer. Register
 * gathers the callbacks into a method table and a name-to-getter/setter field table, then passes
 * both to LuaScriptMgr.RegisterLib under the Lua name "ShopGoodsPro". Every callback reads its
 * arguments from numbered Lua stack slots and returns how many values it pushed back. The member
 * getters and setters share one guard: slot 1 must resolve to a ShopGoodsPro or a Lua error is
 * raised, and setters then take the new value from slot 3. The only shared state is the cached
 * classType.
 */
using LuaInterface;
using System;

public class ShopGoodsProWrap
{
	/// <summary>
	/// Computed once when the wrapper class is first used; GetClassType pushes this same Type
	/// object on every call.
	/// </summary>
	static Type classType = typeof(ShopGoodsPro);

	/// <summary>
	/// Only builds the two tables below and hands them, with the Lua-visible name and the C# type,
	/// to LuaScriptMgr; nothing in this method keeps L after it returns.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The strings are the names scripts call. "New" is bound to _CreateShopGoodsPro, so Lua
		// code constructs with ShopGoodsPro.New(...), while GetKey, SetData and GetClassType keep
		// their C# names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateShopGoodsPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a script-visible member name with its getter and setter. The string,
		// not the C# field name, decides what scripts write, so changing a string renames the
		// member for Lua without touching the callbacks. All 27 entries have both a getter and a
		// setter, so every member listed here is writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tGoodsProId", get_tGoodsProId, set_tGoodsProId),
			new LuaField("tGoodsShopId", get_tGoodsShopId, set_tGoodsShopId),
			new LuaField("tGoblinSubId", get_tGoblinSubId, set_tGoblinSubId),
			new LuaField("tLeagueLv", get_tLeagueLv, set_tLeagueLv),
			new LuaField("tGoodsVipLv", get_tGoodsVipLv, set_tGoodsVipLv),
			new LuaField("tShowOrder", get_tShowOrder, set_tShowOrder),
			new LuaField("tObjectType", get_tObjectType, set_tObjectType),
			new LuaField("tObjectId", get_tObjectId, set_tObjectId),
			new LuaField("tObjectNum", get_tObjectNum, set_tObjectNum),
			new LuaField("tStrDesc", get_tStrDesc, set_tStrDesc),
			new LuaField("tConsumeType", get_tConsumeType, set_tConsumeType),
			new LuaField("tConsumeValue", get_tConsumeValue, set_tConsumeValue),
			new LuaField("tDiscounThoFactor", get_tDiscounThoFactor, set_tDiscounThoFactor),
			new LuaField("tIfShareShop", get_tIfShareShop, set_tIfShareShop),
			new LuaField("tGoodsNumLimit", get_tGoodsNumLimit, set_tGoodsNumLimit),
			new LuaField("tBuyNumLimit", get_tBuyNumLimit, set_tBuyNumLimit),
			new LuaField("tIfRefreshBuyNum", get_tIfRefreshBuyNum, set_tIfRefreshBuyNum),
			new LuaField("tGoodsDownLv", get_tGoodsDownLv, set_tGoodsDownLv),
			new LuaField("tGoodsUpLv", get_tGoodsUpLv, set_tGoodsUpLv),
			new LuaField("tGoodsWeight", get_tGoodsWeight, set_tGoodsWeight),
			new LuaField("tGoodsWeightDefault", get_tGoodsWeightDefault, set_tGoodsWeightDefault),
			new LuaField("tLastTimeSecond", get_tLastTimeSecond, set_tLastTimeSecond),
			new LuaField("tIfShowHot", get_tIfShowHot, set_tIfShowHot),
			new LuaField("tIfShowPromotion", get_tIfShowPromotion, set_tIfShowPromotion),
			new LuaField("tIfShowDiscount", get_tIfShowDiscount, set_tIfShowDiscount),
			new LuaField("tExchangeOrder", get_tExchangeOrder, set_tExchangeOrder),
			new LuaField("tChestShow", get_tChestShow, set_tChestShow),
		};

		// The last argument supplies object as the base type, passed along with the C# type and
		// both tables.
		LuaScriptMgr.RegisterLib(L, "ShopGoodsPro", typeof(ShopGoodsPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua-side constructor that picks a ShopGoodsPro constructor by how many arguments the script
	/// passed. The attribute, which every callback in this class carries, marks the method as a
	/// LuaCSFunction callback that native Lua code invokes directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShopGoodsPro(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here equals the argument
		// count: ShopGoodsPro.New() gives 0, ShopGoodsPro.New(s) gives 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments the parameterless constructor runs, so every member starts with
			// whatever value ShopGoodsPro gives it.
			ShopGoodsPro obj = new ShopGoodsPro();
			// PushObject places the new instance on the stack as a Lua value; returning 1 tells
			// Lua that one result was produced.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string and handed straight to the one-string constructor; how
			// that string is used is up to ShopGoodsPro.
			string str0 = LuaScriptMgr.GetString(L, 1);
			ShopGoodsPro obj = new ShopGoodsPro(str0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}


		// Reached for two or more arguments; for example, New(a, b) gives count 2. luaL_error
		// raises a Lua error and does not return normally; the return form only satisfies the int
		// signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: ShopGoodsPro.New");
	}

	/// <summary>
	/// Get class type
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Read accessor for tGoodsProId. Every get_ callback below has this exact shape and differs
	/// only in the member it reads and the name quoted in its error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsProId(IntPtr L)
	{
		// Slot 1 holds the receiver, the value the script indexed; GetLuaObject maps it back to
		// the C# object it stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null from GetLuaObject passes through the cast as null and is handled by the guard
		// below.
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			// Runs only on the failure path. The Lua type of slot 1 picks the message: a plain
			// table means the script indexed a table that has no such member; anything else,
			// typically nil, is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsProId on a nil value");
		}

		// The Push overload is chosen by the member's static type, so an int member goes out as a
		// Lua number and a string member as a Lua string.
		LuaScriptMgr.Push(L, obj.tGoodsProId);
		// One value, the member, is returned to the script.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsShopId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsShopId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsShopId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsShopId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoblinSubId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoblinSubId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoblinSubId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoblinSubId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLeagueLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsVipLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsVipLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsVipLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsVipLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tShowOrder");
			else
				return LuaDLL.luaL_error(L, "attempt to index tShowOrder on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tShowOrder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tObjectType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tObjectType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tObjectType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tObjectType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tObjectId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tObjectId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tObjectId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tObjectId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tObjectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tObjectNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tObjectNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tObjectNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			else
				return LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
		}

		// tStrDesc is a string member (its setter reads slot 3 with GetString), so this Push goes
		// to the string overload.
		LuaScriptMgr.Push(L, obj.tStrDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tConsumeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeValue");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tConsumeValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDiscounThoFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDiscounThoFactor");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDiscounThoFactor on a nil value");
		}

		// The setter stores this member through an int cast, so a script that writes 0.85 reads
		// back 0 here.
		LuaScriptMgr.Push(L, obj.tDiscounThoFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfShareShop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShareShop");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShareShop on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIfShareShop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsNumLimit");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsNumLimit on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsNumLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBuyNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBuyNumLimit");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBuyNumLimit on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBuyNumLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfRefreshBuyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfRefreshBuyNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfRefreshBuyNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIfRefreshBuyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsDownLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsDownLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsDownLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsDownLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsUpLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsUpLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsUpLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsUpLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsWeight");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsWeight on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoodsWeightDefault(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsWeightDefault");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsWeightDefault on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoodsWeightDefault);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLastTimeSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLastTimeSecond");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLastTimeSecond on a nil value");
		}

		// Comes back exactly as last stored; after a script writes 59.9, this returns 59.
		LuaScriptMgr.Push(L, obj.tLastTimeSecond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfShowHot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShowHot");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShowHot on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIfShowHot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfShowPromotion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShowPromotion");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShowPromotion on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIfShowPromotion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfShowDiscount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShowDiscount");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShowDiscount on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIfShowDiscount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExchangeOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tExchangeOrder");
			else
				return LuaDLL.luaL_error(L, "attempt to index tExchangeOrder on a nil value");
		}

		// The other string member; apart from tStrDesc, every member in the field table is written
		// through an int cast.
		LuaScriptMgr.Push(L, obj.tExchangeOrder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChestShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tChestShow");
			else
				return LuaDLL.luaL_error(L, "attempt to index tChestShow on a nil value");
		}

		// The last getter, matching the final entry of the field table.
		LuaScriptMgr.Push(L, obj.tChestShow);
		return 1;
	}

	/// <summary>
	/// Write accessor for tGoodsProId. Every set_ callback below reuses the getter's receiver guard
	/// and error text, assigns one member, and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			// Uses the same table-versus-other split as the getters, so a failed write reports the
			// same text as a failed read of the member.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsProId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsProId on a nil value");
		}

		// The new value comes from slot 3; slot 2 is not read here. The (int) cast drops any
		// fractional part toward zero: 7.9 stores 7 and -7.9 stores -7.
		obj.tGoodsProId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 pushes nothing back to the script.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsShopId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsShopId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsShopId on a nil value");
		}

		obj.tGoodsShopId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoblinSubId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoblinSubId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoblinSubId on a nil value");
		}

		obj.tGoblinSubId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
		}

		// A whole number such as 12 arrives as a Lua number and is stored as 12 unchanged.
		obj.tLeagueLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsVipLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsVipLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsVipLv on a nil value");
		}

		obj.tGoodsVipLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tShowOrder");
			else
				return LuaDLL.luaL_error(L, "attempt to index tShowOrder on a nil value");
		}

		// Negative numbers pass through: -3 stores -3, and -3.5 stores -3 because the cast
		// truncates toward zero.
		obj.tShowOrder = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tObjectType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tObjectType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tObjectType on a nil value");
		}

		obj.tObjectType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tObjectId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tObjectId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tObjectId on a nil value");
		}

		obj.tObjectId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tObjectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tObjectNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tObjectNum on a nil value");
		}

		obj.tObjectNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			else
				return LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
		}

		// One of the two string members. Slot 3 is read with GetString, so no numeric conversion
		// happens and the text is stored as given.
		obj.tStrDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeType on a nil value");
		}

		obj.tConsumeType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeValue");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeValue on a nil value");
		}

		// A value such as 150.5 written from Lua is stored as 150.
		obj.tConsumeValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDiscounThoFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDiscounThoFactor");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDiscounThoFactor on a nil value");
		}

		obj.tDiscounThoFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfShareShop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShareShop");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShareShop on a nil value");
		}

		obj.tIfShareShop = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsNumLimit");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsNumLimit on a nil value");
		}

		obj.tGoodsNumLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBuyNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBuyNumLimit");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBuyNumLimit on a nil value");
		}

		obj.tBuyNumLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfRefreshBuyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfRefreshBuyNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfRefreshBuyNum on a nil value");
		}

		obj.tIfRefreshBuyNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsDownLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsDownLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsDownLv on a nil value");
		}

		obj.tGoodsDownLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsUpLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsUpLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsUpLv on a nil value");
		}

		// tGoodsDownLv and tGoodsUpLv are written independently; nothing here compares one with
		// the other, so any pair of ints is accepted.
		obj.tGoodsUpLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsWeight");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsWeight on a nil value");
		}

		// tGoodsWeight and tGoodsWeightDefault are separate members; writing one leaves the other
		// unchanged.
		obj.tGoodsWeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoodsWeightDefault(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tGoodsWeightDefault");
			else
				return LuaDLL.luaL_error(L, "attempt to index tGoodsWeightDefault on a nil value");
		}

		obj.tGoodsWeightDefault = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLastTimeSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLastTimeSecond");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLastTimeSecond on a nil value");
		}

		// The cast keeps only the whole part: 59.9 is stored as 59.
		obj.tLastTimeSecond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfShowHot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShowHot");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShowHot on a nil value");
		}

		obj.tIfShowHot = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfShowPromotion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShowPromotion");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShowPromotion on a nil value");
		}

		obj.tIfShowPromotion = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfShowDiscount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tIfShowDiscount");
			else
				return LuaDLL.luaL_error(L, "attempt to index tIfShowDiscount on a nil value");
		}

		obj.tIfShowDiscount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExchangeOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tExchangeOrder");
			else
				return LuaDLL.luaL_error(L, "attempt to index tExchangeOrder on a nil value");
		}

		// This is the second string member, so GetString reads slot 3 instead of the numeric read
		// used by the int setters around it.
		obj.tExchangeOrder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChestShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsPro obj = (ShopGoodsPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tChestShow");
			else
				return LuaDLL.luaL_error(L, "attempt to index tChestShow on a nil value");
		}

		// The last setter, matching tChestShow, the final entry of the field table.
		obj.tChestShow = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Instance method that Lua calls as obj:GetKey(); the colon form supplies the receiver as the
	/// only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Checks that the stack holds one argument, the receiver in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 to the ShopGoodsPro instance; the type name string is
		// passed along with the slot.
		ShopGoodsPro obj = (ShopGoodsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopGoodsPro");
		// GetKey's result is held as object, so PushVarObject, which accepts any object, pushes it
		// whatever its runtime type.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Lua form obj:SetData(s): the receiver is in slot 1 and one string is in slot 2, for two
	/// arguments in all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopGoodsPro obj = (ShopGoodsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopGoodsPro");
		// The slot 2 string is read with GetLuaString, a different helper from the GetString used
		// by New and by the string setters.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Returns 0: SetData acts on the instance, and nothing goes back to the script.
		return 0;
	}
}
