/*
 * Exposes WeekActivityManager to Lua through LuaInterface. Register packs six callable entries and
 * twenty-two field accessor pairs into tables, then hands them to LuaScriptMgr.RegisterLib under
 * the name "WeekActivityManager". Each callback receives only the Lua state pointer and works on
 * the Lua stack, taking the instance from slot 1. Getters push one field value and return 1.
 * Setters read the new value from slot 3 and return 0. Method wrappers check the argument count,
 * convert each argument, call the managed member and push any result. Register has to run on a
 * state before Lua can reach any of these callbacks.
 */
using System;

using LuaInterface;

/// <summary>
/// Holds no state of its own beyond classType. Every callback is static and tagged
/// MonoPInvokeCallback so it can be handed to native Lua as a LuaCSFunction.
/// </summary>
public class WeekActivityManagerWrap
{
	/// <summary>
	/// Nothing is built here. Registration goes through the static Register, so no instance is
	/// needed to expose the class.
	/// </summary>
	public WeekActivityManagerWrap()
	{
	}

	/// <summary>
	/// Computed once for the class and returned by GetClassType, so Lua code can get the
	/// System.Type for WeekActivityManager.
	/// </summary>
	static Type classType = typeof(WeekActivityManager);

	/// <summary>
	/// Call once per Lua state before scripts touch WeekActivityManager. The strings given here are
	/// the keys Lua code must use, so renaming a string breaks existing scripts even if the C#
	/// member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" points at a callback that only raises an error, so scripts cannot construct the
		// component this way. "__eq" installs Lua_Eq as the equality metamethod. RealDay sits in
		// the same table as the instance methods, but its wrapper calls a static member and takes
		// no receiver.
		LuaMethod[] methods = new LuaMethod[] { new LuaMethod("OnClickOperation", OnClickOperation), new LuaMethod("ShowOperationList", ShowOperationList), new LuaMethod("RealDay", RealDay), new LuaMethod("New", _CreateWeekActivityManager), new LuaMethod("GetClassType", GetClassType), new LuaMethod("__eq", Lua_Eq) };
		// Each of the twenty-two names gets both a getter and a setter, so every one is writable
		// from Lua. The name string and its two delegates must stay in step: pairing a name with
		// another field's accessor would read or write the wrong member with no error.
		LuaField[] fields = new LuaField[] { new LuaField("mEntrancePanel", get_mEntrancePanel, set_mEntrancePanel), new LuaField("mOASystem", get_mOASystem, set_mOASystem), new LuaField("leftGrid", get_leftGrid, set_leftGrid), new LuaField("topGrid", get_topGrid, set_topGrid), new LuaField("mGrid", get_mGrid, set_mGrid), new LuaField("dayElem", get_dayElem, set_dayElem), new LuaField("toggleElem", get_toggleElem, set_toggleElem), new LuaField("discountPanel", get_discountPanel, set_discountPanel), new LuaField("backgroud", get_backgroud, set_backgroud), new LuaField("oaPrefabType1", get_oaPrefabType1, set_oaPrefabType1), new LuaField("oaPrefabType2", get_oaPrefabType2, set_oaPrefabType2), new LuaField("oaPrefabType3", get_oaPrefabType3, set_oaPrefabType3), new LuaField("oaPrefabType4", get_oaPrefabType4, set_oaPrefabType4), new LuaField("oaPrefabType5", get_oaPrefabType5, set_oaPrefabType5), new LuaField("dateTime", get_dateTime, set_dateTime), new LuaField("closeTimeLab", get_closeTimeLab, set_closeTimeLab), new LuaField("closeBtn", get_closeBtn, set_closeBtn), new LuaField("oaListScrollView", get_oaListScrollView, set_oaListScrollView), new LuaField("oaDescListScrollView", get_oaDescListScrollView, set_oaDescListScrollView), new LuaField("day", get_day, set_day), new LuaField("mScrollView", get_mScrollView, set_mScrollView), new LuaField("npcTex", get_npcTex, set_npcTex) };

		// Passes the class name, its Type, both tables and typeof(HotFixBridge) in one call, so
		// the method and field tables must be complete before this line.
		LuaScriptMgr.RegisterLib(L, "WeekActivityManager", typeof(WeekActivityManager), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWeekActivityManager(IntPtr L)
	{
		// Raises a Lua error whenever a script calls WeekActivityManager.New. The return value
		// after it only satisfies the LuaCSFunction signature.
		LuaDLL.luaL_error(L, "WeekActivityManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all twenty-two fields: fetch the object in stack slot 1, cast it,
	/// report an error if it is null, otherwise push the field and return one result. The cast is a
	/// plain C# cast, so a non-null value of another type throws InvalidCastException instead of
	/// producing one of the Lua messages below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEntrancePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		// Null here covers both a nil receiver and a slot 1 value that GetLuaObject maps to no
		// managed object.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on the Lua type of slot 1. A table gets "unknown member name";
			// nil and any other non-table value, such as a number, get the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEntrancePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEntrancePanel on a nil value");
			}
		}

		// The setter writes mEntrancePanel as an int, so Lua receives a plain number.
		LuaScriptMgr.Push(L, obj.mEntrancePanel);
		return 1;
	}

