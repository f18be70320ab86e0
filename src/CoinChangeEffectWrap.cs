/*
 * Exposes CoinChangeEffect to Lua scripts through LuaInterface. Register builds a method table and
 * a table of field getter/setter pairs, then passes both to LuaScriptMgr.RegisterLib under the Lua
 * name "CoinChangeEffect". Every callback reads its arguments from the Lua stack at L and returns
 * the number of values it pushed back. Field, SetCoin and equality callbacks take the wrapped
 * object from stack slot 1.
 */
using System;
using LuaInterface;

public class CoinChangeEffectWrap
{
	public CoinChangeEffectWrap()
	{

	}

	static Type classType = typeof(CoinChangeEffect);

	public static void Register(IntPtr L)
	{
		// "__eq" is a Lua metamethod, so comparing two wrapped objects with == in Lua runs Lua_Eq
		// instead of the default identity test.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetCoin", SetCoin),
			new LuaMethod("New", _CreateCoinChangeEffect),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter and a setter, so Lua scripts can both read and assign
		// coinLabel, coinObj and coinBg.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("coinLabel", get_coinLabel, set_coinLabel),
			new LuaField("coinObj", get_coinObj, set_coinObj),
			new LuaField("coinBg", get_coinBg, set_coinBg),
		};

		LuaScriptMgr.RegisterLib(L, "CoinChangeEffect", typeof(CoinChangeEffect), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCoinChangeEffect(IntPtr L)
	{
		// luaL_error raises a Lua error instead of returning normally, so calling New from Lua
		// always fails for this type.
		LuaDLL.luaL_error(L, "CoinChangeEffect class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CoinChangeEffect obj = (CoinChangeEffect)o;

		// A null object gets one of two messages: a table in slot 1 is reported as an unknown
		// member, and any other value as indexing a nil value. Because luaL_error does not return
		// normally, the member access below only runs with a non-null object.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coinLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CoinChangeEffect obj = (CoinChangeEffect)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coinObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CoinChangeEffect obj = (CoinChangeEffect)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coinBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CoinChangeEffect obj = (CoinChangeEffect)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinLabel on a nil value");
			}
		}

		// The value comes from slot 3 because Lua's assignment metamethod passes the object, then
		// the key, then the new value.
		obj.coinLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CoinChangeEffect obj = (CoinChangeEffect)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinObj on a nil value");
			}
		}

		obj.coinObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CoinChangeEffect obj = (CoinChangeEffect)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinBg on a nil value");
			}
		}

		obj.coinBg = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCoin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CoinChangeEffect obj = (CoinChangeEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CoinChangeEffect");
		// Lua numbers are doubles, and the int cast truncates toward zero, so 12.9 becomes 12 and
		// -3.7 becomes -3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetCoin(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity overloads == for UnityEngine.Object, so a destroyed object also compares equal to
		// null here.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
