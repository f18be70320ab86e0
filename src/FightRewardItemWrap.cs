/*
 * Exposes FightRewardItem to Lua scripts through LuaInterface, registering it as a Unity object
 * whose Lua base type is ItemBase. Register builds two tables and hands them to LuaScriptMgr under
 * the Lua name "FightRewardItem": one of callable methods, one of fields with getter and setter
 * callbacks. Every callback follows the Lua C-function protocol: it reads its arguments from the
 * stack of L, calls into the C# object, pushes any result and returns how many values it pushed.
 * Register must run before Lua code touches FightRewardItem. Instances cannot be made through
 * FightRewardItem.New, because that entry only raises an error.
 */
using System;
using LuaInterface;

public class FightRewardItemWrap
{
	public static void Register(IntPtr L)
	{
		// Lua-callable names paired with their handlers. "New" and "GetClassType" sit beside the
		// item's own methods, and the "__eq" entry is named after Lua's equality metamethod.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("InitFightRewardItem", new LuaCSFunction(FightRewardItemWrap.InitFightRewardItem)),
			new LuaMethod("SetSprite", new LuaCSFunction(FightRewardItemWrap.SetSprite)),
			new LuaMethod("SetNumLabel", new LuaCSFunction(FightRewardItemWrap.SetNumLabel)),
			new LuaMethod("SetDragScrollView", new LuaCSFunction(FightRewardItemWrap.SetDragScrollView)),
			new LuaMethod("New", new LuaCSFunction(FightRewardItemWrap._CreateFightRewardItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(FightRewardItemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(FightRewardItemWrap.Lua_Eq))
		};
		// Each field pairs a getter with a setter: reading item.sprite in Lua goes to the get_
		// callback, and assigning to it goes to the set_ callback.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("iconBoundSprite", new LuaCSFunction(FightRewardItemWrap.get_iconBoundSprite), new LuaCSFunction(FightRewardItemWrap.set_iconBoundSprite)),
			new LuaField("sprite", new LuaCSFunction(FightRewardItemWrap.get_sprite), new LuaCSFunction(FightRewardItemWrap.set_sprite)),
			new LuaField("numLabel", new LuaCSFunction(FightRewardItemWrap.get_numLabel), new LuaCSFunction(FightRewardItemWrap.set_numLabel)),
			new LuaField("drag", new LuaCSFunction(FightRewardItemWrap.get_drag), new LuaCSFunction(FightRewardItemWrap.set_drag))
		};
		// The string is the name Lua code uses for the class, and the final argument registers
		// ItemBase as its base type.
		LuaScriptMgr.RegisterLib(L, "FightRewardItem", typeof(FightRewardItem), array, array2, typeof(ItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightRewardItem(IntPtr L)
	{
		// Per the Lua C API, luaL_error raises an error in the calling script instead of returning
		// normally, so the return below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "FightRewardItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type for FightRewardItem; the returned 1 tells Lua that one
		// value was pushed.
		LuaScriptMgr.Push(L, FightRewardItemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconBoundSprite(IntPtr L)
	{
		// Slot 1 holds the object being indexed. The explicit cast lets a null result through to
		// the check below, while an object of another type makes the cast throw
		// InvalidCastException.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		// The error text depends on what was indexed: a Lua table in slot 1 means a plain table
		// was asked for this name, and anything else is reported as indexing nil.
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}
		// Pushed typed as UISprite, giving the single return value.
		LuaScriptMgr.Push<UISprite>(L, fightRewardItem.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, fightRewardItem.sprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
			}
		}
		// numLabel is pushed typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, fightRewardItem.numLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_drag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name drag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index drag on a nil value");
			}
		}
		// drag is pushed typed as UIDragScrollView.
		LuaScriptMgr.Push<UIDragScrollView>(L, fightRewardItem.drag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconBoundSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}
		// Slot 2, the field name, is not read; the assigned value comes from slot 3 and is fetched
		// as a UISprite. Setters return 0 because they push nothing.
		fightRewardItem.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}
		fightRewardItem.sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
			}
		}
		fightRewardItem.numLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_drag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardItem fightRewardItem = (FightRewardItem)luaObject;
		if (fightRewardItem == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name drag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index drag on a nil value");
			}
		}
		// Same slot-3 read, this time fetched as a UIDragScrollView.
		fightRewardItem.drag = (UIDragScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIDragScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitFightRewardItem(IntPtr L)
	{
		// Checks for four stack values. A method-style call item:InitFightRewardItem(config, n,
		// view) supplies the item itself as slot 1, followed by the three arguments.
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightRewardItem fightRewardItem = (FightRewardItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightRewardItem");
		RewardGoodPro config = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		// Lua numbers arrive as double, and the cast truncates toward zero, so 3.9 becomes 3 and
		// -2.5 becomes -2.
		int num = (int)LuaScriptMgr.GetNumber(L, 3);
		UIScrollView scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 4, typeof(UIScrollView));
		fightRewardItem.InitFightRewardItem(config, num, scrollView);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRewardItem fightRewardItem = (FightRewardItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightRewardItem");
		// Slot 2 is read as a string and passed unchanged to SetSprite.
		string lhsName = LuaScriptMgr.GetLuaString(L, 2);
		fightRewardItem.SetSprite(lhsName);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNumLabel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRewardItem fightRewardItem = (FightRewardItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightRewardItem");
		// Truncated the same way as in InitFightRewardItem, so 10.0 from Lua arrives as 10.
		int count = (int)LuaScriptMgr.GetNumber(L, 2);
		fightRewardItem.SetNumLabel(count);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDragScrollView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRewardItem fightRewardItem = (FightRewardItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightRewardItem");
		UIScrollView scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIScrollView));
		fightRewardItem.SetDragScrollView(scrollView);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands go through `as`, so anything that is not a UnityEngine.Object becomes
		// null. Unity's overloaded == then decides, under which two nulls are equal and a
		// destroyed Unity object also equals null.
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = @object == rhs;
		// The boolean is pushed as the single result of the comparison.
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(FightRewardItem);
}
