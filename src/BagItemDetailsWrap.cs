/*
 * Exposes the BagItemDetails component to Lua through LuaInterface. Register builds two tables,
 * one of callable methods and one of named fields with a getter and setter each, and hands both to
 * LuaScriptMgr.RegisterLib under the global name "BagItemDetails". Every callback receives the Lua
 * state L, reads its arguments from that state's stack with the instance in slot 1, and returns
 * how many values it pushed back for the Lua caller. The field accessors share one pattern:
 * resolve the instance, raise a Lua error when it cannot be found, then read or write the matching
 * C# field. Register has to run before any script touches these names.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BagItemDetailsWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands to Lua, so scripts can get the reflected type
	/// without a lookup per call.
	/// </summary>
	private static System.Type classType = typeof(global::BagItemDetails);

	/// <summary>
	/// Called once per Lua state to publish the binding. The strings in both tables are the exact
	/// keys Lua code uses, so renaming one here changes the script-facing API even if the C# member
	/// keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method table: "New" is routed to a function that always raises an error, and "__eq" is
		// installed as the equality metamethod so that Lua's == on two instances runs Lua_Eq.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("OnReceiveRefresh", new LuaCSFunction(BagItemDetailsWrap.OnReceiveRefresh)),
			new LuaMethod("Init", new LuaCSFunction(BagItemDetailsWrap.Init)),
			new LuaMethod("InitNull", new LuaCSFunction(BagItemDetailsWrap.InitNull)),
			new LuaMethod("New", new LuaCSFunction(BagItemDetailsWrap._CreateBagItemDetails)),
			new LuaMethod("GetClassType", new LuaCSFunction(BagItemDetailsWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BagItemDetailsWrap.Lua_Eq))
		};
		// Field table: each entry pairs the getter and setter for one public field, and its key is
		// spelled as the C# field is, including "sthengthenBtn". All eleven fields are read-write
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", new LuaCSFunction(BagItemDetailsWrap.get_iconSprite), new LuaCSFunction(BagItemDetailsWrap.set_iconSprite)),
			new LuaField("iconBoundSprite", new LuaCSFunction(BagItemDetailsWrap.get_iconBoundSprite), new LuaCSFunction(BagItemDetailsWrap.set_iconBoundSprite)),
			new LuaField("nameLab", new LuaCSFunction(BagItemDetailsWrap.get_nameLab), new LuaCSFunction(BagItemDetailsWrap.set_nameLab)),
			new LuaField("OtherLab", new LuaCSFunction(BagItemDetailsWrap.get_OtherLab), new LuaCSFunction(BagItemDetailsWrap.set_OtherLab)),
			new LuaField("infoLab", new LuaCSFunction(BagItemDetailsWrap.get_infoLab), new LuaCSFunction(BagItemDetailsWrap.set_infoLab)),
			new LuaField("priceLab", new LuaCSFunction(BagItemDetailsWrap.get_priceLab), new LuaCSFunction(BagItemDetailsWrap.set_priceLab)),
			new LuaField("useBtn", new LuaCSFunction(BagItemDetailsWrap.get_useBtn), new LuaCSFunction(BagItemDetailsWrap.set_useBtn)),
			new LuaField("sellBtn", new LuaCSFunction(BagItemDetailsWrap.get_sellBtn), new LuaCSFunction(BagItemDetailsWrap.set_sellBtn)),
			new LuaField("synthBtn", new LuaCSFunction(BagItemDetailsWrap.get_synthBtn), new LuaCSFunction(BagItemDetailsWrap.set_synthBtn)),
			new LuaField("sthengthenBtn", new LuaCSFunction(BagItemDetailsWrap.get_sthengthenBtn), new LuaCSFunction(BagItemDetailsWrap.set_sthengthenBtn)),
			new LuaField("decomposeBtn", new LuaCSFunction(BagItemDetailsWrap.get_decomposeBtn), new LuaCSFunction(BagItemDetailsWrap.set_decomposeBtn))
		};
		// typeof(HotFixBridge) is passed as the final argument alongside the real component type
		// and both tables.
		LuaScriptMgr.RegisterLib(L, "BagItemDetails", typeof(global::BagItemDetails), reg, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound as BagItemDetails.New; it never builds anything.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBagItemDetails(IntPtr L)
	{
		// Raises a Lua error with this message, so scripts cannot create the component through
		// this binding and must get an existing instance from C#.
		LuaDLL.luaL_error(L, "BagItemDetails class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as a single return value, hence the 1.
		LuaScriptMgr.Push(L, BagItemDetailsWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for iconSprite, following the pattern shared by every get_ method below: slot 1 holds
	/// the instance being indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconSprite(IntPtr L)
	{
		// GetLuaObject maps the userdata in slot 1 back to its C# object; the cast fails with an
		// exception if slot 1 holds some other C# type.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		// A missing instance is reported with one of two messages chosen by what slot 1 actually
		// is.
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A plain Lua table in slot 1 means the script indexed a table that has no such
			// member, so the error names the member as unknown; any other type, such as nil, gets
			// the nil-index message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		// Pushes the UISprite reference as the one return value.
		LuaScriptMgr.Push<UISprite>(L, bagItemDetails.iconSprite);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_iconSprite; the only difference is that it reads iconBoundSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconBoundSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}
		// Returns the second UISprite field, iconBoundSprite.
		LuaScriptMgr.Push<UISprite>(L, bagItemDetails.iconBoundSprite);
		return 1;
	}

	/// <summary>
	/// Getter for the nameLab label; the missing-instance handling is the same as in
	/// get_iconSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}
		// Pushed with the UILabel type argument, like the other three label fields.
		LuaScriptMgr.Push<UILabel>(L, bagItemDetails.nameLab);
		return 1;
	}

	/// <summary>
	/// Getter for OtherLab; the Lua key keeps the capital O of the C# field, so scripts must write
	/// it that way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OtherLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OtherLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OtherLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, bagItemDetails.OtherLab);
		return 1;
	}

	/// <summary>
	/// Getter for infoLab, same structure as the other label getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_infoLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name infoLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index infoLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, bagItemDetails.infoLab);
		return 1;
	}

	/// <summary>
	/// Getter for priceLab, same structure as the other label getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_priceLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, bagItemDetails.priceLab);
		return 1;
	}

	/// <summary>
	/// Getter for useBtn. This and the next four button getters push a whole GameObject rather than
	/// a component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useBtn on a nil value");
			}
		}
		// Pushed as GameObject, so Lua receives the button's object and must fetch any component
		// on it itself.
		LuaScriptMgr.Push<GameObject>(L, bagItemDetails.useBtn);
		return 1;
	}

	/// <summary>
	/// Getter for sellBtn, same pattern as get_useBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sellBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sellBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sellBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, bagItemDetails.sellBtn);
		return 1;
	}

	/// <summary>
	/// Getter for synthBtn, same pattern as get_useBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_synthBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, bagItemDetails.synthBtn);
		return 1;
	}

	/// <summary>
	/// Getter for the field spelled sthengthenBtn; Lua must use this exact spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sthengthenBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, bagItemDetails.sthengthenBtn);
		return 1;
	}

	/// <summary>
	/// Getter for decomposeBtn, the last of the five GameObject fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_decomposeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, bagItemDetails.decomposeBtn);
		return 1;
	}

	/// <summary>
	/// Setter for iconSprite. Each set_ method repeats the getter's instance lookup and error
	/// messages, then assigns from stack slot 3; slot 2 is not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		// GetUnityObject converts slot 3 to a UISprite by the given type before the cast, then the
		// result is stored straight into the field.
		bagItemDetails.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// A setter returns nothing to Lua, so it pushes no values and returns 0.
		return 0;
	}

	/// <summary>
	/// Setter for iconBoundSprite, same pattern as set_iconSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconBoundSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}
		bagItemDetails.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for nameLab; the new value from slot 3 is converted as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}
		bagItemDetails.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for OtherLab, keyed with the capital O.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OtherLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OtherLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OtherLab on a nil value");
			}
		}
		bagItemDetails.OtherLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for infoLab, converted as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_infoLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name infoLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index infoLab on a nil value");
			}
		}
		bagItemDetails.infoLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for priceLab, converted as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_priceLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
			}
		}
		bagItemDetails.priceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for useBtn. This and the next four setters take a GameObject from slot 3, not a
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useBtn on a nil value");
			}
		}
		bagItemDetails.useBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for sellBtn, same pattern as set_useBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sellBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sellBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sellBtn on a nil value");
			}
		}
		bagItemDetails.sellBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for synthBtn, same pattern as set_useBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_synthBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthBtn on a nil value");
			}
		}
		bagItemDetails.synthBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for the field spelled sthengthenBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sthengthenBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
			}
		}
		bagItemDetails.sthengthenBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for decomposeBtn, the last of the field setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_decomposeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)luaObject;
		if (bagItemDetails == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
			}
		}
		bagItemDetails.decomposeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Forwards a method call with no arguments to the component, so Lua calls it as
	/// obj:OnReceiveRefresh().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnReceiveRefresh(IntPtr L)
	{
		// Requires exactly one stack value, the instance passed by the colon call; any extra
		// argument is rejected here rather than ignored.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 as the instance and uses the "BagItemDetails" name
		// when it reports a wrong value there.
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BagItemDetails");
		bagItemDetails.OnReceiveRefresh();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Init is overloaded in C#, so the overload is chosen at run time from the stack. A call
		// such as obj:Init(equip, function() end) leaves 3 values: the instance, the data and the
		// callback.
		int num = LuaDLL.lua_gettop(L);
		// The EquipData overload is tried first, and the ItemData check only runs if this one
		// fails. Swapping the two blocks would change which overload wins for any argument that
		// passes both type checks.
		if (num == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::BagItemDetails), typeof(global::EquipData), typeof(Action)))
		{
			global::BagItemDetails bagItemDetails = (global::BagItemDetails)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BagItemDetails");
			global::EquipData equipData = (global::EquipData)LuaScriptMgr.GetLuaObject(L, 2);
			Action action = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
			// Slot 3 may hold an existing C# delegate or a Lua function. Anything that is not a
			// Lua function is read back as its C# object and cast to Action.
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				action = (Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				// A Lua function is wrapped in a C# Action that calls it with no arguments, so the
				// component can invoke the callback without knowing it came from Lua.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				action = delegate()
				{
					func.Call();
				};
			}
			bagItemDetails.Init(equipData, action);
			return 0;
		}
		// Second overload: same stack shape, with ItemData in slot 2 instead of EquipData.
		if (num == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::BagItemDetails), typeof(global::ItemData), typeof(Action)))
		{
			global::BagItemDetails bagItemDetails2 = (global::BagItemDetails)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BagItemDetails");
			global::ItemData itemData = (global::ItemData)LuaScriptMgr.GetLuaObject(L, 2);
			Action action2 = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				action2 = (Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				// Same wrapping as the EquipData branch, but with its own captured LuaFunction.
				LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				action2 = delegate()
				{
					func2.Call();
				};
			}
			bagItemDetails2.Init(itemData, action2);
			return 0;
		}
		// Reached when the stack does not hold exactly 3 values or when neither set of types
		// matches.
		LuaDLL.luaL_error(L, "invalid arguments to method: BagItemDetails.Init");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitNull(IntPtr L)
	{
		// Exactly one argument, the instance, as with OnReceiveRefresh.
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::BagItemDetails bagItemDetails = (global::BagItemDetails)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BagItemDetails");
		bagItemDetails.InitNull();
		return 0;
	}

	/// <summary>
	/// Handles Lua's == for instances through the __eq metamethod registered above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua passes both operands, so exactly two stack values are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts give null for any operand that is not a UnityEngine.Object, so two such
		// operands compare equal.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which compares the objects themselves and
		// also treats a destroyed object as equal to null.
		bool flag = x == y;
		// Pushes the boolean as the single result Lua uses for the == expression.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
