/*
 * Exposes PracticeTowerManger to Lua. Register builds a table of callable functions and a table of
 * named fields, where each field pairs a getter with a setter, and hands both to
 * LuaScriptMgr.RegisterLib under the name PracticeTowerManger. Every callback is a static function
 * that reads its arguments from the Lua stack passed as L and returns how many results it pushed.
 * All field getters and setters follow one pattern: resolve slot 1 to the managed instance, raise
 * a Lua error worded by that slot's Lua type when it resolves to null, and only then push the
 * field or overwrite it from slot 3. Scripts cannot construct instances; they work on existing
 * ones, call SecondInit on them and compare them with ==.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class PracticeTowerMangerWrap
{
	/// <summary>
	/// Must run on a Lua state before any script uses PracticeTowerManger. The strings in both
	/// arrays are the names scripts see, so renaming one changes only the script-facing name, while
	/// the C# member it reaches stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable functions. New is routed to _CreatePracticeTowerManger, which refuses
		// construction, and __eq, the Lua metamethod behind ==, is routed to Lua_Eq.
		LuaMethod[] reg = new LuaMethod[] {
			new LuaMethod("SecondInit", SecondInit),
			new LuaMethod("New", _CreatePracticeTowerManger),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
        };

		// Thirty-six fields, each a name plus its getter and setter. A C# member becomes readable
		// or writable from Lua only once a pair exists below and is listed here. Pairing a name
		// with another field's functions would silently read or write that other field.
		LuaField[] fields = new LuaField[] {
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("rankingBtn", get_rankingBtn, set_rankingBtn),
			new LuaField("exchangeBtn", get_exchangeBtn, set_exchangeBtn),
			new LuaField("ruleBtn", get_ruleBtn, set_ruleBtn),
			new LuaField("fightLayerLab", get_fightLayerLab, set_fightLayerLab),
			new LuaField("resetTimeLabel", get_resetTimeLabel, set_resetTimeLabel),
			new LuaField("fightLimitTimeLab", get_fightLimitTimeLab, set_fightLimitTimeLab),
			new LuaField("highLayerLab", get_highLayerLab, set_highLayerLab),
			new LuaField("resetFightTimeBtn", get_resetFightTimeBtn, set_resetFightTimeBtn),
			new LuaField("resetEffect", get_resetEffect, set_resetEffect),
			new LuaField("resetBtnMask", get_resetBtnMask, set_resetBtnMask),
			new LuaField("sweepBtn", get_sweepBtn, set_sweepBtn),
			new LuaField("startFightBtn", get_startFightBtn, set_startFightBtn),
			new LuaField("startFightLab", get_startFightLab, set_startFightLab),
			new LuaField("startFightBtnMask", get_startFightBtnMask, set_startFightBtnMask),
			new LuaField("startEffect", get_startEffect, set_startEffect),
			new LuaField("stopSweepBtn", get_stopSweepBtn, set_stopSweepBtn),
			new LuaField("finishImmed", get_finishImmed, set_finishImmed),
			new LuaField("finishVipTipLab", get_finishVipTipLab, set_finishVipTipLab),
			new LuaField("tipContain", get_tipContain, set_tipContain),
			new LuaField("monsterGrid", get_monsterGrid, set_monsterGrid),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("monsterPro", get_monsterPro, set_monsterPro),
			new LuaField("rewardPro", get_rewardPro, set_rewardPro),
			new LuaField("rulePanel", get_rulePanel, set_rulePanel),
			new LuaField("onclickGetReward", get_onclickGetReward, set_onclickGetReward),
			new LuaField("onclickGetRewardEffect", get_onclickGetRewardEffect, set_onclickGetRewardEffect),
			new LuaField("onclickBtnMask", get_onclickBtnMask, set_onclickBtnMask),
			new LuaField("floorPro", get_floorPro, set_floorPro),
			new LuaField("floorWrap", get_floorWrap, set_floorWrap),
			new LuaField("scrollView", get_scrollView, set_scrollView),
			new LuaField("mTowerDataTmp", get_mTowerDataTmp, set_mTowerDataTmp),
			new LuaField("mMailList", get_mMailList, set_mMailList),
			new LuaField("cout", get_cout, set_cout),
			new LuaField("spineContain", get_spineContain, set_spineContain),
			new LuaField("spineTex", get_spineTex, set_spineTex),
		};

		// Binds the methods and fields under the name PracticeTowerManger, with the C# type as
		// target. The final argument passes the type of HotFixBridge, and RegisterLib decides how
		// it is used.
		LuaScriptMgr.RegisterLib(L, "PracticeTowerManger", typeof(PracticeTowerManger), reg, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Held once and returned by GetClassType, so every call pushes the same Type instance.
	/// </summary>
	static Type classType = typeof(PracticeTowerManger);

	/// <summary>
	/// MonoPInvokeCallback marks a static method as a native callback, which ahead-of-time compiled
	/// Mono builds need before Lua can call it through a function pointer. Any new exported
	/// function here needs it as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePracticeTowerManger(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return here, so any script call to
		// PracticeTowerManger.New fails with this message. Scripts can only work with instances
		// that are handed to them from C#.
		LuaDLL.luaL_error(L, "PracticeTowerManger class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns one result, the Type of PracticeTowerManger cached in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads closeBtn for Lua. Every getter below follows these steps: resolve slot 1 to the
	/// instance, raise a Lua error when it resolves to null, and otherwise push the field and
	/// report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject maps it back to the managed object,
		// and the cast requires that object to be a PracticeTowerManger or null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		// Null means there is no instance to read. The Lua type of slot 1 picks the wording: a
		// plain table gets the unknown-member message, and any other type, nil included, gets the
		// nil-value message.
		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Reached only with a non-null v, since luaL_error does not return. Push chooses its
		// overload from the static type of the field, which set_closeBtn shows is a GameObject.
		LuaScriptMgr.Push(L, v.closeBtn);
		return 1;
	}

	/// <summary>
	/// rankingBtn is a GameObject. The getter and set_rankingBtn use the same two error texts, so
	/// an error message alone does not tell whether a read or a write failed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankingBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.rankingBtn);
		return 1;
	}

	/// <summary>
	/// Each read pushes the field's current value, so a GameObject assigned through set_exchangeBtn
	/// is what Lua gets back here on the next read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exchangeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exchangeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exchangeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.exchangeBtn);
		return 1;
	}

	/// <summary>
	/// ruleBtn, a GameObject. A Lua table in slot 1 is reported as an unknown member rather than a
	/// nil index whenever GetLuaObject returns null for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.ruleBtn);
		return 1;
	}

	/// <summary>
	/// fightLayerLab holds a UILabel, so Lua receives the label component itself; set_fightLayerLab
	/// accepts only that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightLayerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLayerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLayerLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.fightLayerLab);
		return 1;
	}

	/// <summary>
	/// Reads resetTimeLabel, a UILabel. The Lua key matches the C# spelling exactly, Label ending
	/// included, unlike the Lab ending used by the other label fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetTimeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.resetTimeLabel);
		return 1;
	}

	/// <summary>
	/// fightLimitTimeLab, a UILabel. Nothing beyond slot 1 is read, so extra values on the stack do
	/// not affect the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightLimitTimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLimitTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLimitTimeLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.fightLimitTimeLab);
		return 1;
	}

	/// <summary>
	/// highLayerLab, a UILabel, pushed unchanged with one result reported.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_highLayerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name highLayerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index highLayerLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.highLayerLab);
		return 1;
	}

	/// <summary>
	/// resetFightTimeBtn, a GameObject. If the field was never assigned, Lua receives whatever Push
	/// produces for an empty GameObject reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetFightTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetFightTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetFightTimeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.resetFightTimeBtn);
		return 1;
	}

	/// <summary>
	/// resetEffect, a GameObject. Reading it only fetches the field and has no side effect on the
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.resetEffect);
		return 1;
	}

	/// <summary>
	/// resetBtnMask, a GameObject. The instance check looks only at slot 1 and never reads slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetBtnMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetBtnMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetBtnMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.resetBtnMask);
		return 1;
	}

	/// <summary>
	/// sweepBtn, a GameObject. The result count of 1 tells Lua that exactly one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.sweepBtn);
		return 1;
	}

	/// <summary>
	/// startFightBtn, a GameObject. Its neighbours startFightLab and startFightBtnMask have their
	/// own pairs, and each name reaches only its own field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.startFightBtn);
		return 1;
	}

	/// <summary>
	/// startFightLab, a UILabel, unlike startFightBtn beside it, which is a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startFightLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.startFightLab);
		return 1;
	}

	/// <summary>
	/// startFightBtnMask, a GameObject, pushed through the same Push call as the button fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startFightBtnMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightBtnMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightBtnMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.startFightBtnMask);
		return 1;
	}

	/// <summary>
	/// startEffect, a GameObject. Both error texts name startEffect, so a failing script line can
	/// be traced to this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.startEffect);
		return 1;
	}

	/// <summary>
	/// stopSweepBtn, a GameObject. The value is taken fresh from the instance on each call; the
	/// only static state in this class is classType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stopSweepBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stopSweepBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stopSweepBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.stopSweepBtn);
		return 1;
	}

	/// <summary>
	/// finishImmed, a GameObject, as the cast in set_finishImmed fixes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_finishImmed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name finishImmed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index finishImmed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.finishImmed);
		return 1;
	}

	/// <summary>
	/// finishVipTipLab, a UILabel. Label fields and GameObject fields differ only in the type their
	/// setters demand; apart from the field name, their getters are identical.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_finishVipTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name finishVipTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index finishVipTipLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.finishVipTipLab);
		return 1;
	}

	/// <summary>
	/// tipContain, a GameObject, pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipContain on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.tipContain);
		return 1;
	}

	/// <summary>
	/// monsterGrid holds a UIGrid; set_monsterGrid converts its value with UIGrid as the required
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.monsterGrid);
		return 1;
	}

	/// <summary>
	/// rewardGrid, the second UIGrid field, read exactly like monsterGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.rewardGrid);
		return 1;
	}

	/// <summary>
	/// monsterPro, a GameObject, pushed by the Push overload chosen for its GameObject type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterPro on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.monsterPro);
		return 1;
	}

	/// <summary>
	/// rewardPro, a GameObject. It has its own getter and setter, separate from rewardGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardPro on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.rewardPro);
		return 1;
	}

	/// <summary>
	/// rulePanel, a GameObject separate from ruleBtn; each has its own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rulePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rulePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rulePanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.rulePanel);
		return 1;
	}

	/// <summary>
	/// onclickGetReward holds a GameObject, not a callback. Lua gets the object, and assigning to
	/// the field replaces the object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onclickGetReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickGetReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickGetReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.onclickGetReward);
		return 1;
	}

	/// <summary>
	/// onclickGetRewardEffect, a GameObject. Its long key must be spelled exactly as listed in
	/// Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onclickGetRewardEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickGetRewardEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickGetRewardEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.onclickGetRewardEffect);
		return 1;
	}

	/// <summary>
	/// onclickBtnMask, the third of the onclick fields; all three are GameObjects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onclickBtnMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickBtnMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickBtnMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.onclickBtnMask);
		return 1;
	}

	/// <summary>
	/// floorPro, a GameObject, separate from floorWrap, which is a UIWrapContent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_floorPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floorPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floorPro on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.floorPro);
		return 1;
	}

	/// <summary>
	/// floorWrap holds a UIWrapContent, so scripts receive the component reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_floorWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floorWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floorWrap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.floorWrap);
		return 1;
	}

	/// <summary>
	/// scrollView holds a UIScrollView, the only field of that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.scrollView);
		return 1;
	}

	/// <summary>
	/// mTowerDataTmp is a List of GameObject. It is pushed with PushObject rather than the typed
	/// Push used for the component fields, so the list reaches Lua as a general .NET object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTowerDataTmp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTowerDataTmp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTowerDataTmp on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, v.mTowerDataTmp);
		return 1;
	}

	/// <summary>
	/// mMailList is a List of PracticeTowerLayer, as its setter shows, and is pushed with
	/// PushObject like mTowerDataTmp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, v.mMailList);
		return 1;
	}

	/// <summary>
	/// cout is an int, the only numeric field, and is pushed through the Push overload for its int
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cout(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cout");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cout on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.cout);
		return 1;
	}

	/// <summary>
	/// spineContain, a GameObject, the first of the two spine fields in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spineContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineContain on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.spineContain);
		return 1;
	}

	/// <summary>
	/// spineTex, a GameObject according to its setter; this is the final getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spineTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.spineTex);
		return 1;
	}

	/// <summary>
	/// Writes closeBtn from Lua. Every setter below repeats this guard, then converts slot 3 to the
	/// field's declared type and reports zero results, since nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		// A null target cannot be written to. The error texts match get_closeBtn word for word.
		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Slot 3 carries the assigned value; slot 1 is the instance and slot 2 is left unread,
		// matching the order in which Lua passes object, key and value to an assignment handler.
		// GetUnityObject converts it with GameObject as the required type before the cast.
		v.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Zero results, because an assignment returns nothing to Lua.
		return 0;
	}

	/// <summary>
	/// rankingBtn takes a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankingBtn on a nil value");
			}
		}

		v.rankingBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// exchangeBtn is replaced by whatever GameObject slot 3 converts to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exchangeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exchangeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exchangeBtn on a nil value");
			}
		}

		v.exchangeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// ruleBtn takes a GameObject. typeof(GameObject) is passed so the value in slot 3 is converted
	/// against that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		v.ruleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// fightLayerLab takes a UILabel. GetUnityObject is asked for typeof(UILabel), so a value of
	/// another Unity type does not match the requested type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightLayerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLayerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLayerLab on a nil value");
			}
		}

		v.fightLayerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// resetTimeLabel takes a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetTimeLabel on a nil value");
			}
		}

		v.resetTimeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// fightLimitTimeLab takes a UILabel; the cast after GetUnityObject matches the type passed to
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightLimitTimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLimitTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLimitTimeLab on a nil value");
			}
		}

		v.fightLimitTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// highLayerLab takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_highLayerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name highLayerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index highLayerLab on a nil value");
			}
		}

		v.highLayerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// resetFightTimeBtn takes a GameObject, with the Lua key and the C# member sharing the exact
	/// spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetFightTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetFightTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetFightTimeBtn on a nil value");
			}
		}

		v.resetFightTimeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// resetEffect takes a GameObject. The instance must resolve first, so writing to a nil value
	/// fails before slot 3 is examined.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetEffect on a nil value");
			}
		}

		v.resetEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// resetBtnMask takes a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetBtnMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetBtnMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetBtnMask on a nil value");
			}
		}

		v.resetBtnMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// sweepBtn takes a GameObject, independent of stopSweepBtn, which has its own setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepBtn on a nil value");
			}
		}

		v.sweepBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// startFightBtn takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightBtn on a nil value");
			}
		}

		v.startFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// startFightLab takes a UILabel, not a GameObject like its startFight neighbours.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startFightLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightLab on a nil value");
			}
		}

		v.startFightLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// startFightBtnMask takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startFightBtnMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightBtnMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightBtnMask on a nil value");
			}
		}

		v.startFightBtnMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// startEffect takes a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startEffect on a nil value");
			}
		}

		v.startEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// stopSweepBtn takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stopSweepBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stopSweepBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stopSweepBtn on a nil value");
			}
		}

		v.stopSweepBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// finishImmed takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_finishImmed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name finishImmed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index finishImmed on a nil value");
			}
		}

		v.finishImmed = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// finishVipTipLab takes a UILabel, the last label field in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_finishVipTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name finishVipTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index finishVipTipLab on a nil value");
			}
		}

		v.finishVipTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// tipContain takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipContain on a nil value");
			}
		}

		v.tipContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// monsterGrid takes a UIGrid, converted with typeof(UIGrid) and cast to match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterGrid on a nil value");
			}
		}

		v.monsterGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// rewardGrid takes a UIGrid, just like monsterGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		v.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// monsterPro takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterPro on a nil value");
			}
		}

		v.monsterPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// rewardPro takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardPro on a nil value");
			}
		}

		v.rewardPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// rulePanel takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rulePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rulePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rulePanel on a nil value");
			}
		}

		v.rulePanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// onclickGetReward takes a GameObject; a Lua function in slot 3 is not what this conversion
	/// asks for.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onclickGetReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickGetReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickGetReward on a nil value");
			}
		}

		v.onclickGetReward = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// onclickGetRewardEffect takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onclickGetRewardEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickGetRewardEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickGetRewardEffect on a nil value");
			}
		}

		v.onclickGetRewardEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// onclickBtnMask takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onclickBtnMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickBtnMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickBtnMask on a nil value");
			}
		}

		v.onclickBtnMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// floorPro takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_floorPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floorPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floorPro on a nil value");
			}
		}

		v.floorPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// floorWrap takes a UIWrapContent component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_floorWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floorWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floorWrap on a nil value");
			}
		}

		v.floorWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// scrollView takes a UIScrollView component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		v.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// mTowerDataTmp takes a List of GameObject. Lists are not Unity objects, so GetNetObject is
	/// used instead of GetUnityObject, with the closed generic List type as the requested type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTowerDataTmp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTowerDataTmp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTowerDataTmp on a nil value");
			}
		}

		v.mTowerDataTmp = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	/// <summary>
	/// mMailList takes a List of PracticeTowerLayer through GetNetObject, with the element type
	/// part of the requested type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailList on a nil value");
			}
		}

		v.mMailList = (System.Collections.Generic.List<PracticeTowerLayer>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PracticeTowerLayer>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cout(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cout");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cout on a nil value");
			}
		}

		// Lua numbers arrive as doubles, and the int cast truncates toward zero: 3.9 stores 3 and
		// -3.9 stores -3.
		v.cout = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// spineContain takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spineContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineContain on a nil value");
			}
		}

		v.spineContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// spineTex takes a GameObject; this is the last of the field setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spineTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerManger v = (PracticeTowerManger)o;

		if (v == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineTex on a nil value");
			}
		}

		v.spineTex = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Calls SecondInit on an instance with one integer. Lua must pass exactly two values, the
	/// instance and the number, which script method-call syntax supplies as self and the argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SecondInit(IntPtr L)
	{
		// Any argument count other than two raises an error before the instance is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Resolves slot 1 as the receiving PracticeTowerManger, passing the class name as the
		// expected type name.
		PracticeTowerManger obj = (PracticeTowerManger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PracticeTowerManger");
		// The number is truncated by the int cast, so both 5.0 and 5.7 pass 5.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SecondInit(arg0);
		// SecondInit returns nothing to Lua, hence zero results.
		return 0;
	}
    
	/// <summary>
	/// Backs the == operator for wrapped values and requires exactly two operands.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast gives null for anything that is not a UnityEngine.Object, instead of
		// throwing.
		UnityEngine.Object obj1= LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2= LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This is UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null. A destroyed instance compared with a non-Unity value therefore gives
		// true, and two live references give true only when they refer to the same object.
		bool o = obj1 == obj2;
		// Pushes the boolean as the single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
