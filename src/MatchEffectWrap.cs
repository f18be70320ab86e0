/*
 * Exposes the MatchEffect type to Lua under the name "MatchEffect", with two methods, an equality
 * metamethod and four fields holding Unity components and a GameObject. Unlike the Mark
 * registration, it gives Lua no way to construct an instance, so scripts can only work with
 * MatchEffect objects handed to them from C#. Getters and setters share one pattern: read the
 * receiver at index 1, raise a Lua error if it is missing, then push the field or store the value
 * found at index 3. Values cross the boundary through the Unity object helpers GetUnityObject and
 * GetUnityObjectSelf, not the plain .NET object ones.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MatchEffectWrap
{
	public MatchEffectWrap()
	{
	}

	/// <summary>
	/// GetClassType pushes this, so Lua can obtain the System.Type of MatchEffect.
	/// </summary>
	private static Type classType = typeof(MatchEffect);

	public static void Register(IntPtr L)
	{
		// __eq is installed as the Lua equality metamethod, so Lua's == on MatchEffect values is
		// routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CloseCloud", new LuaCSFunction(MatchEffectWrap.CloseCloud)),
			new LuaMethod("OpenCloud", new LuaCSFunction(MatchEffectWrap.OpenCloud)),
			new LuaMethod("New", new LuaCSFunction(MatchEffectWrap._CreateMatchEffect)),
			new LuaMethod("GetClassType", new LuaCSFunction(MatchEffectWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(MatchEffectWrap.Lua_Eq))
		};
		LuaField[] fs = new LuaField[]
		{
			new LuaField("cloud", new LuaCSFunction(MatchEffectWrap.get_cloud), new LuaCSFunction(MatchEffectWrap.set_cloud)),
			new LuaField("searchSpr", new LuaCSFunction(MatchEffectWrap.get_searchSpr), new LuaCSFunction(MatchEffectWrap.set_searchSpr)),
			new LuaField("searchLab", new LuaCSFunction(MatchEffectWrap.get_searchLab), new LuaCSFunction(MatchEffectWrap.set_searchLab)),
			new LuaField("open", new LuaCSFunction(MatchEffectWrap.get_open), new LuaCSFunction(MatchEffectWrap.set_open))
		};
		// HotFixBridge is given as the final, base type argument, where the Mark registration
		// passes object.
		LuaScriptMgr.RegisterLib(L, "MatchEffect", typeof(MatchEffect), regs, fs, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMatchEffect(IntPtr L)
	{
		// This always raises, so MatchEffect.New() from Lua fails whatever arguments are passed;
		// the return only satisfies the callback signature.
		LuaDLL.luaL_error(L, "MatchEffect class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cloud(IntPtr L)
	{
		// A null receiver makes the type check choose the error text: a Lua table means the member
		// name was not found on it, and anything else is treated as indexing nil.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cloud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cloud on a nil value");
			}
		}
		// Push<T> uses the field's declared type, and the matching setter reads the same type back
		// with GetUnityObject.
		LuaScriptMgr.Push<UIPlayTween>(L, matchEffect.cloud);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_searchSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name searchSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index searchSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<TweenAlpha>(L, matchEffect.searchSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_searchLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name searchLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index searchLab on a nil value");
			}
		}
		LuaScriptMgr.Push<TweenAlpha>(L, matchEffect.searchLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_open(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name open");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index open on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, matchEffect.open);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cloud(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cloud");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cloud on a nil value");
			}
		}
		// The assigned value is at index 3, after the receiver and the member name. It is fetched
		// as a UIPlayTween and cast back to that type.
		matchEffect.cloud = (UIPlayTween)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPlayTween));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_searchSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name searchSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index searchSpr on a nil value");
			}
		}
		matchEffect.searchSpr = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_searchLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name searchLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index searchLab on a nil value");
			}
		}
		matchEffect.searchLab = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_open(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MatchEffect matchEffect = (MatchEffect)obj;
		if (matchEffect == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name open");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index open on a nil value");
			}
		}
		// The same index-3 rule applies here, with the value fetched as a GameObject.
		matchEffect.open = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseCloud(IntPtr L)
	{
		// Only the receiver is allowed, so mf:CloseCloud() with any extra argument fails the count
		// check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MatchEffect obj = (MatchEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MatchEffect");
		obj.CloseCloud();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenCloud(IntPtr L)
	{
		// Two stack slots are expected: the receiver and the GameObject handed to OpenCloud, as in
		// mf:OpenCloud(go).
		LuaScriptMgr.CheckArgsCount(L, 2);
		MatchEffect obj = (MatchEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MatchEffect");
		// Index 2 is the first real argument after self.
		GameObject arg0 = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		obj.OpenCloud(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are taken as UnityEngine.Object with as, so anything that is not one
		// becomes null, and two such values compare equal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded == for UnityEngine.Object, under which a destroyed object
		// also compares equal to null. A destroyed MatchEffect therefore equals another operand
		// that resolves to null.
		bool b = obj == obj2;
		// The boolean is pushed as the single result.
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
