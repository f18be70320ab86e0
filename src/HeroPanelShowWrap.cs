/*
 * Exposes the HeroPanelShow component to Lua by giving LuaScriptMgr.RegisterLib one table of
 * callable methods and one table of thirty field accessors. Lua scripts can then read and assign
 * the panel's UI references, call Init and SortGoods, and compare instances with ==. Every
 * callback follows the Lua C-function convention: it reads its arguments from numbered stack slots
 * on L, pushes any result, and returns how many values it pushed. Field accessors find the target
 * instance in slot 1, and setters take the new value from slot 3. The callbacks are reached only
 * through the tables that Register hands over.
 */
using System;
using LuaInterface;

public class HeroPanelShowWrap
{
	/// <summary>
	/// Cached once, so GetClassType hands Lua the same Type object on every call.
	/// </summary>
	static Type classType = typeof(HeroPanelShow);

	/// <summary>
	/// Builds both binding tables and registers them under the Lua name "HeroPanelShow". A method
	/// or field left out of these arrays cannot be reached from Lua, even if HeroPanelShow declares
	/// it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts use with its C# callback. "New" is bound to a stub
		// that always raises an error, and "__eq" is the metamethod name Lua looks up when two
		// values are compared with ==.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SortGoods", SortGoods),
			new LuaMethod("New", _CreateHeroPanelShow),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds one HeroPanelShow field to a getter and a setter. The string is the
		// exact key Lua indexes, so renaming the C# field without updating it leaves the accessor
		// reading and writing the old name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("changeValueBtn", get_changeValueBtn, set_changeValueBtn),
			new LuaField("forwardTex", get_forwardTex, set_forwardTex),
			new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
			new LuaField("starGrid", get_starGrid, set_starGrid),
			new LuaField("skillGrid", get_skillGrid, set_skillGrid),
			new LuaField("skillPrefab", get_skillPrefab, set_skillPrefab),
			new LuaField("starSprites", get_starSprites, set_starSprites),
			new LuaField("professionBG", get_professionBG, set_professionBG),
			new LuaField("professionFG", get_professionFG, set_professionFG),
			new LuaField("heroFrameTex", get_heroFrameTex, set_heroFrameTex),
			new LuaField("heroName", get_heroName, set_heroName),
			new LuaField("heroBGTex", get_heroBGTex, set_heroBGTex),
			new LuaField("attackTypeLab", get_attackTypeLab, set_attackTypeLab),
			new LuaField("heroModelPos", get_heroModelPos, set_heroModelPos),
			new LuaField("heroBtn", get_heroBtn, set_heroBtn),
			new LuaField("messageScroll", get_messageScroll, set_messageScroll),
			new LuaField("levelMessageLab", get_levelMessageLab, set_levelMessageLab),
			new LuaField("healthMessageLab", get_healthMessageLab, set_healthMessageLab),
			new LuaField("attackMessageLab", get_attackMessageLab, set_attackMessageLab),
			new LuaField("physicalMessageLab", get_physicalMessageLab, set_physicalMessageLab),
			new LuaField("magicMessageLab", get_magicMessageLab, set_magicMessageLab),
			new LuaField("attackIcon", get_attackIcon, set_attackIcon),
			new LuaField("colorSprite", get_colorSprite, set_colorSprite),
			new LuaField("levelControlLab", get_levelControlLab, set_levelControlLab),
			new LuaField("colorControlLab", get_colorControlLab, set_colorControlLab),
			new LuaField("starControlLab", get_starControlLab, set_starControlLab),
			new LuaField("awakenControlLab", get_awakenControlLab, set_awakenControlLab),
			new LuaField("gradeAddBtn", get_gradeAddBtn, set_gradeAddBtn),
			new LuaField("gradeSubBtn", get_gradeSubBtn, set_gradeSubBtn),
		};

		// The library name, the reflected type, both tables and typeof(HotFixBridge) are passed in
		// that order. Changing the "HeroPanelShow" string changes the global that Lua scripts must
		// use.
		LuaScriptMgr.RegisterLib(L, "HeroPanelShow", typeof(HeroPanelShow), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroPanelShow(IntPtr L)
	{
		// luaL_error raises a Lua error and does not come back, so the return exists only to
		// satisfy the int signature. Calling HeroPanelShow.New from Lua therefore always fails,
		// and instances have to reach Lua from the C# side.
		return LuaDLL.luaL_error(L, "HeroPanelShow class does not have a constructor function");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType field rather than the type of any argument, so the result is
		// the same whatever the stack holds.
		LuaScriptMgr.Push(L, classType);
		// Reports exactly one return value, the Type just pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L)
	{
		// Slot 1 holds the value being indexed. A non-null object of another type makes the cast
		// below throw InvalidCastException instead of taking either Lua error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		// A null target gets one of two messages. If slot 1 is a plain Lua table with no C# object
		// behind it, the key is reported as unknown; anything else, nil included, is reported as
		// indexing a nil value.
		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// closeBtns is an array, so it goes through PushArray rather than Push. That gives Lua the
		// whole array as one value, and the getter still reports one result.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeValueBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name changeValueBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index changeValueBtn on a nil value");
			}
		}

		// changeValueBtn is the second array field and is pushed with PushArray, just like
		// closeBtns. Its setter reads it back as a GameObject array.
		LuaScriptMgr.PushArray(L, obj.changeValueBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forwardTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name forwardTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index forwardTex on a nil value");
			}
		}

		// forwardTex is a single UITexture reference, pushed as one value. Its setter converts
		// slot 3 back through GetUnityObject with typeof(UITexture).
		LuaScriptMgr.Push(L, obj.forwardTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		// gradeSprite is pushed as a single reference. The matching setter expects a UISprite in
		// slot 3.
		LuaScriptMgr.Push(L, obj.gradeSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		// starGrid is a UIGrid. It shares its type with skillGrid, but the two are separate fields
		// with separate accessors.
		LuaScriptMgr.Push(L, obj.starGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name skillGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index skillGrid on a nil value");
			}
		}

		// skillGrid is pushed as one UIGrid value. Assigning it from Lua replaces only this field
		// and leaves starGrid unchanged.
		LuaScriptMgr.Push(L, obj.skillGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name skillPrefab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index skillPrefab on a nil value");
			}
		}

		// skillPrefab is pushed as a GameObject reference. Its setter casts the converted slot-3
		// value to UnityEngine.GameObject.
		LuaScriptMgr.Push(L, obj.skillPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		// starSprites is the third array field and the only one whose element type is UISprite. It
		// uses PushArray, as closeBtns and changeValueBtn do.
		LuaScriptMgr.PushArray(L, obj.starSprites);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionBG(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name professionBG");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index professionBG on a nil value");
			}
		}

		// professionBG is pushed as a single UISprite.
		LuaScriptMgr.Push(L, obj.professionBG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionFG(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name professionFG");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index professionFG on a nil value");
			}
		}

		// professionFG is a separate UISprite field from professionBG, with its own getter and
		// setter pair.
		LuaScriptMgr.Push(L, obj.professionFG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroFrameTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroFrameTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroFrameTex on a nil value");
			}
		}

		// heroFrameTex is one of three UITexture fields, alongside forwardTex and heroBGTex.
		LuaScriptMgr.Push(L, obj.heroFrameTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}

		// heroName holds a UILabel component, not a string. Lua receives the label object itself
		// and must go through it to reach its text.
		LuaScriptMgr.Push(L, obj.heroName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBGTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBGTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBGTex on a nil value");
			}
		}

		// heroBGTex is pushed as a UITexture reference.
		LuaScriptMgr.Push(L, obj.heroBGTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackTypeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackTypeLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackTypeLab on a nil value");
			}
		}

		// attackTypeLab is likewise a UILabel reference rather than text.
		LuaScriptMgr.Push(L, obj.attackTypeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroModelPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroModelPos");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroModelPos on a nil value");
			}
		}

		// heroModelPos is a GameObject reference. Its setter converts slot 3 with
		// typeof(UnityEngine.GameObject).
		LuaScriptMgr.Push(L, obj.heroModelPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBtn on a nil value");
			}
		}

		// heroBtn is pushed as a GameObject, the same handling given to gradeAddBtn and
		// gradeSubBtn.
		LuaScriptMgr.Push(L, obj.heroBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_messageScroll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name messageScroll");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index messageScroll on a nil value");
			}
		}

		// messageScroll is the only UIScrollView field exposed by this wrapper.
		LuaScriptMgr.Push(L, obj.messageScroll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name levelMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index levelMessageLab on a nil value");
			}
		}

		// levelMessageLab is the first of five message-label fields, each exposed as its own
		// UILabel.
		LuaScriptMgr.Push(L, obj.levelMessageLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_healthMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name healthMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index healthMessageLab on a nil value");
			}
		}

		// healthMessageLab is pushed as a single UILabel.
		LuaScriptMgr.Push(L, obj.healthMessageLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackMessageLab on a nil value");
			}
		}

		// attackMessageLab is pushed as a single UILabel.
		LuaScriptMgr.Push(L, obj.attackMessageLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_physicalMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name physicalMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index physicalMessageLab on a nil value");
			}
		}

		// physicalMessageLab is pushed as a single UILabel.
		LuaScriptMgr.Push(L, obj.physicalMessageLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_magicMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name magicMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index magicMessageLab on a nil value");
			}
		}

		// magicMessageLab is the last of the message-label fields.
		LuaScriptMgr.Push(L, obj.magicMessageLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackIcon on a nil value");
			}
		}

		// attackIcon is a UISprite, read back in its setter with typeof(UISprite).
		LuaScriptMgr.Push(L, obj.attackIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name colorSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index colorSprite on a nil value");
			}
		}

		// colorSprite is pushed as a single UISprite.
		LuaScriptMgr.Push(L, obj.colorSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name levelControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index levelControlLab on a nil value");
			}
		}

		// levelControlLab is the first of four control-label fields, all of type UILabel.
		LuaScriptMgr.Push(L, obj.levelControlLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name colorControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index colorControlLab on a nil value");
			}
		}

		// colorControlLab is pushed as a single UILabel.
		LuaScriptMgr.Push(L, obj.colorControlLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starControlLab on a nil value");
			}
		}

		// starControlLab is pushed as a single UILabel.
		LuaScriptMgr.Push(L, obj.starControlLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awakenControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name awakenControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index awakenControlLab on a nil value");
			}
		}

		// awakenControlLab is the last of the control-label fields.
		LuaScriptMgr.Push(L, obj.awakenControlLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeAddBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeAddBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeAddBtn on a nil value");
			}
		}

		// gradeAddBtn is pushed as a GameObject reference.
		LuaScriptMgr.Push(L, obj.gradeAddBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeSubBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSubBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeSubBtn on a nil value");
			}
		}

		// gradeSubBtn is the final field getter. Like every getter above it, it reports one
		// result.
		LuaScriptMgr.Push(L, obj.gradeSubBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L)
	{
		// Setters locate the instance in the same way as getters: slot 1 is the object being
		// assigned into.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		// The same two error messages as the getter are used, so a failed assignment reads exactly
		// like a failed read of closeBtns.
		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// The new value is read from slot 3, and slot 2 is never read. The whole field is replaced
		// by the array GetArrayObject builds; existing elements are not edited in place.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		// Returns zero because an assignment leaves no values for Lua to receive.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeValueBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name changeValueBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index changeValueBtn on a nil value");
			}
		}

		// Replaces the entire changeValueBtn array with the GameObject array built from slot 3.
		obj.changeValueBtn = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forwardTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name forwardTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index forwardTex on a nil value");
			}
		}

		// GetUnityObject is asked for a UITexture, and the explicit cast then fixes the static
		// type. Whatever the conversion yields for slot 3 is stored without further checks here.
		obj.forwardTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		// Stores slot 3 as a UISprite.
		obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		// Only starGrid is assigned; the UIGrid in skillGrid is left alone.
		obj.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name skillGrid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index skillGrid on a nil value");
			}
		}

		// Stores slot 3 as the UIGrid for skillGrid.
		obj.skillGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name skillPrefab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index skillPrefab on a nil value");
			}
		}

		// The prefab reference is converted with typeof(UnityEngine.GameObject), matching the type
		// the getter pushes.
		obj.skillPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		// Builds a UISprite array from slot 3 and replaces starSprites as a whole.
		obj.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionBG(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name professionBG");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index professionBG on a nil value");
			}
		}

		// Stores slot 3 as a UISprite in professionBG.
		obj.professionBG = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_professionFG(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name professionFG");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index professionFG on a nil value");
			}
		}

		// Stores slot 3 as a UISprite in professionFG.
		obj.professionFG = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroFrameTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroFrameTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroFrameTex on a nil value");
			}
		}

		// Stores slot 3 as a UITexture in heroFrameTex.
		obj.heroFrameTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}

		// Assigns a UILabel component from slot 3. A Lua string placed there is not written into
		// the label's text by this setter.
		obj.heroName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBGTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBGTex");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBGTex on a nil value");
			}
		}

		// Stores slot 3 as a UITexture in heroBGTex.
		obj.heroBGTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackTypeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackTypeLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackTypeLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in attackTypeLab.
		obj.attackTypeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroModelPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroModelPos");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroModelPos on a nil value");
			}
		}

		// Stores slot 3 as a GameObject in heroModelPos.
		obj.heroModelPos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroBtn on a nil value");
			}
		}

		// Stores slot 3 as a GameObject in heroBtn.
		obj.heroBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_messageScroll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name messageScroll");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index messageScroll on a nil value");
			}
		}

		// Converts slot 3 with typeof(UIScrollView), the only setter in this file to use that
		// type.
		obj.messageScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name levelMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index levelMessageLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in levelMessageLab.
		obj.levelMessageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_healthMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name healthMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index healthMessageLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in healthMessageLab.
		obj.healthMessageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackMessageLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in attackMessageLab.
		obj.attackMessageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_physicalMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name physicalMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index physicalMessageLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in physicalMessageLab.
		obj.physicalMessageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_magicMessageLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name magicMessageLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index magicMessageLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in magicMessageLab.
		obj.magicMessageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackIcon on a nil value");
			}
		}

		// Stores slot 3 as a UISprite in attackIcon.
		obj.attackIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name colorSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index colorSprite on a nil value");
			}
		}

		// Stores slot 3 as a UISprite in colorSprite.
		obj.colorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name levelControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index levelControlLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in levelControlLab.
		obj.levelControlLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name colorControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index colorControlLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in colorControlLab.
		obj.colorControlLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starControlLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in starControlLab.
		obj.starControlLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awakenControlLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name awakenControlLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index awakenControlLab on a nil value");
			}
		}

		// Stores slot 3 as a UILabel in awakenControlLab.
		obj.awakenControlLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeAddBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeAddBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeAddBtn on a nil value");
			}
		}

		// Stores slot 3 as a GameObject in gradeAddBtn.
		obj.gradeAddBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeSubBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPanelShow obj = (HeroPanelShow)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gradeSubBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gradeSubBtn on a nil value");
			}
		}

		// Stores slot 3 as a GameObject in gradeSubBtn, the last field setter.
		obj.gradeSubBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Requires three stack values: the instance followed by two arguments. A Lua call written
		// as panel:Init(data, hero) supplies exactly these three, because the colon syntax passes
		// panel first.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Self is fetched by GetUnityObjectSelf with the class name, which separates it from the
		// ordinary arguments that follow.
		HeroPanelShow obj = (HeroPanelShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPanelShow");
		// HeroData is converted as a plain .NET object through GetNetObject, while the third
		// argument goes through GetUnityObject. The two arguments therefore need different kinds
		// of Lua values.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		StrategyHero arg1 = (StrategyHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(StrategyHero));
		// The call's result is not forwarded, and the callback returns zero, so Lua receives
		// nothing from Init.
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortGoods(IntPtr L)
	{
		// Also expects three values: the instance and two arrays.
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroPanelShow obj = (HeroPanelShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPanelShow");
		// Both arguments are converted element-wise into object arrays. The element types are left
		// as object, so the wrapper imposes no type on what the arrays hold.
		object[] arg0 = LuaScriptMgr.GetArrayObject<object>(L, 2);
		object[] arg1 = LuaScriptMgr.GetArrayObject<object>(L, 3);
		// The int returned by HeroPanelShow.SortGoods is pushed as a Lua number and reported as
		// one result.
		int o = obj.SortGoods(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq receives exactly the two operands being compared.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any operand that is not a UnityEngine.Object into null instead of
		// throwing. Two such operands therefore both become null and compare as equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed object compares
		// equal to null. Comparing a destroyed panel with a non-Unity value thus yields true.
		bool o = obj1 == obj2;
		// The boolean is pushed as the single result Lua uses for the == expression.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
