/*
 * Exposes HeroBreadPro to Lua scripts: Register builds one table of callable methods and one of
 * named fields, and LuaScriptMgr.RegisterLib installs them under the Lua name HeroBreadPro. Every
 * callback receives the raw Lua state, reads its arguments by stack slot, and returns how many
 * values it pushed back. Field accessors find the instance in slot 1, and setters take the new
 * value from slot 3. New, SetData and GetKey hand their work straight to HeroBreadPro, so the
 * wrapper holds no state except the cached Type.
 */
using UnityEngine;
using System;
using LuaInterface;

public class HeroBreadProWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes unchanged on every call.
	/// </summary>
	private static Type classType = typeof(HeroBreadPro);

	/// <summary>
	/// Lua scripts can reach HeroBreadPro only after this has run on their Lua state. Each string
	/// below is the name Lua code uses, so renaming one breaks every script that calls it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroBreadPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tBreadId", get_tBreadId, set_tBreadId),
			new LuaField("tBreadLv", get_tBreadLv, set_tBreadLv),
			new LuaField("tBreadValue", get_tBreadValue, set_tBreadValue),
			new LuaField("tBreadFactor", get_tBreadFactor, set_tBreadFactor),
			new LuaField("tFactor", get_tFactor, set_tFactor),
			new LuaField("tDesc", get_tDesc, set_tDesc),
		};

		// The Lua-side name and typeof(HeroBreadPro) must describe the same class that every
		// callback below casts to.
		LuaScriptMgr.RegisterLib(L, "HeroBreadPro", typeof(HeroBreadPro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Lua-side New, chosen by the argument count from lua_gettop: HeroBreadPro.New() uses the
	/// parameterless constructor, HeroBreadPro.New(s) passes s to the string constructor, and two
	/// or more arguments raise a Lua error. MonoPInvokeCallback lets the static method serve as a
	/// native callback on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroBreadPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroBreadPro obj = new HeroBreadPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Called as HeroBreadPro.New(s), slot 1 holds s. A colon call would also pass the
			// class table, which makes the count 2 and leads to the error branch.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			HeroBreadPro obj = new HeroBreadPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroBreadPro.New");
		}

		// Reached only after the error branch; a return of 0 pushes no result.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field read callback. LuaScriptMgr resolves slot 1 to the C# instance. When that gives null,
	/// the message depends on what slot 1 holds: a table gets an unknown-member error, and any
	/// other value gets a nil-index error. Every getter and setter below repeats this guard with
	/// its own field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBreadId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadId on a nil value");
			}
		}
		// The return of 1 tells Lua that one value, the field's current value, was pushed.
		LuaScriptMgr.Push(L, obj.tBreadId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBreadLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadLv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tBreadLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBreadValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadValue on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tBreadValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBreadFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadFactor on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tBreadFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	/// <summary>
	/// Field write callback. The code takes the object from slot 1 and the new value from slot 3,
	/// leaving the slot between them unread, and returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBreadId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadId on a nil value");
			}
		}
		// The number is cast to int, so fractions are truncated toward zero: 3.9 stores 3 and -3.9
		// stores -3.
		obj.tBreadId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBreadLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadLv on a nil value");
			}
		}
		obj.tBreadLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBreadValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadValue on a nil value");
			}
		}
		obj.tBreadValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBreadFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBreadFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBreadFactor on a nil value");
			}
		}
		obj.tBreadFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}
		obj.tFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroBreadPro obj = (HeroBreadPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}
		// The only string field: the value in slot 3 goes through GetString with no cast, unlike
		// the int setters above.
		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// self:SetData(s). CheckArgsCount requires exactly two stack values, self and the string, so a
	/// dot call without self or with an extra argument raises an error. GetNetObjectSelf resolves
	/// slot 1 to the HeroBreadPro instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroBreadPro obj = (HeroBreadPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBreadPro");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// self:GetKey() takes only self. PushVarObject is used because GetKey's declared return type
	/// is System.Object, so the value's actual type is known only at run time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroBreadPro obj = (HeroBreadPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroBreadPro");
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
