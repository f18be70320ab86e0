/*
 * Exposes FirstItem to Lua scripts under the global name FirstItem, so scripts can read and assign
 * its three view fields and call its Init method. Register bundles the method table and the
 * getter/setter pairs into one RegisterLib call. After that, Lua calls reach the static callbacks
 * below with the Lua state pointer, and each callback reads its arguments from fixed stack slots.
 * Each callback returns the count of values it pushed back onto the Lua stack.
 */
using System;
using LuaInterface;

public class FirstItemWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script touches FirstItem. ItemBase is named as
	/// the base type in the registration, and "__eq" makes Lua's == operator route to Lua_Eq for
	/// these objects.
	/// </summary>
	public static void Register(IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]{
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateFirstItem),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields = new LuaField[]{
            new LuaField("xing", get_xing, set_xing),
            new LuaField("mNameLab", get_mNameLab, set_mNameLab),
            new LuaField("mAbcsSpr", get_mAbcsSpr, set_mAbcsSpr),
        };

        LuaScriptMgr.RegisterLib(L, "FirstItem", typeof(FirstItem), regs, fields, typeof(ItemBase));
	}

	/// <summary>
	/// Bound to "New" so that FirstItem.New() in Lua raises a Lua error instead of creating an
	/// object. Instances reach Lua only when C# hands an existing component over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFirstItem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FirstItem class does not have a constructor function");
		return 0;
	}

    /// <summary>
    /// Cached once per wrapper class, so GetClassType pushes the same Type object on every call
    /// instead of calling typeof each time.
    /// </summary>
    static Type classType = typeof(FirstItem);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the indexed object. If it does not resolve to a FirstItem and it is a Lua
	/// table, the error names an unknown member. Any other kind, such as nil, is reported as
	/// indexing a nil value. The other accessors follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FirstItem obj = (FirstItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name xing");
			else
				LuaDLL.luaL_error(L, "attempt to index xing on a nil value");
		}

        LuaScriptMgr.Push(L, obj.xing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FirstItem obj = (FirstItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mNameLab on a nil value");
		}

        LuaScriptMgr.Push(L, obj.mNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAbcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FirstItem obj = (FirstItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAbcsSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index mAbcsSpr on a nil value");
		}

        LuaScriptMgr.Push(L, obj.mAbcsSpr);
		return 1;
	}

	/// <summary>
	/// Slot 3 holds the assigned value, after the object and the field name. It is fetched as a
	/// UnityEngine.GameObject and cast before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FirstItem obj = (FirstItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name xing");
			else
				LuaDLL.luaL_error(L, "attempt to index xing on a nil value");
		}

        obj.xing = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FirstItem obj = (FirstItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mNameLab on a nil value");
		}

        obj.mNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAbcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FirstItem obj = (FirstItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAbcsSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index mAbcsSpr on a nil value");
		}

        obj.mAbcsSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Expects exactly three stack values: the FirstItem itself, a RewardGoodPro and a number. The
	/// int cast drops any fraction, so a Lua 2.9 arrives as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FirstItem obj = (FirstItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FirstItem");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.Init(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Both operands go through an "as" cast, so a value that is not a UnityEngine.Object becomes
	/// null. The comparison uses UnityEngine.Object's overloaded ==. Two non-Unity values therefore
	/// compare equal, and so does a destroyed object compared with nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
