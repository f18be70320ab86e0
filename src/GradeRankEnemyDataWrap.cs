/*
 * Exposes GradeRankEnemyData components to Lua through the LuaInterface binding layer. Register
 * builds a method table and a field table and hands both to LuaScriptMgr.RegisterLib. After that,
 * Lua code reads and writes the seven component references through the get_/set_ callbacks and
 * calls Init through its wrapper. Every callback follows the same pattern: it reads its arguments
 * from the Lua stack by slot number and returns how many results it pushed back. Scripts can only
 * obtain instances from the C# side, because New always raises an error.
 */
using System;
using LuaInterface;

public class GradeRankEnemyDataWrap {
	/// <summary>
	/// Must run against a live Lua state before scripts touch GradeRankEnemyData. The strings in
	/// these tables are the names Lua code uses, so renaming one here breaks every script that
	/// calls it.
	/// </summary>
	public static void Register(IntPtr L) {
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGradeRankEnemyData),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry ties one Lua-visible name to a getter and a setter. A new field needs both
		// callbacks written below and listed here.
		LuaField[] fields = new LuaField[] {
			new LuaField("rankingLab", get_rankingLab, set_rankingLab),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("defendForceLab", get_defendForceLab, set_defendForceLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("challengeBtn", get_challengeBtn, set_challengeBtn),
			new LuaField("heroDataGrid", get_heroDataGrid, set_heroDataGrid),
			new LuaField("heroPro", get_heroPro, set_heroPro),
		};

		LuaScriptMgr.RegisterLib(L, "GradeRankEnemyData", typeof(GradeRankEnemyData), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGradeRankEnemyData(IntPtr L) {
		// Raises a Lua error instead of building an object, so GradeRankEnemyData.New() fails in
		// every script.
		LuaDLL.luaL_error(L, "GradeRankEnemyData class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType does not call typeof on every invocation.
	/// </summary>
	static Type classType = typeof(GradeRankEnemyData);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		// Returns the number of values pushed onto the Lua stack, following the Lua C-function
		// convention: one here, the Type object.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankingLab(IntPtr L) {
		// Slot 1 is the indexed object. If it holds a non-null value of another class, the cast
		// throws InvalidCastException rather than producing null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		// A null result is reported in one of two ways. If slot 1 is a Lua table, the script
		// indexed a plain table with this name. Any other value, such as nil, is reported as
		// indexing a nil value.
		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name rankingLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index rankingLab on a nil value");
			}
		}

		// The generic Push<UILabel> carries the declared component type onto the stack, and the 1
		// returned is the single value pushed.
		LuaScriptMgr.Push<UILabel>(L, obj.rankingLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defendForceLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name defendForceLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index defendForceLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.defendForceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_challengeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name challengeBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index challengeBtn on a nil value");
			}
		}

		// Same pattern as the label getters, but typed as UnityEngine.GameObject because
		// challengeBtn is a GameObject rather than a UILabel.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.challengeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroDataGrid(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroDataGrid");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroDataGrid on a nil value");
			}
		}

		// Pushes the UIGrid component held in heroDataGrid.
		LuaScriptMgr.Push<UIGrid>(L, obj.heroDataGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroPro(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroPro");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroPro on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankingLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name rankingLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index rankingLab on a nil value");
			}
		}

		// The new value is taken from slot 3, matching Lua's (object, key, value) order for
		// assignments. GetUnityObject is asked for a UILabel, and the result is cast to that type
		// before it is stored.
		obj.rankingLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		// Returns 0 because an assignment gives no value back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defendForceLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name defendForceLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index defendForceLab on a nil value");
			}
		}

		obj.defendForceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_challengeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name challengeBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index challengeBtn on a nil value");
			}
		}

		// Uses GetUnityObject with typeof(GameObject), since this field holds a whole GameObject
		// and not a component.
		obj.challengeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroDataGrid(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroDataGrid");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroDataGrid on a nil value");
			}
		}

		obj.heroDataGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroPro(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEnemyData obj = (GradeRankEnemyData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroPro");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroPro on a nil value");
			}
		}

		obj.heroPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		// Expects exactly three stack values: the instance followed by the two Init arguments.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf is given the class name, "GradeRankEnemyData", for use when slot 1 is
		// not a usable instance.
		GradeRankEnemyData obj = (GradeRankEnemyData)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeRankEnemyData");
		// ArenaShowData is fetched with GetNetObject, not GetUnityObject, so it is handled as a
		// plain .NET object rather than a Unity object.
		ArenaShowData arg0 = (ArenaShowData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShowData));
		UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Arguments are forwarded in stack order, slot 2 then slot 3.
		obj.Init(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null. So comparing two
		// such values, for example two numbers, yields true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded equality operator is
		// applied here, not plain reference comparison.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
