/*
 * Exposes the .NET class ArenaHero to Lua with the same callback pattern: a constructor that
 * accepts no arguments, a type query, the GetColorIcon method, six fields set from Lua numbers,
 * and one read-only member. Getters read the object from stack slot 1 and push one value. Setters
 * read the new value from slot 3, convert it to int and push nothing.
 */
using LuaInterface;

public class ArenaHeroWrap
{
	public ArenaHeroWrap() {}
    /// <summary>
    /// Cached once with the class and returned by GetClassType, so no type lookup happens per call.
    /// </summary>
    static System.Type classType = typeof(ArenaHero);

	/// <summary>
	/// The names registered here are the keys Lua scripts index. Unlike ArenaEnemyInfoWrap, there
	/// is no __eq entry and the base-type argument is object.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetColorIcon", GetColorIcon),

			new LuaMethod("New", _CreateArenaHero),
			new LuaMethod("GetClassType", GetClassType),
		};

		// GetShowStarLv is given a null setter, so only a read callback is registered for it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mHeroId", get_mHeroId, set_mHeroId),
			new LuaField("mHeroProId", get_mHeroProId, set_mHeroProId),
			new LuaField("mHeroLv", get_mHeroLv, set_mHeroLv),
			new LuaField("mStarLv", get_mStarLv, set_mStarLv),
			new LuaField("mColor", get_mColor, set_mColor),
			new LuaField("mGrade", get_mGrade, set_mGrade),
			new LuaField("GetShowStarLv", get_GetShowStarLv, null),
		};

		LuaScriptMgr.RegisterLib(L, "ArenaHero", typeof(ArenaHero), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs ArenaHero.New and accepts only an empty argument list. Example: ArenaHero.New() sees a
	/// stack count of 0 and returns one new ArenaHero via PushObject. ArenaHero.New(1) sees a count
	/// of 1 and falls through to the error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateArenaHero(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ArenaHero obj = new ArenaHero();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any nonzero argument count ends here, and luaL_error unwinds the call, so the return 0
		// only completes the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: ArenaHero.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Runs when Lua reads hero.mHeroId. Push picks its overload from the field's C# type. A nil
	/// receiver, or a table in slot 1 that maps to no ArenaHero, raises a Lua error instead of
	/// pushing. A non-null object of another type makes the cast throw first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mHeroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mHeroId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mHeroProId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroProId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mHeroProId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mHeroLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mHeroLv);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mStarLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStarLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStarLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStarLv);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mColor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mGrade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mGrade);
		return 1;
	}

	/// <summary>
	/// Pushes the current value of GetShowStarLv, so Lua receives a value it can read but not call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetShowStarLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetShowStarLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetShowStarLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GetShowStarLv);
		return 1;
	}

	/// <summary>
	/// The Lua number in slot 3 arrives as a double, and the explicit int cast truncates toward
	/// zero. For example, assigning 3.9 stores 3 and assigning -2.5 stores -2. The five setters
	/// below convert the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mHeroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroId on a nil value");
			}
		}

		obj.mHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mHeroProId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroProId on a nil value");
			}
		}

		obj.mHeroProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mHeroLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroLv on a nil value");
			}
		}

		obj.mHeroLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mStarLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStarLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStarLv on a nil value");
			}
		}

		// No range check is applied before storing, so a negative or zero star level is stored as
		// given.
		obj.mStarLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
			}
		}

		obj.mColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mGrade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaHero obj = (ArenaHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
			}
		}

		obj.mGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Called as hero:GetColorIcon(), so CheckArgsCount requires exactly one stack value, the
	/// receiver. GetNetObjectSelf is used because ArenaHero is read as a .NET object rather than a
	/// Unity one. The returned string is pushed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetColorIcon(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ArenaHero obj = (ArenaHero)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaHero");
		string o = obj.GetColorIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
