/*
 * Exposes the ShopGoodsElem component to Lua. Register hands LuaScriptMgr.RegisterLib two tables
 * under the name ShopGoodsElem: callable functions, and getter/setter pairs for fields; Lua then
 * calls these static callbacks with the interpreter state L. Every field accessor follows one
 * pattern: take the target from stack slot 1 and raise a Lua error naming the field if it is
 * missing. The getter then pushes the field and returns 1, and the setter stores slot 3 into it
 * and returns 0. Method callbacks first pass the expected argument count to CheckArgsCount,
 * convert each slot to its C# type and forward to ShopGoodsElem. The only shared state is the
 * cached classType, and Register must run before scripts use any of these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus an empty public constructor, so no instance of this wrapper
/// carries state.
/// </summary>
public class ShopGoodsElemWrap {
	public ShopGoodsElemWrap() {
	}

	/// <summary>
	/// Set once when the wrapper type initializes and handed back unchanged by every GetClassType
	/// call.
	/// </summary>
	private static Type classType = typeof(ShopGoodsElem);

	/// <summary>
	/// Every string in the two tables below becomes the exact name scripts use. Renaming a string
	/// breaks Lua code that uses the old name, even when the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L) {
		// Each entry maps a Lua-visible name to a callback below. "New" maps to a callback that
		// only raises an error, and "__eq" supplies the metamethod that Lua's == uses.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("Init", Init),
			new LuaMethod("RequestEnough", RequestEnough),
			new LuaMethod("EasyGetResource", EasyGetResource),
			new LuaMethod("OnReceive", OnReceive),
			new LuaMethod("New", _CreateShopGoodsElem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// All 21 entries pair a getter with a setter, so every listed member can be both read and
		// assigned from Lua. A new ShopGoodsElem member is invisible to scripts until it gets its
		// own get_/set_ pair and an entry here.
		LuaField[] fields = new LuaField[] {
			new LuaField("goodsNameLab", get_goodsNameLab, set_goodsNameLab),
			new LuaField("selledPriceLab", get_selledPriceLab, set_selledPriceLab),
			new LuaField("recommandSprite", get_recommandSprite, set_recommandSprite),
			new LuaField("sellOutSprite", get_sellOutSprite, set_sellOutSprite),
			new LuaField("promotionSprite", get_promotionSprite, set_promotionSprite),
			new LuaField("goodsNumLab", get_goodsNumLab, set_goodsNumLab),
			new LuaField("goodsBorderSpr", get_goodsBorderSpr, set_goodsBorderSpr),
			new LuaField("ownedLab", get_ownedLab, set_ownedLab),
			new LuaField("goodsCDlabl", get_goodsCDlabl, set_goodsCDlabl),
			new LuaField("coinIcon_1", get_coinIcon_1, set_coinIcon_1),
			new LuaField("goodsIcon", get_goodsIcon, set_goodsIcon),
			new LuaField("markAttrSpr", get_markAttrSpr, set_markAttrSpr),
			new LuaField("limitedlab", get_limitedlab, set_limitedlab),
			new LuaField("buyBtn", get_buyBtn, set_buyBtn),
			new LuaField("boxCol", get_boxCol, set_boxCol),
			new LuaField("buyLimitlab", get_buyLimitlab, set_buyLimitlab),
			new LuaField("isOnSale", get_isOnSale, set_isOnSale),
			new LuaField("hideSpr", get_hideSpr, set_hideSpr),
			new LuaField("heroGradeSpr", get_heroGradeSpr, set_heroGradeSpr),
			new LuaField("needSprite", get_needSprite, set_needSprite),
			new LuaField("alreadyOntroop", get_alreadyOntroop, set_alreadyOntroop),
		};

		// The name, the Type and both tables go in a single call, so regs and fields must be
		// complete before this line runs.
		LuaScriptMgr.RegisterLib(L, "ShopGoodsElem", typeof(ShopGoodsElem), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShopGoodsElem(IntPtr L) {
		// Any ShopGoodsElem.New(...) from script ends here with a Lua error; luaL_error raises
		// instead of returning, so the return of 0 is not reached.
		LuaDLL.luaL_error(L, "ShopGoodsElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Exactly one value goes onto the stack, which matches the returned count of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsNameLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The explicit cast lets null through to the check below, but a non-null object of another
		// type throws InvalidCastException before that check.
		ShopGoodsElem obj = (ShopGoodsElem)o;

		// A null target means slot 1 held no live element. A plain Lua table gets the
		// unknown-member message, while nil or any other value gets the nil-index message.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				// luaL_error raises a Lua error and does not return, so the Push below runs only
				// for a non-null obj.
				LuaDLL.luaL_error(L, "unknown member name goodsNameLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsNameLab on a nil value");
			}
		}

		// Pushes the reference as it is at this moment; a later set_goodsNameLab does not change a
		// value Lua already holds.
		LuaScriptMgr.Push(L, obj.goodsNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selledPriceLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name selledPriceLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index selledPriceLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selledPriceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recommandSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name recommandSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index recommandSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.recommandSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sellOutSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name sellOutSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index sellOutSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sellOutSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_promotionSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name promotionSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index promotionSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.promotionSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsNumLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsNumLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goodsNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsBorderSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsBorderSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsBorderSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goodsBorderSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownedLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name ownedLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index ownedLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ownedLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsCDlabl(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsCDlabl");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsCDlabl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goodsCDlabl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinIcon_1(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name coinIcon_1");
			} else {
				LuaDLL.luaL_error(L, "attempt to index coinIcon_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coinIcon_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsIcon(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsIcon");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goodsIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markAttrSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name markAttrSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index markAttrSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markAttrSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limitedlab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name limitedlab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index limitedlab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.limitedlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boxCol(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name boxCol");
			} else {
				LuaDLL.luaL_error(L, "attempt to index boxCol on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.boxCol);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyLimitlab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name buyLimitlab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index buyLimitlab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyLimitlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOnSale(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name isOnSale");
			} else {
				LuaDLL.luaL_error(L, "attempt to index isOnSale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isOnSale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name hideSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index hideSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hideSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGradeSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroGradeSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index heroGradeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGradeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name needSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index needSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alreadyOntroop(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name alreadyOntroop");
			} else {
				LuaDLL.luaL_error(L, "attempt to index alreadyOntroop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.alreadyOntroop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsNameLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			// The same missing-target handling as the getters, so a failed write reports the same
			// message as a failed read.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsNameLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsNameLab on a nil value");
			}
		}

		// A null result is stored as null and clears the reference. A non-null object that is not
		// a UILabel makes the explicit cast throw.
		obj.goodsNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selledPriceLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name selledPriceLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index selledPriceLab on a nil value");
			}
		}

		// Replaces only the reference held in selledPriceLab; the previously assigned label object
		// itself is left as it was.
		obj.selledPriceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recommandSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name recommandSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index recommandSprite on a nil value");
			}
		}

		// The value must be a UISprite; a UILabel in slot 3 would fail the cast.
		obj.recommandSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sellOutSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name sellOutSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index sellOutSprite on a nil value");
			}
		}

		// Like every setter here, no argument count is checked, and slots past 3 are ignored.
		obj.sellOutSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_promotionSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name promotionSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index promotionSprite on a nil value");
			}
		}

		obj.promotionSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsNumLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsNumLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsNumLab on a nil value");
			}
		}

		// Expects a UILabel in slot 3, the same type that get_goodsNumLab pushes, so a read value
		// can be assigned straight back.
		obj.goodsNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsBorderSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsBorderSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsBorderSpr on a nil value");
			}
		}

		obj.goodsBorderSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownedLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name ownedLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index ownedLab on a nil value");
			}
		}

		// Assigning nil from Lua leaves ownedLab null, and a later get_ownedLab hands that null
		// back.
		obj.ownedLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsCDlabl(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsCDlabl");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsCDlabl on a nil value");
			}
		}

		obj.goodsCDlabl = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinIcon_1(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name coinIcon_1");
			} else {
				LuaDLL.luaL_error(L, "attempt to index coinIcon_1 on a nil value");
			}
		}

		// Stores a UISprite; the target check above runs before slot 3 is read, so a bad target
		// errors before the value is examined.
		obj.coinIcon_1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsIcon(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name goodsIcon");
			} else {
				LuaDLL.luaL_error(L, "attempt to index goodsIcon on a nil value");
			}
		}

		obj.goodsIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markAttrSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name markAttrSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index markAttrSpr on a nil value");
			}
		}

		obj.markAttrSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limitedlab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name limitedlab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index limitedlab on a nil value");
			}
		}

		// Writes limitedlab only; buyLimitlab is a separate field with its own setter.
		obj.limitedlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		// Slot 3 must hold a GameObject; passing one of its components instead fails the cast.
		obj.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boxCol(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name boxCol");
			} else {
				LuaDLL.luaL_error(L, "attempt to index boxCol on a nil value");
			}
		}

		// Slot 3 must be exactly a BoxCollider or a subclass of it; another Collider type such as
		// SphereCollider fails the cast.
		obj.boxCol = (UnityEngine.BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.BoxCollider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyLimitlab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name buyLimitlab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index buyLimitlab on a nil value");
			}
		}

		obj.buyLimitlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOnSale(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name isOnSale");
			} else {
				LuaDLL.luaL_error(L, "attempt to index isOnSale on a nil value");
			}
		}

		// The only setter that stores a value type: GetBoolean reads slot 3 instead of
		// GetUnityObject.
		obj.isOnSale = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name hideSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index hideSpr on a nil value");
			}
		}

		// Expects a UISprite, the same type get_hideSpr pushes.
		obj.hideSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGradeSpr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroGradeSpr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index heroGradeSpr on a nil value");
			}
		}

		obj.heroGradeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name needSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index needSprite on a nil value");
			}
		}

		// Stores a UISprite into needSprite; a null value clears it.
		obj.needSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alreadyOntroop(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopGoodsElem obj = (ShopGoodsElem)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name alreadyOntroop");
			} else {
				LuaDLL.luaL_error(L, "attempt to index alreadyOntroop on a nil value");
			}
		}

		// Stores a GameObject, mirroring set_buyBtn.
		obj.alreadyOntroop = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the field accessors, the receiver is read through GetUnityObjectSelf, with the
		// class name passed along.
		ShopGoodsElem obj = (ShopGoodsElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShopGoodsElem");
		// Slot 2 is fetched as a ShopGoodsPro; a non-null object of another type makes the cast
		// throw before Init is called.
		ShopGoodsPro arg0 = (ShopGoodsPro)LuaScriptMgr.GetNetObject(L, 2, typeof(ShopGoodsPro));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestEnough(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 5);
		// The cast unboxes the object returned for slot 1 to CurrencyTypeEnum before the call.
		CurrencyTypeEnum arg0 = (CurrencyTypeEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(CurrencyTypeEnum));
		// A fractional Lua number loses its fraction in the (int) cast, which truncates toward
		// zero: 2.9 becomes 2 and -2.9 becomes -2. The same holds for arg2 to arg4.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
		// Forwards the five values in slot order; nothing is pushed, so Lua sees no return value.
		ShopGoodsElem.RequestEnough(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EasyGetResource(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		AttrType arg0 = (AttrType)LuaScriptMgr.GetNetObject(L, 1, typeof(AttrType));
		ShopGoodsElem.EasyGetResource(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReceive(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopGoodsElem obj = (ShopGoodsElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShopGoodsElem");
		Opcodes arg0 = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
		obj.OnReceive(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded == is used, and it
		// treats a destroyed object as equal to null. So two destroyed elements, or one destroyed
		// element and a non-Unity value, compare true.
		bool o = obj == obj2;
		// Pushes the bool result and returns 1, so Lua's == gets exactly one value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
