/*
 * Lets Lua scripts replace whole collection fields on a DownLoadDataManager instance, with one
 * static setter per field. Every setter takes the same path: it reads the target from Lua stack
 * slot 1 and casts it, raises a Lua error if there is no instance, then reads stack slot 3 as a
 * .NET object of the field's collection type and stores it in the field. Slot 2 is never read, so
 * a setter does not check which member name led to it. The setters push no results and share no
 * state beyond the target instance.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DownLoadDataManagerWrap
{
	/// <summary>
	/// The attribute lets this static method be passed to native Lua code as a LuaCSFunction
	/// callback, which Mono ahead-of-time builds need for calls from native code. The method reads
	/// its inputs only from the Lua stack and answers Lua only through its return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUsingWBMsgDic(IntPtr L)
	{
		// Slot 1 holds the receiver, and GetLuaObject maps it back to the .NET object it wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast. A null o stays null and reaches the check below, but an object of
		// another type throws InvalidCastException here instead of raising a Lua error.
		DownLoadDataManager obj = (DownLoadDataManager)o;

		// Without an instance the assignment cannot go ahead, so the Lua-side type of slot 1
		// decides which error text is raised.
		if (obj == null)
		{
			// lua_type reports the Lua type of the raw stack value, whatever GetLuaObject returned
			// for it.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is a Lua value but not a wrapped instance, so the error says the
			// member is unknown.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error on L. The assignment below depends on that error
				// leaving this function whenever obj is null.
				LuaDLL.luaL_error(L, "unknown member name mUsingWBMsgDic");
			}
			else
			{
				// Every non-table kind in slot 1 gets this message, not only nil; a number or a
				// string in slot 1 does too.
				LuaDLL.luaL_error(L, "attempt to index mUsingWBMsgDic on a nil value");
			}
		}

		// The field takes whatever reference GetNetObject returns for Dictionary<int,
		// WorldBossClass>. A null result clears the field, because casting null to a reference
		// type succeeds.
		obj.mUsingWBMsgDic = (Dictionary<int, WorldBossClass>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, WorldBossClass>));
		// Zero tells Lua that this C function pushed no results.
		return 0;
	}

	/// <summary>
	/// Same steps as the setter above; only the field, the error texts and the requested type
	/// change. A change to the shared pattern has to be repeated in every setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQuestProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQuestProDic on a nil value");
			}
		}

		// If GetNetObject hands back a non-null object of a type other than Dictionary<int,
		// QuestPro>, this cast throws InvalidCastException, so the cast is what ties the slot-3
		// value to the field's type.
		obj.mQuestProDic = (Dictionary<int, QuestPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, QuestPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNpcProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNpcProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNpcProDic on a nil value");
			}
		}

		// The whole Dictionary<int, NpcPro> reference is replaced; its entries are never merged
		// key by key with those already in the field.
		obj.mNpcProDic = (Dictionary<int, NpcPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, NpcPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOADataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOADataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOADataDic on a nil value");
			}
		}

		// With two dictionary levels, one assignment swaps both at once. The inner dictionaries
		// are whatever the slot-3 object holds, and none of them is checked for null here.
		obj.mOADataDic = (Dictionary<int, Dictionary<int, OAPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, Dictionary<int, OAPro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestDialogueList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQuestDialogueList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQuestDialogueList on a nil value");
			}
		}

		// This field is a List<QuestDialogue>, so a list is requested instead of a dictionary, and
		// item order is whatever the slot-3 list has.
		obj.mQuestDialogueList = (List<QuestDialogue>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<QuestDialogue>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestTypeCfgProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQuestTypeCfgProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQuestTypeCfgProDic on a nil value");
			}
		}

		// An empty Dictionary<int, QuestTypeCfgPro> is stored as it is, which is not the same as a
		// null result that clears the field.
		obj.mQuestTypeCfgProDic = (Dictionary<int, QuestTypeCfgPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, QuestTypeCfgPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueLvProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// The error texts carry this field's name, so the Lua error message points at the
				// member being assigned.
				LuaDLL.luaL_error(L, "unknown member name mLeagueLvProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueLvProDic on a nil value");
			}
		}

		// The field is replaced outright by the Dictionary<int, LeagueLvPro> read from slot 3.
		obj.mLeagueLvProDic = (Dictionary<int, LeagueLvPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, LeagueLvPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeaguePositionProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeaguePositionProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeaguePositionProDic on a nil value");
			}
		}

		// The type given to typeof and to the cast must match the field's declared type, or the
		// assignment fails to compile or the cast throws at run time.
		obj.mLeaguePositionProDic = (Dictionary<int, LeaguePositionPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, LeaguePositionPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueScienceProMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueScienceProMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueScienceProMap on a nil value");
			}
		}

		// There are three levels here, two int keys and then a List<LeagueSciencePro>, and the
		// single reference from slot 3 replaces all of them.
		obj.mLeagueScienceProMap = (Dictionary<int, Dictionary<int, List<LeagueSciencePro>>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, Dictionary<int, List<LeagueSciencePro>>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueConfigueProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueConfigueProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueConfigueProDic on a nil value");
			}
		}

		// The keys are LeagueConEnum values, so the requested type uses that enum as the key
		// instead of int.
		obj.mLeagueConfigueProDic = (Dictionary<LeagueConEnum, LeagueConfiguePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<LeagueConEnum, LeagueConfiguePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueBossRankRewardProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueBossRankRewardProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueBossRankRewardProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, LeagueBossRankRewardPro>; the previous
		// dictionary is simply no longer referenced by the field.
		obj.mLeagueBossRankRewardProDic = (Dictionary<int, LeagueBossRankRewardPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, LeagueBossRankRewardPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueBossProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueBossProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueBossProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, LeagueBossPro>, keyed by int.
		obj.mLeagueBossProDic = (Dictionary<int, LeagueBossPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, LeagueBossPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipProList on a nil value");
			}
		}

		// Although the field name says List, the type read and stored is Dictionary<int,
		// EquipPro>.
		obj.equipProList = (Dictionary<int, EquipPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEquipPartNameProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEquipPartNameProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEquipPartNameProDic on a nil value");
			}
		}

		// Slot 3 must hold a Dictionary<int, EquipPartNamePro> for the cast to succeed.
		obj.mEquipPartNameProDic = (Dictionary<int, EquipPartNamePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipPartNamePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemProList on a nil value");
			}
		}

		// The field name says List, but this one is also a Dictionary<int, ItemPro>.
		obj.itemProList = (Dictionary<int, ItemPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ItemPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserAttItemMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserAttItemMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserAttItemMap on a nil value");
			}
		}

		// The keys are AttrType values and each value is a List<ItemPro>. Both levels come from
		// the slot-3 object, and the inner lists are not checked.
		obj.mUserAttItemMap = (Dictionary<AttrType, List<ItemPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<AttrType, List<ItemPro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipSuitProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipSuitProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipSuitProList on a nil value");
			}
		}

		// The field name says List, but the type stored is Dictionary<int, EquipSuitPro>.
		obj.equipSuitProList = (Dictionary<int, EquipSuitPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipSuitPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipSuitProfessionComProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipSuitProfessionComProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipSuitProfessionComProList on a nil value");
			}
		}

		// This field really is a List<EquipSuitProfessionComPro>, so the list read from slot 3
		// replaces it whole.
		obj.equipSuitProfessionComProList = (List<EquipSuitProfessionComPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<EquipSuitProfessionComPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipGemAttrProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipGemAttrProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipGemAttrProList on a nil value");
			}
		}

		// The field name says List, but the type stored is Dictionary<int, EquipGemAttrPro>.
		obj.equipGemAttrProList = (Dictionary<int, EquipGemAttrPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipGemAttrPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipGemTypeProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipGemTypeProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipGemTypeProList on a nil value");
			}
		}

		// The field name says List, but the type stored is Dictionary<int, EquipGemTypePro>.
		obj.equipGemTypeProList = (Dictionary<int, EquipGemTypePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipGemTypePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHCProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHCProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHCProDic on a nil value");
			}
		}

		// Two int-keyed levels lead to HeroColorPro values, and both are replaced by the one
		// reference.
		obj.mHCProDic = (Dictionary<int, Dictionary<int, HeroColorPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, Dictionary<int, HeroColorPro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroStarsProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroStarsProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroStarsProList on a nil value");
			}
		}

		// The field name says List, but the type stored is Dictionary<int, HeroStarsPro>.
		obj.heroStarsProList = (Dictionary<int, HeroStarsPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroStarsPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSpSkillProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSpSkillProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSpSkillProList on a nil value");
			}
		}

		// The field is a List<SpSkillPro>, so a list is requested.
		obj.mSpSkillProList = (List<SpSkillPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SpSkillPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSSProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSSProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSSProDic on a nil value");
			}
		}

		// This holds the same element type as mSpSkillProList, grouped in lists under int keys.
		// The two fields are set separately, and nothing here keeps them consistent.
		obj.mSSProDic = (Dictionary<int, List<SpSkillPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, List<SpSkillPro>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroBreadProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroBreadProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroBreadProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, HeroBreadPro>.
		obj.mHeroBreadProDic = (Dictionary<int, HeroBreadPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroBreadPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroGradeProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroGradeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroGradeProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, HeroGradePro>.
		obj.mHeroGradeProDic = (Dictionary<int, HeroGradePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroGradePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroLvUpProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroLvUpProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroLvUpProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, HeroLvUpPro>.
		obj.mHeroLvUpProDic = (Dictionary<int, HeroLvUpPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroLvUpPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEquipGradeProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEquipGradeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEquipGradeProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, EquipGradePro>.
		obj.mEquipGradeProDic = (Dictionary<int, EquipGradePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipGradePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEquipIntensifyProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEquipIntensifyProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEquipIntensifyProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, EquipIntensifyPro>.
		obj.mEquipIntensifyProDic = (Dictionary<int, EquipIntensifyPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipIntensifyPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mErrorCodeProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mErrorCodeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mErrorCodeProDic on a nil value");
			}
		}

		// The same replacement is done for Dictionary<int, ErrorCodePro>. A null result from slot
		// 3 leaves the field null.
		obj.mErrorCodeProDic = (Dictionary<int, ErrorCodePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ErrorCodePro>));
		// As in every setter, nothing is pushed back to Lua.
		return 0;
	}
}
