/*
 * Lets Lua scripts read and assign five fields of a SiegeTroopsManager, call its Init with an
 * int-keyed dictionary of TroopData, compare two instances, and get its System.Type. Register
 * gives RegisterLib a method table and a getter/setter pair for each field. Every callback reads
 * its arguments from the Lua stack of state L, pushes any results, and returns how many it pushed.
 */
using System;
using LuaInterface;

public class SiegeTroopsManagerWrap
{
	/// <summary>
	/// The quoted strings are the names Lua code uses, so renaming one here changes what scripts
	/// must write. Every field needs both a getter and a setter entry.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSiegeTroopsManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeSpr", get_closeSpr, set_closeSpr),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("mMainPanel", get_mMainPanel, set_mMainPanel),
			new LuaField("mSiegeTroopsPre", get_mSiegeTroopsPre, set_mSiegeTroopsPre),
		};

		LuaScriptMgr.RegisterLib(L, "SiegeTroopsManager", typeof(SiegeTroopsManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to New, this only raises a Lua error, so Lua cannot create a SiegeTroopsManager
	/// through this table. luaL_error does not return, so the return below is never reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSiegeTroopsManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SiegeTroopsManager class does not have a constructor function");
		return 0;
	}
    /// <summary>
    /// The Type object that GetClassType pushes on each call.
    /// </summary>
    private static Type classType = typeof(SiegeTroopsManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the object being indexed. If slot 1 holds a non-null object of another type,
	/// the cast throws InvalidCastException before the null check runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		// A table in slot 1 gets the unknown-member message, and any other value that resolves to
		// null, such as nil, gets the nil-index message. Because luaL_error does not return, the
		// push below only runs with a non-null object.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		// Returning 1 tells Lua that one result, the field value, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeSpr);
		return 1;
	}

	/// <summary>
	/// This getter has the same checks as get_closeBtn, and so do the other getters. Only the field
	/// name in the messages and the pushed member differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMainPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMainPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mMainPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSiegeTroopsPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSiegeTroopsPre");
			else
				LuaDLL.luaL_error(L, "attempt to index mSiegeTroopsPre on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mSiegeTroopsPre);
		return 1;
	}

	/// <summary>
	/// For an assignment from Lua, slot 1 is the target and slot 3 is the new value, and slot 2 is
	/// not read. Nothing is pushed, so the method returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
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
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
		}

		obj.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
		}

		// mGrid takes a UIGrid, mMainPanel a UIPanel and mSiegeTroopsPre a SiegeTroopsPre, each
		// read from slot 3 in the same way.
		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMainPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMainPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
		}

		obj.mMainPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSiegeTroopsPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeTroopsManager obj = (SiegeTroopsManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSiegeTroopsPre");
			else
				LuaDLL.luaL_error(L, "attempt to index mSiegeTroopsPre on a nil value");
		}

		obj.mSiegeTroopsPre = (SiegeTroopsPre)LuaScriptMgr.GetUnityObject(L, 3, typeof(SiegeTroopsPre));
		return 0;
	}

	/// <summary>
	/// CheckArgsCount requires exactly two stack values before either is read: the manager in slot
	/// 1 and the dictionary in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SiegeTroopsManager obj = (SiegeTroopsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SiegeTroopsManager");
		System.Collections.Generic.Dictionary<int,TroopData> arg0 = (System.Collections.Generic.Dictionary<int,TroopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,TroopData>));
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Backs Lua's == for wrapped objects. Each operand is converted with as, so any value that is
	/// not a UnityEngine.Object becomes null, and two such values compare equal. The comparison
	/// uses UnityEngine.Object's own == operator.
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
