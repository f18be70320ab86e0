/*
 * Exposes HeroLevelPro to Lua scripts through LuaInterface. Register builds a table of method
 * callbacks and member accessors and hands it to LuaScriptMgr.RegisterLib under the Lua name
 * "HeroLevelPro". Each callback reads its arguments from the Lua stack at L, works on the object
 * found at stack index 1, and returns how many values it pushed. Every instance accessor opens
 * with the same guard, which raises a Lua error when index 1 gives no object.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LuaInterface;

public class HeroLevelProWrap {
	/// <summary>
	/// Cached once per class so GetClassType can push the same Type without calling typeof again.
	/// </summary>
	static Type classType = typeof(HeroLevelPro);
	public static void Register(IntPtr L) {
		// Maps Lua-visible names to callbacks; Lua scripts construct instances through "New"
		// rather than a C# constructor name.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateHeroLevelPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter; GetMaxLevel has a null setter, so Lua can read
		// it but not assign it.
		LuaField[] fields = new LuaField[] {
			new LuaField("tLevel", get_tLevel, set_tLevel),
			new LuaField("tFactor", get_tFactor, set_tFactor),
			new LuaField("tTakeExerciseList", get_tTakeExerciseList, set_tTakeExerciseList),
			new LuaField("tRunesNum", get_tRunesNum, set_tRunesNum),
			new LuaField("GetMaxLevel", get_GetMaxLevel, null),
		};

		// The final argument gives System.Object as the registered base type.
		LuaScriptMgr.RegisterLib(L, "HeroLevelPro", typeof(HeroLevelPro), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroLevelPro(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Chooses the constructor by argument count: HeroLevelPro.New() runs the parameterless
		// one, and HeroLevelPro.New("k") has count 1 and passes "k" as the key.
		if (count == 0) {
			HeroLevelPro obj = new HeroLevelPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		} else if (count == 1) {
			string tKey = LuaScriptMgr.GetString(L, 1);
			HeroLevelPro obj = new HeroLevelPro(tKey);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		} else {
			// Two or more arguments match no constructor and raise a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroLevelPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLevel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		// The error text depends on the slot's Lua type: a table gets "unknown member name", and
		// anything else, such as nil, gets "attempt to index ... on a nil value".
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tLevel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tLevel on a nil value");
			}
		}

		// PushValue is used for the ObscuredInt field, while the list getter uses PushObject and
		// tRunesNum uses the plain Push overload.
		LuaScriptMgr.PushValue(L, obj.tLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFactor(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.tFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTakeExerciseList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tTakeExerciseList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tTakeExerciseList on a nil value");
			}
		}

		// The list goes to Lua as an object rather than being copied into a Lua table.
		LuaScriptMgr.PushObject(L, obj.tTakeExerciseList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRunesNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tRunesNum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tRunesNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRunesNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetMaxLevel(IntPtr L) {
		// GetMaxLevel is read from the class itself, so this getter never touches the stack.
		LuaScriptMgr.Push(L, HeroLevelPro.GetMaxLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLevel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tLevel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tLevel on a nil value");
			}
		}

		// The new value sits at stack index 3, after the object and the member name, and is
		// converted to ObscuredInt before assignment.
		obj.tLevel = (ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFactor(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}

		obj.tFactor = (ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTakeExerciseList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tTakeExerciseList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tTakeExerciseList on a nil value");
			}
		}

		obj.tTakeExerciseList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRunesNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLevelPro obj = (HeroLevelPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tRunesNum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tRunesNum on a nil value");
			}
		}

		// The Lua number arrives as a double and the cast truncates toward zero, so 2.7 stores 2
		// and -2.7 stores -2.
		obj.tRunesNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L) {
		// Only self is expected; GetNetObjectSelf uses the class name when it reports a wrong self
		// argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroLevelPro obj = (HeroLevelPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroLevelPro");
		object o = obj.GetKey();
		// PushVarObject is used because GetKey's result is typed object and its runtime type picks
		// the Lua form.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L) {
		// Expects self plus one argument, which is read as a string from index 2 and passed to
		// SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroLevelPro obj = (HeroLevelPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroLevelPro");
		System.String args0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(args0);
		return 0;
	}
}
