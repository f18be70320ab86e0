/*
 * Exposes the CommonScrollList component to Lua under the name "CommonScrollList", with methods
 * for events, direction, data source, refresh and scrolling, four read/write fields and a
 * read-only Length. Instances cannot be created from Lua, so scripts act on existing components
 * fetched through other means. Field callbacks take the component from stack slot 1 and raise a
 * Lua error when it is absent; method callbacks check the argument count and resolve slot 1 with
 * GetUnityObjectSelf. AddEventListener is the one place where C# keeps a reference to a Lua
 * function and calls back into Lua later, on the state that was current when the listener was
 * added.
 */
using System;
using LuaInterface;
using UnityEngine;

public class CommonScrollListWrap
{
	/// <summary>
	/// Type handed back to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(CommonScrollList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddEventListener", AddEventListener),
			new LuaMethod("SetDirection", SetDirection),
			new LuaMethod("RefreshData", RefreshData),
			new LuaMethod("SetDataSource", SetDataSource),
			new LuaMethod("ScrollToOrigin", ScrollToOrigin),
			new LuaMethod("ScrollToEnd", ScrollToEnd),
			new LuaMethod("AutoScroll", AutoScroll),
			new LuaMethod("New", _CreateCommonScrollList),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Length has a null setter, so it can be read from Lua but not assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("listItemPrefab", get_listItemPrefab, set_listItemPrefab),
			new LuaField("gridContainer", get_gridContainer, set_gridContainer),
			new LuaField("wrapContainer", get_wrapContainer, set_wrapContainer),
			new LuaField("listTag", get_listTag, set_listTag),
			new LuaField("Length", get_Length, null),
		};

		// HotFixBridge is passed as the base type, so the registered table is linked to that
		// type's wrapped members.
		LuaScriptMgr.RegisterLib(L, "CommonScrollList", typeof(CommonScrollList), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCommonScrollList(IntPtr L)
	{
		// New always raises a Lua error, so scripts cannot construct a CommonScrollList.
		LuaDLL.luaL_error(L, "CommonScrollList class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Get the CommonScrollList.class type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listItemPrefab(IntPtr L)
	{
		// Field reads find the component in slot 1, with the same table-versus-nil error split
		// used by every accessor here.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name listItemPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index listItemPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.listItemPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gridContainer(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gridContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridContainer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.gridContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wrapContainer(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrapContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrapContainer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.wrapContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listTag(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name listTag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index listTag on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.listTag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Length(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Length");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Length on a nil value");
			}
		}

		// Reaching this push with a null target relies on luaL_error not returning.
		LuaScriptMgr.Push(L, target.Length);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listItemPrefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name listItemPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index listItemPrefab on a nil value");
			}
		}

		// The slot-3 value is fetched as a Unity object of type GameObject before the cast.
		target.listItemPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gridContainer(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gridContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridContainer on a nil value");
			}
		}

		// Same pattern as set_listItemPrefab, with UIGrid as the requested type.
		target.gridContainer = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wrapContainer(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrapContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrapContainer on a nil value");
			}
		}

		target.wrapContainer = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listTag(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CommonScrollList target = (CommonScrollList)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name listTag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index listTag on a nil value");
			}
		}

		// listTag is a plain string, so it is read with GetString rather than as a Unity object.
		target.listTag = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEventListener(IntPtr L)
	{
		// Two arguments: the component in slot 1 and the handler in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CommonScrollList obj = (CommonScrollList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommonScrollList");
		ListItemBase.ItemEventHandler arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is treated as an existing ItemEventHandler delegate
		// object.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (ListItemBase.ItemEventHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(ListItemBase.ItemEventHandler));
		}
		else
		{
			// A Lua function is wrapped in a C# delegate so the component can call it like any
			// other handler.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure captures both func and L, so each event calls into the Lua state that
			// was active when AddEventListener ran.
			arg0 = (ItemEventType param0, IListItem param1) =>
			{
				// BeginPCall records the stack top; the two arguments are then pushed in order,
				// the event type first and the list item second.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.PushObject(L, param1);
				// The 2 here must match the number of values pushed above.
				func.PCall(top, 2);
				// EndPCall restores the stack to the recorded top, so each event leaves the Lua
				// stack as it found it.
				func.EndPCall(top);
				return;
			};
		}

		obj.AddEventListener(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDirection(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CommonScrollList obj = (CommonScrollList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommonScrollList");
		// The direction enum is taken from slot 2 as a boxed .NET value, not converted from a Lua
		// number.
		CommonScrollList.DirectionType arg0 = (CommonScrollList.DirectionType)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonScrollList.DirectionType));
		obj.SetDirection(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CommonScrollList obj = (CommonScrollList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommonScrollList");
		// Takes only the component; the call returns nothing to Lua.
		obj.RefreshData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDataSource(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CommonScrollList obj = (CommonScrollList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommonScrollList");
		// The data source must be a .NET object implementing IList; GetNetObject resolves slot 2
		// with that type.
		System.Collections.IList arg0 = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.IList));
		obj.SetDataSource(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScrollToOrigin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CommonScrollList obj = (CommonScrollList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommonScrollList");
		// ScrollToOrigin, ScrollToEnd and AutoScroll all take only the component and push no
		// result.
		obj.ScrollToOrigin();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScrollToEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CommonScrollList obj = (CommonScrollList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommonScrollList");
		obj.ScrollToEnd();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AutoScroll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CommonScrollList obj = (CommonScrollList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommonScrollList");
		obj.AutoScroll();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Serves as the __eq metamethod, so it runs when Lua compares two wrapped values with ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts give null for anything that is not a UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == on UnityEngine.Object is used, so a destroyed object compares equal to null;
		// two operands that are both not Unity objects both become null and compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
