/*
 * Exposes the AirShip type to Lua with a single field, movePath, which Lua reads as an array and
 * writes back as a Vector3 array. New always raises an error, and __eq compares the two values as
 * Unity objects. Each getter and setter takes the target from stack slot 1 and raises a Lua error
 * when that slot holds no AirShip.
 */
using UnityEngine;
using DG.Tweening;
using System;
using LuaInterface;

public class AirShipWrap {
	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("New", _CreateAirShip),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		LuaField[] fields = new LuaField[] {
			new LuaField("movePath", get_movePath, set_movePath),
		};

		LuaScriptMgr.RegisterLib(L, "AirShip", typeof(AirShip), regs, fields, typeof(HotFixBridge));
	}

    private static System.Type classType = typeof(AirShip);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateAirShip(IntPtr L) {
        LuaDLL.luaL_error(L, "AirShip class does not have a constructor function");
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_movePath(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AirShip self = (AirShip)obj;
		
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name movePath");
            else
                LuaDLL.luaL_error(L, "attempt to index movePath on a nil value");
        }

        // PushArray hands the whole movePath array to Lua as a single value.
        LuaScriptMgr.PushArray(L, self.movePath);

        return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_movePath(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AirShip self = (AirShip)obj;
		
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name movePath");
			else
				LuaDLL.luaL_error(L, "attempt to index movePath on a nil value");
		}

		// GetArrayObject<Vector3> reads slot 3 as a Vector3 array, and the assignment replaces the
		// field's array reference instead of changing elements in place.
		self.movePath = LuaScriptMgr.GetArrayObject<Vector3>(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Uses the same UnityEngine.Object equality, so destroyed objects equal null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
