/*
 * Exposes MonsterPro objects to Lua scripts. Register installs a constructor, three instance
 * methods, GetClassType and eight property getter/setter pairs under the Lua name MonsterPro, with
 * HeroBasePro passed as the base type. Each callback receives the Lua state, reads its arguments
 * from the Lua stack, works on the MonsterPro in stack slot 1, and returns how many values it
 * pushed back. Register must run on a state before scripts can reach any of these callbacks.
 */
using System;
using LuaInterface;

public class MonsterProWrap {
	/// <summary>
	/// Cached once per process so that GetClassType can push the same Type object on every call
	/// without a fresh typeof lookup.
	/// </summary>
	private static Type classType = typeof(MonsterPro);

	public static void Register(IntPtr L) {
		// Each entry pairs a Lua-visible name with its callback; the name New is bound to
		// _CreateMonsterPro, so scripts construct instances as MonsterPro.New(...).
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("SetHeroFightAttr", SetHeroFightAttr),
			new LuaMethod("GetHeroFightAttr", GetHeroFightAttr),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateMonsterPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field binds one getter and one setter, which the binding layer invokes when a
		// script reads or assigns the member on a MonsterPro.
		LuaField[] fields = new LuaField[] {
			new LuaField("tBuildId", get_tBuildId, set_tBuildId),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tBattleEffect", get_tBattleEffect, set_tBattleEffect),
			new LuaField("tStarLv", get_tStarLv, set_tStarLv),
			new LuaField("tColor", get_tColor, set_tColor),
			new LuaField("tBoss", get_tBoss, set_tBoss),
			new LuaField("tChangeColor", get_tChangeColor, set_tChangeColor),
			new LuaField("tGlodOfDeath", get_tGlodOfDeath, set_tGlodOfDeath),
		};

		// HeroBasePro is passed as the base type, so members not listed here are not looked up in
		// these two tables.
		LuaScriptMgr.RegisterLib(L, "MonsterPro", typeof(MonsterPro), regs, fields, typeof(HeroBasePro));
	}

	/// <summary>
	/// Chooses a constructor by the number of Lua arguments. MonsterPro.New() uses the
	/// parameterless constructor, and MonsterPro.New("x") passes the string "x" to the string
	/// constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMonsterPro(IntPtr L) {
		// lua_gettop gives the number of values on the stack, which for a fresh call equals the
		// argument count.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			MonsterPro obj = new MonsterPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1) {
			string szId = LuaScriptMgr.GetString(L, 1);
			MonsterPro obj = new MonsterPro(szId);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else {
			// luaL_error raises a Lua error and unwinds out of this callback, so the return 0
			// below is not reached through this branch.
			LuaDLL.luaL_error(L, "invalid arguments to method: MonsterPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes exactly one value, so the callback returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// All eight getters follow this pattern: fetch the object from slot 1, report a missing object
	/// as a Lua error, then push the field and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBuildId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		// A null object gets one of two error messages. If slot 1 holds a plain Lua table, the
		// script is indexing a table that is not a wrapped MonsterPro, so the member is reported
		// as unknown. Otherwise the value is treated as nil.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tBuildId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tBuildId on a nil value");
			}
		}

		// This line is reached only with a non-null obj, because luaL_error above unwinds before
		// it.
		LuaScriptMgr.Push(L, obj.tBuildId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleEffect(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStarLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tStarLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tStarLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColor(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tColor");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBoss(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tBoss");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tBoss on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBoss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChangeColor(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tChangeColor");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tChangeColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChangeColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGlodOfDeath(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tGlodOfDeath");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tGlodOfDeath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGlodOfDeath);
		return 1;
	}

	/// <summary>
	/// Setters share the getters' null checks. The value to assign is read from slot 3, because a
	/// property assignment passes the object, the key and the new value in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBuildId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tBuildId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tBuildId on a nil value");
			}
		}

		// The Lua number is cast to Int16, which drops any fraction toward zero. For example, 12.9
		// is stored as 12.
		obj.tBuildId = (System.Int16)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua that the setter pushed no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		obj.tLv = (System.Int16)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleEffect(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		// tBattleEffect and tBoss are cast to Int32 rather than Int16, so they accept a wider
		// range of values.
		obj.tBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStarLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tStarLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tStarLv on a nil value");
			}
		}

		obj.tStarLv = (System.Int16)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColor(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tColor");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
			}
		}

		obj.tColor = (System.Int16)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBoss(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tBoss");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tBoss on a nil value");
			}
		}

		obj.tBoss = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChangeColor(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tChangeColor");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tChangeColor on a nil value");
			}
		}

		// The value is read as a boolean rather than a number, to match the bool type of
		// tChangeColor.
		obj.tChangeColor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGlodOfDeath(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterPro obj = (MonsterPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tGlodOfDeath");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tGlodOfDeath on a nil value");
			}
		}

		// Like tBuildId, the value is truncated to Int16. For example, -4.5 becomes -4.
		obj.tGlodOfDeath = (System.Int16)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeroFightAttr(IntPtr L) {
		// The count includes self, so obj:SetHeroFightAttr(x) passes exactly 2 arguments.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The type name is supplied so the binding layer can name MonsterPro when slot 1 does not
		// hold one.
		MonsterPro obj = (MonsterPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MonsterPro");
		// GetVarObject accepts any Lua value as an untyped object; no type check is made here
		// before the value is forwarded.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetHeroFightAttr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroFightAttr(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		MonsterPro obj = (MonsterPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MonsterPro");
		object o = obj.GetHeroFightAttr();
		// PushVarObject converts whatever object type the method returns into a Lua value, giving
		// the single result that the return 1 reports.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		MonsterPro obj = (MonsterPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MonsterPro");
		// The second argument is read as a string and passed unchanged to MonsterPro.SetData.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
