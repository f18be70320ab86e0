/*
 * Exposes ShowDescPanel to Lua scripts through LuaInterface. Register builds a table of callable
 * methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "ShowDescPanel". Each callback works on the Lua stack of state L, where slot 1 holds
 * the receiver. It converts the remaining slots to C# values, calls or reads the panel member,
 * pushes any result, and returns how many values it pushed. The only shared state is the cached
 * classType, and Register must run before Lua code can use any of these names.
 */
using System;
using LuaInterface;

public class ShowDescPanelWrap
{
	/// <summary>
	/// Cached once per class load so GetClassType can push the same Type object on every call
	/// without repeating typeof.
	/// </summary>
	static Type classType = typeof(ShowDescPanel);

	public static void Register(IntPtr L)
	{
		// Maps the names Lua code calls to the static callbacks below. "New" is bound to a
		// callback that always raises an error, and "__eq" is the metamethod Lua uses for the ==
		// operator between two panel values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("InitSpecial", InitSpecial),
			new LuaMethod("OnCloseBtnClick", OnCloseBtnClick),
			new LuaMethod("New", _CreateShowDescPanel),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each Lua-visible field name is paired with a getter and a setter callback. A field name
		// that is missing here cannot be read or written from Lua, even if the C# field exists.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("awardIconSprite", get_awardIconSprite, set_awardIconSprite),
			new LuaField("iconBorderSprite", get_iconBorderSprite, set_iconBorderSprite),
			new LuaField("attrSpr", get_attrSpr, set_attrSpr),
			new LuaField("awardNameLabel", get_awardNameLabel, set_awardNameLabel),
			new LuaField("awardNumLabel", get_awardNumLabel, set_awardNumLabel),
			new LuaField("descriptionLabel", get_descriptionLabel, set_descriptionLabel),
			new LuaField("closeArea", get_closeArea, set_closeArea),
			new LuaField("heroGradeSpr", get_heroGradeSpr, set_heroGradeSpr),
		};

		// Publishes both tables under the global name "ShowDescPanel" for the ShowDescPanel type.
		// HotFixBridge is passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "ShowDescPanel", typeof(ShowDescPanel), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShowDescPanel(IntPtr L)
	{
		// Raises a Lua error on any call to ShowDescPanel.New, so Lua can never create a panel
		// itself and only works with instances passed to it from C#. The return of 0 only
		// satisfies the delegate signature.
		LuaDLL.luaL_error(L, "ShowDescPanel class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself as one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Slot 1 is the value being indexed. The direct cast throws InvalidCastException if the
		// value is some other non-null type, while a nil or unmapped value yields null and takes
		// the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			// The error text depends on the Lua type of slot 1. A table means an unknown member
			// name was looked up, and anything else is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error rather than returning normally, so the script sees
				// this message.
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Pushes the current field value and returns 1 so Lua receives exactly one result.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardIconSprite on a nil value");
			}
		}

		// Uses the same receiver check and error wording as get_closeBtn, with the message naming
		// this field.
		LuaScriptMgr.Push(L, obj.awardIconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBorderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBorderSprite on a nil value");
			}
		}

		// Same pattern as get_closeBtn; only the field read and the name in the messages differ.
		LuaScriptMgr.Push(L, obj.iconBorderSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}

		// Same pattern as the other getters, reading attrSpr from the panel.
		LuaScriptMgr.Push(L, obj.attrSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNameLabel on a nil value");
			}
		}

		// Same pattern as the other getters, reading the label field.
		LuaScriptMgr.Push(L, obj.awardNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNumLabel on a nil value");
			}
		}

		// Same pattern as the other getters, reading awardNumLabel.
		LuaScriptMgr.Push(L, obj.awardNumLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_descriptionLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descriptionLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descriptionLabel on a nil value");
			}
		}

		// Same pattern as the other getters, reading descriptionLabel.
		LuaScriptMgr.Push(L, obj.descriptionLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		// Same pattern as the other getters, reading closeArea.
		LuaScriptMgr.Push(L, obj.closeArea);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;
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

		// Same pattern as the other getters, reading heroGradeSpr.
		LuaScriptMgr.Push(L, obj.heroGradeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		// Setters repeat the getter's receiver check, so a bad receiver gives the same messages
		// whether the field is read or written.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// The new value is read from slot 3, not slot 2, which matches the object, key, value
		// order of a Lua __newindex call. Returning 0 means nothing is pushed back.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardIconSprite on a nil value");
			}
		}

		// Sprite fields are fetched as UISprite, so the value from Lua must convert to that
		// component type.
		obj.awardIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBorderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBorderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBorderSprite on a nil value");
			}
		}

		obj.iconBorderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}

		obj.attrSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNameLabel on a nil value");
			}
		}

		// Label fields are fetched as UILabel rather than UISprite.
		obj.awardNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNumLabel on a nil value");
			}
		}

		obj.awardNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_descriptionLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descriptionLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descriptionLabel on a nil value");
			}
		}

		obj.descriptionLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		// closeArea is typed as a plain GameObject, like closeBtn.
		obj.closeArea = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowDescPanel obj = (ShowDescPanel)o;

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

		// Last of the setters, following the same slot-3 rule.
		obj.heroGradeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Requires exactly six stack slots, which are the panel in slot 1 plus five arguments, so
		// a call made with a dot instead of a colon fails this count.
		LuaScriptMgr.CheckArgsCount(L, 6);
		ShowDescPanel obj = (ShowDescPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShowDescPanel");
		// Lua numbers arrive as double, and the int cast truncates toward zero, so 3.9 becomes 3
		// and -2.7 becomes -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Slots 3 to 6 are read as strings in order and passed positionally to ShowDescPanel.Init.
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		obj.Init(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSpecial(IntPtr L)
	{
		// Requires two slots, the panel and one ShopGoodsPro.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShowDescPanel obj = (ShowDescPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShowDescPanel");
		// ShopGoodsPro is not a Unity object, so it is fetched with GetNetObject instead of
		// GetUnityObject.
		ShopGoodsPro arg0 = (ShopGoodsPro)LuaScriptMgr.GetNetObject(L, 2, typeof(ShopGoodsPro));
		obj.InitSpecial(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCloseBtnClick(IntPtr L)
	{
		// Requires two slots, the panel and the GameObject that was clicked.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShowDescPanel obj = (ShowDescPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShowDescPanel");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.OnCloseBtnClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null. For example, two
		// plain C# objects both become null and compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so a destroyed Unity object also compares
		// equal to null.
		bool o = arg0 == arg1;
		// Pushes the comparison result as a Lua boolean, which is the single value __eq returns.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
