/*
 * Exposes DiscountPanel to Lua scripts through LuaInterface, so scripts can read and replace its
 * ten UI fields and call its Init. Register lists four callable entries and ten getter/setter
 * pairs and passes them to LuaScriptMgr.RegisterLib under the script-visible name "DiscountPanel".
 * Every accessor takes the target panel from Lua stack slot 1, and every setter takes the new
 * value from slot 3, never reading slot 2. If slot 1 does not give a panel, the accessor raises a
 * Lua error whose text depends on whether slot 1 is a table. Scripts cannot create panels: New
 * only raises an error, Init forwards three checked arguments, and __eq compares the two operands
 * as Unity objects.
 */
using System;
using LuaInterface;

public class DiscountPanelWrap
{
	/// <summary>
	/// Cached once, so GetClassType hands scripts the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(DiscountPanel);

	/// <summary>
	/// Scripts see only the string names in these arrays, so renaming a string breaks the scripts
	/// that use it, while renaming the C# callbacks changes nothing on the Lua side.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to a callback that only raises an error. "__eq" is the Lua equality
		// metamethod, so == between two wrapped panels runs Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("New", new LuaCSFunction(_CreateDiscountPanel)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))
		};
		// Every entry supplies both a getter and a setter, so all ten fields are readable and
		// writable from Lua; the string must match the field name used in the matching accessor.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gradeSpr", new LuaCSFunction(get_gradeSpr), new LuaCSFunction(set_gradeSpr)),
			new LuaField("iconNameLab", new LuaCSFunction(get_iconNameLab), new LuaCSFunction(set_iconNameLab)),
			new LuaField("oriPriceLab", new LuaCSFunction(get_oriPriceLab), new LuaCSFunction(set_oriPriceLab)),
			new LuaField("curPriceLab", new LuaCSFunction(get_curPriceLab), new LuaCSFunction(set_curPriceLab)),
			new LuaField("restLab", new LuaCSFunction(get_restLab), new LuaCSFunction(set_restLab)),
			new LuaField("tips", new LuaCSFunction(get_tips), new LuaCSFunction(set_tips)),
			new LuaField("goodsNumLab", new LuaCSFunction(get_goodsNumLab), new LuaCSFunction(set_goodsNumLab)),
			new LuaField("buyBtn", new LuaCSFunction(get_buyBtn), new LuaCSFunction(set_buyBtn)),
			new LuaField("disCountGoodsElem", new LuaCSFunction(get_disCountGoodsElem), new LuaCSFunction(set_disCountGoodsElem)),
			new LuaField("detailLab", new LuaCSFunction(get_detailLab), new LuaCSFunction(set_detailLab))
		};
		// The final argument passes HotFixBridge alongside the DiscountPanel type.
		LuaScriptMgr.RegisterLib(L, "DiscountPanel", typeof(DiscountPanel), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// A script calling DiscountPanel.New gets a Lua error instead of a new instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDiscountPanel(IntPtr L)
	{
		// luaL_error does not return normally, so the return 0 below is never reached at run time
		// and only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "DiscountPanel class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that exactly one value, the cached Type, was pushed as the result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Template for all ten getters: resolve the panel from slot 1, fail with a Lua error if there
	/// is none, otherwise push the field and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		// A null panel means slot 1 did not map to a DiscountPanel object. The error text then
		// depends on the Lua type of slot 1.
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			// A table in slot 1 is a plain Lua value that lacks this member, so the error reports
			// an unknown member name. Any other value, such as nil, is reported as indexing a nil
			// value.
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSpr on a nil value");
			}
		}
		// Reached only with a non-null panel, because both error branches leave through
		// luaL_error. A field that is null in C# is still pushed.
		LuaScriptMgr.Push<UISprite>(L, discountPanel.gradeSpr);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_gradeSpr; only the member name in the errors and the pushed field
	/// differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconNameLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconNameLab on a nil value");
			}
		}
		// Pushed with the UILabel generic argument, like most label fields here.
		LuaScriptMgr.Push<UILabel>(L, discountPanel.iconNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oriPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oriPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oriPriceLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, discountPanel.oriPriceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curPriceLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, discountPanel.curPriceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_restLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name restLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index restLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, discountPanel.restLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tips(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tips on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, discountPanel.tips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goodsNumLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsNumLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, discountPanel.goodsNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buyBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}
		// buyBtn is pushed as a whole GameObject rather than as a UI component, so scripts receive
		// the object itself.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, discountPanel.buyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_disCountGoodsElem(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disCountGoodsElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disCountGoodsElem on a nil value");
			}
		}
		// Pushed as its own DiscountGoodsElem type, so scripts can use whatever bindings that type
		// has.
		LuaScriptMgr.Push<DiscountGoodsElem>(L, discountPanel.disCountGoodsElem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_detailLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, discountPanel.detailLab);
		return 1;
	}

	/// <summary>
	/// Template for all ten setters: slot 1 must resolve to the panel, and slot 3 holds the value
	/// to assign.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSpr on a nil value");
			}
		}
		// GetUnityObject reads slot 3 as a UISprite, and the result is cast before assignment.
		// Returning 0 reports no results, since an assignment produces none.
		discountPanel.gradeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconNameLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconNameLab on a nil value");
			}
		}
		// Same as set_gradeSpr, but slot 3 is read and cast as a UILabel.
		discountPanel.iconNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oriPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oriPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oriPriceLab on a nil value");
			}
		}
		discountPanel.oriPriceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curPriceLab on a nil value");
			}
		}
		discountPanel.curPriceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_restLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name restLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index restLab on a nil value");
			}
		}
		discountPanel.restLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tips(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tips on a nil value");
			}
		}
		discountPanel.tips = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goodsNumLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goodsNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goodsNumLab on a nil value");
			}
		}
		// Every label setter asks GetUnityObject for typeof(UILabel); the requested type must
		// match the field's declared type for the cast to hold.
		discountPanel.goodsNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buyBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}
		// Unlike the label setters, buyBtn expects a whole GameObject in slot 3, not a component
		// on one.
		discountPanel.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_disCountGoodsElem(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disCountGoodsElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disCountGoodsElem on a nil value");
			}
		}
		// Slot 3 is read as the DiscountGoodsElem component type, matching what
		// get_disCountGoodsElem pushes.
		discountPanel.disCountGoodsElem = (DiscountGoodsElem)LuaScriptMgr.GetUnityObject(L, 3, typeof(DiscountGoodsElem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_detailLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DiscountPanel discountPanel = (DiscountPanel)obj;
		if (discountPanel == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailLab on a nil value");
			}
		}
		discountPanel.detailLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Expects a colon-style call, panel:Init(a, b), so the panel itself arrives as the first of
	/// the three stack values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Requires exactly three stack values: the panel plus the two arguments.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf reads slot 1 as the receiver and is given the name "DiscountPanel",
		// while slots 2 and 3 are ordinary .NET objects read by GetNetObject.
		DiscountPanel discountPanel = (DiscountPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DiscountPanel");
		OAPro oAPro = (OAPro)LuaScriptMgr.GetNetObject(L, 2, typeof(OAPro));
		SubOAData subOAData = (SubOAData)LuaScriptMgr.GetNetObject(L, 3, typeof(SubOAData));
		// The OAPro and SubOAData values are passed in slot order. Returning 0 means Init gives
		// scripts no result values.
		discountPanel.Init(oAPro, subOAData);
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod, so Lua's == on wrapped values is decided by Unity object
	/// equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object object1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		// The "as" casts turn anything that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded == is used. The same
		// instance compares true, and a destroyed Unity object compares equal to null.
		bool b = object1 == object2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
