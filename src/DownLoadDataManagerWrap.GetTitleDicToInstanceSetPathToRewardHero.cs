/*
 * Exposes fields of a DownLoadDataManager to Lua scripts as accessor callbacks. get_ functions
 * push a field's value onto the Lua stack, and set_ functions overwrite a field with the value a
 * script assigns. Every accessor except get_Instance reads its receiver from stack slot 1. If no
 * DownLoadDataManager is found there, it raises a Lua error whose wording depends on whether slot
 * 1 held a table. Setters read the new value from slot 3, and the int each returns is the count of
 * values left for Lua: 1 for getters, 0 for setters.
 */
using LuaInterface;

public partial class DownLoadDataManagerWrap
{
	/// <summary>
	/// Getter for mTitleProDic. The attribute marks this static method as a LuaCSFunction callback
	/// that native Lua code can invoke.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mTitleProDic(System.IntPtr L)
	{
		// Resolves slot 1, the receiver, to the C# object it stands for; null means nothing usable
		// was there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null o stays null through this cast, but a non-null object of another type throws
		// InvalidCastException here instead of reaching the Lua error branch.
		DownLoadDataManager obj = (DownLoadDataManager)o;
		// This guard must come before any field access, since obj is dereferenced unconditionally
		// below.
		if (obj == null)
		{
			// The raw Lua type of slot 1 picks the message: a table gets "unknown member name",
			// any other type gets the nil-index message.
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error to the calling script instead of returning a
				// value.
				LuaDLL.luaL_error(L, "unknown member name mTitleProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTitleProDic on a nil value");
			}
		}

