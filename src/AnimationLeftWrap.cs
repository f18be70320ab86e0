/*
 * Exposes AnimationLeft to Lua scripts. Register hands LuaScriptMgr three callable entries and six
 * field accessor pairs under the name "AnimationLeft". Each callback takes the raw Lua state
 * pointer, reads its arguments from the Lua stack, and returns how many results it pushed. Field
 * getters and setters share one pattern. They fetch the instance from stack slot 1, and when none
 * is found they raise a Lua error whose message depends on that slot's Lua type. Otherwise they
 * copy the field to or from the stack.
 */
using LuaInterface;

public class AnimationLeftWrap
{
	public AnimationLeftWrap()
	{
	}
	/// <summary>
	/// Set once when the wrapper type is initialized; GetClassType pushes this cached Type object
	/// as it is.
	/// </summary>
	private static System.Type classType = typeof(AnimationLeft);
	public static void Register(System.IntPtr L)
	{
		// "__eq" is Lua's equality metamethod name, so the == operator on two values carrying this
		// metatable is routed to Lua_Eq rather than Lua's default identity comparison.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("New", _CreateAnimationLeft),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter callbacks. Exposing
		// another AnimationLeft field means adding a pair here and writing both callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("onclick", get_onclick, set_onclick),
			new LuaField("floorPro", get_floorPro, set_floorPro),
			new LuaField("floorWrap", get_floorWrap, set_floorWrap),
			new LuaField("scrollView", get_scrollView, set_scrollView),
			new LuaField("mMailDataTmp", get_mMailDataTmp, set_mMailDataTmp),
			new LuaField("mMailList", get_mMailList, set_mMailList),
		};

		// The regs and fields arrays are registered together in one call, with HotFixBridge's type
		// passed as the last argument beside the class's own type.
		LuaScriptMgr.RegisterLib(L, "AnimationLeft", typeof(AnimationLeft), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAnimationLeft(System.IntPtr L)
	{
		// Scripts cannot create instances through New; calling it raises a Lua error with this
		// message.
		LuaDLL.luaL_error(L, "AnimationLeft class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onclick(System.IntPtr L)
	{
		// Slot 1 holds the receiver. The explicit cast throws InvalidCastException if the slot
		// maps to an object of another type. A missing object gives null and takes the error
		// branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a Lua-side value that lacks this member, so the message
			// names the member. Anything else, such as nil, is reported as indexing a nil value.
			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name onclick");
			else
				LuaDLL.luaL_error(L, "attempt to index onclick on a nil value");
		}

		// The typed Push overload is chosen by the field's static type, which is GameObject here.
		LuaScriptMgr.Push(L, obj.onclick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_floorPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name floorPro");
			else
				LuaDLL.luaL_error(L, "attempt to index floorPro on a nil value");
		}

		LuaScriptMgr.Push(L, obj.floorPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_floorWrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name floorWrap");
			else
				LuaDLL.luaL_error(L, "attempt to index floorWrap on a nil value");
		}

		LuaScriptMgr.Push(L, obj.floorWrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		LuaScriptMgr.Push(L, obj.scrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailDataTmp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMailDataTmp");
			else
				LuaDLL.luaL_error(L, "attempt to index mMailDataTmp on a nil value");
		}

		// The List fields are pushed with PushObject, while the other four getters use the typed
		// Push overloads.
		LuaScriptMgr.PushObject(L, obj.mMailDataTmp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMailList");
			else
				LuaDLL.luaL_error(L, "attempt to index mMailList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mMailList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onclick(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name onclick");
			else
				LuaDLL.luaL_error(L, "attempt to index onclick on a nil value");
		}

		// The new value is read from slot 3, and slot 2 is never read. GetUnityObject receives
		// GameObject as the expected type, and its result is cast to the field's type.
		obj.onclick = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_floorPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name floorPro");
			else
				LuaDLL.luaL_error(L, "attempt to index floorPro on a nil value");
		}

		obj.floorPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_floorWrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name floorWrap");
			else
				LuaDLL.luaL_error(L, "attempt to index floorWrap on a nil value");
		}

		// This follows the same pattern as set_onclick, with UIWrapContent as the expected type.
		obj.floorWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailDataTmp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMailDataTmp");
			else
				LuaDLL.luaL_error(L, "attempt to index mMailDataTmp on a nil value");
		}

		// List fields go through GetNetObject rather than GetUnityObject because a
		// List<GameObject> is a plain .NET object, not a UnityEngine.Object.
		obj.mMailDataTmp = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationLeft obj = (AnimationLeft)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMailList");
			else
				LuaDLL.luaL_error(L, "attempt to index mMailList on a nil value");
		}

		obj.mMailList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Exactly two operands are required before either one is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any operand that is not a UnityEngine.Object into null, and == here
		// uses UnityEngine.Object's overloaded equality. For example, comparing a live Unity
		// object with nil yields false, while comparing two non-Unity values yields true because
		// both become null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		// One boolean is pushed, which matches the return count of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
