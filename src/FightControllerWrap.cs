/*
 * Exposes FightController to Lua scripts through LuaInterface. Register puts callable methods and
 * readable or writable fields into two tables and hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "FightController". Each callback is a static function that takes the raw Lua state
 * pointer, reads its inputs from numbered stack slots, and returns how many values it pushed back.
 * Field getters other than Instance, and every setter, take the FightController from slot 1 and
 * raise a Lua error when none is there; setters read the new value from slot 3. Method wrappers
 * check the argument count, take the instance from slot 1 and the arguments from slot 2 onward,
 * call the FightController member of the same name and push any result.
 */
using System;
using LuaInterface;

public class FightControllerWrap
{
	/// <summary>
	/// Type object for FightController. It is set once when this class is first used, never
	/// reassigned, and handed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(FightController);

	/// <summary>
	/// Builds both tables and registers them with the given Lua state. Lua code on that state can
	/// reach none of the callbacks below until this has run, because Lua only sees the table
	/// entries, not this class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds the name Lua scripts use to a static callback here. The string, not the
		// C# method name, is what scripts see: "New" maps to _CreateFightController and "__eq" to
		// Lua_Eq. Changing a string breaks every Lua caller of the old name even though C# still
		// compiles, so spellings such as SetCombineNextGaetTipsOff must be kept as they stand.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetNowPos", SetNowPos),
			new LuaMethod("LoadCombineSpineResource1", LoadCombineSpineResource1),
			new LuaMethod("SetCombineNextGaetTipsOff", SetCombineNextGaetTipsOff),
			new LuaMethod("InitGame", InitGame),
			new LuaMethod("StopStory", StopStory),
			new LuaMethod("SetNotClick", SetNotClick),
			new LuaMethod("InitPersonLate", InitPersonLate),
			new LuaMethod("InitHero", InitHero),
			new LuaMethod("CreatSummonPerson", CreatSummonPerson),
			new LuaMethod("ReSetPassive", ReSetPassive),
			new LuaMethod("EnterNextGate", EnterNextGate),
			new LuaMethod("Move", Move),
			new LuaMethod("MapMove", MapMove),
			new LuaMethod("mainMoveController", mainMoveController),
			new LuaMethod("BorderOfPerson", BorderOfPerson),
			new LuaMethod("ShowHurtNumber", ShowHurtNumber),
			new LuaMethod("ShowCritical", ShowCritical),
			new LuaMethod("ShowThirdPropertyLabel", ShowThirdPropertyLabel),
			new LuaMethod("GetRow", GetRow),
			new LuaMethod("CreatDamage", CreatDamage),
			new LuaMethod("CreatEffect", CreatEffect),
			new LuaMethod("CreatEffectNotDelay", CreatEffectNotDelay),
			new LuaMethod("CreatTrajectory", CreatTrajectory),
			new LuaMethod("EnergyAddSelf", EnergyAddSelf),
			new LuaMethod("ShakeScreen", ShakeScreen),
			new LuaMethod("Death", Death),
			new LuaMethod("SummonNpc", SummonNpc),
			new LuaMethod("PlayStopEffectOfSkill", PlayStopEffectOfSkill),
			new LuaMethod("FightGameStop", FightGameStop),
			new LuaMethod("PlaySlow", PlaySlow),
			new LuaMethod("SendWinOrLost", SendWinOrLost),
			new LuaMethod("ReceiveWinOrLost", ReceiveWinOrLost),
			new LuaMethod("FightGameOver", FightGameOver),
			new LuaMethod("MonsterBloodCreatByServer", MonsterBloodCreatByServer),
			new LuaMethod("SendBossModeDamage", SendBossModeDamage),
			new LuaMethod("ReleaseTalentTeam", ReleaseTalentTeam),
			new LuaMethod("ReleaseTimeTalent", ReleaseTimeTalent),
			new LuaMethod("AddPersonWaitDestroy", AddPersonWaitDestroy),
			new LuaMethod("AddEffectPrefabDic", AddEffectPrefabDic),
			new LuaMethod("New", _CreateFightController),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry names a FightController member and gives the getter and setter callbacks that
		// Lua reads and writes of that member go through. Instance gets a null setter, so Lua can
		// read it but has no callback for assigning it. A member missing from this list cannot be
		// reached from Lua by name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("TimeDownMAction", get_TimeDownMAction, set_TimeDownMAction),
			new LuaField("TimeDownMsAction", get_TimeDownMsAction, set_TimeDownMsAction),
			new LuaField("mNowPos", get_mNowPos, set_mNowPos),
			new LuaField("cameraUI", get_cameraUI, set_cameraUI),
			new LuaField("bgPart", get_bgPart, set_bgPart),
			new LuaField("fightPart", get_fightPart, set_fightPart),
			new LuaField("fightMap", get_fightMap, set_fightMap),
			new LuaField("nowLevel", get_nowLevel, set_nowLevel),
			new LuaField("mapWidthNow", get_mapWidthNow, set_mapWidthNow),
			new LuaField("minMapPosx", get_minMapPosx, set_minMapPosx),
			new LuaField("maxMapPosx", get_maxMapPosx, set_maxMapPosx),
			new LuaField("screenWidth", get_screenWidth, set_screenWidth),
			new LuaField("personPanelUp", get_personPanelUp, set_personPanelUp),
			new LuaField("personPanelDown", get_personPanelDown, set_personPanelDown),
			new LuaField("effectPanel", get_effectPanel, set_effectPanel),
			new LuaField("bloodPanel", get_bloodPanel, set_bloodPanel),
			new LuaField("bloodPrefab", get_bloodPrefab, set_bloodPrefab),
			new LuaField("hurtNumPrefab", get_hurtNumPrefab, set_hurtNumPrefab),
			new LuaField("hurtNumPanel", get_hurtNumPanel, set_hurtNumPanel),
			new LuaField("labelPrefab", get_labelPrefab, set_labelPrefab),
			new LuaField("resetPersonPos", get_resetPersonPos, set_resetPersonPos),
			new LuaField("resetMapPos", get_resetMapPos, set_resetMapPos),
			new LuaField("flood", get_flood, set_flood),
			new LuaField("rowLength", get_rowLength, set_rowLength),
			new LuaField("shadowPanel", get_shadowPanel, set_shadowPanel),
			new LuaField("personWaitDestroyList", get_personWaitDestroyList, set_personWaitDestroyList),
			new LuaField("effectPrefabDic", get_effectPrefabDic, set_effectPrefabDic),
			new LuaField("trajectoryPrefabDic", get_trajectoryPrefabDic, set_trajectoryPrefabDic),
			new LuaField("effectPrefabCombineDic", get_effectPrefabCombineDic, set_effectPrefabCombineDic),
			new LuaField("trajectoryPrefabCombineDic", get_trajectoryPrefabCombineDic, set_trajectoryPrefabCombineDic),
			new LuaField("fightNumList", get_fightNumList, set_fightNumList),
			new LuaField("fightCriticalNumList", get_fightCriticalNumList, set_fightCriticalNumList),
			new LuaField("fightResultEnum", get_fightResultEnum, set_fightResultEnum),
			new LuaField("battleType", get_battleType, set_battleType),
			new LuaField("gameState", get_gameState, set_gameState),
			new LuaField("cameraPerson", get_cameraPerson, set_cameraPerson),
			new LuaField("personPrefab", get_personPrefab, set_personPrefab),
			new LuaField("myFightCamp", get_myFightCamp, set_myFightCamp),
			new LuaField("enFightCamp", get_enFightCamp, set_enFightCamp),
			new LuaField("fightCampList", get_fightCampList, set_fightCampList),
			new LuaField("myFightTeam", get_myFightTeam, set_myFightTeam),
			new LuaField("shadowPrefab", get_shadowPrefab, set_shadowPrefab),
			new LuaField("fightUIController", get_fightUIController, set_fightUIController),
			new LuaField("battleData", get_battleData, set_battleData),
			new LuaField("unityPlayTimeScale", get_unityPlayTimeScale, set_unityPlayTimeScale),
			new LuaField("monsterHead", get_monsterHead, set_monsterHead),
			new LuaField("bossHead", get_bossHead, set_bossHead),
			new LuaField("spTexturePanel", get_spTexturePanel, set_spTexturePanel),
			new LuaField("personNotMove", get_personNotMove, set_personNotMove),
			new LuaField("criticalPrefab", get_criticalPrefab, set_criticalPrefab),
			new LuaField("iFaceEnemy", get_iFaceEnemy, set_iFaceEnemy),
			new LuaField("plunderMapHead", get_plunderMapHead, set_plunderMapHead),
			new LuaField("bossBloodTimeDown", get_bossBloodTimeDown, set_bossBloodTimeDown),
			new LuaField("bossBloodTimeCd", get_bossBloodTimeCd, set_bossBloodTimeCd),
			new LuaField("iCanResult", get_iCanResult, set_iCanResult),
			new LuaField("noMoveInTeach", get_noMoveInTeach, set_noMoveInTeach),
			new LuaField("hurtEffectNum", get_hurtEffectNum, set_hurtEffectNum),
			new LuaField("hurtNumNum", get_hurtNumNum, set_hurtNumNum),
			new LuaField("spineColorDic", get_spineColorDic, set_spineColorDic),
			new LuaField("practiceTowerTip", get_practiceTowerTip, set_practiceTowerTip),
			new LuaField("skillStopEffectNum", get_skillStopEffectNum, set_skillStopEffectNum),
			new LuaField("fightBlackBg", get_fightBlackBg, set_fightBlackBg),
			new LuaField("spriteEffectPrefab", get_spriteEffectPrefab, set_spriteEffectPrefab),
			new LuaField("customHeros", get_customHeros, set_customHeros),
			new LuaField("combineNextGateTips", get_combineNextGateTips, set_combineNextGateTips),
			new LuaField("Instance", get_Instance, null),
		};

		// Registers the method and field tables under the Lua name "FightController" along with
		// the FightController type and the HotFixBridge type. This is the only line that makes
		// anything in this class visible to Lua, and it must run after both arrays are filled.
		LuaScriptMgr.RegisterLib(L, "FightController", typeof(FightController), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each callback as a managed function that native Lua code calls
	/// through a function pointer; ahead-of-time compiled builds such as IL2CPP need this mark on
	/// such static methods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightController(IntPtr L)
	{
		// Bound to "New". luaL_error raises a Lua error and does not return normally, so Lua
		// scripts cannot construct a FightController and the return below is not reached.
		LuaDLL.luaL_error(L, "FightController class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Lua receives the cached Type object itself. The return value of 1 tells Lua how many
		// results this callback pushed onto the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every field getter except get_Instance: slot 1 holds the value
	/// being indexed, the callback fails with a Lua error if that is not a FightController, and it
	/// returns exactly one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeDownMAction(IntPtr L)
	{
		// GetLuaObject maps slot 1 back to its C# object. The cast lets null through but throws
		// InvalidCastException for a non-null object of some other type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		// A null obj means slot 1 held no FightController. A Lua table in slot 1 is reported as an
		// unknown member name; anything else, including nil, is reported as indexing a nil value,
		// so the two messages tell a table access apart from a missing instance.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			// luaL_error does not return normally, so in each getter the push after this block
			// only runs when obj is non-null.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeDownMAction");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeDownMAction on a nil value");
		}

		// Pushes the stored Action. If set_TimeDownMAction wrapped a Lua function, Lua gets back
		// the C# wrapper delegate, not the original Lua function object.
		LuaScriptMgr.Push(L, obj.TimeDownMAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeDownMsAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeDownMsAction");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeDownMsAction on a nil value");
		}

		// Like the TimeDownMAction getter, this hands Lua whatever Action is in the field, either
		// a delegate set from C# or the lambda wrapper that set_TimeDownMsAction builds around a
		// Lua function.
		LuaScriptMgr.Push(L, obj.TimeDownMsAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNowPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNowPos");
			else
				LuaDLL.luaL_error(L, "attempt to index mNowPos on a nil value");
		}

		// The C# compile-time type of each field picks which Push overload runs, so the vector
		// stored here, written by set_mNowPos from a Vector3, goes back through the vector
		// overload rather than the generic object path.
		LuaScriptMgr.Push(L, obj.mNowPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraUI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cameraUI");
			else
				LuaDLL.luaL_error(L, "attempt to index cameraUI on a nil value");
		}

		// Returns the camera reference held in cameraUI; set_cameraUI only accepts a
		// UnityEngine.Camera for it.
		LuaScriptMgr.Push(L, obj.cameraUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bgPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bgPart");
			else
				LuaDLL.luaL_error(L, "attempt to index bgPart on a nil value");
		}

		// Pushes the bgPart GameObject reference; set_bgPart expects a GameObject in slot 3 for
		// this field.
		LuaScriptMgr.Push(L, obj.bgPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightPart");
			else
				LuaDLL.luaL_error(L, "attempt to index fightPart on a nil value");
		}

		// Pushes the fightPart GameObject reference, the counterpart of bgPart with the same
		// GameObject type.
		LuaScriptMgr.Push(L, obj.fightPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightMap");
			else
				LuaDLL.luaL_error(L, "attempt to index fightMap on a nil value");
		}

		// Pushes the FightMap component reference; set_fightMap fetches it as a Unity object of
		// type FightMap.
		LuaScriptMgr.Push(L, obj.fightMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nowLevel");
			else
				LuaDLL.luaL_error(L, "attempt to index nowLevel on a nil value");
		}

		// nowLevel is written as an int by set_nowLevel, so Lua always reads back a whole number
		// here even if a fractional number was assigned.
		LuaScriptMgr.Push(L, obj.nowLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapWidthNow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mapWidthNow");
			else
				LuaDLL.luaL_error(L, "attempt to index mapWidthNow on a nil value");
		}

		// mapWidthNow is stored as a float, so a value assigned from Lua comes back rounded to
		// float precision rather than as the exact double that was written.
		LuaScriptMgr.Push(L, obj.mapWidthNow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minMapPosx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minMapPosx");
			else
				LuaDLL.luaL_error(L, "attempt to index minMapPosx on a nil value");
		}

		// Returns the lower horizontal map bound stored in minMapPosx; nothing in this wrapper
		// relates it to maxMapPosx or mapWidthNow.
		LuaScriptMgr.Push(L, obj.minMapPosx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxMapPosx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxMapPosx");
			else
				LuaDLL.luaL_error(L, "attempt to index maxMapPosx on a nil value");
		}

		// Returns the upper horizontal map bound; set_maxMapPosx stores any number given, with no
		// check against minMapPosx.
		LuaScriptMgr.Push(L, obj.maxMapPosx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_screenWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name screenWidth");
			else
				LuaDLL.luaL_error(L, "attempt to index screenWidth on a nil value");
		}

		// Returns screenWidth as stored, a float that Lua may overwrite through set_screenWidth.
		LuaScriptMgr.Push(L, obj.screenWidth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_personPanelUp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personPanelUp");
			else
				LuaDLL.luaL_error(L, "attempt to index personPanelUp on a nil value");
		}

		// personPanelUp and personPanelDown are two separate GameObject references; each getter
		// returns only its own field.
		LuaScriptMgr.Push(L, obj.personPanelUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_personPanelDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personPanelDown");
			else
				LuaDLL.luaL_error(L, "attempt to index personPanelDown on a nil value");
		}

		// Pushes the personPanelDown GameObject, written only through set_personPanelDown from
		// this side.
		LuaScriptMgr.Push(L, obj.personPanelDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name effectPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index effectPanel on a nil value");
		}

		// Pushes the effectPanel GameObject reference.
		LuaScriptMgr.Push(L, obj.effectPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloodPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bloodPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index bloodPanel on a nil value");
		}

		// Pushes the bloodPanel GameObject reference; bloodPrefab is a separate field with its own
		// getter.
		LuaScriptMgr.Push(L, obj.bloodPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloodPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bloodPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index bloodPrefab on a nil value");
		}

		// Pushes the bloodPrefab GameObject reference.
		LuaScriptMgr.Push(L, obj.bloodPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hurtNumPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtNumPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtNumPrefab on a nil value");
		}

		// Pushes hurtNumPrefab; it shares the GameObject type with hurtNumPanel below but is a
		// distinct field.
		LuaScriptMgr.Push(L, obj.hurtNumPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hurtNumPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtNumPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtNumPanel on a nil value");
		}

		// Pushes the hurtNumPanel GameObject reference.
		LuaScriptMgr.Push(L, obj.hurtNumPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_labelPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name labelPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index labelPrefab on a nil value");
		}

		// Pushes the labelPrefab GameObject reference.
		LuaScriptMgr.Push(L, obj.labelPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetPersonPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetPersonPos");
			else
				LuaDLL.luaL_error(L, "attempt to index resetPersonPos on a nil value");
		}

		// resetPersonPos holds a boolean, so Lua receives true or false.
		LuaScriptMgr.Push(L, obj.resetPersonPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetMapPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetMapPos");
			else
				LuaDLL.luaL_error(L, "attempt to index resetMapPos on a nil value");
		}

		// resetMapPos is a boolean that is independent of resetPersonPos; Lua receives true or
		// false.
		LuaScriptMgr.Push(L, obj.resetMapPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flood(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name flood");
			else
				LuaDLL.luaL_error(L, "attempt to index flood on a nil value");
		}

		// flood is stored as an int, so the value comes back as a whole number.
		LuaScriptMgr.Push(L, obj.flood);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rowLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rowLength");
			else
				LuaDLL.luaL_error(L, "attempt to index rowLength on a nil value");
		}

		// rowLength is stored as an int; set_rowLength truncates any fraction before it lands
		// here.
		LuaScriptMgr.Push(L, obj.rowLength);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shadowPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index shadowPanel on a nil value");
		}

		// Pushes the shadowPanel GameObject reference; shadowPrefab is held in a separate field.
		LuaScriptMgr.Push(L, obj.shadowPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_personWaitDestroyList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personWaitDestroyList");
			else
				LuaDLL.luaL_error(L, "attempt to index personWaitDestroyList on a nil value");
		}

		// Collection and plain C# object fields go through PushObject instead of Push; this one is
		// the List of GameObjects in personWaitDestroyList.
		LuaScriptMgr.PushObject(L, obj.personWaitDestroyList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectPrefabDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name effectPrefabDic");
			else
				LuaDLL.luaL_error(L, "attempt to index effectPrefabDic on a nil value");
		}

		// Pushes the effectPrefabDic dictionary, keyed by string with a list of FightEffectBase
		// per key, through PushObject.
		LuaScriptMgr.PushObject(L, obj.effectPrefabDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trajectoryPrefabDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name trajectoryPrefabDic");
			else
				LuaDLL.luaL_error(L, "attempt to index trajectoryPrefabDic on a nil value");
		}

		// Pushes trajectoryPrefabDic through PushObject; it has the same dictionary type as
		// effectPrefabDic.
		LuaScriptMgr.PushObject(L, obj.trajectoryPrefabDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectPrefabCombineDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name effectPrefabCombineDic");
			else
				LuaDLL.luaL_error(L, "attempt to index effectPrefabCombineDic on a nil value");
		}

		// Pushes effectPrefabCombineDic through PushObject, the third field with the
		// string-to-FightEffectBase-list dictionary type.
		LuaScriptMgr.PushObject(L, obj.effectPrefabCombineDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trajectoryPrefabCombineDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name trajectoryPrefabCombineDic");
			else
				LuaDLL.luaL_error(L, "attempt to index trajectoryPrefabCombineDic on a nil value");
		}

		// Pushes trajectoryPrefabCombineDic through PushObject, the fourth field sharing that
		// dictionary type.
		LuaScriptMgr.PushObject(L, obj.trajectoryPrefabCombineDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightNumList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightNumList");
			else
				LuaDLL.luaL_error(L, "attempt to index fightNumList on a nil value");
		}

		// Pushes the List of FightNumber held in fightNumList through PushObject.
		LuaScriptMgr.PushObject(L, obj.fightNumList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightCriticalNumList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightCriticalNumList");
			else
				LuaDLL.luaL_error(L, "attempt to index fightCriticalNumList on a nil value");
		}

		// Pushes the List of FightCriticalPrefab through PushObject; the single criticalPrefab
		// field has its own getter that uses Push.
		LuaScriptMgr.PushObject(L, obj.fightCriticalNumList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightResultEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightResultEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index fightResultEnum on a nil value");
		}

		// fightResultEnum is an enum value pushed through Push; set_fightResultEnum expects a
		// FightResultEnum in slot 3 to unbox.
		LuaScriptMgr.Push(L, obj.fightResultEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleType");
			else
				LuaDLL.luaL_error(L, "attempt to index battleType on a nil value");
		}

		// Pushes the BattleType enum value held in battleType.
		LuaScriptMgr.Push(L, obj.battleType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gameState");
			else
				LuaDLL.luaL_error(L, "attempt to index gameState on a nil value");
		}

		// gameState has the nested enum type FightController.GameStateEnum and is pushed through
		// Push.
		LuaScriptMgr.Push(L, obj.gameState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraPerson(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cameraPerson");
			else
				LuaDLL.luaL_error(L, "attempt to index cameraPerson on a nil value");
		}

		// Pushes the FightPersonController held in cameraPerson, a Unity component reference.
		LuaScriptMgr.Push(L, obj.cameraPerson);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_personPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index personPrefab on a nil value");
		}

		// Pushes the personPrefab GameObject reference.
		LuaScriptMgr.Push(L, obj.personPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myFightCamp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name myFightCamp");
			else
				LuaDLL.luaL_error(L, "attempt to index myFightCamp on a nil value");
		}

		// myFightCamp is a FightCamp that set_myFightCamp reads as a plain C# object, not a Unity
		// object, and it is returned through PushObject.
		LuaScriptMgr.PushObject(L, obj.myFightCamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enFightCamp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name enFightCamp");
			else
				LuaDLL.luaL_error(L, "attempt to index enFightCamp on a nil value");
		}

		// enFightCamp has the same FightCamp type as myFightCamp and is returned through
		// PushObject in the same way.
		LuaScriptMgr.PushObject(L, obj.enFightCamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightCampList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightCampList");
			else
				LuaDLL.luaL_error(L, "attempt to index fightCampList on a nil value");
		}

		// Pushes the List of FightCamp through PushObject; the list and the two single-camp fields
		// are read and written independently here.
		LuaScriptMgr.PushObject(L, obj.fightCampList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myFightTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name myFightTeam");
			else
				LuaDLL.luaL_error(L, "attempt to index myFightTeam on a nil value");
		}

		// myFightTeam is a FightTeam returned through PushObject; InitPersonLate, InitHero and
		// ReleaseTalentTeam take FightTeam arguments of the same type.
		LuaScriptMgr.PushObject(L, obj.myFightTeam);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shadowPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index shadowPrefab on a nil value");
		}

		// Pushes the shadowPrefab GameObject reference.
		LuaScriptMgr.Push(L, obj.shadowPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightUIController(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightUIController");
			else
				LuaDLL.luaL_error(L, "attempt to index fightUIController on a nil value");
		}

		// Pushes the FightUIController component reference.
		LuaScriptMgr.Push(L, obj.fightUIController);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleData");
			else
				LuaDLL.luaL_error(L, "attempt to index battleData on a nil value");
		}

		// battleData is a BattleDataManager returned through PushObject as a plain C# object.
		LuaScriptMgr.PushObject(L, obj.battleData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unityPlayTimeScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name unityPlayTimeScale");
			else
				LuaDLL.luaL_error(L, "attempt to index unityPlayTimeScale on a nil value");
		}

		// unityPlayTimeScale is a float that Lua may overwrite at will; this getter returns
		// whatever was last stored.
		LuaScriptMgr.Push(L, obj.unityPlayTimeScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name monsterHead");
			else
				LuaDLL.luaL_error(L, "attempt to index monsterHead on a nil value");
		}

		// Pushes the FightMonsterHead held in monsterHead; bossHead has the same type but is a
		// separate field.
		LuaScriptMgr.Push(L, obj.monsterHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bossHead");
			else
				LuaDLL.luaL_error(L, "attempt to index bossHead on a nil value");
		}

		// Pushes the FightMonsterHead held in bossHead.
		LuaScriptMgr.Push(L, obj.bossHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spTexturePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spTexturePanel");
			else
				LuaDLL.luaL_error(L, "attempt to index spTexturePanel on a nil value");
		}

		// Pushes the SpTexturePanel component reference.
		LuaScriptMgr.Push(L, obj.spTexturePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_personNotMove(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personNotMove");
			else
				LuaDLL.luaL_error(L, "attempt to index personNotMove on a nil value");
		}

		// personNotMove is an int field, so Lua reads a whole number here, not a boolean.
		LuaScriptMgr.Push(L, obj.personNotMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_criticalPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name criticalPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index criticalPrefab on a nil value");
		}

		// Pushes the single FightCriticalPrefab held in criticalPrefab through Push, not
		// PushObject.
		LuaScriptMgr.Push(L, obj.criticalPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iFaceEnemy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iFaceEnemy");
			else
				LuaDLL.luaL_error(L, "attempt to index iFaceEnemy on a nil value");
		}

		// iFaceEnemy is a boolean, so Lua receives true or false.
		LuaScriptMgr.Push(L, obj.iFaceEnemy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_plunderMapHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name plunderMapHead");
			else
				LuaDLL.luaL_error(L, "attempt to index plunderMapHead on a nil value");
		}

		// Pushes the plunderMapHead GameObject reference.
		LuaScriptMgr.Push(L, obj.plunderMapHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossBloodTimeDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bossBloodTimeDown");
			else
				LuaDLL.luaL_error(L, "attempt to index bossBloodTimeDown on a nil value");
		}

		// bossBloodTimeDown is a float that set_bossBloodTimeDown writes from any Lua number.
		LuaScriptMgr.Push(L, obj.bossBloodTimeDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossBloodTimeCd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bossBloodTimeCd");
			else
				LuaDLL.luaL_error(L, "attempt to index bossBloodTimeCd on a nil value");
		}

		// bossBloodTimeCd is a float field separate from bossBloodTimeDown.
		LuaScriptMgr.Push(L, obj.bossBloodTimeCd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iCanResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iCanResult");
			else
				LuaDLL.luaL_error(L, "attempt to index iCanResult on a nil value");
		}

		// iCanResult is stored as an int, not a boolean, so Lua receives a number.
		LuaScriptMgr.Push(L, obj.iCanResult);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noMoveInTeach(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name noMoveInTeach");
			else
				LuaDLL.luaL_error(L, "attempt to index noMoveInTeach on a nil value");
		}

		// noMoveInTeach is a boolean, so Lua receives true or false.
		LuaScriptMgr.Push(L, obj.noMoveInTeach);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hurtEffectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtEffectNum");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtEffectNum on a nil value");
		}

		// hurtEffectNum is an int field returned as a Lua number.
		LuaScriptMgr.Push(L, obj.hurtEffectNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hurtNumNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtNumNum");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtNumNum on a nil value");
		}

		// hurtNumNum is an int field returned as a Lua number; it is independent of hurtEffectNum.
		LuaScriptMgr.Push(L, obj.hurtNumNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spineColorDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spineColorDic");
			else
				LuaDLL.luaL_error(L, "attempt to index spineColorDic on a nil value");
		}

		// Pushes the Dictionary from int to UnityEngine.Color through PushObject.
		LuaScriptMgr.PushObject(L, obj.spineColorDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_practiceTowerTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name practiceTowerTip");
			else
				LuaDLL.luaL_error(L, "attempt to index practiceTowerTip on a nil value");
		}

		// Pushes the practiceTowerTip GameObject reference.
		LuaScriptMgr.Push(L, obj.practiceTowerTip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillStopEffectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillStopEffectNum");
			else
				LuaDLL.luaL_error(L, "attempt to index skillStopEffectNum on a nil value");
		}

		// skillStopEffectNum is an int field returned as a Lua number.
		LuaScriptMgr.Push(L, obj.skillStopEffectNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightBlackBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightBlackBg");
			else
				LuaDLL.luaL_error(L, "attempt to index fightBlackBg on a nil value");
		}

		// Pushes the fightBlackBg GameObject reference.
		LuaScriptMgr.Push(L, obj.fightBlackBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spriteEffectPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spriteEffectPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index spriteEffectPrefab on a nil value");
		}

		// Pushes the spriteEffectPrefab GameObject reference.
		LuaScriptMgr.Push(L, obj.spriteEffectPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_customHeros(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name customHeros");
			else
				LuaDLL.luaL_error(L, "attempt to index customHeros on a nil value");
		}

		// customHeros maps an int key to a List of FightHeroData and is returned through
		// PushObject.
		LuaScriptMgr.PushObject(L, obj.customHeros);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_combineNextGateTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name combineNextGateTips");
			else
				LuaDLL.luaL_error(L, "attempt to index combineNextGateTips on a nil value");
		}

		// Pushes the UILabel held in combineNextGateTips; the separate SetCombineNextGaetTipsOff
		// wrapper calls a method on the controller instead of reading this field.
		LuaScriptMgr.Push(L, obj.combineNextGateTips);
		return 1;
	}

	/// <summary>
	/// Unlike the other getters, this one ignores slot 1 and raises no error, so it behaves the
	/// same whether it is reached from an instance or from the class name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Reads the static FightController.Instance at the time of the call, so Lua always sees
		// the current value; no copy of it is cached here.
		LuaScriptMgr.Push(L, FightController.Instance);
		return 1;
	}

	/// <summary>
	/// Setter pattern: slot 1 must hold the FightController, the new value comes from slot 3, and
	/// slot 2 is never read. It returns 0 because a Lua assignment produces no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimeDownMAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeDownMAction");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeDownMAction on a nil value");
		}

		// The branch depends only on whether slot 3 holds a Lua function. Anything else goes to
		// GetNetObject with Action as the expected type, so a C# Action delegate can be stored as
		// it is.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // GetNetObject returns object; the cast to Action throws InvalidCastException if that
			 // result is non-null and not an Action.
			 obj.TimeDownMAction = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// ToLuaFunction turns slot 3 into a LuaFunction object. The lambda captures it, so the
			// Lua function stays reachable for as long as this field holds the lambda.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.TimeDownMAction = () =>
			{
				// Call() passes no arguments and any results are dropped, which fits the
				// parameterless void Action signature.
				func.Call();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimeDownMsAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeDownMsAction");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeDownMsAction on a nil value");
		}

		// The same two paths as set_TimeDownMAction apply. The field is replaced whole, so any
		// earlier delegate, including an earlier Lua wrapper, is no longer held by it.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 obj.TimeDownMsAction = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// Each assignment of a Lua function builds a new LuaFunction and a new closure, so
			// assigning the same Lua function twice gives two distinct delegates that do not
			// compare equal.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.TimeDownMsAction = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNowPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNowPos");
			else
				LuaDLL.luaL_error(L, "attempt to index mNowPos on a nil value");
		}

		// Stores the vector from slot 3 directly and calls no FightController method; the
		// SetNowPos method wrapper is the path that runs FightController.SetNowPos with such a
		// value.
		obj.mNowPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraUI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cameraUI");
			else
				LuaDLL.luaL_error(L, "attempt to index cameraUI on a nil value");
		}

		// GetUnityObject is told to expect a Camera and the result is cast to Camera; a non-null
		// object of any other type makes the cast throw.
		obj.cameraUI = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Camera));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bgPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bgPart");
			else
				LuaDLL.luaL_error(L, "attempt to index bgPart on a nil value");
		}

		// Reads slot 3 as a GameObject for bgPart; the cast fails on a non-null object that is not
		// a GameObject.
		obj.bgPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightPart");
			else
				LuaDLL.luaL_error(L, "attempt to index fightPart on a nil value");
		}

		// Same GameObject conversion as bgPart, stored into fightPart.
		obj.fightPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightMap");
			else
				LuaDLL.luaL_error(L, "attempt to index fightMap on a nil value");
		}

		// Expects a FightMap component in slot 3, not a GameObject; passing the GameObject that
		// carries the FightMap fails the cast.
		obj.fightMap = (FightMap)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightMap));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nowLevel");
			else
				LuaDLL.luaL_error(L, "attempt to index nowLevel on a nil value");
		}

		// GetNumber returns a double, and the int cast truncates toward zero, so 3.9 becomes 3 and
		// -3.9 becomes -3. No range check is made here.
		obj.nowLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapWidthNow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mapWidthNow");
			else
				LuaDLL.luaL_error(L, "attempt to index mapWidthNow on a nil value");
		}

		// The double from Lua is narrowed to float: whole numbers up to 16777216 stay exact, while
		// a value such as 0.1 is rounded to the nearest float.
		obj.mapWidthNow = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minMapPosx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minMapPosx");
			else
				LuaDLL.luaL_error(L, "attempt to index minMapPosx on a nil value");
		}

		// Stored as a float with no check against maxMapPosx, so Lua can leave the minimum greater
		// than the maximum.
		obj.minMapPosx = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxMapPosx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxMapPosx");
			else
				LuaDLL.luaL_error(L, "attempt to index maxMapPosx on a nil value");
		}

		// Stored as a float with no check against minMapPosx.
		obj.maxMapPosx = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_screenWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name screenWidth");
			else
				LuaDLL.luaL_error(L, "attempt to index screenWidth on a nil value");
		}

		// Narrows the Lua number to float and stores it in screenWidth; nothing else is
		// recalculated here.
		obj.screenWidth = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_personPanelUp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personPanelUp");
			else
				LuaDLL.luaL_error(L, "attempt to index personPanelUp on a nil value");
		}

		// Reads a GameObject for personPanelUp; the field is replaced and nothing is reparented or
		// moved by this setter.
		obj.personPanelUp = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_personPanelDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personPanelDown");
			else
				LuaDLL.luaL_error(L, "attempt to index personPanelDown on a nil value");
		}

		// Reads a GameObject for personPanelDown, independent of personPanelUp.
		obj.personPanelDown = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name effectPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index effectPanel on a nil value");
		}

		// Reads a GameObject for effectPanel.
		obj.effectPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloodPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bloodPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index bloodPanel on a nil value");
		}

		// Reads a GameObject for bloodPanel.
		obj.bloodPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloodPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bloodPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index bloodPrefab on a nil value");
		}

		// Reads a GameObject for bloodPrefab; replacing it does not alter objects already created
		// from the earlier prefab.
		obj.bloodPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hurtNumPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtNumPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtNumPrefab on a nil value");
		}

		// Reads a GameObject for hurtNumPrefab.
		obj.hurtNumPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hurtNumPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtNumPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtNumPanel on a nil value");
		}

		// Reads a GameObject for hurtNumPanel.
		obj.hurtNumPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_labelPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name labelPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index labelPrefab on a nil value");
		}

		// Reads a GameObject for labelPrefab.
		obj.labelPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetPersonPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetPersonPos");
			else
				LuaDLL.luaL_error(L, "attempt to index resetPersonPos on a nil value");
		}

		// GetBoolean reads slot 3 as a boolean and stores it into resetPersonPos.
		obj.resetPersonPos = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetMapPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetMapPos");
			else
				LuaDLL.luaL_error(L, "attempt to index resetMapPos on a nil value");
		}

		// GetBoolean reads slot 3 into resetMapPos, independent of resetPersonPos.
		obj.resetMapPos = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_flood(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name flood");
			else
				LuaDLL.luaL_error(L, "attempt to index flood on a nil value");
		}

		// Truncates toward zero before storing, so a value of 2.5 from Lua is stored as 2.
		obj.flood = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rowLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rowLength");
			else
				LuaDLL.luaL_error(L, "attempt to index rowLength on a nil value");
		}

		// Truncates toward zero before storing; for example, 4.99 becomes 4 in rowLength.
		obj.rowLength = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shadowPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index shadowPanel on a nil value");
		}

		// Reads a GameObject for shadowPanel.
		obj.shadowPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_personWaitDestroyList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personWaitDestroyList");
			else
				LuaDLL.luaL_error(L, "attempt to index personWaitDestroyList on a nil value");
		}

		// The field is pointed at the List from slot 3. C# code still holding the previous list
		// keeps that one, and its items are not moved to the new list.
		obj.personWaitDestroyList = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectPrefabDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name effectPrefabDic");
			else
				LuaDLL.luaL_error(L, "attempt to index effectPrefabDic on a nil value");
		}

		// Expects a Dictionary from string to List of FightEffectBase. The same type is used by
		// trajectoryPrefabDic and both Combine dictionaries, so the cast cannot tell a dictionary
		// meant for one of them from another.
		obj.effectPrefabDic = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trajectoryPrefabDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name trajectoryPrefabDic");
			else
				LuaDLL.luaL_error(L, "attempt to index trajectoryPrefabDic on a nil value");
		}

		// Same dictionary type and conversion as effectPrefabDic, stored into trajectoryPrefabDic.
		obj.trajectoryPrefabDic = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectPrefabCombineDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name effectPrefabCombineDic");
			else
				LuaDLL.luaL_error(L, "attempt to index effectPrefabCombineDic on a nil value");
		}

		// Same dictionary type, stored into effectPrefabCombineDic; the non-Combine dictionary is
		// left as it is.
		obj.effectPrefabCombineDic = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trajectoryPrefabCombineDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name trajectoryPrefabCombineDic");
			else
				LuaDLL.luaL_error(L, "attempt to index trajectoryPrefabCombineDic on a nil value");
		}

		// Same dictionary type, stored into trajectoryPrefabCombineDic.
		obj.trajectoryPrefabCombineDic = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FightEffectBase>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightNumList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightNumList");
			else
				LuaDLL.luaL_error(L, "attempt to index fightNumList on a nil value");
		}

		// Expects a List of FightNumber; a list with any other element type fails the cast.
		obj.fightNumList = (System.Collections.Generic.List<FightNumber>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<FightNumber>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightCriticalNumList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightCriticalNumList");
			else
				LuaDLL.luaL_error(L, "attempt to index fightCriticalNumList on a nil value");
		}

		// Expects a List of FightCriticalPrefab, read through GetNetObject, whereas
		// set_criticalPrefab reads a single FightCriticalPrefab through GetUnityObject.
		obj.fightCriticalNumList = (System.Collections.Generic.List<FightCriticalPrefab>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<FightCriticalPrefab>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightResultEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightResultEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index fightResultEnum on a nil value");
		}

		// GetNetObject returns object and the cast unboxes it, so slot 3 must carry a boxed
		// FightResultEnum; a null result makes the unboxing cast throw NullReferenceException.
		obj.fightResultEnum = (FightResultEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(FightResultEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleType");
			else
				LuaDLL.luaL_error(L, "attempt to index battleType on a nil value");
		}

		// Unboxes a BattleType from slot 3; the same rule applies as for fightResultEnum.
		obj.battleType = (BattleType)LuaScriptMgr.GetNetObject(L, 3, typeof(BattleType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gameState");
			else
				LuaDLL.luaL_error(L, "attempt to index gameState on a nil value");
		}

		// Unboxes the nested enum FightController.GameStateEnum. This only writes the field and
		// calls none of the controller's methods.
		obj.gameState = (FightController.GameStateEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(FightController.GameStateEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraPerson(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cameraPerson");
			else
				LuaDLL.luaL_error(L, "attempt to index cameraPerson on a nil value");
		}

		// Expects a FightPersonController component for cameraPerson; the conversion path is the
		// same one the method wrappers use for their person arguments.
		obj.cameraPerson = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_personPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index personPrefab on a nil value");
		}

		// Reads a GameObject for personPrefab.
		obj.personPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myFightCamp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name myFightCamp");
			else
				LuaDLL.luaL_error(L, "attempt to index myFightCamp on a nil value");
		}

		// FightCamp is read with GetNetObject, not GetUnityObject, so it is handled as a plain C#
		// object; this does not update fightCampList.
		obj.myFightCamp = (FightCamp)LuaScriptMgr.GetNetObject(L, 3, typeof(FightCamp));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enFightCamp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name enFightCamp");
			else
				LuaDLL.luaL_error(L, "attempt to index enFightCamp on a nil value");
		}

		// Reads a FightCamp for enFightCamp the same way; myFightCamp is left as it is.
		obj.enFightCamp = (FightCamp)LuaScriptMgr.GetNetObject(L, 3, typeof(FightCamp));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightCampList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightCampList");
			else
				LuaDLL.luaL_error(L, "attempt to index fightCampList on a nil value");
		}

		// Replaces the whole List of FightCamp. myFightCamp and enFightCamp are not changed to
		// match.
		obj.fightCampList = (System.Collections.Generic.List<FightCamp>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<FightCamp>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myFightTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name myFightTeam");
			else
				LuaDLL.luaL_error(L, "attempt to index myFightTeam on a nil value");
		}

		// Reads a FightTeam as a plain C# object for myFightTeam.
		obj.myFightTeam = (FightTeam)LuaScriptMgr.GetNetObject(L, 3, typeof(FightTeam));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shadowPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index shadowPrefab on a nil value");
		}

		// Reads a GameObject for shadowPrefab.
		obj.shadowPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightUIController(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightUIController");
			else
				LuaDLL.luaL_error(L, "attempt to index fightUIController on a nil value");
		}

		// Expects a FightUIController component for fightUIController.
		obj.fightUIController = (FightUIController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightUIController));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleData");
			else
				LuaDLL.luaL_error(L, "attempt to index battleData on a nil value");
		}

		// Reads a BattleDataManager as a plain C# object and replaces battleData.
		obj.battleData = (BattleDataManager)LuaScriptMgr.GetNetObject(L, 3, typeof(BattleDataManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_unityPlayTimeScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name unityPlayTimeScale");
			else
				LuaDLL.luaL_error(L, "attempt to index unityPlayTimeScale on a nil value");
		}

		// Narrows the Lua number to float. This only stores the field; nothing here applies it to
		// Unity's time scale.
		obj.unityPlayTimeScale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name monsterHead");
			else
				LuaDLL.luaL_error(L, "attempt to index monsterHead on a nil value");
		}

		// Expects a FightMonsterHead component for monsterHead.
		obj.monsterHead = (FightMonsterHead)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightMonsterHead));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bossHead");
			else
				LuaDLL.luaL_error(L, "attempt to index bossHead on a nil value");
		}

		// Expects a FightMonsterHead for bossHead; monsterHead is not touched.
		obj.bossHead = (FightMonsterHead)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightMonsterHead));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spTexturePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spTexturePanel");
			else
				LuaDLL.luaL_error(L, "attempt to index spTexturePanel on a nil value");
		}

		// Expects an SpTexturePanel component.
		obj.spTexturePanel = (SpTexturePanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(SpTexturePanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_personNotMove(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name personNotMove");
			else
				LuaDLL.luaL_error(L, "attempt to index personNotMove on a nil value");
		}

		// Truncates toward zero into the int field personNotMove, so 1.7 is stored as 1.
		obj.personNotMove = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_criticalPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name criticalPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index criticalPrefab on a nil value");
		}

		// Expects a single FightCriticalPrefab as a Unity object.
		obj.criticalPrefab = (FightCriticalPrefab)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightCriticalPrefab));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iFaceEnemy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iFaceEnemy");
			else
				LuaDLL.luaL_error(L, "attempt to index iFaceEnemy on a nil value");
		}

		// GetBoolean reads slot 3 into iFaceEnemy.
		obj.iFaceEnemy = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_plunderMapHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name plunderMapHead");
			else
				LuaDLL.luaL_error(L, "attempt to index plunderMapHead on a nil value");
		}

		// Reads a GameObject for plunderMapHead.
		obj.plunderMapHead = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossBloodTimeDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bossBloodTimeDown");
			else
				LuaDLL.luaL_error(L, "attempt to index bossBloodTimeDown on a nil value");
		}

		// Narrows the Lua number to float for bossBloodTimeDown.
		obj.bossBloodTimeDown = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossBloodTimeCd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bossBloodTimeCd");
			else
				LuaDLL.luaL_error(L, "attempt to index bossBloodTimeCd on a nil value");
		}

		// Narrows the Lua number to float for bossBloodTimeCd.
		obj.bossBloodTimeCd = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iCanResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iCanResult");
			else
				LuaDLL.luaL_error(L, "attempt to index iCanResult on a nil value");
		}

		// Truncates toward zero into the int field iCanResult, so a Lua boolean is not what this
		// setter expects.
		obj.iCanResult = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noMoveInTeach(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name noMoveInTeach");
			else
				LuaDLL.luaL_error(L, "attempt to index noMoveInTeach on a nil value");
		}

		// GetBoolean reads slot 3 into noMoveInTeach.
		obj.noMoveInTeach = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hurtEffectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtEffectNum");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtEffectNum on a nil value");
		}

		// Truncates toward zero into hurtEffectNum.
		obj.hurtEffectNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hurtNumNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hurtNumNum");
			else
				LuaDLL.luaL_error(L, "attempt to index hurtNumNum on a nil value");
		}

		// Truncates toward zero into hurtNumNum.
		obj.hurtNumNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spineColorDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spineColorDic");
			else
				LuaDLL.luaL_error(L, "attempt to index spineColorDic on a nil value");
		}

		// Expects a Dictionary from int to UnityEngine.Color; the whole dictionary reference is
		// replaced.
		obj.spineColorDic = (System.Collections.Generic.Dictionary<int, UnityEngine.Color>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, UnityEngine.Color>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_practiceTowerTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name practiceTowerTip");
			else
				LuaDLL.luaL_error(L, "attempt to index practiceTowerTip on a nil value");
		}

		// Reads a GameObject for practiceTowerTip.
		obj.practiceTowerTip = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillStopEffectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillStopEffectNum");
			else
				LuaDLL.luaL_error(L, "attempt to index skillStopEffectNum on a nil value");
		}

		// Truncates toward zero into skillStopEffectNum.
		obj.skillStopEffectNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightBlackBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightBlackBg");
			else
				LuaDLL.luaL_error(L, "attempt to index fightBlackBg on a nil value");
		}

		// Reads a GameObject for fightBlackBg.
		obj.fightBlackBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spriteEffectPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spriteEffectPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index spriteEffectPrefab on a nil value");
		}

		// Reads a GameObject for spriteEffectPrefab.
		obj.spriteEffectPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_customHeros(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name customHeros");
			else
				LuaDLL.luaL_error(L, "attempt to index customHeros on a nil value");
		}

		// Expects a Dictionary from int to List of FightHeroData; the collection is replaced, not
		// merged.
		obj.customHeros = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<FightHeroData>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<FightHeroData>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_combineNextGateTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightController obj = (FightController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name combineNextGateTips");
			else
				LuaDLL.luaL_error(L, "attempt to index combineNextGateTips on a nil value");
		}

		// Expects a UILabel component; a GameObject that merely carries the label fails the cast.
		obj.combineNextGateTips = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Method-wrapper pattern: the count given to CheckArgsCount includes the instance. A script
	/// call fc:SetNowPos(v) puts fc in slot 1 and v in slot 2, for a total of 2; a dot-style call
	/// that leaves out the instance shifts every argument down one slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNowPos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Reads the vector argument from slot 2, the first slot after the instance.
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		obj.SetNowPos(arg0);
		// Returns 0 because SetNowPos produces no value for Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadCombineSpineResource1(IntPtr L)
	{
		// A count of 1 means only the instance is expected; the call takes no other arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		obj.LoadCombineSpineResource1();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCombineNextGaetTipsOff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Fetches the instance from slot 1 by the Lua type name, which every method wrapper below
		// passes in the same way.
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		obj.SetCombineNextGaetTipsOff();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGame(IntPtr L)
	{
		// Takes only the instance and forwards to InitGame with nothing else read from Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		obj.InitGame();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopStory(IntPtr L)
	{
		// Takes only the instance; StopStory receives no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		obj.StopStory();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNotClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// GetBoolean reads slot 2 as the single argument to SetNotClick.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetNotClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPersonLate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Argument order on the Lua side is the team first, in slot 2, then the hero data in slot
		// 3; both are read as plain C# objects.
		FightTeam arg0 = (FightTeam)LuaScriptMgr.GetNetObject(L, 2, typeof(FightTeam));
		FightHeroData arg1 = (FightHeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(FightHeroData));
		obj.InitPersonLate(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		// Four slots: the instance, then camp, team and hero data in that order, all read through
		// GetNetObject.
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		FightCamp arg0 = (FightCamp)LuaScriptMgr.GetNetObject(L, 2, typeof(FightCamp));
		FightTeam arg1 = (FightTeam)LuaScriptMgr.GetNetObject(L, 3, typeof(FightTeam));
		FightHeroData arg2 = (FightHeroData)LuaScriptMgr.GetNetObject(L, 4, typeof(FightHeroData));
		obj.InitHero(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSummonPerson(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// The person in slot 2 is read as a Unity component and the hero data in slot 3 as a plain
		// C# object.
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		FightHeroData arg1 = (FightHeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(FightHeroData));
		// Only creates the enumerator and pushes it to Lua as the single result; nothing in this
		// wrapper steps it or starts it as a coroutine.
		System.Collections.IEnumerator o = obj.CreatSummonPerson(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReSetPassive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Takes only the instance and calls ReSetPassive.
		obj.ReSetPassive();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnterNextGate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Takes only the instance and calls EnterNextGate.
		obj.EnterNextGate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Move(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Slot 2 is the number and slot 3 the person, so a call looks like fc:Move(1.5, person);
		// 1.5 narrows to float exactly.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		FightPersonController arg1 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		obj.Move(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapMove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// The only argument, slot 2, is narrowed from Lua's double to float before MapMove
		// receives it.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.MapMove(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int mainMoveController(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Reads a single float from slot 2 for mainMoveController, the same shape as MapMove.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.mainMoveController(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BorderOfPerson(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Here the person comes first, in slot 2, and the float second, in slot 3, the reverse of
		// Move's order.
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		System.Boolean o = obj.BorderOfPerson(arg0, arg1);
		// The C# bool is pushed as a Lua boolean, and the return value of 1 tells Lua that one
		// result is on the stack.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowHurtNumber(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		// The attack type is unboxed from slot 4, so it must arrive as a boxed AttackTypeEnum
		// rather than a plain Lua number.
		AttackTypeEnum arg2 = (AttackTypeEnum)LuaScriptMgr.GetNetObject(L, 4, typeof(AttackTypeEnum));
		obj.ShowHurtNumber(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowCritical(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		// Same layout as ShowHurtNumber, but slot 4 is unboxed as a CriticalTypeEnum.
		CriticalTypeEnum arg2 = (CriticalTypeEnum)LuaScriptMgr.GetNetObject(L, 4, typeof(CriticalTypeEnum));
		obj.ShowCritical(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowThirdPropertyLabel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		// GetLuaString reads slot 3 as the label text passed to ShowThirdPropertyLabel.
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.ShowThirdPropertyLabel(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// The first argument is truncated toward zero, so 2.9 reaches GetRow as 2.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FightHeroData arg1 = (FightHeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(FightHeroData));
		System.Int32 o = obj.GetRow(arg0, arg1);
		// Pushes the int result from GetRow as the single Lua return value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatDamage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Five slots: instance, an int, a SkillSinglePro, then two persons. The person in slot 4
		// is the first FightPersonController parameter and the one in slot 5 the second, so
		// swapping them in Lua swaps them here.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SkillSinglePro arg1 = (SkillSinglePro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillSinglePro));
		FightPersonController arg2 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 4, typeof(FightPersonController));
		FightPersonController arg3 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 5, typeof(FightPersonController));
		obj.CreatDamage(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 7);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Seven slots: a float in slot 2, then the effect data, a person, an int and a Vector2
		// from slot 6, with a boolean last in slot 7.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		SkillEffectPro arg1 = (SkillEffectPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillEffectPro));
		FightPersonController arg2 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 4, typeof(FightPersonController));
		System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		UnityEngine.Vector2 arg4 = LuaScriptMgr.GetVector2(L, 6);
		System.Boolean arg5 = LuaScriptMgr.GetBoolean(L, 7);
		obj.CreatEffect(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatEffectNotDelay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		SkillEffectPro arg0 = (SkillEffectPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillEffectPro));
		FightPersonController arg1 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		// Unlike CreatEffect, this takes no leading float, and its position argument is a Vector3
		// read from slot 5, not a Vector2.
		UnityEngine.Vector3 arg3 = LuaScriptMgr.GetVector3(L, 5);
		System.Boolean arg4 = LuaScriptMgr.GetBoolean(L, 6);
		SkillEffect o = obj.CreatEffectNotDelay(arg0, arg1, arg2, arg3, arg4);
		// Pushes the SkillEffect returned by CreatEffectNotDelay so Lua holds a reference to it.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatTrajectory(IntPtr L)
	{
		// Eight slots in all. The ints sit in slots 4 and 8 and the persons in slots 3 and 7, so a
		// shift of one slot would feed a person into an int parameter.
		LuaScriptMgr.CheckArgsCount(L, 8);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		SkillTrajectoryPro arg0 = (SkillTrajectoryPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillTrajectoryPro));
		FightPersonController arg1 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		SkillSinglePro arg3 = (SkillSinglePro)LuaScriptMgr.GetNetObject(L, 5, typeof(SkillSinglePro));
		SkillCombosPro arg4 = (SkillCombosPro)LuaScriptMgr.GetNetObject(L, 6, typeof(SkillCombosPro));
		FightPersonController arg5 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 7, typeof(FightPersonController));
		System.Int32 arg6 = (int)LuaScriptMgr.GetNumber(L, 8);
		// Pushes the enumerator CreatTrajectory returns without stepping it.
		System.Collections.IEnumerator o = obj.CreatTrajectory(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnergyAddSelf(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Takes only the instance and pushes the enumerator EnergyAddSelf returns as the single
		// result.
		System.Collections.IEnumerator o = obj.EnergyAddSelf();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShakeScreen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Reads a SkillCombosPro from slot 2 as a plain C# object.
		SkillCombosPro arg0 = (SkillCombosPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillCombosPro));
		obj.ShakeScreen(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Death(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Reads the person from slot 2 as a FightPersonController component and passes it to
		// Death.
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		obj.Death(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SummonNpc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Truncates the slot 2 number toward zero before SummonNpc receives it.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SummonNpc(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayStopEffectOfSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Reads the person from slot 2 and passes it to PlayStopEffectOfSkill.
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		obj.PlayStopEffectOfSkill(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FightGameStop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Truncates the slot 2 number toward zero before FightGameStop receives it.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.FightGameStop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySlow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// The three floats come from slots 2, 3 and 4 in that order and are passed to PlaySlow in
		// the same order.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		// Pushes the enumerator PlaySlow returns as the single result without stepping it.
		System.Collections.IEnumerator o = obj.PlaySlow(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWinOrLost(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Unboxes the result from slot 2, so a boxed FightResultEnum is required; a null result
		// makes the cast throw NullReferenceException.
		FightResultEnum arg0 = (FightResultEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(FightResultEnum));
		obj.SendWinOrLost(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveWinOrLost(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Takes only the instance and calls ReceiveWinOrLost with no arguments.
		obj.ReceiveWinOrLost();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FightGameOver(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Takes only the instance and calls FightGameOver.
		obj.FightGameOver();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MonsterBloodCreatByServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// The Dictionary from int to long that MonsterBloodCreatByServer returns is pushed with
		// PushObject, the same call the getters use for collection fields.
		System.Collections.Generic.Dictionary<int,long> o = obj.MonsterBloodCreatByServer();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendBossModeDamage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Takes only the instance and calls SendBossModeDamage.
		obj.SendBossModeDamage();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseTalentTeam(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Slot 2 is unboxed as a TalentTypeEnum and slot 3 read as a FightTeam; the enum comes
		// first.
		TalentTypeEnum arg0 = (TalentTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(TalentTypeEnum));
		FightTeam arg1 = (FightTeam)LuaScriptMgr.GetNetObject(L, 3, typeof(FightTeam));
		obj.ReleaseTalentTeam(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseTimeTalent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Takes only the instance and calls ReleaseTimeTalent.
		obj.ReleaseTimeTalent();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPersonWaitDestroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// The GameObject in slot 2 is passed to AddPersonWaitDestroy, whose enumerator is pushed
		// back as the single result.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		System.Collections.IEnumerator o = obj.AddPersonWaitDestroy(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEffectPrefabDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightController obj = (FightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightController");
		// Slot 2 is the string key, slot 3 a FightEffectBase read as a Unity object, and slot 4 a
		// boolean.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		FightEffectBase arg1 = (FightEffectBase)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightEffectBase));
		System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// Pushes the enumerator AddEffectPrefabDic returns; this wrapper does not step it.
		System.Collections.IEnumerator o = obj.AddEffectPrefabDic(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Registered as "__eq", Lua's equality metamethod, so it receives the two operands of ==
		// in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" conversion yields null for any value that is not a UnityEngine.Object, rather
		// than throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which treats a destroyed Unity object as equal
		// to null and two references to the same object as equal.
		bool o = obj1 == obj2;
		// Pushes the comparison result as a Lua boolean; the return value of 1 tells Lua one
		// result is on the stack.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
