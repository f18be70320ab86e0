/*
 * Exposes HeroStarMapManager to Lua by registering named callbacks with LuaScriptMgr: static and
 * instance method wrappers, an equality metamethod, and a getter and setter for each of 47 public
 * members. Register must run on a Lua state before any script uses the HeroStarMapManager name
 * there. Every callback follows the Lua C function convention: it reads its arguments from the
 * stack behind L, pushes any results, and returns how many it pushed. All field accessors share
 * one pattern: resolve the object at stack index 1, raise a Lua error naming the member if that
 * gives null, then read or write the member. The only state kept here is the cached class type.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Register and every callback are static, so nothing in this class needs an instance of it.
/// </summary>
public class HeroStarMapManagerWrap {
	public HeroStarMapManagerWrap()
	{
	}

	/// <summary>
	/// Set once during type initialization and pushed by GetClassType, so every call hands Lua the
	/// same Type reference.
	/// </summary>
	private static Type classType = typeof(HeroStarMapManager);

	/// <summary>
	/// Builds the method and field tables and passes them to LuaScriptMgr.RegisterLib under the Lua
	/// name HeroStarMapManager; scripts can reach only the entries listed in the two arrays below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each string is the name scripts use, so renaming a C# wrapper leaves scripts unaffected
		// while changing a string breaks every script that uses the old name. New is bound to a
		// callback that only raises an error, and __eq is the metamethod name Lua looks up for the
		// == operator.
		LuaMethod[] methods = new LuaMethod[]{
		new LuaMethod("New", _CreateHeroStarMapManager),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("Show", Show),
		new LuaMethod("ConsumeMatIsEnough", ConsumeMatIsEnough),
		new LuaMethod("GetNotEnoughConsumeMat", GetNotEnoughConsumeMat),
		new LuaMethod("HaveThreeStarGate", HaveThreeStarGate),
		new LuaMethod("OnClickLayerPrefab", OnClickLayerPrefab),
		new LuaMethod("__eq", Lua_Eq),
	};

		// Each LuaField binds one Lua-visible name to a getter and a setter; the string decides
		// what scripts index, while the getter and setter decide which C# member is actually read
		// or written, so the two must stay in step.
		LuaField[] fields = new LuaField[]{
		new LuaField("heroIconSprite", get_heroIconSprite, set_heroIconSprite),
		new LuaField("heroBoundIconSprite", get_heroBoundIconSprite, set_heroBoundIconSprite),
		new LuaField("heroFlagSprite", get_heroFlagSprite, set_heroFlagSprite),
		new LuaField("heroArmsSprite", get_heroArmsSprite, set_heroArmsSprite),
		new LuaField("heroArmsBoundSprite", get_heroArmsBoundSprite, set_heroArmsBoundSprite),
		new LuaField("heroGradeSprite", get_heroGradeSprite, set_heroGradeSprite),
		new LuaField("nameLabel", get_nameLabel, set_nameLabel),
		new LuaField("lvLab", get_lvLab, set_lvLab),
		new LuaField("starSpritesGrid", get_starSpritesGrid, set_starSpritesGrid),
		new LuaField("starSprites", get_starSprites, set_starSprites),
		new LuaField("starLab", get_starLab, set_starLab),
		new LuaField("curStarSprites", get_curStarSprites, set_curStarSprites),
		new LuaField("scrollView", get_scrollView, set_scrollView),
		new LuaField("layerPrefabTable", get_layerPrefabTable, set_layerPrefabTable),
		new LuaField("layerPrefab", get_layerPrefab, set_layerPrefab),
		new LuaField("needMatSprites", get_needMatSprites, set_needMatSprites),
		new LuaField("needMatBoundSprites", get_needMatBoundSprites, set_needMatBoundSprites),
		new LuaField("needMatAddTips", get_needMatAddTips, set_needMatAddTips),
		new LuaField("needMatLineObjsActive", get_needMatLineObjsActive, set_needMatLineObjsActive),
		new LuaField("needMatLineObjsNoActive", get_needMatLineObjsNoActive, set_needMatLineObjsNoActive),
		new LuaField("needMatEffects", get_needMatEffects, set_needMatEffects),
		new LuaField("needMatBtns", get_needMatBtns, set_needMatBtns),
		new LuaField("activeEffects", get_activeEffects, set_activeEffects),
		new LuaField("activeEffectBounds", get_activeEffectBounds, set_activeEffectBounds),
		new LuaField("activeEffectGrids", get_activeEffectGrids, set_activeEffectGrids),
		new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		new LuaField("addChipBtn", get_addChipBtn, set_addChipBtn),
		new LuaField("starUpBtn", get_starUpBtn, set_starUpBtn),
		new LuaField("btnEffect", get_btnEffect, set_btnEffect),
		new LuaField("helpBtn", get_helpBtn, set_helpBtn),
		new LuaField("oneKeySynthBtn", get_oneKeySynthBtn, set_oneKeySynthBtn),
		new LuaField("starLayerAttrAddLab", get_starLayerAttrAddLab, set_starLayerAttrAddLab),
		new LuaField("attrGrid", get_attrGrid, set_attrGrid),
		new LuaField("attrBackSprite", get_attrBackSprite, set_attrBackSprite),
		new LuaField("closeOpenAttrBtn", get_closeOpenAttrBtn, set_closeOpenAttrBtn),
		new LuaField("attrPrefabCenter", get_attrPrefabCenter, set_attrPrefabCenter),
		new LuaField("attrPrefabLeft", get_attrPrefabLeft, set_attrPrefabLeft),
		new LuaField("needHeroChipSprite", get_needHeroChipSprite, set_needHeroChipSprite),
		new LuaField("needHeroChipBgSprite", get_needHeroChipBgSprite, set_needHeroChipBgSprite),
		new LuaField("needHeroChipNumLab", get_needHeroChipNumLab, set_needHeroChipNumLab),
		new LuaField("getHeroChipBtn", get_getHeroChipBtn, set_getHeroChipBtn),
		new LuaField("starLayerLab", get_starLayerLab, set_starLayerLab),
		new LuaField("leftBtn", get_leftBtn, set_leftBtn),
		new LuaField("rightBtn", get_rightBtn, set_rightBtn),
		new LuaField("synthManager", get_synthManager, set_synthManager),
		new LuaField("synthResult", get_synthResult, set_synthResult),
		new LuaField("panelList", get_panelList, set_panelList),
	};

		// One call passes the Lua name, the wrapped C# type, both tables and typeof(HotFixBridge);
		// entries not present in the arrays at this point are not visible from Lua.
		LuaScriptMgr.RegisterLib(L, "HeroStarMapManager", typeof(HeroStarMapManager), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to New; it builds nothing and always raises a Lua error, so HeroStarMapManager.New
	/// always fails when called from a script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroStarMapManager(IntPtr L)
	{
		// luaL_error raises the error and does not return normally; the return statement only
		// satisfies the int signature every Lua C function needs.
		return LuaDLL.luaL_error(L, "HeroStarMapManager class does not have a constructor function");
	}

	/// <summary>
	/// Ignores any arguments and pushes the cached System.Type for HeroStarMapManager as its single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that exactly one value, the Type just pushed, is the call's
		// result.
		return 1;
	}

	/// <summary>
	/// Getter for heroIconSprite: resolves the value at stack index 1 to a HeroStarMapManager,
	/// pushes the member, and returns 1. Every get_ method below repeats these steps for its own
	/// member, so a change to the error handling has to be made in each of them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconSprite(IntPtr L)
	{
		// The cast succeeds for null, so a value that GetLuaObject cannot resolve arrives at the
		// check below as null instead of failing here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		// Without this check the member read would throw a NullReferenceException inside the
		// callback; the branch turns it into a Lua error naming the member instead.
		if (obj == null)
		{
			// The Lua type of index 1 picks the wording: a plain table is reported as indexing a
			// member this class lacks, and any other type is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Example: if a script reads heroIconSprite from a plain Lua table it gets unknown
			// member name heroIconSprite; if it reads it from nil it gets the nil-value message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
			}
		}

		// Pushes the member's current reference as the one result; the value 1 below must match
		// the single push.
		LuaScriptMgr.Push(L, obj.heroIconSprite);
		return 1;
	}

	/// <summary>
	/// Reads heroBoundIconSprite with the same resolve, check and push steps as get_heroIconSprite,
	/// returning one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBoundIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBoundIconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBoundIconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroBoundIconSprite);
		return 1;
	}

	/// <summary>
	/// Pushes heroFlagSprite; an unresolved object at index 1 stops the call with a Lua error that
	/// names heroFlagSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroFlagSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroFlagSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroFlagSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroFlagSprite);
		return 1;
	}

	/// <summary>
	/// Pushes heroArmsSprite after the shared null check, so a script failure points at the member
	/// that was being read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroArmsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroArmsSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroArmsSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroArmsSprite);
		return 1;
	}

	/// <summary>
	/// Same pattern for heroArmsBoundSprite: one value pushed, or a Lua error naming the member
	/// when index 1 resolves to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroArmsBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroArmsBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroArmsBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroArmsBoundSprite);
		return 1;
	}

	/// <summary>
	/// Pushes heroGradeSprite; the table versus non-table split on index 1 decides which of the two
	/// error texts is raised.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroGradeSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroGradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGradeSprite);
		return 1;
	}

	/// <summary>
	/// Pushes nameLabel, the member the matching setter fills with a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nameLabel);
		return 1;
	}

	/// <summary>
	/// Pushes lvLab, which set_lvLab assigns as a UILabel; reading it before any assignment gives
	/// whatever the member currently holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	/// <summary>
	/// Pushes starSpritesGrid, set elsewhere as a UIGrid, through the single-value Push path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSpritesGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starSpritesGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starSpritesGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starSpritesGrid);
		return 1;
	}

	/// <summary>
	/// Getter for starSprites, an array member, which is why it ends in PushArray instead of Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		// PushArray hands the whole array to Lua as one result, so the return count stays 1 no
		// matter how many sprites the array holds.
		LuaScriptMgr.PushArray(L, obj.starSprites);
		return 1;
	}

	/// <summary>
	/// Pushes starLab, a UILabel member, via the plain Push path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starLab);
		return 1;
	}

	/// <summary>
	/// Getter for curStarSprites, the second UISprite array member; like starSprites it goes out
	/// through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curStarSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name curStarSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index curStarSprites on a nil value");
			}
		}

		// One PushArray call, one Lua result, regardless of the array's length.
		LuaScriptMgr.PushArray(L, obj.curStarSprites);
		return 1;
	}

	/// <summary>
	/// Pushes scrollView, assigned elsewhere as a UIScrollView, after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.scrollView);
		return 1;
	}

	/// <summary>
	/// Pushes layerPrefabTable, assigned as a UITable by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerPrefabTable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name layerPrefabTable");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index layerPrefabTable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.layerPrefabTable);
		return 1;
	}

	/// <summary>
	/// Pushes layerPrefab, a GameObject member, through Push rather than PushArray since it is a
	/// single object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name layerPrefab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index layerPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.layerPrefab);
		return 1;
	}

	/// <summary>
	/// Getter for needMatSprites, an array of UISprite members, pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needMatSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatSprites on a nil value");
			}
		}

		// PushArray is needed here for the same reason as in get_starSprites: the member is an
		// array, not a single component.
		LuaScriptMgr.PushArray(L, obj.needMatSprites);
		return 1;
	}

	/// <summary>
	/// Getter for needMatBoundSprites, another UISprite array, pushed as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needMatBoundSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatBoundSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatBoundSprites on a nil value");
			}
		}

		// The array goes to Lua in one PushArray call; the getter still returns exactly one value.
		LuaScriptMgr.PushArray(L, obj.needMatBoundSprites);
		return 1;
	}

	/// <summary>
	/// Getter for needMatAddTips, a GameObject array according to its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needMatAddTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatAddTips");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatAddTips on a nil value");
			}
		}

		// Single PushArray for the GameObject array, matching the return count of 1.
		LuaScriptMgr.PushArray(L, obj.needMatAddTips);
		return 1;
	}

	/// <summary>
	/// Getter for needMatLineObjsActive, a GameObject array read after the usual check on index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needMatLineObjsActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatLineObjsActive");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatLineObjsActive on a nil value");
			}
		}

		// The array is pushed whole; Lua code indexing into it works on what PushArray produced.
		LuaScriptMgr.PushArray(L, obj.needMatLineObjsActive);
		return 1;
	}

	/// <summary>
	/// Getter for needMatLineObjsNoActive, the GameObject array paired with needMatLineObjsActive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needMatLineObjsNoActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatLineObjsNoActive");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatLineObjsNoActive on a nil value");
			}
		}

		// Pushed with PushArray because the member is an array; one result as in every getter.
		LuaScriptMgr.PushArray(L, obj.needMatLineObjsNoActive);
		return 1;
	}

	/// <summary>
	/// Getter for needMatEffects, a GameObject array member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needMatEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatEffects");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatEffects on a nil value");
			}
		}

		// One PushArray call for the whole array, so the return value stays 1.
		LuaScriptMgr.PushArray(L, obj.needMatEffects);
		return 1;
	}

	/// <summary>
	/// Getter for needMatBtns, whose setter fills it with a GameObject array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needMatBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatBtns");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatBtns on a nil value");
			}
		}

		// PushArray again, since needMatBtns is an array rather than a single GameObject.
		LuaScriptMgr.PushArray(L, obj.needMatBtns);
		return 1;
	}

	/// <summary>
	/// Getter for activeEffects, a UISprite array despite the effect-sounding name, as the setter's
	/// GetArrayObject&lt;UISprite&gt; shows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name activeEffects");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index activeEffects on a nil value");
			}
		}

		// The UISprite array is pushed whole as one Lua value.
		LuaScriptMgr.PushArray(L, obj.activeEffects);
		return 1;
	}

	/// <summary>
	/// Getter for activeEffectBounds, a second UISprite array read with the same checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeEffectBounds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name activeEffectBounds");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index activeEffectBounds on a nil value");
			}
		}

		// PushArray keeps the array as one result; the null check above runs before the member is
		// touched.
		LuaScriptMgr.PushArray(L, obj.activeEffectBounds);
		return 1;
	}

	/// <summary>
	/// Getter for activeEffectGrids, the only UIGrid array member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeEffectGrids(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name activeEffectGrids");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index activeEffectGrids on a nil value");
			}
		}

		// Pushed with PushArray like the other array members.
		LuaScriptMgr.PushArray(L, obj.activeEffectGrids);
		return 1;
	}

	/// <summary>
	/// Pushes closeBtn, a single GameObject member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Pushes addChipBtn, a GameObject assigned through set_addChipBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addChipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name addChipBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index addChipBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.addChipBtn);
		return 1;
	}

	/// <summary>
	/// Pushes starUpBtn after resolving index 1; a null object raises the error that names
	/// starUpBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starUpBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starUpBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starUpBtn);
		return 1;
	}

	/// <summary>
	/// Pushes btnEffect, which its setter assigns as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	/// <summary>
	/// Pushes helpBtn; the table check distinguishes a wrong table from a nil object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_helpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name helpBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index helpBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.helpBtn);
		return 1;
	}

	/// <summary>
	/// Pushes oneKeySynthBtn, a single GameObject member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oneKeySynthBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name oneKeySynthBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index oneKeySynthBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oneKeySynthBtn);
		return 1;
	}

	/// <summary>
	/// Pushes starLayerAttrAddLab, assigned as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starLayerAttrAddLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starLayerAttrAddLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starLayerAttrAddLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starLayerAttrAddLab);
		return 1;
	}

	/// <summary>
	/// Pushes attrGrid, a UIGrid member distinct from the activeEffectGrids array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attrGrid);
		return 1;
	}

	/// <summary>
	/// Pushes attrBackSprite, a single UISprite member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrBackSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrBackSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrBackSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attrBackSprite);
		return 1;
	}

	/// <summary>
	/// Pushes closeOpenAttrBtn, a GameObject member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeOpenAttrBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeOpenAttrBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeOpenAttrBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeOpenAttrBtn);
		return 1;
	}

	/// <summary>
	/// Pushes attrPrefabCenter, assigned as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrPrefabCenter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrPrefabCenter");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrPrefabCenter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attrPrefabCenter);
		return 1;
	}

	/// <summary>
	/// Pushes attrPrefabLeft, the GameObject set alongside attrPrefabCenter by its own setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrPrefabLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrPrefabLeft");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrPrefabLeft on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attrPrefabLeft);
		return 1;
	}

	/// <summary>
	/// Pushes needHeroChipSprite, a UISprite member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needHeroChipSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroChipSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroChipSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needHeroChipSprite);
		return 1;
	}

	/// <summary>
	/// Pushes needHeroChipBgSprite, a second UISprite member read by the same route.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needHeroChipBgSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroChipBgSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroChipBgSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needHeroChipBgSprite);
		return 1;
	}

	/// <summary>
	/// Pushes needHeroChipNumLab, a UILabel member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needHeroChipNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroChipNumLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroChipNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needHeroChipNumLab);
		return 1;
	}

	/// <summary>
	/// Pushes getHeroChipBtn, a GameObject member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getHeroChipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name getHeroChipBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index getHeroChipBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.getHeroChipBtn);
		return 1;
	}

	/// <summary>
	/// Pushes starLayerLab, a UILabel member separate from starLayerAttrAddLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starLayerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starLayerLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starLayerLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starLayerLab);
		return 1;
	}

	/// <summary>
	/// Pushes leftBtn, a GameObject member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leftBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftBtn);
		return 1;
	}

	/// <summary>
	/// Pushes rightBtn, the GameObject counterpart of leftBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rightBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightBtn);
		return 1;
	}

	/// <summary>
	/// Pushes synthManager, which its setter assigns as a HeroStarSoulSynthManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_synthManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name synthManager");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index synthManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.synthManager);
		return 1;
	}

	/// <summary>
	/// Pushes synthResult, assigned as a HeroStarSoulSynthResult.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_synthResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name synthResult");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index synthResult on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.synthResult);
		return 1;
	}

	/// <summary>
	/// Getter for panelList, a UIPanel array and the last array member, pushed whole.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// PushArray for the UIPanel array, returning one value like every getter.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	/// <summary>
	/// Setter for heroIconSprite: same resolve and null check as the getter, then assigns the new
	/// value and returns 0. The error texts repeat the getter's, so a failed assignment is reported
	/// with the same indexing wording as a failed read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
			}
		}

		// Index 1 is the object and index 3 the assigned value, following Lua's (table, key,
		// value) order for assignments; GetUnityObject is asked for a UISprite and the result is
		// cast to it.
		obj.heroIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Returning 0 pushes nothing back, since an assignment produces no value in Lua.
		return 0;
	}

	/// <summary>
	/// Assigns heroBoundIconSprite from the UISprite at index 3 after the shared null check on
	/// index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBoundIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBoundIconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBoundIconSprite on a nil value");
			}
		}

		obj.heroBoundIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns heroFlagSprite from index 3 as a UISprite; a null object at index 1 raises the named
	/// error before anything is written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroFlagSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroFlagSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroFlagSprite on a nil value");
			}
		}

		obj.heroFlagSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns heroArmsSprite, fetched from index 3 with the UISprite type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroArmsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroArmsSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroArmsSprite on a nil value");
			}
		}

		obj.heroArmsSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns heroArmsBoundSprite from index 3 as a UISprite, returning no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroArmsBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroArmsBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroArmsBoundSprite on a nil value");
			}
		}

		obj.heroArmsBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns heroGradeSprite from index 3 as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroGradeSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroGradeSprite on a nil value");
			}
		}

		obj.heroGradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns nameLabel; index 3 is read as a UILabel rather than a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns lvLab from index 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns starSpritesGrid from index 3 as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSpritesGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starSpritesGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starSpritesGrid on a nil value");
			}
		}

		obj.starSpritesGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for the starSprites array; the whole member is replaced rather than single elements
	/// being changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		// GetArrayObject<UISprite> builds the array from the Lua value at index 3, and that array
		// becomes the new member value.
		obj.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns starLab from index 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
		}

		obj.starLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Replaces the curStarSprites array with one built from index 3 with UISprite elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curStarSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name curStarSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index curStarSprites on a nil value");
			}
		}

		obj.curStarSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns scrollView from index 3 as a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Assigns layerPrefabTable from index 3 as a UITable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerPrefabTable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name layerPrefabTable");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index layerPrefabTable on a nil value");
			}
		}

		obj.layerPrefabTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
		return 0;
	}

	/// <summary>
	/// Assigns layerPrefab from index 3, requesting the UnityEngine.GameObject type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name layerPrefab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index layerPrefab on a nil value");
			}
		}

		obj.layerPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Replaces needMatSprites with a UISprite array read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needMatSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatSprites on a nil value");
			}
		}

		obj.needMatSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces needMatBoundSprites with a UISprite array read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needMatBoundSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatBoundSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatBoundSprites on a nil value");
			}
		}

		obj.needMatBoundSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces needMatAddTips with a GameObject array; the element type differs from the sprite
	/// arrays above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needMatAddTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatAddTips");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatAddTips on a nil value");
			}
		}

		obj.needMatAddTips = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces needMatLineObjsActive with a GameObject array from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needMatLineObjsActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatLineObjsActive");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatLineObjsActive on a nil value");
			}
		}

		obj.needMatLineObjsActive = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces needMatLineObjsNoActive with a GameObject array from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needMatLineObjsNoActive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatLineObjsNoActive");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatLineObjsNoActive on a nil value");
			}
		}

		obj.needMatLineObjsNoActive = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces needMatEffects with a GameObject array from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needMatEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatEffects");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatEffects on a nil value");
			}
		}

		obj.needMatEffects = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces needMatBtns with a GameObject array from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needMatBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needMatBtns");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needMatBtns on a nil value");
			}
		}

		obj.needMatBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces activeEffects with an array read with UISprite as its element type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name activeEffects");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index activeEffects on a nil value");
			}
		}

		obj.activeEffects = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces activeEffectBounds with a UISprite array from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeEffectBounds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name activeEffectBounds");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index activeEffectBounds on a nil value");
			}
		}

		obj.activeEffectBounds = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces activeEffectGrids with an array whose elements are read as UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeEffectGrids(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name activeEffectGrids");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index activeEffectGrids on a nil value");
			}
		}

		obj.activeEffectGrids = LuaScriptMgr.GetArrayObject<UIGrid>(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns closeBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns addChipBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addChipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name addChipBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index addChipBtn on a nil value");
			}
		}

		obj.addChipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns starUpBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starUpBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starUpBtn on a nil value");
			}
		}

		obj.starUpBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns btnEffect from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns helpBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_helpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name helpBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index helpBtn on a nil value");
			}
		}

		obj.helpBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns oneKeySynthBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oneKeySynthBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name oneKeySynthBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index oneKeySynthBtn on a nil value");
			}
		}

		obj.oneKeySynthBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns starLayerAttrAddLab from index 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starLayerAttrAddLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starLayerAttrAddLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starLayerAttrAddLab on a nil value");
			}
		}

		obj.starLayerAttrAddLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns attrGrid from index 3 as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}

		obj.attrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Assigns attrBackSprite from index 3 as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrBackSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrBackSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrBackSprite on a nil value");
			}
		}

		obj.attrBackSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns closeOpenAttrBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeOpenAttrBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeOpenAttrBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeOpenAttrBtn on a nil value");
			}
		}

		obj.closeOpenAttrBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns attrPrefabCenter from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrPrefabCenter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrPrefabCenter");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrPrefabCenter on a nil value");
			}
		}

		obj.attrPrefabCenter = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns attrPrefabLeft from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrPrefabLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrPrefabLeft");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrPrefabLeft on a nil value");
			}
		}

		obj.attrPrefabLeft = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns needHeroChipSprite from index 3 as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needHeroChipSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroChipSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroChipSprite on a nil value");
			}
		}

		obj.needHeroChipSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns needHeroChipBgSprite from index 3 as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needHeroChipBgSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroChipBgSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroChipBgSprite on a nil value");
			}
		}

		obj.needHeroChipBgSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns needHeroChipNumLab from index 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needHeroChipNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroChipNumLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroChipNumLab on a nil value");
			}
		}

		obj.needHeroChipNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns getHeroChipBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getHeroChipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name getHeroChipBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index getHeroChipBtn on a nil value");
			}
		}

		obj.getHeroChipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns starLayerLab from index 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starLayerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starLayerLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starLayerLab on a nil value");
			}
		}

		obj.starLayerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns leftBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leftBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
			}
		}

		obj.leftBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns rightBtn from index 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rightBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
			}
		}

		obj.rightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns synthManager; GetUnityObject is asked for HeroStarSoulSynthManager, so it is read
	/// the same way as the UI components.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_synthManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name synthManager");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index synthManager on a nil value");
			}
		}

		obj.synthManager = (HeroStarSoulSynthManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroStarSoulSynthManager));
		return 0;
	}

	/// <summary>
	/// Assigns synthResult, read from index 3 as a HeroStarSoulSynthResult.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_synthResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name synthResult");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index synthResult on a nil value");
			}
		}

		obj.synthResult = (HeroStarSoulSynthResult)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroStarSoulSynthResult));
		return 0;
	}

	/// <summary>
	/// Replaces panelList with a UIPanel array from index 3, the last of the array setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarMapManager obj = (HeroStarMapManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Wraps the static HeroStarMapManager.Show, so no instance is needed; CheckArgsCount is given
	/// 1, the one argument this call takes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// HeroData is fetched with GetNetObject, whereas the member setters use GetUnityObject for
		// components and GameObjects.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		HeroStarMapManager.Show(arg0);
		// Nothing is pushed, so the Lua call yields no values.
		return 0;
	}

	/// <summary>
	/// Wraps the static ConsumeMatIsEnough: one numeric argument in, one bool result out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConsumeMatIsEnough(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The (int) cast on GetNumber's double truncates toward zero: a script passing 3.9 asks
		// about 3, and -1.5 becomes -1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		bool o = HeroStarMapManager.ConsumeMatIsEnough(arg0);
		// Pushes the bool and returns 1 for that single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Wraps the static GetNotEnoughConsumeMat, taking the same truncated int argument as
	/// ConsumeMatIsEnough.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNotEnoughConsumeMat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		List<ItemPro> o = HeroStarMapManager.GetNotEnoughConsumeMat(arg0);
		// The List<ItemPro> goes through PushObject, unlike the PushArray calls used for the array
		// members; one result is returned.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Wraps the static HaveThreeStarGate, which takes one ItemPro from index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveThreeStarGate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// ItemPro is read with GetNetObject, as HeroData is in Show.
		ItemPro arg0 = (ItemPro)LuaScriptMgr.GetNetObject(L, 1, typeof(ItemPro));
		bool o = HeroStarMapManager.HaveThreeStarGate(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The only wrapped instance method: index 1 holds the HeroStarMapManager (a script calls
	/// obj:OnClickLayerPrefab(n)) and index 2 the number, hence the count of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClickLayerPrefab(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Here the object comes from GetUnityObjectSelf with the class name, not from GetLuaObject
		// followed by the null check used in the member accessors.
		HeroStarMapManager obj = (HeroStarMapManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarMapManager");
		// Same truncation as in the static wrappers: 2.5 becomes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OnClickLayerPrefab(arg0);
		return 0;
	}

	/// <summary>
	/// Registered as __eq, so a script's == between two such objects lands here; both sides are
	/// compared as UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for any value that is not a UnityEngine.Object, so such a
		// value compares equal to another such value.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == overload counts a destroyed object as equal to null, so a
		// destroyed object compares equal to a null reference.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
