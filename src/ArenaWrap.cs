/*
 * Exposes the Arena component to Lua scripts through LuaInterface. Register builds a method table
 * and a table of named getter/setter pairs and hands both to LuaScriptMgr.RegisterLib under the
 * global name "Arena". Each field accessor first resolves the Arena from Lua stack slot 1 through
 * GetSelf. A getter then pushes the field's current value and returns 1. A setter reads the new
 * value from slot 3 and stores it on the object, returning 0. The method wrappers check the
 * argument count, resolve self, and forward to the Arena method of the same name. The only static
 * state is the cached classType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class ArenaWrap
{
	/// <summary>
	/// Cached once per class load and pushed by GetClassType, so Lua code gets the same Type object
	/// on every call.
	/// </summary>
	private static Type classType = typeof(Arena);

	/// <summary>
	/// Must run before any Lua script touches "Arena". Until it runs, none of the names below
	/// resolve from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable members. "New" maps to a function that always raises an error, and "__eq"
		// installs the equality metamethod used by Lua's == operator.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitMyInfo", InitMyInfo),
			new LuaMethod("ClearTime", ClearTime),
			new LuaMethod("AddTime", AddTime),
			new LuaMethod("New", _CreateArena),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a Lua-visible name to its getter and setter. "Instance" passes null as
		// its setter, so it can only be read from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("troopBtn", get_troopBtn, set_troopBtn),
			new LuaField("refreshBtn", get_refreshBtn, set_refreshBtn),
			new LuaField("clearBtn", get_clearBtn, set_clearBtn),
			new LuaField("addTimesBtn", get_addTimesBtn, set_addTimesBtn),
			new LuaField("ruleBtn", get_ruleBtn, set_ruleBtn),
			new LuaField("arenaShopBtn", get_arenaShopBtn, set_arenaShopBtn),
			new LuaField("arenaRankBtn", get_arenaRankBtn, set_arenaRankBtn),
			new LuaField("getRewardBtn", get_getRewardBtn, set_getRewardBtn),
			new LuaField("defendBtn", get_defendBtn, set_defendBtn),
			new LuaField("tipsSpr", get_tipsSpr, set_tipsSpr),
			new LuaField("deTipsSpr", get_deTipsSpr, set_deTipsSpr),
			new LuaField("mRankingLabel", get_mRankingLabel, set_mRankingLabel),
			new LuaField("mLastRankLab", get_mLastRankLab, set_mLastRankLab),
			new LuaField("mFightPowerLab", get_mFightPowerLab, set_mFightPowerLab),
			new LuaField("arenaLimitLab", get_arenaLimitLab, set_arenaLimitLab),
			new LuaField("arenaCdLab", get_arenaCdLab, set_arenaCdLab),
			new LuaField("ownHonorLab", get_ownHonorLab, set_ownHonorLab),
			new LuaField("countRecoverLab", get_countRecoverLab, set_countRecoverLab),
			new LuaField("refreshLab", get_refreshLab, set_refreshLab),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("heroTroopList", get_heroTroopList, set_heroTroopList),
			new LuaField("enemyInfoPrefab", get_enemyInfoPrefab, set_enemyInfoPrefab),
			new LuaField("mLog", get_mLog, set_mLog),
			new LuaField("enemyHeroId", get_enemyHeroId, set_enemyHeroId),
			new LuaField("enemyUserId", get_enemyUserId, set_enemyUserId),
			new LuaField("lobbyShare", get_lobbyShare, set_lobbyShare),
			new LuaField("mEnemyHeroDataIdList", get_mEnemyHeroDataIdList, set_mEnemyHeroDataIdList),
			new LuaField("isNeedClearCd", get_isNeedClearCd, set_isNeedClearCd),
			new LuaField("isNeedBuyTimes", get_isNeedBuyTimes, set_isNeedBuyTimes),
			new LuaField("Instance", get_Instance, null),
		};

		// All entries from both tables are published under the global name "Arena", together with
		// the Arena type and the HotFixBridge type.
		LuaScriptMgr.RegisterLib(L, "Arena", typeof(Arena), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateArena(IntPtr L)
	{
		// Lua scripts cannot construct an Arena. They get one from Instance or from values pushed
		// by other bindings. The return of 0 means no results are pushed.
		LuaDLL.luaL_error(L, "Arena class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that exactly one value (the Type) was left on the stack as the
		// result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared by every field accessor to resolve the target object from slot 1. memberName is used
	/// only to build the error text.
	/// </summary>
	static Arena GetSelf(IntPtr L, string memberName)
	{
		Arena obj = (Arena)LuaScriptMgr.GetLuaObject(L, 1);

		// A null here means slot 1 did not hold a wrapped Arena. In that case a Lua error is
		// raised instead of letting the accessor dereference null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// If slot 1 is a Lua table rather than an object, the member name is reported as
			// unknown. Any other value, such as nil, gets the "attempt to index" message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "closeBtn");
		// GameObject-typed fields are pushed with the generic Push<GameObject>. Every getter
		// follows this pattern: one value pushed, 1 returned.
		LuaScriptMgr.Push<GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "troopBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.troopBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_refreshBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "refreshBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.refreshBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clearBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "clearBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.clearBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addTimesBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "addTimesBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.addTimesBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "ruleBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.ruleBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arenaShopBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaShopBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.arenaShopBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arenaRankBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaRankBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.arenaRankBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getRewardBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "getRewardBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.getRewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defendBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "defendBtn");
		LuaScriptMgr.Push<GameObject>(L, obj.defendBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsSpr(IntPtr L)
	{
		Arena obj = GetSelf(L, "tipsSpr");
		LuaScriptMgr.Push<GameObject>(L, obj.tipsSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deTipsSpr(IntPtr L)
	{
		Arena obj = GetSelf(L, "deTipsSpr");
		LuaScriptMgr.Push<GameObject>(L, obj.deTipsSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRankingLabel(IntPtr L)
	{
		Arena obj = GetSelf(L, "mRankingLabel");
		// UILabel fields use the same pattern with Push<UILabel>. The Lua side receives the label
		// component itself, not its text.
		LuaScriptMgr.Push<UILabel>(L, obj.mRankingLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLastRankLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "mLastRankLab");
		LuaScriptMgr.Push<UILabel>(L, obj.mLastRankLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFightPowerLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "mFightPowerLab");
		LuaScriptMgr.Push<UILabel>(L, obj.mFightPowerLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arenaLimitLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaLimitLab");
		LuaScriptMgr.Push<UILabel>(L, obj.arenaLimitLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arenaCdLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaCdLab");
		LuaScriptMgr.Push<UILabel>(L, obj.arenaCdLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownHonorLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "ownHonorLab");
		LuaScriptMgr.Push<UILabel>(L, obj.ownHonorLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countRecoverLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "countRecoverLab");
		LuaScriptMgr.Push<UILabel>(L, obj.countRecoverLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_refreshLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "refreshLab");
		LuaScriptMgr.Push<UILabel>(L, obj.refreshLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		Arena obj = GetSelf(L, "grid");
		// The grid is pushed as a UIGrid component. Scripts can call its members after reading it.
		LuaScriptMgr.Push<UIGrid>(L, obj.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTroopList(IntPtr L)
	{
		Arena obj = GetSelf(L, "heroTroopList");
		// The list is not a Unity object, so it goes through PushObject instead of the typed
		// Push<T> overloads used for components.
		LuaScriptMgr.PushObject(L, obj.heroTroopList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyInfoPrefab(IntPtr L)
	{
		Arena obj = GetSelf(L, "enemyInfoPrefab");
		LuaScriptMgr.Push<GameObject>(L, obj.enemyInfoPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLog(IntPtr L)
	{
		Arena obj = GetSelf(L, "mLog");
		// mLog is likewise a plain .NET object, so it is pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.mLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyHeroId(IntPtr L)
	{
		Arena obj = GetSelf(L, "enemyHeroId");
		// Numeric and boolean fields use the non-generic Push overloads. Lua receives a plain
		// number or boolean here.
		LuaScriptMgr.Push(L, obj.enemyHeroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemyUserId(IntPtr L)
	{
		Arena obj = GetSelf(L, "enemyUserId");
		LuaScriptMgr.Push(L, obj.enemyUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyShare(IntPtr L)
	{
		Arena obj = GetSelf(L, "lobbyShare");
		// The atlas is a Unity object and is pushed as UIAtlas.
		LuaScriptMgr.Push<UIAtlas>(L, obj.lobbyShare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnemyHeroDataIdList(IntPtr L)
	{
		Arena obj = GetSelf(L, "mEnemyHeroDataIdList");
		LuaScriptMgr.PushObject(L, obj.mEnemyHeroDataIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNeedClearCd(IntPtr L)
	{
		Arena obj = GetSelf(L, "isNeedClearCd");
		LuaScriptMgr.Push(L, obj.isNeedClearCd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNeedBuyTimes(IntPtr L)
	{
		Arena obj = GetSelf(L, "isNeedBuyTimes");
		LuaScriptMgr.Push(L, obj.isNeedBuyTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// This getter does not read slot 1 or call GetSelf, so it can be read straight from the
		// class table without an instance.
		LuaScriptMgr.Push<Arena>(L, Arena.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "closeBtn");
		// Setters read slot 3 because Lua's __newindex passes (object, key, value). Slot 2 holds
		// the field name. The value is fetched as a Unity object of the field's type and cast.
		obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "troopBtn");
		obj.troopBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_refreshBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "refreshBtn");
		obj.refreshBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clearBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "clearBtn");
		obj.clearBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addTimesBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "addTimesBtn");
		obj.addTimesBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "ruleBtn");
		obj.ruleBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arenaShopBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaShopBtn");
		obj.arenaShopBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arenaRankBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaRankBtn");
		obj.arenaRankBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getRewardBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "getRewardBtn");
		obj.getRewardBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defendBtn(IntPtr L)
	{
		Arena obj = GetSelf(L, "defendBtn");
		obj.defendBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsSpr(IntPtr L)
	{
		Arena obj = GetSelf(L, "tipsSpr");
		obj.tipsSpr = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deTipsSpr(IntPtr L)
	{
		Arena obj = GetSelf(L, "deTipsSpr");
		obj.deTipsSpr = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRankingLabel(IntPtr L)
	{
		Arena obj = GetSelf(L, "mRankingLabel");
		// Same slot-3 pattern, fetched and cast as a UILabel.
		obj.mRankingLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLastRankLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "mLastRankLab");
		obj.mLastRankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFightPowerLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "mFightPowerLab");
		obj.mFightPowerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arenaLimitLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaLimitLab");
		obj.arenaLimitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arenaCdLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "arenaCdLab");
		obj.arenaCdLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownHonorLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "ownHonorLab");
		obj.ownHonorLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countRecoverLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "countRecoverLab");
		obj.countRecoverLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_refreshLab(IntPtr L)
	{
		Arena obj = GetSelf(L, "refreshLab");
		obj.refreshLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		Arena obj = GetSelf(L, "grid");
		// Same slot-3 pattern, fetched and cast as a UIGrid.
		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTroopList(IntPtr L)
	{
		Arena obj = GetSelf(L, "heroTroopList");
		// Lists and other non-Unity types are read with GetNetObject instead of GetUnityObject,
		// using the field's exact generic type.
		obj.heroTroopList = (List<EnemyHero>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<EnemyHero>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyInfoPrefab(IntPtr L)
	{
		Arena obj = GetSelf(L, "enemyInfoPrefab");
		obj.enemyInfoPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLog(IntPtr L)
	{
		Arena obj = GetSelf(L, "mLog");
		// The battle log is read the same way as the lists, through GetNetObject with its concrete
		// type.
		obj.mLog = (ArenaBattleLog)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaBattleLog));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyHeroId(IntPtr L)
	{
		Arena obj = GetSelf(L, "enemyHeroId");
		// Lua numbers arrive as double. The explicit int cast truncates toward zero, so assigning
		// 3.7 from Lua stores 3, and -2.9 stores -2.
		obj.enemyHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemyUserId(IntPtr L)
	{
		Arena obj = GetSelf(L, "enemyUserId");
		// Same truncating conversion as enemyHeroId. For example, 12.0 stores 12.
		obj.enemyUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyShare(IntPtr L)
	{
		Arena obj = GetSelf(L, "lobbyShare");
		obj.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnemyHeroDataIdList(IntPtr L)
	{
		Arena obj = GetSelf(L, "mEnemyHeroDataIdList");
		// The value in slot 3 must be a List<int> object passed back from C#, not a Lua table,
		// because it is fetched as a .NET object of that type.
		obj.mEnemyHeroDataIdList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isNeedClearCd(IntPtr L)
	{
		Arena obj = GetSelf(L, "isNeedClearCd");
		// The value in slot 3 is read with GetBoolean and stored directly as the flag.
		obj.isNeedClearCd = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isNeedBuyTimes(IntPtr L)
	{
		Arena obj = GetSelf(L, "isNeedBuyTimes");
		obj.isNeedBuyTimes = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitMyInfo(IntPtr L)
	{
		// Expects exactly one argument, the object itself, as passed by Lua's colon call syntax
		// (arena:InitMyInfo()).
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 as the Arena receiver. The "Arena" string names the
		// expected type.
		Arena obj = (Arena)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Arena");
		obj.InitMyInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearTime(IntPtr L)
	{
		// Two arguments are required: self in slot 1 and a GameObject in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Arena obj = (Arena)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Arena");
		// Slot 2 is read as a GameObject and forwarded unchanged to Arena.ClearTime.
		GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		obj.ClearTime(go);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTime(IntPtr L)
	{
		// Same shape as ClearTime: self plus one GameObject, forwarded to Arena.AddTime, with
		// nothing returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Arena obj = (Arena)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Arena");
		GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		obj.AddTime(go);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with "as". Anything that is not a UnityEngine.Object becomes null
		// rather than raising an error.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so Unity's rules apply. For example, if
		// neither operand is a Unity object, both casts yield null and the result is true.
		bool o = arg0 == arg1;
		// The comparison result is pushed as a Lua boolean, and 1 is returned to report that
		// single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
