/*
 * Exposes the plain class SignPro to Lua, publishing New, SetData, GetKey, GetClassType and four
 * field accessors under the name SignPro. Unlike the panel wrapper, New really constructs
 * instances, either empty or from one string, and pushes them as managed objects. Each field
 * callback fetches the object from slot 1 and raises a Lua error if it is null. It then pushes the
 * field, or assigns it from slot 3. SetData and GetKey check the argument count before calling
 * through to the instance method.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class SignProWrap
{
	/// <summary>
	/// Cached so GetClassType pushes one shared Type value.
	/// </summary>
	private static Type classType = typeof(SignPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateSignPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tDayId", get_tDayId, set_tDayId),
			new LuaField("tRewardId", get_tRewardId, set_tRewardId),
			new LuaField("tStrVipFactor", get_tStrVipFactor, set_tStrVipFactor),
			new LuaField("tStrVipFactorDic", get_tStrVipFactorDic, set_tStrVipFactorDic),
		};

		// object is passed as the final type argument here, where SignMessagePanelWrap passes
		// HotFixBridge.
		LuaScriptMgr.RegisterLib(L, "SignPro", typeof(SignPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a constructor by argument count. With no arguments it calls SignPro(), and with one
	/// it calls SignPro(string). Two or more raise an error, so SignPro.New("x", 1) fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSignPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SignPro obj = new SignPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// GetString reads slot 1 as text for the one-argument constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			SignPro obj = new SignPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SignPro.New");
		}

		// Reached only after luaL_error, which does not return normally.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Same null handling as the panel getters: a table in slot 1 reports an unknown member, and
	/// anything else reports a nil index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDayId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDayId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrVipFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrVipFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrVipFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrVipFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrVipFactorDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrVipFactorDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrVipFactorDic on a nil value");
			}
		}

		// The dictionary is pushed with PushObject. set_tStrVipFactorDic reads it back with
		// GetNetObject, typed as Dictionary<int, int>.
		LuaScriptMgr.PushObject(L, obj.tStrVipFactorDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDayId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayId on a nil value");
			}
		}

		// The Lua number is cast to int, which truncates toward zero: 3.9 becomes 3 and -2.5
		// becomes -2.
		obj.tDayId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		obj.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrVipFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrVipFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrVipFactor on a nil value");
			}
		}

		// Sets only the string field; tStrVipFactorDic is left as it was.
		obj.tStrVipFactor = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrVipFactorDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignPro obj = (SignPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrVipFactorDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrVipFactorDic on a nil value");
			}
		}

		// Takes the value from slot 3 as a Dictionary<int, int>, through GetNetObject with that
		// exact type.
		obj.tStrVipFactorDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}

	/// <summary>
	/// Two stack values are required: the SignPro instance and the string passed on to SetData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SignPro obj = (SignPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SignPro");
		// Uses GetLuaString, whereas the one-argument constructor uses GetString.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and pushes one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SignPro obj = (SignPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SignPro");
		System.Object o = obj.GetKey();
		// GetKey's result is typed object, so PushVarObject is used to push it.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
