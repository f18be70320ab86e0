/*
 * Exposes UIAudioControl to Lua through LuaScriptMgr. Register builds the table of static method
 * callbacks and two property accessors, then registers them under the name "UIAudioControl"
 * together with HotFixBridge, so it must run before Lua code uses these names. Each callback reads
 * its arguments from the Lua stack L, calls the matching UIAudioControl member, pushes any result
 * and returns how many values it pushed. The property accessors take the instance from stack index
 * 1.
 */
using UnityEngine;
using System;
using LuaInterface;

public class UIAudioControlWrap {
	public UIAudioControlWrap() {
	}

	private static Type classType = typeof(UIAudioControl);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("PlayAudio", PlayAudio),
			new LuaMethod("PlayAudioCallBackAudioClip", PlayAudioCallBackAudioClip),
			new LuaMethod("PlayHeroSpeek", PlayHeroSpeek),
			new LuaMethod("PlaySingleAudio", PlaySingleAudio),
			new LuaMethod("New", _CreateUIAudioControl),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("UseSpecialAudio", get_UseSpecialAudio, set_UseSpecialAudio),
			new LuaField("clickAudio", get_clickAudio, set_clickAudio),
		};

		LuaScriptMgr.RegisterLib(L, "UIAudioControl", typeof(UIAudioControl), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Lua "New" is mapped here, so any attempt to construct UIAudioControl from Lua raises a Lua
	/// error instead of creating an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUIAudioControl(IntPtr L) {
		LuaDLL.luaL_error(L, "UIAudioControl class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UseSpecialAudio(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIAudioControl obj = (UIAudioControl)o;

		// A missing instance gets one of two error messages: a Lua table at index 1 reports an
		// unknown member, and any other value reports indexing a nil value.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name UseSpecialAudio");
			} else {
				LuaDLL.luaL_error(L, "attempt to index UseSpecialAudio on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.UseSpecialAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clickAudio(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIAudioControl obj = (UIAudioControl)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name clickAudio");
			} else {
				LuaDLL.luaL_error(L, "attempt to index clickAudio on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.clickAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UseSpecialAudio(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIAudioControl obj = (UIAudioControl)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name UseSpecialAudio");
			} else {
				LuaDLL.luaL_error(L, "attempt to index UseSpecialAudio on a nil value");
			}
		}

		// The new value is read from index 3 because a Lua assignment passes the object, the key
		// and then the value.
		obj.UseSpecialAudio = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clickAudio(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIAudioControl obj = (UIAudioControl)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name clickAudio");
			} else {
				LuaDLL.luaL_error(L, "attempt to index clickAudio on a nil value");
			}
		}

		// The value must be an AudioClipEnum object that GetNetObject can read from the Lua stack.
		obj.clickAudio = (AudioClipEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(AudioClipEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAudio(IntPtr L) {
		// The overload is chosen by the argument's Lua type, and only one argument is accepted.
		int count = LuaDLL.lua_gettop(L);

		// The int overload is tested first, so a plain Lua number such as PlayAudio(3) calls
		// UIAudioControl.PlayAudio(3). An AudioClipEnum value falls to the second branch, and any
		// other count or type raises an error.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32))) {
			int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
			UIAudioControl.PlayAudio(arg0);
			return 0;
		} else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(AudioClipEnum))) {
			AudioClipEnum arg0 = (AudioClipEnum)LuaScriptMgr.GetLuaObject(L, 1);
			UIAudioControl.PlayAudio(arg0);
			return 0;
		} else {
			LuaDLL.luaL_error(L, "invalid arguments to method: UIAudioControl.PlayAudio");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAudioCallBackAudioClip(IntPtr L) {
		// Exactly one argument is required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioClipEnum arg0 = (AudioClipEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(AudioClipEnum));
		AudioClip o = UIAudioControl.PlayAudioCallBackAudioClip(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayHeroSpeek(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast truncates the Lua number toward zero, so 2.7 becomes hero id 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		bool o = UIAudioControl.PlayHeroSpeek(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySingleAudio(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		UIAudioControl.PlaySingleAudio(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The operands are compared as UnityEngine.Object, so Unity's overloaded == applies. Any
		// operand that is not a UnityEngine.Object becomes null through the as cast, which makes
		// two such operands compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
