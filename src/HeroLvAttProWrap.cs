/*
 * Exposes HeroLvAttPro to Lua scripts through the LuaInterface binding layer. Register builds one
 * table of method callbacks and one of field getter/setter pairs and passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "HeroLvAttPro". Each callback reads its arguments
 * from the Lua stack of L, calls into HeroLvAttPro, pushes any result and returns how many values
 * it pushed. Instance callbacks take the object at stack index 1, and setters take the new value
 * at index 3.
 */
using System;
using LuaInterface;

public class HeroLvAttProWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the Type without looking it up on each call.
	/// </summary>
	private static Type classType = typeof(HeroLvAttPro);
	
	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code sees; "New" maps to _CreateHeroLvAttPro rather than
		// to a method of that name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetHeroLvAttProByIdLv", GetHeroLvAttProByIdLv),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroLvAttPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tAttId", get_tAttId, set_tAttId),
			new LuaField("tHeroLv", get_tHeroLv, set_tHeroLv),
			new LuaField("mAttDic", get_mAttDic, set_mAttDic),
		};

		// Registered with object as the base type.
		LuaScriptMgr.RegisterLib(L, "HeroLvAttPro", typeof(HeroLvAttPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroLvAttPro(IntPtr L)
	{
		// The argument count selects the constructor: 0 calls the parameterless one, 1 reads a
		// string and calls the string overload.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			HeroLvAttPro obj = new HeroLvAttPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroLvAttPro obj = new HeroLvAttPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other argument count raises a Lua error naming the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroLvAttPro.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAttId(IntPtr L)
	{
		// The cast yields null when index 1 holds no object, which the next check handles.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvAttPro obj = (HeroLvAttPro)o;
		
		// The error text depends on what index 1 holds: a table is reported as lacking this
		// member, and anything else as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tAttId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tAttId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tHeroLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvAttPro obj = (HeroLvAttPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tHeroLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tHeroLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tHeroLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAttDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvAttPro obj = (HeroLvAttPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mAttDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mAttDic on a nil value");
		}

		// PushObject is used here instead of Push, so Lua receives the dictionary as an object
		// reference.
		LuaScriptMgr.PushObject(L, obj.mAttDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvAttPro obj = (HeroLvAttPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tAttId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
		}

		// Index 3 is the assigned value, after the object and the key; the (int) cast drops any
		// fractional part.
		obj.tAttId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tHeroLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvAttPro obj = (HeroLvAttPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tHeroLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tHeroLv on a nil value");
		}

		obj.tHeroLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAttDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvAttPro obj = (HeroLvAttPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mAttDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mAttDic on a nil value");
		}

		// The value at index 3 is fetched as a Dictionary<int, int> and stored by reference.
		obj.mAttDic = (System.Collections.Generic.Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Two arguments are required: the object itself and the string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Index 1 must be a HeroLvAttPro; the name is passed for error reporting.
		HeroLvAttPro obj = (HeroLvAttPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroLvAttPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeroLvAttProByIdLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// This is a static call, so there is no self; the two numbers at indexes 1 and 2 go
		// straight to the lookup.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		HeroLvAttPro o = HeroLvAttPro.GetHeroLvAttProByIdLv(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroLvAttPro obj = (HeroLvAttPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroLvAttPro");
		object o = obj.GetKey();
		// PushVarObject is used because GetKey returns a plain object whose runtime type decides
		// how Lua sees it.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
