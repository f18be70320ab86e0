/*
 * Exposes the Unity component ExchangeGetIcon to Lua scripts. Register builds a method table and a
 * field table and hands both to LuaScriptMgr.RegisterLib under the Lua name "ExchangeGetIcon".
 * Each field getter and setter reads the target object from Lua stack slot 1. If that slot does
 * not resolve to an object, the accessor raises a Lua error; otherwise a getter pushes the field
 * and a setter stores the value taken from slot 3. InitHero turns four Lua arguments into C#
 * values, wrapping a Lua function as a delegate when needed. Lua_Eq gives Lua's == the semantics
 * of UnityEngine.Object equality.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no per-instance state; every member is static and works only through the Lua state pointer
/// passed in.
/// </summary>
public class ExchangeGetIconWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call without repeating
	/// typeof.
	/// </summary>
	private static Type classType = typeof(ExchangeGetIcon);

	/// <summary>
	/// Must run against a given Lua state before scripts in that state can touch ExchangeGetIcon.
	/// Nothing here guards against registering twice.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string is the name Lua code sees. "New" is bound to a function that only raises an
		// error, and "__eq" is the equality metamethod, so a Lua a == b on two wrapped objects
		// routes to Lua_Eq.
		var methods = new LuaMethod[]
		{			
			new LuaMethod("InitHero", InitHero),
			new LuaMethod("New", _CreateExchangeGetIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter. The name here
		// should match the name inside that accessor's error messages, or the errors will point at
		// the wrong member.
		var fields = new LuaField[]
		{		
			new LuaField("xingxingContainer", get_xingxingContainer, set_xingxingContainer),
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("heroTex", get_heroTex, set_heroTex),
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("captainSpr", get_captainSpr, set_captainSpr),
			new LuaField("kuangSpr", get_kuangSpr, set_kuangSpr),
			new LuaField("heroTypeSpr", get_heroTypeSpr, set_heroTypeSpr),
			new LuaField("heroTypeKSpr", get_heroTypeKSpr, set_heroTypeKSpr),
			new LuaField("abcsSpr", get_abcsSpr, set_abcsSpr),
			new LuaField("heroStatus", get_heroStatus, set_heroStatus),
			new LuaField("onclickTipLab", get_onclickTipLab, set_onclickTipLab),
			new LuaField("chooseMark", get_chooseMark, set_chooseMark),
		};

		// Passes the Lua name, the wrapped C# type, both tables and typeof(HotFixBridge). How
		// these are combined into the Lua-side library is decided inside RegisterLib.
		LuaScriptMgr.RegisterLib(L, "ExchangeGetIcon", typeof(ExchangeGetIcon), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a C
	/// function pointer under ahead-of-time compilation. Every callback in this class carries it
	/// for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateExchangeGetIcon(IntPtr L)
	{
		// luaL_error raises a Lua error, so any Lua call to ExchangeGetIcon.New fails with this
		// message. The return 0 only satisfies the C# signature.
		LuaDLL.luaL_error(L, "ExchangeGetIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The return value of each callback is the count of values left on the Lua stack for the
		// caller; 1 here means the pushed Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xingxingContainer(IntPtr L)
	{
		// Slot 1 is the object being indexed. GetLuaObject maps that Lua value back to its C#
		// object, and the cast below assumes it is an ExchangeGetIcon.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		// A null object gets one of two messages, chosen by the raw Lua type in slot 1.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// For example, indexing a plain Lua table as t.xingxingContainer reports "unknown
			// member name", while indexing a nil variable reports "attempt to index ... on a nil
			// value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xingxingContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xingxingContainer on a nil value");
			}
		}

		// xingxingContainer is an array, so it goes through PushArray rather than Push. Every
		// other getter in this class pushes a single object.
		LuaScriptMgr.PushArray(L, obj.xingxingContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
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

		// Same null-check shape as get_xingxingContainer. Only the field name in the messages and
		// the pushed field differ, and the remaining getters repeat this pattern.
		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_captainSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.captainSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTypeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroTypeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTypeKSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeKSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeKSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroTypeKSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_abcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.abcsSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroStatus on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onclickTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickTipLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onclickTipLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chooseMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chooseMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chooseMark on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.chooseMark);
		return 1;
	}

	/// <summary>
	/// Setters share the getters' null check on slot 1, then read the value to assign from slot 3.
	/// Slot 2 is never read here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xingxingContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xingxingContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xingxingContainer on a nil value");
			}
		}

		// GetArrayObject<UISprite> converts the Lua value in slot 3 into a UISprite array, which
		// replaces the whole field instead of editing the existing array's elements.
		obj.xingxingContainer = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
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

		// GetUnityObject is given the expected type, and the result is cast to the field's
		// declared type. The other single-object setters follow this form with UILabel, UITexture,
		// UISprite or GameObject.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
		}

		obj.heroTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_captainSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}

		obj.captainSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		obj.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTypeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeSpr on a nil value");
			}
		}

		obj.heroTypeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTypeKSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeKSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeKSpr on a nil value");
			}
		}

		obj.heroTypeKSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_abcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}

		obj.abcsSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroStatus on a nil value");
			}
		}

		obj.heroStatus = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onclickTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickTipLab on a nil value");
			}
		}

		obj.onclickTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chooseMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeGetIcon obj = (ExchangeGetIcon)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chooseMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chooseMark on a nil value");
			}
		}

		// chooseMark is the one field typed as a whole GameObject rather than a UI component, so
		// Lua must assign a GameObject here.
		obj.chooseMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		// Five slots: the ExchangeGetIcon instance in slot 1 followed by the four arguments of
		// ExchangeGetIcon.InitHero.
		LuaScriptMgr.CheckArgsCount(L, 5);
		// GetUnityObjectSelf resolves slot 1 as the receiver and is given the type name for its
		// own error reporting.
		ExchangeGetIcon obj = (ExchangeGetIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ExchangeGetIcon");
		System.Action<HeroData> arg0 = null;
		// The callback in slot 2 may arrive either as a Lua function or as an already-built .NET
		// delegate. The Lua type decides which conversion runs.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // Non-function values are fetched as a .NET object and cast straight to
			 // Action<HeroData>.
			 arg0 = (System.Action<HeroData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<HeroData>));
		}
		else
		{
			// A Lua function is wrapped in a C# closure so the C# side can invoke it like any
			// other Action<HeroData>.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// BeginPCall records the stack top. The HeroData is pushed as the single argument,
				// PCall(top, 1) runs the function with that one argument, and EndPCall restores
				// the stack to the recorded top. The closure keeps using the L captured at
				// InitHero time whenever the delegate fires later.
				int top = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
			};
		}

		// The (int) cast drops any fractional part, so a Lua value of 3.9 arrives as 3 and -2.5 as
		// -2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// Slot 5 must convert to the Unity component ExchengSoulMan; GetUnityObject does the
		// lookup and the cast fixes the type.
		ExchengSoulMan arg3 = (ExchengSoulMan)LuaScriptMgr.GetUnityObject(L, 5, typeof(ExchengSoulMan));
		// Slots 2 through 5 map in order onto the four parameters, so reordering the reads above
		// would misassign arguments.
		obj.InitHero(arg0, arg1, arg2, arg3);
		// Returning 0 tells Lua the call produced no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
        // The __eq metamethod always receives exactly two operands.
        LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversion yields null for anything that is not a UnityEngine.Object instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == treats a destroyed object as equal to null. Two non-Unity
		// operands both become null through as, so they compare equal; for example, comparing two
		// unrelated non-Unity values yields true.
		bool o = obj1 == obj2;
		// The bool result is pushed back to Lua, and returning 1 reports that single value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
