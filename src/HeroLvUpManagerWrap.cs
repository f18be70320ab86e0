/*
 * Exposes HeroLvUpManager to Lua scripts through the LuaInterface binding. Register hands the
 * runtime one table of callable methods and one table of named fields, and each entry is paired
 * with a static callback that takes the Lua state pointer. Every field getter and setter takes the
 * same path: it reads the target object from stack slot 1 and raises a Lua error if that yields
 * null. A getter then pushes the field, and a setter assigns the field from slot 3. The
 * marshalling call depends on the field's type: Unity components and GameObjects use Push and
 * GetUnityObject, arrays use PushArray and GetArrayObject, and the two int-keyed dictionaries use
 * PushObject and GetNetObject.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroLvUpManagerWrap {
	/// <summary>
	/// Cached System.Type that GetClassType hands back to Lua; it is the only state the callbacks
	/// share.
	/// </summary>
	private static Type classType = typeof(HeroLvUpManager);
	/// <summary>
	/// Registers the callbacks below against one Lua state; they are reachable from Lua only
	/// through the two arrays built here.
	/// </summary>
	public static void Register(IntPtr L) {
		// The string names are the keys Lua scripts call. New maps to a callback that only raises
		// an error, and __eq installs equality for two wrapped values.
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),			
			new LuaMethod("New", _CreateHeroLvUpManager),			
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a Lua-visible name to a getter and a setter, so all eighteen fields are
		// both readable and writable from Lua. Renaming a string here changes only the Lua name,
		// and the matching getter's and setter's error texts keep the old one.
		LuaField[] fields = new LuaField[] {
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("iconTweenScale", get_iconTweenScale, set_iconTweenScale),
			new LuaField("uispriteAnimation", get_uispriteAnimation, set_uispriteAnimation),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("expSlider", get_expSlider, set_expSlider),
			new LuaField("expLab", get_expLab, set_expLab),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("addExpByUserAttrBtn", get_addExpByUserAttrBtn, set_addExpByUserAttrBtn),
			new LuaField("addExpByUserAttrBtnBg", get_addExpByUserAttrBtnBg, set_addExpByUserAttrBtnBg),
			new LuaField("heroLvUpByAttrManager", get_heroLvUpByAttrManager, set_heroLvUpByAttrManager),
			new LuaField("attrItems", get_attrItems, set_attrItems),
			new LuaField("expSolutionList", get_expSolutionList, set_expSolutionList),
			new LuaField("expSolutionConsumeDic", get_expSolutionConsumeDic, set_expSolutionConsumeDic),
			new LuaField("panelList", get_panelList, set_panelList),
		};

		// Publishes both tables under the name HeroLvUpManager for the C# type. The HotFixBridge
		// type is passed through to RegisterLib unchanged.
		LuaScriptMgr.RegisterLib(L, "HeroLvUpManager", typeof(HeroLvUpManager), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to New in Lua. It always raises a Lua error, so no HeroLvUpManager can be created from
	/// script through this entry, and the return of 0 only satisfies the C# signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroLvUpManager(IntPtr L) {
		LuaDLL.luaL_error(L, "HeroLvUpManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type and returns 1, the count of values left on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every get_ callback follows this pattern. Lua passes the indexed object in slot 1, and the
	/// callback returns 1 because it leaves exactly one value, the field, on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L) {
		// GetLuaObject maps the Lua value in slot 1 back to its C# object, and only null or a
		// HeroLvUpManager gets past the cast on the next line.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		// A null target gets a Lua error instead of a NullReferenceException, and the message
		// depends on what slot 1 holds.
		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Example: if slot 1 is a Lua table, the message reads unknown member name iconSprite.
			// If slot 1 holds any other type, such as nil, it reads attempt to index iconSprite on
			// a nil value.
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// luaL_error raises a Lua error and does not return, so this line is reached only with a
		// non-null v.
		LuaScriptMgr.Push(L, v.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconTweenScale(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconTweenScale");
			} else {
				LuaDLL.luaL_error(L, "attempt to index iconTweenScale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.iconTweenScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uispriteAnimation(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name uispriteAnimation");
			} else {
				LuaDLL.luaL_error(L, "attempt to index uispriteAnimation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.uispriteAnimation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expSlider(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expSlider");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expSlider on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.expSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.expLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name grid");
			} else {
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// closeBtns is an array, so PushArray is used instead of Push. get_attrItems and
		// get_panelList take the same route for their arrays.
		LuaScriptMgr.PushArray(L, v.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name prefab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addExpByUserAttrBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name addExpByUserAttrBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index addExpByUserAttrBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.addExpByUserAttrBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addExpByUserAttrBtnBg(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name addExpByUserAttrBtnBg");
			} else {
				LuaDLL.luaL_error(L, "attempt to index addExpByUserAttrBtnBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.addExpByUserAttrBtnBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroLvUpByAttrManager(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroLvUpByAttrManager");
			} else {
				LuaDLL.luaL_error(L, "attempt to index heroLvUpByAttrManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.heroLvUpByAttrManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrItems(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name attrItems");
			} else {
				LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, v.attrItems);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expSolutionList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expSolutionList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expSolutionList on a nil value");
			}
		}

		// expSolutionList is a Dictionary<int, HeroExpSolutionItem> and goes through PushObject.
		// get_expSolutionConsumeDic does the same for its Dictionary<int, int>.
		LuaScriptMgr.PushObject(L, v.expSolutionList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expSolutionConsumeDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expSolutionConsumeDic");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expSolutionConsumeDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, v.expSolutionConsumeDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name panelList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, v.panelList);
		return 1;
	}

	/// <summary>
	/// Every set_ callback follows this pattern. It runs the same null check on slot 1 as the
	/// getters, then reads the new value from slot 3 and leaves slot 2 unread, which matches the
	/// object, key, value order Lua uses for __newindex. It returns 0 because nothing is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// GetUnityObject is asked for a UISprite, and the explicit cast matches the field's
		// declared type. The other component setters differ only in the type they pass.
		v.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			} else {
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		v.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconTweenScale(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconTweenScale");
			} else {
				LuaDLL.luaL_error(L, "attempt to index iconTweenScale on a nil value");
			}
		}

		v.iconTweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uispriteAnimation(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name uispriteAnimation");
			} else {
				LuaDLL.luaL_error(L, "attempt to index uispriteAnimation on a nil value");
			}
		}

		v.uispriteAnimation = (UISpriteAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISpriteAnimation));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		v.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		v.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expSlider(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expSlider");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expSlider on a nil value");
			}
		}

		v.expSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expLab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expLab on a nil value");
			}
		}

		v.expLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name grid");
			} else {
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		v.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// Arrays come back through GetArrayObject, with the element type as the generic argument,
		// here GameObject. set_attrItems uses HeroAttrItem and set_panelList uses UIPanel.
		v.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name prefab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		// prefab, addExpByUserAttrBtn and addExpByUserAttrBtnBg are GameObject fields, so the type
		// passed to GetUnityObject is UnityEngine.GameObject itself rather than a component type.
		v.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addExpByUserAttrBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name addExpByUserAttrBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index addExpByUserAttrBtn on a nil value");
			}
		}

		v.addExpByUserAttrBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addExpByUserAttrBtnBg(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name addExpByUserAttrBtnBg");
			} else {
				LuaDLL.luaL_error(L, "attempt to index addExpByUserAttrBtnBg on a nil value");
			}
		}

		v.addExpByUserAttrBtnBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroLvUpByAttrManager(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroLvUpByAttrManager");
			} else {
				LuaDLL.luaL_error(L, "attempt to index heroLvUpByAttrManager on a nil value");
			}
		}

		// HeroLvUpByAttrManager goes through GetUnityObject like the UI components, so the value
		// in slot 3 is read as a Unity object.
		v.heroLvUpByAttrManager = (HeroLvUpByAttrManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroLvUpByAttrManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrItems(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name attrItems");
			} else {
				LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		v.attrItems = LuaScriptMgr.GetArrayObject<HeroAttrItem>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expSolutionList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expSolutionList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expSolutionList on a nil value");
			}
		}

		// Dictionaries are fetched with GetNetObject. The requested type is the closed
		// Dictionary<int, HeroExpSolutionItem>, and the result is cast to that same type before
		// assignment.
		v.expSolutionList = (System.Collections.Generic.Dictionary<int,HeroExpSolutionItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,HeroExpSolutionItem>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expSolutionConsumeDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name expSolutionConsumeDic");
			} else {
				LuaDLL.luaL_error(L, "attempt to index expSolutionConsumeDic on a nil value");
			}
		}

		// The second dictionary maps int to int and is read the same way, with its own closed
		// generic type.
		v.expSolutionConsumeDic = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpManager v = (HeroLvUpManager)o;

		if (v == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name panelList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// Assigning the array read from Lua replaces the field's previous array reference as a
		// whole; no elements are merged.
		v.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Static entry with no self, so the HeroData argument sits in slot 1 and the expected argument
	/// count is 1. The value is handed straight to HeroLvUpManager.Show.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L) {
		// CheckArgsCount compares the number of values on the stack with the expected count before
		// any argument is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		HeroLvUpManager.Show(arg0);
		return 0;
	}

	/// <summary>
	/// Instance entry called from Lua with method syntax, so slot 1 holds the HeroLvUpManager
	/// itself and slot 2 holds the HeroData, which gives an expected count of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf is given the slot and the class name. Its result is used as obj
		// without a further null test in this method.
		HeroLvUpManager obj = (HeroLvUpManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroLvUpManager");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal here.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's == operator decides the result,
		// and under it a destroyed object compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
