/*
 * Exposes HeroDebrisCombinePro to Lua scripts through LuaInterface. Register builds one table of
 * callable methods and one table of readable and writable fields, then hands both to
 * LuaScriptMgr.RegisterLib under the name "HeroDebrisCombinePro". Each callback reads its
 * arguments from the Lua stack given as L, works on the C# object at stack slot 1, pushes any
 * result and returns how many values it pushed. Register must run on a Lua state before scripts
 * there can call New or touch the six fields.
 */
using System;
using LuaInterface;

public class HeroDebrisCombineProWrap {
	public  HeroDebrisCombineProWrap() {
	}

	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(HeroDebrisCombinePro);
	/// <summary>
	/// Builds the binding tables for one Lua state; the Lua-side names in the string literals are
	/// what scripts must use.
	/// </summary>
	public static void Register(IntPtr L) {
		// Lua's New is bound to _CreateHeroDebrisCombinePro, so scripts construct instances
		// without seeing the C# constructor name.
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroDebrisCombinePro),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry pairs a getter and a setter, so all six int fields are both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[] {
			new LuaField("tHeroProId", get_tHeroProId, set_tHeroProId),
			new LuaField("tNeedNum", get_tNeedNum, set_tNeedNum),
			new LuaField("tConsumeIndex", get_tConsumeIndex, set_tConsumeIndex),
			new LuaField("tDismissDebris", get_tDismissDebris, set_tDismissDebris),
			new LuaField("tDismissEssence", get_tDismissEssence, set_tDismissEssence),
			new LuaField("tSoulStoneNum", get_tSoulStoneNum, set_tSoulStoneNum),
		};
	
		// System.Object is given as the base type, so no other registered class's members are
		// inherited here.
		LuaScriptMgr.RegisterLib(L, "HeroDebrisCombinePro", typeof(HeroDebrisCombinePro), methods, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroDebrisCombinePro(IntPtr L) {
		// The argument count picks the constructor: zero arguments use the parameterless one, and
		// one argument is read as a string and passed on, as in New(s).
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			HeroDebrisCombinePro obj = new HeroDebrisCombinePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1) {
			string strData = LuaScriptMgr.GetString(L, 1);
			HeroDebrisCombinePro obj = new HeroDebrisCombinePro(strData);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count, such as New(a, b) with 2 arguments, reports a Lua error instead of
		// building an object.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroDebrisCombinePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Returns one value, the cached Type, which lets scripts compare or inspect the C# type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroProId(IntPtr L) {
		// Slot 1 holds the object being indexed; GetLuaObject yields null when it is not a wrapped
		// HeroDebrisCombinePro.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		// The error text depends on what slot 1 held: a Lua table gets "unknown member name",
		// while nil or any other value gets "attempt to index ... on a nil value".
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		// Pushes the int field as one Lua value, so the getter returns 1.
		LuaScriptMgr.Push(L, obj.tHeroProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tNeedNum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tNeedNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNeedNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeIndex(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tConsumeIndex");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tConsumeIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDismissDebris(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tDismissDebris");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tDismissDebris on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDismissDebris);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDismissEssence(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tDismissEssence");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tDismissEssence on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDismissEssence);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSoulStoneNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tSoulStoneNum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tSoulStoneNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSoulStoneNum);
		return 1;
	}

	/// <summary>
	/// Setters share the getters' null check but return 0 because they push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroProId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		// The new value comes from stack slot 3, and slot 2 is left unread. The double from Lua is
		// truncated toward zero by the int cast, so 3.9 stores 3 and -2.7 stores -2.
		obj.tHeroProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tNeedNum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tNeedNum on a nil value");
			}
		}

		// Same truncation applies here: a fractional count such as 5.5 becomes 5.
		obj.tNeedNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeIndex(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tConsumeIndex");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tConsumeIndex on a nil value");
			}
		}

		obj.tConsumeIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDismissDebris(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tDismissDebris");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tDismissDebris on a nil value");
			}
		}

		// Like every setter, this writes straight into the field with no range check, so negative
		// numbers are stored as given.
		obj.tDismissDebris = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDismissEssence(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tDismissEssence");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tDismissEssence on a nil value");
			}
		}

		obj.tDismissEssence = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSoulStoneNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tSoulStoneNum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index tSoulStoneNum on a nil value");
			}
		}

		// Last of the six setters; all follow the identical read-cast-assign pattern.
		obj.tSoulStoneNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L) {
		// Expects exactly two values, the object and the string, as a colon call obj:SetData(s)
		// supplies.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf takes the receiver from slot 1, with the class name given for its error
		// message if slot 1 is wrong.
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDebrisCombinePro");
		string strData = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(strData);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L) {
		// Expects exactly one argument, the receiver, so obj:GetKey() passes this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroDebrisCombinePro obj = (HeroDebrisCombinePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroDebrisCombinePro");
		object o = obj.GetKey();
		// GetKey's result is typed object, so PushVarObject is used to push whatever value it
		// returns.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
