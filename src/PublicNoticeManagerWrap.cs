/*
 * Lets Lua scripts use PublicNoticeManager objects. Register passes a method table and a field
 * table to LuaScriptMgr.RegisterLib under the Lua name PublicNoticeManager. Each callback reads
 * its arguments from the Lua stack at L, calls the C# member and returns how many values it pushed
 * back. Lua cannot create instances, so scripts only work with managers that reach them some other
 * way.
 */
using System;
using LuaInterface;

public class PublicNoticeManagerWrap
{
	public PublicNoticeManagerWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType can push the Type without looking it up again.
	/// </summary>
	private static Type classType = typeof(PublicNoticeManager);

	/// <summary>
	/// Must run on a Lua state before any script uses PublicNoticeManager. The names in both tables
	/// are the keys Lua code uses, and registering __eq makes Lua's == operator call Lua_Eq.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{ 
			new LuaMethod("AddNotice", AddNotice), 
			new LuaMethod("Notice", Notice), 
			new LuaMethod("New", _CreatePublicNoticeManager), 
			new LuaMethod("GetClassType", GetClassType), 
			new LuaMethod("__eq", Lua_Eq), 
		};

		LuaField[] field = new LuaField[]
		{ 
			new LuaField("bgTween", get_bgTween, set_bgTween), 
			new LuaField("noticeLabel", get_noticeLabel, set_noticeLabel), 
			new LuaField("maskPanel", get_maskPanel, set_maskPanel), 
		};

		LuaScriptMgr.RegisterLib(L, "PublicNoticeManager", typeof(PublicNoticeManager), reg, field, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to New. It always raises a Lua error, so scripts cannot construct a manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePublicNoticeManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "PublicNoticeManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for bgTween. The receiver is at stack index 1. When it does not resolve to a
	/// PublicNoticeManager, the error text separates a table lacking this member from a nil
	/// receiver. Every accessor below uses the same check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bgTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PublicNoticeManager obj = (PublicNoticeManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgTween on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenScale>(L, obj.bgTween);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noticeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PublicNoticeManager obj = (PublicNoticeManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.noticeLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PublicNoticeManager obj = (PublicNoticeManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskPanel on a nil value");
			}
		}

		LuaScriptMgr.Push<UIPanel>(L, obj.maskPanel);
		return 1;
	}

	/// <summary>
	/// Setter. The value is read from index 3 because a Lua field assignment passes the object,
	/// then the field name, then the new value. GetUnityObject is given TweenScale as the expected
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bgTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PublicNoticeManager obj = (PublicNoticeManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgTween on a nil value");
			}
		}

		obj.bgTween = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noticeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PublicNoticeManager obj = (PublicNoticeManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeLabel on a nil value");
			}
		}

		obj.noticeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PublicNoticeManager obj = (PublicNoticeManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskPanel on a nil value");
			}
		}

		obj.maskPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// AddNotice is static in C#, so Lua calls it as PublicNoticeManager.AddNotice() with no
	/// arguments. CheckArgsCount rejects any other argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		PublicNoticeManager.AddNotice();
		return 0;
	}

	/// <summary>
	/// Instance call. The one argument is the receiver, so Lua writes manager:Notice().
	/// GetUnityObjectSelf resolves index 1 before Notice runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Notice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PublicNoticeManager obj = (PublicNoticeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PublicNoticeManager");
		obj.Notice();
		return 0;
	}

	/// <summary>
	/// Compares with UnityEngine.Object equality. Unity overloads that operator so that a destroyed
	/// object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null. Two such values
		// therefore compare equal here.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
