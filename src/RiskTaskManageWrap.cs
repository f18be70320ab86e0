/*
 * Exposes the RiskTaskManage component to Lua: Register builds one array of callable methods and
 * one of field accessors and hands both to LuaScriptMgr.RegisterLib. Each entry is a static
 * callback that reads its arguments off the Lua stack of state L, resolves the RiskTaskManage
 * receiver, does one field read, one field write or one method call, and pushes any result back.
 * Every field accessor checks that the receiver at stack index 1 resolved to an instance and
 * raises a Lua error if not, so the member access after the check only runs with a real object.
 * The only state kept between calls is the cached class type.
 */
using System;
using LuaInterface;

public class RiskTaskManageWrap
{
	/// <summary>
	/// Computed once, when the class is first used; GetClassType pushes this same Type object on
	/// every call, so scripts get one shared instance.
	/// </summary>
	private static System.Type classType = typeof(RiskTaskManage);
	
	/// <summary>
	/// Must run against a live Lua state before scripts use RiskTaskManage, because the static
	/// callbacks below are reachable from Lua only through the arrays registered here.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The string in each entry is the name scripts call, and the delegate is the callback that
		// runs. "New" goes to a callback that always raises an error, and "__eq" is the Lua
		// metamethod for == between two values, routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("InitHasSend", InitHasSend),
			new LuaMethod("GiftLight", GiftLight),
			new LuaMethod("InitReducetionGift", InitReducetionGift),
			new LuaMethod("LightProfession", LightProfession),
			new LuaMethod("ReduicetionPeofession", ReduicetionPeofession),
			new LuaMethod("ReduicetionAllPrefession", ReduicetionAllPrefession),
			new LuaMethod("SelectHeroDataFromHeroMap", SelectHeroDataFromHeroMap),
			new LuaMethod("AddBoxColliderToOrderByBtn", AddBoxColliderToOrderByBtn),
			new LuaMethod("New", _CreateRiskTaskManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs the name scripts index with a getter and a setter for the public
		// member of the same name. A member added to RiskTaskManage stays invisible to Lua until a
		// get_/set_ pair is written and listed here, and a pair missing from this list is never
		// called.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroInformationGrid", get_heroInformationGrid, set_heroInformationGrid),
			new LuaField("heroInformationWrap", get_heroInformationWrap, set_heroInformationWrap),
			new LuaField("heroSpritePre", get_heroSpritePre, set_heroSpritePre),
			new LuaField("exitBtn", get_exitBtn, set_exitBtn),
			new LuaField("raskGradeLable", get_raskGradeLable, set_raskGradeLable),
			new LuaField("raskNameLable", get_raskNameLable, set_raskNameLable),
			new LuaField("timeLable", get_timeLable, set_timeLable),
			new LuaField("professionNeedIconPre", get_professionNeedIconPre, set_professionNeedIconPre),
			new LuaField("heroProfessionMatchingPre", get_heroProfessionMatchingPre, set_heroProfessionMatchingPre),
			new LuaField("professionNeedGrid", get_professionNeedGrid, set_professionNeedGrid),
			new LuaField("qualiityNeedLable", get_qualiityNeedLable, set_qualiityNeedLable),
			new LuaField("starNeedLable", get_starNeedLable, set_starNeedLable),
			new LuaField("hasSentLable", get_hasSentLable, set_hasSentLable),
			new LuaField("baseExperienceLable", get_baseExperienceLable, set_baseExperienceLable),
			new LuaField("startRaskBtn", get_startRaskBtn, set_startRaskBtn),
			new LuaField("immediatelyCompleteRaskBtn", get_immediatelyCompleteRaskBtn, set_immediatelyCompleteRaskBtn),
			new LuaField("adaptEnvironmentIcon", get_adaptEnvironmentIcon, set_adaptEnvironmentIcon),
			new LuaField("globRaskPre", get_globRaskPre, set_globRaskPre),
			new LuaField("globRaskGrid", get_globRaskGrid, set_globRaskGrid),
			new LuaField("mFollowerExplore", get_mFollowerExplore, set_mFollowerExplore),
			new LuaField("orderByBtn", get_orderByBtn, set_orderByBtn),
			new LuaField("giftSelectPaanel", get_giftSelectPaanel, set_giftSelectPaanel),
			new LuaField("hasSendHeroNumlable", get_hasSendHeroNumlable, set_hasSendHeroNumlable),
			new LuaField("savaHeroInformationList", get_savaHeroInformationList, set_savaHeroInformationList),
			new LuaField("hasSendHeroIconGuid", get_hasSendHeroIconGuid, set_hasSendHeroIconGuid),
			new LuaField("hasSendHeroIconPre", get_hasSendHeroIconPre, set_hasSendHeroIconPre),
			new LuaField("sucessRateGrid", get_sucessRateGrid, set_sucessRateGrid),
			new LuaField("SucessRaterewardShowPre", get_SucessRaterewardShowPre, set_SucessRaterewardShowPre),
			new LuaField("maskHeroInformation", get_maskHeroInformation, set_maskHeroInformation),
			new LuaField("maskHasSendHeroIcon", get_maskHasSendHeroIcon, set_maskHasSendHeroIcon),
			new LuaField("gradeIcon", get_gradeIcon, set_gradeIcon),
			new LuaField("succeedRateLable", get_succeedRateLable, set_succeedRateLable),
			new LuaField("succeRataNum", get_succeRataNum, set_succeRataNum),
			new LuaField("giftSelectLable", get_giftSelectLable, set_giftSelectLable),
			new LuaField("hasSendContainer", get_hasSendContainer, set_hasSendContainer),
			new LuaField("baseSucceedRateContainer", get_baseSucceedRateContainer, set_baseSucceedRateContainer),
			new LuaField("hasSendHeroIconSecondPre", get_hasSendHeroIconSecondPre, set_hasSendHeroIconSecondPre),
			new LuaField("professionNoLable", get_professionNoLable, set_professionNoLable),
			new LuaField("qualityNoLable", get_qualityNoLable, set_qualityNoLable),
			new LuaField("starNoLable", get_starNoLable, set_starNoLable),
			new LuaField("gradeNoLable", get_gradeNoLable, set_gradeNoLable),
			new LuaField("gradeMoreLable", get_gradeMoreLable, set_gradeMoreLable),
			new LuaField("adaptEnvironmentNoLable", get_adaptEnvironmentNoLable, set_adaptEnvironmentNoLable),
			new LuaField("selectAllGift", get_selectAllGift, set_selectAllGift),
			new LuaField("btnEffect", get_btnEffect, set_btnEffect),
			new LuaField("heroIdListTemp", get_heroIdListTemp, set_heroIdListTemp),
			new LuaField("sendAllHero", get_sendAllHero, set_sendAllHero),
			new LuaField("herosScrollView", get_herosScrollView, set_herosScrollView),
		};

