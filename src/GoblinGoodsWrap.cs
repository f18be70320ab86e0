/*
 * Makes the GoblinGoods component readable, writable and callable from Lua scripts through the
 * LuaInterface binding layer. Register collects a method table and a field table of static
 * callbacks and passes them to LuaScriptMgr.RegisterLib under the Lua name "GoblinGoods". After
 * that, Lua invokes the callbacks directly. Each callback receives only the Lua state pointer,
 * reads its arguments from the Lua stack by index, and returns how many results it pushed: 1 for
 * getters and queries, 0 for setters and Init. Getters and setters share one guard on stack slot
 * 1, and setters take the new value from slot 3. No state is kept between calls apart from the
 * cached class type.
 */
using System;
using LuaInterface;

public class GoblinGoodsWrap
{
	public GoblinGoodsWrap() {}
	/// <summary>
	/// Held for GetClassType, which pushes this Type object to Lua; it is set when the class is
	/// first used and never reassigned here.
	/// </summary>
	static Type classType = typeof(GoblinGoods);

	/// <summary>
	/// Must run against a Lua state before any script touches GoblinGoods, because the callbacks
	/// below are reachable from Lua only through the tables built here. The string names are the
	/// keys Lua code uses, so renaming an entry changes the script-side API even if the C# member
	/// keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua equality metamethod name, so Lua's == on GoblinGoods values routes to
		// Lua_Eq. "New" is listed but only raises an error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGoblinGoods),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a member name with its getter and setter by hand. A member added to
		// GoblinGoods becomes visible from Lua only after it gets a new get_/set_ pair and a line
		// here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("goodsNameLab", get_goodsNameLab, set_goodsNameLab),
			new LuaField("OriPriceLabel", get_OriPriceLabel, set_OriPriceLabel),
			new LuaField("selledPriceLab", get_selledPriceLab, set_selledPriceLab),
			new LuaField("goodsNumLab", get_goodsNumLab, set_goodsNumLab),
			new LuaField("sellOutSprite", get_sellOutSprite, set_sellOutSprite),
			new LuaField("goodsBorderSpr", get_goodsBorderSpr, set_goodsBorderSpr),
			new LuaField("coinIcon_1", get_coinIcon_1, set_coinIcon_1),
			new LuaField("goodsIcon", get_goodsIcon, set_goodsIcon),
			new LuaField("goodsGradeIcon", get_goodsGradeIcon, set_goodsGradeIcon),
			new LuaField("OriPriceObj", get_OriPriceObj, set_OriPriceObj),
			new LuaField("isOnSale", get_isOnSale, set_isOnSale),
			new LuaField("buyBtn", get_buyBtn, set_buyBtn),
		};

		LuaScriptMgr.RegisterLib(L, "GoblinGoods", typeof(GoblinGoods), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method so native Lua code can call it on ahead-of-time
	/// compiled platforms. Every callback registered above carries it, and a new one needs it too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGoblinGoods(IntPtr L)
	{
		// Calling GoblinGoods.New from Lua always ends here with a Lua error, so scripts cannot
		// create a GoblinGoods through this table. luaL_error raises rather than returns, so under
		// normal Lua error handling the return below is not reached.
		LuaDLL.luaL_error(L, "GoblinGoods class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type cached in classType and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// All twelve get_ functions share this pattern: resolve slot 1 to the GoblinGoods, raise a Lua
	/// error if it does not resolve, and otherwise push the member's current value as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsNameLab(IntPtr L)
	{
		// Slot 1 holds the value being indexed. If it maps to an object of another type, the
		// direct cast throws InvalidCastException instead of reaching the Lua error branch; only a
		// null result takes that branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what slot 1 actually is. A table that maps to no GoblinGoods
			// reports an unknown member, while nil, a number or any other non-table value reports
			// indexing a nil value. For example, reading goodsNameLab from nil gives the second
			// message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsNameLab on a nil value");
			}
		}

		// Reached only when obj is non-null, because luaL_error above unwinds into Lua's error
		// handling instead of returning.
		LuaScriptMgr.Push(L, obj.goodsNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriPriceLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OriPriceLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OriPriceLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.OriPriceLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selledPriceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selledPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selledPriceLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selledPriceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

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
	static int get_sellOutSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sellOutSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sellOutSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sellOutSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsBorderSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsBorderSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsBorderSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goodsBorderSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinIcon_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinIcon_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinIcon_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coinIcon_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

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

		LuaScriptMgr.Push(L, obj.goodsIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsGradeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsGradeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsGradeIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goodsGradeIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriPriceObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OriPriceObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OriPriceObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.OriPriceObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOnSale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOnSale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOnSale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isOnSale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyBtn);
		return 1;
	}

	/// <summary>
	/// All twelve set_ functions share this pattern. They use the same slot-1 guard and messages as
	/// the getters, then read the new value from slot 3 and store it on the component. Slot 2 is
	/// left unread. Nothing is pushed, so each returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsNameLab on a nil value");
			}
		}

		// GetUnityObject converts slot 3 using typeof(UILabel) as the expected type, and the
		// result is cast to UILabel. If a field's type changes, the type passed in and the cast
		// must both be updated to name the same type.
		obj.goodsNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OriPriceLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OriPriceLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OriPriceLabel on a nil value");
			}
		}

		obj.OriPriceLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selledPriceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selledPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selledPriceLab on a nil value");
			}
		}

		obj.selledPriceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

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
	static int set_sellOutSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sellOutSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sellOutSprite on a nil value");
			}
		}

		// Sprite members use the same conversion with UISprite as the expected type.
		obj.sellOutSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsBorderSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsBorderSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsBorderSpr on a nil value");
			}
		}

		obj.goodsBorderSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinIcon_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinIcon_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinIcon_1 on a nil value");
			}
		}

		obj.coinIcon_1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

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

		obj.goodsIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsGradeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsGradeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsGradeIcon on a nil value");
			}
		}

		obj.goodsGradeIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OriPriceObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OriPriceObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OriPriceObj on a nil value");
			}
		}

		// GameObject members, OriPriceObj here and buyBtn below, are converted as
		// UnityEngine.GameObject.
		obj.OriPriceObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOnSale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOnSale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOnSale on a nil value");
			}
		}

		// isOnSale is the one member that is not a Unity object, so it is read with GetBoolean
		// rather than GetUnityObject.
		obj.isOnSale = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoblinGoods obj = (GoblinGoods)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		obj.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Forwards a Lua method call such as goods:Init(pro) to GoblinGoods.Init. Lua's colon syntax
	/// puts the component in slot 1 and the ShopGoodsPro in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Two arguments are expected, the receiver and one ShopGoodsPro, and CheckArgsCount checks
		// this before either slot is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is fetched with GetUnityObjectSelf and the name "GoblinGoods", unlike the getters
		// and setters, which use GetLuaObject.
		GoblinGoods obj = (GoblinGoods)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GoblinGoods");
		// Slot 2 is read with GetNetObject and typeof(ShopGoodsPro) rather than through the
		// Unity-object lookup used for slot 1.
		ShopGoodsPro arg0 = (ShopGoodsPro)LuaScriptMgr.GetNetObject(L, 2, typeof(ShopGoodsPro));
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the Lua == operator registered as __eq.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null. The same
		// component on both sides gives true, and two different live components give false. Two
		// values that both cast to null give true, as does a destroyed component compared with a
		// value that cast to null.
		bool o = a == b;
		LuaScriptMgr.Push(L, o);
		// One boolean result is left on the stack for Lua.
		return 1;
	}
}
