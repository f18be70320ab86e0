/*
 * Exposes KnightExpeditionManager instances to Lua. Register builds a method table and a field
 * table of getter/setter pairs and passes both to LuaScriptMgr.RegisterLib under the name
 * KnightExpeditionManager. Each accessor is a native-callable callback that reads the target
 * instance from Lua stack slot 1, raises a Lua error when it is missing, and then pushes or
 * assigns one member. Lua cannot create instances through New, so scripts only work with instances
 * handed to them from C#, and equality between instances follows Unity object equality.
 */
using LuaInterface;

public class KnightExpeditionManagerWrap
{
	public KnightExpeditionManagerWrap()
	{
	}

	/// <summary>
	/// Cached Type pushed by GetClassType, so every call returns the same Type object.
	/// </summary>
	static System.Type classType = typeof(KnightExpeditionManager);
	public static void Register(System.IntPtr L)
	{
		// The strings are the keys Lua scripts use; __eq is installed as the equality metamethod,
		// so == between two wrapped instances goes to Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateKnightExpeditionManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry ties a Lua-visible member name to the getter and setter below, so renaming a
		// member needs the string, both callbacks and the member access inside them changed
		// together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("knightRuleBtn", get_knightRuleBtn, set_knightRuleBtn),
			new LuaField("knightRuleScroll", get_knightRuleScroll, set_knightRuleScroll),
			new LuaField("ruleBtn", get_ruleBtn, set_ruleBtn),
			new LuaField("rewardBtn", get_rewardBtn, set_rewardBtn),
			new LuaField("restartBtn", get_restartBtn, set_restartBtn),
			new LuaField("boxCollectionList", get_boxCollectionList, set_boxCollectionList),
		};

		// The last argument names HotFixBridge as the base type of this binding, where the
		// compression wrappers pass object.
		LuaScriptMgr.RegisterLib(L, "KnightExpeditionManager", typeof(KnightExpeditionManager), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Registered as New only to give a clear Lua error. The return 0 after luaL_error is not
	/// reached in practice, because luaL_error raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateKnightExpeditionManager(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "KnightExpeditionManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type and reports one result to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter has the same shape: fetch the instance from slot 1, cast it, raise a Lua error
	/// when it is null, then push the member and return 1 as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		// Slot 1 is the indexed object; the direct cast throws if slot 1 holds a C# object of
		// another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 is reported as an unknown member, and any other value such as
			// nil is reported as indexing a nil value; both messages name the member.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Reached only when obj is non-null, since luaL_error does not return normally.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_knightRuleBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name knightRuleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index knightRuleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.knightRuleBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_knightRuleScroll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name knightRuleScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index knightRuleScroll on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.knightRuleScroll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_restartBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name restartBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index restartBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.restartBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boxCollectionList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxCollectionList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxCollectionList on a nil value");
			}
		}

		// The List<BoxPrefab> goes through PushObject instead of the Push overload used for the
		// GameObject members.
		LuaScriptMgr.PushObject(L, obj.boxCollectionList);
		return 1;
	}

	/// <summary>
	/// Setters use the same null check as the getters, then assign from slot 3 and return 0 because
	/// nothing is pushed back; slot 2 is not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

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

		// The value is requested from GetUnityObject as a GameObject and then cast; the other
		// GameObject setters below repeat this.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_knightRuleBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name knightRuleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index knightRuleBtn on a nil value");
			}
		}

		obj.knightRuleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_knightRuleScroll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name knightRuleScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index knightRuleScroll on a nil value");
			}
		}

		obj.knightRuleScroll = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		obj.ruleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardBtn on a nil value");
			}
		}

		obj.rewardBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_restartBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name restartBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index restartBtn on a nil value");
			}
		}

		obj.restartBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boxCollectionList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		KnightExpeditionManager obj = (KnightExpeditionManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxCollectionList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxCollectionList on a nil value");
			}
		}

		// The list is read with GetNetObject as a plain .NET object rather than through
		// GetUnityObject, since List<BoxPrefab> is not a Unity object.
		obj.boxCollectionList = (System.Collections.Generic.List<BoxPrefab>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<BoxPrefab>));
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod registered above and requires exactly two arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == overload, so two nulls compare equal and a destroyed
		// object compares equal to null.
		bool o = lhs == rhs;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
