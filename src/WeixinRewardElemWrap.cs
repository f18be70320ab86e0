/*
 * Exposes WeixinRewardElem to Lua scripts. Register binds a Lua library of that name to four
 * methods and two UILabel fields, each backed by a static callback in this class. Scripts cannot
 * create instances, so they work on existing elements by calling Init with a RewardGoodPro or by
 * reading and assigning the two labels. Every callback reads its arguments from the Lua stack L
 * and returns the number of results it pushed.
 */
using System;
using LuaInterface;

public class WeixinRewardElemWrap
{
	public WeixinRewardElemWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType pushes, so scripts can get the C# type of the class.
	/// </summary>
	private static Type classType = typeof(WeixinRewardElem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateWeixinRewardElem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("itemNameLab", get_itemNameLab, set_itemNameLab),
			new LuaField("itemNumLab", get_itemNumLab, set_itemNumLab)
		};
		// Binds the name WeixinRewardElem to the type, the method and field arrays above, and
		// typeof(ItemBase); the string keys in those arrays are the names Lua code uses.
		LuaScriptMgr.RegisterLib(L, "WeixinRewardElem", typeof(WeixinRewardElem), array, array2, typeof(ItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWeixinRewardElem(IntPtr L)
	{
		// New only raises an error, so instances have to come from the C# side.
		LuaDLL.luaL_error(L, "WeixinRewardElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemNameLab(IntPtr L)
	{
		// Slot 1 holds the object the field is read from; the cast passes null through but throws
		// if the slot holds some other C# type.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WeixinRewardElem weixinRewardElem = (WeixinRewardElem)luaObject;
		// WeixinRewardElem is a UnityEngine.Object, so the comparison uses Unity's equality: a destroyed
		// entry counts as null as well as a missing one.
		if (weixinRewardElem == null)
		{
			// The message depends on what slot 1 held: a table gets an unknown-member error, and
			// anything else, such as nil, gets an index-on-nil error.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemNameLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, weixinRewardElem.itemNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WeixinRewardElem weixinRewardElem = (WeixinRewardElem)luaObject;
		if (weixinRewardElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemNumLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, weixinRewardElem.itemNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WeixinRewardElem weixinRewardElem = (WeixinRewardElem)luaObject;
		if (weixinRewardElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemNameLab on a nil value");
			}
		}
		// The new value is read from slot 3, and slot 2 is not read here; GetUnityObject is given
		// UILabel as the expected type.
		weixinRewardElem.itemNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WeixinRewardElem weixinRewardElem = (WeixinRewardElem)luaObject;
		if (weixinRewardElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemNumLab on a nil value");
			}
		}
		weixinRewardElem.itemNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly two arguments: the element as self and a RewardGoodPro, as in elem:Init(reward)
		// from Lua, where the colon call passes elem first.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WeixinRewardElem weixinRewardElem = (WeixinRewardElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WeixinRewardElem");
		RewardGoodPro rewardGoodPro = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		weixinRewardElem.Init(rewardGoodPro);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any argument that is not a UnityEngine.Object into null, so two such
		// arguments compare equal, and under Unity's equality a destroyed object equals nil.
		UnityEngine.Object o = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool flag = o == obj;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
