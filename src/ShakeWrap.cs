/*
 * Exposes Shake components to Lua using the same wrapper pattern as the other wrappers. Register
 * lists StartShake, New, GetClassType and __eq plus six field accessors, and registers them under
 * "Shake" with MonoBehaviour as the base type. Getters read the Shake instance from stack slot 1
 * and push one field. Setters read the new value from slot 3 and convert it to the field's C#
 * type: float, Vector3 or bool. StartShake forwards a call that takes no extra arguments to the
 * instance, and New always raises an error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ShakeWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes for Lua.
	/// </summary>
	private static Type classType = typeof(Shake);

	public static void Register(IntPtr L)
	{
		// Lua calls obj:StartShake() through this table, and == between two wrapped values goes to
		// Lua_Eq via the "__eq" entry.
		LuaMethod[] a = new LuaMethod[]
		{
			new LuaMethod("StartShake", StartShake),
			new LuaMethod("New", _CreateShake),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// The setters' conversions show the field types: shakeTime and the three offsets are
		// floats, startLocalPosition is a Vector3 and mIsNeedStartShake is a bool. The name
		// strings are what Lua scripts index with.
		LuaField[] b = new LuaField[]
		{
			new LuaField("shakeTime", get_shakeTime, set_shakeTime),
			new LuaField("startLocalPosition", get_startLocalPosition, set_startLocalPosition),
			new LuaField("xOffset", get_xOffset, set_xOffset),
			new LuaField("yOffset", get_yOffset, set_yOffset),
			new LuaField("zOffset", get_zOffset, set_zOffset),
			new LuaField("mIsNeedStartShake", get_mIsNeedStartShake, set_mIsNeedStartShake),
		};
		// Unlike the HotFixBridge-based wrappers in this program, Shake is registered with
		// MonoBehaviour as its base type.
		LuaScriptMgr.RegisterLib(L, "Shake", typeof(Shake), a, b, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShake(IntPtr L)
	{
		// Always raises a Lua error, so a Shake can only reach Lua as an existing component passed
		// from C#.
		LuaDLL.luaL_error(L, "Shake class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shakeTime(IntPtr L)
	{
		// Slot 1 holds the indexed object. A different C# type there makes the cast throw; only
		// null goes on to the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 produces the unknown-member message, and any other value produces
			// the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shakeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shakeTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shakeTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startLocalPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startLocalPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startLocalPosition on a nil value");
			}
		}

		// Vector3 is a struct, so this pushes a copy. Editing the pushed value in Lua leaves the
		// component's startLocalPosition unchanged until it is assigned back through
		// set_startLocalPosition.
		LuaScriptMgr.Push(L, obj.startLocalPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xOffset on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.xOffset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name yOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index yOffset on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.yOffset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zOffset on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.zOffset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsNeedStartShake(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsNeedStartShake");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsNeedStartShake on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mIsNeedStartShake);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shakeTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shakeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shakeTime on a nil value");
			}
		}

		// Lua numbers arrive as double and are narrowed to float, so digits beyond about seven
		// significant places are lost. For example, 0.1 is stored as about 0.100000001.
		obj.shakeTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startLocalPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startLocalPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startLocalPosition on a nil value");
			}
		}

		// GetVector3 reads slot 3 as a Vector3, which is stored by value into the field.
		obj.startLocalPosition = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xOffset on a nil value");
			}
		}

		// Same double-to-float narrowing as shakeTime; the same applies to yOffset and zOffset.
		obj.xOffset = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name yOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index yOffset on a nil value");
			}
		}

		obj.yOffset = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zOffset on a nil value");
			}
		}

		obj.zOffset = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsNeedStartShake(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Shake obj = (Shake)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsNeedStartShake");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsNeedStartShake on a nil value");
			}
		}

		// GetBoolean reads slot 3 and stores the result as the flag.
		obj.mIsNeedStartShake = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartShake(IntPtr L)
	{
		// Exactly one argument is expected, the Shake itself, as passed by obj:StartShake().
		// GetUnityObjectSelf is given the type name "Shake", and its result is cast directly.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Shake obj = (Shake)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Shake");
		obj.StartShake();
		// StartShake pushes no results, so the callback returns 0.
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // The same equality rule as the other wrappers applies: non-Unity values become null, and
        // destroyed objects compare equal to null.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
