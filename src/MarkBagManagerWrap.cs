/*
 * Exposes MarkBagManager to Lua scripts through LuaInterface. Register builds a table of methods
 * and a table of fields with getter and setter pairs, then registers both under the Lua name
 * "MarkBagManager". Each callback receives the Lua state pointer, reads its arguments from fixed
 * stack slots and returns how many values it pushed back. Field accessors take the target object
 * from slot 1 and raise a Lua error when it resolves to null. Setters take the new value from slot
 * 3, and method wrappers check the argument count before forwarding to the instance. Lua cannot
 * construct instances, because New always raises an error.
 */
using System;
using LuaInterface;

public class MarkBagManagerWrap
{
	/// <summary>
	/// Empty constructor. All state and callbacks are static and are reached only through Register.
	/// </summary>
	public MarkBagManagerWrap() {}

	/// <summary>
	/// Cached Type that GetClassType hands to Lua, so typeof is not evaluated on every call.
	/// </summary>
	private static Type classType = typeof(MarkBagManager);

	public static void Register(IntPtr L)
	{
		// Maps Lua-visible names to callbacks. "New" is bound to a callback that only raises an
		// error, and "__eq" uses Lua's metamethod name for the == operator, so it routes to
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("HideDetailsInfo", HideDetailsInfo),
			new LuaMethod("ShowMarkDetailsInfo", ShowMarkDetailsInfo),
			new LuaMethod("New", _CreateMarkBagManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every entry pairs a getter with a setter, so each listed member is both readable and
		// writable from Lua. The names must match the MarkBagManager members that the callbacks
		// read and assign.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("frontPageBtn", get_frontPageBtn, set_frontPageBtn),
			new LuaField("nextPageBtn", get_nextPageBtn, set_nextPageBtn),
			new LuaField("pageLab", get_pageLab, set_pageLab),
			new LuaField("detailsContainer", get_detailsContainer, set_detailsContainer),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("scrollView", get_scrollView, set_scrollView),
			new LuaField("uiPanelList", get_uiPanelList, set_uiPanelList),
			new LuaField("stopPos", get_stopPos, set_stopPos),
			new LuaField("addBtn", get_addBtn, set_addBtn),
			new LuaField("yinshiPrefab", get_yinshiPrefab, set_yinshiPrefab),
			new LuaField("animPanel", get_animPanel, set_animPanel),
			new LuaField("tempObj", get_tempObj, set_tempObj),
		};

		// This call must run before any script indexes MarkBagManager, since the tables above are
		// reachable only through this registration.
		LuaScriptMgr.RegisterLib(L, "MarkBagManager", typeof(MarkBagManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". It raises a Lua error instead of creating an object, and the 0 return means
	/// nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkBagManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MarkBagManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type as a single result, which is why it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// This shows the pattern every get_ callback follows. Slot 1 holds the object being indexed.
	/// When it resolves to null, the error text tells a plain Lua table (unknown member) apart from
	/// any other value such as nil. On success the field value is pushed and 1 is returned as the
	/// result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast is a direct cast, so a non-null object of another type throws
		// InvalidCastException instead of reaching the Lua error branch below.
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		// luaL_error raises a Lua error, so this push is meant for the path where slot 1 resolved
		// to an instance.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_closeBtn, applied to frontPageBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frontPageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name frontPageBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index frontPageBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.frontPageBtn);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_closeBtn, applied to nextPageBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextPageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextPageBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index nextPageBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.nextPageBtn);
		return 1;
	}

	/// <summary>
	/// Pushes pageLab. The setter stores it as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pageLab");
			else
				LuaDLL.luaL_error(L, "attempt to index pageLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.pageLab);
		return 1;
	}

	/// <summary>
	/// Pushes detailsContainer, which the setter types as MarkBagDetail.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailsContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name detailsContainer");
			else
				LuaDLL.luaL_error(L, "attempt to index detailsContainer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.detailsContainer);
		return 1;
	}

	/// <summary>
	/// grid goes through the generic Push, like the other single Unity members. Only uiPanelList
	/// and tempObj use different push calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grid");
			else
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefab");
			else
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		LuaScriptMgr.Push(L, obj.scrollView);
		return 1;
	}

	/// <summary>
	/// The setter stores a UIPanel array built by GetArrayObject, so this getter uses PushArray
	/// instead of Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiPanelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name uiPanelList");
			else
				LuaDLL.luaL_error(L, "attempt to index uiPanelList on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.uiPanelList);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_closeBtn, applied to stopPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stopPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name stopPos");
			else
				LuaDLL.luaL_error(L, "attempt to index stopPos on a nil value");
		}

