/*
 * Makes EquipStarSoulSynthManager reachable from Lua scripts by registering callbacks with
 * LuaScriptMgr. Register builds a method table and a field table of getter/setter pairs and passes
 * both, with HotFixBridge as the last argument, to RegisterLib. Each callback reads its arguments
 * from the Lua stack at fixed slots, converts them to managed types, calls or assigns on the
 * instance, and returns how many values it pushed. Every field accessor runs the same null guard
 * on slot 1 before touching the instance. Every method checks its argument count before reading
 * self. The Lua "New" entry raises an error, so instances have to come from the managed side.
 */
using System;
using LuaInterface;

public class EquipStarSoulSynthManagerWrap
{
	/// <summary>
	/// Must run against a Lua state before any script indexes EquipStarSoulSynthManager. The
	/// strings in both tables are the exact names Lua code uses, so renaming a member here or on
	/// the managed class means changing both the string and its callback.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua equality metamethod, so == between two wrapped objects in Lua goes
		// through Lua_Eq rather than plain reference comparison. "New" is mapped to a callback
		// that always errors.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("QuitFunc", QuitFunc),
			new LuaMethod("Init", Init),
			new LuaMethod("OpenLeftPanel", OpenLeftPanel),
			new LuaMethod("New", _CreateEquipStarSoulSynthManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a read callback with a write callback. Getters read the object from
		// slot 1. Setters take the new value from slot 3, matching the (object, key, value) order
		// that Lua passes to __newindex.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("levelGrid", get_levelGrid, set_levelGrid),
			new LuaField("levelPrefab", get_levelPrefab, set_levelPrefab),
			new LuaField("scrollview", get_scrollview, set_scrollview),
			new LuaField("curTiliLab", get_curTiliLab, set_curTiliLab),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("transToSingleGate", get_transToSingleGate, set_transToSingleGate),
			new LuaField("buyTiliBtn", get_buyTiliBtn, set_buyTiliBtn),
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("starSoulNameLab", get_starSoulNameLab, set_starSoulNameLab),
			new LuaField("attrGrid", get_attrGrid, set_attrGrid),
			new LuaField("attrPrefab", get_attrPrefab, set_attrPrefab),
			new LuaField("matGrid", get_matGrid, set_matGrid),
			new LuaField("matPrefab", get_matPrefab, set_matPrefab),
			new LuaField("synthBtn", get_synthBtn, set_synthBtn),
			new LuaField("btnEffect", get_btnEffect, set_btnEffect),
			new LuaField("quitBtns", get_quitBtns, set_quitBtns),
			new LuaField("quickGetMatBtn", get_quickGetMatBtn, set_quickGetMatBtn),
			new LuaField("leftTweenPos", get_leftTweenPos, set_leftTweenPos),
			new LuaField("rightTweenPos", get_rightTweenPos, set_rightTweenPos),
		};

