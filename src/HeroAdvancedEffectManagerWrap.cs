/*
 * Exposes HeroAdvancedEffectManager to Lua through LuaInterface. Register builds six method
 * callbacks and twenty-one field accessor pairs, then hands them to LuaScriptMgr.RegisterLib.
 * Every callback follows the Lua C API convention: it reads its arguments from the Lua stack
 * behind L and returns how many results it pushed. Field getters and setters take the target
 * object from stack slot 1 and raise a Lua error when no instance is found there; otherwise they
 * push the field, or assign the value in slot 3. Show, Init and CreatHeroSpineSuccess forward
 * their unpacked arguments to the managed class and push nothing back.
 */
using System;
using LuaInterface;

/// <summary>
/// Only static Lua callbacks live here, and the cached Type is its only field, so the wrapper keeps
/// no per-instance state between calls.
/// </summary>
public class HeroAdvancedEffectManagerWrap
{
	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(HeroAdvancedEffectManager);

	/// <summary>
	/// Must run on a live Lua state before any script uses these bindings. The two arrays only
	/// describe the bindings, so adding a member needs both a callback in this class and an entry
	/// in the matching array.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the Lua-side name with its callback. "New" is bound to a callback that
		// always raises an error, and "__eq", the Lua equality metamethod name, is bound to
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),
			new LuaMethod("CreatHeroSpineSuccess", CreatHeroSpineSuccess),
			new LuaMethod("New", _CreateHeroAdvancedEffectManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every field gets both a getter and a setter, so Lua can read and overwrite all
		// twenty-one. The array-typed fields starSprites, closeBtns, attrItems and panels use
		// PushArray and GetArrayObject in their accessors instead of the single-object calls.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroSpineBg", get_heroSpineBg, set_heroSpineBg),
			new LuaField("heroSpineBtn", get_heroSpineBtn, set_heroSpineBtn),
			new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
			new LuaField("colorSprite", get_colorSprite, set_colorSprite),
			new LuaField("heroBoundSprite", get_heroBoundSprite, set_heroBoundSprite),
			new LuaField("heroGroundTex", get_heroGroundTex, set_heroGroundTex),
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("starSprites", get_starSprites, set_starSprites),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("attrItems", get_attrItems, set_attrItems),
			new LuaField("spSkillSprite", get_spSkillSprite, set_spSkillSprite),
			new LuaField("spNameLab", get_spNameLab, set_spNameLab),
			new LuaField("spUpTipslab", get_spUpTipslab, set_spUpTipslab),
			new LuaField("mSpSkillTween", get_mSpSkillTween, set_mSpSkillTween),
			new LuaField("spSkillContainerObj", get_spSkillContainerObj, set_spSkillContainerObj),
			new LuaField("noSpSkillContainerObj", get_noSpSkillContainerObj, set_noSpSkillContainerObj),
			new LuaField("lightObj", get_lightObj, set_lightObj),
			new LuaField("panels", get_panels, set_panels),
			new LuaField("spAtlas", get_spAtlas, set_spAtlas),
			new LuaField("noAtlas", get_noAtlas, set_noAtlas),
		}; 

		// Passes the library name, the managed type, both arrays and typeof(HotFixBridge) in one
		// call; this wrapper keeps no reference to the arrays afterwards.
		LuaScriptMgr.RegisterLib(L, "HeroAdvancedEffectManager", typeof(HeroAdvancedEffectManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target for calls from native Lua code,
	/// which Mono AOT builds need for such callbacks; every callback below carries it for that
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroAdvancedEffectManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so any Lua call to New fails
		// with this message; the return exists only to satisfy the C# signature.
		return LuaDLL.luaL_error(L, "HeroAdvancedEffectManager class does not have a constructor function");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object.
		LuaScriptMgr.Push(L, classType);
		// One value, the Type, is left on the stack for the caller.
		return 1;
	}

	/// <summary>
	/// Reads heroSpineBg, a GameObject per its setter, from the object in slot 1. The single-object
	/// getters below repeat these exact steps for their own field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSpineBg(IntPtr L)
	{
		// Slot 1 holds the receiver, and GetLuaObject maps it back to the managed object it stands
		// for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null o casts to null here and is handled by the check below. A non-null object of
		// another type would throw InvalidCastException at this cast.
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		// Null means slot 1 held no managed instance, so the error text is picked from the Lua
		// type of that slot.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// For example, a plain Lua table indexed with heroSpineBg gets the unknown-member
			// text, while nil or any non-table value gets the nil-index text.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineBg");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineBg on a nil value");
			}
		}

		// Push converts the field value for Lua.
		LuaScriptMgr.Push(L, obj.heroSpineBg);
		// Returning 1 tells Lua that the one pushed value is the result of the index.
		return 1;
	}

	/// <summary>
	/// Same steps as get_heroSpineBg, for the GameObject heroSpineBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSpineBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroSpineBtn);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UISprite gradeSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gradeSprite);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UISprite colorSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name colorSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index colorSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.colorSprite);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UISprite heroBoundSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroBoundSprite);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UITexture heroGroundTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGroundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroGroundTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroGroundTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGroundTex);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UILabel nameLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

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
	/// Same steps, for the UILabel lvLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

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
	/// Reads the UISprite array starSprites; the receiver check matches the single-object getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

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

		// PushArray rather than Push because the field is an array; it still counts as one result,
		// hence the return of 1.
		LuaScriptMgr.PushArray(L, obj.starSprites);
		return 1;
	}

	/// <summary>
	/// Reads the GameObject array closeBtns, with the same receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// The array is pushed as one stack value.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	/// <summary>
	/// Reads the HeroAttrItem array attrItems, with the same receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrItems(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrItems");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		// The array is pushed as one stack value.
		LuaScriptMgr.PushArray(L, obj.attrItems);
		return 1;
	}

	/// <summary>
	/// Same steps as the single-object getters, for the UISprite spSkillSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spSkillSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spSkillSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spSkillSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spSkillSprite);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UILabel spNameLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spNameLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spNameLab);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UILabel spUpTipslab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spUpTipslab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spUpTipslab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spUpTipslab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spUpTipslab);
		return 1;
	}

	/// <summary>
	/// Same steps, for the TweenScale mSpSkillTween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSpSkillTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mSpSkillTween");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mSpSkillTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSpSkillTween);
		return 1;
	}

	/// <summary>
	/// Same steps, for the GameObject spSkillContainerObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spSkillContainerObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spSkillContainerObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spSkillContainerObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spSkillContainerObj);
		return 1;
	}

	/// <summary>
	/// Same steps, for the GameObject noSpSkillContainerObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noSpSkillContainerObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name noSpSkillContainerObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index noSpSkillContainerObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.noSpSkillContainerObj);
		return 1;
	}

	/// <summary>
	/// Same steps, for the GameObject lightObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lightObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lightObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lightObj);
		return 1;
	}

	/// <summary>
	/// Reads the UIPanel array panels, with the same receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panels(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name panels");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index panels on a nil value");
			}
		}

		// The array is pushed as one stack value.
		LuaScriptMgr.PushArray(L, obj.panels);
		return 1;
	}

	/// <summary>
	/// Same steps as the single-object getters, for the UIAtlas spAtlas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spAtlas);
		return 1;
	}

	/// <summary>
	/// Same steps, for the UIAtlas noAtlas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name noAtlas");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index noAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.noAtlas);
		return 1;
	}

	/// <summary>
	/// Assigns heroSpineBg after the same receiver check as the getters. The error texts match
	/// get_heroSpineBg's, so a failed write reports the same message as a failed read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSpineBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineBg");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineBg on a nil value");
			}
		}

		// The new value is read from slot 3, with the receiver in slot 1; slot 2 is not read by
		// this setter. GetUnityObject is asked for a GameObject, matching the field type.
		obj.heroSpineBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Returns 0 because an assignment gives Lua no result.
		return 0;
	}

	/// <summary>
	/// Same steps as set_heroSpineBg, storing a GameObject from slot 3 into heroSpineBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSpineBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineBtn on a nil value");
			}
		}

		obj.heroSpineBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UISprite from slot 3 into gradeSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UISprite from slot 3 into colorSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name colorSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index colorSprite on a nil value");
			}
		}

		obj.colorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UISprite from slot 3 into heroBoundSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBoundSprite on a nil value");
			}
		}

		obj.heroBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UITexture from slot 3 into heroGroundTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGroundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroGroundTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroGroundTex on a nil value");
			}
		}

		obj.heroGroundTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UILabel from slot 3 into nameLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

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
	/// Same steps, storing a UILabel from slot 3 into lvLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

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
	/// Replaces starSprites with an array built from slot 3, after the usual receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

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

		// GetArrayObject builds a UISprite array, and the assignment swaps out the whole field;
		// elements are not merged into the old array.
		obj.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces closeBtns with an array built from slot 3, after the usual receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// The whole GameObject array is replaced, not updated element by element.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces attrItems with an array built from slot 3, after the usual receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrItems(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrItems");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		// The whole HeroAttrItem array is replaced, not updated element by element.
		obj.attrItems = LuaScriptMgr.GetArrayObject<HeroAttrItem>(L, 3);
		return 0;
	}

	/// <summary>
	/// Same steps as the single-object setters, storing a UISprite into spSkillSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spSkillSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spSkillSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spSkillSprite on a nil value");
			}
		}

		obj.spSkillSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UILabel into spNameLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spNameLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spNameLab on a nil value");
			}
		}

		obj.spNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UILabel into spUpTipslab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spUpTipslab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spUpTipslab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spUpTipslab on a nil value");
			}
		}

		obj.spUpTipslab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a TweenScale into mSpSkillTween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSpSkillTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mSpSkillTween");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mSpSkillTween on a nil value");
			}
		}

		obj.mSpSkillTween = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a GameObject into spSkillContainerObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spSkillContainerObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spSkillContainerObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spSkillContainerObj on a nil value");
			}
		}

		obj.spSkillContainerObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a GameObject into noSpSkillContainerObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noSpSkillContainerObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name noSpSkillContainerObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index noSpSkillContainerObj on a nil value");
			}
		}

		obj.noSpSkillContainerObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a GameObject into lightObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lightObj");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lightObj on a nil value");
			}
		}

		obj.lightObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Replaces panels with an array built from slot 3, after the usual receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panels(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name panels");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index panels on a nil value");
			}
		}

		// The whole UIPanel array is replaced, not updated element by element.
		obj.panels = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Same steps as the single-object setters, storing a UIAtlas into spAtlas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}

		obj.spAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Same steps, storing a UIAtlas into noAtlas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name noAtlas");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index noAtlas on a nil value");
			}
		}

		obj.noAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Forwards to the static HeroAdvancedEffectManager.Show, so no receiver is read and slot 1 is
	/// the HeroData itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		// The expected count is 1 because there is a single HeroData argument and no receiver
		// slot.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// HeroData is fetched through GetNetObject with its type, not through the Unity-object
		// path used for components and GameObjects.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		HeroAdvancedEffectManager.Show(arg0);
		// Nothing is pushed, so the Lua call yields no value.
		return 0;
	}

	/// <summary>
	/// Instance method, so Lua must pass the receiver first, as in obj:Init(data).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Count 2 covers the receiver in slot 1 plus one HeroData in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf fetches the receiver from slot 1 as a Unity object, given the class
		// name string.
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroAdvancedEffectManager");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// Init runs on that instance with the unpacked HeroData; nothing is pushed back.
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Instance method called like Init, with the receiver first and a GameObject as its one
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatHeroSpineSuccess(IntPtr L)
	{
		// Count 2 covers the receiver in slot 1 and the GameObject in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroAdvancedEffectManager obj = (HeroAdvancedEffectManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroAdvancedEffectManager");
		// The argument goes through GetUnityObject because it is a GameObject, unlike the HeroData
		// arguments fetched with GetNetObject.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// The instance method receives the GameObject; this wrapper pushes no result.
		obj.CreatHeroSpineSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Bound as "__eq", so it compares two values with UnityEngine.Object equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Both operands must be on the stack, in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator is used, so a destroyed object compares equal to null,
		// and two references to the same live object give true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		// One boolean is pushed, hence the return of 1.
		return 1;
	}
}
