/*
 * Exposes the AutoGetRewardScript component to Lua through the LuaScriptMgr binding layer.
 * Register builds one table of method callbacks and one of field getter/setter pairs, and hands
 * both to RegisterLib under the Lua name "AutoGetRewardScript". Every callback receives the Lua
 * state L, reads its arguments from the Lua stack, converts them to C# values, then calls into
 * AutoGetRewardScript or reads or writes one of its fields. Each callback returns the number of
 * values it left on the stack for Lua. Instance members find their target object in stack slot 1,
 * and setters read the new value from slot 3. Instance, ShowDown, ShowBreadDown and TurnOn are
 * static and need no target object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no per-object state; its only field is the cached classType, and every callback is static.
/// </summary>
public class AutoGetRewardScriptWrap
{
	/// <summary>
	/// Creating this wrapper does nothing, because all of its work goes through the static Register
	/// and callback methods.
	/// </summary>
	public AutoGetRewardScriptWrap() { }

	/// <summary>
	/// Cached once per type and handed back to Lua by GetClassType, so the lookup is not repeated
	/// on each call.
	/// </summary>
	static Type classType = typeof(AutoGetRewardScript);

	public static void Register(IntPtr L)
	{
		// Maps each Lua-visible name to its callback. "New" points at a callback that only raises
		// an error, so Lua scripts cannot construct the component. "__eq" is the Lua metamethod
		// used when two wrapped values are compared with ==.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("ShowDown", ShowDown),
			new LuaMethod("ShowBreadDown", ShowBreadDown),
			new LuaMethod("TurnOn", TurnOn),
			new LuaMethod("TurnOnReward", TurnOnReward),
			new LuaMethod("TurnOnBread", TurnOnBread),
			new LuaMethod("Init", Init),
			new LuaMethod("InitBread", InitBread),
			new LuaMethod("New", _CreateAutoGetRewardScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua field name with its getter and setter. Instance is listed here
		// like the others even though it is static, so Lua reads it through the same field syntax.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rewardNum", get_rewardNum, set_rewardNum),
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeBtn1", get_closeBtn1, set_closeBtn1),
			new LuaField("obj", get_obj, set_obj),
			new LuaField("timelab", get_timelab, set_timelab),
			new LuaField("ts", get_ts, set_ts),
			new LuaField("tsBread", get_tsBread, set_tsBread),
			new LuaField("closeArea", get_closeArea, set_closeArea),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("bgSprite", get_bgSprite, set_bgSprite),
			new LuaField("mRect", get_mRect, set_mRect),
			new LuaField("autoShowReward", get_autoShowReward, set_autoShowReward),
			new LuaField("autoShowBread", get_autoShowBread, set_autoShowBread),
			new LuaField("goToBreadroomBtn", get_goToBreadroomBtn, set_goToBreadroomBtn),
		};

		// The Lua-visible name comes from this string, not from the C# type, so renaming one does
		// not rename the other; both arrays must be complete before this call.
		LuaScriptMgr.RegisterLib(L, "AutoGetRewardScript", typeof(AutoGetRewardScript), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the method as a native-callable callback, which Mono and IL2CPP
	/// ahead-of-time builds require for delegates invoked from native Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAutoGetRewardScript(IntPtr L)
	{
		// Under the Lua C API, luaL_error raises a Lua error and does not return normally, so the
		// return below is not reached on that path.
		LuaDLL.luaL_error(L, "AutoGetRewardScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type; the 1 tells Lua that one result is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardNum(IntPtr L)
	{
		// GetLuaObject maps the userdata in slot 1 back to its C# object; the direct cast throws
		// InvalidCastException if that object is some other non-null type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		// A null target gets one of two messages: a table in slot 1 means the name was looked up
		// on a plain Lua table, while anything else is treated as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNum on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches above raise instead of
		// returning; one value is pushed, hence the return of 1.
		LuaScriptMgr.Push<UILabel>(L, obj.rewardNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Static field, so slot 1 is neither read nor checked and no nil error can arise here.
		LuaScriptMgr.Push<AutoGetRewardScript>(L, AutoGetRewardScript.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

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

		// Same self lookup and nil handling as the other getters; the field is pushed with the
		// GameObject overload.
		LuaScriptMgr.Push<GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn1 on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.closeBtn1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_obj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name obj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index obj on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timelab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timelab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timelab on a nil value");
			}
		}

		// The label component itself is pushed, not its text, so Lua receives an object it can
		// read or change.
		LuaScriptMgr.Push<UILabel>(L, obj.timelab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ts on a nil value");
			}
		}

		// Pushes the TweenScale component as an object reference; Lua then works on the live
		// tween, not on a snapshot.
		LuaScriptMgr.Push<TweenScale>(L, obj.ts);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tsBread(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tsBread");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tsBread on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenScale>(L, obj.tsBread);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.closeArea);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// The grid component is pushed as a UIGrid reference, so Lua sees the same object the
		// scene uses.
		LuaScriptMgr.Push<UIGrid>(L, obj.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bgSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.bgSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRect on a nil value");
			}
		}

		LuaScriptMgr.Push<UIRect>(L, obj.mRect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoShowReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoShowReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoShowReward on a nil value");
			}
		}

		// Uses the non-generic Push overload; the matching setter assigns this field from
		// GetBoolean, so Lua receives a boolean.
		LuaScriptMgr.Push(L, obj.autoShowReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoShowBread(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoShowBread");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoShowBread on a nil value");
			}
		}

		// Same pattern as autoShowReward: a plain boolean push with no Unity object conversion.
		LuaScriptMgr.Push(L, obj.autoShowBread);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goToBreadroomBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goToBreadroomBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goToBreadroomBtn on a nil value");
			}
		}

		// Last of the getters; like the rest, it returns 1 for the single value pushed.
		LuaScriptMgr.Push<GameObject>(L, obj.goToBreadroomBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardNum(IntPtr L)
	{
		// Setters resolve their target from slot 1 in the same way as the getters, with the same
		// two error messages for a nil or table target.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNum on a nil value");
			}
		}

		// The new value is read from slot 3; GetUnityObject converts it to a UILabel, and the
		// result is assigned directly. Returning 0 means nothing is pushed back to Lua.
		obj.rewardNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// No target lookup, because Instance is static; the value in slot 3 replaces the shared
		// reference that get_Instance returns to every caller.
		AutoGetRewardScript.Instance = (AutoGetRewardScript)LuaScriptMgr.GetUnityObject(L, 3, typeof(AutoGetRewardScript));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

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

		// Converted as a plain GameObject, so Lua must pass the object itself rather than one of
		// its components.
		obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn1 on a nil value");
			}
		}

		obj.closeBtn1 = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_obj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name obj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index obj on a nil value");
			}
		}

		obj.obj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timelab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timelab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timelab on a nil value");
			}
		}

		obj.timelab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ts on a nil value");
			}
		}

		// Converted with typeof(TweenScale), so the slot 3 value must be that component.
		obj.ts = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tsBread(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tsBread");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tsBread on a nil value");
			}
		}

		obj.tsBread = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		obj.closeArea = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// Converted with typeof(UIGrid) before being stored in mGrid.
		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		obj.prefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bgSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgSprite on a nil value");
			}
		}

		obj.bgSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRect on a nil value");
			}
		}

		obj.mRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoShowReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoShowReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoShowReward on a nil value");
			}
		}

		// GetBoolean reads slot 3, so Lua code writes true or false here.
		obj.autoShowReward = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoShowBread(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoShowBread");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoShowBread on a nil value");
			}
		}

		// Same boolean conversion as autoShowReward, reading slot 3.
		obj.autoShowBread = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goToBreadroomBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoGetRewardScript obj = (AutoGetRewardScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goToBreadroomBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goToBreadroomBtn on a nil value");
			}
		}

		// Final setter; like the others, it reads slot 3 and returns 0.
		obj.goToBreadroomBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowDown(IntPtr L)
	{
		// Static call with no target, so exactly two arguments are required. Slot 1 is a Lua
		// number cast to int, which drops the fraction (2.9 becomes 2). Slot 2 must hold a
		// List<RewardGoodPro> object already known to the binding layer, not a Lua table.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int rewardType = (int)LuaScriptMgr.GetNumber(L, 1);
		List<RewardGoodPro> rewards = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<RewardGoodPro>));
		AutoGetRewardScript.ShowDown(rewardType, rewards);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowBreadDown(IntPtr L)
	{
		// Static, single argument: the goods list in slot 1, converted the same way as the list in
		// ShowDown.
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<RewardGoodPro> goods = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<RewardGoodPro>));
		AutoGetRewardScript.ShowBreadDown(goods);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TurnOn(IntPtr L)
	{
		// Takes no arguments; CheckArgsCount rejects any call that passes some.
		LuaScriptMgr.CheckArgsCount(L, 0);
		AutoGetRewardScript.TurnOn();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TurnOnReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance methods count the target in the argument total, so a Lua call
		// obj:TurnOnReward() passes one value. GetUnityObjectSelf reads that target from slot 1
		// under the "AutoGetRewardScript" type name.
		AutoGetRewardScript obj = (AutoGetRewardScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoGetRewardScript");
		obj.TurnOnReward();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TurnOnBread(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same shape as TurnOnReward: only the target object in slot 1.
		AutoGetRewardScript obj = (AutoGetRewardScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoGetRewardScript");
		obj.TurnOnBread();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Three slots: the target object, then rewardType, then the list. A Lua call obj:Init(1,
		// list) fills slots 1, 2 and 3 in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		AutoGetRewardScript obj = (AutoGetRewardScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoGetRewardScript");
		int rewardType = (int)LuaScriptMgr.GetNumber(L, 2);
		List<RewardGoodPro> rewards = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RewardGoodPro>));
		obj.Init(rewardType, rewards);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBread(IntPtr L)
	{
		// Two slots: the target object in slot 1 and the goods list in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AutoGetRewardScript obj = (AutoGetRewardScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoGetRewardScript");
		List<RewardGoodPro> goods = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<RewardGoodPro>));
		obj.InitBread(goods);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts give null for any value that is not a UnityEngine.Object, so two such
		// values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This is Unity's overloaded == for UnityEngine.Object, under which a destroyed object
		// equals null; comparing a destroyed component with nil-converted input therefore yields
		// true.
		bool o = obj1 == obj2;
		// Pushes the comparison result as one Lua boolean, hence the return of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
