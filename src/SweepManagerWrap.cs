/*
 * Exposes the SweepManager type to Lua scripts. Register builds one table of callable functions
 * and one table of field accessors, then passes both to LuaScriptMgr.RegisterLib under the name
 * SweepManager. Each callback follows the Lua C function convention: it reads its arguments from
 * the Lua stack by index and returns how many results it pushed. Instance field getters and
 * setters take their target from stack index 1, and setters take the new value from index 3. The
 * three static fields skip that object lookup. Methods convert Lua arguments to .NET types and
 * wrap Lua functions into System.Action where a callback is expected.
 */
using System;
using LuaInterface;

public class SweepManagerWrap
{
	/// <summary>
	/// Must run against a Lua state before any script indexes SweepManager. The strings in both
	/// arrays are the keys Lua code uses, so renaming one changes the script-facing API even though
	/// the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries. Show and ShowWithItemPro are static and take no self argument, while
		// InidSweepResult is an instance call. __eq is a metamethod, so Lua's == on two wrapped
		// values is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("ShowWithItemPro", ShowWithItemPro),
			new LuaMethod("InidSweepResult", InidSweepResult),
			new LuaMethod("New", _CreateSweepManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter. haveVisitor, isUpStarState and IsSweepStatus
		// read and write static members of SweepManager, and every other entry targets the
		// instance held at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("sweepOneObj", get_sweepOneObj, set_sweepOneObj),
			new LuaField("sweepParent", get_sweepParent, set_sweepParent),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeMask", get_closeMask, set_closeMask),
			new LuaField("popviewScale", get_popviewScale, set_popviewScale),
			new LuaField("panelList", get_panelList, set_panelList),
			new LuaField("visitorPanel", get_visitorPanel, set_visitorPanel),
			new LuaField("haveVisitor", get_haveVisitor, set_haveVisitor),
			new LuaField("sweepAgainBtn", get_sweepAgainBtn, set_sweepAgainBtn),
			new LuaField("sweepAgainBox", get_sweepAgainBox, set_sweepAgainBox),
			new LuaField("sweepMask", get_sweepMask, set_sweepMask),
			new LuaField("sweepTimeAgainLab", get_sweepTimeAgainLab, set_sweepTimeAgainLab),
			new LuaField("sweepItemProContainer", get_sweepItemProContainer, set_sweepItemProContainer),
			new LuaField("sweepItemProSprite", get_sweepItemProSprite, set_sweepItemProSprite),
			new LuaField("sweepItemProSpriteBg", get_sweepItemProSpriteBg, set_sweepItemProSpriteBg),
			new LuaField("sweepItemProNameLab", get_sweepItemProNameLab, set_sweepItemProNameLab),
			new LuaField("sweepItemProNumLab", get_sweepItemProNumLab, set_sweepItemProNumLab),
			new LuaField("sweepItemProEffect", get_sweepItemProEffect, set_sweepItemProEffect),
			new LuaField("isUpStarState", get_isUpStarState, set_isUpStarState),
			new LuaField("mhander", get_mhander, set_mhander),
			new LuaField("closeAction", get_closeAction, set_closeAction),
			new LuaField("IsSweepStatus", get_IsSweepStatus, set_IsSweepStatus),
		};

