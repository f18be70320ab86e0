/*
 * Exposes the RewardListShow component to Lua under the name "RewardListShow", with HotFixBridge
 * given as its base type. Scripts can read and write its coinLab, grid and mRewardItem fields,
 * call Init with a building dictionary, and compare two instances through the __eq metamethod.
 * Instances cannot be created from Lua, because New always raises an error.
 */
using System;
using LuaInterface;

public class RewardListShowWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateRewardListShow),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("coinLab", get_coinLab, set_coinLab),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("mRewardItem", get_mRewardItem, set_mRewardItem),
		};

		LuaScriptMgr.RegisterLib(L, "RewardListShow", typeof(RewardListShow), regs, fields, typeof(HotFixBridge));
	}

	static Type classType = typeof(RewardListShow);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRewardListShow(IntPtr L)
	{
		// There is no New overload at all, so every call, with or without arguments, ends in this
		// Lua error.
		LuaDLL.luaL_error(L, "RewardListShow class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinLab(IntPtr L)
	{
		// Slot 1 is the indexed object. A null result leads to the table-or-nil error choice
		// below, and because luaL_error does not return, the push runs only for a real instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardListShow obj = (RewardListShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinLab on a nil value");
			}
		}

		// Pushes the UILabel reference held by the component.
		LuaScriptMgr.Push(L, obj.coinLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardListShow obj = (RewardListShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		// Pushes the UIGrid reference.
		LuaScriptMgr.Push(L, obj.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardListShow obj = (RewardListShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		// Pushes the RewardItem reference.
		LuaScriptMgr.Push(L, obj.mRewardItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardListShow obj = (RewardListShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinLab on a nil value");
			}
		}

		// These fields hold Unity objects, so the value in slot 3 is fetched with GetUnityObject
		// and cast to UILabel.
		obj.coinLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardListShow obj = (RewardListShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		// The same Unity fetch applies, cast to UIGrid.
		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardListShow obj = (RewardListShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		// The same Unity fetch applies, cast to RewardItem.
		obj.mRewardItem = (RewardItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Expects self in slot 1 and the dictionary in slot 2; any other count is rejected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is fetched as a Unity object, unlike the .NET self lookup used for
		// RewardLibraryPro.
		RewardListShow obj = (RewardListShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardListShow");
		// The argument is fetched with GetNetObject as a Dictionary<BuildingTypeEnum,BuildingData>
		// and passed straight to Init.
		System.Collections.Generic.Dictionary<BuildingTypeEnum,BuildingData> arg0 = (System.Collections.Generic.Dictionary<BuildingTypeEnum,BuildingData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.Dictionary<BuildingTypeEnum,BuildingData>));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object, so two such
		// values compare equal; for example, two nils give true.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator, under which a destroyed object also
		// compares equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
