/*
 * Exposes SoBossRankPrefab's UI components to Lua. Register builds a method table and a field
 * table and hands both to LuaScriptMgr.RegisterLib under the name SoBossRankPrefab, with
 * ListItemBase as the base type. Each field pairs a getter and a setter that take the instance
 * from stack slot 1. Getters push the current component and return 1; setters read the new value
 * from slot 3 and return 0. SetData forwards one Lua value to the instance, New refuses
 * construction, and __eq compares two wrapped Unity objects.
 */
using LuaInterface;

public class SoBossRankPrefabWrap
{
	/// <summary>
	/// Cached once, so GetClassType pushes the same System.Type on every call.
	/// </summary>
	static System.Type classType = typeof(SoBossRankPrefab);
	public static void Register(System.IntPtr L)
	{
		// These names are the keys Lua code calls, and __eq becomes the equality metamethod for
		// the registered type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSoBossRankPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a Lua-visible name to a getter and a setter. Each name is also spelled
		// out in its accessors' error text, so renaming a field means editing both places.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rankLab", get_rankLab, set_rankLab),
			new LuaField("rankEffectLab", get_rankEffectLab, set_rankEffectLab),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("demageLab", get_demageLab, set_demageLab),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("reardPrefab", get_reardPrefab, set_reardPrefab),
		};

		// Both tables go to RegisterLib together with ListItemBase as the base type.
		LuaScriptMgr.RegisterLib(L, "SoBossRankPrefab", typeof(SoBossRankPrefab), regs, fields, typeof(ListItemBase));
	}

	/// <summary>
	/// Bound to New, this raises a Lua error on any call, so Lua code cannot create an instance
	/// through this table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSoBossRankPrefab(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "SoBossRankPrefab class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type and returns 1, the count of values handed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// All six getters share this pattern. Slot 1 should hold the instance. A null result raises an
	/// error, and a non-null object of another type makes the cast throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is not a wrapped instance, so the name is reported as an unknown
			// member; any other null value gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		// Pushes the UILabel, which may itself be null, and returns 1 result.
		LuaScriptMgr.Push<UILabel>(L, obj.rankLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankEffectLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankEffectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankEffectLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.rankEffectLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_demageLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name demageLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index demageLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.demageLab);
		return 1;
	}

	/// <summary>
	/// rewardGrid is pushed as a UIGrid, unlike the four label getters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.rewardGrid);
		return 1;
	}

	/// <summary>
	/// reardPrefab is pushed as a GameObject rather than as a component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reardPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reardPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reardPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.reardPrefab);
		return 1;
	}

	/// <summary>
	/// All six setters share this pattern. The instance check is the same as in the getters. The
	/// value at slot 3, after the object and the key, is converted to the field's Unity type and
	/// stored. The method returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		obj.rankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankEffectLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankEffectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankEffectLab on a nil value");
			}
		}

		obj.rankEffectLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_demageLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name demageLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index demageLab on a nil value");
			}
		}

		obj.demageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		// The slot-3 value is converted as a UIGrid here, matching the field's type.
		obj.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reardPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankPrefab obj = (SoBossRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reardPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reardPrefab on a nil value");
			}
		}

		// The slot-3 value is converted as a GameObject here, matching the field's type.
		obj.reardPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Takes exactly two arguments. Slot 1 holds the instance, checked by GetUnityObjectSelf. Slot
	/// 2 may hold any Lua value; it is read as a plain object and passed unchanged to SetData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SoBossRankPrefab obj = (SoBossRankPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SoBossRankPrefab");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Unity's == on UnityEngine.Object decides the result. An argument that is not a
	/// UnityEngine.Object becomes null through as, so two such arguments compare true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
