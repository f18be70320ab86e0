/*
 * Exposes the SearchFriendScript component to Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable functions and one table of property accessors, then hands
 * both to LuaScriptMgr under the Lua name SearchFriendScript. After that, scripts can read and
 * write twenty component fields and call the static LeaveTime helper through the static callbacks
 * below. Each callback receives the raw Lua state, reads its arguments from fixed stack slots, and
 * returns how many values it pushed back. Register must run on a Lua state before any of these
 * names resolve there, and Lua cannot create instances through New.
 */
using System;
using LuaInterface;
/// <summary>
/// Holds no per-instance state; apart from the empty constructor, every member is static and is
/// reached either from Register or from the Lua runtime calling the registered callbacks.
/// </summary>
public class SearchFriendScriptWrap
{
	public SearchFriendScriptWrap()
	{
	}
	/// <summary>
	/// Computed once so that GetClassType pushes the same Type object on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	private static Type classType = typeof(SearchFriendScript);
	/// <summary>
	/// Builds the method and field tables and registers them on the given Lua state; it must be
	/// called once per state before scripts touch SearchFriendScript, since none of the callbacks
	/// below are reachable from Lua until then.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Four entries map Lua names to callbacks; __eq is Lua's standard name for the equality
		// metamethod, so it sits in this table next to the ordinary functions New, GetClassType
		// and LeaveTime.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("LeaveTime", LeaveTime),
			new LuaMethod("New", _CreateSearchFriendScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each of the twenty entries pairs a getter with a setter, and the Lua-visible name equals
		// the C# field name exactly, including spellings such as AddFriendTab and
		// changeRecommandBtn, so scripts must use these spellings and casings.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mInput", get_mInput, set_mInput),
			new LuaField("searchIdBtn", get_searchIdBtn, set_searchIdBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeArea", get_closeArea, set_closeArea),
			new LuaField("searchPanel", get_searchPanel, set_searchPanel),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("applyGrid", get_applyGrid, set_applyGrid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("changeRecommandBtn", get_changeRecommandBtn, set_changeRecommandBtn),
			new LuaField("allApplyBtn", get_allApplyBtn, set_allApplyBtn),
			new LuaField("mScrollView", get_mScrollView, set_mScrollView),
			new LuaField("applyScrollView", get_applyScrollView, set_applyScrollView),
			new LuaField("AddFriendTab", get_AddFriendTab, set_AddFriendTab),
			new LuaField("ApplyTab", get_ApplyTab, set_ApplyTab),
			new LuaField("addFriendPanel", get_addFriendPanel, set_addFriendPanel),
			new LuaField("applyPanel", get_applyPanel, set_applyPanel),
			new LuaField("friendApplyPrefab", get_friendApplyPrefab, set_friendApplyPrefab),
			new LuaField("allAgreeBtn", get_allAgreeBtn, set_allAgreeBtn),
			new LuaField("allRefuseBtn", get_allRefuseBtn, set_allRefuseBtn),
			new LuaField("redPoint", get_redPoint, set_redPoint),
		};

		// Ties the Lua library name, the wrapped Type and both tables together; HotFixBridge is
		// passed as the final type argument of this call.
		LuaScriptMgr.RegisterLib(L, "SearchFriendScript", typeof(SearchFriendScript), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to New; it always raises a Lua error, so scripts cannot construct a SearchFriendScript
	/// this way. MonoPInvokeCallback marks each callback so native Lua code can call it under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSearchFriendScript(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this method, so the return below is
		// only there to satisfy the C# signature.
		LuaDLL.luaL_error(L, "SearchFriendScript class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Gives scripts the cached Type object for SearchFriendScript, pushing exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for mInput and the pattern every getter here follows: read the object from stack slot
	/// 1, report a Lua error if it is not a live instance, otherwise push the field and return 1 as
	/// the single result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mInput(IntPtr L)
	{
		// Slot 1 holds the value being indexed; the member name in slot 2 is not read, because
		// each getter is bound to one fixed field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null reference passes the cast and reaches the check below; a non-null object of a
		// different type makes the cast throw InvalidCastException instead.
		SearchFriendScript target = (SearchFriendScript)o;

		// Null means slot 1 did not resolve to an instance, so the field cannot be read and an
		// error is raised instead.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table gets the unknown-member message, while any other value, such as
			// nil, gets the nil-index message; both name the field so the script error points at
			// it.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mInput");
			else
				LuaDLL.luaL_error(L, "attempt to index mInput on a nil value");
		}

		// Reached only with a non-null target, since luaL_error does not return; the value is
		// pushed typed as UIInput.
		LuaScriptMgr.Push<UIInput>(L, target.mInput);
		return 1;
	}

	/// <summary>
	/// Getter for searchIdBtn; same null handling as get_mInput, pushing the field as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_searchIdBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name searchIdBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index searchIdBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.searchIdBtn);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn; errors on a missing instance, otherwise pushes the GameObject reference
	/// and returns one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.closeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for closeArea, pushed as a GameObject after the usual check of slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.closeArea);
		return 1;
	}

	/// <summary>
	/// Getter for searchPanel; follows the get_mInput pattern and yields one GameObject value to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_searchPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name searchPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index searchPanel on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.searchPanel);
		return 1;
	}

	/// <summary>
	/// Getter for mGrid; unlike the GameObject fields, this pushes the value typed as UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
		}

