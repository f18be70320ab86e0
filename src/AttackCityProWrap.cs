/*
 * Exposes AttackCityPro to Lua as "AttackCityPro", with two fields, a constructor taking zero or
 * one string, and four instance methods that forward to the object. The field accessors use the
 * same pattern as the other wrappers: receiver in slot 1 and, for setters, the value in slot 3.
 * The methods expect colon-call syntax, so the instance arrives as argument 1 and any further
 * argument follows it. The three query methods push one result each, and SetData pushes none.
 */
using System;
using LuaInterface;

public class AttackCityProWrap
{
	public AttackCityProWrap() {}

	static Type classType = typeof(AttackCityPro);

	public static void Register(System.IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetIntValue", GetIntValue),
            new LuaMethod("GetFloatValue", GetFloatValue),
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateAttackCityPro),
            new LuaMethod("GetClassType", GetClassType),
		};

        LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tValue", get_tValue, set_tValue),
        };

	    LuaScriptMgr.RegisterLib(L, "AttackCityPro", typeof(AttackCityPro), methods, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAttackCityPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			AttackCityPro obj = new AttackCityPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, that argument is read as a string and passed to the
			// AttackCityPro(string) constructor. So AttackCityPro.New("x") works, while two or
			// more arguments raise the error below.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			AttackCityPro obj = new AttackCityPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			return LuaDLL.luaL_error(L, "invalid arguments to method: AttackCityPro.New");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// The receiver check mirrors the log wrapper: a plain table yields the unknown-member
		// error and anything else the nil-index error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityPro obj = (AttackCityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityPro obj = (AttackCityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				return LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityPro obj = (AttackCityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// The number from slot 3 is truncated toward zero, so 7.8 is stored as 7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityPro obj = (AttackCityPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				return LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		// tValue is taken as a string, unlike tId, which goes through a numeric conversion.
		obj.tValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntValue(IntPtr L)
	{
		// Exactly one argument, the instance, is required, so pro:GetIntValue() is accepted while
		// pro.GetIntValue() passes nothing and fails the count check. GetNetObjectSelf then
		// fetches slot 1 as an AttackCityPro, with the class name given alongside.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AttackCityPro obj = (AttackCityPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityPro");
		System.Int32 o = obj.GetIntValue();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFloatValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AttackCityPro obj = (AttackCityPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityPro");
		System.Single o = obj.GetFloatValue();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AttackCityPro obj = (AttackCityPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityPro");
		System.Object o = obj.GetKey();
		// GetKey is typed as returning System.Object, so PushVarObject is used to push whatever
		// the runtime value is instead of a typed Push overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required, the instance in slot 1 and the string in slot 2, as in
		// pro:SetData("a"). The call returns 0 since nothing is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AttackCityPro obj = (AttackCityPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityPro");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
