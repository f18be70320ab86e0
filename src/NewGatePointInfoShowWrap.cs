/*
 * Lets Lua scripts use NewGatePointInfoShow objects. Register builds two tables, one of method
 * callbacks and one of field getter/setter pairs, and passes both to LuaScriptMgr.RegisterLib
 * under the name "NewGatePointInfoShow". Each callback is a static function that takes the Lua
 * state pointer. It reads its inputs from the Lua stack by slot number, calls or assigns on the C#
 * instance, and returns how many values it pushed back. Getters read the instance from slot 1 and
 * push one value; setters take the instance from slot 1 and the new value from slot 3 and push
 * nothing. The only state held here is the cached class type; every read and write goes straight
 * to the instance passed in from Lua.
 */
using LuaInterface;

public class NewGatePointInfoShowWrap
{
	/// <summary>
	/// The Type that GetClassType hands to Lua. It is the same type Register passes to RegisterLib,
	/// so scripts that compare or inspect it see the registered class.
	/// </summary>
	private static System.Type classType = typeof(NewGatePointInfoShow);

	/// <summary>
	/// Builds both registration tables and passes them, with this type, to
	/// LuaScriptMgr.RegisterLib. Nothing here reads the Lua stack; L is only forwarded, so the
	/// tables are attached to whichever Lua state the caller supplies.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each LuaMethod pairs the name a script uses with the static callback that runs it. "New"
		// points at a callback that only raises an error. "__eq" installs Lua's equality
		// metamethod, so == between two wrapped values reaches Lua_Eq instead of Lua's default
		// identity test.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitCurrGateShowInfo", InitCurrGateShowInfo),
			new LuaMethod("GetStarNum", GetStarNum),
			new LuaMethod("ChangeSenceFight", ChangeSenceFight),
			new LuaMethod("InifoGatePiont", InifoGatePiont),
			new LuaMethod("SetFrame", SetFrame),
			new LuaMethod("New", _CreateNewGatePointInfoShow),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Holds one entry per exposed instance field, 43 in all, and each entry has both a getter
		// and a setter, so every listed field can be read and assigned from Lua. To expose another
		// field, write a get_ and set_ pair below and add it here; the three names in each entry
		// must agree.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gateWrap", get_gateWrap, set_gateWrap),
			new LuaField("newGateManager", get_newGateManager, set_newGateManager),
			new LuaField("gateNameLab", get_gateNameLab, set_gateNameLab),
			new LuaField("chapterNameLab", get_chapterNameLab, set_chapterNameLab),
			new LuaField("monsterIcon", get_monsterIcon, set_monsterIcon),
			new LuaField("rewardName", get_rewardName, set_rewardName),
			new LuaField("rewardLabel", get_rewardLabel, set_rewardLabel),
			new LuaField("fightBtn", get_fightBtn, set_fightBtn),
			new LuaField("haveTime", get_haveTime, set_haveTime),
			new LuaField("currManualLab", get_currManualLab, set_currManualLab),
			new LuaField("curreCommonGateData", get_curreCommonGateData, set_curreCommonGateData),
			new LuaField("rewardScrollView", get_rewardScrollView, set_rewardScrollView),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("mayRewardPro", get_mayRewardPro, set_mayRewardPro),
			new LuaField("chapterStartNumLab", get_chapterStartNumLab, set_chapterStartNumLab),
			new LuaField("chapterRewardBtn", get_chapterRewardBtn, set_chapterRewardBtn),
			new LuaField("canGetChapterRewTipSpr", get_canGetChapterRewTipSpr, set_canGetChapterRewTipSpr),
			new LuaField("resetButton", get_resetButton, set_resetButton),
			new LuaField("showSweepPanelBtn", get_showSweepPanelBtn, set_showSweepPanelBtn),
			new LuaField("sweepPanel", get_sweepPanel, set_sweepPanel),
			new LuaField("sweepResultPanel", get_sweepResultPanel, set_sweepResultPanel),
			new LuaField("chapterRewardPanel", get_chapterRewardPanel, set_chapterRewardPanel),
			new LuaField("sweepGo", get_sweepGo, set_sweepGo),
			new LuaField("sweepResultGo", get_sweepResultGo, set_sweepResultGo),
			new LuaField("chapterRewardGo", get_chapterRewardGo, set_chapterRewardGo),
			new LuaField("mDataRewardTmp", get_mDataRewardTmp, set_mDataRewardTmp),
			new LuaField("buyMunalBtn", get_buyMunalBtn, set_buyMunalBtn),
			new LuaField("gatePointGrid", get_gatePointGrid, set_gatePointGrid),
			new LuaField("gatePointScrollview", get_gatePointScrollview, set_gatePointScrollview),
			new LuaField("gatePiontPro", get_gatePiontPro, set_gatePiontPro),
			new LuaField("saveGatePiont", get_saveGatePiont, set_saveGatePiont),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("sweepBtnMarkSpr", get_sweepBtnMarkSpr, set_sweepBtnMarkSpr),
			new LuaField("gateQuest", get_gateQuest, set_gateQuest),
			new LuaField("readyBtnEffect", get_readyBtnEffect, set_readyBtnEffect),
			new LuaField("lightObj", get_lightObj, set_lightObj),
			new LuaField("haveVisitor", get_haveVisitor, set_haveVisitor),
			new LuaField("first", get_first, set_first),
			new LuaField("saveGateId", get_saveGateId, set_saveGateId),
			new LuaField("firstGateId", get_firstGateId, set_firstGateId),
			new LuaField("oncickAuto", get_oncickAuto, set_oncickAuto),
			new LuaField("autoFightVipTogg", get_autoFightVipTogg, set_autoFightVipTogg),
			new LuaField("autoFightVipTipLab", get_autoFightVipTipLab, set_autoFightVipTipLab),
		};

		// The string is the name under which regs and fields are registered for scripts. The final
		// argument, typeof(HotFixBridge), is passed through exactly as written.
		LuaScriptMgr.RegisterLib(L, "NewGatePointInfoShow", typeof(NewGatePointInfoShow), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs the "New" entry. Scripts cannot construct instances through this wrapper; any instance
	/// they use has to be handed to them from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNewGatePointInfoShow(System.IntPtr L)
	{
		// luaL_error raises a Lua error with this text, so a script that calls New gets an error
		// instead of an object. The return below is not reached on that path.
		LuaDLL.luaL_error(L, "NewGatePointInfoShow class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the Type object and reports one result, which the Lua caller receives as the
		// return value of GetClassType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for gateWrap and the model for every get_ function in this file. Slot 1 holds the
	/// object being indexed; the field is read from it and pushed, and the function returns 1
	/// because it pushed exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateWrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// Casting null to a class type yields null in C#, so a missing receiver passes this line
		// and is caught by the check below. An object of some other type would make the cast throw
		// instead.
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			// The Lua type of slot 1 only chooses the wording of the error. A table there is
			// reported as a lookup of an unknown member name; any other kind is reported as
			// indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error and does not return normally, so obj.gateWrap
				// below is not evaluated with a null obj on this path.
				LuaDLL.luaL_error(L, "unknown member name gateWrap");
			}
			else
			{
				// Covers every non-table value in slot 1 whose C# object came back null, such as
				// userdata whose object is gone.
				LuaDLL.luaL_error(L, "attempt to index gateWrap on a nil value");
			}
		}

		// The generic argument gives the field's static type, UIWrapContent, to the push. The
		// returned 1 tells Lua that one result is on the stack.
		LuaScriptMgr.Push<UIWrapContent>(L, obj.gateWrap);
		return 1;
	}

	/// <summary>
	/// Getter for newGateManager. It follows the gateWrap steps exactly and pushes the field typed
	/// as NewGateManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newGateManager(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newGateManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newGateManager on a nil value");
			}
		}

		LuaScriptMgr.Push<NewGateManager>(L, obj.newGateManager);
		return 1;
	}

	/// <summary>
	/// Getter for gateNameLab, pushed as a UILabel. Both error strings carry this field's name, so
	/// a failed read in a script names the member it tried to read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateNameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.gateNameLab);
		return 1;
	}

	/// <summary>
	/// Getter for chapterNameLab, another UILabel. It differs from get_gateNameLab only in the
	/// field it reads and the name inside its two error strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterNameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.chapterNameLab);
		return 1;
	}

	/// <summary>
	/// Getter for monsterIcon, the first of the three array-typed fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterIcon on a nil value");
			}
		}

		// PushArray is used instead of Push<T> because this field holds an array. The function
		// still returns 1, so Lua receives the whole array as a single value. set_monsterIcon
		// reads it back with GetArrayObject<GateMonsterIcon>.
		LuaScriptMgr.PushArray(L, obj.monsterIcon);
		return 1;
	}

	/// <summary>
	/// Getter for rewardName, an array field. Its setter reads the elements as UILabel; here the
	/// array is pushed with PushArray, as monsterIcon is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardName on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.rewardName);
		return 1;
	}

	/// <summary>
	/// Getter for rewardLabel, the third array field. The elements are read as UILabel on the
	/// setter side, and the array is pushed whole with PushArray here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardLabel on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.rewardLabel);
		return 1;
	}

	/// <summary>
	/// Getter for fightBtn, pushed as a UnityEngine.GameObject. Most of the button, panel and
	/// effect fields further down use this same GameObject form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.fightBtn);
		return 1;
	}

	/// <summary>
	/// Getter for haveTime, pushed as a UILabel, the same type set_haveTime casts incoming values
	/// to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveTime on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.haveTime);
		return 1;
	}

	/// <summary>
	/// Getter for currManualLab. When a script reads obj.currManualLab, this runs and yields the
	/// UILabel held by the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currManualLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currManualLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currManualLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.currManualLab);
		return 1;
	}

	/// <summary>
	/// Getter for curreCommonGateData, the first field that is not a Unity component. It is typed
	/// GateData, the type its setter converts to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curreCommonGateData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curreCommonGateData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curreCommonGateData on a nil value");
			}
		}

		// PushObject is the untyped push used for the plain .NET fields here. curreCommonGateData,
		// mDataRewardTmp and saveGatePiont are all pushed through it, not through Push<T>.
		LuaScriptMgr.PushObject(L, obj.curreCommonGateData);
		return 1;
	}

	/// <summary>
	/// Getter for rewardScrollView, pushed as a UIScrollView. gatePointScrollview further down is
	/// the only other field of that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardScrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push<UIScrollView>(L, obj.rewardScrollView);
		return 1;
	}

	/// <summary>
	/// Getter for rewardGrid, a UIGrid. The same push form serves gatePointGrid later on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.rewardGrid);
		return 1;
	}

	/// <summary>
	/// Getter for mayRewardPro, pushed as a GameObject. It is the same shape as get_fightBtn, with
	/// a different field and different error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mayRewardPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mayRewardPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mayRewardPro on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.mayRewardPro);
		return 1;
	}

	/// <summary>
	/// Getter for chapterStartNumLab, pushed as a UILabel after the usual receiver check on slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterStartNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterStartNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterStartNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.chapterStartNumLab);
		return 1;
	}

	/// <summary>
	/// Getter for chapterRewardBtn, pushed as a GameObject and returning one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterRewardBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterRewardBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.chapterRewardBtn);
		return 1;
	}

	/// <summary>
	/// Getter for canGetChapterRewTipSpr, the only field exposed as a UISprite;
	/// set_canGetChapterRewTipSpr casts to the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canGetChapterRewTipSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canGetChapterRewTipSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canGetChapterRewTipSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.canGetChapterRewTipSpr);
		return 1;
	}

	/// <summary>
	/// Getter for resetButton, a GameObject. Both error strings name resetButton so that a failure
	/// can be traced to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetButton(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetButton on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.resetButton);
		return 1;
	}

	/// <summary>
	/// Getter for showSweepPanelBtn, pushed as a GameObject. Reading it has no side effect on the
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showSweepPanelBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showSweepPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showSweepPanelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.showSweepPanelBtn);
		return 1;
	}

	/// <summary>
	/// Getter for sweepPanel, another GameObject read straight from the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepPanel on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sweepPanel);
		return 1;
	}

	/// <summary>
	/// Getter for sweepResultPanel, pushed as a GameObject after the receiver in slot 1 is checked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepResultPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepResultPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepResultPanel on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sweepResultPanel);
		return 1;
	}

	/// <summary>
	/// Getter for chapterRewardPanel, a GameObject, in the same form as get_sweepPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterRewardPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterRewardPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterRewardPanel on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.chapterRewardPanel);
		return 1;
	}

	/// <summary>
	/// Getter for sweepGo, pushed as a GameObject. It is a separate field from sweepPanel, with its
	/// own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepGo(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepGo on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sweepGo);
		return 1;
	}

	/// <summary>
	/// Getter for sweepResultGo, a GameObject and a separate field from sweepResultPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepResultGo(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepResultGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepResultGo on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sweepResultGo);
		return 1;
	}

	/// <summary>
	/// Getter for chapterRewardGo, a GameObject and a separate field from chapterRewardPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterRewardGo(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterRewardGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterRewardGo on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.chapterRewardGo);
		return 1;
	}

	/// <summary>
	/// Getter for mDataRewardTmp, a List&lt;RewardIconInfo&gt; according to its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDataRewardTmp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDataRewardTmp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDataRewardTmp on a nil value");
			}
		}

		// The list goes out through PushObject, like the other non-component fields, so Lua
		// receives the list object itself and not an array conversion.
		LuaScriptMgr.PushObject(L, obj.mDataRewardTmp);
		return 1;
	}

	/// <summary>
	/// Getter for buyMunalBtn, pushed as a GameObject; the name is used exactly as spelled in the
	/// field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyMunalBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyMunalBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyMunalBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.buyMunalBtn);
		return 1;
	}

	/// <summary>
	/// Getter for gatePointGrid, the second UIGrid field, pushed the same way as rewardGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePointGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.gatePointGrid);
		return 1;
	}

	/// <summary>
	/// Getter for gatePointScrollview, pushed as a UIScrollView like rewardScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePointScrollview(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointScrollview");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointScrollview on a nil value");
			}
		}

		LuaScriptMgr.Push<UIScrollView>(L, obj.gatePointScrollview);
		return 1;
	}

	/// <summary>
	/// Getter for gatePiontPro, a GameObject; the name matches the field table entry exactly,
	/// spelling included.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePiontPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontPro on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.gatePiontPro);
		return 1;
	}

	/// <summary>
	/// Getter for saveGatePiont, a List&lt;NewGatePiontInfo&gt;, pushed as a plain object with
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saveGatePiont(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveGatePiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveGatePiont on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.saveGatePiont);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn, a GameObject pushed after the usual receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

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

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for sweepBtnMarkSpr. Despite the suffix it is pushed as a GameObject, not a UISprite,
	/// and set_sweepBtnMarkSpr also casts to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepBtnMarkSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepBtnMarkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepBtnMarkSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sweepBtnMarkSpr);
		return 1;
	}

	/// <summary>
	/// Getter for gateQuest, the first bool field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateQuest(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateQuest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateQuest on a nil value");
			}
		}

		// The non-generic Push overload is picked by the field's static type, so this bool reaches
		// Lua as a boolean; set_gateQuest reads it back with GetBoolean.
		LuaScriptMgr.Push(L, obj.gateQuest);
		return 1;
	}

	/// <summary>
	/// Getter for readyBtnEffect, pushed as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readyBtnEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readyBtnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readyBtnEffect on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.readyBtnEffect);
		return 1;
	}

	/// <summary>
	/// Getter for lightObj, a GameObject pushed in the same form as readyBtnEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.lightObj);
		return 1;
	}

	/// <summary>
	/// Getter for haveVisitor, a bool pushed through the non-generic overload, as gateQuest is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveVisitor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveVisitor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haveVisitor);
		return 1;
	}

	/// <summary>
	/// Getter for first, the third bool field. The name is used as written and is unrelated to the
	/// firstGateId field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_first(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.first);
		return 1;
	}

	/// <summary>
	/// Getter for saveGateId, an int field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saveGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveGateId on a nil value");
			}
		}

		// The int reaches Lua as a number. Values round-trip unchanged as long as scripts write
		// whole numbers, because set_saveGateId truncates on the way back.
		LuaScriptMgr.Push(L, obj.saveGateId);
		return 1;
	}

	/// <summary>
	/// Getter for firstGateId, the other int field, pushed as a Lua number like saveGateId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_firstGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name firstGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index firstGateId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.firstGateId);
		return 1;
	}

	/// <summary>
	/// Getter for oncickAuto, pushed as a GameObject under the name spelled exactly as in the field
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oncickAuto(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oncickAuto");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oncickAuto on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.oncickAuto);
		return 1;
	}

	/// <summary>
	/// Getter for autoFightVipTogg, the only UIToggle field; its setter casts incoming values to
	/// UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoFightVipTogg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoFightVipTogg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoFightVipTogg on a nil value");
			}
		}

		LuaScriptMgr.Push<UIToggle>(L, obj.autoFightVipTogg);
		return 1;
	}

	/// <summary>
	/// Getter for autoFightVipTipLab, the last getter, pushed as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoFightVipTipLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoFightVipTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoFightVipTipLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.autoFightVipTipLab);
		return 1;
	}

	/// <summary>
	/// Setter for gateWrap and the model for every set_ function. Slot 1 is the instance, slot 2 is
	/// not read, and slot 3 holds the value being assigned. It returns 0 because an assignment
	/// pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateWrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		// The same receiver check as in the getters runs before the write, so assigning on a
		// missing instance fails with this field's name in the message and never reaches obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateWrap on a nil value");
			}
		}

		// GetUnityObject is given the target type so the value in slot 3 can be converted to it;
		// the result is cast to UIWrapContent and stored directly. Nothing else on the instance is
		// told that the field changed.
		obj.gateWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// Setter for newGateManager. It converts slot 3 to a NewGateManager and assigns it with no
	/// further work.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newGateManager(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newGateManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newGateManager on a nil value");
			}
		}

		obj.newGateManager = (NewGateManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(NewGateManager));
		return 0;
	}

	/// <summary>
	/// Setter for gateNameLab. It takes slot 3 as a UILabel, the type get_gateNameLab pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateNameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateNameLab on a nil value");
			}
		}

		obj.gateNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for chapterNameLab, a UILabel conversion from slot 3, in the same form as
	/// set_gateNameLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterNameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterNameLab on a nil value");
			}
		}

		obj.chapterNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for monsterIcon, the first array setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterIcon on a nil value");
			}
		}

		// GetArrayObject<GateMonsterIcon> converts slot 3 into a typed array, and that array
		// replaces the field entirely; no elements are merged into the old array.
		obj.monsterIcon = LuaScriptMgr.GetArrayObject<GateMonsterIcon>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for rewardName. It reads slot 3 as an array of UILabel and replaces the whole field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardName on a nil value");
			}
		}

		obj.rewardName = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for rewardLabel, an array of UILabel, and the last of the three array setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardLabel on a nil value");
			}
		}

		obj.rewardLabel = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for fightBtn. Slot 3 is converted as a UnityEngine.GameObject, the pattern all the
	/// GameObject fields below follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}

		obj.fightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for haveTime, which takes slot 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveTime on a nil value");
			}
		}

		obj.haveTime = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for currManualLab, a UILabel assignment from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currManualLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currManualLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currManualLab on a nil value");
			}
		}

		obj.currManualLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for curreCommonGateData, the first non-component setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curreCommonGateData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curreCommonGateData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curreCommonGateData on a nil value");
			}
		}

		// GetNetObject is the conversion for plain .NET objects, where GetUnityObject is used for
		// components. The result is cast to GateData and stored as given.
		obj.curreCommonGateData = (GateData)LuaScriptMgr.GetNetObject(L, 3, typeof(GateData));
		return 0;
	}

	/// <summary>
	/// Setter for rewardScrollView. It converts slot 3 to a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardScrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardScrollView on a nil value");
			}
		}

		obj.rewardScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Setter for rewardGrid. It converts slot 3 to a UIGrid and stores it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		obj.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for mayRewardPro, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mayRewardPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mayRewardPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mayRewardPro on a nil value");
			}
		}

		obj.mayRewardPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for chapterStartNumLab, which takes slot 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterStartNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterStartNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterStartNumLab on a nil value");
			}
		}

		obj.chapterStartNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for chapterRewardBtn, a GameObject assignment from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterRewardBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterRewardBtn on a nil value");
			}
		}

		obj.chapterRewardBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for canGetChapterRewTipSpr, the only setter that converts to UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canGetChapterRewTipSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canGetChapterRewTipSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canGetChapterRewTipSpr on a nil value");
			}
		}

		obj.canGetChapterRewTipSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for resetButton, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetButton(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetButton on a nil value");
			}
		}

		obj.resetButton = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for showSweepPanelBtn, converted as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showSweepPanelBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showSweepPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showSweepPanelBtn on a nil value");
			}
		}

		obj.showSweepPanelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for sweepPanel, converted as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepPanel on a nil value");
			}
		}

		obj.sweepPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for sweepResultPanel. It stores a GameObject read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepResultPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepResultPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepResultPanel on a nil value");
			}
		}

		obj.sweepResultPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for chapterRewardPanel, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterRewardPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterRewardPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterRewardPanel on a nil value");
			}
		}

		obj.chapterRewardPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for sweepGo. It writes only sweepGo and leaves sweepPanel untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepGo(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepGo on a nil value");
			}
		}

		obj.sweepGo = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for sweepResultGo. It writes only this field and leaves sweepResultPanel untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepResultGo(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepResultGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepResultGo on a nil value");
			}
		}

		obj.sweepResultGo = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for chapterRewardGo, a GameObject assignment independent of chapterRewardPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterRewardGo(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterRewardGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterRewardGo on a nil value");
			}
		}

		obj.chapterRewardGo = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for mDataRewardTmp, a list field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDataRewardTmp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDataRewardTmp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDataRewardTmp on a nil value");
			}
		}

		// The list arrives through GetNetObject as a List<RewardIconInfo> and is stored as that
		// reference; no elements are copied into the existing list here.
		obj.mDataRewardTmp = (System.Collections.Generic.List<RewardIconInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardIconInfo>));
		return 0;
	}

	/// <summary>
	/// Setter for buyMunalBtn, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyMunalBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyMunalBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyMunalBtn on a nil value");
			}
		}

		obj.buyMunalBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for gatePointGrid. It converts slot 3 to a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePointGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointGrid on a nil value");
			}
		}

		obj.gatePointGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for gatePointScrollview. It converts slot 3 to a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePointScrollview(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointScrollview");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointScrollview on a nil value");
			}
		}

		obj.gatePointScrollview = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Setter for gatePiontPro, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePiontPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontPro on a nil value");
			}
		}

		obj.gatePiontPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for saveGatePiont. It reads a List&lt;NewGatePiontInfo&gt; through GetNetObject and
	/// assigns that reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveGatePiont(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveGatePiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveGatePiont on a nil value");
			}
		}

		obj.saveGatePiont = (System.Collections.Generic.List<NewGatePiontInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<NewGatePiontInfo>));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtn, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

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
	/// Setter for sweepBtnMarkSpr, cast to GameObject to match its getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepBtnMarkSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepBtnMarkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepBtnMarkSpr on a nil value");
			}
		}

		obj.sweepBtnMarkSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for gateQuest, the first bool setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateQuest(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateQuest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateQuest on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a bool, the counterpart of the bool push in get_gateQuest.
		obj.gateQuest = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for readyBtnEffect, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readyBtnEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readyBtnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readyBtnEffect on a nil value");
			}
		}

		obj.readyBtnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for lightObj, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightObj on a nil value");
			}
		}

		obj.lightObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for haveVisitor, read with GetBoolean like gateQuest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveVisitor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveVisitor on a nil value");
			}
		}

		obj.haveVisitor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for first, the third bool setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_first(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first on a nil value");
			}
		}

		obj.first = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for saveGateId, an int field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveGateId on a nil value");
			}
		}

		// The (int) cast truncates toward zero: 7 stays 7, 7.9 becomes 7 and -2.5 becomes -2.
		// Scripts need to pass whole numbers, because a fractional id is cut without any error.
		obj.saveGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for firstGateId. The number is truncated to int the same way as in set_saveGateId, so
	/// 12.99 is stored as 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_firstGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name firstGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index firstGateId on a nil value");
			}
		}

		obj.firstGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for oncickAuto, a GameObject assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oncickAuto(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oncickAuto");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oncickAuto on a nil value");
			}
		}

		obj.oncickAuto = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for autoFightVipTogg, converted to UIToggle, the only toggle field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoFightVipTogg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoFightVipTogg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoFightVipTogg on a nil value");
			}
		}

		obj.autoFightVipTogg = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Setter for autoFightVipTipLab, the last setter, a UILabel assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoFightVipTipLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoFightVipTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoFightVipTipLab on a nil value");
			}
		}

		obj.autoFightVipTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Called from Lua as obj:InitCurrGateShowInfo(gateData, pointInfo). CheckArgsCount(L, 3)
	/// counts the receiver as well, so the script passes two values after the colon-call self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitCurrGateShowInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf fetches the receiver from slot 1 and is given the class name string
		// along with it.
		NewGatePointInfoShow obj = (NewGatePointInfoShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGatePointInfoShow");
		// The two arguments are converted by kind: GateData as a plain .NET object through
		// GetNetObject, and NewGatePiontInfo as a Unity object through GetUnityObject.
		GateData arg0 = (GateData)LuaScriptMgr.GetNetObject(L, 2, typeof(GateData));
		NewGatePiontInfo arg1 = (NewGatePiontInfo)LuaScriptMgr.GetUnityObject(L, 3, typeof(NewGatePiontInfo));
		obj.InitCurrGateShowInfo(arg0, arg1);
		// Returns 0, so a Lua caller receives nothing back from this call.
		return 0;
	}

	/// <summary>
	/// Expects two stack slots, the receiver and one number. The number is truncated to int, so
	/// obj:GetStarNum(3.6) passes 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStarNum(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGatePointInfoShow");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The wrapper returns 0, so obj:GetStarNum(n) yields no value on the Lua side.
		obj.GetStarNum(arg0);
		return 0;
	}

	/// <summary>
	/// Checks for a single stack slot, the receiver alone, then calls ChangeSenceFight with no
	/// arguments and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSenceFight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGatePointInfoShow");
		obj.ChangeSenceFight();
		return 0;
	}

	/// <summary>
	/// Expects six stack slots: the receiver plus five arguments, read in order as
	/// List&lt;CommonGatePro&gt;, int, bool, float and bool. For example, obj:InifoGatePiont(list,
	/// 4.8, true, 0.25, false) delivers list, 4, true, 0.25f and false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InifoGatePiont(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGatePointInfoShow");
		System.Collections.Generic.List<CommonGatePro> arg0 = (System.Collections.Generic.List<CommonGatePro>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<CommonGatePro>));
		// Slot 3 is truncated toward zero like the other int conversions, so 4.8 arrives as 4.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// Narrowing to float keeps about seven significant digits; 0.25 is exact, while 0.1
		// arrives as the nearest float, about 0.1000000015.
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
		obj.InifoGatePiont(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	/// <summary>
	/// Checks for the receiver alone, calls SetFrame with no arguments and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFrame(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NewGatePointInfoShow obj = (NewGatePointInfoShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGatePointInfoShow");
		obj.SetFrame();
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both slots are cast with as, so any value that is not a
	/// UnityEngine.Object becomes null before the comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// With both operands typed as UnityEngine.Object, Unity's overloaded == applies: two
		// references to the same object give true, and a destroyed object compares equal to null.
		// Two non-Unity values both become null and so compare true.
		bool o = obj1 == obj2;
		// Pushes the bool and returns 1, so Lua's == expression receives this result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
