/*
 * Exposes FightPersonController to Lua scripts. Register hands a table of named method callbacks
 * and a table of named field accessors to LuaScriptMgr.RegisterLib under the Lua name
 * "FightPersonController", and each entry points at one of the static callbacks below. Field
 * callbacks take the controller from Lua stack slot 1. Getters push the field and report one
 * result; setters assign it from slot 3 and report none; both raise a Lua error when slot 1 yields
 * no object. Method callbacks fix the stack size, read self from slot 1 and the arguments from the
 * slots after it, convert each value to the C# parameter type, and forward the call. They push a
 * result only when the C# method returns one, and the cached class Type is the only state kept
 * here.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Spine;
using Spine.Unity;
using LuaInterface;

/// <summary>
/// Holds only static members. Nothing from FightPersonController is visible to Lua scripts until
/// Register has run against the Lua state they use.
/// </summary>
public class FightPersonControllerWrap
{
	/// <summary>
	/// Computed once when the class is first used, so GetClassType pushes the same Type object on
	/// every call instead of evaluating typeof again.
	/// </summary>
	static Type classType = typeof(FightPersonController);

	/// <summary>
	/// Builds the method table and the field table and registers both in a single call on the
	/// lua_State pointer L. The string in each LuaMethod or LuaField is the exact name Lua code
	/// uses, so renaming a C# member leaves the Lua name unchanged unless the string is edited as
	/// well.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-callable functions, each paired with the static callback that serves it. "New" maps
		// to a callback that always raises an error. "__eq" carries Lua's metamethod name for the
		// == operator. Every other entry forwards to the instance method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitPerson", InitPerson),
			new LuaMethod("CreatSpineSuccess", CreatSpineSuccess),
			new LuaMethod("ChangeSpineSuccess", ChangeSpineSuccess),
			new LuaMethod("ChangeSpine", ChangeSpine),
			new LuaMethod("TalentOfCreatPerson", TalentOfCreatPerson),
			new LuaMethod("SetNormalColor", SetNormalColor),
			new LuaMethod("StateStart", StateStart),
			new LuaMethod("StateEnd", StateEnd),
			new LuaMethod("RefreshBuff", RefreshBuff),
			new LuaMethod("RefreshBuffProperty", RefreshBuffProperty),
			new LuaMethod("RefreshBuffState", RefreshBuffState),
			new LuaMethod("Skill", Skill),
			new LuaMethod("ReleaseTalent", ReleaseTalent),
			new LuaMethod("ClearSkillList", ClearSkillList),
			new LuaMethod("SkillSpecific", SkillSpecific),
			new LuaMethod("DelayOfSpecialSkill", DelayOfSpecialSkill),
			new LuaMethod("DelayOfBuff", DelayOfBuff),
			new LuaMethod("CreatEffectDelay", CreatEffectDelay),
			new LuaMethod("BreakSkill", BreakSkill),
			new LuaMethod("PlayHittedAnimation", PlayHittedAnimation),
			new LuaMethod("HitFly", HitFly),
			new LuaMethod("MoveFly", MoveFly),
			new LuaMethod("ChangeEnergy", ChangeEnergy),
			new LuaMethod("SumLife", SumLife),
			new LuaMethod("SumBlood", SumBlood),
			new LuaMethod("SubDurability", SubDurability),
			new LuaMethod("Death", Death),
			new LuaMethod("DestroySummon", DestroySummon),
			new LuaMethod("ForceDestory", ForceDestory),
			new LuaMethod("ClearEffect", ClearEffect),
			new LuaMethod("GetFightPos", GetFightPos),
			new LuaMethod("PlayAnimation", PlayAnimation),
			new LuaMethod("AddBuff", AddBuff),
			new LuaMethod("SetSummonTime", SetSummonTime),
			new LuaMethod("SetChangeBodyTime", SetChangeBodyTime),
			new LuaMethod("TimeDownSecond", TimeDownSecond),
			new LuaMethod("TimeSecondOfMonsterSkill", TimeSecondOfMonsterSkill),
			new LuaMethod("DestroyTimeOfMonsterSkill", DestroyTimeOfMonsterSkill),
			new LuaMethod("GameOver", GameOver),
			new LuaMethod("IntToEnumOfActionState", IntToEnumOfActionState),
			new LuaMethod("FightGameOver", FightGameOver),
			new LuaMethod("SetNowPos", SetNowPos),
			new LuaMethod("New", _CreateFightPersonController),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter, so every field listed here can be written from
		// Lua as well as read. A Lua assignment replaces the C# field directly, with no range or
		// consistency check on the way.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("spinePersonController", get_spinePersonController, set_spinePersonController),
			new LuaField("personTypeEnum", get_personTypeEnum, set_personTypeEnum),
			new LuaField("fightCamp", get_fightCamp, set_fightCamp),
			new LuaField("camp", get_camp, set_camp),
			new LuaField("row", get_row, set_row),
			new LuaField("hero", get_hero, set_hero),
			new LuaField("heroBasePro", get_heroBasePro, set_heroBasePro),
			new LuaField("oldBasePro", get_oldBasePro, set_oldBasePro),
			new LuaField("team", get_team, set_team),
			new LuaField("skeletonAnimation", get_skeletonAnimation, set_skeletonAnimation),
			new LuaField("iBloodAttack", get_iBloodAttack, set_iBloodAttack),
			new LuaField("iOutControl", get_iOutControl, set_iOutControl),
			new LuaField("enemy", get_enemy, set_enemy),
			new LuaField("nearEnemy", get_nearEnemy, set_nearEnemy),
			new LuaField("dexOfList", get_dexOfList, set_dexOfList),
			new LuaField("bloodBar", get_bloodBar, set_bloodBar),
			new LuaField("flySpeedW", get_flySpeedW, set_flySpeedW),
			new LuaField("gameState", get_gameState, set_gameState),
			new LuaField("property", get_property, set_property),
			new LuaField("skillBuffList", get_skillBuffList, set_skillBuffList),
			new LuaField("lastPerSpeed", get_lastPerSpeed, set_lastPerSpeed),
			new LuaField("perSpeed", get_perSpeed, set_perSpeed),
			new LuaField("ChangeBodyBloodFactor", get_ChangeBodyBloodFactor, set_ChangeBodyBloodFactor),
			new LuaField("fightHeroData", get_fightHeroData, set_fightHeroData),
			new LuaField("monsterSkillDex", get_monsterSkillDex, set_monsterSkillDex),
			new LuaField("monsterSkillCDList", get_monsterSkillCDList, set_monsterSkillCDList),
			new LuaField("monsterSkillTime", get_monsterSkillTime, set_monsterSkillTime),
			new LuaField("keepDistance", get_keepDistance, set_keepDistance),
			new LuaField("playWinPosX", get_playWinPosX, set_playWinPosX),
			new LuaField("skillNum", get_skillNum, set_skillNum),
			new LuaField("colliderScale", get_colliderScale, set_colliderScale),
			new LuaField("animationState", get_animationState, set_animationState),
			new LuaField("heroHead", get_heroHead, set_heroHead),
			new LuaField("smoke", get_smoke, set_smoke),
			new LuaField("iChangeSpine", get_iChangeSpine, set_iChangeSpine),
			new LuaField("effectList", get_effectList, set_effectList),
			new LuaField("personStateDic", get_personStateDic, set_personStateDic),
			new LuaField("mNowPos", get_mNowPos, set_mNowPos),
			new LuaField("mFightPos", get_mFightPos, set_mFightPos),
			new LuaField("mTransform", get_mTransform, set_mTransform),
			new LuaField("mTalentAttackNum", get_mTalentAttackNum, set_mTalentAttackNum),
			new LuaField("mTalentHurtNum", get_mTalentHurtNum, set_mTalentHurtNum),
			new LuaField("mTalentCureNum", get_mTalentCureNum, set_mTalentCureNum),
			new LuaField("mTalentBeCureNum", get_mTalentBeCureNum, set_mTalentBeCureNum),
			new LuaField("mTalentSkillCellNum", get_mTalentSkillCellNum, set_mTalentSkillCellNum),
		};

		// The Lua-side name and the C# type are given separately. The string must stay the same as
		// the class name passed to GetUnityObjectSelf in every method callback below.
		LuaScriptMgr.RegisterLib(L, "FightPersonController", typeof(FightPersonController), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Serves the Lua "New" entry and refuses construction, so Lua scripts can only work with
	/// controllers that already exist on the C# side and are handed to them. The
	/// MonoPInvokeCallback attribute on this and every callback marks it as a native callback;
	/// ahead-of-time compiled platforms need that mark to call a static method from the Lua
	/// runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFightPersonController(IntPtr L)
	{
		// In the Lua C API, luaL_error raises a Lua error instead of returning normally. The
		// return 0 below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "FightPersonController class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returning 1 tells Lua that exactly one result is on the stack: the cached classType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for spinePersonController. Every getter below follows the same pattern: it reads the
	/// controller from slot 1, raises a Lua error when none is found, and otherwise pushes the
	/// field and returns 1 for one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spinePersonController(IntPtr L)
	{
		// GetLuaObject maps the Lua value in slot 1 back to its C# object. The direct cast after
		// it throws InvalidCastException if that object is some other .NET type, so the null test
		// only catches a lookup that produced nothing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			// The two messages tell cases apart. A Lua table in slot 1 means the member name is
			// unknown on that table; any other value is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePersonController");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePersonController on a nil value");
			}
		}

		// luaL_error does not return, so obj is only dereferenced here when a controller was
		// found. The value goes out through Push, and set_spinePersonController accepts it back as
		// a SpineController.
		LuaScriptMgr.Push(L, obj.spinePersonController);
		return 1;
	}

	/// <summary>
	/// Pushes personTypeEnum with Push. set_personTypeEnum converts the slot-3 value back to a
	/// PersonTypeEnum through GetNetObject and a cast, which throws if GetNetObject returns an
	/// object of another type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_personTypeEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name personTypeEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index personTypeEnum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.personTypeEnum);
		return 1;
	}

	/// <summary>
	/// Pushes fightCamp with PushObject, unlike personTypeEnum, which goes through Push. The
	/// matching setter reads the value back as a FightCamp through GetNetObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightCamp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightCamp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightCamp on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.fightCamp);
		return 1;
	}

	/// <summary>
	/// camp is pushed as a plain number. set_camp truncates whatever number Lua assigns, so the
	/// value read here is always a whole number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_camp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name camp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index camp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.camp);
		return 1;
	}

	/// <summary>
	/// row is pushed as a number. Writes truncate toward zero, so a Lua assignment of -1.5 reads
	/// back as -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_row(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name row");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index row on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.row);
		return 1;
	}

	/// <summary>
	/// hero goes out through PushObject. set_hero expects a HeroData object in slot 3, not a number
	/// or a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hero on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.hero);
		return 1;
	}

	/// <summary>
	/// heroBasePro is pushed with PushObject. Its setter takes a HeroBasePro, the same type
	/// ChangeSpine receives as its first argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroBasePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBasePro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.heroBasePro);
		return 1;
	}

	/// <summary>
	/// oldBasePro is exposed separately from heroBasePro. Both accept HeroBasePro values, and
	/// nothing in these accessors copies one into the other or keeps them in step.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_oldBasePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oldBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oldBasePro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.oldBasePro);
		return 1;
	}

	/// <summary>
	/// team is pushed with PushObject. set_team reads it back as a FightTeam, the type InitPerson
	/// also takes in slot 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_team(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name team");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index team on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.team);
		return 1;
	}

	/// <summary>
	/// skeletonAnimation is pushed with Push. Its setter goes through GetUnityObject, so the value
	/// written back has to be a Unity object of type SkeletonAnimation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skeletonAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeletonAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeletonAnimation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skeletonAnimation);
		return 1;
	}

	/// <summary>
	/// iBloodAttack is pushed with PushObject. Its setter casts the incoming slot-3 value to
	/// SkillBuffData, the element type of skillBuffList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iBloodAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iBloodAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iBloodAttack on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.iBloodAttack);
		return 1;
	}

	/// <summary>
	/// iOutControl is pushed as a number. Writes narrow the Lua number to float, so more digits can
	/// go in than come back out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iOutControl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iOutControl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iOutControl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iOutControl);
		return 1;
	}

	/// <summary>
	/// enemy is pushed with Push. The setter reads a FightPersonController through GetUnityObject,
	/// so Lua can index the returned value with the same fields and methods registered here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enemy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enemy);
		return 1;
	}

	/// <summary>
	/// nearEnemy holds the same type as enemy and is read and written the same way. The two fields
	/// are independent: setting one leaves the other untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nearEnemy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nearEnemy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nearEnemy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nearEnemy);
		return 1;
	}

	/// <summary>
	/// dexOfList is pushed as a number. Its setter truncates, so an assignment of 4.99 reads back
	/// as 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dexOfList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dexOfList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dexOfList on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dexOfList);
		return 1;
	}

	/// <summary>
	/// bloodBar is pushed with Push. Writes go through GetUnityObject with typeof(BloodPrefab), so
	/// only a Unity object of that type fits.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bloodBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodBar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bloodBar);
		return 1;
	}

	/// <summary>
	/// flySpeedW is pushed as a number. Writes store it as float, so an assignment of 0.1 reads
	/// back as the nearest float, about 0.100000001.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flySpeedW(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name flySpeedW");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index flySpeedW on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.flySpeedW);
		return 1;
	}

	/// <summary>
	/// gameState is pushed as a plain number. Writes truncate to int, so Lua sees and sets it as an
	/// integer code, not as an enum value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameState on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gameState);
		return 1;
	}

	/// <summary>
	/// property is pushed with PushObject. Its setter takes a PersonProperty object from slot 3 and
	/// replaces the whole reference held by the controller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_property(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name property");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index property on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.property);
		return 1;
	}

	/// <summary>
	/// skillBuffList is pushed with PushObject. set_skillBuffList swaps in an entirely new
	/// List&lt;SkillBuffData&gt;; it does not add to or merge with the list already held.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillBuffList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillBuffList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillBuffList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.skillBuffList);
		return 1;
	}

	/// <summary>
	/// lastPerSpeed is pushed as a number and written back as float, like perSpeed. The two are
	/// separate fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastPerSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastPerSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastPerSpeed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lastPerSpeed);
		return 1;
	}

	/// <summary>
	/// perSpeed is pushed as a number. Its setter narrows the Lua value to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_perSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name perSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index perSpeed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.perSpeed);
		return 1;
	}

	/// <summary>
	/// ChangeBodyBloodFactor is pushed as a number. Writes are stored as float, so a factor like
	/// 1.5 keeps its exact value, while 0.3 is kept as the nearest float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangeBodyBloodFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeBodyBloodFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeBodyBloodFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ChangeBodyBloodFactor);
		return 1;
	}

	/// <summary>
	/// fightHeroData is pushed with PushObject. It has the FightHeroData type that InitPerson takes
	/// in slot 2 and SumBlood takes in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightHeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightHeroData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.fightHeroData);
		return 1;
	}

	/// <summary>
	/// monsterSkillDex is pushed as a number. Writes truncate to int, so 2.7 is stored as 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monsterSkillDex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterSkillDex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterSkillDex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.monsterSkillDex);
		return 1;
	}

	/// <summary>
	/// monsterSkillCDList is pushed with PushObject. Its setter replaces it with a List&lt;int&gt;
	/// passed as a .NET object, not with a Lua table of numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monsterSkillCDList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterSkillCDList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterSkillCDList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.monsterSkillCDList);
		return 1;
	}

	/// <summary>
	/// monsterSkillTime is pushed as a number. Its setter truncates to int, so fractional values
	/// are dropped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monsterSkillTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterSkillTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterSkillTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.monsterSkillTime);
		return 1;
	}

	/// <summary>
	/// keepDistance is pushed as a number. It is an int on write, so an assignment of 1.5 is stored
	/// as 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keepDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keepDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keepDistance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.keepDistance);
		return 1;
	}

	/// <summary>
	/// playWinPosX is pushed as a number. Its setter narrows the value to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playWinPosX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playWinPosX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playWinPosX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.playWinPosX);
		return 1;
	}

	/// <summary>
	/// skillNum is pushed as a number. Its setter truncates to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillNum);
		return 1;
	}

	/// <summary>
	/// colliderScale is pushed with Push. set_colliderScale reads it back with GetVector2, so a
	/// write has to be a two-component vector.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_colliderScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colliderScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colliderScale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.colliderScale);
		return 1;
	}

	/// <summary>
	/// animationState is pushed with Push. It has the nested FightPersonController.AnimationState
	/// type, the same type IntToEnumOfActionState returns, so that method's result can be assigned
	/// straight back here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animationState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name animationState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index animationState on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.animationState);
		return 1;
	}

	/// <summary>
	/// heroHead is pushed with Push. Writes require a FightHeroHeadPrefab Unity object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroHead);
		return 1;
	}

	/// <summary>
	/// smoke is pushed with Push. Writes take the SpineController type, the same type as
	/// spinePersonController, but the two fields are set independently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_smoke(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smoke");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smoke on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.smoke);
		return 1;
	}

	/// <summary>
	/// iChangeSpine is pushed as a boolean. Its setter reads slot 3 with GetBoolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iChangeSpine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iChangeSpine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iChangeSpine on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iChangeSpine);
		return 1;
	}

	/// <summary>
	/// effectList is pushed with PushObject. Assigning the field replaces the
	/// List&lt;SkillEffect&gt; reference, while ClearEffect is a separate method call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effectList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name effectList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index effectList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.effectList);
		return 1;
	}

	/// <summary>
	/// personStateDic is pushed with PushObject. Writes replace it with a Dictionary&lt;int,
	/// bool&gt; passed as a .NET object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_personStateDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name personStateDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index personStateDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.personStateDic);
		return 1;
	}

	/// <summary>
	/// mNowPos is pushed with Push. It can be written either through set_mNowPos or through the
	/// SetNowPos method, which both read a Vector3 from the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mNowPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mNowPos);
		return 1;
	}

	/// <summary>
	/// mFightPos is pushed with Push and written with GetVector3. GetFightPos is exposed as its own
	/// method alongside this field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFightPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mFightPos);
		return 1;
	}

	/// <summary>
	/// mTransform is pushed with Push. Writes require a UnityEngine.Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTransform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTransform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTransform on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTransform);
		return 1;
	}

	/// <summary>
	/// mTalentAttackNum is pushed as a number. Writes truncate to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTalentAttackNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentAttackNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentAttackNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTalentAttackNum);
		return 1;
	}

	/// <summary>
	/// mTalentHurtNum is pushed as a number. Its setter truncates fractional values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTalentHurtNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentHurtNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentHurtNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTalentHurtNum);
		return 1;
	}

	/// <summary>
	/// mTalentCureNum is pushed as a number. Writes store a truncated int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTalentCureNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentCureNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentCureNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTalentCureNum);
		return 1;
	}

	/// <summary>
	/// mTalentBeCureNum is pushed as a number. Writes store a truncated int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTalentBeCureNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentBeCureNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentBeCureNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTalentBeCureNum);
		return 1;
	}

	/// <summary>
	/// mTalentSkillCellNum is pushed as a number. It is the last of the int counters in the field
	/// table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTalentSkillCellNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentSkillCellNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentSkillCellNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTalentSkillCellNum);
		return 1;
	}

	/// <summary>
	/// Setter for spinePersonController. Every setter below follows the same pattern: the
	/// controller comes from slot 1 as in the getters, the new value comes from slot 3, and 0 is
	/// returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spinePersonController(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePersonController");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePersonController on a nil value");
			}
		}

		// Slot 2 is never read; under Lua's (object, key, value) order for assignments it holds
		// the member name. GetUnityObject is asked for a SpineController, so the Lua value has to
		// wrap a Unity object of that type.
		obj.spinePersonController =(SpineController)LuaScriptMgr.GetUnityObject(L, 3, typeof(SpineController));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_personTypeEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name personTypeEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index personTypeEnum on a nil value");
			}
		}

		// The value passes through GetNetObject and then a direct cast. The cast throws if the
		// object returned is not a PersonTypeEnum.
		obj.personTypeEnum =(PersonTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(PersonTypeEnum));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fightCamp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightCamp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightCamp on a nil value");
			}
		}

		// Converts slot 3 to FightCamp the same way. Any failure surfaces at the cast, before the
		// field changes.
		obj.fightCamp =(FightCamp)LuaScriptMgr.GetNetObject(L, 3, typeof(FightCamp));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_camp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name camp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index camp on a nil value");
			}
		}

		// GetNumber yields a Lua number, and the (int) cast truncates toward zero: 3.9 stores 3
		// and -0.5 stores 0. Numbers outside the int range give an unspecified result in C#'s
		// default unchecked context.
		obj.camp =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_row(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name row");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index row on a nil value");
			}
		}

		// row uses the same truncating conversion, so 2.999 is stored as 2.
		obj.row =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hero on a nil value");
			}
		}

		// Replaces hero with a HeroData object. The cast throws if slot 3 maps to another .NET
		// type.
		obj.hero =(HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroBasePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBasePro on a nil value");
			}
		}

		// Assigns heroBasePro from a HeroBasePro object. oldBasePro stays as it was.
		obj.heroBasePro =(HeroBasePro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroBasePro));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_oldBasePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oldBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oldBasePro on a nil value");
			}
		}

		// Assigns oldBasePro from a HeroBasePro object. heroBasePro stays as it was.
		obj.oldBasePro =(HeroBasePro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroBasePro));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_team(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name team");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index team on a nil value");
			}
		}

		// Replaces team with a FightTeam object.
		obj.team =(FightTeam)LuaScriptMgr.GetNetObject(L, 3, typeof(FightTeam));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skeletonAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeletonAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeletonAnimation on a nil value");
			}
		}

		// Reads a SkeletonAnimation through GetUnityObject, the Unity-object counterpart of
		// GetNetObject used for plain classes.
		obj.skeletonAnimation =(SkeletonAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkeletonAnimation));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iBloodAttack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iBloodAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iBloodAttack on a nil value");
			}
		}

		// Casts slot 3 to SkillBuffData. The field takes a single buff value, not a list.
		obj.iBloodAttack =(SkillBuffData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillBuffData));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iOutControl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iOutControl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iOutControl on a nil value");
			}
		}

		// Narrows the Lua double to float, so large or very precise numbers lose digits.
		obj.iOutControl =(float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enemy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemy on a nil value");
			}
		}

		// Reads another FightPersonController through GetUnityObject. It can be the same object as
		// slot 1; nothing here stops that.
		obj.enemy =(FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nearEnemy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nearEnemy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nearEnemy on a nil value");
			}
		}

		// Reads a FightPersonController for nearEnemy in the same way as set_enemy.
		obj.nearEnemy =(FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dexOfList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dexOfList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dexOfList on a nil value");
			}
		}

		// Truncates to int, so 7.8 is stored as 7.
		obj.dexOfList =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bloodBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodBar on a nil value");
			}
		}

		// Requires a BloodPrefab Unity object in slot 3.
		obj.bloodBar =(BloodPrefab)LuaScriptMgr.GetUnityObject(L, 3, typeof(BloodPrefab));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flySpeedW(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name flySpeedW");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index flySpeedW on a nil value");
			}
		}

		// Narrows to float.
		obj.flySpeedW =(float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gameState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameState on a nil value");
			}
		}

		// Truncates to int. No check keeps the code inside a particular set of states.
		obj.gameState =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_property(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name property");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index property on a nil value");
			}
		}

		// Replaces property with a PersonProperty object.
		obj.property =(PersonProperty)LuaScriptMgr.GetNetObject(L, 3, typeof(PersonProperty));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillBuffList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillBuffList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillBuffList on a nil value");
			}
		}

		// Replaces the whole List<SkillBuffData>. The cast throws if GetNetObject returns a list
		// of another element type.
		obj.skillBuffList =(List<SkillBuffData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SkillBuffData>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastPerSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastPerSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastPerSpeed on a nil value");
			}
		}

		// Narrows to float.
		obj.lastPerSpeed =(float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_perSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name perSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index perSpeed on a nil value");
			}
		}

		// Narrows to float. lastPerSpeed is not touched by this write.
		obj.perSpeed =(float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChangeBodyBloodFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeBodyBloodFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeBodyBloodFactor on a nil value");
			}
		}

		// Narrows to float.
		obj.ChangeBodyBloodFactor =(float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fightHeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightHeroData on a nil value");
			}
		}

		// Replaces fightHeroData with a FightHeroData object.
		obj.fightHeroData =(FightHeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(FightHeroData));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monsterSkillDex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterSkillDex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterSkillDex on a nil value");
			}
		}

		// Truncates to int.
		obj.monsterSkillDex =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monsterSkillCDList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterSkillCDList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterSkillCDList on a nil value");
			}
		}

		// Replaces the list with a List<int>. A List<long> or a Lua table fails the cast or the
		// lookup.
		obj.monsterSkillCDList =(List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monsterSkillTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterSkillTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterSkillTime on a nil value");
			}
		}

		// Truncates to int.
		obj.monsterSkillTime =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keepDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keepDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keepDistance on a nil value");
			}
		}

		// Truncates to int, so distances can only be whole numbers.
		obj.keepDistance =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playWinPosX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playWinPosX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playWinPosX on a nil value");
			}
		}

		// Narrows to float.
		obj.playWinPosX =(float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillNum on a nil value");
			}
		}

		// Truncates to int.
		obj.skillNum =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_colliderScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colliderScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colliderScale on a nil value");
			}
		}

		// GetVector2 already returns the vector, so no cast is needed, unlike the object-typed
		// setters.
		obj.colliderScale = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animationState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name animationState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index animationState on a nil value");
			}
		}

		// Converts slot 3 to the nested AnimationState type through GetNetObject and a cast.
		obj.animationState =(FightPersonController.AnimationState)LuaScriptMgr.GetNetObject(L, 3, typeof(FightPersonController.AnimationState));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroHead on a nil value");
			}
		}

		// Requires a FightHeroHeadPrefab Unity object.
		obj.heroHead =(FightHeroHeadPrefab)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightHeroHeadPrefab));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_smoke(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smoke");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smoke on a nil value");
			}
		}

		// Requires a SpineController Unity object.
		obj.smoke =(SpineController)LuaScriptMgr.GetUnityObject(L, 3, typeof(SpineController));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iChangeSpine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iChangeSpine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iChangeSpine on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a Lua boolean and stores it directly.
		obj.iChangeSpine = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_effectList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name effectList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index effectList on a nil value");
			}
		}

		// Replaces the List<SkillEffect> reference held by the controller.
		obj.effectList =(List<SkillEffect>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SkillEffect>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_personStateDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name personStateDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index personStateDic on a nil value");
			}
		}

		// Replaces the dictionary. Keys stay int and values stay bool, so the cast throws for any
		// other generic arguments.
		obj.personStateDic =(Dictionary<int, bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, bool>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mNowPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowPos on a nil value");
			}
		}

		// Assigns mNowPos directly, without going through the SetNowPos method.
		obj.mNowPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mFightPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightPos on a nil value");
			}
		}

		// Assigns mFightPos from a Vector3 read from slot 3.
		obj.mFightPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTransform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTransform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTransform on a nil value");
			}
		}

		// Requires a UnityEngine.Transform.
		obj.mTransform =(UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTalentAttackNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentAttackNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentAttackNum on a nil value");
			}
		}

		// Truncates to int.
		obj.mTalentAttackNum =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTalentHurtNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentHurtNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentHurtNum on a nil value");
			}
		}

		// Truncates to int.
		obj.mTalentHurtNum =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTalentCureNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentCureNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentCureNum on a nil value");
			}
		}

		// Truncates to int.
		obj.mTalentCureNum =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTalentBeCureNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentBeCureNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentBeCureNum on a nil value");
			}
		}

		// Truncates to int.
		obj.mTalentBeCureNum =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTalentSkillCellNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightPersonController obj = (FightPersonController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentSkillCellNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentSkillCellNum on a nil value");
			}
		}

		// Truncates to int. This is the last of the setters.
		obj.mTalentSkillCellNum =(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Expects six stack values: self in slot 1, from a colon call such as obj:InitPerson(...),
	/// plus five arguments in slots 2 to 6. Every method callback below sizes its check the same
	/// way, as one slot for self plus one per parameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPerson(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		// GetUnityObjectSelf receives the same class name string that Register passed to
		// RegisterLib.
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		FightHeroData arg0 = (FightHeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(FightHeroData));
		FightCamp arg1 = (FightCamp)LuaScriptMgr.GetNetObject(L, 3, typeof(FightCamp));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		FightTeam arg3 = (FightTeam)LuaScriptMgr.GetNetObject(L, 5, typeof(FightTeam));
		// All five arguments are converted before the call, so an InvalidCastException from any
		// cast stops the callback before InitPerson runs. The int in slot 4 is truncated like
		// every (int) conversion here.
		SummonProperyPro arg4 = (SummonProperyPro)LuaScriptMgr.GetNetObject(L, 6, typeof(SummonProperyPro));
		obj.InitPerson(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	/// <summary>
	/// Expects two values: self and a GameObject in slot 2, read through GetUnityObject. Nothing is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatSpineSuccess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		GameObject arg0 = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		obj.CreatSpineSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as CreatSpineSuccess: self plus one GameObject, and no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeSpineSuccess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		GameObject arg0 = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		obj.ChangeSpineSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Expects four values: self, a HeroBasePro, a SummonProperyPro and a boolean, in that slot
	/// order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeSpine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		HeroBasePro arg0 = (HeroBasePro)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroBasePro));
		SummonProperyPro arg1 = (SummonProperyPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SummonProperyPro));
		// GetBoolean reads slot 4, so the flag must come last in the Lua call.
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.ChangeSpine(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Takes only self, so CheckArgsCount is given 1. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TalentOfCreatPerson(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.TalentOfCreatPerson();
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNormalColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.SetNormalColor();
		return 0;
	}

	/// <summary>
	/// Expects self and one string. GetLuaString reads slot 2 and the string is passed on
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StateStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.StateStart(arg0);
		return 0;
	}

	/// <summary>
	/// Mirrors StateStart: self plus a string from slot 2, and no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StateEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.StateEnd(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing. RefreshBuffProperty and RefreshBuffState are registered
	/// as separate entries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.RefreshBuff();
		return 0;
	}

	/// <summary>
	/// Takes only self. It is exposed apart from RefreshBuff, so Lua can call it on its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshBuffProperty(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.RefreshBuffProperty();
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshBuffState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.RefreshBuffState();
		return 0;
	}

	/// <summary>
	/// Expects self and a number. The number is truncated to int, so Skill(1.9) calls Skill with 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Skill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Skill(arg0);
		return 0;
	}

	/// <summary>
	/// Expects self and a number, truncated to int before ReleaseTalent receives it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseTalent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ReleaseTalent(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearSkillList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.ClearSkillList();
		return 0;
	}

	/// <summary>
	/// Expects four values: self, an int from slot 2, a target FightPersonController from slot 3,
	/// and another int from slot 4. Both ints are truncated.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SkillSpecific(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FightPersonController arg1 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.SkillSpecific(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Expects self, a SkillSinglePro and a List&lt;FightPersonController&gt;. The returned
	/// IEnumerator is pushed to Lua as the one result; nothing in this callback starts or advances
	/// it, so whoever receives it has to drive it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelayOfSpecialSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		SkillSinglePro arg0 = (SkillSinglePro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillSinglePro));
		List<FightPersonController> arg1 = (List<FightPersonController>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<FightPersonController>));
		IEnumerator o = obj.DelayOfSpecialSkill(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same as DelayOfSpecialSkill with an extra int in slot 4. The IEnumerator is pushed
	/// unstarted, and the callback returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelayOfBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		SkillSinglePro arg0 = (SkillSinglePro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillSinglePro));
		List<FightPersonController> arg1 = (List<FightPersonController>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<FightPersonController>));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		IEnumerator o = obj.DelayOfBuff(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Expects seven values: self, then a float, SkillEffectPro, FightPersonController, int,
	/// Vector2 and boolean in slots 2 to 7. The order must match exactly, because each slot has its
	/// own conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatEffectDelay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 7);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		SkillEffectPro arg1 = (SkillEffectPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillEffectPro));
		FightPersonController arg2 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 4, typeof(FightPersonController));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		Vector2 arg4 = LuaScriptMgr.GetVector2(L, 6);
		bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
		// The float in slot 2 was narrowed from a Lua double, and the int in slot 5 was truncated,
		// before this call.
		obj.CreatEffectDelay(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	/// <summary>
	/// Expects self and a boolean, and pushes BreakSkill's boolean result as the single return
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BreakSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool o = obj.BreakSkill(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayHittedAnimation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.PlayHittedAnimation();
		return 0;
	}

	/// <summary>
	/// Expects self and a SkillSinglePro from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HitFly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		SkillSinglePro arg0 = (SkillSinglePro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillSinglePro));
		obj.HitFly(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveFly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.MoveFly();
		return 0;
	}

	/// <summary>
	/// Expects self and a number truncated to int. A change of -2.5 reaches ChangeEnergy as -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeEnergy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ChangeEnergy(arg0);
		return 0;
	}

	/// <summary>
	/// Expects self, a number cast to long, and a FightDamage. The long cast lets 3000000000
	/// through, a value beyond int's 2147483647; above 2^53, though, the Lua double itself no
	/// longer holds every integer exactly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SumLife(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 2);
		FightDamage arg1 = (FightDamage)LuaScriptMgr.GetNetObject(L, 3, typeof(FightDamage));
		obj.SumLife(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Expects self, a number cast to long and a FightHeroData, following the same conversion rules
	/// as SumLife.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SumBlood(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 2);
		FightHeroData arg1 = (FightHeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(FightHeroData));
		obj.SumBlood(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SubDurability(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.SubDurability();
		return 0;
	}

	/// <summary>
	/// Takes only self. Nothing is pushed, so Lua gets no result from Death.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Death(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.Death();
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroySummon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.DestroySummon();
		return 0;
	}

	/// <summary>
	/// Takes only self. The Lua name keeps the method's own spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceDestory(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.ForceDestory();
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.ClearEffect();
		return 0;
	}

	/// <summary>
	/// Takes only self and pushes the Vector3 that GetFightPos returns, so the callback returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFightPos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		Vector3 o = obj.GetFightPos();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Expects self, a boolean, a string and a boolean. Both flags are read with GetBoolean from
	/// slots 2 and 4, so swapping them in Lua swaps them in the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.PlayAnimation(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Expects five values: self, a SkillBuffPro, two FightPersonControllers from slots 3 and 4,
	/// and an int from slot 5. The two controllers reach AddBuff in slot order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		SkillBuffPro arg0 = (SkillBuffPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillBuffPro));
		FightPersonController arg1 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPersonController));
		FightPersonController arg2 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 4, typeof(FightPersonController));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.AddBuff(arg0, arg1, arg2, arg3);
		return 0;
	}

	/// <summary>
	/// Expects self and a number truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSummonTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetSummonTime(arg0);
		return 0;
	}

	/// <summary>
	/// Expects self and a number truncated to int, like SetSummonTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetChangeBodyTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetChangeBodyTime(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TimeDownSecond(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.TimeDownSecond();
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TimeSecondOfMonsterSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.TimeSecondOfMonsterSkill();
		return 0;
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyTimeOfMonsterSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.DestroyTimeOfMonsterSkill();
		return 0;
	}

	/// <summary>
	/// Expects self and a number truncated to int before GameOver receives it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GameOver(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.GameOver(arg0);
		return 0;
	}

	/// <summary>
	/// Expects self and a string from slot 2, and pushes the AnimationState it returns as one
	/// result, which set_animationState accepts back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnumOfActionState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		FightPersonController.AnimationState o = obj.IntToEnumOfActionState(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only self and is registered apart from GameOver, which takes an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FightGameOver(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		obj.FightGameOver();
		return 0;
	}

	/// <summary>
	/// Expects self and a Vector3 from slot 2, as an alternative to assigning mNowPos through its
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNowPos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightPersonController obj = (FightPersonController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightPersonController");
		Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		obj.SetNowPos(arg0);
		return 0;
	}

	/// <summary>
	/// Serves the "__eq" entry. It compares two stack values as Unity objects and pushes one
	/// boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null. If neither slot
		// holds a Unity object, both sides are null and the result pushed is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, under which a destroyed object compares
		// equal to null. Two live objects are equal only when they are the same instance, while a
		// destroyed controller equals a non-Unity value.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
