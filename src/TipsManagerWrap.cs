/*
 * Exposes the TipsManager component to Lua scripts under the name TipsManager. Register builds a
 * table of callable methods and a table of field accessors and passes both to
 * LuaScriptMgr.RegisterLib; after that, Lua calls arrive at the static callbacks below with the
 * Lua state L. Each callback reads its arguments from the Lua stack, with slot 1 as the
 * TipsManager instance. It converts them to .NET values, calls or assigns on the instance, and
 * returns the count of results it pushed back. Lua functions passed for callback parameters or
 * fields are wrapped in C# delegates that call back into Lua when TipsManager invokes them.
 */
using System;
using UnityEngine;
using LuaInterface;
using System.Collections;

public class TipsManagerWrap
{
	/// <summary>
	/// Created once and returned as is by GetClassType.
	/// </summary>
	private static Type classType = typeof(TipsManager);

	public static void Register(IntPtr L)
	{
		// These are the methods callable on TipsManager from Lua, keyed by the name scripts use.
		// __eq is the Lua equality metamethod, so == between two TipsManager values in Lua runs
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("InitOnTop", InitOnTop),
			new LuaMethod("ClosePop", ClosePop),
			new LuaMethod("New", _CreateTipsManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter with a Lua-visible name. Reading obj.tipsLabel in
		// a script runs get_tipsLabel, and assigning to it runs set_tipsLabel. Scripts must spell
		// these strings exactly as written here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ensureQuitBtn", get_ensureQuitBtn, set_ensureQuitBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("quitBtn", get_quitBtn, set_quitBtn),
			new LuaField("tipsLabel", get_tipsLabel, set_tipsLabel),
			new LuaField("background", get_background, set_background),
			new LuaField("buttonNameLabel", get_buttonNameLabel, set_buttonNameLabel),
			new LuaField("tittleLabel", get_tittleLabel, set_tittleLabel),
			new LuaField("tittleObj", get_tittleObj, set_tittleObj),
			new LuaField("tipsEnsure", get_tipsEnsure, set_tipsEnsure),
			new LuaField("tipsQuit", get_tipsQuit, set_tipsQuit),
			new LuaField("tipsEnsureWithParam", get_tipsEnsureWithParam, set_tipsEnsureWithParam),
		};

		// Registration must run on a Lua state before any script there touches TipsManager.
		LuaScriptMgr.RegisterLib(L, "TipsManager", typeof(TipsManager), regs, fields, typeof(HotFixBridge));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTipsManager(IntPtr L)
	{
		// This is bound to TipsManager.New, and every call raises a Lua error, so TipsManager
		// instances have to reach Lua from C# rather than be built by scripts.
		LuaDLL.luaL_error(L, "TipsManager class does not have a constructor function");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type. The return value 1 tells Lua that one result is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ensureQuitBtn(IntPtr L)
	{
		// Slot 1 holds the value being indexed, and GetLuaObject maps it back to its C# object. A
		// null result makes the cast yield null, which the check below handles.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		// The error text depends on the type of slot 1. A Lua table there is reported as an
		// unknown member, and any other type is reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensureQuitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensureQuitBtn on a nil value");
			}
		}

		// Pushes the field's current GameObject. Getters return 1 because they leave exactly one
		// value for Lua.
		LuaScriptMgr.Push(L, obj.ensureQuitBtn);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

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

		// Follows the get_ensureQuitBtn pattern; only the member named in the messages and the
		// pushed field differ.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.quitBtn);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLabel on a nil value");
			}
		}

		// Pushes the UILabel component held in tipsLabel rather than a GameObject.
		LuaScriptMgr.Push(L, obj.tipsLabel);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.background);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buttonNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buttonNameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buttonNameLabel);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tittleLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tittleLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tittleLabel on a nil value");
			}
		}

		// Pushes the UILabel field named tittleLabel, the name used on both the Lua side and the
		// C# side.
		LuaScriptMgr.Push(L, obj.tittleLabel);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tittleObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tittleObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tittleObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tittleObj);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsEnsure(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsEnsure");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsEnsure on a nil value");
			}
		}

		// Pushes the delegate object currently stored in tipsEnsure, which may be a wrapper lambda
		// built by set_tipsEnsure.
		LuaScriptMgr.Push(L, obj.tipsEnsure);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsQuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsQuit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsQuit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tipsQuit);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsEnsureWithParam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsEnsureWithParam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsEnsureWithParam on a nil value");
			}
		}

		// Pushes the Action<ArrayList> delegate, with the same null handling as the other getters.
		LuaScriptMgr.Push(L, obj.tipsEnsureWithParam);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ensureQuitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensureQuitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensureQuitBtn on a nil value");
			}
		}

		// In a Lua assignment obj.field = value, slot 1 is the object and slot 3 the new value;
		// slot 2 is not read here. GetUnityObject reads slot 3 as a GameObject, and the cast
		// matches the field's type.
		obj.ensureQuitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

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

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		obj.quitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLabel on a nil value");
			}
		}

		// Works like set_ensureQuitBtn, except slot 3 is requested and cast as a UILabel component
		// to match the field.
		obj.tipsLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background on a nil value");
			}
		}

		obj.background = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buttonNameLabel on a nil value");
			}
		}

		obj.buttonNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tittleLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tittleLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tittleLabel on a nil value");
			}
		}

		obj.tittleLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tittleObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tittleObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tittleObj on a nil value");
			}
		}

		// Stores into tittleObj, using the same slot 3 GameObject conversion as the other
		// GameObject setters.
		obj.tittleObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsEnsure(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsEnsure");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsEnsure on a nil value");
			}
		}

		// Callback fields accept two kinds of value. A Lua function gets wrapped in a delegate.
		// Anything else is taken as an existing .NET delegate through GetNetObject and cast to
		// System.Action.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 obj.tipsEnsure = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The lambda captures func and, each time TipsManager invokes tipsEnsure, calls it
			// with no arguments. Any results are ignored. The LuaFunction stays referenced for as
			// long as the delegate is kept.
			obj.tipsEnsure = () =>
			{
				func.Call();
			};
		}

		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsQuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsQuit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsQuit on a nil value");
			}
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 obj.tipsQuit = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Uses the same wrapping as tipsEnsure, applied to the quit callback.
			obj.tipsQuit = () =>
			{
				func.Call();
			};
		}

		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsEnsureWithParam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TipsManager obj = (TipsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsEnsureWithParam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsEnsureWithParam on a nil value");
			}
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // Non-function values must convert to Action<ArrayList>, matching the field type.
			 obj.tipsEnsureWithParam = (System.Action<System.Collections.ArrayList>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<System.Collections.ArrayList>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Unlike the Action wrappers, this one forwards its argument. BeginPCall records the
			// stack top, PushObject puts param0 on the stack, and PCall(top, 1) calls with that
			// single argument. EndPCall(top) then returns the stack to the recorded top. The
			// lambda uses the state L captured when this setter ran.
			obj.tipsEnsureWithParam = (System.Collections.ArrayList param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Dispatch is first on argument count, self included, then on argument types. Branches are
		// tried in order and the first match wins. With a count of 4, the order is (string,
		// string, Action), (string, Action<ArrayList>, ArrayList), (string, table, Action), then
		// (string, Action, Action).
		int count = LuaDLL.lua_gettop(L);

		// The two-argument form, self plus a message, has no type check. Slot 2 is read as a
		// string and passed to Init(string); for example, tips:Init("hi") lands here.
		if (count == 2)
		{
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Init(arg0);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(System.Action)))
		{
			// With three arguments and a callback in slot 3, a Lua function is wrapped in a
			// no-argument Action; any other value is read and cast.
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 // This uses GetLuaObject, unlike the GetNetObject call in the field setters, and
				 // the cast needs the result to be an Action or null.
				 arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();
				};
			}

			obj.Init(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(LuaTable)))
		{
			// Same count as the branch above, but with a Lua table in slot 3. GetColor turns the
			// table into a UnityEngine.Color, which selects Init(string, Color).
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(string), typeof(System.Action)))
		{
			// A message, a second string and a callback. The callback is wrapped as in the
			// three-argument form and passed to Init(string, string, Action).
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			System.Action arg2 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Action)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(System.Action<System.Collections.ArrayList>), typeof(System.Collections.ArrayList)))
		{
			// A callback that takes an ArrayList, plus the list itself in slot 4. The slot 4 value
			// is cast to ArrayList and passed alongside the callback to Init(string,
			// Action<ArrayList>, ArrayList).
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action<System.Collections.ArrayList> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Action<System.Collections.ArrayList>)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (System.Collections.ArrayList param0) =>
				{
					// Uses the same BeginPCall, PushObject, PCall, EndPCall sequence as
					// set_tipsEnsureWithParam, on the L captured from this Init call.
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			System.Collections.ArrayList arg2 = (System.Collections.ArrayList)LuaScriptMgr.GetLuaObject(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(LuaTable), typeof(System.Action)))
		{
			// A color table in slot 3 and a callback in slot 4 select Init(string, Color, Action).
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 3);
			System.Action arg2 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Action)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(System.Action), typeof(System.Action)))
		{
			// Callbacks sit in slots 3 and 4 and are converted separately, so one may be a Lua
			// function and the other a delegate.
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();
				};
			}

			System.Action arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 4);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Action)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(string), typeof(bool), typeof(System.Action)))
		{
			// Five arguments: two strings, a flag and a callback in slot 5. lua_toboolean gives
			// false only for nil and false, so a script passing 0 gets true.
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			bool arg2 = LuaDLL.lua_toboolean(L, 4);
			System.Action arg3 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 5);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg3 = (System.Action)LuaScriptMgr.GetLuaObject(L, 5);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
				arg3 = () =>
				{
					func.Call();
				};
			}

			obj.Init(arg0, arg1, arg2, arg3);
			return 0;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(TipsManager), typeof(string), typeof(System.Action), typeof(bool), typeof(string)))
		{
			// Same count as above but a different order: callback in slot 3, flag in slot 4 and
			// string in slot 5. This selects Init(string, Action, bool, string).
			TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();
				};
			}

			bool arg2 = LuaDLL.lua_toboolean(L, 4);
			string arg3 = LuaScriptMgr.GetString(L, 5);
			obj.Init(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			// No branch matched, for example six arguments, or five arguments of other types.
			LuaDLL.luaL_error(L, "invalid arguments to method: TipsManager.Init");
		}

		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitOnTop(IntPtr L)
	{
		// InitOnTop has a single signature, so it requires exactly five arguments, self included,
		// instead of dispatching on types.
		LuaScriptMgr.CheckArgsCount(L, 5);
		TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Action arg2 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 4);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // Non-function values for either callback go through GetNetObject with
			 // typeof(Action), as the field setters do, not the plain cast used by Init.
			 arg2 = (System.Action)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = () =>
			{
				func.Call();
			};
		}

		System.Action arg3 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 5);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg3 = (System.Action)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			// Slot 5 is converted independently of slot 4, so the two callbacks may be of
			// different kinds.
			arg3 = () =>
			{
				func.Call();
			};
		}

		obj.InitOnTop(arg0, arg1, arg2, arg3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClosePop(IntPtr L)
	{
		// Only self is expected, and the call is forwarded to ClosePop with no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TipsManager obj = (TipsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipsManager");
		obj.ClosePop();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both sides are converted with as, so any value that is not a UnityEngine.Object becomes
		// null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The comparison uses UnityEngine.Object's == overload, which treats a destroyed object as
		// equal to null. Two non-Unity values both become null and so compare as true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
