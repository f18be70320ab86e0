/*
 * Exposes SociatyRankRewardPrefab to Lua scripts. Register builds tables of method and field
 * callbacks and hands them to LuaScriptMgr.RegisterLib under the name "SociatyRankRewardPrefab".
 * Every callback reads its arguments from the Lua stack L, with index 1 holding the target object,
 * and returns how many values it pushed back. The getters and setters share one pattern: fetch the
 * object, raise a Lua error if it is null, then read or assign the field.
 */
using LuaInterface;

public class SociatyRankRewardPrefabWrap {
	public SociatyRankRewardPrefabWrap() {}

	/// <summary>
	/// Computed once and returned unchanged by every GetClassType call.
	/// </summary>
	static System.Type classType = typeof (SociatyRankRewardPrefab);

	public static void Register(System.IntPtr L) {
		// "__eq" is the Lua equality metamethod, so a Lua == between two wrapped instances runs
		// Lua_Eq. "New" is registered but always raises an error.
		LuaMethod[] methods = new LuaMethod[]{new LuaMethod("InitReward", InitReward), new LuaMethod("New", _CreateSociatyRankRewardPrefab), new LuaMethod("GetClassType", GetClassType), new LuaMethod("__eq", Lua_Eq)};

		// Each entry pairs a getter and setter under the field's C# name, spelled exactly as the
		// class spells it, so Lua code must use the same spelling.
		LuaField[] fields = new LuaField[]{new LuaField("rankScroe", get_rankScroe, set_rankScroe), new LuaField("rankEffectScroe", get_rankEffectScroe, set_rankEffectScroe), new LuaField("scrollView", get_scrollView, set_scrollView), new LuaField("rewardPrefab", get_rewardPrefab, set_rewardPrefab), new LuaField("grid", get_grid, set_grid)};
		LuaScriptMgr.RegisterLib(L, "SociatyRankRewardPrefab", typeof(SociatyRankRewardPrefab), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyRankRewardPrefab(System.IntPtr L) {
		// luaL_error raises a Lua error, so scripts cannot create this type through New and must
		// get instances from the C# side.
		LuaDLL.luaL_error(L, "SociatyRankRewardPrefab class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that exactly one value, the Type, was pushed as the result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankScroe(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		// A null result means index 1 did not resolve to an instance. A Lua table there is
		// reported as an unknown member, and anything else as indexing a nil value. luaL_error
		// raises, so the push below never sees a null obj.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rankScroe");
			else
				LuaDLL.luaL_error(L, "attempt to index rankScroe on a nil value");
		}

		// The field's current UILabel reference is pushed as the single return value.
		LuaScriptMgr.Push<UILabel>(L, obj.rankScroe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankEffectScroe(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rankEffectScroe");
			else
				LuaDLL.luaL_error(L, "attempt to index rankEffectScroe on a nil value");
		}

		// Same as the rankScroe getter, but reading the rankEffectScroe label.
		LuaScriptMgr.Push<UILabel>(L, obj.rankEffectScroe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		// The pushed value is typed as UIScrollView so Lua receives that component type.
		LuaScriptMgr.Push<UIScrollView>(L, obj.scrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardPrefab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewardPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index rewardPrefab on a nil value");
		}

		// Pushes the GameObject reference itself, not a component on it.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.rewardPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grid");
			else
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
		}

		// Pushes the grid component as the single result.
		LuaScriptMgr.Push<UIGrid>(L, obj.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankScroe(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rankScroe");
			else
				LuaDLL.luaL_error(L, "attempt to index rankScroe on a nil value");
		}

		// Index 2 holds the member name and is skipped. The new value comes from index 3 and is
		// cast to UILabel. Returning 0 gives Lua no results.
		obj.rankScroe = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankEffectScroe(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rankEffectScroe");
			else
				LuaDLL.luaL_error(L, "attempt to index rankEffectScroe on a nil value");
		}

		// Same index-3 convention as the other setters.
		obj.rankEffectScroe = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		// The value at index 3 is fetched as a UIScrollView and assigned directly.
		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardPrefab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewardPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index rewardPrefab on a nil value");
		}

		// The value at index 3 is read as a GameObject before it is assigned.
		obj.rewardPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grid");
			else
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
		}

		// Stores the UIGrid read from index 3, and Lua gets no results.
		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitReward(System.IntPtr L) {
		// Exactly three Lua arguments are required: the instance, a LeagueConfiguePro object and a
		// number.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SociatyRankRewardPrefab obj = (SociatyRankRewardPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyRankRewardPrefab");
		LeagueConfiguePro arg0 = (LeagueConfiguePro)LuaScriptMgr.GetNetObject(L, 2, typeof(LeagueConfiguePro));
		// Lua numbers arrive as doubles, and the cast truncates toward zero, so 2.9 becomes 2 and
		// -1.5 becomes -1.
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// InitReward's own effects happen in C#. This wrapper returns 0, so Lua gets no result.
		obj.InitReward(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for values that are not UnityEngine.Object. If neither argument
		// is a Unity object, both sides are null and the comparison below gives true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so this uses Unity's equality rather than plain
		// reference identity.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
