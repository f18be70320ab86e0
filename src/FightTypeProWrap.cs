/*
 * Exposes FightTypePro to Lua scripts: Register, run against a Lua state, publishes a constructor,
 * two instance methods, a type query and fourteen fields under the global name FightTypePro. Each
 * callback receives the Lua state, reads its arguments from the Lua stack, acts on the
 * FightTypePro found at stack slot 1 and returns how many values it pushed back. Field getters and
 * setters share one guard: when slot 1 yields no instance they report a Lua error that depends on
 * what slot 1 holds. Setters convert the Lua value at slot 3 to the field's C# type, so numbers
 * bound for int fields lose their fraction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class FightTypeProWrap
{
	/// <summary>
	/// Held once for the class so GetClassType pushes this same Type object on every call.
	/// </summary>
	private static Type classType = typeof(FightTypePro);
	/// <summary>
	/// Must run with a live Lua state before any script uses FightTypePro; the strings in both
	/// tables are the exact keys Lua code uses, so renaming an entry breaks scripts that still use
	/// the old name.
	/// </summary>
	public static void Register(IntPtr L) {
		// The Lua name New maps to _CreateFightTypePro, so scripts construct instances with
		// FightTypePro.New() or FightTypePro.New(text).
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateFightTypePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible member name with a getter and a setter below; those
		// callbacks read and write the FightTypePro member of the same name directly.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tMap", get_tMap, set_tMap),
			new LuaField("tGateLong", get_tGateLong, set_tGateLong),
			new LuaField("tAddGateLong", get_tAddGateLong, set_tAddGateLong),
			new LuaField("tAutoSkill", get_tAutoSkill, set_tAutoSkill),
			new LuaField("tTime", get_tTime, set_tTime),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tCombination", get_tCombination, set_tCombination),
			new LuaField("tSynBlood", get_tSynBlood, set_tSynBlood),
			new LuaField("tStartBlood", get_tStartBlood, set_tStartBlood),
			new LuaField("tDoubleBlood", get_tDoubleBlood, set_tDoubleBlood),
			new LuaField("tCommonGateProperty", get_tCommonGateProperty, set_tCommonGateProperty),
            new LuaField("tBackgroundMusic", get_tBackgroundMusic, set_tBackgroundMusic),
            new LuaField("tFast", get_tFast, set_tFast),
		};

		LuaScriptMgr.RegisterLib(L, "FightTypePro", typeof(FightTypePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback the native Lua runtime may invoke, which
	/// ahead-of-time compiled Unity platforms need; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightTypePro(IntPtr L) {
		// The argument count picks the constructor: New() runs the default one, while New("abc")
		// reads "abc" from slot 1 and passes it to the string constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FightTypePro obj = new FightTypePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			FightTypePro obj = new FightTypePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments fall through to this error; the 0 returned means no value was
		// pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: FightTypePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes one value, the cached Type, which the 1 returned reports to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L) {
		// Field access hands over the receiver at slot 1 and the key at slot 2, as the setters'
		// use of slot 3 for the value shows, so only slot 1 is read to find the instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		// A null result means slot 1 held no wrapped FightTypePro; a plain Lua table there gets
		// the unknown-member message and anything else, such as nil, gets the nil-index message.
		// Every getter and setter below repeats this guard with only the field name changed.
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The 1 returned tells Lua one value, the current tId, is on the stack.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMap(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tMap");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tMap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGateLong(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tGateLong");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tGateLong on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGateLong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAddGateLong(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tAddGateLong");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tAddGateLong on a nil value");
			}
		}

		// tAddGateLong is a bool, as set_tAddGateLong shows, so this Push resolves to the bool
		// overload.
		LuaScriptMgr.Push(L, obj.tAddGateLong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAutoSkill(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tAutoSkill");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tAutoSkill on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAutoSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		// tLv is a List<float>, as set_tLv shows, so it goes out through PushObject instead of the
		// Push overloads the scalar fields use.
		LuaScriptMgr.PushObject(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCombination(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tCombination");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tCombination on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCombination);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSynBlood(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tSynBlood");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tSynBlood on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSynBlood);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStartBlood(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tStartBlood");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tStartBlood on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStartBlood);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDoubleBlood(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tDoubleBlood");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tDoubleBlood on a nil value");
			}
		}

		// tDoubleBlood is a float field, as its setter's cast shows, and reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.tDoubleBlood);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCommonGateProperty(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tCommonGateProperty");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tCommonGateProperty on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCommonGateProperty);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tBackgroundMusic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightTypePro obj = (FightTypePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tBackgroundMusic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tBackgroundMusic on a nil value");
            }
        }

        // tBackgroundMusic is an int field, as the cast in set_tBackgroundMusic shows.
        LuaScriptMgr.Push(L, obj.tBackgroundMusic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tFast(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightTypePro obj = (FightTypePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tFast");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tFast on a nil value");
            }
        }

        // tFast is a bool field, set through GetBoolean in set_tFast.
        LuaScriptMgr.Push(L, obj.tFast);
        return 1;
    }

    /// <summary>
    /// Setters apply the same receiver guard as getters, then read the new value from slot 3, after
    /// the receiver at 1 and the key at 2, and return 0 because they push nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The Lua number arrives as a double and the int cast drops the fraction toward zero: 7.9
		// becomes 7 and -7.9 becomes -7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMap(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tMap");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tMap on a nil value");
			}
		}

		obj.tMap = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGateLong(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tGateLong");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tGateLong on a nil value");
			}
		}

		obj.tGateLong = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAddGateLong(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tAddGateLong");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tAddGateLong on a nil value");
			}
		}

		// GetBoolean reads slot 3 for this bool field; tAutoSkill, tCombination, tStartBlood,
		// tCommonGateProperty and tFast are set the same way.
		obj.tAddGateLong = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAutoSkill(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tAutoSkill");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tAutoSkill on a nil value");
			}
		}

		obj.tAutoSkill = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		obj.tTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		// GetNetObject is given the expected type List<float>, and the result is cast to it before
		// assignment, so the field gets a new list reference rather than edited elements.
		obj.tLv = (List<float>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<float>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCombination(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tCombination");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tCombination on a nil value");
			}
		}

		obj.tCombination = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSynBlood(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tSynBlood");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tSynBlood on a nil value");
			}
		}

		// Truncated like tId, so a Lua value of 100.5 stores 100.
		obj.tSynBlood = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStartBlood(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tStartBlood");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tStartBlood on a nil value");
			}
		}

		obj.tStartBlood = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDoubleBlood(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tDoubleBlood");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tDoubleBlood on a nil value");
			}
		}

		// Narrowed from double to float, so precision can drop: 0.1 assigned here reads back
		// through get_tDoubleBlood as the float nearest 0.1, not exactly 0.1.
		obj.tDoubleBlood = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCommonGateProperty(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTypePro obj = (FightTypePro)o;

		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tCommonGateProperty");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tCommonGateProperty on a nil value");
			}
		}

		obj.tCommonGateProperty = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tBackgroundMusic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightTypePro obj = (FightTypePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tBackgroundMusic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tBackgroundMusic on a nil value");
            }
        }

        // Truncated toward zero like the other int fields, so 3.7 stores 3.
        obj.tBackgroundMusic = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tFast(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightTypePro obj = (FightTypePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tFast");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tFast on a nil value");
            }
        }

        // GetBoolean converts slot 3 the same way as for the other bool fields above.
        obj.tFast = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }


    /// <summary>
    /// Lua calls this as obj:GetKey(), so the one argument counted is the receiver itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The string names the type expected at slot 1, the receiver of the colon call.
		FightTypePro obj = (FightTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightTypePro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject pushes whatever runtime type the key has as the
		// single result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required, the receiver from obj:SetData(text) and the text, and any
		// other count is rejected before the instance is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightTypePro obj = (FightTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightTypePro");
		// Slot 2 is read as a Lua string and passed straight to the instance's SetData.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed back to Lua, so the call yields no results.
		return 0;
	}
}
