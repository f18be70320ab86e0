/*
 * Exposes FriendApplyItem instances to Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable functions and one table of field accessors, then hands
 * both to LuaScriptMgr.RegisterLib under the Lua name "FriendApplyItem", with HotFixBridge as the
 * last type argument. Each getter and setter reads its target object from Lua stack slot 1, and
 * setters read the new value from slot 3. Every callback returns the number of values it pushed
 * back onto the Lua stack. All accessors share the same null guard, whose error text depends on
 * whether slot 1 held a table or some other value.
 */
using System;
using LuaInterface;

public class FriendApplyItemWrap
{
	public FriendApplyItemWrap()
	{
	}
	/// <summary>
	/// Cached once per class load; GetClassType pushes this value instead of computing typeof on
	/// each call.
	/// </summary>
	private static Type classType = typeof(FriendApplyItem);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code uses. "New" maps to a function that only raises an
		// error, and "__eq" is installed as the equality metamethod so Lua's == reaches Lua_Eq.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateFriendApplyItem)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
		};
		// Each entry pairs a getter and a setter under one Lua name, so every listed field is both
		// readable and writable from Lua. The names must match the member names used in the error
		// texts below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("playerName", new LuaInterface.LuaCSFunction(get_playerName), new LuaInterface.LuaCSFunction(set_playerName)),
			new LuaField("playerLv", new LuaInterface.LuaCSFunction(get_playerLv), new LuaInterface.LuaCSFunction(set_playerLv)),
			new LuaField("playerState", new LuaInterface.LuaCSFunction(get_playerState), new LuaInterface.LuaCSFunction(set_playerState)),
			new LuaField("Icon", new LuaInterface.LuaCSFunction(get_Icon), new LuaInterface.LuaCSFunction(set_Icon)),
			new LuaField("bounder", new LuaInterface.LuaCSFunction(get_bounder), new LuaInterface.LuaCSFunction(set_bounder)),
			new LuaField("agreeBtn", new LuaInterface.LuaCSFunction(get_agreeBtn), new LuaInterface.LuaCSFunction(set_agreeBtn)),
			new LuaField("disAggreeBtn", new LuaInterface.LuaCSFunction(get_disAggreeBtn), new LuaInterface.LuaCSFunction(set_disAggreeBtn))
		};
		// Both tables must be fully built before this call, since registration takes them as they
		// are at this point.
		LuaScriptMgr.RegisterLib(L, "FriendApplyItem", typeof(FriendApplyItem), reg, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFriendApplyItem(IntPtr L)
	{
		// A Lua call to FriendApplyItem.New() therefore ends in an error rather than producing an
		// instance.
		LuaDLL.luaL_error(L, "FriendApplyItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object itself, so the function reports one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerName(IntPtr L)
	{
		// Slot 1 is the object being indexed. A non-null value of another type makes the cast
		// throw an InvalidCastException before the null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		// A null here means slot 1 did not resolve to a C# object. If it was a plain Lua table,
		// the error blames the member name; for nil or other values, it reports indexing a nil
		// value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
			}
		}

		// The label is pushed as a UILabel, and the 1 tells Lua that one result is on the stack.
		LuaScriptMgr.Push<UILabel>(L, obj.playerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerLv on a nil value");
			}
		}

		// Same pattern as playerName: one UILabel result.
		LuaScriptMgr.Push<UILabel>(L, obj.playerLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerState on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.playerState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		// The Icon and bounder getters push UISprite rather than UILabel.
		LuaScriptMgr.Push<UISprite>(L, obj.Icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bounder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bounder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bounder on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.bounder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_agreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
			}
		}

		// The two button fields are exposed as plain GameObjects, not as UI components.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.agreeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_disAggreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disAggreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disAggreeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.disAggreeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerName(IntPtr L)
	{
		// For an assignment such as item.playerName = label, the stack holds object, key and
		// value, so the value is read from slot 3 below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
			}
		}

		// GetUnityObject is asked for a UILabel and its result is cast to match. Returning 0 means
		// an assignment gives nothing back to Lua.
		obj.playerName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerLv on a nil value");
			}
		}

		obj.playerLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerState on a nil value");
			}
		}

		obj.playerState = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		// The sprite setters request typeof(UISprite) so the cast matches the field type.
		obj.Icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bounder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bounder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bounder on a nil value");
			}
		}

		obj.bounder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_agreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
			}
		}

		// The button setters request GameObject, mirroring their getters.
		obj.agreeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_disAggreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendApplyItem obj = (FriendApplyItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disAggreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disAggreeBtn on a nil value");
			}
		}

		obj.disAggreeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly two arguments are required: the item as self in slot 1 and the data in slot 2,
		// as in a Lua call item:Init(data).
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendApplyItem obj = (FriendApplyItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FriendApplyItem");
		// GetNetObject is used for slot 2 because RecommendFriend is fetched as a plain object,
		// while slot 1 goes through the Unity-object path.
		RecommendFriend arg0 = (RecommendFriend)LuaScriptMgr.GetNetObject(L, 2, typeof(RecommendFriend));
		// The work is delegated to FriendApplyItem.Init, and no value is pushed back to Lua.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Backs Lua's == for this type. Both operands are converted with "as", so a value that is
		// not a UnityEngine.Object becomes null.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==. For example, if both operands are
		// non-Unity values, both become null and the result is true.
		bool o = arg0==arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