		// Hands the name, both tables and the two Type arguments to the registration helper in one
		// call, so a member missing from the arrays above is not visible to Lua.
		LuaScriptMgr.RegisterLib(L, "SweepManager", typeof(SweepManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, which ahead-of-time compiled
	/// builds need for delegates passed into the Lua library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSweepManager(IntPtr L)
	{
		// Lua has no way to construct a SweepManager here: calling SweepManager.New raises a Lua
		// error, so scripts must work with an instance obtained from the C# side.
		LuaDLL.luaL_error(L, "SweepManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Computed once and handed out by GetClassType, so every call pushes the same Type object.
	/// </summary>
	static Type classType = typeof(SweepManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type as a single result, hence the return value of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepOneObj(IntPtr L)
	{
		// For a field read, stack index 1 holds the value being indexed. The cast throws
		// InvalidCastException if that value is some other .NET type. A null result goes to the
		// error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table at index 1 means the key simply is not a member, and anything else is
			// reported like Lua's own nil-indexing message, so the script error text points at the
			// right cause.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepOneObj");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepOneObj on a nil value");
		}

		// One value is pushed for the script, so the function returns 1. Every instance getter
		// below repeats this lookup-check-push sequence with its own field name in the messages.
		LuaScriptMgr.Push(L, obj.sweepOneObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepParent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepParent");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepParent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepParent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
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
	static int get_closeMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			else		
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popviewScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			else		
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
		}

		// popviewScale holds a TweenScale component, and it is pushed the same way as the
		// GameObject fields.
		LuaScriptMgr.Push(L, obj.popviewScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name panelList");
			else		
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
		}

		// PushArray sends the whole UIPanel array as one Lua value. It is not a copy per element,
		// and the single array counts as one result.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visitorPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name visitorPanel");
			else		
				LuaDLL.luaL_error(L, "attempt to index visitorPanel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.visitorPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveVisitor(IntPtr L)
	{
		// Static member: no object is read from index 1 and no error is raised, so reading
		// haveVisitor through an instance or through the SweepManager table gives the same value.
		LuaScriptMgr.Push(L, SweepManager.haveVisitor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepAgainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepAgainBtn");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepAgainBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepAgainBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepAgainBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepAgainBox");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepAgainBox on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepAgainBox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepMask");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepMask on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepTimeAgainLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepTimeAgainLab");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepTimeAgainLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepTimeAgainLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepItemProContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProContainer");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProContainer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepItemProContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepItemProSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProSprite");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProSprite on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepItemProSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepItemProSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProSpriteBg");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProSpriteBg on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepItemProSpriteBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepItemProNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProNameLab");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProNameLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepItemProNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepItemProNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProNumLab");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProNumLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepItemProNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepItemProEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProEffect");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProEffect on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sweepItemProEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUpStarState(IntPtr L)
	{
		// Static like haveVisitor. Every reader sees one shared isUpStarState flag, not a
		// per-instance value.
		LuaScriptMgr.Push(L, SweepManager.isUpStarState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mhander");
			else		
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
		}

		// LuaHander is pushed with PushObject, the generic object path, instead of a typed Push
		// overload.
		LuaScriptMgr.PushObject(L, obj.mhander);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeAction");
			else		
				LuaDLL.luaL_error(L, "attempt to index closeAction on a nil value");
		}

		// Pushes the stored System.Action. After set_closeAction has wrapped a Lua function, the
		// value read back is that C# delegate, not the original Lua function.
		LuaScriptMgr.Push(L, obj.closeAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSweepStatus(IntPtr L)
	{
		// Static flag with no instance check, shared by every SweepManager.
		LuaScriptMgr.Push(L, SweepManager.IsSweepStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepOneObj(IntPtr L)
	{
		// For an assignment obj.field = value, the stack holds the target at 1, the key at 2 and
		// the value at 3. That is why every setter reads index 3 and ignores index 2.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepOneObj");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepOneObj on a nil value");
		}

		// GetUnityObject reads index 3 as a GameObject before the cast. Setters return 0 because
		// an assignment gives no values back to Lua.
		obj.sweepOneObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepParent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepParent");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepParent on a nil value");
		}

		// sweepParent is typed as a UIScrollView component, so the value at index 3 is requested
		// as that type, not as a GameObject.
		obj.sweepParent = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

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
	static int set_closeMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			else		
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
		}

		obj.closeMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popviewScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			else		
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
		}

		// Same pattern, with TweenScale as the requested component type.
		obj.popviewScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name panelList");
			else		
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
		}

		// Reads the Lua value at index 3 as a UIPanel array and replaces the whole array
		// reference. Existing elements are not updated in place.
		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visitorPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name visitorPanel");
			else		
				LuaDLL.luaL_error(L, "attempt to index visitorPanel on a nil value");
		}

