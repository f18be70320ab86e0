/*
 * Exposes WorldBossManager to Lua through the LuaInterface binding. Register builds a table of
 * four callable methods and forty-two named fields and hands both to LuaScriptMgr.RegisterLib
 * under the Lua name WorldBossManager. Every field has a getter and a setter callback. The forty
 * instance-field callbacks first look for a WorldBossManager receiver at stack index 1 and raise a
 * Lua error naming the field when none is found; the getters then push one value, and the setters
 * store the value found at stack index 3. isShowHint and isFirstOpen are static, so their
 * callbacks skip the receiver entirely. Register must run against a Lua state before any script
 * uses these members, because the callbacks are reachable only through the tables it registers.
 */
using System;
using LuaInterface;

public class WorldBossManagerWrap
{
	/// <summary>
	/// Cached System.Type for WorldBossManager; GetClassType pushes this same Type object on every
	/// call instead of evaluating typeof again.
	/// </summary>
	private static Type classType = typeof(WorldBossManager);

	/// <summary>
	/// Call once per Lua state, passing that state's pointer. It only builds the two descriptor
	/// arrays and passes them on, so all wiring of the callbacks below into Lua happens inside
	/// RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Script-callable entries. "New" maps to a constructor stub that always raises an error.
		// "__eq" is the name Lua looks up as the equality metamethod, which is how == between
		// wrapped values can reach Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateWorldBossManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with its getter and setter callbacks. Keep each name
		// in step with the strings inside those callbacks, so that error messages name the field
		// actually being accessed. A new WorldBossManager field needs both callbacks and an entry
		// here before scripts can see it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("ruleBtn", get_ruleBtn, set_ruleBtn),
			new LuaField("rankListBtn", get_rankListBtn, set_rankListBtn),
			new LuaField("fightBtn", get_fightBtn, set_fightBtn),
			new LuaField("addFightTimeBtn", get_addFightTimeBtn, set_addFightTimeBtn),
			new LuaField("ruleCloseBtn", get_ruleCloseBtn, set_ruleCloseBtn),
			new LuaField("ruleClose", get_ruleClose, set_ruleClose),
			new LuaField("skillCloseBtn", get_skillCloseBtn, set_skillCloseBtn),
			new LuaField("skillPanelBtn", get_skillPanelBtn, set_skillPanelBtn),
			new LuaField("closeSkillPanelBtn", get_closeSkillPanelBtn, set_closeSkillPanelBtn),
			new LuaField("heroModelPos", get_heroModelPos, set_heroModelPos),
			new LuaField("bossLvLab", get_bossLvLab, set_bossLvLab),
			new LuaField("maskPart", get_maskPart, set_maskPart),
			new LuaField("bossHPSlider", get_bossHPSlider, set_bossHPSlider),
			new LuaField("bossHPRestNum", get_bossHPRestNum, set_bossHPRestNum),
			new LuaField("bossName", get_bossName, set_bossName),
			new LuaField("skillPart", get_skillPart, set_skillPart),
			new LuaField("bossSkillGrid", get_bossSkillGrid, set_bossSkillGrid),
			new LuaField("bossFallGrid", get_bossFallGrid, set_bossFallGrid),
			new LuaField("bossSkillCell", get_bossSkillCell, set_bossSkillCell),
			new LuaField("bossFallCell", get_bossFallCell, set_bossFallCell),
			new LuaField("bossTexture", get_bossTexture, set_bossTexture),
			new LuaField("countDownLab", get_countDownLab, set_countDownLab),
			new LuaField("challengeTimeLab", get_challengeTimeLab, set_challengeTimeLab),
			new LuaField("countDownDesLab", get_countDownDesLab, set_countDownDesLab),
			new LuaField("mainHurtLab", get_mainHurtLab, set_mainHurtLab),
			new LuaField("rankLab", get_rankLab, set_rankLab),
			new LuaField("rulePanel", get_rulePanel, set_rulePanel),
			new LuaField("buttonSprite", get_buttonSprite, set_buttonSprite),
			new LuaField("mUIScrollView", get_mUIScrollView, set_mUIScrollView),
			new LuaField("rankFallGrid", get_rankFallGrid, set_rankFallGrid),
			new LuaField("killGrid", get_killGrid, set_killGrid),
			new LuaField("ruleLab", get_ruleLab, set_ruleLab),
			new LuaField("rankRuleLab", get_rankRuleLab, set_rankRuleLab),
			new LuaField("killRuleLab", get_killRuleLab, set_killRuleLab),
			new LuaField("rankGrid", get_rankGrid, set_rankGrid),
			new LuaField("worldRankCell", get_worldRankCell, set_worldRankCell),
			new LuaField("readyBtnEffect", get_readyBtnEffect, set_readyBtnEffect),
			new LuaField("lightObj", get_lightObj, set_lightObj),
			new LuaField("mBossId", get_mBossId, set_mBossId),
			new LuaField("isShowHint", get_isShowHint, set_isShowHint),
			new LuaField("isFirstOpen", get_isFirstOpen, set_isFirstOpen),
		};

		// Publishes the methods and fields under the library name WorldBossManager, together with
		// the C# type they act on. HotFixBridge's type goes in as the final, base-type argument of
		// the registration.
		LuaScriptMgr.RegisterLib(L, "WorldBossManager", typeof(WorldBossManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs the Lua "New" entry. Lua cannot construct a WorldBossManager, so scripts must work
	/// with an existing instance, and any call to WorldBossManager.New ends in this error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWorldBossManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the script receives this
		// message as an error at its call site.
		LuaDLL.luaL_error(L, "WorldBossManager class does not have a constructor function");
		// Not reached at run time; C# still requires a value on this path.
		return 0;
	}

	/// <summary>
	/// Lets scripts obtain the System.Type of WorldBossManager as a single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn and the template for the instance getters below. It fetches the receiver
	/// from stack index 1, raises a Lua error if that is not an instance, and otherwise pushes the
	/// field and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Index 1 holds the object being indexed, the obj in the Lua expression obj.closeBtn.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast: a receiver of some other C# type throws InvalidCastException here instead
		// of reaching the missing-instance branch.
		WorldBossManager obj = (WorldBossManager)o;

		// No instance came back, for example when the receiver is nil; the Lua type at index 1
		// decides which message is raised.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table receiver means the name was read from a plain Lua table rather than from a
			// wrapped instance, so the field is reported as an unknown member.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				// Any other receiver type, nil included, gets the nil-index message naming
				// closeBtn.
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Runs only with a real instance, since luaL_error does not return. Only the receiver is
		// checked; the field's own value is pushed whatever it is.
		LuaScriptMgr.Push(L, obj.closeBtn);
		// One value was pushed, so one result is reported to the Lua caller.
		return 1;
	}

	/// <summary>
	/// Same receiver check as get_closeBtn; pushes ruleBtn, the field set_ruleBtn fills with a
	/// GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleBtn);
		return 1;
	}

	/// <summary>
	/// Pushes rankListBtn, a GameObject slot written by set_rankListBtn; a nil receiver raises the
	/// nil-index error naming rankListBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankListBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankListBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankListBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankListBtn);
		return 1;
	}

	/// <summary>
	/// Reads fightBtn from the instance at index 1. The key at index 2 is never read, because this
	/// callback serves only one name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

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

		LuaScriptMgr.Push(L, obj.fightBtn);
		return 1;
	}

	/// <summary>
	/// Pushes addFightTimeBtn, the GameObject stored by set_addFightTimeBtn, after the usual
	/// receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addFightTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addFightTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addFightTimeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.addFightTimeBtn);
		return 1;
	}

	/// <summary>
	/// Pushes ruleCloseBtn. It is a separate field from ruleClose, which has its own pair of
	/// callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleCloseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleCloseBtn);
		return 1;
	}

	/// <summary>
	/// Pushes ruleClose, a GameObject field distinct from ruleCloseBtn despite the similar name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleClose on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleClose);
		return 1;
	}

	/// <summary>
	/// Pushes skillCloseBtn after confirming that index 1 holds a WorldBossManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillCloseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillCloseBtn);
		return 1;
	}

	/// <summary>
	/// Pushes skillPanelBtn, the GameObject written by set_skillPanelBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPanelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillPanelBtn);
		return 1;
	}

	/// <summary>
	/// Pushes closeSkillPanelBtn. A table receiver raises the unknown-member message naming
	/// closeSkillPanelBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeSkillPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSkillPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSkillPanelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeSkillPanelBtn);
		return 1;
	}

	/// <summary>
	/// Pushes heroModelPos. The setter stores it as a GameObject, not as a position value, so Lua
	/// receives an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroModelPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroModelPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroModelPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroModelPos);
		return 1;
	}

	/// <summary>
	/// Pushes bossLvLab, which set_bossLvLab stores as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossLvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossLvLab);
		return 1;
	}

	/// <summary>
	/// Pushes maskPart, the UISprite assigned through set_maskPart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskPart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maskPart);
		return 1;
	}

	/// <summary>
	/// Pushes bossHPSlider, the UISlider assigned through set_bossHPSlider. Lua gets the component
	/// itself, not its current value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossHPSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossHPSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossHPSlider on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossHPSlider);
		return 1;
	}

	/// <summary>
	/// Pushes bossHPRestNum, which the setter stores as a UILabel rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossHPRestNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossHPRestNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossHPRestNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossHPRestNum);
		return 1;
	}

	/// <summary>
	/// Pushes bossName, held as a UILabel, so scripts receive the label object rather than a
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossName);
		return 1;
	}

	/// <summary>
	/// Pushes skillPart, a GameObject field written by set_skillPart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillPart);
		return 1;
	}

	/// <summary>
	/// Pushes bossSkillGrid, the UIGrid written by set_bossSkillGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossSkillGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossSkillGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossSkillGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossSkillGrid);
		return 1;
	}

	/// <summary>
	/// Pushes bossFallGrid, a second UIGrid field independent of bossSkillGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossFallGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossFallGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossFallGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossFallGrid);
		return 1;
	}

	/// <summary>
	/// Pushes bossSkillCell, a GameObject; the grid next to it is a separate field with its own
	/// callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossSkillCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossSkillCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossSkillCell on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossSkillCell);
		return 1;
	}

	/// <summary>
	/// Pushes bossFallCell, the GameObject written by set_bossFallCell.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossFallCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossFallCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossFallCell on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossFallCell);
		return 1;
	}

	/// <summary>
	/// Pushes bossTexture, which the setter stores as a UITexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossTexture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossTexture);
		return 1;
	}

	/// <summary>
	/// Pushes countDownLab, a UILabel field, after the usual receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countDownLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.countDownLab);
		return 1;
	}

	/// <summary>
	/// Pushes challengeTimeLab, the UILabel assigned through set_challengeTimeLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_challengeTimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengeTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengeTimeLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.challengeTimeLab);
		return 1;
	}

	/// <summary>
	/// Pushes countDownDesLab, a UILabel distinct from countDownLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countDownDesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownDesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownDesLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.countDownDesLab);
		return 1;
	}

	/// <summary>
	/// Pushes mainHurtLab, which the setter stores as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainHurtLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainHurtLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainHurtLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainHurtLab);
		return 1;
	}

	/// <summary>
	/// Pushes rankLab, the UILabel written by set_rankLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankLab);
		return 1;
	}

	/// <summary>
	/// Pushes rulePanel, a GameObject field written by set_rulePanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rulePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rulePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rulePanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rulePanel);
		return 1;
	}

	/// <summary>
	/// Pushes buttonSprite, stored as a UISprite by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buttonSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buttonSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buttonSprite);
		return 1;
	}

	/// <summary>
	/// Pushes mUIScrollView, the UIScrollView assigned through set_mUIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUIScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUIScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUIScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mUIScrollView);
		return 1;
	}

	/// <summary>
	/// Pushes rankFallGrid, one of four UIGrid fields alongside bossSkillGrid, bossFallGrid,
	/// killGrid and rankGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankFallGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankFallGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankFallGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankFallGrid);
		return 1;
	}

	/// <summary>
	/// Pushes killGrid, a UIGrid field written by set_killGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_killGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name killGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index killGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.killGrid);
		return 1;
	}

	/// <summary>
	/// Pushes ruleLab, which set_ruleLab stores as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleLab);
		return 1;
	}

	/// <summary>
	/// Pushes rankRuleLab, a UILabel independent of ruleLab and killRuleLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankRuleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankRuleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankRuleLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankRuleLab);
		return 1;
	}

	/// <summary>
	/// Pushes killRuleLab, the UILabel assigned through set_killRuleLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_killRuleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name killRuleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index killRuleLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.killRuleLab);
		return 1;
	}

	/// <summary>
	/// Pushes rankGrid, the UIGrid written by set_rankGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankGrid);
		return 1;
	}

	/// <summary>
	/// Pushes worldRankCell, a GameObject field written by set_worldRankCell.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_worldRankCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldRankCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldRankCell on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.worldRankCell);
		return 1;
	}

	/// <summary>
	/// Pushes readyBtnEffect, which the setter stores as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readyBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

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

		LuaScriptMgr.Push(L, obj.readyBtnEffect);
		return 1;
	}

	/// <summary>
	/// Pushes lightObj, the last GameObject field, after the usual receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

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

		LuaScriptMgr.Push(L, obj.lightObj);
		return 1;
	}

	/// <summary>
	/// Pushes the Int32 mBossId, the only numeric instance field exposed here; set_mBossId converts
	/// Lua numbers into it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBossId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBossId);
		return 1;
	}

	/// <summary>
	/// isShowHint is static, so this getter never reads index 1 and never raises the
	/// missing-instance error. Every receiver sees the same shared value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowHint(IntPtr L)
	{
		LuaScriptMgr.Push(L, WorldBossManager.isShowHint);
		return 1;
	}

	/// <summary>
	/// Like get_isShowHint, this reads the static isFirstOpen directly; no instance is needed and
	/// no receiver error is possible.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFirstOpen(IntPtr L)
	{
		LuaScriptMgr.Push(L, WorldBossManager.isFirstOpen);
		return 1;
	}

	/// <summary>
	/// Setter for closeBtn and the template for the instance setters below. It applies the same
	/// receiver check as the getters, converts the value at stack index 3 to the field's Unity
	/// type, stores it, and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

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

		// For an assignment the stack holds receiver, key and value in that order, so index 3 is
		// the v in obj.closeBtn = v. GetUnityObject is asked for a GameObject and the result is
		// cast to match the field.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// An assignment produces no Lua results.
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from index 3 into ruleBtn once the receiver has passed the instance
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		obj.ruleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes rankListBtn. The value is requested as a GameObject, matching the cast on the same
	/// line.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankListBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankListBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankListBtn on a nil value");
			}
		}

		obj.rankListBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes fightBtn from the assigned value. A nil receiver raises the nil-index error before
	/// any value is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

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
	/// Writes addFightTimeBtn, converting the index-3 value to a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addFightTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addFightTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addFightTimeBtn on a nil value");
			}
		}

		obj.addFightTimeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes ruleCloseBtn, leaving ruleClose untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleCloseBtn on a nil value");
			}
		}

		obj.ruleCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes ruleClose, a separate GameObject field from ruleCloseBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleClose on a nil value");
			}
		}

		obj.ruleClose = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes skillCloseBtn with the GameObject taken from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillCloseBtn on a nil value");
			}
		}

		obj.skillCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes skillPanelBtn after the receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPanelBtn on a nil value");
			}
		}

		obj.skillPanelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes closeSkillPanelBtn. A table receiver raises the unknown-member message naming this
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeSkillPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSkillPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSkillPanelBtn on a nil value");
			}
		}

		obj.closeSkillPanelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes heroModelPos, which takes a GameObject rather than a vector.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroModelPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroModelPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroModelPos on a nil value");
			}
		}

		obj.heroModelPos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Requests a UILabel from index 3 for bossLvLab; the type passed to GetUnityObject and the
	/// cast must agree with the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossLvLab on a nil value");
			}
		}

		obj.bossLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into maskPart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskPart on a nil value");
			}
		}

		obj.maskPart = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISlider into bossHPSlider; this replaces the component reference and does not
	/// change a slider value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossHPSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossHPSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossHPSlider on a nil value");
			}
		}

		obj.bossHPSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into bossHPRestNum, so scripts assign a label object here, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossHPRestNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossHPRestNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossHPRestNum on a nil value");
			}
		}

		obj.bossHPRestNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into bossName, so a plain Lua string is not what this slot expects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossName on a nil value");
			}
		}

		obj.bossName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes skillPart with a GameObject taken from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPart on a nil value");
			}
		}

		obj.skillPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid into bossSkillGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossSkillGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossSkillGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossSkillGrid on a nil value");
			}
		}

		obj.bossSkillGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid into bossFallGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossFallGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossFallGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossFallGrid on a nil value");
			}
		}

		obj.bossFallGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Writes bossSkillCell, a GameObject field separate from bossSkillGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossSkillCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossSkillCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossSkillCell on a nil value");
			}
		}

		obj.bossSkillCell = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes bossFallCell with a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossFallCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossFallCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossFallCell on a nil value");
			}
		}

		obj.bossFallCell = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UITexture into bossTexture, the only UITexture field exposed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossTexture on a nil value");
			}
		}

		obj.bossTexture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into countDownLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countDownLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownLab on a nil value");
			}
		}

		obj.countDownLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into challengeTimeLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_challengeTimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengeTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengeTimeLab on a nil value");
			}
		}

		obj.challengeTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into countDownDesLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countDownDesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownDesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownDesLab on a nil value");
			}
		}

		obj.countDownDesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into mainHurtLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainHurtLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainHurtLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainHurtLab on a nil value");
			}
		}

		obj.mainHurtLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into rankLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		obj.rankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes rulePanel with a GameObject from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rulePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rulePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rulePanel on a nil value");
			}
		}

		obj.rulePanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into buttonSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buttonSprite on a nil value");
			}
		}

		obj.buttonSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UIScrollView into mUIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUIScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUIScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUIScrollView on a nil value");
			}
		}

		obj.mUIScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid into rankFallGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankFallGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankFallGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankFallGrid on a nil value");
			}
		}

		obj.rankFallGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid into killGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_killGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name killGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index killGrid on a nil value");
			}
		}

		obj.killGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into ruleLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleLab on a nil value");
			}
		}

		obj.ruleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into rankRuleLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankRuleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankRuleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankRuleLab on a nil value");
			}
		}

		obj.rankRuleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into killRuleLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_killRuleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name killRuleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index killRuleLab on a nil value");
			}
		}

		obj.killRuleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid into rankGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankGrid on a nil value");
			}
		}

		obj.rankGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Writes worldRankCell with a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_worldRankCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldRankCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldRankCell on a nil value");
			}
		}

		obj.worldRankCell = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes readyBtnEffect with a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readyBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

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
	/// Writes lightObj with a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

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
	/// The only instance setter that reads a number instead of a Unity object; the receiver check
	/// is the same as for the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBossId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossManager obj = (WorldBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossId on a nil value");
			}
		}

		// The Lua number is cast to Int32, which drops any fraction toward zero: assigning 12.7
		// stores 12, and assigning -3.5 stores -3.
		obj.mBossId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes the static isShowHint from index 3 without reading any receiver, so the new value is
	/// shared by every WorldBossManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowHint(IntPtr L)
	{
		WorldBossManager.isShowHint = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes the static isFirstOpen from index 3. Because the field is static, assigning it
	/// through any receiver changes it for all of them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFirstOpen(IntPtr L)
	{
		WorldBossManager.isFirstOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua-callable wrapper for the instance method Init. It is meant to be called with colon
	/// syntax, manager:Init(), so that the instance arrives as the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one argument, the receiver, is accepted. manager.Init() with no argument and
		// manager:Init(5) with an extra one both fail this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Fetches the receiver as a Unity object; the class name is supplied so that an unusable
		// argument at index 1 gets a message naming WorldBossManager.
		WorldBossManager obj = (WorldBossManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WorldBossManager");
		obj.Init();
		// Nothing is pushed, so the Lua call returns no values.
		return 0;
	}

	/// <summary>
	/// Equality for wrapped values. Both operands are read as UnityEngine.Object and compared with
	/// Unity's overloaded ==, and the boolean is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua passes both operands of == to the metamethod, so exactly two arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast gives null instead of throwing when an operand is not a UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so this uses Unity's equality operator
		// rather than a plain comparison of object references.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