		// The type passed as the third argument ties these names to EquipStarSoulSynthManager
		// instances. HotFixBridge is handed over as the final registration argument.
		LuaScriptMgr.RegisterLib(L, "EquipStarSoulSynthManager", typeof(EquipStarSoulSynthManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New" in Lua. It gives a clear error instead of building an instance the managed
	/// side never set up.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipStarSoulSynthManager(IntPtr L)
	{
		// In the Lua C API, luaL_error raises an error and does not return to its caller. The
		// following return only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "EquipStarSoulSynthManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once per class load so GetClassType can push the same Type each time without calling
	/// typeof again.
	/// </summary>
	static Type classType = typeof(EquipStarSoulSynthManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object and reports one return value to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelGrid(IntPtr L)
	{
		// Slot 1 holds whatever Lua indexed. A direct cast succeeds for null and for
		// EquipStarSoulSynthManager instances; any other managed type would throw
		// InvalidCastException here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		// A null result means slot 1 did not resolve to a live instance. Raising a Lua error here
		// keeps the field read below from running on null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the member was looked up on a plain table, such as the class
			// table, not an instance. That gets the "unknown member" message; anything else,
			// typically nil, gets the "index on a nil value" message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelGrid on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error does not return. Push places the
		// UIGrid reference on the stack, and the 1 tells Lua one value was produced.
		LuaScriptMgr.Push(L, obj.levelGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelPrefab(IntPtr L)
	{
		// Same slot-1 lookup and null guard as get_levelGrid. The value returned is the GameObject
		// held in levelPrefab.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.levelPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollview(IntPtr L)
	{
		// Reads the UIScrollView field after the shared guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollview");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollview on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.scrollview);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curTiliLab(IntPtr L)
	{
		// Label field read. Only the error strings differ from the other getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curTiliLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curTiliLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.curTiliLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Returns the closeBtn GameObject to Lua after the instance check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transToSingleGate(IntPtr L)
	{
		// Same pattern; the value pushed is the transToSingleGate GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name transToSingleGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index transToSingleGate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.transToSingleGate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyTiliBtn(IntPtr L)
	{
		// Guarded read of buyTiliBtn, a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyTiliBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyTiliBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyTiliBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Guarded read returning the UISprite held in iconSprite.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSoulNameLab(IntPtr L)
	{
		// Returns the UILabel held in starSoulNameLab.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSoulNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSoulNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starSoulNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrGrid(IntPtr L)
	{
		// Guarded read of the attribute grid, a UIGrid.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attrGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrPrefab(IntPtr L)
	{
		// Guarded read of attrPrefab, a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attrPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matGrid(IntPtr L)
	{
		// Guarded read of the material grid.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.matGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matPrefab(IntPtr L)
	{
		// Guarded read of matPrefab.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.matPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_synthBtn(IntPtr L)
	{
		// Guarded read of synthBtn.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.synthBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		// Guarded read of btnEffect.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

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

		LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quitBtns(IntPtr L)
	{
		// Same guard, but the field is a GameObject array.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtns on a nil value");
			}
		}

		// PushArray is used instead of Push because quitBtns is an array. The matching setter
		// reads it back with GetArrayObject.
		LuaScriptMgr.PushArray(L, obj.quitBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quickGetMatBtn(IntPtr L)
	{
		// Guarded read of quickGetMatBtn.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quickGetMatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quickGetMatBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.quickGetMatBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftTweenPos(IntPtr L)
	{
		// Guarded read of the left TweenPosition component.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightTweenPos(IntPtr L)
	{
		// Guarded read of the right TweenPosition component. This is the last getter in the field
		// table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelGrid(IntPtr L)
	{
		// Setters use the same slot-1 lookup and guard as getters, so assigning to a nil value or
		// a plain table fails with the same messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelGrid on a nil value");
			}
		}

		// The new value comes from slot 3, fetched as a UIGrid through GetUnityObject and then
		// cast. The return of 0 tells Lua nothing was pushed.
		obj.levelGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelPrefab on a nil value");
			}
		}

		// Expects a GameObject in slot 3 and stores it as the level prefab.
		obj.levelPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollview(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollview");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollview on a nil value");
			}
		}

		// Slot 3 is fetched with typeof(UIScrollView), matching the field's declared type in the
		// cast.
		obj.scrollview = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curTiliLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curTiliLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curTiliLab on a nil value");
			}
		}

		// Stores a UILabel from slot 3. The type passed to GetUnityObject and the cast must name
		// the same type, or the cast fails.
		obj.curTiliLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// GameObject assignment from slot 3, following the same order: guard first, then fetch,
		// then store.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_transToSingleGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name transToSingleGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index transToSingleGate on a nil value");
			}
		}

		// Writes the transToSingleGate GameObject taken from slot 3.
		obj.transToSingleGate = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyTiliBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyTiliBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyTiliBtn on a nil value");
			}
		}

		// Writes the buyTiliBtn GameObject taken from slot 3.
		obj.buyTiliBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Writes a UISprite taken from slot 3.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSoulNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSoulNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSoulNameLab on a nil value");
			}
		}

		// Writes a UILabel taken from slot 3.
		obj.starSoulNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}

		// Writes a UIGrid taken from slot 3 into attrGrid.
		obj.attrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}

		// Writes a GameObject taken from slot 3 into attrPrefab.
		obj.attrPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matGrid on a nil value");
			}
		}

		// Writes a UIGrid taken from slot 3 into matGrid.
		obj.matGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matPrefab on a nil value");
			}
		}

		// Writes a GameObject taken from slot 3 into matPrefab.
		obj.matPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_synthBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthBtn on a nil value");
			}
		}

		// Writes a GameObject taken from slot 3 into synthBtn.
		obj.synthBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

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

		// Writes a GameObject taken from slot 3 into btnEffect.
		obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quitBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtns on a nil value");
			}
		}

		// Unlike the single-object setters, this one converts slot 3 with
		// GetArrayObject<GameObject>, because the field is an array.
		obj.quitBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quickGetMatBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quickGetMatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quickGetMatBtn on a nil value");
			}
		}

		// Writes a GameObject taken from slot 3 into quickGetMatBtn.
		obj.quickGetMatBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftTweenPos on a nil value");
			}
		}

		// Slot 3 is fetched as a TweenPosition for the left tween.
		obj.leftTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightTweenPos on a nil value");
			}
		}

		// Slot 3 is fetched as a TweenPosition for the right tween.
		obj.rightTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitFunc(IntPtr L)
	{
		// Exactly one stack value is expected: the instance itself, as passed by a Lua colon call
		// such as mgr:QuitFunc().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 to the instance. It receives the class name, which it
		// can use when reporting a wrong self.
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipStarSoulSynthManager");
		obj.QuitFunc();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Four stack values are expected: self, the soul list, the callback, and the inscription.
		// For example, mgr:Init(list, cb, pro) puts mgr in slot 1 and pro in slot 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipStarSoulSynthManager");
		// Slot 2 is converted with GetNetObject to the generic List type and cast, so it must hold
		// a managed list of that element type.
		System.Collections.Generic.List<EquipInsciptionSoulPro> arg0 = (System.Collections.Generic.List<EquipInsciptionSoulPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<EquipInsciptionSoulPro>));
		System.Action arg1 = null;
		// The Lua type of slot 3 decides how the System.Action argument is built.
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 // Not a Lua function, so slot 3 is treated as a managed System.Action object and cast
			 // directly.
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// A Lua function is wrapped: the LuaFunction reference is captured by the closure
			// below. Each time the managed side invokes the Action, it calls the Lua function with
			// no arguments, and any results are discarded.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call();
			};
		}

		// Slot 4 is read last, after the callback. Argument slots are fixed, so the Lua call order
		// must match.
		EquipInscriptionPro arg2 = (EquipInscriptionPro)LuaScriptMgr.GetNetObject(L, 4, typeof(EquipInscriptionPro));
		// Passes the three converted values in declared order and returns 0, since Init pushes no
		// result.
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLeftPanel(IntPtr L)
	{
		// Expects self plus one card argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipStarSoulSynthManager obj = (EquipStarSoulSynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipStarSoulSynthManager");
		// Slot 2 is converted to ICard through GetNetObject; any object implementing that
		// interface passes the cast.
		ICard arg0 = (ICard)LuaScriptMgr.GetNetObject(L, 2, typeof(ICard));
		obj.OpenLeftPanel(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua calls __eq with the two operands in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" conversion yields null for anything that is not a UnityEngine.Object, rather
		// than throwing.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator, so a destroyed object compares equal
		// to null. The boolean is pushed as the single result.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
