/*
 * Binds ShopConfigPro to Lua. Register publishes a constructor, two instance methods, a type query
 * and four read/write fields under the name ShopConfigPro. Each binding is a static callback that
 * reads its arguments from the Lua stack and acts on the C# object found in slot 1. It then
 * returns how many values it pushed back. Field getters and setters share one guard that turns a
 * missing target into a Lua error, and the numeric setters truncate the incoming Lua number to
 * int.
 */
using System;
using LuaInterface;

public class ShopConfigProWrap
{
	/// <summary>
	/// Cached once, so GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(ShopConfigPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateShopConfigPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with a getter and a setter, and each name matches
		// the C# member its callbacks touch.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tShopProId", get_tShopProId, set_tShopProId),
			new LuaField("tIfShow", get_tIfShow, set_tIfShow),
			new LuaField("tStrName", get_tStrName, set_tStrName),
			new LuaField("tStrDesc", get_tStrDesc, set_tStrDesc),
		};

		// Both tables are passed here together with object as the base type, so every method and
		// field must be listed before this call.
		LuaScriptMgr.RegisterLib(L, "ShopConfigPro", typeof(ShopConfigPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets Mono AOT builds hand this static method to native Lua as a function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShopConfigPro(IntPtr L)
	{
		// The whole stack depth counts as the argument count. New() picks the parameterless
		// constructor and New(s) the string one, while two or more arguments raise a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ShopConfigPro obj = new ShopConfigPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string, so New("abc") builds ShopConfigPro("abc").
			string arg0 = LuaScriptMgr.GetString(L, 1);
			ShopConfigPro obj = new ShopConfigPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ShopConfigPro.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShopProId(IntPtr L)
	{
		// Slot 1 holds the object being indexed. If it does not resolve to a ShopConfigPro, a Lua
		// table is reported as lacking this member and any other value as nil.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopProId on a nil value");
		}

		// Returning 1 tells Lua that one result, the field value, is on the stack.
		LuaScriptMgr.Push(L, ret.tShopProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfShow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfShow");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfShow on a nil value");
		}

		LuaScriptMgr.Push(L, ret.tIfShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
		}

		LuaScriptMgr.Push(L, ret.tStrName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrDesc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
		}

		LuaScriptMgr.Push(L, ret.tStrDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShopProId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShopProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tShopProId on a nil value");
		}

		// The assigned value sits in slot 3, and slot 2 is not read. The cast truncates toward
		// zero, so assigning 2.9 stores 2 and -2.9 stores -2.
		ret.tShopProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfShow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfShow");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfShow on a nil value");
		}

		ret.tIfShow = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
		}

		ret.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrDesc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ShopConfigPro ret = (ShopConfigPro)obj;
		if (ret == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
		}

		ret.tStrDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is expected, the instance itself, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShopConfigPro obj = (ShopConfigPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopConfigPro");
		object o = obj.GetKey();
		// The key is pushed as a plain object, so its Lua form depends on the runtime type that
		// GetKey returns.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two slots are expected: the instance, then the string handed to SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopConfigPro obj = (ShopConfigPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopConfigPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed, so the Lua call yields no values.
		return 0;
	}
}
