/*
 * Exposes the Unity component HeroAttrItem to Lua. Register adds its Init method, three UI fields
 * and an equality metamethod under the name "HeroAttrItem", with HotFixBridge as the base type.
 * New only raises an error, so Lua can work only with instances it receives, not ones it creates.
 * The field accessors fetch the object from slot 1, raise a Lua error when it is missing, and then
 * read or write one member. Setters convert incoming values with GetUnityObject.
 */
using System;
using LuaInterface;

public class HeroAttrItemWrap
{
	public HeroAttrItemWrap() {}

    /// <summary>
    /// Pushed by GetClassType so Lua can get the System.Type of HeroAttrItem.
    /// </summary>
    private static Type classType = typeof(HeroAttrItem);

    public static void Register(IntPtr L)
    {
        // "__eq" registers Lua_Eq as the equality metamethod, so the Lua == operator on two
        // HeroAttrItem values runs it.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateHeroAttrItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

        LuaField[] fields = new LuaField[]
        {
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("valueLab", get_valueLab, set_valueLab),
		};

        // HotFixBridge is passed as the parent type of HeroAttrItem in this registration.
        LuaScriptMgr.RegisterLib(L, "HeroAttrItem", typeof(HeroAttrItem), regs, fields, typeof(HotFixBridge));
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroAttrItem(IntPtr L)
	{
		// HeroAttrItem.New from Lua always fails with this message, whatever arguments it is
		// given.
		LuaDLL.luaL_error(L, "HeroAttrItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Get the Type for 'HeroAttrItem'.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// A null result goes to the check below. A non-null value of another type would make the
		// cast throw.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrItem obj = (HeroAttrItem)o;

		if (obj == null)
		{
			// A table in slot 1 means an unknown member name. Any other value is reported as
			// indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
		}

		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrItem obj = (HeroAttrItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_valueLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrItem obj = (HeroAttrItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name valueLab");
			else
				LuaDLL.luaL_error(L, "attempt to index valueLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.valueLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrItem obj = (HeroAttrItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
		}

		// The UISprite is read from slot 3 with GetUnityObject. If that call yields null, the cast
		// keeps it and the field is cleared.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrItem obj = (HeroAttrItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_valueLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrItem obj = (HeroAttrItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name valueLab");
			else
				LuaDLL.luaL_error(L, "attempt to index valueLab on a nil value");
		}

		obj.valueLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count includes the receiver. Three means object, enum and string. Four adds a bool
		// passed as the third argument of Init.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			HeroAttrItem obj = (HeroAttrItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroAttrItem");
			// The enum is unboxed as int and then converted, so it keeps the same underlying
			// number.
			HeroAttrEnum arg0 = (HeroAttrEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroAttrEnum));
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		else if (count == 4)
		{
			HeroAttrItem obj = (HeroAttrItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroAttrItem");
			HeroAttrEnum arg0 = (HeroAttrEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroAttrEnum));
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}

		// Any count other than 3 or 4 raises a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroAttrItem.Init");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// An argument that is not a UnityEngine.Object becomes null through as before the
		// comparison.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, not plain reference equality. The bool is
		// pushed as the single result of the Lua == test.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
