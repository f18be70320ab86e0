/*
 * Exposes the UI cell type BoxIntegralInCell to Lua scripts through LuaInterface. Register builds
 * a method table and a field table and passes both to LuaScriptMgr.RegisterLib under the global
 * name "BoxIntegralInCell", with HotFixBridge as the final type argument. Every field getter and
 * setter reads the target instance from Lua stack slot 1 and raises a Lua error if none is mapped
 * there. Getters push the field's value and report one result; setters read the new value from
 * slot 3 and report none. Init forwards three Lua arguments to the instance's own Init, New always
 * raises an error, and __eq compares two values as Unity objects.
 */
using LuaInterface;
using System;
using UnityEngine;

public class BoxIntegralInCellWrap
{
	/// <summary>
	/// Cached once and shared: GetClassType pushes it to Lua and Register hands it to RegisterLib
	/// as the type being bound.
	/// </summary>
	private static Type classType = typeof(BoxIntegralInCell);

	/// <summary>
	/// Until this runs against a given Lua state, none of the callbacks below can be reached by
	/// name from scripts in that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: "New" is mapped to a function that only raises an error, and "__eq" is the
		// Lua metamethod name, so Lua's == on two wrapped cells runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(BoxIntegralInCellWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(BoxIntegralInCellWrap._CreateBoxIntegralInCell)),
			new LuaMethod("GetClassType", new LuaCSFunction(BoxIntegralInCellWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BoxIntegralInCellWrap.Lua_Eq))
		};
		// Fourteen getter/setter pairs. The string in each entry is the exact member name Lua code
		// indexes, so renaming a field on BoxIntegralInCell means changing both the string and the
		// accessor pair here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroSpriteBtn", new LuaCSFunction(BoxIntegralInCellWrap.get_heroSpriteBtn), new LuaCSFunction(BoxIntegralInCellWrap.set_heroSpriteBtn)),
			new LuaField("buyBtn", new LuaCSFunction(BoxIntegralInCellWrap.get_buyBtn), new LuaCSFunction(BoxIntegralInCellWrap.set_buyBtn)),
			new LuaField("heroSprite", new LuaCSFunction(BoxIntegralInCellWrap.get_heroSprite), new LuaCSFunction(BoxIntegralInCellWrap.set_heroSprite)),
			new LuaField("frameHeroSprite", new LuaCSFunction(BoxIntegralInCellWrap.get_frameHeroSprite), new LuaCSFunction(BoxIntegralInCellWrap.set_frameHeroSprite)),
			new LuaField("professionSprite", new LuaCSFunction(BoxIntegralInCellWrap.get_professionSprite), new LuaCSFunction(BoxIntegralInCellWrap.set_professionSprite)),
			new LuaField("frameProfessionSprite", new LuaCSFunction(BoxIntegralInCellWrap.get_frameProfessionSprite), new LuaCSFunction(BoxIntegralInCellWrap.set_frameProfessionSprite)),
			new LuaField("heroNameLab", new LuaCSFunction(BoxIntegralInCellWrap.get_heroNameLab), new LuaCSFunction(BoxIntegralInCellWrap.set_heroNameLab)),
			new LuaField("heroCostLab", new LuaCSFunction(BoxIntegralInCellWrap.get_heroCostLab), new LuaCSFunction(BoxIntegralInCellWrap.set_heroCostLab)),
			new LuaField("gradeSprite", new LuaCSFunction(BoxIntegralInCellWrap.get_gradeSprite), new LuaCSFunction(BoxIntegralInCellWrap.set_gradeSprite)),
			new LuaField("starGrid", new LuaCSFunction(BoxIntegralInCellWrap.get_starGrid), new LuaCSFunction(BoxIntegralInCellWrap.set_starGrid)),
			new LuaField("stars", new LuaCSFunction(BoxIntegralInCellWrap.get_stars), new LuaCSFunction(BoxIntegralInCellWrap.set_stars)),
			new LuaField("soldOverSprite", new LuaCSFunction(BoxIntegralInCellWrap.get_soldOverSprite), new LuaCSFunction(BoxIntegralInCellWrap.set_soldOverSprite)),
			new LuaField("spriteMask", new LuaCSFunction(BoxIntegralInCellWrap.get_spriteMask), new LuaCSFunction(BoxIntegralInCellWrap.set_spriteMask)),
			new LuaField("haveLabObj", new LuaCSFunction(BoxIntegralInCellWrap.get_haveLabObj), new LuaCSFunction(BoxIntegralInCellWrap.set_haveLabObj))
		};
		// HotFixBridge is passed as the final type argument, alongside the method and field
		// tables, under the Lua-visible library name.
		LuaScriptMgr.RegisterLib(L, "BoxIntegralInCell", classType, regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBoxIntegralInCell(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the int return only
		// satisfies the delegate signature; Lua code cannot construct a cell through New.
		return LuaDLL.luaL_error(L, "BoxIntegralInCell class does not have a constructor function");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// The Type object itself is pushed, not an instance.
		LuaScriptMgr.Push(L, classType);
		// The return value is the number of results left on the Lua stack for the caller.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSpriteBtn(IntPtr L)
	{
		// Slot 1 is the object being indexed, e.g. cell in cell.heroSpriteBtn; if no C# object is
		// mapped to it, the cast yields null.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		// A null here means the member lookup has no C# instance to read from, so one of two Lua
		// errors is raised instead of a null reference exception.
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A plain Lua table in slot 1 gets the "unknown member name" message; any other
			// non-mapped value, such as nil, gets the "attempt to index" message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpriteBtn");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroSpriteBtn on a nil value");
		}
		// Pushes the GameObject reference held by the instance, which may itself be null if the
		// field was never assigned.
		LuaScriptMgr.Push<GameObject>(L, boxIntegralInCell.heroSpriteBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buyBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			return LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
		}
		// Same pattern as get_heroSpriteBtn, pushing the buyBtn GameObject.
		LuaScriptMgr.Push<GameObject>(L, boxIntegralInCell.buyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroSprite on a nil value");
		}
		// Pushed with the UISprite type parameter, matching the cast used in set_heroSprite.
		LuaScriptMgr.Push<UISprite>(L, boxIntegralInCell.heroSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameHeroSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name frameHeroSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index frameHeroSprite on a nil value");
		}
		// Same null-check pattern; pushes the frameHeroSprite UISprite.
		LuaScriptMgr.Push<UISprite>(L, boxIntegralInCell.frameHeroSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_professionSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name professionSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index professionSprite on a nil value");
		}
		// Pushes the professionSprite UISprite.
		LuaScriptMgr.Push<UISprite>(L, boxIntegralInCell.professionSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameProfessionSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name frameProfessionSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index frameProfessionSprite on a nil value");
		}
		// Pushes the frameProfessionSprite UISprite.
		LuaScriptMgr.Push<UISprite>(L, boxIntegralInCell.frameProfessionSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroNameLab");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroNameLab on a nil value");
		}
		// Labels are pushed as UILabel, the same type set_heroNameLab casts to.
		LuaScriptMgr.Push<UILabel>(L, boxIntegralInCell.heroNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroCostLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroCostLab");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroCostLab on a nil value");
		}
		// Pushes the heroCostLab UILabel.
		LuaScriptMgr.Push<UILabel>(L, boxIntegralInCell.heroCostLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
		}
		// Pushes the gradeSprite UISprite.
		LuaScriptMgr.Push<UISprite>(L, boxIntegralInCell.gradeSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			return LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
		}
		// The only UIGrid member; its setter reads the value back with typeof(UIGrid).
		LuaScriptMgr.Push<UIGrid>(L, boxIntegralInCell.starGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stars(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name stars");
			}
			return LuaDLL.luaL_error(L, "attempt to index stars on a nil value");
		}
		// Unlike the other getters, this pushes an array through PushArray; set_stars reads it
		// back as a UISprite array.
		LuaScriptMgr.PushArray(L, boxIntegralInCell.stars);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldOverSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name soldOverSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index soldOverSprite on a nil value");
		}
		// Pushes the soldOverSprite UISprite.
		LuaScriptMgr.Push<UISprite>(L, boxIntegralInCell.soldOverSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteMask(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spriteMask");
			}
			return LuaDLL.luaL_error(L, "attempt to index spriteMask on a nil value");
		}
		// Pushes the spriteMask UISprite.
		LuaScriptMgr.Push<UISprite>(L, boxIntegralInCell.spriteMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_haveLabObj(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name haveLabObj");
			}
			return LuaDLL.luaL_error(L, "attempt to index haveLabObj on a nil value");
		}
		// Pushes the haveLabObj GameObject, the last of the fourteen registered fields.
		LuaScriptMgr.Push<GameObject>(L, boxIntegralInCell.haveLabObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSpriteBtn(IntPtr L)
	{
		// Setters get the same instance check as getters, so assigning a member on nil raises a
		// Lua error before anything is written.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpriteBtn");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroSpriteBtn on a nil value");
		}
		// For an assignment like cell.heroSpriteBtn = go, slot 2 holds the member name and slot 3
		// the new value, which is fetched as a Unity object of the stated type and cast.
		boxIntegralInCell.heroSpriteBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		// Zero results: an assignment hands nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buyBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			return LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
		}
		// Same slot layout as set_heroSpriteBtn; the value at slot 3 replaces buyBtn.
		boxIntegralInCell.buyBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroSprite on a nil value");
		}
		// The requested type passed to GetUnityObject and the cast both use UISprite, so they must
		// change together if the field type changes.
		boxIntegralInCell.heroSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameHeroSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name frameHeroSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index frameHeroSprite on a nil value");
		}
		// Replaces frameHeroSprite with the UISprite at slot 3.
		boxIntegralInCell.frameHeroSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_professionSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name professionSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index professionSprite on a nil value");
		}
		// Replaces professionSprite with the UISprite at slot 3.
		boxIntegralInCell.professionSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameProfessionSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name frameProfessionSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index frameProfessionSprite on a nil value");
		}
		// Replaces frameProfessionSprite with the UISprite at slot 3.
		boxIntegralInCell.frameProfessionSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroNameLab");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroNameLab on a nil value");
		}
		// Labels go through the same path as sprites, with UILabel as the requested type.
		boxIntegralInCell.heroNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroCostLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroCostLab");
			}
			return LuaDLL.luaL_error(L, "attempt to index heroCostLab on a nil value");
		}
		// Replaces heroCostLab with the UILabel at slot 3.
		boxIntegralInCell.heroCostLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
		}
		// Replaces gradeSprite with the UISprite at slot 3.
		boxIntegralInCell.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			return LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
		}
		// Replaces starGrid with the UIGrid at slot 3.
		boxIntegralInCell.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stars(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name stars");
			}
			return LuaDLL.luaL_error(L, "attempt to index stars on a nil value");
		}
		// The whole array reference is replaced with what GetArrayObject builds from slot 3;
		// individual star entries are not updated in place here.
		boxIntegralInCell.stars = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldOverSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name soldOverSprite");
			}
			return LuaDLL.luaL_error(L, "attempt to index soldOverSprite on a nil value");
		}
		// Replaces soldOverSprite with the UISprite at slot 3.
		boxIntegralInCell.soldOverSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spriteMask(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spriteMask");
			}
			return LuaDLL.luaL_error(L, "attempt to index spriteMask on a nil value");
		}
		// Replaces spriteMask with the UISprite at slot 3.
		boxIntegralInCell.spriteMask = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_haveLabObj(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)luaObject;
		if (boxIntegralInCell == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name haveLabObj");
			}
			return LuaDLL.luaL_error(L, "attempt to index haveLabObj on a nil value");
		}
		// Replaces haveLabObj with the GameObject at slot 3.
		boxIntegralInCell.haveLabObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly three values are required: a colon call such as cell:Init(goods, manager) puts
		// the cell in slot 1 and the two arguments in slots 2 and 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The self object is fetched with GetUnityObjectSelf, which is also given the class name
		// "BoxIntegralInCell", unlike the arguments, which are fetched by Type.
		BoxIntegralInCell boxIntegralInCell = (BoxIntegralInCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxIntegralInCell");
		// UserShopGoods is read with GetNetObject, as a plain .NET object, while the manager in
		// slot 3 is read as a Unity object.
		UserShopGoods userShopGoods = (UserShopGoods)LuaScriptMgr.GetNetObject(L, 2, typeof(UserShopGoods));
		BoxIntegralManager arg = (BoxIntegralManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(BoxIntegralManager));
		// All of the actual setup happens inside BoxIntegralInCell.Init; this wrapper only
		// converts arguments and pushes no results.
		boxIntegralInCell.Init(userShopGoods, arg);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua calls __eq with the two compared operands, so exactly two are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null rather than
		// throwing.
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded == is used, which
		// treats a destroyed object as equal to null; for example, a destroyed cell compared with
		// a non-Unity value, which becomes null, yields true.
		bool flag = @object == object2;
		// The boolean result is pushed for Lua's == to return, and the return value reports one
		// result.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