		LuaScriptMgr.Push<UIGrid>(L, target.mGrid);
		return 1;
	}

	/// <summary>
	/// Getter for applyGrid, also typed as UIGrid, with the same error messages naming applyGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index applyGrid on a nil value");
		}

		LuaScriptMgr.Push<UIGrid>(L, target.applyGrid);
		return 1;
	}

	/// <summary>
	/// Getter for prefab; pushes the stored GameObject reference after the instance check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefab");
			else
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.prefab);
		return 1;
	}

	/// <summary>
	/// Getter for changeRecommandBtn; the Lua name keeps the same spelling as the C# field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeRecommandBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name changeRecommandBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index changeRecommandBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.changeRecommandBtn);
		return 1;
	}

	/// <summary>
	/// Getter for allApplyBtn, returning one GameObject value or raising a Lua error when slot 1 is
	/// not an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allApplyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allApplyBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allApplyBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.allApplyBtn);
		return 1;
	}

	/// <summary>
	/// Getter for mScrollView; the value is pushed typed as UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
		}

		LuaScriptMgr.Push<UIScrollView>(L, target.mScrollView);
		return 1;
	}

	/// <summary>
	/// Getter for applyScrollView, typed as UIScrollView like mScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyScrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index applyScrollView on a nil value");
		}

		LuaScriptMgr.Push<UIScrollView>(L, target.applyScrollView);
		return 1;
	}

	/// <summary>
	/// Getter for AddFriendTab; the capitalised name is the Lua key as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddFriendTab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AddFriendTab");
			else
				LuaDLL.luaL_error(L, "attempt to index AddFriendTab on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.AddFriendTab);
		return 1;
	}

	/// <summary>
	/// Getter for ApplyTab, pushed as a GameObject once the instance check passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ApplyTab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ApplyTab");
			else
				LuaDLL.luaL_error(L, "attempt to index ApplyTab on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.ApplyTab);
		return 1;
	}

	/// <summary>
	/// Getter for addFriendPanel; same check-then-push sequence, one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addFriendPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addFriendPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index addFriendPanel on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.addFriendPanel);
		return 1;
	}

	/// <summary>
	/// Getter for applyPanel, a GameObject field read through the shared pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index applyPanel on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.applyPanel);
		return 1;
	}

	/// <summary>
	/// Getter for friendApplyPrefab; returns the stored GameObject reference to the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendApplyPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name friendApplyPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index friendApplyPrefab on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.friendApplyPrefab);
		return 1;
	}

	/// <summary>
	/// Getter for allAgreeBtn; errors name allAgreeBtn so failures point at this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allAgreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allAgreeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allAgreeBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.allAgreeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for allRefuseBtn, pushed as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allRefuseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allRefuseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allRefuseBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.allRefuseBtn);
		return 1;
	}

	/// <summary>
	/// Getter for redPoint, the last of the twenty getters, following the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name redPoint");
			else
				LuaDLL.luaL_error(L, "attempt to index redPoint on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, target.redPoint);
		return 1;
	}

	/// <summary>
	/// Setter for mInput and the pattern every setter here follows: validate the instance in slot 1
	/// exactly as the getters do, then read the new value from slot 3 and assign it, returning 0
	/// because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mInput(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mInput");
			else
				LuaDLL.luaL_error(L, "attempt to index mInput on a nil value");
		}

		// Slot 3 is used because assignment through the __newindex metamethod passes the object,
		// the key and the new value, in that order; the value is read as a UIInput and cast to
		// match the field.
		target.mInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	/// <summary>
	/// Setter for searchIdBtn; reads a GameObject from slot 3 once slot 1 proves to be an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_searchIdBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name searchIdBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index searchIdBtn on a nil value");
		}

		// Reading with typeof(GameObject) ties the accepted value to that type before the cast
		// assigns it to the field.
		target.searchIdBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtn, storing the GameObject taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		target.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for closeArea; same instance check, then assignment from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		target.closeArea = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for searchPanel, replacing the stored GameObject reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_searchPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name searchPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index searchPanel on a nil value");
		}

		target.searchPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for mGrid; the incoming value is requested as a UIGrid rather than a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
		}

		target.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for applyGrid, also requesting a UIGrid from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index applyGrid on a nil value");
		}

		target.applyGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for prefab; assigns the GameObject from slot 3 and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefab");
			else
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
		}

		target.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for changeRecommandBtn, using the same spelling as the registered Lua name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeRecommandBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name changeRecommandBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index changeRecommandBtn on a nil value");
		}

		target.changeRecommandBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for allApplyBtn; raises a Lua error naming the field if slot 1 is not an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allApplyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allApplyBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allApplyBtn on a nil value");
		}

		target.allApplyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for mScrollView; the value is requested as a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
		}

		target.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Setter for applyScrollView, requested as a UIScrollView like mScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyScrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index applyScrollView on a nil value");
		}

		target.applyScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Setter for AddFriendTab; scripts must assign using this capitalised key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddFriendTab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AddFriendTab");
			else
				LuaDLL.luaL_error(L, "attempt to index AddFriendTab on a nil value");
		}

		target.AddFriendTab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for ApplyTab, storing a GameObject read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ApplyTab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ApplyTab");
			else
				LuaDLL.luaL_error(L, "attempt to index ApplyTab on a nil value");
		}

		target.ApplyTab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for addFriendPanel; the shared check, then assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addFriendPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addFriendPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index addFriendPanel on a nil value");
		}

		target.addFriendPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for applyPanel, replacing the GameObject held by the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index applyPanel on a nil value");
		}

		target.applyPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for friendApplyPrefab; assigns the GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendApplyPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name friendApplyPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index friendApplyPrefab on a nil value");
		}

		target.friendApplyPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for allAgreeBtn, following the same check-then-assign steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allAgreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allAgreeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allAgreeBtn on a nil value");
		}

		target.allAgreeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for allRefuseBtn; errors name allRefuseBtn when slot 1 is not an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allRefuseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allRefuseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allRefuseBtn on a nil value");
		}

		target.allRefuseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for redPoint, the last of the twenty setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SearchFriendScript target = (SearchFriendScript)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name redPoint");
			else
				LuaDLL.luaL_error(L, "attempt to index redPoint on a nil value");
		}

		target.redPoint = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Bound to LeaveTime; a static call, so no instance is read from the stack. It forwards one
	/// argument to SearchFriendScript.LeaveTime and hands the resulting string back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LeaveTime(IntPtr L)
	{
		// Requires exactly one argument on the stack, so a call with zero or two arguments is
		// rejected before any conversion.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is the only argument here, since there is no self object, and it is read as a
		// RecommendFriend through the plain-object path rather than the Unity-object path the
		// setters use.
		RecommendFriend arg0 = (RecommendFriend)LuaScriptMgr.GetNetObject(L, 1, typeof(RecommendFriend));
		string o = SearchFriendScript.LeaveTime(arg0);
		// The string result is pushed as one value, matching the returned count of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Serves as the __eq metamethod, so Lua's == between two wrapped values ends up here with both
	/// operands on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua supplies both operands of ==, so exactly two arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns anything that is not a UnityEngine.Object into null, instead of
		// throwing as the direct casts in the accessors would.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal to
		// null. For example, comparing a destroyed component with a value that is not a Unity
		// object yields true, because both sides compare as null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
