/*
 * Exposes the fields and five instance methods of FightResultWin to Lua scripts through the
 * LuaInterface binding layer. Register builds one table of callable methods and one table of
 * getter/setter pairs, a pair for each field, and hands both to LuaScriptMgr.RegisterLib under the
 * Lua name FightResultWin. Each callback follows the Lua C-function convention: it reads its
 * inputs from the stack of state L, works on the C# object, pushes any results and returns how
 * many it pushed. Field accessors share one guard that turns a missing object at stack slot 1 into
 * a Lua error, while method wrappers first check the exact argument count. Apart from the cached
 * class type, no state is kept here.
 */
using LuaInterface;

public class FightResultWinWrap
{
	/// <summary>
	/// Cached once when the wrapper type is initialised, so GetClassType can push it without
	/// calling typeof on every call.
	/// </summary>
	private static System.Type classType = typeof(FightResultWin);

	/// <summary>
	/// Lua code running on state L can reach these members only after this registration has run on
	/// that state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua scripts use with the callback that serves it. "New" is
		// mapped to a callback that always raises an error, and "__eq" is Lua's equality
		// metamethod, so == between two wrapped values in Lua goes through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ResetWinResult", ResetWinResult),
			new LuaMethod("InitWinResult", InitWinResult),
			new LuaMethod("JudgeWorldResultTitle", JudgeWorldResultTitle),
			new LuaMethod("SetGold", SetGold),
			new LuaMethod("SetExp", SetExp),
			new LuaMethod("New", _CreateFightResultWin),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// All 26 fields are exposed read-write, each with its own getter and setter. Renaming a C#
		// field means changing the name string here, the member access in both callbacks and the
		// field name inside both error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rewardItemPrefab", get_rewardItemPrefab, set_rewardItemPrefab),
			new LuaField("rewardItemGrid", get_rewardItemGrid, set_rewardItemGrid),
			new LuaField("scrollView", get_scrollView, set_scrollView),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("reFightBtn", get_reFightBtn, set_reFightBtn),
			new LuaField("nextFightBtn", get_nextFightBtn, set_nextFightBtn),
			new LuaField("starList", get_starList, set_starList),
			new LuaField("starEffList", get_starEffList, set_starEffList),
			new LuaField("goldLabel", get_goldLabel, set_goldLabel),
			new LuaField("expLabel", get_expLabel, set_expLabel),
			new LuaField("scoreLabel", get_scoreLabel, set_scoreLabel),
			new LuaField("heroList", get_heroList, set_heroList),
			new LuaField("heroPrefab", get_heroPrefab, set_heroPrefab),
			new LuaField("heroGrid", get_heroGrid, set_heroGrid),
			new LuaField("starPanel", get_starPanel, set_starPanel),
			new LuaField("nextBtnLab", get_nextBtnLab, set_nextBtnLab),
			new LuaField("btnGrid", get_btnGrid, set_btnGrid),
			new LuaField("worldBossNeedHide", get_worldBossNeedHide, set_worldBossNeedHide),
			new LuaField("worldBossNeedMove", get_worldBossNeedMove, set_worldBossNeedMove),
			new LuaField("worldBossNeedShow", get_worldBossNeedShow, set_worldBossNeedShow),
			new LuaField("victoryTexture", get_victoryTexture, set_victoryTexture),
			new LuaField("victoryPic", get_victoryPic, set_victoryPic),
			new LuaField("failurePic", get_failurePic, set_failurePic),
			new LuaField("damageNumlab", get_damageNumlab, set_damageNumlab),
			new LuaField("damageBtn", get_damageBtn, set_damageBtn),
			new LuaField("commgateMap", get_commgateMap, set_commgateMap),
		};

		// The arrays are fixed from this point on. Adding a member later needs a new callback and
		// a matching entry in regs or fields before this call.
		LuaScriptMgr.RegisterLib(L, "FightResultWin", typeof(FightResultWin), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightResultWin(System.IntPtr L)
	{
		// FightResultWin.New() in Lua always fails here, so scripts can only work with instances
		// that already exist on the Lua side.
		LuaDLL.luaL_error(L, "FightResultWin class does not have a constructor function");
		// Zero results, following the C-function convention. In standard Lua luaL_error does not
		// return normally, so this line only satisfies the method signature.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type object itself, not an instance, so Lua can compare or pass it on
		// to other C# calls.
		LuaScriptMgr.Push(L, classType);
		// One value was pushed, so one result is reported to Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardItemPrefab(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject maps the Lua value back to the C#
		// object it stands for, and that object comes out null when none exists.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The explicit cast lets null through. A non-null object of another C# type makes it throw
		// InvalidCastException before the guard below runs.
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			// The Lua type of slot 1 selects the message, because a null C# object can come from
			// two different Lua situations.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table at slot 1 means the member was looked up on something that is not
			// a wrapped FightResultWin, so the error reports an unknown member. Any other type,
			// nil for example, gets the nil-index message instead.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardItemPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardItemPrefab on a nil value");
			}
		}

		// Because Lua's luaL_error raises the error and does not return normally, execution
		// reaches this line only with a non-null obj. Push picks its overload from the field's
		// static type.
		LuaScriptMgr.Push(L, obj.rewardItemPrefab);
		// A getter always reports exactly one result, even when the field value is null.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardItemGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardItemGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardItemGrid on a nil value");
			}
		}

		// Same guard and push as get_rewardItemPrefab. Only the field and the member name in the
		// messages differ.
		LuaScriptMgr.Push(L, obj.rewardItemGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		// The object in the field is pushed as it is. Lua gets back whatever the C# side holds at
		// this moment.
		LuaScriptMgr.Push(L, obj.scrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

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

		// Button fields such as closeBtn are GameObject values and go through the ordinary Push
		// overload.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_reFightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reFightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.reFightBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nextFightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextFightBtn on a nil value");
			}
		}

		// nextFightBtn follows the same single-value pattern as reFightBtn above.
		LuaScriptMgr.Push(L, obj.nextFightBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starList on a nil value");
			}
		}

		// List fields go through PushObject instead of Push, as heroList and commgateMap below
		// also do.
		LuaScriptMgr.PushObject(L, obj.starList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starEffList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starEffList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starEffList on a nil value");
			}
		}

		// starEffList holds UISpriteAnimation entries, while starList holds GameObject entries,
		// and both are pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.starEffList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goldLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goldLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goldLabel on a nil value");
			}
		}

		// goldLabel, expLabel and scoreLabel are UILabel fields pushed with the ordinary overload.
		LuaScriptMgr.Push(L, obj.goldLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_expLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.expLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scoreLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.scoreLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroList on a nil value");
			}
		}

		// heroList is a List of FightResultHero and goes through PushObject like the other list
		// fields.
		LuaScriptMgr.PushObject(L, obj.heroList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starPanel on a nil value");
			}
		}

		// starPanel is typed TweenPosition, as its setter shows, and is pushed as a single
		// component.
		LuaScriptMgr.Push(L, obj.starPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nextBtnLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextBtnLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nextBtnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_btnGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnGrid on a nil value");
			}
		}

		// btnGrid, heroGrid and rewardItemGrid are all UIGrid fields with identical accessor code.
		LuaScriptMgr.Push(L, obj.btnGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_worldBossNeedHide(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldBossNeedHide");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldBossNeedHide on a nil value");
			}
		}

		// worldBossNeedHide is a GameObject array, so it needs PushArray. The single-object Push
		// overload is used only for non-array fields.
		LuaScriptMgr.PushArray(L, obj.worldBossNeedHide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_worldBossNeedMove(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldBossNeedMove");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldBossNeedMove on a nil value");
			}
		}

		// worldBossNeedMove is an array like worldBossNeedHide and is paired with GetArrayObject
		// in its setter.
		LuaScriptMgr.PushArray(L, obj.worldBossNeedMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_worldBossNeedShow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldBossNeedShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldBossNeedShow on a nil value");
			}
		}

		// Unlike the two fields above, worldBossNeedShow is a single GameObject, so it uses plain
		// Push despite the similar name.
		LuaScriptMgr.Push(L, obj.worldBossNeedShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_victoryTexture(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name victoryTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index victoryTexture on a nil value");
			}
		}

		// victoryTexture is a UITexture component. victoryPic and failurePic below hold Texture
		// assets instead.
		LuaScriptMgr.Push(L, obj.victoryTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_victoryPic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name victoryPic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index victoryPic on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.victoryPic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_failurePic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name failurePic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index failurePic on a nil value");
			}
		}

		// failurePic mirrors victoryPic: same type, same push overload.
		LuaScriptMgr.Push(L, obj.failurePic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damageNumlab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damageNumlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damageNumlab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.damageNumlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damageBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damageBtn on a nil value");
			}
		}

		// damageBtn, like the other button fields, is exposed as a GameObject.
		LuaScriptMgr.Push(L, obj.damageBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_commgateMap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name commgateMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index commgateMap on a nil value");
			}
		}

		// commgateMap is a Dictionary keyed by int, pushed with PushObject like the lists.
		LuaScriptMgr.PushObject(L, obj.commgateMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardItemPrefab(System.IntPtr L)
	{
		// Setters use the same slot-1 lookup and error messages as the getters, so an error
		// message alone does not tell whether a read or a write failed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardItemPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardItemPrefab on a nil value");
			}
		}

		// The new value is read from slot 3, and slot 2 is not read at all. GetUnityObject is
		// asked for FightRewardItem, and the result is cast to that type before it is stored.
		obj.rewardItemPrefab = (FightRewardItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightRewardItem));
		// An assignment hands nothing back to Lua, so zero results are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardItemGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardItemGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardItemGrid on a nil value");
			}
		}

		// Grid fields are read with GetUnityObject and the UIGrid type, matching how they are
		// declared.
		obj.rewardItemGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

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

		// Button fields are stored as GameObject, so the value passed from Lua must convert to a
		// GameObject.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_reFightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reFightBtn on a nil value");
			}
		}

		obj.reFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nextFightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextFightBtn on a nil value");
			}
		}

		obj.nextFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starList on a nil value");
			}
		}

		// List and dictionary fields are plain .NET objects, not Unity objects, so they are read
		// with GetNetObject instead of GetUnityObject.
		obj.starList = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starEffList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starEffList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starEffList on a nil value");
			}
		}

		// The requested type must match the field's declared element type exactly, here List of
		// UISpriteAnimation.
		obj.starEffList = (System.Collections.Generic.List<UISpriteAnimation>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UISpriteAnimation>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goldLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goldLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goldLabel on a nil value");
			}
		}

		// The three label setters differ only in the target field. Each expects a UILabel at slot
		// 3.
		obj.goldLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_expLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expLabel on a nil value");
			}
		}

		obj.expLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scoreLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
			}
		}

		obj.scoreLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroList on a nil value");
			}
		}

		// heroList is replaced as a whole. The assignment stores whichever List object
		// GetNetObject returns for slot 3.
		obj.heroList = (System.Collections.Generic.List<FightResultHero>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<FightResultHero>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPrefab on a nil value");
			}
		}

		// heroPrefab is read as a FightResultHero, the same element type heroList holds.
		obj.heroPrefab = (FightResultHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightResultHero));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
			}
		}

		obj.heroGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starPanel on a nil value");
			}
		}

		// starPanel is stored as a TweenPosition, so a bare GameObject from Lua will not fit this
		// field.
		obj.starPanel = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nextBtnLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextBtnLab on a nil value");
			}
		}

		// nextBtnLab is a UILabel, read the same way as the other label fields.
		obj.nextBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_btnGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnGrid on a nil value");
			}
		}

		obj.btnGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_worldBossNeedHide(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldBossNeedHide");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldBossNeedHide on a nil value");
			}
		}

		// Array fields use GetArrayObject with GameObject as the element type, the counterpart of
		// PushArray in the getter.
		obj.worldBossNeedHide = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_worldBossNeedMove(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldBossNeedMove");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldBossNeedMove on a nil value");
			}
		}

		// Same array read as worldBossNeedHide. Both array fields are rebuilt from slot 3 on each
		// assignment.
		obj.worldBossNeedMove = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_worldBossNeedShow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldBossNeedShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldBossNeedShow on a nil value");
			}
		}

		// worldBossNeedShow is a single GameObject, so its setter uses GetUnityObject instead of
		// the array reader used by its two siblings.
		obj.worldBossNeedShow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_victoryTexture(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name victoryTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index victoryTexture on a nil value");
			}
		}

		// victoryTexture takes a UITexture component, not a raw Texture like the two picture
		// fields below.
		obj.victoryTexture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_victoryPic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name victoryPic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index victoryPic on a nil value");
			}
		}

		// victoryPic and failurePic are typed UnityEngine.Texture, and GetUnityObject is asked for
		// that type.
		obj.victoryPic = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_failurePic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name failurePic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index failurePic on a nil value");
			}
		}

		obj.failurePic = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_damageNumlab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damageNumlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damageNumlab on a nil value");
			}
		}

		// damageNumlab is another UILabel field.
		obj.damageNumlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_damageBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damageBtn on a nil value");
			}
		}

		// damageBtn is stored as a GameObject like the other button fields.
		obj.damageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_commgateMap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultWin obj = (FightResultWin)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name commgateMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index commgateMap on a nil value");
			}
		}

		// The dictionary is read with GetNetObject and cast to Dictionary of int to GateData,
		// which must match the value pushed from Lua.
		obj.commgateMap = (System.Collections.Generic.Dictionary<int, GateData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GateData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetWinResult(System.IntPtr L)
	{
		// Exactly one argument is accepted: the instance itself, as supplied by Lua's colon-call
		// syntax. Any extra or missing argument fails this check before the method runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches the receiver from slot 1. The class name is passed as text
		// for use when slot 1 does not hold a usable FightResultWin.
		FightResultWin obj = (FightResultWin)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultWin");
		// The C# method returns nothing, so the wrapper reports zero results.
		obj.ResetWinResult();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitWinResult(System.IntPtr L)
	{
		// Same one-argument rule as ResetWinResult. Lua must call it as win:InitWinResult() so
		// that the instance fills slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultWin obj = (FightResultWin)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultWin");
		obj.InitWinResult();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JudgeWorldResultTitle(System.IntPtr L)
	{
		// JudgeWorldResultTitle takes no parameters beyond the receiver, so the count is checked
		// against one.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultWin obj = (FightResultWin)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultWin");
		obj.JudgeWorldResultTitle();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGold(System.IntPtr L)
	{
		// Two arguments: the instance at slot 1 and the gold amount at slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightResultWin obj = (FightResultWin)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultWin");
		// The Lua number is converted with an explicit Int32 cast, which truncates a fractional
		// value toward zero. For example, 12.9 arrives as 12 and -3.7 as -3.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.SetGold(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetExp(System.IntPtr L)
	{
		// SetExp uses the same two-slot layout as SetGold.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightResultWin obj = (FightResultWin)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultWin");
		// The same truncating Int32 conversion as in SetGold applies to the experience amount.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.SetExp(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// Lua passes both operands of == to the __eq metamethod, so exactly two arguments are
		// required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversion turns any value that is not a UnityEngine.Object into null, so
		// operands that are not Unity objects take part in the comparison as null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The == here is Unity's overloaded operator for UnityEngine.Object, which treats a
		// destroyed object as equal to null. So two values that are both null or destroyed after
		// the conversion above compare as true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		// One boolean result is pushed, and Lua uses it as the outcome of ==.
		return 1;
	}
}
