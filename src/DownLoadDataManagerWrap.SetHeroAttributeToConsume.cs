/*
 * Lets Lua scripts replace collection-valued fields on a DownLoadDataManager instance through
 * static callbacks with the LuaCSFunction signature. Every setter follows the same path. It reads
 * the target from Lua stack slot 1 with LuaScriptMgr.GetLuaObject and casts it. If the target is
 * null, it reports a Lua error that names the member. Otherwise it fetches slot 3 with
 * LuaScriptMgr.GetNetObject as the field's exact collection type and assigns it. The setters keep
 * no state of their own, and each writes only its one field on the object it is given.
 */
using System;
using LuaInterface;

public partial class DownLoadDataManagerWrap
{
	/// <summary>
	/// Setter for mHeroAttributeProDic, a dictionary from int to HeroAttributePro. The steps
	/// explained here repeat unchanged in every setter below; only the member name and the
	/// collection type differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroAttributeProDic(IntPtr L)
	{
		// Slot 1 holds the receiver, and GetLuaObject maps it back to the .NET object it wraps.
		// The null check below handles the case where no object comes back.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast: a non-null object of some other type throws InvalidCastException here,
		// before the null check, while null passes through unchanged.
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			// The Lua type of slot 1 only chooses which message to report; both branches end in an
			// error.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			// A plain Lua table is not a wrapped .NET object, so it is reported as lacking the
			// member. For example, a table in slot 1 gives "unknown member name
			// mHeroAttributeProDic", while nil or a number gives the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error rather than returning normally, and that is what
				// keeps a null obj from reaching the assignment.
				LuaDLL.luaL_error(L, "unknown member name mHeroAttributeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroAttributeProDic on a nil value");
			}
		}

		// Slot 2 is not read; slot 3 is fetched as Dictionary<int, HeroAttributePro>. The field's
		// old dictionary reference is replaced outright, not merged, and a null result would be
		// stored as-is.
		obj.mHeroAttributeProDic = (System.Collections.Generic.Dictionary<int, HeroAttributePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroAttributePro>));
		// Zero tells Lua the callback pushed no results onto the stack.
		return 0;
	}

	/// <summary>
	/// Setter for mHSLProDic. The value in slot 3 must convert to a dictionary whose values are
	/// List&lt;HeroStarLinePro&gt;, so each int key maps to a whole list rather than to a single
	/// item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHSLProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				// If a new setter is copied from this one, both error strings must be changed to
				// the new member name, because the messages are plain literals with nothing tying
				// them to the field.
				LuaDLL.luaL_error(L, "unknown member name mHSLProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHSLProDic on a nil value");
			}
		}

		// Only the outer dictionary reference is swapped; the inner lists are whatever objects the
		// fetched dictionary already holds.
		obj.mHSLProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroStarLinePro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroStarLinePro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mHSMProDic, a map from int to List&lt;HeroStarMapPro&gt;, following the same
	/// fetch, check and assign sequence as the setters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHSMProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHSMProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHSMProDic on a nil value");
			}
		}

		// The type passed to GetNetObject and the type in the cast must match the field's declared
		// type exactly. Otherwise the cast on this line throws instead of assigning.
		obj.mHSMProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroStarMapPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroStarMapPro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mHSSProDic, a map from int to List&lt;HeroStarSoulPro&gt;. Slot 3 is converted
	/// and stored only after slot 1 has yielded a non-null manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHSSProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHSSProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHSSProDic on a nil value");
			}
		}

		obj.mHSSProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroStarSoulPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<HeroStarSoulPro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mEIProDic, keyed by int with List&lt;EquipInscriptionPro&gt; values. Reassigning
	/// it discards the previous dictionary reference held by this manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEIProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEIProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEIProDic on a nil value");
			}
		}

		obj.mEIProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<EquipInscriptionPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<EquipInscriptionPro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mEISProDic, whose values are List&lt;EquipInsciptionSoulPro&gt;. The element type
	/// is named exactly as declared, and the cast depends on that.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEISProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEISProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEISProDic on a nil value");
			}
		}

		obj.mEISProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<EquipInsciptionSoulPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<EquipInsciptionSoulPro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mHIWPro, a two-level dictionary. An item is reached with an outer int key and
	/// then an inner int key, e.g. mHIWPro[a][b] yields one HeroInitialWearPro.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHIWPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHIWPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHIWPro on a nil value");
			}
		}

		// Only the outer dictionary is replaced. Inner dictionaries come from the fetched value
		// and are not rebuilt or checked here.
		obj.mHIWPro = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, HeroInitialWearPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, HeroInitialWearPro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mTroopTypeProDic. Its keys are TroopTypeEnum values rather than ints, so the
	/// Lua-side value must convert to a dictionary with that enum key type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTroopTypeProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTroopTypeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTroopTypeProDic on a nil value");
			}
		}

		obj.mTroopTypeProDic = (System.Collections.Generic.Dictionary<TroopTypeEnum, TroopTypePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<TroopTypeEnum, TroopTypePro>));
		return 0;
	}

	/// <summary>
	/// Setter for troopTypeListBasePriority, a List&lt;TroopTypeEnum&gt;. Any order the list has is
	/// whatever the fetched list carries; nothing here sorts or deduplicates it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopTypeListBasePriority(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopTypeListBasePriority");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopTypeListBasePriority on a nil value");
			}
		}

		obj.troopTypeListBasePriority = (System.Collections.Generic.List<TroopTypeEnum>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TroopTypeEnum>));
		return 0;
	}

	/// <summary>
	/// Setter for mHeroLvAttProList, a plain List&lt;HeroLvAttPro&gt; with no key; lookups on it
	/// depend on its contents as supplied.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroLvAttProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroLvAttProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroLvAttProList on a nil value");
			}
		}

		obj.mHeroLvAttProList = (System.Collections.Generic.List<HeroLvAttPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroLvAttPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mHeroProfessitonAttProList, a List&lt;HeroProfessitonAttPro&gt;. The name is used
	/// as it stands in the error strings and the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroProfessitonAttProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroProfessitonAttProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroProfessitonAttProList on a nil value");
			}
		}

		obj.mHeroProfessitonAttProList = (System.Collections.Generic.List<HeroProfessitonAttPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroProfessitonAttPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mEquipAttMapProList, a List&lt;EquipAttMapPro&gt; that replaces the current list
	/// reference wholesale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEquipAttMapProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEquipAttMapProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEquipAttMapProList on a nil value");
			}
		}

		obj.mEquipAttMapProList = (System.Collections.Generic.List<EquipAttMapPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<EquipAttMapPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mFunctionSpecialProDic, keyed by FuncSpecialType enum values and holding one
	/// FunctionSpecialPro per key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFunctionSpecialProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFunctionSpecialProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFunctionSpecialProDic on a nil value");
			}
		}

		obj.mFunctionSpecialProDic = (System.Collections.Generic.Dictionary<FuncSpecialType, FunctionSpecialPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<FuncSpecialType, FunctionSpecialPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mSthengthenGuideProDic, keyed by FunctionType with one SthengthenGuidePro per
	/// key. This is the same key type as mFunctionProDic further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSthengthenGuideProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSthengthenGuideProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSthengthenGuideProDic on a nil value");
			}
		}

		obj.mSthengthenGuideProDic = (System.Collections.Generic.Dictionary<FunctionType, SthengthenGuidePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<FunctionType, SthengthenGuidePro>));
		return 0;
	}

	/// <summary>
	/// Setter for mSkillCombosPassiveProDic, mapping int keys to single SkillCombosPassivePro
	/// entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSkillCombosPassiveProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSkillCombosPassiveProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSkillCombosPassiveProDic on a nil value");
			}
		}

		obj.mSkillCombosPassiveProDic = (System.Collections.Generic.Dictionary<int, SkillCombosPassivePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SkillCombosPassivePro>));
		return 0;
	}

	/// <summary>
	/// Setter for mPlotNewProDic, mapping each int key to a List&lt;PlotNewPro&gt;. Like the other
	/// list-valued maps, one key can hold many entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPlotNewProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPlotNewProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPlotNewProDic on a nil value");
			}
		}

		obj.mPlotNewProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PlotNewPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PlotNewPro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mTreasureEventProDic, mapping int to TreasureEventPro. A wrong receiver type
	/// fails at the cast, before any error message is chosen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTreasureEventProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTreasureEventProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTreasureEventProDic on a nil value");
			}
		}

		obj.mTreasureEventProDic = (System.Collections.Generic.Dictionary<int, TreasureEventPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TreasureEventPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mTreasureUserProDic, mapping int to TreasureUserPro, with the same slot 1 and
	/// slot 3 layout as every setter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTreasureUserProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTreasureUserProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTreasureUserProDic on a nil value");
			}
		}

		obj.mTreasureUserProDic = (System.Collections.Generic.Dictionary<int, TreasureUserPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TreasureUserPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mGuideProDic, mapping int to a single GuidePro. Its companion mGuideSubProDic
	/// below holds lists instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGuideProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGuideProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGuideProDic on a nil value");
			}
		}

		obj.mGuideProDic = (System.Collections.Generic.Dictionary<int, GuidePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GuidePro>));
		return 0;
	}

	/// <summary>
	/// Setter for mGuideSubProDic, mapping int to List&lt;GuideSubPro&gt;. It is assigned
	/// independently of mGuideProDic, so nothing here keeps their keys in step.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGuideSubProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGuideSubProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGuideSubProDic on a nil value");
			}
		}

		obj.mGuideSubProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<GuideSubPro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<GuideSubPro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mFunctionProDic, keyed by FunctionType enum values with one FunctionPro per key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFunctionProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFunctionProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFunctionProDic on a nil value");
			}
		}

		obj.mFunctionProDic = (System.Collections.Generic.Dictionary<FunctionType, FunctionPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<FunctionType, FunctionPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mDialogueProDic, mapping int to List&lt;DialoguePro&gt;, so several entries can
	/// share one key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDialogueProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDialogueProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDialogueProDic on a nil value");
			}
		}

		obj.mDialogueProDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<DialoguePro>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<DialoguePro>>));
		return 0;
	}

	/// <summary>
	/// Setter for mCountRecoveryProDic, keyed by CountRecoveryType enum values with one
	/// CountRecoveryPro each.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCountRecoveryProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCountRecoveryProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCountRecoveryProDic on a nil value");
			}
		}

		obj.mCountRecoveryProDic = (System.Collections.Generic.Dictionary<CountRecoveryType, CountRecoveryPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<CountRecoveryType, CountRecoveryPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mSysNoticeProDic, mapping int to SysNoticePro. The nil-index message applies when
	/// slot 1 is nil or any other non-table value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSysNoticeProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSysNoticeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSysNoticeProDic on a nil value");
			}
		}

		obj.mSysNoticeProDic = (System.Collections.Generic.Dictionary<int, SysNoticePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SysNoticePro>));
		return 0;
	}

	/// <summary>
	/// Setter for mLobbyEffectProDic, keyed by LobbyEffectEnum values with one LobbyEffectPro per
	/// key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLobbyEffectProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLobbyEffectProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLobbyEffectProDic on a nil value");
			}
		}

		obj.mLobbyEffectProDic = (System.Collections.Generic.Dictionary<LobbyEffectEnum, LobbyEffectPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<LobbyEffectEnum, LobbyEffectPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mBreadRoomProDic, mapping int to BreadRoomPro through the same fetch, check and
	/// assign steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBreadRoomProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBreadRoomProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBreadRoomProDic on a nil value");
			}
		}

		obj.mBreadRoomProDic = (System.Collections.Generic.Dictionary<int, BreadRoomPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, BreadRoomPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mShopGoodsProDic, mapping int to ShopGoodsPro. It is one of three shop-related
	/// maps that are each set independently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShopGoodsProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShopGoodsProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShopGoodsProDic on a nil value");
			}
		}

		obj.mShopGoodsProDic = (System.Collections.Generic.Dictionary<int, ShopGoodsPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ShopGoodsPro>));
		return 0;
	}
	
	/// <summary>
	/// Setter for mShopProDic, mapping int to ShopPro. Replacing it does not touch mShopGoodsProDic
	/// or mShopConfigProDic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShopProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShopProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShopProDic on a nil value");
			}
		}

		obj.mShopProDic = (System.Collections.Generic.Dictionary<int, ShopPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ShopPro>));
		return 0;
	}
	
	/// <summary>
	/// Setter for mShopConfigProDic, mapping int to ShopConfigPro, with the same error reporting
	/// when slot 1 yields no manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShopConfigProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShopConfigProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShopConfigProDic on a nil value");
			}
		}

		obj.mShopConfigProDic = (System.Collections.Generic.Dictionary<int, ShopConfigPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ShopConfigPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mConsumeProDic, mapping int to ConsumePro. Like every setter here, it returns 0
	/// after the assignment and pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mConsumeProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mConsumeProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mConsumeProDic on a nil value");
			}
		}

		obj.mConsumeProDic = (System.Collections.Generic.Dictionary<int, ConsumePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ConsumePro>));
		return 0;
	}
}
