/*
 * Exposes HeroHouseItem to Lua scripts through LuaInterface. Register builds four callable entries
 * and thirty-three field accessors and passes them to LuaScriptMgr.RegisterLib under the Lua name
 * HeroHouseItem. Every accessor is a static callback with the same shape. It resolves the target
 * object from Lua stack slot 1 and raises a Lua error if that lookup yields null. A getter then
 * pushes the field and reports one result, and a setter stores the value found at slot 3 and
 * reports none. InitHero forwards to the component, wrapping a Lua function argument in a C#
 * Action<HeroData>. New always raises an error, and __eq compares two items as Unity objects.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static members, so it is never instantiated; its callbacks become reachable from Lua
/// only after Register has run for a given Lua state.
/// </summary>
public class HeroHouseItemWrap
{
	/// <summary>
	/// Registers the bindings on Lua state L. The method list and field list built here are the
	/// only route by which Lua reaches the callbacks below, so a callback that is added but not
	/// listed stays unreachable.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with its callback. __eq is a Lua metamethod name, so
		// Lua's == on two HeroHouseItem values is routed to Lua_Eq rather than to plain identity
		// comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitHero", InitHero),
			new LuaMethod("New", _CreateHeroHouseItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry gives a field name with its getter and setter. All thirty-three entries name
		// both accessors, so every field is readable and writable from Lua; the names here must
		// match the member names used inside the accessors.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroTex", get_heroTex, set_heroTex),
			new LuaField("heroBoundTex", get_heroBoundTex, set_heroBoundTex),
			new LuaField("heroGroundTex", get_heroGroundTex, set_heroGroundTex),
			new LuaField("heroIconSprite", get_heroIconSprite, set_heroIconSprite),
			new LuaField("heroBoundIconSprite", get_heroBoundIconSprite, set_heroBoundIconSprite),
			new LuaField("heroGroundSprite", get_heroGroundSprite, set_heroGroundSprite),
			new LuaField("heroArmsSprite", get_heroArmsSprite, set_heroArmsSprite),
			new LuaField("heroArmsBoundSprite", get_heroArmsBoundSprite, set_heroArmsBoundSprite),
			new LuaField("heroColorSprite", get_heroColorSprite, set_heroColorSprite),
			new LuaField("heroGradeSprite", get_heroGradeSprite, set_heroGradeSprite),
			new LuaField("attackTypeSprite", get_attackTypeSprite, set_attackTypeSprite),
			new LuaField("defenceTypeSprite", get_defenceTypeSprite, set_defenceTypeSprite),
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("starLab", get_starLab, set_starLab),
			new LuaField("battlePowerLab", get_battlePowerLab, set_battlePowerLab),
			new LuaField("starSprites", get_starSprites, set_starSprites),
			new LuaField("heroEquipSprites", get_heroEquipSprites, set_heroEquipSprites),
			new LuaField("heroEquipBoundSprites", get_heroEquipBoundSprites, set_heroEquipBoundSprites),
			new LuaField("heroEquipRedPoints", get_heroEquipRedPoints, set_heroEquipRedPoints),
			new LuaField("heroEquipPluss", get_heroEquipPluss, set_heroEquipPluss),
			new LuaField("heroEquipCanLvUps", get_heroEquipCanLvUps, set_heroEquipCanLvUps),
			new LuaField("troopInfoBackObj", get_troopInfoBackObj, set_troopInfoBackObj),
			new LuaField("troopInfoLabs", get_troopInfoLabs, set_troopInfoLabs),
			new LuaField("troopInfoPbj", get_troopInfoPbj, set_troopInfoPbj),
			new LuaField("mainHeroLab", get_mainHeroLab, set_mainHeroLab),
			new LuaField("followHeroLab", get_followHeroLab, set_followHeroLab),
			new LuaField("freeLab", get_freeLab, set_freeLab),
			new LuaField("newObj", get_newObj, set_newObj),
			new LuaField("tipsUpSprite", get_tipsUpSprite, set_tipsUpSprite),
			new LuaField("unableDecomposeDecsLab", get_unableDecomposeDecsLab, set_unableDecomposeDecsLab),
			new LuaField("selectObj", get_selectObj, set_selectObj),
			new LuaField("IsInTroopTipsLab", get_IsInTroopTipsLab, set_IsInTroopTipsLab),
		};

		// Binds the lists under the global library name HeroHouseItem and ties them to the C#
		// type; the final type argument is passed through to RegisterLib as given.
		LuaScriptMgr.RegisterLib(L, "HeroHouseItem", typeof(HeroHouseItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Cached once per process and returned by GetClassType, so Lua receives the same Type object
	/// on every call.
	/// </summary>
	static Type classType = typeof(HeroHouseItem);

	/// <summary>
	/// Backs the Lua name New. HeroHouseItem cannot be constructed from Lua, so every call ends in
	/// a Lua error instead of returning an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroHouseItem(IntPtr L)
	{
		// luaL_error raises a Lua error, which unwinds to the nearest protected call instead of
		// returning normally.
		LuaDLL.luaL_error(L, "HeroHouseItem class does not have a constructor function");
		// Reached only if luaL_error returned; zero results would then mean the Lua caller
		// receives nothing.
		return 0;
	}

	/// <summary>
	/// Backs the Lua name GetClassType; takes no arguments and pushes the cached Type of
	/// HeroHouseItem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value is pushed, which matches the return count of 1 that Lua uses to collect
		// results.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for heroTex and the template for every getter below. Lua calls it with the object at
	/// slot 1 and the key at slot 2; only slot 1 is read. It returns 1 because exactly one value is
	/// left on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTex(IntPtr L)
	{
		// Slot 1 is the receiver Lua was indexing; GetLuaObject maps it back to the C# object it
		// stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A C# object of another type makes this cast throw InvalidCastException; only a null
		// result reaches the check below.
		HeroHouseItem obj = (HeroHouseItem)o;

        // A null here means slot 1 did not resolve to a live HeroHouseItem, so the field cannot be
        // read.
        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			// Picks the message by what Lua actually passed: a Lua table means the member was
			// looked up on a table with no backing object, while anything else, nil included, is
			// reported as indexing nil.
			if (t == LuaTypes.LUA_TTABLE)
			{
				// Raises a Lua error; the dereference of obj below relies on this call not
				// returning.
				LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				// Same unwinding as the table branch, so after this if block obj is known to be
				// non-null.
				LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
        }

		// Push converts the UITexture reference into a Lua value; a field that holds null in C#
		// comes back to Lua through that same conversion.
		LuaScriptMgr.Push(L, obj.heroTex);
		// One result, the field value, for the Lua expression item.heroTex.
		return 1;
	}

	/// <summary>
	/// Getter for heroBoundTex, a UITexture field; same null handling as heroTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBoundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundTex on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroBoundTex);
		return 1;
	}

	/// <summary>
	/// Getter for heroGroundTex, a UITexture field; same receiver check, one value pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGroundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGroundTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGroundTex on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroGroundTex);
		return 1;
	}

	/// <summary>
	/// Getter for heroIconSprite, a UISprite field; the receiver is read from slot 1 only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroIconSprite);
		return 1;
	}

	/// <summary>
	/// Getter for heroBoundIconSprite, a UISprite field, pushed as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBoundIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundIconSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroBoundIconSprite);
		return 1;
	}

	/// <summary>
	/// Getter for heroGroundSprite, a UISprite field; a null receiver raises the Lua error before
	/// any read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGroundSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroGroundSprite);
		return 1;
	}

	/// <summary>
	/// Getter for heroArmsSprite, a UISprite field pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroArmsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroArmsSprite);
		return 1;
	}

	/// <summary>
	/// Getter for heroArmsBoundSprite, a UISprite field; same two error messages as the other
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroArmsBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsBoundSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroArmsBoundSprite);
		return 1;
	}

	/// <summary>
	/// Getter for heroColorSprite, a UISprite field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColorSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroColorSprite);
		return 1;
	}

	/// <summary>
	/// Getter for heroGradeSprite, a UISprite field pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.heroGradeSprite);
		return 1;
	}

	/// <summary>
	/// Getter for attackTypeSprite; despite the name, its setter reads a GameObject, so that is the
	/// type Lua receives here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackTypeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackTypeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackTypeSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.attackTypeSprite);
		return 1;
	}

	/// <summary>
	/// Getter for defenceTypeSprite, likewise a GameObject field according to its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defenceTypeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defenceTypeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defenceTypeSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.defenceTypeSprite);
		return 1;
	}

	/// <summary>
	/// Getter for nameLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.nameLabel);
		return 1;
	}

	/// <summary>
	/// Getter for lvLab, a UILabel field pushed as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	/// <summary>
	/// Getter for starLab, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.starLab);
		return 1;
	}

	/// <summary>
	/// Getter for battlePowerLab, a UILabel field; one result returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battlePowerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battlePowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battlePowerLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.battlePowerLab);
		return 1;
	}

	/// <summary>
	/// Getter for starSprites, the first array field: PushArray is used instead of Push so Lua
	/// receives the array as a whole.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
        }

		// PushArray handles the array conversion; the return count stays 1 because the whole array
		// is a single Lua value, not one value per element.
		LuaScriptMgr.PushArray(L, obj.starSprites);
		return 1;
	}

	/// <summary>
	/// Getter for heroEquipSprites, a UISprite array pushed with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroEquipSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipSprites on a nil value");
			}
        }

		LuaScriptMgr.PushArray(L, obj.heroEquipSprites);
		return 1;
	}

	/// <summary>
	/// Getter for heroEquipBoundSprites, a UISprite array pushed with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroEquipBoundSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipBoundSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipBoundSprites on a nil value");
			}
        }

		LuaScriptMgr.PushArray(L, obj.heroEquipBoundSprites);
		return 1;
	}

	/// <summary>
	/// Getter for heroEquipRedPoints, a GameObject array pushed with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroEquipRedPoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipRedPoints");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipRedPoints on a nil value");
			}
        }

		LuaScriptMgr.PushArray(L, obj.heroEquipRedPoints);
		return 1;
	}

	/// <summary>
	/// Getter for heroEquipPluss, a GameObject array; the name is used as it stands in the
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroEquipPluss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipPluss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipPluss on a nil value");
			}
        }

		LuaScriptMgr.PushArray(L, obj.heroEquipPluss);
		return 1;
	}

	/// <summary>
	/// Getter for heroEquipCanLvUps, a GameObject array pushed with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroEquipCanLvUps(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipCanLvUps");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipCanLvUps on a nil value");
			}
        }

		LuaScriptMgr.PushArray(L, obj.heroEquipCanLvUps);
		return 1;
	}

	/// <summary>
	/// Getter for troopInfoBackObj, a single GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopInfoBackObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopInfoBackObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopInfoBackObj on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.troopInfoBackObj);
		return 1;
	}

	/// <summary>
	/// Getter for troopInfoLabs, a UILabel array and the last array field; PushArray again.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopInfoLabs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopInfoLabs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopInfoLabs on a nil value");
			}
        }

		LuaScriptMgr.PushArray(L, obj.troopInfoLabs);
		return 1;
	}

	/// <summary>
	/// Getter for troopInfoPbj, a single GameObject pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopInfoPbj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopInfoPbj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopInfoPbj on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.troopInfoPbj);
		return 1;
	}

	/// <summary>
	/// Getter for mainHeroLab; its setter reads a GameObject, not a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainHeroLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainHeroLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainHeroLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.mainHeroLab);
		return 1;
	}

	/// <summary>
	/// Getter for followHeroLab, a GameObject field according to its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followHeroLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name followHeroLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index followHeroLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.followHeroLab);
		return 1;
	}

	/// <summary>
	/// Getter for freeLab, a GameObject field according to its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_freeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name freeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index freeLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.freeLab);
		return 1;
	}

	/// <summary>
	/// Getter for newObj, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newObj on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.newObj);
		return 1;
	}

	/// <summary>
	/// Getter for tipsUpSprite; its setter reads a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsUpSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsUpSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsUpSprite on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.tipsUpSprite);
		return 1;
	}

	/// <summary>
	/// Getter for unableDecomposeDecsLab, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unableDecomposeDecsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unableDecomposeDecsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unableDecomposeDecsLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.unableDecomposeDecsLab);
		return 1;
	}

	/// <summary>
	/// Getter for selectObj, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectObj on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.selectObj);
		return 1;
	}

	/// <summary>
	/// Getter for IsInTroopTipsLab, a UILabel field and the last getter; same template as heroTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInTroopTipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsInTroopTipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsInTroopTipsLab on a nil value");
			}
        }

		LuaScriptMgr.Push(L, obj.IsInTroopTipsLab);
		return 1;
	}

	/// <summary>
	/// Setter for heroTex and the template for every setter below. Lua calls it as (object, key,
	/// value), so the object is at slot 1 and the new value at slot 3. It returns 0 because an
	/// assignment produces no Lua results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTex(IntPtr L)
	{
		// Resolves the receiver exactly as the getters do; the same null check must pass before
		// anything is written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        // A null receiver raises the same two messages as the getter for this field, so read and
        // write failures look alike in Lua.
        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
        }

		// Slot 3 holds the assigned value; slot 2 is the key, already known from which callback
		// was chosen. GetUnityObject is asked for a UITexture, and the cast then fixes the static
		// type for the field.
		obj.heroTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		// No values are pushed, matching an assignment statement in Lua.
		return 0;
	}

	/// <summary>
	/// Setter for heroBoundTex; reads a UITexture from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBoundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundTex on a nil value");
			}
        }

		obj.heroBoundTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Setter for heroGroundTex; reads a UITexture from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGroundTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGroundTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGroundTex on a nil value");
			}
        }

		obj.heroGroundTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Setter for heroIconSprite; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
			}
        }

		obj.heroIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for heroBoundIconSprite; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBoundIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundIconSprite on a nil value");
			}
        }

		obj.heroBoundIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for heroGroundSprite; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGroundSprite on a nil value");
			}
        }

		obj.heroGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for heroArmsSprite; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroArmsSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsSprite on a nil value");
			}
        }

		obj.heroArmsSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for heroArmsBoundSprite; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroArmsBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroArmsBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroArmsBoundSprite on a nil value");
			}
        }

		obj.heroArmsBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for heroColorSprite; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroColorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColorSprite on a nil value");
			}
        }

		obj.heroColorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for heroGradeSprite; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSprite on a nil value");
			}
        }

		obj.heroGradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for attackTypeSprite; the value at slot 3 is requested as a UnityEngine.GameObject,
	/// so Lua must assign a GameObject here rather than a sprite component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackTypeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackTypeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackTypeSprite on a nil value");
			}
        }

		// Requests and casts to UnityEngine.GameObject; the requested type and the cast must agree
		// with the field's declared type.
		obj.attackTypeSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for defenceTypeSprite; like attackTypeSprite, it takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defenceTypeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defenceTypeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defenceTypeSprite on a nil value");
			}
        }

		obj.defenceTypeSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for nameLabel; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
        }

		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for lvLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
        }

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for starLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
        }

		obj.starLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for battlePowerLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battlePowerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battlePowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battlePowerLab on a nil value");
			}
        }

		obj.battlePowerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for starSprites, the first array setter: the value at slot 3 is converted as a whole
	/// into a UISprite array rather than read as one Unity object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
        }

		// GetArrayObject<UISprite> builds the array from slot 3, and the field is replaced by it
		// as a whole rather than updated element by element.
		obj.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for heroEquipSprites; converts slot 3 to a UISprite array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroEquipSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipSprites on a nil value");
			}
        }

		obj.heroEquipSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for heroEquipBoundSprites; converts slot 3 to a UISprite array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroEquipBoundSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipBoundSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipBoundSprites on a nil value");
			}
        }

		obj.heroEquipBoundSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for heroEquipRedPoints; converts slot 3 to a GameObject array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroEquipRedPoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipRedPoints");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipRedPoints on a nil value");
			}
        }

		obj.heroEquipRedPoints = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for heroEquipPluss; converts slot 3 to a GameObject array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroEquipPluss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipPluss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipPluss on a nil value");
			}
        }

		obj.heroEquipPluss = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for heroEquipCanLvUps; converts slot 3 to a GameObject array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroEquipCanLvUps(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipCanLvUps");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipCanLvUps on a nil value");
			}
        }

		obj.heroEquipCanLvUps = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for troopInfoBackObj; reads a single GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopInfoBackObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopInfoBackObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopInfoBackObj on a nil value");
			}
        }

		obj.troopInfoBackObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for troopInfoLabs; converts slot 3 to a UILabel array, the element type that its
	/// getter pushes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopInfoLabs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopInfoLabs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopInfoLabs on a nil value");
			}
        }

		obj.troopInfoLabs = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for troopInfoPbj; reads a single GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopInfoPbj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopInfoPbj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopInfoPbj on a nil value");
			}
        }

		obj.troopInfoPbj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for mainHeroLab; reads a GameObject, not a UILabel, from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainHeroLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainHeroLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainHeroLab on a nil value");
			}
        }

		obj.mainHeroLab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for followHeroLab; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followHeroLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name followHeroLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index followHeroLab on a nil value");
			}
        }

		obj.followHeroLab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for freeLab; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_freeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name freeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index freeLab on a nil value");
			}
        }

		obj.freeLab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for newObj; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newObj on a nil value");
			}
        }

		obj.newObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for tipsUpSprite; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsUpSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsUpSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsUpSprite on a nil value");
			}
        }

		obj.tipsUpSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for unableDecomposeDecsLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_unableDecomposeDecsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unableDecomposeDecsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unableDecomposeDecsLab on a nil value");
			}
        }

		obj.unableDecomposeDecsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for selectObj; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectObj on a nil value");
			}
        }

		obj.selectObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for IsInTroopTipsLab, the last setter; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsInTroopTipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroHouseItem obj = (HeroHouseItem)o;

        if(obj == null)
        {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsInTroopTipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsInTroopTipsLab on a nil value");
			}
        }

		obj.IsInTroopTipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Backs the Lua method InitHero and selects an overload by argument count alone. Called as
	/// item:InitHero(hero, cb), there are three values, self included; item:InitHero(hero, cb,
	/// list) gives four. Any other count raises a Lua error. Both branches return 0, so Lua gets no
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack for this call, which includes the
		// receiver at slot 1.
		int count = LuaDLL.lua_gettop(L);

		// Three values: receiver, HeroData and callback, forwarded to the two-argument InitHero.
		if (count == 3)
		{
			// GetUnityObjectSelf resolves slot 1 as the receiver; the name string is passed for
			// its own reporting.
			HeroHouseItem obj = (HeroHouseItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroHouseItem");
			// Slot 2 is read as a plain .NET object of type HeroData, not as a Unity object.
			HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
			Action<HeroData> arg1 = null;
			// The callback slot is checked by Lua type, because a Lua function has to be wrapped
			// before C# can call it.
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			// Anything other than a Lua function is taken as a .NET object already of type
			// Action<HeroData>.
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				// The cast fixes the delegate type; a .NET object of another delegate type would
				// make it throw InvalidCastException.
				arg1 = (Action<HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<HeroData>));
			}
			else
			{
				// Keeps a reference to the Lua function so the C# delegate can call it later,
				// after this callback has returned.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// Each time the component invokes the delegate, the HeroData it passes is
				// forwarded to the Lua function. The lambda captures L from this call, so it
				// pushes onto that state whenever it runs.
				arg1 = (param0) =>
				{
					// BeginPCall prepares the call and returns the stack top, which PCall and
					// EndPCall use to restore the stack.
					int top = func.BeginPCall();
					// The single argument is pushed after BeginPCall, so it sits above the
					// function being called.
					LuaScriptMgr.PushObject(L, param0);
					// The 1 matches the one value pushed just before; pushing more arguments would
					// require changing this count.
					func.PCall(top, 1);
					// Restores the stack to the saved top so repeated invocations do not leave
					// values behind.
					func.EndPCall(top);
				};
			}

			// Two-argument form: no list is supplied in this branch.
			obj.InitHero(arg0, arg1);
			return 0;
		}
		else if (count == 4)
		{
			// Four values: same first three slots as above, plus a list at slot 4.
			HeroHouseItem obj = (HeroHouseItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroHouseItem");
			HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
			Action<HeroData> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (Action<HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<HeroData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			// Slot 4 is read as a List<HeroData>; after the cast, the value passed on is either
			// null or a List<HeroData>.
			List<HeroData> arg2 = (List<HeroData>)LuaScriptMgr.GetNetObject(L, 4, typeof(List<HeroData>));
			// Three-argument form; arguments keep the same order as on the Lua stack, slots 2 to
			// 4.
			obj.InitHero(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			// Any count other than 3 or 4, for example a bare item:InitHero() with one value, ends
			// here with a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroHouseItem.InitHero");
		}

		// Reached only if luaL_error returned; zero results.
		return 0;
	}

	/// <summary>
	/// Backs __eq for two HeroHouseItem values and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Requires exactly two operands on the stack before either is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns any value that is not a UnityEngine.Object into null instead of
        // throwing.
        UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded == is used, not
		// reference equality. A destroyed component therefore compares equal to null, and two
		// destroyed items also compare as equal.
		bool o = o1 == o2;
		// Pushes the boolean result; returning 1 lets Lua use it as the value of ==.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