		// Pushes the field's current value; this is the one value the return count below reports.
		LuaScriptMgr.PushObject(L, obj.mTitleProDic);
		// Returning 1 tells Lua that exactly one result was pushed.
		return 1;
	}

	/// <summary>
	/// Getter for mFbInvateProDic, with the same receiver check and single pushed result as
	/// get_mTitleProDic.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mFbInvateProDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			// Same error split: a table receiver means the member is unknown, anything else is
			// treated as indexing nil.
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFbInvateProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFbInvateProDic on a nil value");
			}
		}

		// Whatever mFbInvateProDic holds right now, including null, is what Lua receives.
		LuaScriptMgr.PushObject(L, obj.mFbInvateProDic);
		return 1;
	}

	/// <summary>
	/// Getter for mFbShareProList; the field is pushed as it stands.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mFbShareProList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFbShareProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFbShareProList on a nil value");
			}
		}

		// One value pushed, so the return below is 1.
		LuaScriptMgr.PushObject(L, obj.mFbShareProList);
		return 1;
	}

	/// <summary>
	/// Getter for the static Instance. It has no receiver, so there is no slot 1 check or error
	/// branch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		// Reads nothing from the stack: the static Instance is pushed through the generic Push
		// whatever the caller passed.
		LuaScriptMgr.Push<DownLoadDataManager>(L, DownLoadDataManager.Instance);
		return 1;
	}

	/// <summary>
	/// Setter for path. It takes the string a script assigns and stores it on the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_path(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		// Unresolved receivers stop here with a Lua error, so the assignment below never sees a
		// null obj.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name path");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index path on a nil value");
			}
		}

		// The new value comes from slot 3 as a string; slot 2 is not read by this setter.
		obj.path = LuaScriptMgr.GetString(L, 3);
		// An assignment yields no values back to Lua, hence 0.
		return 0;
	}

	/// <summary>
	/// Setter for onLoadDataComplate. It accepts either a Lua function or an existing .NET
	/// System.Action and stores a System.Action either way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onLoadDataComplate(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onLoadDataComplate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onLoadDataComplate on a nil value");
			}
		}

		// A plain Lua function cannot be cast to System.Action directly, so the value's Lua type
		// decides which path is taken.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // Non-function values are fetched as a .NET object; the explicit cast throws if a
			 // non-null object of another type comes back.
			 obj.onLoadDataComplate = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// The Lua function is taken as a LuaFunction handle so C# can call it later.
			LuaFunction arg0 = LuaScriptMgr.ToLuaFunction(L, 3);
			// The lambda closes over arg0, so the stored Action holds the Lua function for as long
			// as the field keeps it, and each invocation calls it with no arguments.
			obj.onLoadDataComplate = () =>
			{
				// Any values the Lua function returns are dropped, as System.Action has no result.
				arg0.Call();
			};
		}

		return 0;
	}

	/// <summary>
	/// Setter for mLuaHander. Unlike onLoadDataComplate, there is no function wrapping, so slot 3
	/// must already hold a LuaHander object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mLuaHander(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLuaHander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLuaHander on a nil value");
			}
		}

		// The explicit cast throws if slot 3 yields a non-null object that is not a LuaHander.
		obj.mLuaHander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	/// <summary>
	/// Setter for strDic. The whole dictionary reference is replaced; no entries are merged into
	/// the old one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_strDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strDic on a nil value");
			}
		}

		// The requested type and the cast name the same Dictionary<string,string>, so changing one
		// needs the other changed too.
		obj.strDic = (System.Collections.Generic.Dictionary<string,string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,string>));
		return 0;
	}

	/// <summary>
	/// Setter for intDic, keyed by int with IntPro values. Like the other dictionary setters it
	/// swaps the reference rather than editing entries.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_intDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intDic on a nil value");
			}
		}

		// The value must be a Dictionary<int,IntPro> object on the .NET side, since slot 3 is not
		// converted from a Lua table here.
		obj.intDic = (System.Collections.Generic.Dictionary<int,IntPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,IntPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mHeroMouldProDic; it replaces the reference with the
	/// Dictionary&lt;int,HeroMouldPro&gt; taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mHeroMouldProDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroMouldProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroMouldProDic on a nil value");
			}
		}

		// Any code that kept the old dictionary keeps seeing the old one, because only the field
		// is reassigned.
		obj.mHeroMouldProDic = (System.Collections.Generic.Dictionary<int,HeroMouldPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,HeroMouldPro>));
		return 0;
	}

	/// <summary>
	/// Setter for heroDic, values typed HeroPro and keyed by int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroDic on a nil value");
			}
		}

		obj.heroDic = (System.Collections.Generic.Dictionary<int,HeroPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,HeroPro>));
		return 0;
	}

	/// <summary>
	/// Setter for monsterDic, holding MonsterPro values by int key.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_monsterDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterDic on a nil value");
			}
		}

		obj.monsterDic = (System.Collections.Generic.Dictionary<int,MonsterPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,MonsterPro>));
		return 0;
	}

	/// <summary>
	/// Setter for monsterDataDic. Its values are typed HeroData rather than a Pro type, and the
	/// cast below requires exactly that.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_monsterDataDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterDataDic on a nil value");
			}
		}

		obj.monsterDataDic = (System.Collections.Generic.Dictionary<int,HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,HeroData>));
		return 0;
	}

	/// <summary>
	/// Setter for skillCombosDic with SkillCombosPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillCombosDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillCombosDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillCombosDic on a nil value");
			}
		}

		obj.skillCombosDic = (System.Collections.Generic.Dictionary<int,SkillCombosPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SkillCombosPro>));
		return 0;
	}

	/// <summary>
	/// Setter for skillSingleDic with SkillSinglePro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillSingleDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSingleDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSingleDic on a nil value");
			}
		}

		obj.skillSingleDic = (System.Collections.Generic.Dictionary<int,SkillSinglePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SkillSinglePro>));
		return 0;
	}

	/// <summary>
	/// Setter for skillBuffDic with SkillBuffPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillBuffDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillBuffDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillBuffDic on a nil value");
			}
		}

		obj.skillBuffDic = (System.Collections.Generic.Dictionary<int,SkillBuffPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SkillBuffPro>));
		return 0;
	}

	/// <summary>
	/// Setter for skillEffectDic with SkillEffectPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillEffectDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillEffectDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillEffectDic on a nil value");
			}
		}

		obj.skillEffectDic = (System.Collections.Generic.Dictionary<int,SkillEffectPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SkillEffectPro>));
		return 0;
	}

	/// <summary>
	/// Setter for skillTrajectoryDic with SkillTrajectoryPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillTrajectoryDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillTrajectoryDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillTrajectoryDic on a nil value");
			}
		}

		obj.skillTrajectoryDic = (System.Collections.Generic.Dictionary<int,SkillTrajectoryPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SkillTrajectoryPro>));
		return 0;
	}

	/// <summary>
	/// Setter for skillSpecialDic with SkillSpecialPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillSpecialDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSpecialDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSpecialDic on a nil value");
			}
		}

		obj.skillSpecialDic = (System.Collections.Generic.Dictionary<int,SkillSpecialPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SkillSpecialPro>));
		return 0;
	}

	/// <summary>
	/// Setter for summonProperyDic with SummonProperyPro values; the member name is used exactly as
	/// spelled.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_summonProperyDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name summonProperyDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index summonProperyDic on a nil value");
			}
		}

		obj.summonProperyDic = (System.Collections.Generic.Dictionary<int,SummonProperyPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SummonProperyPro>));
		return 0;
	}

	/// <summary>
	/// Setter for skinDic with SkinPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skinDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skinDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skinDic on a nil value");
			}
		}

		obj.skinDic = (System.Collections.Generic.Dictionary<int,SkinPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SkinPro>));
		return 0;
	}

	/// <summary>
	/// Setter for slotsDic with SlotsPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_slotsDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name slotsDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index slotsDic on a nil value");
			}
		}

		obj.slotsDic = (System.Collections.Generic.Dictionary<int,SlotsPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,SlotsPro>));
		return 0;
	}

	/// <summary>
	/// Setter for roleSelectHeroDic with RoleSelectHeroPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_roleSelectHeroDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleSelectHeroDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleSelectHeroDic on a nil value");
			}
		}

		obj.roleSelectHeroDic = (System.Collections.Generic.Dictionary<int,RoleSelectHeroPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,RoleSelectHeroPro>));
		return 0;
	}

	/// <summary>
	/// Setter for gateDic with GatePro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gateDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateDic on a nil value");
			}
		}

		obj.gateDic = (System.Collections.Generic.Dictionary<int,GatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,GatePro>));
		return 0;
	}

	/// <summary>
	/// Setter for commonGateDic with CommonGatePro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_commonGateDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name commonGateDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index commonGateDic on a nil value");
			}
		}

		obj.commonGateDic = (System.Collections.Generic.Dictionary<int,CommonGatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,CommonGatePro>));
		return 0;
	}

	/// <summary>
	/// Setter for attributeDic with AttributePro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attributeDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attributeDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attributeDic on a nil value");
			}
		}

		obj.attributeDic = (System.Collections.Generic.Dictionary<int,AttributePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,AttributePro>));
		return 0;
	}

	/// <summary>
	/// Setter for heroAttributeAdjustDic with HeroAttributeAdjustPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroAttributeAdjustDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroAttributeAdjustDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroAttributeAdjustDic on a nil value");
			}
		}

		obj.heroAttributeAdjustDic = (System.Collections.Generic.Dictionary<int,HeroAttributeAdjustPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,HeroAttributeAdjustPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mapDic with MapPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mapDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapDic on a nil value");
			}
		}

		obj.mapDic = (System.Collections.Generic.Dictionary<int,MapPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,MapPro>));
		return 0;
	}

	/// <summary>
	/// Setter for professionDic with ProfessionPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_professionDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionDic on a nil value");
			}
		}

		obj.professionDic = (System.Collections.Generic.Dictionary<int,ProfessionPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,ProfessionPro>));
		return 0;
	}

	/// <summary>
	/// Setter for extractDic, one of the few dictionaries here keyed by string rather than int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_extractDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extractDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extractDic on a nil value");
			}
		}

		// The cast names Dictionary<string,ExtractPro>, so an int-keyed dictionary from Lua would
		// fail it.
		obj.extractDic = (System.Collections.Generic.Dictionary<string,ExtractPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,ExtractPro>));
		return 0;
	}

	/// <summary>
	/// Setter for userAttrDic, keyed by AttrType with UserAttrPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userAttrDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userAttrDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userAttrDic on a nil value");
			}
		}

		// The key type AttrType is part of the required dictionary type, so a dictionary with
		// another key type is rejected by the cast.
		obj.userAttrDic = (System.Collections.Generic.Dictionary<AttrType,UserAttrPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<AttrType,UserAttrPro>));
		return 0;
	}

	/// <summary>
	/// Setter for attackCityDic with AttackCityPro values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attackCityDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackCityDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackCityDic on a nil value");
			}
		}

		obj.attackCityDic = (System.Collections.Generic.Dictionary<int,AttackCityPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,AttackCityPro>));
		return 0;
	}

	/// <summary>
	/// Setter for mRewardHeroProDic with RewardHeroPro values, following the same receiver check
	/// and slot 3 read as every setter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mRewardHeroProDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardHeroProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardHeroProDic on a nil value");
			}
		}

		// Replaces the field with the Dictionary<int,RewardHeroPro> from slot 3.
		obj.mRewardHeroProDic = (System.Collections.Generic.Dictionary<int,RewardHeroPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,RewardHeroPro>));
		// Zero results are returned to Lua, as with every setter here.
		return 0;
	}
}
