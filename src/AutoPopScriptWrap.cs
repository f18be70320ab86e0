/*
 * Binds AutoPopScript to Lua: Register builds a method table and a table of getter/setter pairs
 * and hands both to LuaScriptMgr.RegisterLib under the name AutoPopScript. Instance-member
 * accessors take the target object from stack slot 1, and setters take the new value from slot 3.
 * objName and Instance are static, so their accessors ignore slot 1. StartToPop and OnReceive
 * forward to the component passed as self. New always raises an error, so Lua has to get instances
 * from C#, for example through Instance.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AutoPopScriptWrap
{
	static Type classType = typeof(AutoPopScript);

	public static void Register(IntPtr L)
	{
		// These names are the Lua-side keys; the __eq entry carries Lua's equality metamethod name
		// and is bound to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("StartToPop", StartToPop),
			new LuaMethod("OnReceive", OnReceive),
			new LuaMethod("New", _CreateAutoPopScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter, which leaves one value on the stack, with a setter, which
		// leaves none.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("currentPop", get_currentPop, set_currentPop),
			new LuaField("objName", get_objName, set_objName),
			new LuaField("texture", get_texture, set_texture),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("pop", get_pop, set_pop),
			new LuaField("gotoBtn", get_gotoBtn, set_gotoBtn),
			new LuaField("tipBtn", get_tipBtn, set_tipBtn),
			new LuaField("mask", get_mask, set_mask),
			new LuaField("tweenScale", get_tweenScale, set_tweenScale),
			new LuaField("mToggle", get_mToggle, set_mToggle),
			new LuaField("Instance", get_Instance, set_Instance),
		};

		LuaScriptMgr.RegisterLib(L, "AutoPopScript", typeof(AutoPopScript), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAutoPopScript(IntPtr L)
	{
		// Lua code that calls AutoPopScript.New gets this error instead of an object.
		LuaDLL.luaL_error(L, "AutoPopScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the cached Type, is left on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentPop(IntPtr L)
	{
		// The cast throws InvalidCastException if slot 1 resolves to a non-null object of another
		// type; null passes through to the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		// Null means slot 1 isn't a live AutoPopScript: a plain Lua table is reported as having no
		// such member, anything else as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currentPop");
			else
				LuaDLL.luaL_error(L, "attempt to index currentPop on a nil value");
		}

		// currentPop goes out through PushObject rather than Push, matching set_currentPop, which
		// reads it back as a plain .NET object through GetNetObject.
		LuaScriptMgr.PushObject(L, obj.currentPop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objName(IntPtr L)
	{
		// objName is static, so there is no self check and slot 1 is ignored.
		LuaScriptMgr.Push(L, AutoPopScript.objName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		// Same null-self handling as get_currentPop; only the member name in the messages differs,
		// and the same holds for every instance getter and setter below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name texture");
			else
				LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
		}

		LuaScriptMgr.Push(L, obj.texture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pop");
			else
				LuaDLL.luaL_error(L, "attempt to index pop on a nil value");
		}

		LuaScriptMgr.Push(L, obj.pop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gotoBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gotoBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index gotoBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.gotoBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tipBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index tipBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tipBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mask");
			else
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenScale");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenScale on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tweenScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mToggle");
			else
				LuaDLL.luaL_error(L, "attempt to index mToggle on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mToggle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Pushes the current value of the static Instance; no self argument is needed.
		LuaScriptMgr.Push(L, AutoPopScript.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentPop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currentPop");
			else
				LuaDLL.luaL_error(L, "attempt to index currentPop on a nil value");
		}

		// The new value sits in slot 3; it is fetched as a .NET object and then cast to
		// PopPanelPro, so an object of another type fails the cast.
		obj.currentPop = (PopPanelPro)LuaScriptMgr.GetNetObject(L, 3, typeof(PopPanelPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_objName(IntPtr L)
	{
		// Writes the static field straight from slot 3 as a string; no instance is involved.
		AutoPopScript.objName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name texture");
			else
				LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
		}

		// Unity-typed members are fetched with GetUnityObject and the expected type, then cast.
		// closeBtn, pop, gotoBtn, tipBtn, mask, tweenScale and mToggle follow the same pattern.
		obj.texture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pop");
			else
				LuaDLL.luaL_error(L, "attempt to index pop on a nil value");
		}

		obj.pop = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gotoBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gotoBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index gotoBtn on a nil value");
		}

		obj.gotoBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tipBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index tipBtn on a nil value");
		}

		obj.tipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mask");
			else
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
		}

		obj.mask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenScale");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenScale on a nil value");
		}

		obj.tweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoPopScript obj = (AutoPopScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mToggle");
			else
				LuaDLL.luaL_error(L, "attempt to index mToggle on a nil value");
		}

		obj.mToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// This is the same static field that get_Instance reads, so every later reader of
		// AutoPopScript.Instance, in C# or Lua, sees the value assigned here.
		AutoPopScript.Instance = (AutoPopScript)LuaScriptMgr.GetUnityObject(L, 3, typeof(AutoPopScript));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartToPop(IntPtr L)
	{
		// The count includes self, so StartToPop takes no further arguments from Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is the receiver, which is what a Lua colon-syntax call such as obj:StartToPop()
		// passes first.
		AutoPopScript obj = (AutoPopScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoPopScript");
		obj.StartToPop();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReceive(IntPtr L)
	{
		// Two slots: self plus one Opcodes value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AutoPopScript obj = (AutoPopScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoPopScript");
		// The argument is fetched as a .NET object and unboxed to Opcodes before being passed to
		// the component.
		Opcodes arg0 = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
		obj.OnReceive(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Same comparison as in AutoPopOndestroyWrap: non-Unity arguments become null, and
		// destroyed objects equal null under Unity's ==.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
