/*
 * Makes the Gift component reachable from Lua as Gift, with HotFixBridge as its base type. It
 * exposes two read-write fields, Icon and giftName, and an Init method that takes a numeric id.
 * Lua cannot construct a Gift through New. Scripts work on existing instances, reading or
 * assigning UI references through the field callbacks and passing an id to Gift.Init.
 */
using System;
using LuaInterface;

public class GiftWrap
{
	public GiftWrap()
	{
	}

	private static Type classType = typeof(Gift);

	public static void Register(IntPtr L)
	{
		LuaMethod[] func = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGift),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		LuaField[] value = new LuaField[]
		{
			new LuaField("Icon", get_Icon, set_Icon),
			new LuaField("giftName", get_giftName, set_giftName)
		};
		LuaScriptMgr.RegisterLib(L, "Gift", typeof(Gift), func, value, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGift(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Gift class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Icon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Gift gift = (Gift)luaObject;
		// When the lookup at index 1 returns null, the script gets a Lua error. Its text depends
		// on whether index 1 is a table or some other value.
		if (gift == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, gift.Icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Gift gift = (Gift)luaObject;
		if (gift == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftName on a nil value");
			}
		}
		// Pushes the UILabel reference as the single return value.
		LuaScriptMgr.Push<UILabel>(L, gift.giftName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Icon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Gift gift = (Gift)luaObject;
		if (gift == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}
		// The new sprite is read from index 3, after the object and the key, and cast to UISprite.
		gift.Icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Gift gift = (Gift)luaObject;
		if (gift == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftName on a nil value");
			}
		}
		gift.giftName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Two arguments are required: the Gift itself and the id.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Gift gift = (Gift)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Gift");
		// The Lua number is cast to int, which drops any fraction. For example, 12.9 becomes 12
		// and -1.5 becomes -1.
		int giftid = (int)LuaScriptMgr.GetNumber(L, 2);
		gift.Init(giftid);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's == operator on the two operands, and non-Unity values count as
		// null.
		bool flag = obj == obj2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