		// Binds both arrays to the script-visible name RiskTaskManage, together with the C# type
		// they act on, and passes HotFixBridge's type as the final argument. None of the callbacks
		// can be reached from Lua until this call has run.
		LuaScriptMgr.RegisterLib(L, "RiskTaskManage", typeof(RiskTaskManage), regs, fields, typeof(HotFixBridge));
	}
	
	/// <summary>
	/// Serves RiskTaskManage.New for scripts. Lua cannot build instances of this type, so the
	/// callback only raises an error. Scripts can work only with instances that C# code has already
	/// pushed onto the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRiskTaskManage(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so the return below never runs. It is
		// there only because C# requires every path to return a value.
		LuaDLL.luaL_error(L, "RiskTaskManage class does not have a constructor function");
		return 0;
	}
	
	/// <summary>
	/// Gives scripts the System.Type for RiskTaskManage, taken from the cached field rather than
	/// computed per call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// A Lua C callback returns the count of values it left on the stack; here that is the
		// single Type.
		return 1;
	}
	
	/// <summary>
	/// Runs when a script reads heroInformationGrid from an instance. Index 1 holds the receiver,
	/// and the UIGrid field is pushed as the only result. Every get_ callback below has the same
	/// three steps: resolve the receiver, raise an error if it did not resolve, then push. They
	/// differ only in the member read and the type pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroInformationGrid(IntPtr L)
	{
		// Maps the Lua value at index 1 back to its C# object. When that value wraps no object, o
		// is null and the check below reports it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null o passes through the cast unchanged to the check below. A wrapped object of some
		// other C# type makes the cast throw InvalidCastException.
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			// The receiver's Lua type decides which of the two error messages is raised.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			// A table at index 1 is a plain Lua table, not a wrapped RiskTaskManage, so the name
			// is reported as an unknown member.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroInformationGrid");
			}
			else
			{
				// Any other receiver, such as nil from an unset variable, gets wording modelled on
				// Lua's own message for indexing nil.
				LuaDLL.luaL_error(L, "attempt to index heroInformationGrid on a nil value");
			}
		}
		
		// Reached only with a non-null obj, because luaL_error above does not return. The field
		// itself may be null, and it is pushed as it stands.
		LuaScriptMgr.Push<UIGrid>(L, obj.heroInformationGrid);
		// Exactly one value is left for the script as the result of the field read.
		return 1;
	}
	
	/// <summary>
	/// Reads heroInformationWrap, a UIWrapContent, in the same steps as get_heroInformationGrid. A
	/// change to how the receiver is checked has to be repeated in every accessor of this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroInformationWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroInformationWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroInformationWrap on a nil value");
			}
		}
		
		// The type argument follows the field's declared type. If the field's type changes, this
		// line, the setter's cast and the setter's typeof must all change with it.
		LuaScriptMgr.Push<UIWrapContent>(L, obj.heroInformationWrap);
		return 1;
	}
	
	/// <summary>
	/// Reads heroSpritePre, a GameObject. GameObject fields go through
	/// Push&lt;UnityEngine.GameObject&gt;, the same call shape the component fields use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSpritePre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpritePre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpritePre on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroSpritePre);
		return 1;
	}
	
	/// <summary>
	/// Reads exitBtn as a GameObject. Both error strings name exitBtn, so a failing script line can
	/// be traced to this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}
		
		// One value is pushed even when exitBtn has not been assigned, so scripts must test the
		// result before using it.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.exitBtn);
		return 1;
	}
	
	/// <summary>
	/// Reads raskGradeLable, a UILabel. On success the script receives that label reference as the
	/// value of the field read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_raskGradeLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name raskGradeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index raskGradeLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.raskGradeLable);
		return 1;
	}
	
	/// <summary>
	/// Reads raskNameLable, a UILabel. This is another label accessor in the same resolve, check
	/// and push form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_raskNameLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name raskNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index raskNameLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.raskNameLable);
		return 1;
	}
	
	/// <summary>
	/// Reads timeLable, a UILabel. The getter only returns the reference; what the label shows is
	/// left to the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.timeLable);
		return 1;
	}
	
	/// <summary>
	/// Reads professionNeedIconPre, a UISprite. It is pushed with the sprite type rather than as
	/// its GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionNeedIconPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionNeedIconPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionNeedIconPre on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.professionNeedIconPre);
		return 1;
	}
	
	/// <summary>
	/// Reads heroProfessionMatchingPre, whose type HeroProfessionMatching is passed as the type
	/// argument to Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroProfessionMatchingPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroProfessionMatchingPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroProfessionMatchingPre on a nil value");
			}
		}
		
		// Unlike the plain label and sprite fields, the type pushed here is the class
		// HeroProfessionMatching itself.
		LuaScriptMgr.Push<HeroProfessionMatching>(L, obj.heroProfessionMatchingPre);
		return 1;
	}
	
	/// <summary>
	/// Reads professionNeedGrid, a UIGrid. It is a separate member from heroInformationGrid, with
	/// its own accessor pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionNeedGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionNeedGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionNeedGrid on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UIGrid>(L, obj.professionNeedGrid);
		return 1;
	}
	
	/// <summary>
	/// Reads qualiityNeedLable, a UILabel. The name string in the error messages is spelled exactly
	/// as the member is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_qualiityNeedLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualiityNeedLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualiityNeedLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.qualiityNeedLable);
		return 1;
	}
	
	/// <summary>
	/// Reads starNeedLable, a UILabel. A script sees the same errors here as for any other field
	/// when the receiver is missing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starNeedLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNeedLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNeedLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.starNeedLable);
		return 1;
	}
	
	/// <summary>
	/// Reads hasSentLable, a UILabel. It is a different member from hasSendHeroNumlable, which has
	/// its own accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasSentLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSentLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSentLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.hasSentLable);
		return 1;
	}
	
	/// <summary>
	/// Reads baseExperienceLable, a UILabel. It follows the same label pattern and returns one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseExperienceLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baseExperienceLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baseExperienceLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.baseExperienceLable);
		return 1;
	}
	
	/// <summary>
	/// Reads startRaskBtn, a GameObject. Scripts get the object reference and can then reach its
	/// components through the GameObject API.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startRaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startRaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startRaskBtn on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.startRaskBtn);
		return 1;
	}
	
	/// <summary>
	/// Reads immediatelyCompleteRaskBtn, a GameObject. This accessor does nothing beyond the shared
	/// check and push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_immediatelyCompleteRaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name immediatelyCompleteRaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index immediatelyCompleteRaskBtn on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.immediatelyCompleteRaskBtn);
		return 1;
	}
	
	/// <summary>
	/// Reads adaptEnvironmentIcon, a UISprite. It is paired with adaptEnvironmentNoLable only by
	/// name; no code here links the two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adaptEnvironmentIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name adaptEnvironmentIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index adaptEnvironmentIcon on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.adaptEnvironmentIcon);
		return 1;
	}
	
	/// <summary>
	/// Reads globRaskPre, a UISprite. It is pushed with its declared sprite type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globRaskPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name globRaskPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index globRaskPre on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.globRaskPre);
		return 1;
	}
	
	/// <summary>
	/// Reads globRaskGrid, a UIGrid. Its setter takes the value from index 3, as every setter here
	/// does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globRaskGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name globRaskGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index globRaskGrid on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UIGrid>(L, obj.globRaskGrid);
		return 1;
	}
	
	/// <summary>
	/// Reads mFollowerExplore. Here the value goes through PushObject rather than the typed
	/// Push&lt;T&gt;, and the matching setter reads it back with GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFollowerExplore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollowerExplore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollowerExplore on a nil value");
			}
		}
		
		// PushObject is the push this wrapper uses for FollowerExplore and for the two List
		// fields.
		LuaScriptMgr.PushObject(L, obj.mFollowerExplore);
		return 1;
	}
	
	/// <summary>
	/// Reads orderByBtn, a GameObject. AddBoxColliderToOrderByBtn further down is a separate method
	/// call on the instance, not part of this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_orderByBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name orderByBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index orderByBtn on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.orderByBtn);
		return 1;
	}
	
	/// <summary>
	/// Reads giftSelectPaanel, a GameObject. The member name, spelling included, must match the
	/// string registered in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_giftSelectPaanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectPaanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectPaanel on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.giftSelectPaanel);
		return 1;
	}
	
	/// <summary>
	/// Reads hasSendHeroNumlable, a UILabel. The capitalisation differs from the other label
	/// members and must be kept as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasSendHeroNumlable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroNumlable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroNumlable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.hasSendHeroNumlable);
		return 1;
	}
	
	/// <summary>
	/// Reads savaHeroInformationList, a List&lt;HeroData&gt;, through PushObject like
	/// mFollowerExplore. A script that holds the result holds whatever list the field referenced at
	/// the moment of the read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_savaHeroInformationList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name savaHeroInformationList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index savaHeroInformationList on a nil value");
			}
		}
		
		LuaScriptMgr.PushObject(L, obj.savaHeroInformationList);
		return 1;
	}
	
	/// <summary>
	/// Reads hasSendHeroIconGuid, which is typed UIGrid and pushed as one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasSendHeroIconGuid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIconGuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIconGuid on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UIGrid>(L, obj.hasSendHeroIconGuid);
		return 1;
	}
	
	/// <summary>
	/// Reads hasSendHeroIconPre, a GameObject. hasSendHeroIconSecondPre is a distinct member with
	/// its own accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasSendHeroIconPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIconPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIconPre on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.hasSendHeroIconPre);
		return 1;
	}
	
	/// <summary>
	/// Reads sucessRateGrid, a UIGrid. The error messages use the member's exact spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sucessRateGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sucessRateGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sucessRateGrid on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UIGrid>(L, obj.sucessRateGrid);
		return 1;
	}
	
	/// <summary>
	/// Reads SucessRaterewardShowPre, which is typed RewardShow. It is the only member here whose
	/// name starts with a capital letter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SucessRaterewardShowPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SucessRaterewardShowPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SucessRaterewardShowPre on a nil value");
			}
		}
		
		// The type argument RewardShow matches the setter's cast and typeof; these three must stay
		// in step.
		LuaScriptMgr.Push<RewardShow>(L, obj.SucessRaterewardShowPre);
		return 1;
	}
	
	/// <summary>
	/// Reads maskHeroInformation, a UISprite. It is a different type from maskHasSendHeroIcon,
	/// which is a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskHeroInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskHeroInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskHeroInformation on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.maskHeroInformation);
		return 1;
	}
	
	/// <summary>
	/// Reads maskHasSendHeroIcon as a GameObject, even though the similarly named
	/// maskHeroInformation is a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskHasSendHeroIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskHasSendHeroIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskHasSendHeroIcon on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.maskHasSendHeroIcon);
		return 1;
	}
	
	/// <summary>
	/// Reads gradeIcon, a UISprite, using the same checks as the other sprite fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeIcon on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.gradeIcon);
		return 1;
	}
	
	/// <summary>
	/// Reads succeedRateLable, a UILabel. It is a separate member from succeRataNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_succeedRateLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name succeedRateLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index succeedRateLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.succeedRateLable);
		return 1;
	}
	
	/// <summary>
	/// Reads succeRataNum, which is typed UILabel despite its name, and pushed as one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_succeRataNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name succeRataNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index succeRataNum on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.succeRataNum);
		return 1;
	}
	
	/// <summary>
	/// Reads giftSelectLable, a UILabel. Its accessor is independent of the giftSelectPaanel
	/// accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_giftSelectLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.giftSelectLable);
		return 1;
	}
	
	/// <summary>
	/// Reads hasSendContainer, which is typed UIDragScrollView and pushed with that type argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasSendContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendContainer on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UIDragScrollView>(L, obj.hasSendContainer);
		return 1;
	}
	
	/// <summary>
	/// Reads baseSucceedRateContainer, another UIDragScrollView field. herosScrollView shares the
	/// same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseSucceedRateContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baseSucceedRateContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baseSucceedRateContainer on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UIDragScrollView>(L, obj.baseSucceedRateContainer);
		return 1;
	}
	
	/// <summary>
	/// Reads hasSendHeroIconSecondPre, a GameObject, through the same steps as hasSendHeroIconPre.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasSendHeroIconSecondPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIconSecondPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIconSecondPre on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.hasSendHeroIconSecondPre);
		return 1;
	}
	
	/// <summary>
	/// Reads professionNoLable, a UILabel. It belongs to the run of *NoLable members, each with its
	/// own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionNoLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.professionNoLable);
		return 1;
	}
	
	/// <summary>
	/// Reads qualityNoLable, a UILabel. Note that its spelling differs from qualiityNeedLable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_qualityNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityNoLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.qualityNoLable);
		return 1;
	}
	
	/// <summary>
	/// Reads starNoLable, a UILabel. The messages name starNoLable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNoLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.starNoLable);
		return 1;
	}
	
	/// <summary>
	/// Reads gradeNoLable, a UILabel. It is separate from gradeMoreLable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeNoLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.gradeNoLable);
		return 1;
	}
	
	/// <summary>
	/// Reads gradeMoreLable, a UILabel, through the same flow as gradeNoLable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeMoreLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeMoreLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeMoreLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.gradeMoreLable);
		return 1;
	}
	
	/// <summary>
	/// Reads adaptEnvironmentNoLable, a UILabel. It is the last of the *NoLable members in the
	/// field list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adaptEnvironmentNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name adaptEnvironmentNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index adaptEnvironmentNoLable on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.adaptEnvironmentNoLable);
		return 1;
	}
	
	/// <summary>
	/// Reads selectAllGift, a GameObject. Only the reference is returned; no state on the object
	/// changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectAllGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectAllGift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectAllGift on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.selectAllGift);
		return 1;
	}
	
	/// <summary>
	/// Reads btnEffect, a GameObject. Reading it has no side effects on the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.btnEffect);
		return 1;
	}
	
	/// <summary>
	/// Reads heroIdListTemp, a List&lt;int&gt;, through PushObject, the same way as the other List
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIdListTemp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIdListTemp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIdListTemp on a nil value");
			}
		}
		
		// The script receives the list that the field referenced at this moment. A later
		// assignment to heroIdListTemp from C# or Lua does not change a reference the script
		// already holds.
		LuaScriptMgr.PushObject(L, obj.heroIdListTemp);
		return 1;
	}
	
	/// <summary>
	/// Reads sendAllHero, a GameObject. It follows the same single-result pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sendAllHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendAllHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendAllHero on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sendAllHero);
		return 1;
	}
	
	/// <summary>
	/// Reads herosScrollView, a UIDragScrollView. It is the last getter and matches the last entry
	/// of the field list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_herosScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name herosScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index herosScrollView on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UIDragScrollView>(L, obj.herosScrollView);
		return 1;
	}
	
	/// <summary>
	/// Runs when a script assigns task.heroInformationGrid = value. The receiver is at index 1, the
	/// field name at 2 and the new value at 3, the same order Lua uses for assignments. The
	/// receiver checks repeat the getter's exactly, and every set_ callback below has this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroInformationGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroInformationGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroInformationGrid on a nil value");
			}
		}
		
		// GetUnityObject reads index 3 as a UIGrid before the cast. The cast throws
		// InvalidCastException if the returned object is not a UIGrid.
		obj.heroInformationGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		// An assignment gives the script no values back, so the count is 0.
		return 0;
	}
	
	/// <summary>
	/// Writes heroInformationWrap from index 3. The error strings are identical to
	/// get_heroInformationWrap's, so the message alone does not tell a failed read from a failed
	/// write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroInformationWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroInformationWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroInformationWrap on a nil value");
			}
		}
		
		// The cast and the typeof both name UIWrapContent; the getter's type argument must match
		// them.
		obj.heroInformationWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}
	
	/// <summary>
	/// Writes heroSpritePre, reading index 3 as a UnityEngine.GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSpritePre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpritePre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpritePre on a nil value");
			}
		}
		
		obj.heroSpritePre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes exitBtn, a GameObject. The new reference replaces the old one on the instance and is
	/// not checked any further here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}
		
		obj.exitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes raskGradeLable, reading the value as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_raskGradeLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name raskGradeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index raskGradeLable on a nil value");
			}
		}
		
		obj.raskGradeLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes raskNameLable. This is the same label-setter shape as raskGradeLable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_raskNameLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name raskNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index raskNameLable on a nil value");
			}
		}
		
		obj.raskNameLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes timeLable, reading a UILabel from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLable on a nil value");
			}
		}
		
		obj.timeLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes professionNeedIconPre, converting index 3 to UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionNeedIconPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionNeedIconPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionNeedIconPre on a nil value");
			}
		}
		
		obj.professionNeedIconPre = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	/// <summary>
	/// Writes heroProfessionMatchingPre, reading index 3 as HeroProfessionMatching through
	/// GetUnityObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroProfessionMatchingPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroProfessionMatchingPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroProfessionMatchingPre on a nil value");
			}
		}
		
		// HeroProfessionMatching is read through GetUnityObject, the same reader used for the
		// Unity UI component fields.
		obj.heroProfessionMatchingPre = (HeroProfessionMatching)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroProfessionMatching));
		return 0;
	}
	
	/// <summary>
	/// Writes professionNeedGrid, a UIGrid, taken from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionNeedGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionNeedGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionNeedGrid on a nil value");
			}
		}
		
		obj.professionNeedGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	/// <summary>
	/// Writes qualiityNeedLable, a UILabel, using the same name string as its getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_qualiityNeedLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualiityNeedLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualiityNeedLable on a nil value");
			}
		}
		
		obj.qualiityNeedLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes starNeedLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starNeedLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNeedLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNeedLable on a nil value");
			}
		}
		
		obj.starNeedLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes hasSentLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasSentLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSentLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSentLable on a nil value");
			}
		}
		
		obj.hasSentLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes baseExperienceLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseExperienceLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baseExperienceLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baseExperienceLable on a nil value");
			}
		}
		
		obj.baseExperienceLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes startRaskBtn, reading a GameObject from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startRaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startRaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startRaskBtn on a nil value");
			}
		}
		
		obj.startRaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes immediatelyCompleteRaskBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_immediatelyCompleteRaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name immediatelyCompleteRaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index immediatelyCompleteRaskBtn on a nil value");
			}
		}
		
		obj.immediatelyCompleteRaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes adaptEnvironmentIcon, a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_adaptEnvironmentIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name adaptEnvironmentIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index adaptEnvironmentIcon on a nil value");
			}
		}
		
		obj.adaptEnvironmentIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	/// <summary>
	/// Writes globRaskPre, a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globRaskPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name globRaskPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index globRaskPre on a nil value");
			}
		}
		
		obj.globRaskPre = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	/// <summary>
	/// Writes globRaskGrid, a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globRaskGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name globRaskGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index globRaskGrid on a nil value");
			}
		}
		
		obj.globRaskGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	/// <summary>
	/// Writes mFollowerExplore. Unlike the Unity fields, the value is read with GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFollowerExplore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFollowerExplore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFollowerExplore on a nil value");
			}
		}
		
		// GetNetObject is the reader this wrapper uses for FollowerExplore, HeroData, GiftPro and
		// the List fields, while the Unity component and GameObject fields go through
		// GetUnityObject.
		obj.mFollowerExplore = (FollowerExplore)LuaScriptMgr.GetNetObject(L, 3, typeof(FollowerExplore));
		return 0;
	}
	
	/// <summary>
	/// Writes orderByBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_orderByBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name orderByBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index orderByBtn on a nil value");
			}
		}
		
		obj.orderByBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes giftSelectPaanel, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_giftSelectPaanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectPaanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectPaanel on a nil value");
			}
		}
		
		obj.giftSelectPaanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes hasSendHeroNumlable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasSendHeroNumlable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroNumlable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroNumlable on a nil value");
			}
		}
		
		obj.hasSendHeroNumlable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes savaHeroInformationList from index 3 through GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_savaHeroInformationList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name savaHeroInformationList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index savaHeroInformationList on a nil value");
			}
		}
		
		// The field now refers to the list given by the script. Any code still holding the
		// previous list keeps that old list, which is no longer reachable through this field.
		obj.savaHeroInformationList = (System.Collections.Generic.List<HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroData>));
		return 0;
	}
	
	/// <summary>
	/// Writes hasSendHeroIconGuid, which is typed UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasSendHeroIconGuid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIconGuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIconGuid on a nil value");
			}
		}
		
		obj.hasSendHeroIconGuid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	/// <summary>
	/// Writes hasSendHeroIconPre, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasSendHeroIconPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIconPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIconPre on a nil value");
			}
		}
		
		obj.hasSendHeroIconPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes sucessRateGrid, a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sucessRateGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sucessRateGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sucessRateGrid on a nil value");
			}
		}
		
		obj.sucessRateGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	/// <summary>
	/// Writes SucessRaterewardShowPre, reading index 3 as RewardShow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SucessRaterewardShowPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SucessRaterewardShowPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SucessRaterewardShowPre on a nil value");
			}
		}
		
		obj.SucessRaterewardShowPre = (RewardShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardShow));
		return 0;
	}
	
	/// <summary>
	/// Writes maskHeroInformation, a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskHeroInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskHeroInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskHeroInformation on a nil value");
			}
		}
		
		obj.maskHeroInformation = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	/// <summary>
	/// Writes maskHasSendHeroIcon, a GameObject. Its type differs from maskHeroInformation's.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskHasSendHeroIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskHasSendHeroIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskHasSendHeroIcon on a nil value");
			}
		}
		
		obj.maskHasSendHeroIcon = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes gradeIcon, a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeIcon on a nil value");
			}
		}
		
		obj.gradeIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	/// <summary>
	/// Writes succeedRateLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_succeedRateLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name succeedRateLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index succeedRateLable on a nil value");
			}
		}
		
		obj.succeedRateLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes succeRataNum, which is typed UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_succeRataNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name succeRataNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index succeRataNum on a nil value");
			}
		}
		
		obj.succeRataNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes giftSelectLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_giftSelectLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectLable on a nil value");
			}
		}
		
		obj.giftSelectLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes hasSendContainer, a UIDragScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasSendContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendContainer on a nil value");
			}
		}
		
		obj.hasSendContainer = (UIDragScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIDragScrollView));
		return 0;
	}
	
	/// <summary>
	/// Writes baseSucceedRateContainer, a UIDragScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseSucceedRateContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baseSucceedRateContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baseSucceedRateContainer on a nil value");
			}
		}
		
		obj.baseSucceedRateContainer = (UIDragScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIDragScrollView));
		return 0;
	}
	
	/// <summary>
	/// Writes hasSendHeroIconSecondPre, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasSendHeroIconSecondPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIconSecondPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIconSecondPre on a nil value");
			}
		}
		
		obj.hasSendHeroIconSecondPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes professionNoLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionNoLable on a nil value");
			}
		}
		
		obj.professionNoLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes qualityNoLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_qualityNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityNoLable on a nil value");
			}
		}
		
		obj.qualityNoLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes starNoLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNoLable on a nil value");
			}
		}
		
		obj.starNoLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes gradeNoLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeNoLable on a nil value");
			}
		}
		
		obj.gradeNoLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes gradeMoreLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeMoreLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeMoreLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeMoreLable on a nil value");
			}
		}
		
		obj.gradeMoreLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes adaptEnvironmentNoLable, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_adaptEnvironmentNoLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name adaptEnvironmentNoLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index adaptEnvironmentNoLable on a nil value");
			}
		}
		
		obj.adaptEnvironmentNoLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Writes selectAllGift, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectAllGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectAllGift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectAllGift on a nil value");
			}
		}
		
		obj.selectAllGift = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes btnEffect, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		
		obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes heroIdListTemp from index 3, read with GetNetObject as a List&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIdListTemp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIdListTemp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIdListTemp on a nil value");
			}
		}
		
		// The cast names the exact generic type List<int>, so the value must already be that list
		// type; a Lua table at index 3 is not a List<int> object.
		obj.heroIdListTemp = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}
	
	/// <summary>
	/// Writes sendAllHero, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sendAllHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendAllHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendAllHero on a nil value");
			}
		}
		
		obj.sendAllHero = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Writes herosScrollView, a UIDragScrollView. It is the last setter and matches the last entry
	/// of the field list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_herosScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RiskTaskManage obj = (RiskTaskManage)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name herosScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index herosScrollView on a nil value");
			}
		}
		
		obj.herosScrollView = (UIDragScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIDragScrollView));
		return 0;
	}
	
	/// <summary>
	/// Serves task:Init() from Lua. Colon syntax puts task at index 1 as the only argument, so the
	/// expected count is 1. No value is pushed, so the callback returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count includes the receiver. A call written with a dot and no instance passes 0
		// arguments instead of 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The receiver is read with GetUnityObjectSelf, not with the GetLuaObject and null check
		// that the field accessors use.
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		obj.Init();
		return 0;
	}
	
	/// <summary>
	/// Serves task:InitHasSend(), with the same single receiver argument and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHasSend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		obj.InitHasSend();
		return 0;
	}
	
	/// <summary>
	/// Serves task:GiftLight(). It takes only the receiver and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GiftLight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		obj.GiftLight();
		return 0;
	}
	
	/// <summary>
	/// Serves task:InitReducetionGift(). The shape matches Init: one argument in, zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitReducetionGift(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		obj.InitReducetionGift();
		return 0;
	}
	
	/// <summary>
	/// Serves task:LightProfession(hero). The receiver sits at index 1 and the HeroData at index 2,
	/// so the count is 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LightProfession(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		// The hero is read from index 2 with GetNetObject and cast to HeroData before the call.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		obj.LightProfession(arg0);
		return 0;
	}
	
	/// <summary>
	/// Serves task:ReduicetionPeofession(hero), reading its arguments exactly as LightProfession
	/// does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReduicetionPeofession(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		obj.ReduicetionPeofession(arg0);
		return 0;
	}
	
	/// <summary>
	/// Serves task:ReduicetionAllPrefession(). It takes only the receiver, unlike
	/// ReduicetionPeofession, which also takes a HeroData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReduicetionAllPrefession(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		obj.ReduicetionAllPrefession();
		return 0;
	}
	
	/// <summary>
	/// Serves task:SelectHeroDataFromHeroMap(gift). The GiftPro at index 2 is passed on, and the
	/// List&lt;HeroData&gt; that comes back becomes the single Lua result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectHeroDataFromHeroMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		GiftPro arg0 = (GiftPro)LuaScriptMgr.GetNetObject(L, 2, typeof(GiftPro));
		System.Collections.Generic.List<HeroData> o = obj.SelectHeroDataFromHeroMap(arg0);
		// The list goes back through PushObject, the same way the List getters return their
		// values.
		LuaScriptMgr.PushObject(L, o);
		// One result, so the script receives the list as the call's return value.
		return 1;
	}
	
	/// <summary>
	/// Serves task:AddBoxColliderToOrderByBtn(). It takes only the receiver and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBoxColliderToOrderByBtn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskTaskManage obj = (RiskTaskManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskTaskManage");
		obj.AddBoxColliderToOrderByBtn();
		return 0;
	}
	
	/// <summary>
	/// Implements == between two wrapped values. For example, two references to the same component
	/// give true, and a live component compared with nil gives false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua passes __eq exactly two operands, so the count is 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns a value that is not a UnityEngine.Object into null rather than
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, which also treats a destroyed object as
		// equal to null. If neither operand is a Unity object, both are null and the result is
		// true.
		bool o = obj1 == obj2;
		// The bool is pushed as the single result of the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
