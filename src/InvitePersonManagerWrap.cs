/*
 * Exposes InvitePersonManager to Lua through LuaScriptMgr. Register builds a method table and a
 * field table and hands both to RegisterLib, which binds them under the Lua name
 * InvitePersonManager with HotFixBridge as the base type. Each field entry pairs a getter and a
 * setter callback. Getters read the instance from Lua stack slot 1 and push one value, and setters
 * read the new value from slot 3 and push nothing. Every callback returns the number of results it
 * left on the Lua stack. Lua cannot construct instances here, so objects must come from the C#
 * side.
 */
using System;
using LuaInterface;
using UnityEngine;

public class InvitePersonManagerWrap
{
	/// <summary>
	/// Run this against a live Lua state before any script touches InvitePersonManager. The string
	/// names below are what Lua code indexes, so renaming one breaks every script that uses the old
	/// name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is a Lua metamethod name, so Lua's == on two InvitePersonManager values is routed
		// to Lua_Eq.
		LuaMethod[] _func = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateInvitePersonManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField gives the Lua name, then the getter, then the setter. The setters for all
		// five read the assigned value as a Unity object.
		LuaField[] _field = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("inviteFriend", get_inviteFriend, set_inviteFriend),
			new LuaField("wrap", get_wrap, set_wrap),
			new LuaField("mScrollView", get_mScrollView, set_mScrollView),
			new LuaField("mMainPanel", get_mMainPanel, set_mMainPanel),
		};

		// The last argument is the base type the library is registered under. Here it is
		// HotFixBridge, whereas the ItemConfig and ItemData wrappers pass typeof(object).
		LuaScriptMgr.RegisterLib(L, "InvitePersonManager", typeof(InvitePersonManager), _func, _field, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateInvitePersonManager(IntPtr L)
	{
		// This callback is bound as New, so a Lua call to InvitePersonManager.New raises a Lua
		// error with this message and produces no object.
		LuaDLL.luaL_error(L, "InvitePersonManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// The type is cached once for the class, so GetClassType pushes the same Type object on every
	/// call.
	/// </summary>
	static Type classType = typeof(InvitePersonManager);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Getters run as index callbacks. For obj.closeBtn, Lua passes obj in slot 1 and the key
		// after it.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		// A null receiver covers two cases, told apart by the raw Lua type in slot 1. A table
		// means the key was looked up on a plain Lua table, and any other value is reported as
		// indexing nil.
		if (self == null)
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

		// One value is pushed, so the callback reports one result to Lua.
		LuaScriptMgr.Push(L, self.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inviteFriend(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteFriend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteFriend on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.inviteFriend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wrap(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.wrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollView(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.mScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMainPanel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.mMainPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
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

		// Setters run as newindex callbacks, so slot 1 is the object, slot 2 the key and slot 3
		// the value being assigned. That value must be a GameObject for the cast to succeed.
		self.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inviteFriend(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteFriend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteFriend on a nil value");
			}
		}

		// This uses the same slot layout as set_closeBtn, and the assigned value must be an
		// InviteFriend.
		self.inviteFriend = (InviteFriend)LuaScriptMgr.GetUnityObject(L, 3, typeof(InviteFriend));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wrap(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		self.wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollView(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		self.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMainPanel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		InvitePersonManager self = (InvitePersonManager)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
			}
		}

		self.mMainPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 as the receiver. Lua therefore calls this as
		// obj:Init(), and CheckArgsCount above rejects any extra argument.
		InvitePersonManager obj = (InvitePersonManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "InvitePersonManager");
		obj.Init();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both operands are typed UnityEngine.Object, so Unity's overloaded == applies, under
        // which a destroyed object compares equal to null.
        bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
