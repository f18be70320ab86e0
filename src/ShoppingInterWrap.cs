/*
 * Makes ShoppingInter usable from Lua scripts through LuaInterface: Register builds a table of
 * five callable entries and twenty field accessors and registers them under the name
 * "ShoppingInter". Every accessor follows one flow: it resolves the target from Lua stack slot 1,
 * raises a Lua error naming the field if no C# object is found, then either pushes the field value
 * (getters) or assigns it from slot 3 (setters). The two Init entries require exactly two stack
 * values, convert self and one argument, and forward to the instance method. New always raises an
 * error, so this wrapper gives scripts no way to create an instance. The one static field is the
 * cached Type returned by GetClassType.
 */
using System;
using LuaInterface;

public class ShoppingInterWrap
{
	/// <summary>
	/// Initialized once when the class is first used; GetClassType pushes this same Type object on
	/// every call.
	/// </summary>
	static Type classType = typeof(ShoppingInter);

	/// <summary>
	/// Must run against a live Lua state before any script touches ShoppingInter. It builds the
	/// method and field tables and hands both to LuaScriptMgr.RegisterLib in one call, so an entry
	/// added to either array becomes visible to Lua only once registration runs again.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The names on the left are what scripts call, and each delegate receives the raw state
		// pointer and returns how many values it left on the stack. New maps to a function that
		// always errors. __eq is Lua's equality metamethod name, which is how == between two
		// wrapped objects reaches Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("InitSpecialShopping", InitSpecialShopping),
			new LuaMethod("InitOther", InitOther),
			new LuaMethod("New", _CreateShoppingInter),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs a getter with a setter, so all twenty members are both readable and
		// writable from Lua. The first six hold UISprite references, the next seven UILabel
		// references and the last seven GameObject references. The setters below cast to exactly
		// those types, so a new member needs a setter whose cast matches its field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("goodsIcon", get_goodsIcon, set_goodsIcon),
			new LuaField("moneyIcon", get_moneyIcon, set_moneyIcon),
			new LuaField("borderSprite", get_borderSprite, set_borderSprite),
			new LuaField("AttrSprite", get_AttrSprite, set_AttrSprite),
			new LuaField("ownMoneyIcon", get_ownMoneyIcon, set_ownMoneyIcon),
			new LuaField("heroGradeSpr", get_heroGradeSpr, set_heroGradeSpr),
			new LuaField("goodsName", get_goodsName, set_goodsName),
			new LuaField("ownedlab", get_ownedlab, set_ownedlab),
			new LuaField("realPrice", get_realPrice, set_realPrice),
			new LuaField("buyLimitedLab", get_buyLimitedLab, set_buyLimitedLab),
			new LuaField("buyLab", get_buyLab, set_buyLab),
			new LuaField("userAttrLab", get_userAttrLab, set_userAttrLab),
			new LuaField("goodsNumLab", get_goodsNumLab, set_goodsNumLab),
			new LuaField("plusBtn", get_plusBtn, set_plusBtn),
			new LuaField("decreaseBtn", get_decreaseBtn, set_decreaseBtn),
			new LuaField("maxBuyBtn", get_maxBuyBtn, set_maxBuyBtn),
			new LuaField("ensureBtn", get_ensureBtn, set_ensureBtn),
			new LuaField("cancelBtn", get_cancelBtn, set_cancelBtn),
			new LuaField("quitBtn", get_quitBtn, set_quitBtn),
			new LuaField("iconBtn", get_iconBtn, set_iconBtn),
		};

		// The string is the name scripts use to reach this library, so changing it breaks every
		// Lua reference to ShoppingInter. The ShoppingInter type is passed alongside the two
		// tables, with typeof(HotFixBridge) as the final argument.
		LuaScriptMgr.RegisterLib(L, "ShoppingInter", typeof(ShoppingInter), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs ShoppingInter.New. luaL_error raises a Lua error carrying this message and, as in
	/// standard Lua, does not return to its caller, so a script calling New never receives an
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShoppingInter(IntPtr L)
	{
		LuaDLL.luaL_error(L, "ShoppingInter class does not have a constructor function");
		// Needed only because the delegate signature requires an int; zero would mean no values
		// are returned to Lua.
		return 0;
	}

	/// <summary>
	/// Pushes exactly one value, the cached classType, which matches the return count of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for goodsIcon, and the template for every get_ accessor here. Lua stack slot 1 holds
	/// the value being indexed, GetLuaObject maps it back to its C# object, and the field value is
	/// pushed as the single result. For example, reading shop.goodsIcon in Lua pushes the UISprite
	/// currently stored in that field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a plain reference cast. A null o stays null and falls into the check below,
		// while an object of some other C# type throws InvalidCastException here instead of
		// producing a Lua error.
		ShoppingInter obj = (ShoppingInter)o;

		// Null means slot 1 did not map to a C# object; the branch only decides which error text
		// the script sees.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is a Lua value with no C# object behind it, so the message reports
			// the member as unknown. For nil or any other non-table value, the message reports
			// indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsIcon on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error does not return. Without the error
		// calls, a bad index would instead fail with a NullReferenceException on this line.
		LuaScriptMgr.Push(L, obj.goodsIcon);
		// One value was pushed, so one result is reported; a mismatch here would make Lua read the
		// wrong stack slots.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moneyIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moneyIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moneyIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.moneyIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name borderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index borderSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.borderSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AttrSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownMoneyIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ownMoneyIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ownMoneyIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ownMoneyIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSpr on a nil value");
			}
		}

		// heroGradeSpr is the last of the six UISprite fields; the getters from goodsName onward
		// push UILabel values.
		LuaScriptMgr.Push(L, obj.heroGradeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsName on a nil value");
			}
		}

		// From here through get_goodsNumLab, the pushed values are the UILabel fields assigned by
		// the matching setters.
		LuaScriptMgr.Push(L, obj.goodsName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownedlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ownedlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ownedlab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ownedlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_realPrice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name realPrice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index realPrice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.realPrice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyLimitedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyLimitedLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyLimitedLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyLimitedLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userAttrLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userAttrLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goodsNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_plusBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
			}
		}

		// plusBtn opens the run of seven GameObject fields. Push receives the GameObject itself,
		// so Lua gets a handle to the whole object rather than to one of its widgets.
		LuaScriptMgr.Push(L, obj.plusBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.decreaseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxBuyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBuyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBuyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxBuyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ensureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ensureBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.cancelBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.quitBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBtn on a nil value");
			}
		}

		// iconBtn is the last accessor registered. Any field added to the fields array needs a
		// getter and a setter written in this same shape.
		LuaScriptMgr.Push(L, obj.iconBtn);
		return 1;
	}

	/// <summary>
	/// Setter for goodsIcon, and the pattern for every set_ accessor. An assignment such as
	/// shop.goodsIcon = sprite arrives with the object in slot 1, the field name in slot 2 and the
	/// new value in slot 3, which is why the value is read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		// Uses the same lookup and error selection as the getters, so reads and writes on a
		// missing object fail with identical messages.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsIcon on a nil value");
			}
		}

		// GetUnityObject converts slot 3 to the requested UnityEngine type, and the explicit cast
		// gives it the static type the field needs. The previous reference is simply overwritten.
		obj.goodsIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Returns zero results, since an assignment in Lua expects nothing back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moneyIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moneyIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moneyIcon on a nil value");
			}
		}

		obj.moneyIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name borderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index borderSprite on a nil value");
			}
		}

		obj.borderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrSprite on a nil value");
			}
		}

		obj.AttrSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownMoneyIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ownMoneyIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ownMoneyIcon on a nil value");
			}
		}

		obj.ownMoneyIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSpr on a nil value");
			}
		}

		obj.heroGradeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsName on a nil value");
			}
		}

		// goodsName starts the UILabel setters. They differ from the sprite setters only in the
		// type passed to GetUnityObject and in the cast.
		obj.goodsName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownedlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ownedlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ownedlab on a nil value");
			}
		}

		obj.ownedlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_realPrice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name realPrice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index realPrice on a nil value");
			}
		}

		obj.realPrice = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyLimitedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyLimitedLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyLimitedLab on a nil value");
			}
		}

		obj.buyLimitedLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyLab on a nil value");
			}
		}

		obj.buyLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userAttrLab on a nil value");
			}
		}

		obj.userAttrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsNumLab on a nil value");
			}
		}

		obj.goodsNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_plusBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
			}
		}

		// The button setters request typeof(UnityEngine.GameObject), so a value a script assigns
		// here must convert to a GameObject, not to a UI widget type.
		obj.plusBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
			}
		}

		obj.decreaseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxBuyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBuyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBuyBtn on a nil value");
			}
		}

		obj.maxBuyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ensureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
			}
		}

		obj.ensureBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cancelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		obj.cancelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		obj.quitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShoppingInter obj = (ShoppingInter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBtn on a nil value");
			}
		}

		obj.iconBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Registered as a method, so Lua calls it with colon syntax, for example
	/// shop:InitSpecialShopping(goods). That places shop in slot 1 and goods in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSpecialShopping(IntPtr L)
	{
		// Exactly two stack values are required: self plus the single argument. A dot-form call
		// with one argument, or a call with extra arguments, fails this check before any
		// conversion happens.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is resolved through the Unity-object path, matching Lua_Eq's treatment of
		// ShoppingInter as a UnityEngine.Object. The argument below goes through the plain
		// .NET-object path instead.
		ShoppingInter obj = (ShoppingInter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShoppingInter");
		// GetNetObject with typeof(ShopGoodsPro) converts slot 2 to that type before the cast.
		ShopGoodsPro arg0 = (ShopGoodsPro)LuaScriptMgr.GetNetObject(L, 2, typeof(ShopGoodsPro));
		// All real work happens in the instance method; this wrapper only converts arguments and
		// forwards them.
		obj.InitSpecialShopping(arg0);
		// Nothing is pushed, so the Lua call yields no values.
		return 0;
	}

	/// <summary>
	/// Same shape as InitSpecialShopping, except the argument is converted to the ICard interface
	/// type before being forwarded to the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitOther(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShoppingInter obj = (ShoppingInter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShoppingInter");
		ICard arg0 = (ICard)LuaScriptMgr.GetNetObject(L, 2, typeof(ICard));
		obj.InitOther(arg0);
		return 0;
	}

	/// <summary>
	/// Implements == for wrapped objects. Both operands are viewed as UnityEngine.Object and
	/// compared with Unity's overloaded operator. Two Lua handles to the same ShoppingInter give
	/// true. A ShoppingInter against a non-Unity object gives false, because the as cast turns the
	/// latter into null. Two non-Unity objects both become null and compare true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua hands both operands of == to __eq, so exactly two slots are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null instead of throwing when a slot holds a non-Unity object, which
		// produces the null cases described above.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, chosen by static type, so a destroyed object
		// compares equal to null, not just a missing one.
		bool o = obj1 == obj2;
		// The boolean is pushed as the single result Lua uses for the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
