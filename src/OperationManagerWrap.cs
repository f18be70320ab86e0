/*
 * Exposes OperationManager to Lua scripts through the LuaInterface binding layer. Register hands
 * one table of callable methods and one table of field accessors to LuaScriptMgr.RegisterLib under
 * the Lua name "OperationManager". Each accessor and method is a static callback that Lua invokes
 * with its arguments on the stack, and for instance members the object sits at slot 1. Every field
 * getter and setter first resolves that object and raises a Lua error if it comes back null.
 * Getters push one value and return 1, and setters read the new value from slot 3 and return 0.
 * Lua cannot construct instances, because "New" always raises an error.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class OperationManagerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes back to Lua.
	/// </summary>
	private static Type classType = typeof(OperationManager);

	public static void Register(IntPtr L)
	{
		// Pairs each Lua-visible name with its static callback; "New" fills the constructor slot
		// and "__eq" becomes Lua's equality metamethod for these objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnClickOperation", OnClickOperation),
			new LuaMethod("ShowOperationList", ShowOperationList),
			new LuaMethod("CheckKey", CheckKey),
			new LuaMethod("New", _CreateOperationManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Lua name, getter, setter triples. A field added to OperationManager stays invisible to
		// Lua until it gets an entry here plus both callbacks below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("oaListGrid", get_oaListGrid, set_oaListGrid),
			new LuaField("oaListTable", get_oaListTable, set_oaListTable),
			new LuaField("oaDescListWrap", get_oaDescListWrap, set_oaDescListWrap),
			new LuaField("oaTittleBtnPrefab", get_oaTittleBtnPrefab, set_oaTittleBtnPrefab),
			new LuaField("oaPrefabType1", get_oaPrefabType1, set_oaPrefabType1),
			new LuaField("oaPrefabType2", get_oaPrefabType2, set_oaPrefabType2),
			new LuaField("oaPrefabType3", get_oaPrefabType3, set_oaPrefabType3),
			new LuaField("oaPrefabType4", get_oaPrefabType4, set_oaPrefabType4),
			new LuaField("oaPrefabType5", get_oaPrefabType5, set_oaPrefabType5),
			new LuaField("typefour_Bg", get_typefour_Bg, set_typefour_Bg),
			new LuaField("getRewardDescListSpr", get_getRewardDescListSpr, set_getRewardDescListSpr),
			new LuaField("getRewardListSpr", get_getRewardListSpr, set_getRewardListSpr),
			new LuaField("allOfOa", get_allOfOa, set_allOfOa),
			new LuaField("mOaInserveManager", get_mOaInserveManager, set_mOaInserveManager),
			new LuaField("dateTime", get_dateTime, set_dateTime),
			new LuaField("specificDescLab", get_specificDescLab, set_specificDescLab),
			new LuaField("oaTittleLab", get_oaTittleLab, set_oaTittleLab),
			new LuaField("oaTimelab", get_oaTimelab, set_oaTimelab),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("oaListScrollView", get_oaListScrollView, set_oaListScrollView),
			new LuaField("oaDescListScrollView", get_oaDescListScrollView, set_oaDescListScrollView),
		};

		// Must run on a Lua state before scripts there use the OperationManager name, since the
		// two arrays built above exist only inside this call.
		LuaScriptMgr.RegisterLib(L, "OperationManager", typeof(OperationManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New": every call raises a Lua error, so scripts can only use OperationManager
	/// instances handed to them from C#. luaL_error in the Lua C API does not return, so the return
	/// 0 below is not reached in normal use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOperationManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "OperationManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type as a single result, for example so Lua code can pass the C# type on
	/// to other bound calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for oaListGrid, a UIGrid as set_oaListGrid shows. Every getter below repeats this
	/// shape: resolve self from slot 1, raise a Lua error when it is null, push the field, and
	/// return 1 result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaListGrid(IntPtr L)
	{
		// GetLuaObject maps the Lua value at slot 1 back to its C# object. The explicit cast
		// yields null for null and throws InvalidCastException if the object is some other type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			// On a null self, the Lua type of slot 1 chooses between the two error messages.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table at slot 1 with no OperationManager behind it gets "unknown member name".
			// A nil or any other non-table value falls to the else branch.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaListGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaListGrid on a nil value");
			}
		}

		// luaL_error does not return in the Lua C API, so this line runs only with a non-null obj.
		// Whatever Push produces for the UIGrid reference becomes the single result.
		LuaScriptMgr.Push(L, obj.oaListGrid);
		return 1;
	}

	/// <summary>
	/// Getter for oaListTable, a UITable per its setter. Null handling matches get_oaListGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaListTable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaListTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaListTable on a nil value");
			}
		}

		// Pushes the current reference, which may be null if the field was never assigned.
		LuaScriptMgr.Push(L, obj.oaListTable);
		return 1;
	}

	/// <summary>
	/// Getter for oaDescListWrap, a UIWrapContent per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaDescListWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaDescListWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaDescListWrap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaDescListWrap);
		return 1;
	}

	/// <summary>
	/// Getter for oaTittleBtnPrefab, a GameObject per its setter. The member name keeps its
	/// spelling because Lua scripts look it up by this exact string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaTittleBtnPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleBtnPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleBtnPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaTittleBtnPrefab);
		return 1;
	}

	/// <summary>
	/// Getter for oaPrefabType1. This getter and the next four, through oaPrefabType5, differ only
	/// in the field read and the names in the error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaPrefabType1);
		return 1;
	}

	/// <summary>
	/// Getter for oaPrefabType2, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaPrefabType2);
		return 1;
	}

	/// <summary>
	/// Getter for oaPrefabType3, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaPrefabType3);
		return 1;
	}

	/// <summary>
	/// Getter for oaPrefabType4, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType4 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaPrefabType4);
		return 1;
	}

	/// <summary>
	/// Getter for oaPrefabType5, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType5 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaPrefabType5);
		return 1;
	}

	/// <summary>
	/// Getter for typefour_Bg, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_typefour_Bg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name typefour_Bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index typefour_Bg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.typefour_Bg);
		return 1;
	}

	/// <summary>
	/// Getter for getRewardDescListSpr, a GameObject per its setter, despite the name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getRewardDescListSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardDescListSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardDescListSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.getRewardDescListSpr);
		return 1;
	}

	/// <summary>
	/// Getter for getRewardListSpr, also typed GameObject by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getRewardListSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardListSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardListSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.getRewardListSpr);
		return 1;
	}

	/// <summary>
	/// Getter for allOfOa, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allOfOa(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allOfOa");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allOfOa on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.allOfOa);
		return 1;
	}

	/// <summary>
	/// Getter for mOaInserveManager, an OaInserveManager per its setter. It pushes the reference as
	/// is, so Lua gets that object or nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOaInserveManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOaInserveManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOaInserveManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mOaInserveManager);
		return 1;
	}

	/// <summary>
	/// Getter for dateTime. Its setter shows it is a UILabel, not a date value, so Lua receives the
	/// label object itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dateTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dateTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dateTime);
		return 1;
	}

	/// <summary>
	/// Getter for specificDescLab, a UILabel per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specificDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specificDescLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specificDescLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.specificDescLab);
		return 1;
	}

	/// <summary>
	/// Getter for oaTittleLab, a UILabel per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaTittleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaTittleLab);
		return 1;
	}

	/// <summary>
	/// Getter for oaTimelab, a UILabel per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaTimelab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTimelab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTimelab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaTimelab);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn, typed GameObject by its setter rather than a button component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for oaListScrollView, a UIScrollView per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaListScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaListScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaListScrollView);
		return 1;
	}

	/// <summary>
	/// Getter for oaDescListScrollView, the last getter, a UIScrollView per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaDescListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaDescListScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaDescListScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oaDescListScrollView);
		return 1;
	}

	/// <summary>
	/// Setter for oaListGrid. An assignment such as mgr.oaListGrid = g reaches here through Lua's
	/// newindex layout: object at slot 1, key at slot 2, assigned value at slot 3. Every setter
	/// below repeats this shape and returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaListGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// Same self resolution as the getters, so assigning into a missing object fails before the
		// value is read.
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaListGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaListGrid on a nil value");
			}
		}

		// GetUnityObject converts slot 3 for the requested type; the explicit cast then requires a
		// UIGrid or null, so assigning nil clears the field.
		obj.oaListGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for oaListTable; the value at slot 3 is converted as a UITable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaListTable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaListTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaListTable on a nil value");
			}
		}

		obj.oaListTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
		return 0;
	}

	/// <summary>
	/// Setter for oaDescListWrap; the value at slot 3 is converted as a UIWrapContent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaDescListWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaDescListWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaDescListWrap on a nil value");
			}
		}

		obj.oaDescListWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// Setter for oaTittleBtnPrefab; the value at slot 3 is converted as a UnityEngine.GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaTittleBtnPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleBtnPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleBtnPrefab on a nil value");
			}
		}

		obj.oaTittleBtnPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for oaPrefabType1. This setter and the next four convert slot 3 as a GameObject and
	/// differ only in the target field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType1 on a nil value");
			}
		}

		obj.oaPrefabType1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for oaPrefabType2; same GameObject conversion from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType2 on a nil value");
			}
		}

		obj.oaPrefabType2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for oaPrefabType3; same GameObject conversion from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType3 on a nil value");
			}
		}

		obj.oaPrefabType3 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for oaPrefabType4; same GameObject conversion from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType4 on a nil value");
			}
		}

		obj.oaPrefabType4 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for oaPrefabType5; same GameObject conversion from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaPrefabType5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaPrefabType5 on a nil value");
			}
		}

		obj.oaPrefabType5 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for typefour_Bg; the value at slot 3 is converted as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_typefour_Bg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name typefour_Bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index typefour_Bg on a nil value");
			}
		}

		obj.typefour_Bg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for getRewardDescListSpr; the value at slot 3 is converted as a GameObject, not a
	/// sprite component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getRewardDescListSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardDescListSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardDescListSpr on a nil value");
			}
		}

		obj.getRewardDescListSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for getRewardListSpr; the value at slot 3 is likewise converted as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getRewardListSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardListSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardListSpr on a nil value");
			}
		}

		obj.getRewardListSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for allOfOa; the value at slot 3 is converted as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allOfOa(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allOfOa");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allOfOa on a nil value");
			}
		}

		obj.allOfOa = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for mOaInserveManager; the value at slot 3 goes through GetUnityObject as an
	/// OaInserveManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOaInserveManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOaInserveManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOaInserveManager on a nil value");
			}
		}

		// The cast here fixes the field type as OaInserveManager, which is what its getter pushes
		// back.
		obj.mOaInserveManager = (OaInserveManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(OaInserveManager));
		return 0;
	}

	/// <summary>
	/// Setter for dateTime; the value at slot 3 must convert to a UILabel. A Lua date string or
	/// number does not fit this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dateTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dateTime on a nil value");
			}
		}

		obj.dateTime = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for specificDescLab; the value at slot 3 is converted as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specificDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specificDescLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specificDescLab on a nil value");
			}
		}

		obj.specificDescLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for oaTittleLab; the value at slot 3 is converted as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaTittleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleLab on a nil value");
			}
		}

		obj.oaTittleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for oaTimelab; the value at slot 3 is converted as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaTimelab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTimelab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTimelab on a nil value");
			}
		}

		obj.oaTimelab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtn; the value at slot 3 is converted as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for oaListScrollView; the value at slot 3 is converted as a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaListScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaListScrollView on a nil value");
			}
		}

		obj.oaListScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Setter for oaDescListScrollView, the last setter; the value at slot 3 is converted as a
	/// UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaDescListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OperationManager obj = (OperationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaDescListScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaDescListScrollView on a nil value");
			}
		}

		obj.oaDescListScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Wraps the instance method OnClickOperation: self at slot 1, a GameObject at slot 2, and no
	/// results pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClickOperation(IntPtr L)
	{
		// Exactly two arguments are required. For example, mgr.OnClickOperation(go) written with a
		// dot passes only one argument and stops here, while mgr:OnClickOperation(go) passes two.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf resolves slot 1 as the OperationManager instance the call runs on;
		// the class name is passed along with the slot.
		OperationManager obj = (OperationManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OperationManager");
		// Slot 2 is converted as a GameObject; nil gives null, which is handed on to the method
		// unchanged.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.OnClickOperation(arg0);
		return 0;
	}

	/// <summary>
	/// Wraps the instance method ShowOperationList, which takes only self, so the Lua call must use
	/// colon syntax and pass nothing else.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowOperationList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Self resolution is the same as in OnClickOperation; the count check above has already
		// confirmed slot 1 exists.
		OperationManager obj = (OperationManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OperationManager");
		obj.ShowOperationList();
		return 0;
	}

	/// <summary>
	/// Wraps the static OperationManager.CheckKey, so there is no self. The single argument at slot
	/// 1 must be a Dictionary&lt;int, OAPro&gt; .NET object, not a plain Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObject fetches slot 1 as a .NET object of the requested type, and the explicit
		// cast accepts only that dictionary type or null.
		Dictionary<int, OAPro> arg0 = (Dictionary<int, OAPro>)LuaScriptMgr.GetNetObject(L, 1, typeof(Dictionary<int, OAPro>));
		int o = OperationManager.CheckKey(arg0);
		// The int result is pushed as one Lua number, matching the return of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Handler for the "__eq" metamethod, so == between two of these values in Lua runs here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Each side goes through an as cast, so any value that is not a UnityEngine.Object becomes
		// null rather than throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, under which a destroyed object equals null. If
		// neither argument is a UnityEngine.Object, both sides are null and the result is true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
