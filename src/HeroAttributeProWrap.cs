using System;
using LuaInterface;

public class HeroAttributeProWrap
{
	/// <summary>
	/// Cached type object that GetClassType hands back to Lua on every call.
	/// </summary>
	private static Type classType = typeof(HeroAttributePro);

	/// <summary>
	/// Publishes HeroAttributePro to Lua under that global name: the method table and the field
	/// accessors are registered together, with System.Object given as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("GetHeroAttributeProById", GetHeroAttributeProById),
			new LuaMethod("New", _CreateHeroAttributePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter and a setter so Lua can read and assign the member with plain
		// field syntax.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tAttributeId", get_tAttributeId, set_tAttributeId),
			new LuaField("tStrName", get_tStrName, set_tStrName),
		};

		LuaScriptMgr.RegisterLib(L, "HeroAttributePro", typeof(HeroAttributePro), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroAttributePro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroAttributePro obj = new HeroAttributePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string str = LuaScriptMgr.GetString(L, 1);
			HeroAttributePro obj = new HeroAttributePro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: HeroAttributePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttributeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributePro obj = (HeroAttributePro)o;

		// A null object means argument 1 is not a wrapped HeroAttributePro, so a Lua error is
		// raised before the member is read, worded differently for a plain table than for nil or
		// another value.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttributeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttributeId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttributeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributePro obj = (HeroAttributePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttributeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributePro obj = (HeroAttributePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttributeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttributeId on a nil value");
			}
		}

		// The value sits at stack index 3 because assignment passes object, key, value; the int
		// cast drops any fraction, so 2.9 is stored as 2.
		obj.tAttributeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttributePro obj = (HeroAttributePro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}

		obj.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments are required: the object itself and the string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroAttributePro obj = (HeroAttributePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttributePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttributePro obj = (HeroAttributePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttributePro");
		// The key comes back as a plain object, so PushVarObject picks how to push it from its
		// runtime type.
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroAttributeProById(IntPtr L)
	{
		// This lookup is static, so the single argument is the id, not an object.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		HeroAttributePro o = HeroAttributePro.GetHeroAttributeProById(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
