/*
 * Exposes TeamBattleUiManager to Lua scripts. Register builds one table of method bindings and one
 * of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * "TeamBattleUiManager", with HotFixBridge passed as the parent type. Each binding is a static
 * LuaCSFunction that reads its arguments from the Lua stack at L, casts them to the managed types,
 * forwards to the instance member and returns how many values it pushed back. Field accessors take
 * the instance from stack slot 1 and raise a Lua error when it is missing, and setters read the
 * new value from slot 3. Register has to run on a state before scripts use these names, and
 * construction from Lua is refused.
 */
using System;
using LuaInterface;

public class TeamBattleUiManagerWrap
{
	/// <summary>
	/// Handed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(TeamBattleUiManager);

	/// <summary>
	/// The strings in regs and fields are the exact keys Lua code uses, so renaming one here breaks
	/// every script that uses the old name, even though the C# member keeps its own name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table of 9 entries, each pairing a Lua-visible name with a static wrapper below.
		// "New" maps to a wrapper that only raises an error, and "__eq" installs Lua_Eq as the
		// equality metamethod, so == between wrapped values is decided there.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Botting", new LuaCSFunction(Botting)),
			new LuaMethod("SicBtnClick", new LuaCSFunction(SicBtnClick)),
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("InitPlay", new LuaCSFunction(InitPlay)),
			new LuaMethod("ShowBossBtn", new LuaCSFunction(ShowBossBtn)),
			new LuaMethod("WaitForBotting", new LuaCSFunction(WaitForBotting)),
			new LuaMethod("New", new LuaCSFunction(_CreateTeamBattleUiManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};

		// Field table of 14 entries, each with both a getter and a setter, so every listed member
		// is readable and writable from Lua. A new field on TeamBattleUiManager becomes visible to
		// scripts only once a matching get_/set_ pair is written and listed here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mSiceAnimationPanel", new LuaCSFunction(get_mSiceAnimationPanel), new LuaCSFunction(set_mSiceAnimationPanel)),
			new LuaField("mPlayerGrid", new LuaCSFunction(get_mPlayerGrid), new LuaCSFunction(set_mPlayerGrid)),
			new LuaField("siceSpr", new LuaCSFunction(get_siceSpr), new LuaCSFunction(set_siceSpr)),
			new LuaField("botBtnLab", new LuaCSFunction(get_botBtnLab), new LuaCSFunction(set_botBtnLab)),
			new LuaField("mPlayerInfo", new LuaCSFunction(get_mPlayerInfo), new LuaCSFunction(set_mPlayerInfo)),
			new LuaField("siceBtn", new LuaCSFunction(get_siceBtn), new LuaCSFunction(set_siceBtn)),
			new LuaField("exitBtn", new LuaCSFunction(get_exitBtn), new LuaCSFunction(set_exitBtn)),
			new LuaField("bossBtn", new LuaCSFunction(get_bossBtn), new LuaCSFunction(set_bossBtn)),
			new LuaField("bottingBtn", new LuaCSFunction(get_bottingBtn), new LuaCSFunction(set_bottingBtn)),
			new LuaField("coverObj", new LuaCSFunction(get_coverObj), new LuaCSFunction(set_coverObj)),
			new LuaField("deathShow", new LuaCSFunction(get_deathShow), new LuaCSFunction(set_deathShow)),
			new LuaField("manulBtn", new LuaCSFunction(get_manulBtn), new LuaCSFunction(set_manulBtn)),
			new LuaField("botPoint", new LuaCSFunction(get_botPoint), new LuaCSFunction(set_botPoint)),
			new LuaField("bossScale", new LuaCSFunction(get_bossScale), new LuaCSFunction(set_bossScale)),
		};

		// Registers both tables together with typeof(TeamBattleUiManager), and passes
		// typeof(HotFixBridge) as the parent type argument.
		LuaScriptMgr.RegisterLib(L, "TeamBattleUiManager", typeof(TeamBattleUiManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New": any script call raises a Lua error with this message, so scripts have to
	/// work with an existing instance rather than create one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBattleUiManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "TeamBattleUiManager class does not have a constructor function");
		// luaL_error raises a Lua error and does not return normally, so Lua never receives this
		// 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type; the 1 returned tells Lua one result is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// All get_ wrappers share this shape: Lua calls them with the indexed object at slot 1, they
	/// push the field's current value, and they return 1, the number of results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSiceAnimationPanel(IntPtr L)
	{
		// GetLuaObject maps slot 1 back to its C# object. The cast throws InvalidCastException for
		// some other managed type, while a null result goes on to the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		// A null object is turned into a Lua error, and the message depends on what slot 1 held.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Example: a plain Lua table at slot 1 gives "unknown member name
			// mSiceAnimationPanel", while nil, a number or any other non-table gives "attempt to
			// index mSiceAnimationPanel on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSiceAnimationPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSiceAnimationPanel on a nil value");
			}
		}

		// The generic argument matches the field's declared type; keep the two in step if the
		// field's type changes.
		LuaScriptMgr.Push<SiceAnimationPanel>(L, obj.mSiceAnimationPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPlayerGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPlayerGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPlayerGrid on a nil value");
			}
		}