	/// <summary>
	/// Same shape as get_mEntrancePanel; pushes mOASystem, an int field its setter fills through
	/// (int)GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOASystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOASystem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOASystem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mOASystem);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes leftGrid, which set_leftGrid fills with a UIGrid, so Lua gets that
	/// component or whatever Push makes of a null reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftGrid);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes topGrid, a UIGrid per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.topGrid);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes mGrid, the third UIGrid field alongside leftGrid and topGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mGrid);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes dayElem, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dayElem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dayElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dayElem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dayElem);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes toggleElem, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toggleElem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toggleElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toggleElem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.toggleElem);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes discountPanel, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_discountPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name discountPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index discountPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.discountPanel);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes backgroud. The Lua key and the member share that exact spelling, so
	/// scripts must index it that way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backgroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backgroud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backgroud on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.backgroud);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes oaPrefabType1, first of five GameObject fields numbered 1 to 5 with
	/// identical accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes oaPrefabType2, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes oaPrefabType3, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes oaPrefabType4, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes oaPrefabType5, the last of the numbered GameObject fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaPrefabType5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes dateTime, a UILabel per its setter rather than any date value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes closeTimeLab, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeTimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeTimeLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeTimeLab);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes closeBtn, which its setter stores as a GameObject rather than a button
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes oaListScrollView, a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes oaDescListScrollView, a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oaDescListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; pushes day, an int field that set_day fills by truncating a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_day(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name day");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index day on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.day);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes mScrollView, the third UIScrollView field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mScrollView);
		return 1;
	}

	/// <summary>
	/// Same shape; pushes npcTex, a UITexture per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npcTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npcTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npcTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npcTex);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all fields: the same slot 1 lookup, cast and null check as the
	/// getters, then the new value is read from slot 3. Slot 2 is not read here. Nothing is pushed,
	/// so 0 results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEntrancePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEntrancePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEntrancePanel on a nil value");
			}
		}

		// The int cast truncates a fractional Lua number toward zero, so assigning 2.9 stores 2
		// and -1.5 stores -1.
		obj.mEntrancePanel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same shape as set_mEntrancePanel; writes the int field mOASystem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOASystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOASystem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOASystem on a nil value");
			}
		}

		// Same truncation as mEntrancePanel: 4.99 from Lua stores 4.
		obj.mOASystem = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same shape; stores a UIGrid into leftGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftGrid on a nil value");
			}
		}

		// GetUnityObject is told the expected type. The explicit cast still throws if it returns
		// an object of another type.
		obj.leftGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a UIGrid into topGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topGrid on a nil value");
			}
		}

		obj.topGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a UIGrid into mGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a GameObject into dayElem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dayElem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dayElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dayElem on a nil value");
			}
		}

		obj.dayElem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a GameObject into toggleElem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toggleElem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toggleElem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toggleElem on a nil value");
			}
		}

		obj.toggleElem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a GameObject into discountPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_discountPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name discountPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index discountPanel on a nil value");
			}
		}

		obj.discountPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a GameObject into backgroud.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backgroud(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backgroud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backgroud on a nil value");
			}
		}

		obj.backgroud = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a GameObject into oaPrefabType1. The five numbered setters differ only in
	/// the target field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a GameObject into oaPrefabType2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a GameObject into oaPrefabType3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a GameObject into oaPrefabType4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a GameObject into oaPrefabType5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaPrefabType5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a UILabel into dateTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a UILabel into closeTimeLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeTimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeTimeLab on a nil value");
			}
		}

		obj.closeTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a GameObject into closeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a UIScrollView into oaListScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; stores a UIScrollView into oaDescListScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oaDescListScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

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
	/// Same shape; writes the int field day.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_day(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name day");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index day on a nil value");
			}
		}

		// The int cast truncates toward zero here too, so setting day to 6.5 from Lua stores 6.
		obj.day = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same shape; stores a UIScrollView into mScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		obj.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Same shape; stores a UITexture into npcTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npcTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WeekActivityManager obj = (WeekActivityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npcTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npcTex on a nil value");
			}
		}

		obj.npcTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Meant for obj:OnClickOperation(go). Exactly two stack values are required: the receiver in
	/// slot 1 and a GameObject in slot 2. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClickOperation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the field accessors, the receiver is read with GetUnityObjectSelf, which takes
		// the class name as a string rather than a Type.
		WeekActivityManager obj = (WeekActivityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WeekActivityManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.OnClickOperation(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the receiver. A call with any extra argument fails CheckArgsCount before
	/// ShowOperationList runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowOperationList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		WeekActivityManager obj = (WeekActivityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WeekActivityManager");
		obj.ShowOperationList();
		return 0;
	}

	/// <summary>
	/// Wraps a static member, so slot 1 holds an OAPro, not a WeekActivityManager. Call it as
	/// WeekActivityManager.RealDay(x); the colon form WeekActivityManager:RealDay(x) puts the class
	/// table in slot 1, makes the count two and fails the check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RealDay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The OAPro argument comes through GetNetObject rather than the GetUnityObject call used
		// for GameObject arguments elsewhere.
		OAPro arg0 = (OAPro)LuaScriptMgr.GetNetObject(L, 1, typeof(OAPro));
		int o = WeekActivityManager.RealDay(arg0);
		// The int result from RealDay is pushed as one Lua number, matching the return count of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Backs the registered "__eq" metamethod. Both operands are required, and the answer is pushed
	/// as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null. Two
		// operands that both fail the casts above also compare true.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
