/*
 * Exposes the ShopPro type to Lua scripts through the LuaInterface binding layer. Register gives
 * RegisterLib two tables: four callable entries and 24 named fields. Each field pairs a getter
 * callback, which pushes the instance's current value onto the Lua stack, with a setter callback,
 * which writes a number from the stack back into the instance. Every callback receives the raw Lua
 * state pointer, reads its arguments by stack position and returns how many results it pushed.
 * Register must run on a state before scripts can call ShopPro.New or touch these fields.
 */
using System;
using LuaInterface;

public class ShopProWrap
{
	/// <summary>
	/// Builds both binding tables and registers them under the global name "ShopPro". The quoted
	/// strings are what Lua code looks up. The C# callback names can change freely, but changing a
	/// quoted string changes the name scripts must use.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua-visible name "New" is bound to _CreateShopPro, so scripts construct instances
		// with ShopPro.New, not with the C# method name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateShopPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry ties one Lua member name to its getter and setter. Every setter here stores
		// an int-cast number, so each of these members reads and writes as a plain number on the
		// Lua side.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tShopProId", get_tShopProId, set_tShopProId),
			new LuaField("tShopType", get_tShopType, set_tShopType),
			new LuaField("tShowOrder", get_tShowOrder, set_tShowOrder),
			new LuaField("tShopLv", get_tShopLv, set_tShopLv),
			new LuaField("tGoodsNum", get_tGoodsNum, set_tGoodsNum),
			new LuaField("tRefreshTime_1", get_tRefreshTime_1, set_tRefreshTime_1),
			new LuaField("tRefreshTime_2", get_tRefreshTime_2, set_tRefreshTime_2),
			new LuaField("tRefreshTime_3", get_tRefreshTime_3, set_tRefreshTime_3),
			new LuaField("tIfActiveRefresh", get_tIfActiveRefresh, set_tIfActiveRefresh),
			new LuaField("tActiveRefreshType", get_tActiveRefreshType, set_tActiveRefreshType),
			new LuaField("tActiveRefreshValue", get_tActiveRefreshValue, set_tActiveRefreshValue),
			new LuaField("tOpenConditionType", get_tOpenConditionType, set_tOpenConditionType),
			new LuaField("tOpenConditionValue", get_tOpenConditionValue, set_tOpenConditionValue),
			new LuaField("tOpenConditionValue_1", get_tOpenConditionValue_1, set_tOpenConditionValue_1),
			new LuaField("tCloseConditionType", get_tCloseConditionType, set_tCloseConditionType),
			new LuaField("tCloseConditionValue", get_tCloseConditionValue, set_tCloseConditionValue),
			new LuaField("tCloseConditionValue_1", get_tCloseConditionValue_1, set_tCloseConditionValue_1),
			new LuaField("tLastTimeSecond", get_tLastTimeSecond, set_tLastTimeSecond),
			new LuaField("tGoblinGoodsNum_1", get_tGoblinGoodsNum_1, set_tGoblinGoodsNum_1),
			new LuaField("tGoblinGoodsNum_2", get_tGoblinGoodsNum_2, set_tGoblinGoodsNum_2),
			new LuaField("tGoblinGoodsNum_3", get_tGoblinGoodsNum_3, set_tGoblinGoodsNum_3),
			new LuaField("tConsumeType", get_tConsumeType, set_tConsumeType),
			new LuaField("tSort", get_tSort, set_tSort),
			new LuaField("tShowCd", get_tShowCd, set_tShowCd),
		};

		// typeof(object) is passed as the base type, so no other bound parent type is chained in.
		// Both arrays must be complete before this call, because they are handed over as finished
		// arrays.
		LuaScriptMgr.RegisterLib(L, "ShopPro", typeof(ShopPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Picks a constructor by argument count. ShopPro.New() leaves 0 values on the stack and uses
	/// the default constructor. ShopPro.New(s) leaves 1 value and passes s to the string
	/// constructor. Two or more arguments raise a Lua error. The int returned tells Lua how many
	/// results were pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateShopPro(IntPtr L)
	{
		// lua_gettop gives the index of the top stack slot, which at entry to a callback equals
		// the number of arguments passed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ShopPro obj = new ShopPro();
			// The new instance is the single result, which matches the return value of 1 below.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Argument 1 is read as a string and handed unchanged to the ShopPro constructor; how
			// it is parsed is left to that constructor.
			string strData = LuaScriptMgr.GetString(L, 1);
			ShopPro obj = new ShopPro(strData);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}	
		else {
		// Reached with two or more arguments. luaL_error raises a Lua error carrying this message
		// back to the calling script.
		LuaDLL.luaL_error(L, "invalid arguments to method: ShopPro.New");
		return 0;
		}
	}
	/// <summary>
	/// Pushes the System.Type held in classType, so a script can get the C# type object for
	/// ShopPro. It reads no arguments and always reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	/// <summary>
	/// Shows the pattern shared by all 24 get_ callbacks. Slot 1 holds the indexed object; the
	/// field value is pushed and 1 is returned. If slot 1 resolves to null, the Lua type of that
	/// slot picks the message: a table gives "unknown member name", anything else gives the
	/// nil-value message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tShopProId(IntPtr L)
	{
		// GetLuaObject fetches whatever is at stack slot 1. If that is a non-null object of
		// another type, the C# cast to ShopPro throws InvalidCastException instead of reaching the
		// null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			// The Lua type is checked only on the null path, and only to choose between the two
			// error texts.
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopProId on a nil value");
		}

		// Reads the current field value and pushes it; returning 1 makes it the result of the Lua
		// index expression.
		LuaScriptMgr.Push(L, pShopPro.tShopProId);
		return 1;
	}

	/// <summary>
	/// Same shape as get_tShopProId. Only the member read and the name inside both error strings
	/// differ, and those strings should match the name registered in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tShopType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopType");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopType on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tShopType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tShowOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowOrder");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowOrder on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tShowOrder);
		return 1;
	}

	/// <summary>
	/// Reads tShopLv exactly as stored; the binding applies no scaling or lookup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tShopLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopLv on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tShopLv);
		return 1;
	}

	/// <summary>
	/// Pushes tGoodsNum as stored; no count or bound is checked on read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoodsNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoodsNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoodsNum on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tGoodsNum);
		return 1;
	}

	/// <summary>
	/// The three tRefreshTime getters are independent callbacks on separate fields; none of them
	/// combines, sorts or validates the three values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRefreshTime_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRefreshTime_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tRefreshTime_1 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tRefreshTime_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRefreshTime_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRefreshTime_2");
			else
				LuaDLL.luaL_error(L, "attempt to index tRefreshTime_2 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tRefreshTime_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRefreshTime_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRefreshTime_3");
			else
				LuaDLL.luaL_error(L, "attempt to index tRefreshTime_3 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tRefreshTime_3);
		return 1;
	}

	/// <summary>
	/// The setter stores an int here, so scripts read a number, not a Lua boolean. A script testing
	/// this member must compare it with a number, because in Lua even 0 counts as true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfActiveRefresh(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfActiveRefresh");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfActiveRefresh on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tIfActiveRefresh);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tActiveRefreshType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tActiveRefreshType");
			else
				LuaDLL.luaL_error(L, "attempt to index tActiveRefreshType on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tActiveRefreshType);
		return 1;
	}

	/// <summary>
	/// Reads tActiveRefreshValue on its own; pairing it with tActiveRefreshType is up to the
	/// script.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tActiveRefreshValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tActiveRefreshValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tActiveRefreshValue on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tActiveRefreshValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tOpenConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenConditionType");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenConditionType on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tOpenConditionType);
		return 1;
	}

	/// <summary>
	/// tOpenConditionValue and tOpenConditionValue_1 are distinct fields with their own getters, so
	/// reading one never touches the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tOpenConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenConditionValue on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tOpenConditionValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tOpenConditionValue_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenConditionValue_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenConditionValue_1 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tOpenConditionValue_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCloseConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseConditionType");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseConditionType on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tCloseConditionType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCloseConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseConditionValue on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tCloseConditionValue);
		return 1;
	}

	/// <summary>
	/// The close-condition getters mirror the open-condition ones field for field; each still reads
	/// only its own member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCloseConditionValue_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseConditionValue_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseConditionValue_1 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tCloseConditionValue_1);
		return 1;
	}

	/// <summary>
	/// Pushes tLastTimeSecond as stored; no clock is read and no unit conversion happens here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLastTimeSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLastTimeSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tLastTimeSecond on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tLastTimeSecond);
		return 1;
	}

	/// <summary>
	/// The three numbered tGoblinGoodsNum fields each have their own getter, registered in Register
	/// in order 1, 2, 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoblinGoodsNum_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoblinGoodsNum_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoblinGoodsNum_1 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tGoblinGoodsNum_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoblinGoodsNum_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoblinGoodsNum_2");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoblinGoodsNum_2 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tGoblinGoodsNum_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoblinGoodsNum_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoblinGoodsNum_3");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoblinGoodsNum_3 on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tGoblinGoodsNum_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tConsumeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeType");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeType on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tConsumeType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSort");
			else
				LuaDLL.luaL_error(L, "attempt to index tSort on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tSort);
		return 1;
	}

	/// <summary>
	/// Last of the getters. Like the others, it leaves the instance unchanged and returns one
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tShowCd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowCd");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowCd on a nil value");
		}

		LuaScriptMgr.Push(L, pShopPro.tShowCd);
		return 1;
	}

	/// <summary>
	/// Shows the pattern shared by all 24 set_ callbacks. The object is at slot 1, and the assigned
	/// value is read from slot 3, the position it takes after the object and the key in a
	/// __newindex-style call. A setter pushes nothing, so it returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tShopProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopProId on a nil value");
		}

		// If the Lua number has a fractional part, the (int) cast truncates it toward zero. For
		// example, assigning 7.9 stores 7 and assigning -2.5 stores -2.
		pShopPro.tShopProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tShopType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopType");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopType on a nil value");
		}

		// No range check is made. Any number, including a negative one, is stored after the int
		// cast.
		pShopPro.tShopType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tShowOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowOrder");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowOrder on a nil value");
		}

		pShopPro.tShowOrder = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tShopLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopLv on a nil value");
		}

		// tShopLv is written directly. Nothing else on the instance is recalculated by this
		// binding when it changes.
		pShopPro.tShopLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoodsNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoodsNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoodsNum on a nil value");
		}

		// Assigning 0 to tGoodsNum stores 0; the binding does not treat zero specially.
		pShopPro.tGoodsNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRefreshTime_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRefreshTime_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tRefreshTime_1 on a nil value");
		}

		// Each tRefreshTime setter writes only its own field. Setting _1 does not shift or reorder
		// _2 or _3.
		pShopPro.tRefreshTime_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRefreshTime_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRefreshTime_2");
			else
				LuaDLL.luaL_error(L, "attempt to index tRefreshTime_2 on a nil value");
		}

		pShopPro.tRefreshTime_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRefreshTime_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRefreshTime_3");
			else
				LuaDLL.luaL_error(L, "attempt to index tRefreshTime_3 on a nil value");
		}

		pShopPro.tRefreshTime_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfActiveRefresh(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfActiveRefresh");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfActiveRefresh on a nil value");
		}

		// A script assigning 1 stores 1 here, and assigning 0.6 stores 0 after truncation, because
		// the value goes through the same int cast as every other field.
		pShopPro.tIfActiveRefresh = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tActiveRefreshType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tActiveRefreshType");
			else
				LuaDLL.luaL_error(L, "attempt to index tActiveRefreshType on a nil value");
		}

		// Sets the type half of the active-refresh pair; the value half is written separately
		// through set_tActiveRefreshValue.
		pShopPro.tActiveRefreshType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tActiveRefreshValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tActiveRefreshValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tActiveRefreshValue on a nil value");
		}

		pShopPro.tActiveRefreshValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tOpenConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenConditionType");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenConditionType on a nil value");
		}

		// The open-condition setters write their three fields independently; setting the type does
		// not reset either value field.
		pShopPro.tOpenConditionType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tOpenConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenConditionValue on a nil value");
		}

		pShopPro.tOpenConditionValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tOpenConditionValue_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpenConditionValue_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpenConditionValue_1 on a nil value");
		}

		pShopPro.tOpenConditionValue_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCloseConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseConditionType");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseConditionType on a nil value");
		}

		// Same independence holds for the close-condition fields; each assignment touches exactly
		// one member.
		pShopPro.tCloseConditionType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCloseConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseConditionValue on a nil value");
		}

		pShopPro.tCloseConditionValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCloseConditionValue_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCloseConditionValue_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tCloseConditionValue_1 on a nil value");
		}

		pShopPro.tCloseConditionValue_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLastTimeSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLastTimeSecond");
			else
				LuaDLL.luaL_error(L, "attempt to index tLastTimeSecond on a nil value");
		}

		// tLastTimeSecond is stored as the truncated int. For example, 12.75 becomes 12.
		pShopPro.tLastTimeSecond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoblinGoodsNum_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoblinGoodsNum_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoblinGoodsNum_1 on a nil value");
		}

		// Each numbered tGoblinGoodsNum setter writes only its own slot; the fields are not kept
		// in sync by this binding.
		pShopPro.tGoblinGoodsNum_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoblinGoodsNum_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoblinGoodsNum_2");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoblinGoodsNum_2 on a nil value");
		}

		pShopPro.tGoblinGoodsNum_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoblinGoodsNum_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoblinGoodsNum_3");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoblinGoodsNum_3 on a nil value");
		}

		pShopPro.tGoblinGoodsNum_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tConsumeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeType");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeType on a nil value");
		}

		// tConsumeType accepts any number after the int cast; this binding does not restrict it to
		// a set of values.
		pShopPro.tConsumeType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSort");
			else
				LuaDLL.luaL_error(L, "attempt to index tSort on a nil value");
		}

		// tSort is written as given; reordering anything by it happens outside this binding.
		pShopPro.tSort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tShowCd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopPro pShopPro  = (ShopPro)o;

		if( pShopPro == null)
		{
			LuaTypes Luatype = LuaDLL.lua_type(L, 1);
			if (Luatype == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowCd");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowCd on a nil value");
		}

		// Last setter. Like the others, it returns 0 because an assignment produces no Lua result.
		pShopPro.tShowCd = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}


	/// <summary>
	/// Called as obj:GetKey(), where Lua's colon syntax places obj in slot 1. CheckArgsCount
	/// expects exactly that one value. The result is pushed with PushVarObject because GetKey's
	/// result is held here as a plain object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches slot 1 as the instance, with "ShopPro" as the expected type
		// name for that argument.
		ShopPro pShopPro = (ShopPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopPro");
		object o = pShopPro.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Called as obj:SetData(s), so two stack values are expected: the instance in slot 1 and the
	/// string in slot 2. It pushes nothing and returns 0, so the call yields no Lua result; its
	/// effect is on the instance itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopPro pShopPro = (ShopPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopPro");
		// The Lua string is passed to ShopPro.SetData unchanged; parsing and any handling of an
		// empty string are left to that method.
		string serialiaze = LuaScriptMgr.GetLuaString(L, 2);
		pShopPro.SetData(serialiaze);
		return 0;
	}

	/// <summary>
	/// As a static field initializer, this is set during type initialization, before any static
	/// method of ShopProWrap reads it, so GetClassType always finds typeof(ShopPro) here.
	/// </summary>
	static Type classType = typeof(ShopPro);
}
