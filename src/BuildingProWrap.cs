/*
 * Exposes the BuildingPro class to Lua scripts. Register builds one table of callable methods and
 * one of 24 fields, then hands both to LuaScriptMgr.RegisterLib under the Lua name "BuildingPro",
 * so scripts can use that name only after Register has run on their state. Scripts then create
 * instances through New, read and write each field through its get_/set_ callback pair, and call
 * GetKey and SetData on an instance. Every callback takes the raw Lua state pointer, reads its
 * arguments from fixed stack slots and returns the count of values it pushed. The only state
 * shared between callbacks is the cached class Type.
 */
using System;
using LuaInterface;

public class BuildingProWrap {
    public BuildingProWrap() { }

    /// <summary>
    /// Cached once per AppDomain so GetClassType can push the same Type object on every call
    /// instead of evaluating typeof again.
    /// </summary>
    private static System.Type classType = typeof(BuildingPro);

    /// <summary>
    /// Must be given a live Lua state pointer; all names registered here are bound to that state
    /// only, so each separate Lua state needs its own call.
    /// </summary>
    public static void Register(System.IntPtr L) {
        // Names on the left are what Lua scripts call; "New" is bound to _CreateBuildingPro, so
        // renaming a C# method does not change the script-facing name but renaming the string
        // does.
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateBuildingPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a field name with its getter and setter callback; a field listed here
		// without both callbacks defined below would not compile, and a field left out of this
		// list is unreachable from Lua even though its callbacks exist.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tProID", get_tProID, set_tProID),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tLevel", get_tLevel, set_tLevel),
			new LuaField("tModel", get_tModel, set_tModel),
			new LuaField("tAttackTimesMax", get_tAttackTimesMax, set_tAttackTimesMax),
			new LuaField("tOutPutType", get_tOutPutType, set_tOutPutType),
			new LuaField("tOutPutValue", get_tOutPutValue, set_tOutPutValue),
			new LuaField("tOutPutSecond", get_tOutPutSecond, set_tOutPutSecond),
			new LuaField("tOutPutValueLimit", get_tOutPutValueLimit, set_tOutPutValueLimit),
			new LuaField("tUpConsWoodID", get_tUpConsWoodID, set_tUpConsWoodID),
			new LuaField("tUpConsWoodNum", get_tUpConsWoodNum, set_tUpConsWoodNum),
			new LuaField("tUpConsMineralID", get_tUpConsMineralID, set_tUpConsMineralID),
			new LuaField("tUpConsMineralNum", get_tUpConsMineralNum, set_tUpConsMineralNum),
			new LuaField("tUpConsMetalID", get_tUpConsMetalID, set_tUpConsMetalID),
			new LuaField("tUpConsMetalNum", get_tUpConsMetalNum, set_tUpConsMetalNum),
			new LuaField("tUpLvNextID", get_tUpLvNextID, set_tUpLvNextID),
			new LuaField("tInterfaceOpenID", get_tInterfaceOpenID, set_tInterfaceOpenID),
			new LuaField("tUpConsCoin", get_tUpConsCoin, set_tUpConsCoin),
			new LuaField("tConsumeGold", get_tConsumeGold, set_tConsumeGold),
			new LuaField("tIfRepeatCreate", get_tIfRepeatCreate, set_tIfRepeatCreate),
			new LuaField("tIfDestroy", get_tIfDestroy, set_tIfDestroy),
			new LuaField("tReward", get_tReward, set_tReward),
			new LuaField("tEffect", get_tEffect, set_tEffect),
			new LuaField("tCostId", get_tCostId, set_tCostId),
		};

		// The last argument registers object as the base type, so members not listed in regs or
		// fields are not inherited from any other wrapped class.
		LuaScriptMgr.RegisterLib(L, "BuildingPro", typeof(BuildingPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled Mono builds need for a managed method passed as a C function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBuildingPro(IntPtr L) {
		// lua_gettop returns the number of values on the stack, which here is the number of
		// arguments passed to New, e.g. BuildingPro.New("x") gives 1.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the parameterless constructor is used and the new object is pushed as
		// the single result, hence the return of 1.
		if (count == 0) {
			BuildingPro obj = new BuildingPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1) {
			// The single argument is read as a string from slot 1 and handed to the string
			// constructor; what that constructor does with it is up to BuildingPro.
			string type = LuaScriptMgr.GetString(L, 1);
			BuildingPro obj = new BuildingPro(type);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments fall through to here; luaL_error raises a Lua error and does not
		// return normally, so the return only satisfies the int signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: BuildingPro.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes the cached System.Type rather than an instance, so Lua receives the class type
		// itself as one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getter pattern shared by all 24 get_ callbacks: slot 1 holds the object being indexed,
	/// the field value is pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tProID(IntPtr L) {
		// GetLuaObject yields null when slot 1 does not map to a C# object, which the null check
		// below turns into a Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast throws InvalidCastException if slot 1 holds a wrapped object of some
		// other C# type, rather than producing null.
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			// The Lua type of slot 1 only chooses which error text to raise; it does not change
			// the outcome, which is always an error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the script indexed a table, so the message names
			// the member as unknown rather than blaming nil.
			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tProID");
			}
			else {
				// Every other non-object value, nil included, gets the nil-index message even when
				// slot 1 is a number or string.
				return LuaDLL.luaL_error(L, "attempt to index tProID on a nil value");
			}
		}

		// LuaScriptMgr.Push picks the Lua representation from the field's C# type, so the value
		// crosses to Lua as that type's matching Lua value.
		LuaScriptMgr.Push(L, obj.tProID);
		return 1;
	}

	/// <summary>
	/// Same checks as get_tProID; pushes tType and returns one result, or raises an error naming
	/// tType when slot 1 is not a BuildingPro.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	/// <summary>
	/// Reads tLevel the same way; a nil first argument raises the nil-index error with tLevel in
	/// its text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLevel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tLevel");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLevel);
		return 1;
	}

