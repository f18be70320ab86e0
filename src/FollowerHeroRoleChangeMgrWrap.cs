/*
 * Exposes FollowerHeroRoleChangeMgr to Lua through LuaInterface. Register hands
 * LuaScriptMgr.RegisterLib a method table and a field table of getter and setter callbacks. Each
 * callback takes the Lua state pointer, reads the target object from stack slot 1, and then either
 * pushes one field value (getters return 1) or assigns a field from slot 3 (setters return 0).
 * Creating the class from Lua is refused, and equality is decided as UnityEngine.Object equality.
 * The static classType is the value GetClassType pushes.
 */
using System;
using LuaInterface;

/// <summary>
/// Static glue class with no state of its own besides classType; every member is either Register or
/// a callback whose int result is the number of values left on the Lua stack.
/// </summary>
public class FollowerHeroRoleChangeMgrWrap
{
	/// <summary>
	/// Registers the library under the name "FollowerHeroRoleChangeMgr", so the callbacks below
	/// only become reachable from Lua after this has run on the given state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua metamethod behind ==, so comparing two instances in Lua goes through
		// Lua_Eq rather than raw reference identity.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateFollowerHeroRoleChangeMgr),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter; the string must
		// match the C# member the callbacks touch, or Lua sees one name while a different field is
		// read or written.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("allBtn", get_allBtn, set_allBtn),
			new LuaField("jinBtn", get_jinBtn, set_jinBtn),
			new LuaField("yuanBtn", get_yuanBtn, set_yuanBtn),
			new LuaField("fuBtn", get_fuBtn, set_fuBtn),
			new LuaField("nowScrollView", get_nowScrollView, set_nowScrollView),
			new LuaField("warp", get_warp, set_warp),
			new LuaField("heroGrid", get_heroGrid, set_heroGrid),
			new LuaField("heroIconInformation", get_heroIconInformation, set_heroIconInformation),
		};

		// The method table, field table and typeof(HotFixBridge) go to RegisterLib in a single
		// call, so a field added to the class is only visible from Lua once it also appears in the
		// fields array above.
		LuaScriptMgr.RegisterLib(L, "FollowerHeroRoleChangeMgr", typeof(FollowerHeroRoleChangeMgr), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFollowerHeroRoleChangeMgr(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so a Lua call to New always
		// fails and the return below is never reached in practice.
		LuaDLL.luaL_error(L, "FollowerHeroRoleChangeMgr class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type and returns 1 because exactly one value is left on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Slot 1 holds the object being indexed; the hard cast means a non-null object of another
		// type throws InvalidCastException instead of reaching the checks below.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		// A null self has two causes: a plain Lua table at slot 1 yields "unknown member name",
		// anything else (such as nil) yields the nil-index message. Either way luaL_error leaves
		// the function, so the dereference below never sees null.
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Pushes the field's current value as the single result.
		LuaScriptMgr.Push(L, self.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allBtn(IntPtr L)
	{
		// Same null handling as get_closeBtn, with allBtn named in the messages.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name allBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.allBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jinBtn(IntPtr L)
	{
		// Same pattern for jinBtn.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name jinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index jinBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.jinBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yuanBtn(IntPtr L)
	{
		// Same pattern for yuanBtn.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name yuanBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index yuanBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.yuanBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fuBtn(IntPtr L)
	{
		// Same pattern for fuBtn.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name fuBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fuBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.fuBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowScrollView(IntPtr L)
	{
		// Same pattern for nowScrollView.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name nowScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.nowScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_warp(IntPtr L)
	{
		// Same pattern for warp.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name warp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index warp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.warp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGrid(IntPtr L)
	{
		// Same pattern for heroGrid.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name heroGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.heroGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconInformation(IntPtr L)
	{
		// Same pattern for heroIconInformation.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name heroIconInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconInformation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.heroIconInformation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		// Setters use the same slot-1 lookup and error branches as the getters.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Slot 3 holds the assigned value; slot 2 is the field key, which this callback does not
		// read. GetUnityObject is asked for a GameObject, and the result is cast to match the
		// field's declared type.
		self.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name allBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allBtn on a nil value");
			}
		}

		// allBtn, like jinBtn, yuanBtn and fuBtn, is read from slot 3 as a UIToggle, while
		// closeBtn and heroIconInformation take a GameObject.
		self.allBtn = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jinBtn(IntPtr L)
	{
		// Same slot-1 checks as set_closeBtn, with jinBtn named in the messages.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name jinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index jinBtn on a nil value");
			}
		}

		// Returns 0 after assignment because a setter leaves no results on the stack.
		self.jinBtn = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yuanBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name yuanBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index yuanBtn on a nil value");
			}
		}

		self.yuanBtn = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fuBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name fuBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fuBtn on a nil value");
			}
		}

		self.fuBtn = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowScrollView(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name nowScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowScrollView on a nil value");
			}
		}

		// The value is requested as UIScrollView so the cast matches the nowScrollView field.
		self.nowScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_warp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name warp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index warp on a nil value");
			}
		}

		// The value is requested as UIWrapContent to match the warp field.
		self.warp = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name heroGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
			}
		}

		// The value is requested as UIGrid to match the heroGrid field.
		self.heroGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconInformation(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroRoleChangeMgr self = (FollowerHeroRoleChangeMgr)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error( L, "unknown member name heroIconInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconInformation on a nil value");
			}
		}

		// The value is requested as a GameObject, the same type used in set_closeBtn.
		self.heroIconInformation = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Requires exactly two stack arguments, the two operands of ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The 'as' cast turns any value that is not a UnityEngine.Object into null rather than
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==. Because of the 'as' casts above, two
		// operands that are both non-Unity values become null and compare equal here.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once per AppDomain and shared by GetClassType, so no callback has to evaluate typeof
	/// itself.
	/// </summary>
	static System.Type classType = typeof(FollowerHeroRoleChangeMgr);
}
