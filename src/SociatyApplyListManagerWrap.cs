/*
 * Exposes SociatyApplyListManager to Lua scripts through LuaScriptMgr. Register builds a method
 * table and a field table of getter and setter callbacks, then passes both to RegisterLib under
 * the name SociatyApplyListManager. Every field callback takes the instance from Lua stack slot 1.
 * Getters push the member's value, and setters assign a value read from slot 3. Lua cannot
 * construct the type, Init forwards to the instance, and __eq compares two arguments as Unity
 * objects.
 */
using System;
using LuaInterface;

public class SociatyApplyListManagerWrap
{
	/// <summary>
	/// Cached once, so GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(SociatyApplyListManager);

	public static void Register(IntPtr L)
	{
		// The strings are the keys Lua code uses; "__eq" is the equality metamethod, and "New" is
		// bound to a callback that only raises an error.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSociatyApplyListManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua key with its getter and setter; the getter and setter must touch
		// the C# member of the same name.
		LuaField[] field = new LuaField[]
		{
			new LuaField("allSelectedBtn", get_allSelectedBtn, set_allSelectedBtn),
			new LuaField("agreeBtn", get_agreeBtn, set_agreeBtn),
			new LuaField("refuseBtn", get_refuseBtn, set_refuseBtn),
			new LuaField("applyCloseBtn", get_applyCloseBtn, set_applyCloseBtn),
			new LuaField("applyGridList", get_applyGridList, set_applyGridList),
			new LuaField("scrollList", get_scrollList, set_scrollList),
			new LuaField("blackMask", get_blackMask, set_blackMask),
		};

		// The type is registered under the name "SociatyApplyListManager", with
		// typeof(HotFixBridge) passed as the last argument.
		LuaScriptMgr.RegisterLib(L, "SociatyApplyListManager", typeof(SociatyApplyListManager), reg, field, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyApplyListManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "SociatyApplyListManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The return value is the count of results pushed, here the one Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allSelectedBtn(IntPtr L)
	{
		// Slot 1 holds the receiver; GetLuaObject maps it back to the C# object, and the cast
		// yields null if nothing maps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		// On null, a table receiver gets "unknown member name" and any other receiver gets the
		// nil-index message; the error aborts the call, so the dereference below never runs with
		// null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allSelectedBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allSelectedBtn on a nil value");
		}

		// Pushes the current GameObject reference; returning 1 tells Lua one value was produced.
		LuaScriptMgr.Push(L, obj.allSelectedBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_agreeBtn(IntPtr L)
	{
		// Same receiver lookup and null handling as get_allSelectedBtn, for agreeBtn.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.agreeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_refuseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name refuseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index refuseBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.refuseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyCloseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index applyCloseBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.applyCloseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyGridList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyGridList");
			else
				LuaDLL.luaL_error(L, "attempt to index applyGridList on a nil value");
		}

		LuaScriptMgr.Push(L, obj.applyGridList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollList(IntPtr L)
	{
		// scrollList follows the same pattern but holds a CommonScrollList rather than a
		// GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
		}

		LuaScriptMgr.Push(L, obj.scrollList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			else
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
		}

		LuaScriptMgr.Push(L, obj.blackMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allSelectedBtn(IntPtr L)
	{
		// Setters use the same receiver check as the getters; the new value is read from slot 3
		// and slot 2 is not read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allSelectedBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index allSelectedBtn on a nil value");
		}

		// GetUnityObject reads slot 3 as a GameObject before the cast; setters push nothing and
		// return 0.
		obj.allSelectedBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_agreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
		}

		// Same slot-3 assignment as set_allSelectedBtn, for agreeBtn.
		obj.agreeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_refuseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name refuseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index refuseBtn on a nil value");
		}

		obj.refuseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyCloseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index applyCloseBtn on a nil value");
		}

		obj.applyCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyGridList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name applyGridList");
			else
				LuaDLL.luaL_error(L, "attempt to index applyGridList on a nil value");
		}

		obj.applyGridList = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
		}

		// Unlike the other setters, the expected type here is CommonScrollList, matching the
		// field's type.
		obj.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyListManager obj = (SociatyApplyListManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			else
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
		}

		// The last setter keeps the same shape; a new field would need a getter, a setter and a
		// LuaField entry.
		obj.blackMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one argument is required, the receiver, as in a Lua colon call obj:Init().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 as the SociatyApplyListManager instance and passes
		// the type name as a string.
		SociatyApplyListManager obj = (SociatyApplyListManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyApplyListManager");
		// Forwards to the instance's Init; the Lua call gets no return values.
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq always receives two operands, so the count is checked as 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts give null for any argument that is not a UnityEngine.Object, so two
		// non-Unity values both become null and compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null; comparing
		// one with a nil argument yields true.
		bool o = arg0 == arg1;
		// Pushes the boolean as the single result of the metamethod.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
