/*
 * Exposes FiveStarTipsManager to Lua with getter/setter pairs for three GameObject references and
 * one UIPanel, plus class-type and equality hooks. Register must run before scripts use the name.
 * Each accessor then resolves slot 1 to the manager instance, raising a Lua error when that fails.
 * Getters push one value, and setters take the new value from slot 3 and push nothing.
 */
using System;
using LuaInterface;

public class FiveStarTipsManagerWrap
{
	/// <summary>
	/// Registers the name FiveStarTipsManager with HotFixBridge as its base type. Methods and
	/// fields are passed in separate tables.
	/// </summary>
	public static void Register(IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]{
            new LuaMethod("New", _CreateFiveStarTipsManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields = new LuaField[]{
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("closeSpr", get_closeSpr, set_closeSpr),
            new LuaField("goToBtn", get_goToBtn, set_goToBtn),
            new LuaField("mPanel", get_mPanel, set_mPanel),
        };

        LuaScriptMgr.RegisterLib(L, "FiveStarTipsManager", typeof(FiveStarTipsManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New" only to raise a Lua error. Lua cannot construct this component itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFiveStarTipsManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FiveStarTipsManager class does not have a constructor function");
		return 0;
	}

    /// <summary>
    /// Cached Type that GetClassType pushes back to Lua on each call.
    /// </summary>
    static Type classType = typeof(FiveStarTipsManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// When slot 1 does not resolve to a FiveStarTipsManager, a Lua table is reported as an unknown
	/// member and anything else as indexing nil. A resolved object gets its closeBtn pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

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
	static int get_closeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
		}

        LuaScriptMgr.Push(L, obj.closeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goToBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goToBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index goToBtn on a nil value");
		}

        LuaScriptMgr.Push(L, obj.goToBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the UIPanel component reference held in mPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index mPanel on a nil value");
		}

        LuaScriptMgr.Push(L, obj.mPanel);
		return 1;
	}

	/// <summary>
	/// The value in slot 3 is fetched as a GameObject. The cast to UnityEngine.GameObject matches
	/// that requested type before the value is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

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
	static int set_closeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
		}

        // closeSpr is typed as a GameObject here, not as a sprite component, so scripts assign the
        // whole object.
        obj.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goToBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goToBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index goToBtn on a nil value");
		}

        obj.goToBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FiveStarTipsManager obj = (FiveStarTipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index mPanel on a nil value");
		}

        // mPanel is the one field in this class read as UIPanel rather than GameObject.
        obj.mPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Requires two operands. Anything that is not a UnityEngine.Object becomes null, so two such
	/// values compare true, and a destroyed manager equals nil through Unity's overloaded ==.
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