		LuaScriptMgr.Push(L, obj.stopPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.addBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yinshiPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name yinshiPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index yinshiPrefab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.yinshiPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name animPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index animPanel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.animPanel);
		return 1;
	}

	/// <summary>
	/// tempObj is a List of GameObject, which is a plain .NET object rather than a
	/// UnityEngine.Object, so PushObject is used here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tempObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tempObj");
			else
				LuaDLL.luaL_error(L, "attempt to index tempObj on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tempObj);
		return 1;
	}

	/// <summary>
	/// This shows the pattern every set_ callback follows. It runs the same slot-1 check as the
	/// getters, then reads the new value from slot 3; slot 2 is not read. GetUnityObject is given
	/// the expected type and its result is cast to that type. The 0 return means nothing is pushed
	/// back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern as set_closeBtn, applied to frontPageBtn, with the value requested as a
	/// GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_frontPageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name frontPageBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index frontPageBtn on a nil value");
		}

		obj.frontPageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern as set_closeBtn, applied to nextPageBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextPageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextPageBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index nextPageBtn on a nil value");
		}

		obj.nextPageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a UILabel, matching the pageLab member's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pageLab");
			else
				LuaDLL.luaL_error(L, "attempt to index pageLab on a nil value");
		}

		obj.pageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a MarkBagDetail for detailsContainer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailsContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name detailsContainer");
			else
				LuaDLL.luaL_error(L, "attempt to index detailsContainer on a nil value");
		}

		obj.detailsContainer = (MarkBagDetail)LuaScriptMgr.GetUnityObject(L, 3, typeof(MarkBagDetail));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a UIGrid for grid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grid");
			else
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
		}

		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a GameObject for prefab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefab");
			else
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
		}

		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a UIScrollView for scrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// GetArrayObject&lt;UIPanel&gt; reads slot 3 as an array of UIPanel. The assignment replaces
	/// the whole array reference rather than editing its elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uiPanelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name uiPanelList");
			else
				LuaDLL.luaL_error(L, "attempt to index uiPanelList on a nil value");
		}

		obj.uiPanelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a GameObject for stopPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stopPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name stopPos");
			else
				LuaDLL.luaL_error(L, "attempt to index stopPos on a nil value");
		}

		obj.stopPos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a GameObject for addBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
		}

		obj.addBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a GameObject for yinshiPrefab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yinshiPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name yinshiPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index yinshiPrefab on a nil value");
		}

		obj.yinshiPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Requests slot 3 as a single UIPanel for animPanel, unlike the array used for uiPanelList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_animPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name animPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index animPanel on a nil value");
		}

		obj.animPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Uses GetNetObject rather than GetUnityObject because a List is not a UnityEngine.Object. The
	/// whole list reference is replaced, not merged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tempObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagManager obj = (MarkBagManager)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tempObj");
			else
				LuaDLL.luaL_error(L, "attempt to index tempObj on a nil value");
		}

		obj.tempObj = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	/// <summary>
	/// Checks the argument count against 2: self in slot 1, as a Lua colon call supplies it, and
	/// one number in slot 2. GetNumber yields a Lua number, and the int cast truncates toward zero,
	/// so 3.7 becomes 3 and -2.9 becomes -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkBagManager obj = (MarkBagManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Checks the argument count against 1 because only self is expected, so Lua calls it as
	/// obj:HideDetailsInfo().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideDetailsInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MarkBagManager obj = (MarkBagManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagManager");
		obj.HideDetailsInfo();
		return 0;
	}

	/// <summary>
	/// Checks the argument count against 2. Slot 2 is read with GetNetObject as a .NET Mark and
	/// cast directly, so a value of another type throws InvalidCastException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowMarkDetailsInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkBagManager obj = (MarkBagManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagManager");
		Mark arg0 = (Mark)LuaScriptMgr.GetNetObject(L, 2, typeof(Mark));
		obj.ShowMarkDetailsInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Both operands are converted with as, so any value that is not a UnityEngine.Object becomes
	/// null, and two such values compare equal. The == here is UnityEngine.Object's overloaded
	/// equality, so Unity's rules apply, including a destroyed object comparing equal to null. The
	/// bool is pushed as one result.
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
