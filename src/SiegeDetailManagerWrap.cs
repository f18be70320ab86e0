/*
 * Lets Lua scripts read and replace the UI references held by a SiegeDetailManager, and call its
 * two Init overloads. Register hands a method table and a field table to LuaScriptMgr.RegisterLib,
 * and each field entry pairs a get_ and a set_ callback defined below. Every accessor looks for
 * the instance in stack slot 1 and raises a Lua error when it finds none, choosing the message by
 * whether that slot is a table. Getters push one value and return 1; setters read the new value
 * from slot 3 and return 0. Lua cannot create instances through this class, because New only
 * raises an error.
 */
using System;
using LuaInterface;

public class SiegeDetailManagerWrap
{
	/// <summary>
	/// Cached Type shared by Register, which registers it with the library, and GetClassType, which
	/// hands it to Lua.
	/// </summary>
	private static Type classType = typeof(SiegeDetailManager);

	/// <summary>
	/// Must run against a live Lua state before scripts use SiegeDetailManager. The strings in both
	/// tables are the exact keys Lua code uses, so renaming one breaks scripts even though the C#
	/// still compiles.
	/// </summary>
	public static void Register(IntPtr L)
	{		
		// Four entries: Init, New, GetClassType and the __eq metamethod, which routes Lua's ==
		// between two wrapped values to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSiegeDetailManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Twenty-six fields, each bound to a getter and a setter. Adding a field needs both
		// callbacks, and the name string must match the member those callbacks touch.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("detailBtn", get_detailBtn, set_detailBtn),
			new LuaField("changeBtn", get_changeBtn, set_changeBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("startFightBtn", get_startFightBtn, set_startFightBtn),
			new LuaField("enemyTroop", get_enemyTroop, set_enemyTroop),
			new LuaField("mainPanel", get_mainPanel, set_mainPanel),
			new LuaField("FightSprBtn", get_FightSprBtn, set_FightSprBtn),
			new LuaField("gemCost", get_gemCost, set_gemCost),
			new LuaField("userHead", get_userHead, set_userHead),
			new LuaField("userColor", get_userColor, set_userColor),
			new LuaField("enemyHead", get_enemyHead, set_enemyHead),
			new LuaField("enemyColor", get_enemyColor, set_enemyColor),
			new LuaField("matchEffct", get_matchEffct, set_matchEffct),
			new LuaField("mEnemyTroops", get_mEnemyTroops, set_mEnemyTroops),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("battleNumLab", get_battleNumLab, set_battleNumLab),
			new LuaField("lookCostLab", get_lookCostLab, set_lookCostLab),
			new LuaField("changeCostLab", get_changeCostLab, set_changeCostLab),
			new LuaField("userBattle", get_userBattle, set_userBattle),
			new LuaField("userLv", get_userLv, set_userLv),
			new LuaField("userName", get_userName, set_userName),
			new LuaField("enemyLv", get_enemyLv, set_enemyLv),
			new LuaField("randomLab", get_randomLab, set_randomLab),
			new LuaField("enemyScoreLab", get_enemyScoreLab, set_enemyScoreLab),
			new LuaField("mRewardListShow", get_mRewardListShow, set_mRewardListShow),
			new LuaField("mPanel", get_mPanel, set_mPanel),
		};

		// The string is the name Lua scripts use for this class. The final argument passes
		// HotFixBridge's type along with the registration.
		LuaScriptMgr.RegisterLib(L, "SiegeDetailManager", classType, regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSiegeDetailManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so SiegeDetailManager.New() from Lua
		// always fails.
		LuaDLL.luaL_error(L, "SiegeDetailManager class does not have a constructor function");
		// Not reached after luaL_error; it is here only so the method has an int result on every
		// path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object itself rather than an instance; the returned 1 tells Lua
		// that one result was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pushes detailBtn, the value set_detailBtn stores as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailBtn(IntPtr L)
	{
		// Slot 1 is the object being indexed. GetLuaObject maps it back to the C# side, and the
		// direct cast throws InvalidCastException if it maps to an object of another type, while
		// null passes through.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		// A null instance means slot 1 held nothing usable. A table gets the unknown-member
		// message and any other value gets the nil-index message; both name the field, so a copied
		// accessor must update both strings.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailBtn on a nil value");
			}
		}

		// luaL_error does not return, so this line runs only with a non-null obj.
		LuaScriptMgr.Push(L, obj.detailBtn);
		return 1;
	}

