/*
 * Lets Lua scripts read and replace the scene references held by an ArenaRewardManager (a grid,
 * wrap content, labels, reward widgets and button objects), read and replace its dictionary from
 * integer keys to ArenaRankRewardPro records, and call its Init method. Register pairs each field
 * name with a getter and a setter and registers them with Init, a New entry that always fails, and
 * an __eq entry, under the name ArenaRewardManager with HotFixBridge as base type. Instances
 * therefore cannot be created from Lua. Each callback reads from the Lua stack L and returns the
 * count of values it pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ArenaRewardManagerWrap
{
	public ArenaRewardManagerWrap()
	{
	}

	/// <summary>
	/// Held once and pushed back by GetClassType.
	/// </summary>
	static Type classType = typeof(ArenaRewardManager);

	public static void Register(IntPtr L)
	{
		// Methods Lua can call on the registered table; __eq is the Lua metamethod key for the ==
		// operator, routed here to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateArenaRewardManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a Lua-visible name to a getter and setter; the names match the C# field
		// names one for one, so renaming a field on ArenaRewardManager means editing the entry and
		// both of its callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("mRankLab", get_mRankLab, set_mRankLab),
			new LuaField("tipsLab", get_tipsLab, set_tipsLab),
			new LuaField("rewardItem", get_rewardItem, set_rewardItem),
			new LuaField("rewardList", get_rewardList, set_rewardList),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeSpr", get_closeSpr, set_closeSpr),
			new LuaField("getRewardBtn", get_getRewardBtn, set_getRewardBtn),
			new LuaField("btnEffect", get_btnEffect, set_btnEffect),
			new LuaField("arenaRewardDic", get_arenaRewardDic, set_arenaRewardDic),
		};

		// HotFixBridge is passed as the base type for the registered class.
		LuaScriptMgr.RegisterLib(L, "ArenaRewardManager", typeof(ArenaRewardManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateArenaRewardManager(IntPtr L)
	{
		// Raises a Lua error whatever the arguments, so New never produces an instance.
		return LuaDLL.luaL_error(L, "ArenaRewardManager class does not have a constructor function");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the cached classType as one value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		// GetLuaObject yields the C# object wrapped in slot 1; the direct cast passes null
		// through, while a wrapped object of another type would make the cast throw before the
		// checks below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		// Null means no object was found in slot 1: a plain Lua table gets the unknown-member
		// message and anything else, such as nil, the nil-index message. The same check opens
		// every getter and setter below.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mRankLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mRankLab on a nil value");
			}
		}

		// The getters from mGrid through btnEffect differ only in the field pushed; each returns 1
		// for the one value left on the stack.
		LuaScriptMgr.Push(L, obj.mRankLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tipsLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rewardItem");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rewardItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rewardList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rewardList on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getRewardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.getRewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arenaRewardDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name arenaRewardDic");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index arenaRewardDic on a nil value");
			}
		}

		// Unlike the other getters this one uses PushObject rather than Push, the same call the
		// record wrapper uses for newly built instances.
		LuaScriptMgr.PushObject(L, obj.arenaRewardDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// The new value is read from slot 3, after the object in slot 1 and the member name in
		// slot 2; GetUnityObject is given UIGrid as the expected type and the result is cast to
		// it.
		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		// Setters return 0 because they leave nothing on the stack for Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		// grid holds a UIWrapContent, not a UIGrid; the UIGrid reference is mGrid.
		obj.grid = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mRankLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mRankLab on a nil value");
			}
		}

		// mRankLab and tipsLab are both UILabel fields and are set the same way.
		obj.mRankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		obj.tipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rewardItem");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rewardItem on a nil value");
			}
		}

		// rewardItem and rewardList are read through the same GetUnityObject call as the UI
		// fields, each with its own expected type.
		obj.rewardItem = (RewardItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rewardList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rewardList on a nil value");
			}
		}

		obj.rewardList = (RewardList)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardList));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// The four GameObject fields, closeBtn, closeSpr, getRewardBtn and btnEffect, share this
		// form and differ only in the field assigned.
		obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

		obj.closeSpr = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getRewardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
			}
		}

		obj.getRewardBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		obj.btnEffect = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arenaRewardDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name arenaRewardDic");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index arenaRewardDic on a nil value");
			}
		}

		// The dictionary is not a Unity object, so this setter uses GetNetObject with the closed
		// generic type Dictionary<int, ArenaRankRewardPro> instead of GetUnityObject.
		obj.arenaRewardDic = (System.Collections.Generic.Dictionary<int, ArenaRankRewardPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ArenaRankRewardPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Needs exactly one argument, the manager itself; GetUnityObjectSelf fetches it as a Unity
		// object, where the record wrapper uses GetNetObjectSelf. Init takes no parameters and
		// nothing is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ArenaRewardManager obj = (ArenaRewardManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ArenaRewardManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Both operands go through an as-cast to UnityEngine.Object, which yields null for any
		// value that is not one, and then through Unity's overloaded ==, which also treats a
		// destroyed object as equal to null; the boolean is the single return value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
