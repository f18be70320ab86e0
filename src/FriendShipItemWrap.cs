/*
 * Exposes the FriendShipItem component to Lua scripts through the LuaInterface bridge. Register
 * hands LuaScriptMgr.RegisterLib a table of four callable functions and a table of twelve fields,
 * each field paired with a getter and a setter. Each getter and setter first resolves stack slot 1
 * to a FriendShipItem and raises a Lua error when that fails. Init unpacks five stack values and
 * forwards four of them to FriendShipItem.Init, and Lua_Eq compares two values as
 * UnityEngine.Object. "New" always raises an error, so Lua cannot construct instances here and
 * works only with ones it is given.
 */
using System;
using LuaInterface;

public class FriendShipItemWrap
{
	/// <summary>
	/// Cached once per process so GetClassType can push the same System.Type each time without
	/// calling typeof again.
	/// </summary>
	private static System.Type classType = typeof(FriendShipItem);

	/// <summary>
	/// Must run against a Lua state before any script touches "FriendShipItem", because that name
	/// and its members exist in Lua only after RegisterLib has been called with these tables.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps Lua-visible names to callbacks; "__eq" is Lua's equality metamethod name, so
		// comparing two wrapped values with == is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateFriendShipItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry links one member name to its getter and setter, so reading or assigning that
		// name on a wrapped object from Lua runs the matching get_ or set_ callback below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroGrid", get_heroGrid, set_heroGrid),
			new LuaField("moreGrid", get_moreGrid, set_moreGrid),
			new LuaField("shipName", get_shipName, set_shipName),
			new LuaField("lobbyShare", get_lobbyShare, set_lobbyShare),
			new LuaField("backSpr", get_backSpr, set_backSpr),
			new LuaField("allDetail", get_allDetail, set_allDetail),
			new LuaField("mHero", get_mHero, set_mHero),
			new LuaField("mShipDecItem", get_mShipDecItem, set_mShipDecItem),
			new LuaField("showmoreBtn", get_showmoreBtn, set_showmoreBtn),
			new LuaField("blackSpr", get_blackSpr, set_blackSpr),
			new LuaField("nowDetail", get_nowDetail, set_nowDetail),
			new LuaField("mDecItemList", get_mDecItemList, set_mDecItemList),
		};

		// Registers the library under the global name "FriendShipItem", passing the wrapped type,
		// both tables and typeof(HotFixBridge) as the last argument.
		LuaScriptMgr.RegisterLib(L, "FriendShipItem", typeof(FriendShipItem), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendShipItem(IntPtr L)
	{
		// Any Lua call to FriendShipItem.New ends here with an error, so instances reach Lua only
		// as existing objects pushed from C#.
		LuaDLL.luaL_error(L, "FriendShipItem class does not have a constructor function");
		// The return is only required by the int-returning callback signature; the error above
		// carries the outcome.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the cached type object, was pushed as the result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGrid(IntPtr L)
	{
		// Slot 1 holds the value being indexed; the cast yields null when that value does not
		// resolve to a live object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		// This null check is repeated in every getter and setter below, with only the member name
		// in the messages changing.
		if (obj == null)
		{
			// A table in slot 1 means Lua indexed something that is not a wrapped object, so the
			// message reports an unknown member; for any other type, such as nil, it reports
			// indexing a nil value.
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
			}
		}

		// Getters push exactly one value and return 1; the Unity-typed fields go through the
		// general Push overloads.
		LuaScriptMgr.Push(L, obj.heroGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moreGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moreGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moreGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.moreGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shipName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shipName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shipName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shipName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lobbyShare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.backSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allDetail(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allDetail");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allDetail on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.allDetail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHero on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShipDecItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShipDecItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShipDecItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mShipDecItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showmoreBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showmoreBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showmoreBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showmoreBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.blackSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowDetail(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowDetail");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowDetail on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nowDetail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDecItemList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDecItemList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDecItemList on a nil value");
			}
		}

		// The list is pushed with PushObject rather than Push, matching how the setter below reads
		// it back as a plain .NET object rather than a Unity object.
		LuaScriptMgr.PushObject(L, obj.mDecItemList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGrid(IntPtr L)
	{
		// Setters share the getter's lookup and error path, then store one value and return 0
		// because they push nothing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
			}
		}

		// The new value is read from slot 3, leaving slot 2 unread, and GetUnityObject is asked
		// for a UIGrid so the cast matches the field's type.
		obj.heroGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moreGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moreGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moreGrid on a nil value");
			}
		}

		obj.moreGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shipName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shipName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shipName on a nil value");
			}
		}

		// shipName is stored as a UILabel; the requested type and the cast must stay in step with
		// the field's declared type on FriendShipItem.
		obj.shipName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
			}
		}

		// lobbyShare holds a UIAtlas, not a sprite, so Lua must assign an atlas object here.
		obj.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backSpr on a nil value");
			}
		}

		obj.backSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allDetail(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allDetail");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allDetail on a nil value");
			}
		}

		// allDetail is a TweenScale component, fetched the same way as the other Unity-typed
		// fields.
		obj.allDetail = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHero on a nil value");
			}
		}

		// mHero and mShipDecItem use GetUnityObject, so both are handled as Unity objects like the
		// other component fields.
		obj.mHero = (ShipHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(ShipHero));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShipDecItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShipDecItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShipDecItem on a nil value");
			}
		}

		obj.mShipDecItem = (ShipDecItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(ShipDecItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showmoreBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showmoreBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showmoreBtn on a nil value");
			}
		}

		// showmoreBtn, blackSpr and nowDetail are all plain GameObject fields and share this exact
		// read pattern.
		obj.showmoreBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackSpr on a nil value");
			}
		}

		obj.blackSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowDetail(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowDetail");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowDetail on a nil value");
			}
		}

		obj.nowDetail = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDecItemList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendShipItem obj = (FriendShipItem)o;

		if (obj == null)
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDecItemList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDecItemList on a nil value");
			}
		}

		// Unlike the other setters, this uses GetNetObject with the generic List<ShipDecItem>
		// type, because a list is an ordinary .NET object and not a Unity object.
		obj.mDecItemList = (System.Collections.Generic.List<ShipDecItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ShipDecItem>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Five slots are required: the object in slot 1 plus the four arguments that
		// FriendShipItem.Init takes.
		LuaScriptMgr.CheckArgsCount(L, 5);
		// GetUnityObjectSelf reads the method's self from slot 1; the name string is given so a
		// failure can mention "FriendShipItem".
		FriendShipItem obj = (FriendShipItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FriendShipItem");
		// Slots 2 to 5 are read in the order that FriendShipItem.Init declares its parameters: a
		// string array, a list of HeroFateInfo, a boolean and a list of integers.
		string[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		System.Collections.Generic.List<HeroFateInfo> arg1 = (System.Collections.Generic.List<HeroFateInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroFateInfo>));
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		System.Collections.Generic.List<System.Int32> arg3 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<System.Int32>));
		// The call returns nothing to Lua, so the callback returns 0.
		obj.Init(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Exactly two operands are required, matching the two values Lua passes to the equality
		// metamethod.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast gives null rather than throwing when a slot does not hold a
		// UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used. For
		// example, two slots that hold no Unity object both become null and compare true.
		bool o = obj1 == obj2;
		// The boolean result is pushed as the single value Lua receives from the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