	/// <summary>
	/// Reads changeBtn with the same self lookup and error messages as get_detailBtn, apart from
	/// the field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeBtn);
		return 1;
	}

	/// <summary>
	/// Returns closeBtn as one result. When the self check fails, the error aborts the call before
	/// anything is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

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
	/// Pushes startFightBtn, which set_startFightBtn fills with a GameObject taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.startFightBtn);
		return 1;
	}

	/// <summary>
	/// Pushes enemyTroop, a GameObject reference. It is separate from mEnemyTroops, which holds an
	/// EnemyTroops component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyTroop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enemyTroop);
		return 1;
	}

	/// <summary>
	/// Pushes mainPanel, a single GameObject. It is distinct from mPanel, the UIPanel array handled
	/// by get_mPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainPanel);
		return 1;
	}

	/// <summary>
	/// Pushes FightSprBtn. The capitalized name is the exact key Lua must use, because the field
	/// table matches names by their case.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightSprBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FightSprBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FightSprBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FightSprBtn);
		return 1;
	}

	/// <summary>
	/// Pushes gemCost, the last of the eight members that set_ callbacks store as GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gemCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gemCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gemCost on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gemCost);
		return 1;
	}

	/// <summary>
	/// Pushes userHead, the first of four members that the setters store as UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userHead);
		return 1;
	}

	/// <summary>
	/// Pushes userColor, a UISprite reference paired with userHead on the user side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userColor);
		return 1;
	}

	/// <summary>
	/// Pushes enemyHead, the UISprite set by set_enemyHead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enemyHead);
		return 1;
	}

	/// <summary>
	/// Pushes enemyColor, the last of the four UISprite members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enemyColor);
		return 1;
	}

	/// <summary>
	/// Pushes matchEffct, which set_matchEffct stores as a MatchEffect component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matchEffct(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matchEffct");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matchEffct on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.matchEffct);
		return 1;
	}

	/// <summary>
	/// Pushes mEnemyTroops, which set_mEnemyTroops stores as an EnemyTroops component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnemyTroops(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnemyTroops");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnemyTroops on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mEnemyTroops);
		return 1;
	}

	/// <summary>
	/// Pushes nameLab, the first of ten members that the setters store as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	/// <summary>
	/// Pushes battleNumLab, a UILabel reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battleNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battleNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.battleNumLab);
		return 1;
	}

	/// <summary>
	/// Pushes lookCostLab, a UILabel reference set through set_lookCostLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookCostLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lookCostLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lookCostLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lookCostLab);
		return 1;
	}

	/// <summary>
	/// Pushes changeCostLab, a UILabel reference set through set_changeCostLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeCostLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeCostLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeCostLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.changeCostLab);
		return 1;
	}

	/// <summary>
	/// Pushes userBattle, which set_userBattle stores as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userBattle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userBattle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userBattle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userBattle);
		return 1;
	}

	/// <summary>
	/// Pushes userLv, which set_userLv stores as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userLv);
		return 1;
	}

	/// <summary>
	/// Pushes userName. Lua receives the UILabel object, not its text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userName);
		return 1;
	}

	/// <summary>
	/// Pushes enemyLv, the UILabel set by set_enemyLv.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enemyLv);
		return 1;
	}

	/// <summary>
	/// Pushes randomLab, the UILabel set by set_randomLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_randomLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name randomLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index randomLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.randomLab);
		return 1;
	}

	/// <summary>
	/// Pushes enemyScoreLab, the last of the ten UILabel members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyScoreLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyScoreLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyScoreLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enemyScoreLab);
		return 1;
	}

	/// <summary>
	/// Pushes mRewardListShow, which set_mRewardListShow stores as a RewardListShow component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardListShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardListShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardListShow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRewardListShow);
		return 1;
	}

	/// <summary>
	/// Returns the mPanel array to Lua and keeps the same self check as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPanel on a nil value");
			}
		}

		// mPanel holds a UIPanel array, so this is the only getter that uses PushArray instead of
		// Push.
		LuaScriptMgr.PushArray(L, obj.mPanel);
		return 1;
	}

	/// <summary>
	/// Replaces detailBtn with a GameObject taken from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailBtn(IntPtr L)
	{
		// Setters run the same self check as getters, so assigning a field on nil or on a
		// non-instance table fails before slot 3 is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailBtn on a nil value");
			}
		}

		// Slot 3 holds the assigned value and slot 2 is not read. GetUnityObject fetches the value
		// as a GameObject, and the cast fixes the field's type.
		obj.detailBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into changeBtn. The setter pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeBtn on a nil value");
			}
		}

		obj.changeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into closeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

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
	/// Stores a GameObject from slot 3 into startFightBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startFightBtn on a nil value");
			}
		}

		obj.startFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into enemyTroop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyTroop on a nil value");
			}
		}

		obj.enemyTroop = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into mainPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainPanel on a nil value");
			}
		}

		obj.mainPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into FightSprBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FightSprBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FightSprBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FightSprBtn on a nil value");
			}
		}

		obj.FightSprBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject from slot 3 into gemCost, the last GameObject setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gemCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gemCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gemCost on a nil value");
			}
		}

		obj.gemCost = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite from slot 3 into userHead; GetUnityObject is asked for typeof(UISprite)
	/// rather than GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userHead on a nil value");
			}
		}

		obj.userHead = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite from slot 3 into userColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userColor on a nil value");
			}
		}

		obj.userColor = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite from slot 3 into enemyHead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHead on a nil value");
			}
		}

		obj.enemyHead = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite from slot 3 into enemyColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyColor on a nil value");
			}
		}

		obj.enemyColor = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a MatchEffect component from slot 3 into matchEffct.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matchEffct(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matchEffct");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matchEffct on a nil value");
			}
		}

		obj.matchEffct = (MatchEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(MatchEffect));
		return 0;
	}

	/// <summary>
	/// Stores an EnemyTroops component from slot 3 into mEnemyTroops.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnemyTroops(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnemyTroops");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnemyTroops on a nil value");
			}
		}

		obj.mEnemyTroops = (EnemyTroops)LuaScriptMgr.GetUnityObject(L, 3, typeof(EnemyTroops));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into nameLab, the first of ten UILabel setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into battleNumLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battleNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battleNumLab on a nil value");
			}
		}

		obj.battleNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into lookCostLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookCostLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lookCostLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lookCostLab on a nil value");
			}
		}

		obj.lookCostLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into changeCostLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeCostLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeCostLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeCostLab on a nil value");
			}
		}

		obj.changeCostLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into userBattle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userBattle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userBattle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userBattle on a nil value");
			}
		}

		obj.userBattle = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into userLv.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userLv on a nil value");
			}
		}

		obj.userLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into userName; this replaces the label reference itself, not
	/// its text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userName on a nil value");
			}
		}

		obj.userName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into enemyLv.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyLv on a nil value");
			}
		}

		obj.enemyLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into randomLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_randomLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name randomLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index randomLab on a nil value");
			}
		}

		obj.randomLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into enemyScoreLab, the last UILabel setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyScoreLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyScoreLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyScoreLab on a nil value");
			}
		}

		obj.enemyScoreLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a RewardListShow component from slot 3 into mRewardListShow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardListShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardListShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardListShow on a nil value");
			}
		}

		obj.mRewardListShow = (RewardListShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardListShow));
		return 0;
	}

	/// <summary>
	/// Replaces the whole mPanel array with one built from the Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SiegeDetailManager obj = (SiegeDetailManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPanel on a nil value");
			}
		}

		// GetArrayObject<UIPanel> turns the slot 3 value into a UIPanel array, the counterpart of
		// PushArray in get_mPanel. The field receives the new array as a whole.
		obj.mPanel = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Dispatches Lua calls to one of two C# Init overloads, choosing by the number of values on
	/// the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// lua_gettop counts every argument, including self in slot 1, so 3 means two user
		// arguments and 4 means three. Only the count selects the overload; argument types are not
		// checked first.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			SiegeDetailManager obj = (SiegeDetailManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SiegeDetailManager");
			// Lua numbers arrive as floating-point values, and the (int) cast truncates toward
			// zero, so 2.9 becomes 2 and -2.9 becomes -2.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		else if (count == 4)
		{
			SiegeDetailManager obj = (SiegeDetailManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SiegeDetailManager");
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
			// Slot 3 must hold a plain C# AttackCityLog object. It is read with GetNetObject
			// rather than the Unity-object reader used for self.
			AttackCityLog arg1 = (AttackCityLog)LuaScriptMgr.GetNetObject(L, 3, typeof(AttackCityLog));
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			// Any other count, including a call with no user arguments, raises an error naming the
			// method, so the trailing return 0 is not reached on this path.
			LuaDLL.luaL_error(L, "invalid arguments to method: SiegeDetailManager.Init");
		}

		return 0;
	}

	/// <summary>
	/// Backs Lua's == for wrapped instances and pushes a single boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Checks that exactly the two operands Lua passes to __eq are on the stack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null. When both
		// sides are null, including two non-Unity values, the result is true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
