/*
 * Exposes FiveStarManager to Lua with read/write access to six UI references: a UITable, a
 * FirstItem, a UISprite, a UILabel and two GameObjects. No methods are bound beyond the class type
 * and equality, so scripts can only inspect or rewire these references. Register must run first.
 * Every later access from Lua then reaches one getter or setter below, which resolves stack slot 1
 * to the manager. A getter pushes the field's value, and a setter reads the new value from slot 3.
 */
using System;
using LuaInterface;

public class FiveStarManagerWrap
{
	/// <summary>
	/// HotFixBridge is named as the base type, unlike FirstItem, which registers under ItemBase.
	/// </summary>
	public static void Register(IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]{
            new LuaMethod("New", _CreateFiveStarManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a Lua-visible name with its getter and setter. Renaming a C# field
        // needs both the string and the accessor bodies changed together.
        LuaField[] fields = new LuaField[]{
            new LuaField("mTable", get_mTable, set_mTable),
            new LuaField("mFirstItem", get_mFirstItem, set_mFirstItem),
            new LuaField("btnEffect", get_btnEffect, set_btnEffect),
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("mButton", get_mButton, set_mButton),
            new LuaField("mBtnLab", get_mBtnLab, set_mBtnLab),
        };

        LuaScriptMgr.RegisterLib(L, "FiveStarManager", typeof(FiveStarManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Makes FiveStarManager.New() in Lua fail with a Lua error. Managers exist only as components
	/// created on the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFiveStarManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FiveStarManager class does not have a constructor function");
		return 0;
	}

    /// <summary>
    /// Returned unchanged by GetClassType, which pushes exactly one value.
    /// </summary>
    static Type classType = typeof(FiveStarManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// A null object in slot 1 yields one of two errors. If slot 1 is a table, it reads as an
	/// unknown member, and otherwise as indexing nil. Without a null, the field is pushed and the
	/// result count is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTable");
			else
				LuaDLL.luaL_error(L, "attempt to index mTable on a nil value");
		}

        LuaScriptMgr.Push(L, obj.mTable);
		return 1;
	}

	/// <summary>
	/// Pushes a FirstItem, which FirstItemWrap registers separately, so Lua can go on to use that
	/// object's own fields and Init.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFirstItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFirstItem");
			else
				LuaDLL.luaL_error(L, "attempt to index mFirstItem on a nil value");
		}

        LuaScriptMgr.Push(L, obj.mFirstItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
		}

        LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

        LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mButton");
			else
				LuaDLL.luaL_error(L, "attempt to index mButton on a nil value");
		}

        LuaScriptMgr.Push(L, obj.mButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBtnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mBtnLab on a nil value");
		}

        LuaScriptMgr.Push(L, obj.mBtnLab);
		return 1;
	}

	/// <summary>
	/// Reads slot 3 as a UITable, so the assigned value must be the object after the target and
	/// key. Setters push nothing and return 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTable");
			else
				LuaDLL.luaL_error(L, "attempt to index mTable on a nil value");
		}

        obj.mTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
		return 0;
	}

	/// <summary>
	/// The assigned value is fetched as a FirstItem component and stored directly in the manager's
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFirstItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFirstItem");
			else
				LuaDLL.luaL_error(L, "attempt to index mFirstItem on a nil value");
		}

        obj.mFirstItem = (FirstItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(FirstItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
		}

        obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

        obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mButton");
			else
				LuaDLL.luaL_error(L, "attempt to index mButton on a nil value");
		}

        // mButton is stored as a UISprite, not as a GameObject, so Lua must assign the sprite
        // component itself.
        obj.mButton = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarManager obj = (FiveStarManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBtnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mBtnLab on a nil value");
		}

        obj.mBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Converts both operands with "as UnityEngine.Object", so non-Unity values become null before
	/// comparing. Unity's overloaded == then makes a destroyed manager compare equal to nil.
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
