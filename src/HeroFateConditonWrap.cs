/*
 * Exposes HeroFateConditon to Lua scripts through LuaInterface. Register builds a library table
 * named "HeroFateConditon" that holds a constructor, a type accessor and getter/setter pairs for
 * four integer fields. Each accessor receives the Lua state, reads the target object from stack
 * slot 1, and then either pushes the field's value or writes the number from slot 3 into it.
 * Register has to run on a state before any script can call New or read or write these fields.
 */
using System;
using LuaInterface;

public class HeroFateConditonWrap
{
    public HeroFateConditonWrap()
    {

    }

	/// <summary>
	/// Pushed unchanged by GetClassType, so scripts get the same Type instance on every call.
	/// </summary>
	private static Type classType = typeof(HeroFateConditon);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateHeroFateConditon),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mHeroProId", get_mHeroProId, set_mHeroProId),
			new LuaField("mGrade", get_mGrade, set_mGrade),
			new LuaField("mColor", get_mColor, set_mColor),
			new LuaField("mStar", get_mStar, set_mStar),
		};
		// The wrapped type and System.Object are passed as the class and base type, together with
		// the method and field tables built above.
		LuaScriptMgr.RegisterLib(L, "HeroFateConditon", typeof(HeroFateConditon), methods, fields, typeof(System.Object));
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroFateConditon(IntPtr L)
	{
		// New accepts no arguments. For example, New() pushes a fresh instance, while New(5) gives
		// a count of 1 and raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroFateConditon obj = new HeroFateConditon();
			// Returning 1 tells Lua that one value, the new object, is left on the stack as the
			// result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroFateConditon.New");
		}

		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroProId(IntPtr L)
	{
		// Slot 1 is the value being indexed, for example obj in obj.mHeroProId. Casting a null
		// result gives null, but an object of another C# type would throw InvalidCastException.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			// The error message depends on what slot 1 held: a Lua table is reported as an unknown
			// member, and anything else is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mHeroProId);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mGrade(IntPtr L)
	{
		// Uses the same slot-1 lookup and error reporting as get_mHeroProId.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mGrade);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColor");
			else
				LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mColor);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStar");
			else
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mStar);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroProId on a nil value");
		}

		// A field assignment arrives as object, key, value, so the value sits in slot 3. GetNumber
		// yields a double and the cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes
		// -2.
		obj.mHeroProId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment gives no values back to Lua.
		return 0;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
		}

		// Uses the same slot-3 read and truncating cast as set_mHeroProId.
		obj.mGrade = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mColor");
			else
				LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
		}

		// Uses the same slot-3 read and truncating cast as set_mHeroProId.
		obj.mColor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFateConditon obj = (HeroFateConditon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mStar");
			else
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
		}

		// Uses the same slot-3 read and truncating cast as set_mHeroProId.
		obj.mStar = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
