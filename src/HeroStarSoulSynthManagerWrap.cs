/*
 * Exposes HeroStarSoulSynthManager to Lua scripts through the LuaInterface binding layer. Register
 * passes a table of callable methods and a table of field accessors to LuaScriptMgr.RegisterLib.
 * After that, Lua code can call QuitFunc, Init and OpenLeftPanel and read or assign the listed
 * fields on an instance. Each accessor and method is a static callback that takes the Lua state,
 * reads its operands from the Lua stack, forwards to the instance and returns how many values it
 * pushed back. Getters and setters share one guard that turns a missing receiver into a Lua error
 * before the field is touched. The only shared state is the cached class Type.
 */
using System;
using LuaInterface;

public class HeroStarSoulSynthManagerWrap
{
	/// <summary>
	/// Cached once in a static field, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(HeroStarSoulSynthManager);

	/// <summary>
	/// Called with the Lua state to bind. The names listed in the two arrays below are the ones
	/// this wrapper binds for the class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua uses with the static callback that runs it. "New" maps to
		// a callback that only raises an error. "__eq" supplies the equality metamethod, so == in
		// Lua compares the underlying Unity objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("QuitFunc", QuitFunc),
			new LuaMethod("Init", Init),
			new LuaMethod("OpenLeftPanel", OpenLeftPanel),
			new LuaMethod("New", _CreateHeroStarSoulSynthManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field gets both a getter and a setter, so every listed member is readable and
		// writable from Lua. A field added to HeroStarSoulSynthManager is not visible to Lua until
		// it has an entry here and a matching accessor pair below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("levelGrid", get_levelGrid, set_levelGrid),
			new LuaField("levelPrefab", get_levelPrefab, set_levelPrefab),
			new LuaField("scrollview", get_scrollview, set_scrollview),
			new LuaField("curTiliLab", get_curTiliLab, set_curTiliLab),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("transToSingleGate", get_transToSingleGate, set_transToSingleGate),
			new LuaField("buyTiliBtn", get_buyTiliBtn, set_buyTiliBtn),
			new LuaField("tiliIconRect", get_tiliIconRect, set_tiliIconRect),
			new LuaField("tiliBgRect", get_tiliBgRect, set_tiliBgRect),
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

		// The string is the name scripts use for the class, registered together with the wrapped
		// type and both member tables.
		LuaScriptMgr.RegisterLib(L, "HeroStarSoulSynthManager", typeof(HeroStarSoulSynthManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each static callback in this class so native Lua code can call it
	/// under ahead-of-time compilation, where callbacks from native code into managed code need
	/// that marker.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroStarSoulSynthManager(IntPtr L)
	{
		// Lua cannot construct this type through New; every call ends here in a Lua error.
		// luaL_error raises the error and does not return normally, so the return below only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "HeroStarSoulSynthManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The cached Type is pushed as a single result, which is why the method returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelGrid(IntPtr L)
	{
		// Stack slot 1 holds the receiver that Lua indexed, and GetLuaObject fetches the C# object
		// passed there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast throws if slot 1 yields an object of another type, while a null result
		// passes through to the check below.
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

		// When no object comes back, the raw Lua type of slot 1 decides which error message is
		// raised.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the name was looked up on something that is not a wrapped
			// instance, so the message reports an unknown member rather than a nil index.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelGrid on a nil value");
			}
		}

		// This line is reached only with a non-null obj, because luaL_error does not return
		// normally. The field value is pushed as the one result.
		LuaScriptMgr.Push(L, obj.levelGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Uses the same receiver guard as levelGrid and pushes whatever set_levelPrefab or the
		// instance last stored in levelPrefab.
		LuaScriptMgr.Push(L, obj.levelPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollview(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// The stored scrollview reference is pushed unchanged. A null field still yields one
		// result, so the return count stays 1.
		LuaScriptMgr.Push(L, obj.scrollview);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curTiliLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Reads curTiliLab only after the guard; the error strings name this member so a failing
		// script points at the right field.
		LuaScriptMgr.Push(L, obj.curTiliLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes closeBtn as one result after the usual null-receiver check.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transToSingleGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// The guard raises before the field is read, so a nil receiver never reaches this line.
		LuaScriptMgr.Push(L, obj.transToSingleGate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyTiliBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes buyTiliBtn from the resolved instance; the return value of 1 tells Lua one value
		// is on the stack.
		LuaScriptMgr.Push(L, obj.buyTiliBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tiliIconRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tiliIconRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tiliIconRect on a nil value");
			}
		}

		// tiliIconRect is stored as a UIRect by its setter and pushed back here as one result.
		LuaScriptMgr.Push(L, obj.tiliIconRect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tiliBgRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tiliBgRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tiliBgRect on a nil value");
			}
		}

		// Same pattern as tiliIconRect: guard first, then one pushed value.
		LuaScriptMgr.Push(L, obj.tiliBgRect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes the iconSprite reference held by the instance.
		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSoulNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// starSoulNameLab is pushed after the receiver check; its setter reads the value as a
		// UILabel.
		LuaScriptMgr.Push(L, obj.starSoulNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes attrGrid; it pairs with attrPrefab below in the same way levelGrid pairs with
		// levelPrefab.
		LuaScriptMgr.Push(L, obj.attrGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes the attrPrefab reference as the single result.
		LuaScriptMgr.Push(L, obj.attrPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// The matGrid value goes back to Lua unchanged after the guard.
		LuaScriptMgr.Push(L, obj.matGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes matPrefab once the receiver is known to be non-null.
		LuaScriptMgr.Push(L, obj.matPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_synthBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// synthBtn is pushed as one result; the error messages above name this member.
		LuaScriptMgr.Push(L, obj.synthBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes btnEffect after the shared null-receiver guard.
		LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quitBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// quitBtns is an array, so PushArray is used instead of the single-object Push. The array
		// still counts as one result on the Lua stack.
		LuaScriptMgr.PushArray(L, obj.quitBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quickGetMatBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Pushes quickGetMatBtn as the single returned value.
		LuaScriptMgr.Push(L, obj.quickGetMatBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// leftTweenPos is stored as a TweenPosition by its setter and pushed back here unchanged.
		LuaScriptMgr.Push(L, obj.leftTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Mirrors leftTweenPos for the right-hand tween.
		LuaScriptMgr.Push(L, obj.rightTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelGrid(IntPtr L)
	{
		// A setter runs when Lua assigns to a member. Slot 1 is the receiver, slot 2 the member
		// name and slot 3 the assigned value, and only slots 1 and 3 are read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

		// The same guard as the getters runs before any assignment, so a nil receiver never has a
		// field written.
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

		// GetUnityObject reads slot 3 as a UIGrid and the cast stores it. Zero is returned because
		// an assignment gives Lua no results.
		obj.levelGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Slot 3 is read with the GameObject type and assigned to levelPrefab.
		obj.levelPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollview(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// The assigned value is read from slot 3 as a UIScrollView.
		obj.scrollview = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curTiliLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// curTiliLab takes a UILabel read from slot 3.
		obj.curTiliLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// closeBtn is replaced with the GameObject found in slot 3.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_transToSingleGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Slot 3 supplies the new GameObject for transToSingleGate.
		obj.transToSingleGate = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyTiliBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Assigns the GameObject from slot 3 to buyTiliBtn and returns no results.
		obj.buyTiliBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tiliIconRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tiliIconRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tiliIconRect on a nil value");
			}
		}

		// tiliIconRect is read as a UIRect rather than a GameObject, matching the type its getter
		// pushes back.
		obj.tiliIconRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tiliBgRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tiliBgRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tiliBgRect on a nil value");
			}
		}

		// Same UIRect read as tiliIconRect, stored in tiliBgRect.
		obj.tiliBgRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Slot 3 is read as a UISprite for iconSprite.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSoulNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// starSoulNameLab takes a UILabel, the same type as curTiliLab.
		obj.starSoulNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// attrGrid is read as a UIGrid, like levelGrid and matGrid.
		obj.attrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// The prefab reference for attributes is read as a GameObject from slot 3.
		obj.attrPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// matGrid takes the UIGrid found in slot 3.
		obj.matGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// matPrefab is assigned the GameObject from slot 3.
		obj.matPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_synthBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// synthBtn is assigned the GameObject from slot 3; zero results are returned.
		obj.synthBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// btnEffect is read as a GameObject from the assigned value.
		obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quitBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// quitBtns holds an array, so slot 3 is converted with GetArrayObject instead of the
		// single-object reader the other setters use.
		obj.quitBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quickGetMatBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// quickGetMatBtn is assigned the GameObject found in slot 3.
		obj.quickGetMatBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// leftTweenPos is read as a TweenPosition rather than a GameObject.
		obj.leftTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)o;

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

		// Same TweenPosition read as leftTweenPos, stored in rightTweenPos.
		obj.rightTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitFunc(IntPtr L)
	{
		// QuitFunc takes only the receiver, so exactly one stack value is expected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is the receiver, fetched with GetUnityObjectSelf, which takes the class name
		// alongside the slot.
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarSoulSynthManager");
		obj.QuitFunc();
		// QuitFunc leaves nothing on the Lua stack, so zero results are returned.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Four slots are expected: the receiver, then the list, the callback and the map object,
		// in the same order as Init's parameters.
		LuaScriptMgr.CheckArgsCount(L, 4);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarSoulSynthManager");
		// Slot 2 is fetched as a .NET List<HeroStarSoulPro> and cast to that type.
		System.Collections.Generic.List<HeroStarSoulPro> arg0 = (System.Collections.Generic.List<HeroStarSoulPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<HeroStarSoulPro>));
		System.Action arg1 = null;
		// The callback slot accepts two forms, chosen by the raw Lua type: a Lua function, or a
		// value fetched as a .NET object and cast to System.Action.
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 // A value that is not a Lua function, such as a delegate created on the C# side, is
			 // fetched as a .NET object and cast to System.Action.
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// A Lua function is wrapped in a closure that keeps the LuaFunction reference. Each
			// time the action is invoked, the closure calls the function with no arguments and
			// discards anything it returns.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call();
			};
		}

		// Slot 4 is read as a HeroStarMapPro. All three arguments are read before obj.Init is
		// called, so Init receives them in the order the Lua call passed them.
		HeroStarMapPro arg2 = (HeroStarMapPro)LuaScriptMgr.GetNetObject(L, 4, typeof(HeroStarMapPro));
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLeftPanel(IntPtr L)
	{
		// OpenLeftPanel needs the receiver plus one argument in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroStarSoulSynthManager obj = (HeroStarSoulSynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarSoulSynthManager");
		// The cast targets the ICard interface, so any object implementing ICard passes it.
		ICard arg0 = (ICard)LuaScriptMgr.GetNetObject(L, 2, typeof(ICard));
		obj.OpenLeftPanel(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq receives both operands of a Lua == comparison, so exactly two slots are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null before the
		// comparison.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used here, so a destroyed instance compares equal to null, and
		// two references to the same object compare equal.
		bool o = obj1 == obj2;
		// The bool is pushed as the one result that Lua's == reads.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