		obj.visitorPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveVisitor(IntPtr L)
	{
		// Static setter: it skips the instance check entirely, and GetBoolean reads the assigned
		// value from index 3.
		SweepManager.haveVisitor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepAgainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepAgainBtn");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepAgainBtn on a nil value");
		}

		obj.sweepAgainBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepAgainBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepAgainBox");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepAgainBox on a nil value");
		}

		// sweepAgainBox is a BoxCollider component, so that type is passed to the lookup and used
		// in the cast.
		obj.sweepAgainBox = (UnityEngine.BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.BoxCollider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepMask");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepMask on a nil value");
		}

		obj.sweepMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepTimeAgainLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepTimeAgainLab");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepTimeAgainLab on a nil value");
		}

		// UILabel component fields use the same lookup with their own type argument.
		obj.sweepTimeAgainLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepItemProContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProContainer");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProContainer on a nil value");
		}

		obj.sweepItemProContainer = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepItemProSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProSprite");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProSprite on a nil value");
		}

		// Both sweepItemProSprite and sweepItemProSpriteBg are UISprite components set through
		// this typed lookup.
		obj.sweepItemProSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepItemProSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProSpriteBg");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProSpriteBg on a nil value");
		}

		obj.sweepItemProSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepItemProNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProNameLab");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProNameLab on a nil value");
		}

		obj.sweepItemProNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepItemProNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProNumLab");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProNumLab on a nil value");
		}

		obj.sweepItemProNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepItemProEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sweepItemProEffect");
			else		
				LuaDLL.luaL_error(L, "attempt to index sweepItemProEffect on a nil value");
		}

		obj.sweepItemProEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isUpStarState(IntPtr L)
	{
		// Writes the shared static flag. A change made through one instance is seen by all
		// instances.
		SweepManager.isUpStarState = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mhander");
			else		
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
		}

		// LuaHander is read with GetNetObject, the path this file uses for types that are not
		// fetched as Unity objects, and then cast to LuaHander.
		obj.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepManager obj = (SweepManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeAction");
			else		
				LuaDLL.luaL_error(L, "attempt to index closeAction on a nil value");
		}

		// The type of the assigned value picks the conversion. A Lua function needs wrapping, and
		// any other value is expected to already hold a .NET delegate.
		LuaTypes funcType4 = LuaDLL.lua_type(L, 3);

		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			 // A delegate that C# previously pushed, for example one read from closeAction, comes
			 // back here as a System.Action without wrapping.
			 obj.closeAction = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// The LuaFunction reference is captured by the lambda, so it stays alive for as long
			// as closeAction holds the delegate.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.closeAction = () =>
			{
				// Each invocation of closeAction calls into Lua with no arguments and discards any
				// results the Lua function returns.
				func.Call();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSweepStatus(IntPtr L)
	{
		// Static flag, set without reading or checking index 1.
		SweepManager.IsSweepStatus = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		// Exactly three arguments are required, with no self. Scripts must call
		// SweepManager.Show(drops, pro, gate) with a dot. A colon call would push a fourth value
		// and fail this count check.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Each argument is fetched by stack position as a .NET object and cast. Index 1 is the
		// drop list, 2 the CommonGatePro and 3 the GateData.
		System.Collections.Generic.List<DropOut> arg0 = (System.Collections.Generic.List<DropOut>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<DropOut>));
		CommonGatePro arg1 = (CommonGatePro)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonGatePro));
		GateData arg2 = (GateData)LuaScriptMgr.GetNetObject(L, 3, typeof(GateData));
		// Static call, so no SweepManager instance is needed on the Lua side.
		SweepManager.Show(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWithItemPro(IntPtr L)
	{
		// Six arguments with no self: drop list, GateData, ItemPro, two numbers and a callback, in
		// that order.
		LuaScriptMgr.CheckArgsCount(L, 6);
		System.Collections.Generic.List<DropOut> arg0 = (System.Collections.Generic.List<DropOut>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<DropOut>));
		GateData arg1 = (GateData)LuaScriptMgr.GetNetObject(L, 2, typeof(GateData));
		ItemPro arg2 = (ItemPro)LuaScriptMgr.GetNetObject(L, 3, typeof(ItemPro));
		// The Lua numbers at 4 and 5 are cast to int, which drops any fraction. A script passing
		// 2.7 delivers 2.
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
		System.Action arg5 = null;
		LuaTypes funcType6 = LuaDLL.lua_type(L, 6);

		// Like set_closeAction, a Lua function at index 6 is wrapped in an Action, and any other
		// value must convert to System.Action through GetNetObject.
		if (funcType6 != LuaTypes.LUA_TFUNCTION)
		{
			arg5 = (System.Action)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Action));
		}
		else
		{
			// The Lua function is fetched here with GetLuaFunction. The closure below captures it,
			// so it lives as long as the callee keeps the delegate.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
			arg5 = () =>
			{
				func.Call();
			};
		}

		// Arguments are passed in the same order they were read from the stack.
		SweepManager.ShowWithItemPro(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InidSweepResult(IntPtr L)
	{
		// Picks the overload from the number of stack values, and self counts as one of them.
		// obj:InidSweepResult(drops, pro, gate) gives 4 values, and the six-argument form gives 7.
		int count = LuaDLL.lua_gettop(L);

		if (count == 4)
		{
			// Self is at index 1 and is read as a Unity object, so the method arguments start at
			// index 2. That is one position later than in the static Show and ShowWithItemPro.
			SweepManager obj = (SweepManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SweepManager");
			System.Collections.Generic.List<DropOut> arg0 = (System.Collections.Generic.List<DropOut>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<DropOut>));
			CommonGatePro arg1 = (CommonGatePro)LuaScriptMgr.GetNetObject(L, 3, typeof(CommonGatePro));
			GateData arg2 = (GateData)LuaScriptMgr.GetNetObject(L, 4, typeof(GateData));
			// Dispatches to the three-argument instance overload: drop list, CommonGatePro and
			// GateData.
			obj.InidSweepResult(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 7)
		{
			SweepManager obj = (SweepManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SweepManager");
			System.Collections.Generic.List<DropOut> arg0 = (System.Collections.Generic.List<DropOut>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<DropOut>));
			// In this overload the second argument is a GateData, not a CommonGatePro, so argument
			// order differs from the 4-count branch even though both start with the drop list.
			GateData arg1 = (GateData)LuaScriptMgr.GetNetObject(L, 3, typeof(GateData));
			ItemPro arg2 = (ItemPro)LuaScriptMgr.GetNetObject(L, 4, typeof(ItemPro));
			// The numbers at 5 and 6 lose any fractional part through the int cast, the same way
			// as in ShowWithItemPro.
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
			System.Action arg5 = null;
			LuaTypes funcType7 = LuaDLL.lua_type(L, 7);

			// Callback conversion is the same as in ShowWithItemPro, shifted to index 7 because
			// self occupies index 1.
			if (funcType7 != LuaTypes.LUA_TFUNCTION)
			{
				arg5 = (System.Action)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Action));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 7);
				arg5 = () =>
				{
					func.Call();
				};
			}

			obj.InidSweepResult(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		else
		{
			// Any other count raises a Lua error naming the method. For example, a call with one
			// extra argument gives 5 or 8 values and matches neither branch.
			LuaDLL.luaL_error(L, "invalid arguments to method: SweepManager.InidSweepResult");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// The metamethod receives exactly the two operands of ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator, which also treats a destroyed object
		// as equal to null, so the result can differ from plain reference equality.
		bool o = arg0 == arg1;
		// Pushes the boolean as the single result of the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