	/// <summary>
	/// Pushes tModel as the single result after the shared null check on slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tModel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tModel");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tModel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tModel);
		return 1;
	}

	/// <summary>
	/// Pushes tAttackTimesMax; error texts name tAttackTimesMax so a script failure points to this
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackTimesMax(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tAttackTimesMax");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tAttackTimesMax on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackTimesMax);
		return 1;
	}

	/// <summary>
	/// Returns tOutPutType as one value; a table in slot 1 raises the unknown-member error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOutPutType(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutType");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOutPutType);
		return 1;
	}

	/// <summary>
	/// Pushes tOutPutValue after confirming slot 1 resolves to a BuildingPro.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOutPutValue(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutValue");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOutPutValue);
		return 1;
	}

	/// <summary>
	/// Pushes tOutPutSecond as the single result; both error branches mention tOutPutSecond.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOutPutSecond(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutSecond");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutSecond on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOutPutSecond);
		return 1;
	}

	/// <summary>
	/// Returns tOutPutValueLimit; no comparison with tOutPutValue happens here, the stored value is
	/// pushed as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOutPutValueLimit(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutValueLimit");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutValueLimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOutPutValueLimit);
		return 1;
	}

	/// <summary>
	/// Pushes tUpConsWoodID after the shared object check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpConsWoodID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsWoodID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsWoodID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpConsWoodID);
		return 1;
	}

	/// <summary>
	/// Pushes tUpConsWoodNum; reading it never changes the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpConsWoodNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsWoodNum");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsWoodNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpConsWoodNum);
		return 1;
	}

	/// <summary>
	/// Returns tUpConsMineralID as one result, or raises an error naming it when slot 1 is nil or a
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpConsMineralID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMineralID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMineralID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpConsMineralID);
		return 1;
	}

	/// <summary>
	/// Pushes tUpConsMineralNum after the null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpConsMineralNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMineralNum");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMineralNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpConsMineralNum);
		return 1;
	}

	/// <summary>
	/// Pushes tUpConsMetalID as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpConsMetalID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMetalID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMetalID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpConsMetalID);
		return 1;
	}

	/// <summary>
	/// Returns tUpConsMetalNum; error texts name tUpConsMetalNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpConsMetalNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMetalNum");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMetalNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpConsMetalNum);
		return 1;
	}

	/// <summary>
	/// Pushes tUpLvNextID as stored; it is not looked up or resolved to another object here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpLvNextID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpLvNextID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpLvNextID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpLvNextID);
		return 1;
	}

	/// <summary>
	/// Returns tInterfaceOpenID after the shared slot 1 check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInterfaceOpenID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tInterfaceOpenID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tInterfaceOpenID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tInterfaceOpenID);
		return 1;
	}

	/// <summary>
	/// Pushes tUpConsCoin as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUpConsCoin(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsCoin");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsCoin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpConsCoin);
		return 1;
	}

	/// <summary>
	/// Pushes tConsumeGold; a table in slot 1 gives the unknown-member error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeGold(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGold");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGold on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeGold);
		return 1;
	}

	/// <summary>
	/// Returns tIfRepeatCreate as stored, with no conversion to a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfRepeatCreate(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tIfRepeatCreate");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tIfRepeatCreate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfRepeatCreate);
		return 1;
	}

	/// <summary>
	/// Pushes tIfDestroy unchanged, also without boolean conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfDestroy(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tIfDestroy");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tIfDestroy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfDestroy);
		return 1;
	}

	/// <summary>
	/// Pushes tReward as the single result after the object check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tReward(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tReward");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tReward);
		return 1;
	}

	/// <summary>
	/// Returns tEffect; error texts name tEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEffect(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tEffect");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEffect);
		return 1;
	}

	/// <summary>
	/// Last field getter; pushes tCostId after the shared null check and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tCostId");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCostId);
		return 1;
	}

	/// <summary>
	/// Field setter pattern shared by all 24 set_ callbacks: slot 1 holds the object, the new value
	/// is read from slot 3 while slot 2 is never read, and 0 is returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tProID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tProID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tProID on a nil value");
			}
		}

		// GetNumber yields a double and the cast truncates toward zero, so 3.9 stores 3 and -2.7
		// stores -2; doubles outside the Int32 range give no defined result in an unchecked
		// conversion.
		obj.tProID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua the assignment produced no results.
		return 0;
	}

	/// <summary>
	/// Writes slot 3 into tType with the same truncating Int32 cast; the null check runs first so
	/// nothing is written on error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		obj.tType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tLevel; the value is not range-checked, so zero or negative levels are
	/// accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLevel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tLevel");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tLevel on a nil value");
			}
		}

		obj.tLevel = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tModel after the shared object check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tModel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tModel");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tModel on a nil value");
			}
		}

		obj.tModel = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tAttackTimesMax; 5.5 from Lua becomes 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttackTimesMax(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tAttackTimesMax");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tAttackTimesMax on a nil value");
			}
		}

		obj.tAttackTimesMax = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tOutPutType, truncated to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOutPutType(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutType");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutType on a nil value");
			}
		}

		obj.tOutPutType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tOutPutValue without comparing it to tOutPutValueLimit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOutPutValue(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutValue");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutValue on a nil value");
			}
		}

		obj.tOutPutValue = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tOutPutSecond; no check for zero or negative values happens here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOutPutSecond(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutSecond");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutSecond on a nil value");
			}
		}

		obj.tOutPutSecond = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tOutPutValueLimit as given, truncated to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOutPutValueLimit(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tOutPutValueLimit");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tOutPutValueLimit on a nil value");
			}
		}

		obj.tOutPutValueLimit = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tUpConsWoodID after the null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpConsWoodID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsWoodID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsWoodID on a nil value");
			}
		}

		obj.tUpConsWoodID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tUpConsWoodNum; negative counts are not rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpConsWoodNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsWoodNum");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsWoodNum on a nil value");
			}
		}

		obj.tUpConsWoodNum = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tUpConsMineralID, truncated to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpConsMineralID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMineralID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMineralID on a nil value");
			}
		}

		obj.tUpConsMineralID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tUpConsMineralNum after the shared object check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpConsMineralNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMineralNum");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMineralNum on a nil value");
			}
		}

		obj.tUpConsMineralNum = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tUpConsMetalID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpConsMetalID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMetalID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMetalID on a nil value");
			}
		}

		obj.tUpConsMetalID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tUpConsMetalNum; a fractional input such as 2.9 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpConsMetalNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsMetalNum");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsMetalNum on a nil value");
			}
		}

		obj.tUpConsMetalNum = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tUpLvNextID without checking that the ID refers to anything.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpLvNextID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpLvNextID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpLvNextID on a nil value");
			}
		}

		obj.tUpLvNextID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tInterfaceOpenID, truncated to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInterfaceOpenID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tInterfaceOpenID");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tInterfaceOpenID on a nil value");
			}
		}

		obj.tInterfaceOpenID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tUpConsCoin after the null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUpConsCoin(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tUpConsCoin");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tUpConsCoin on a nil value");
			}
		}

		obj.tUpConsCoin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tConsumeGold; the amount is not range-checked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeGold(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGold");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGold on a nil value");
			}
		}

		obj.tConsumeGold = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tIfRepeatCreate as a number; a Lua boolean is not converted here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfRepeatCreate(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tIfRepeatCreate");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tIfRepeatCreate on a nil value");
			}
		}

		obj.tIfRepeatCreate = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tIfDestroy as an Int32, the same way as tIfRepeatCreate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfDestroy(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tIfDestroy");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tIfDestroy on a nil value");
			}
		}

		obj.tIfDestroy = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 in tReward after the shared object check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tReward(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tReward");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tReward on a nil value");
			}
		}

		obj.tReward = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes tEffect, truncated to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEffect(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tEffect");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tEffect on a nil value");
			}
		}

		obj.tEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Last field setter; stores slot 3 in tCostId and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingPro obj = (BuildingPro)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name tCostId");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
			}
		}

		obj.tCostId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L) {
		// Exactly one argument, the instance itself, is required; any other count raises a Lua
		// error before the object is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes the object from slot 1 and uses the "BuildingPro" name in its
		// error when slot 1 is not a usable object, unlike the field callbacks, which build their
		// own messages.
		BuildingPro obj = (BuildingPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingPro");
		// The key comes back typed as object, so its actual C# type depends on BuildingPro.GetKey.
		object o = obj.GetKey();
		// PushVarObject chooses the Lua representation from the runtime type of the key, so a
		// number key and a string key reach Lua as different Lua types.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Called from Lua as obj:SetData(text); the colon call form puts the instance in slot 1 and
	/// the string in slot 2, so a dot call with only the string fails the argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L) {
		// Two arguments are required, the instance and the data string, so a call with the
		// instance alone raises a Lua error.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingPro obj = (BuildingPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingPro");
		// GetLuaString reads slot 2 as a string; how it converts a number or nil in that slot is
		// handled inside LuaScriptMgr.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Parsing and storing the data happens inside BuildingPro.SetData, so any fields it
		// changes become visible through the get_ callbacks afterwards.
		obj.SetData(arg0);
		// Nothing is pushed, so the Lua call returns no values.
		return 0;
	}
}
