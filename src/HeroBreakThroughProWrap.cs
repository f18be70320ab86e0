/*
 * Binds HeroBreakThroughPro into Lua in the same way: Register hands RegisterLib two methods
 * (GetKey and SetData), a New constructor, GetClassType and nine fields, each with its own getter
 * and setter callback. Eight of the fields are int and one, tStrDesc, is a string. Getters locate
 * the instance in stack slot 1 and push one value. Setters write the value from slot 3 into the
 * instance and push nothing. New builds a fresh instance, optionally from one string, and the
 * method callbacks forward to the instance unchanged, so every piece of state lives in
 * HeroBreakThroughPro itself.
 */
using UnityEngine;
using System;
using LuaInterface;

public class HeroBreakThroughProWrap
{
	/// <summary>
	/// Kept in a static field so that each GetClassType call returns the same Type instance.
	/// </summary>
	private static Type classType = typeof(HeroBreakThroughPro);

	/// <summary>
	/// Needs a live Lua state. Scripts can use HeroBreakThroughPro only after this runs, and only
	/// under the names listed here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Entries pair a Lua-visible name with the static callback that handles it. New is mapped
		// to _CreateHeroBreakThroughPro rather than to a method named New.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateHeroBreakThroughPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field name is tied to one getter and one setter. A field left out of this list
		// cannot be read or written from Lua, even if HeroBreakThroughPro has it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tDebrisNum", get_tDebrisNum, set_tDebrisNum),
			new LuaField("tConsumeId", get_tConsumeId, set_tConsumeId),
			new LuaField("tLvLimit", get_tLvLimit, set_tLvLimit),
			new LuaField("tColorLimit", get_tColorLimit, set_tColorLimit),
			new LuaField("tGradeLimit", get_tGradeLimit, set_tGradeLimit),
			new LuaField("tAttId", get_tAttId, set_tAttId),
			new LuaField("tStrDesc", get_tStrDesc, set_tStrDesc),
		};

		// Registers the global HeroBreakThroughPro with System.Object as its base type.
		LuaScriptMgr.RegisterLib(L, "HeroBreakThroughPro", typeof(HeroBreakThroughPro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Constructor callback. lua_gettop counts the arguments: zero gives a default instance, one is
	/// read as a string for the string constructor, and any other count produces the error message
	/// below. MonoPInvokeCallback allows the static method to be called from native code on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroBreakThroughPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroBreakThroughPro obj = new HeroBreakThroughPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// New is called without self, so the lone argument sits in slot 1. If Lua passes a
			// number there, it reaches the constructor only in whatever form GetString gives it.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			HeroBreakThroughPro obj = new HeroBreakThroughPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Message names the Lua call, so a script calling HeroBreakThroughPro.New(a, b) sees
			// this text.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroBreakThroughPro.New");
		}

		// Only the error branch ends here, with no value pushed.
		return 0;
	}

	/// <summary>
	/// Returns a single value, the cached classType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Read callback for tId. The instance comes from slot 1. If it resolves to null, a Lua table
	/// in that slot reports an unknown member and any other value reports indexing nil. The
	/// remaining getters differ only in the field they read and name in their messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// One value is pushed, so the callback returns 1.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDebrisNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDebrisNum on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tDebrisNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tConsumeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLvLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvLimit on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tLvLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColorLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColorLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColorLimit on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tColorLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGradeLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGradeLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGradeLimit on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tGradeLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tAttId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
			}
		}
		// The string field is pushed through the same Push call as the int fields.
		LuaScriptMgr.Push(L, obj.tStrDesc);
		return 1;
	}

	/// <summary>
	/// Write callback for tId. It uses the same null guard as the getters, then reads the value
	/// from slot 3 and returns 0 because nothing is pushed. The other int setters differ only in
	/// their target field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// The cast drops any fraction toward zero: a Lua value of 7.5 stores 7, and -7.5 stores
		// -7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}
		obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDebrisNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDebrisNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDebrisNum on a nil value");
			}
		}
		obj.tDebrisNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}
		obj.tConsumeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLvLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvLimit on a nil value");
			}
		}
		obj.tLvLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColorLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tColorLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tColorLimit on a nil value");
			}
		}
		obj.tColorLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGradeLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGradeLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGradeLimit on a nil value");
			}
		}
		obj.tGradeLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}
		obj.tAttId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
			}
		}
		// The string setter skips the int cast and stores GetString's result directly.
		obj.tStrDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// self:GetKey(). CheckArgsCount allows exactly one stack value, the instance, and
	/// GetNetObjectSelf resolves it. The key's static type is System.Object, so PushVarObject
	/// pushes it according to its run-time type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBreakThroughPro");
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// self:SetData(s). Exactly two stack values are required: the instance in slot 1 and the
	/// string in slot 2. The string passes unchanged to HeroBreakThroughPro.SetData, and nothing is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroBreakThroughPro obj = (HeroBreakThroughPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBreakThroughPro");
		// Here the argument comes through GetLuaString, while the constructor and the tStrDesc
		// setter use GetString.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
