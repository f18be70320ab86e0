/*
 * Exposes RewardShow to Lua as a library named RewardShow, registered with ItemBase as its parent
 * type argument. Lua can read and assign three view fields, call Init, and compare two instances
 * with ==. Lua cannot create a RewardShow, because New always reports an error. Each callback
 * reads arguments from the Lua stack and returns the count of values it pushed.
 */
using System;
using LuaInterface;

public class RewardShowWrap
{
	public RewardShowWrap()
	{
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(RewardShow);

	public static void Register(IntPtr L)
	{
		// Besides Init, New and GetClassType, this table registers "__eq", so Lua == between two
		// RewardShow values runs Lua_Eq.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(RewardShowWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(RewardShowWrap._CreateRewardShow)),
			new LuaMethod("GetClassType", new LuaCSFunction(RewardShowWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(RewardShowWrap.Lua_Eq))
		};
		// Each field pairs a getter and a setter; the sprite and label references are read and
		// written as Unity objects.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("rewardIcon", new LuaCSFunction(RewardShowWrap.get_rewardIcon), new LuaCSFunction(RewardShowWrap.set_rewardIcon)),
			new LuaField("rewardNum", new LuaCSFunction(RewardShowWrap.get_rewardNum), new LuaCSFunction(RewardShowWrap.set_rewardNum)),
			new LuaField("outlineIcon", new LuaCSFunction(RewardShowWrap.get_outlineIcon), new LuaCSFunction(RewardShowWrap.set_outlineIcon))
		};
		LuaScriptMgr.RegisterLib(L, "RewardShow", typeof(RewardShow), array, array2, typeof(ItemBase));
	}

	/// <summary>
	/// Every call to RewardShow.New lands here and raises the "no constructor" error, so instances
	/// have to reach Lua from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRewardShow(IntPtr L)
	{
		LuaDLL.luaL_error(L, "RewardShow class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all three getters: slot 1 must map to a RewardShow. Otherwise the
	/// message depends on whether slot 1 is a table ("unknown member name") or any other value
	/// ("attempt to index ... on a nil value").
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardShow rewardShow = (RewardShow)luaObject;
		if (rewardShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIcon on a nil value");
			}
		}
		// Pushes the UISprite reference through the generic Push and returns 1 result.
		LuaScriptMgr.Push<UISprite>(L, rewardShow.rewardIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardShow rewardShow = (RewardShow)luaObject;
		if (rewardShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNum on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, rewardShow.rewardNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_outlineIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardShow rewardShow = (RewardShow)luaObject;
		if (rewardShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name outlineIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index outlineIcon on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, rewardShow.outlineIcon);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all three setters: the object is in slot 1 and the new value in
	/// slot 3. The value is fetched with GetUnityObject as the field's component type, and nothing
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardShow rewardShow = (RewardShow)luaObject;
		if (rewardShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIcon on a nil value");
			}
		}
		rewardShow.rewardIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardShow rewardShow = (RewardShow)luaObject;
		if (rewardShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNum on a nil value");
			}
		}
		rewardShow.rewardNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_outlineIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardShow rewardShow = (RewardShow)luaObject;
		if (rewardShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name outlineIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index outlineIcon on a nil value");
			}
		}
		rewardShow.outlineIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Requires exactly three values: the RewardShow receiver, a RewardGoodPro, and a
	/// FollowerExplore. All three are forwarded to RewardShow.Init.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The receiver is resolved with GetUnityObjectSelf, because RewardShow is handled as a
		// Unity object, not a plain .NET one.
		RewardShow rewardShow = (RewardShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardShow");
		RewardGoodPro data = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		FollowerExplore followerExplore = (FollowerExplore)LuaScriptMgr.GetNetObject(L, 3, typeof(FollowerExplore));
		rewardShow.Init(data, followerExplore);
		return 0;
	}

	/// <summary>
	/// Both operands are converted with "as", so a value that is not a UnityEngine.Object becomes
	/// null. Comparing two such values yields true, since null equals null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which compares the Unity objects, and
		// pushes the resulting bool as the single result.
		bool flag = @object == object2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