		// Same pattern as above, with UIGrid as the pushed type.
		LuaScriptMgr.Push<UIGrid>(L, obj.mPlayerGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_siceSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name siceSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index siceSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.siceSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_botBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name botBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index botBtnLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.botBtnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPlayerInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPlayerInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPlayerInfo on a nil value");
			}
		}

		// mPlayerInfo is pushed as TeamBatPlayerInfo; its setter likewise reads slot 3 as that
		// type.
		LuaScriptMgr.Push<TeamBatPlayerInfo>(L, obj.mPlayerInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_siceBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name siceBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index siceBtn on a nil value");
			}
		}

		// siceBtn, exitBtn, bossBtn, coverObj, deathShow and manulBtn are plain GameObjects rather
		// than components, so each is pushed as UnityEngine.GameObject.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.siceBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.exitBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.bossBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bottingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bottingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bottingBtn on a nil value");
			}
		}

		// bottingBtn is the one field typed as UIButton, unlike the other button fields, which are
		// GameObjects.
		LuaScriptMgr.Push<UIButton>(L, obj.bottingBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coverObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coverObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coverObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.coverObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deathShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index deathShow on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.deathShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_manulBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name manulBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index manulBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.manulBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_botPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name botPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index botPoint on a nil value");
			}
		}

		// botPoint is an array, so it goes through PushArray instead of Push<T>.
		LuaScriptMgr.PushArray(L, obj.botPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossScale on a nil value");
			}
		}

		// bossScale is pushed as a TweenScale component.
		LuaScriptMgr.Push<TweenScale>(L, obj.bossScale);
		return 1;
	}

	/// <summary>
	/// All set_ wrappers share this shape: Lua's assignment path passes the object at slot 1, the
	/// member name at slot 2 and the new value at slot 3, hence index 3 below. Nothing is pushed,
	/// so the wrapper returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSiceAnimationPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSiceAnimationPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSiceAnimationPanel on a nil value");
			}
		}

		// The explicit cast throws InvalidCastException if the returned object is not a
		// SiceAnimationPanel, so a value of another type is never stored.
		obj.mSiceAnimationPanel = (SiceAnimationPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(SiceAnimationPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPlayerGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPlayerGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPlayerGrid on a nil value");
			}
		}

		// Same as above for UIGrid; the cast enforces the field type.
		obj.mPlayerGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_siceSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name siceSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index siceSpr on a nil value");
			}
		}

		obj.siceSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_botBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name botBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index botBtnLab on a nil value");
			}
		}

		obj.botBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPlayerInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPlayerInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPlayerInfo on a nil value");
			}
		}

		// The value at slot 3 is read as TeamBatPlayerInfo, the same type the getter pushes.
		obj.mPlayerInfo = (TeamBatPlayerInfo)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatPlayerInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_siceBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name siceBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index siceBtn on a nil value");
			}
		}

		// The GameObject fields read slot 3 as UnityEngine.GameObject, and the cast rejects a
		// component such as a UIButton returned in place of its GameObject.
		obj.siceBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}

		obj.exitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossBtn on a nil value");
			}
		}

		obj.bossBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bottingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bottingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bottingBtn on a nil value");
			}
		}

		// bottingBtn, unlike the other button fields, expects a UIButton component at slot 3.
		obj.bottingBtn = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coverObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coverObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coverObj on a nil value");
			}
		}

		obj.coverObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deathShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deathShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index deathShow on a nil value");
			}
		}

		obj.deathShow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_manulBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name manulBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index manulBtn on a nil value");
			}
		}

		obj.manulBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_botPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name botPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index botPoint on a nil value");
			}
		}

		// Reads slot 3 through GetArrayObject<GameObject> and assigns the result as the whole
		// botPoint array, replacing the previous one.
		obj.botPoint = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossScale on a nil value");
			}
		}

		// The value at slot 3 must be a TweenScale, the same type the getter pushes.
		obj.bossScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Method wrappers: scripts call these with colon syntax, so slot 1 is the instance and real
	/// arguments start at slot 2. CheckArgsCount counts the instance too, so Botting(go) expects 2
	/// and Init() expects 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Botting(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads the instance from slot 1 and passes the class name string along with it.
		TeamBattleUiManager obj = (TeamBattleUiManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBattleUiManager");
		// The GameObject argument at slot 2 is read and cast the same way as in the setters.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Botting returns nothing to Lua, so the wrapper returns 0 results.
		obj.Botting(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SicBtnClick(IntPtr L)
	{
		// SicBtnClick has the same shape as Botting: the instance plus one GameObject, 2 values in
		// all.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBattleUiManager obj = (TeamBattleUiManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBattleUiManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SicBtnClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Init takes nothing beyond the instance, so passing any extra value fails this count of
		// 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBattleUiManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPlay(IntPtr L)
	{
		// InitPlay also takes only the instance.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBattleUiManager");
		obj.InitPlay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowBossBtn(IntPtr L)
	{
		// Two values: the instance and the flag read at slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBattleUiManager obj = (TeamBattleUiManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBattleUiManager");
		// GetBoolean reads slot 2 as a Lua boolean for ShowBossBtn.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowBossBtn(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WaitForBotting(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBattleUiManager obj = (TeamBattleUiManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBattleUiManager");
		// Any value WaitForBotting returns in C# is discarded here, and nothing is pushed, so Lua
		// sees no result.
		obj.WaitForBotting();
		return 0;
	}

	/// <summary>
	/// Installed as the __eq metamethod, so Lua's == between two wrapped values calls this wrapper
	/// with both operands.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with "as UnityEngine.Object", so any operand that is not a
		// Unity object becomes null instead of throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator, under which a destroyed object
		// compares equal to null. Example: two Lua references to the same manager give true, and
		// two operands that are both non-Unity objects both become null and also give true.
		bool o = obj1 == obj2;
		// Pushes the boolean result; the 1 returned is that single value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
