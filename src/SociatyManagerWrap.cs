/*
 * Exposes SociatyManager to Lua scripts through the LuaInterface bridge. Register builds one table
 * of callable functions and one of field accessors, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "SociatyManager". Each accessor is a static callback on the Lua state: it
 * reads the instance from stack slot 1, then a getter pushes one field value and a setter assigns
 * a value read from slot 3. GetUserPosition and SetSociatyIcon are forwarded without an instance,
 * TaskHintCheck needs the instance as its first argument, and the "New" entry only raises a Lua
 * error. Register has to run before Lua code can reach any of these names.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
public class SociatyManagerWrap
{
	/// <summary>
	/// Type object that GetClassType pushes to Lua. It is the same type Register passes to
	/// RegisterLib.
	/// </summary>
	private static Type classType = typeof(SociatyManager);

    /// <summary>
    /// Installs the bindings on the given Lua state. The strings in the two tables are the names
    /// Lua code uses, so renaming one changes the script-side API while the C# callback stays the
    /// same.
    /// </summary>
    public static void Register(IntPtr L)
    {
		// Function entries. "__eq" is the Lua metamethod name for the == operator and is bound
		// here to Lua_Eq. "New" is bound to a callback that only errors.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetUserPosition", GetUserPosition),
			new LuaMethod("SetSociatyIcon", SetSociatyIcon),
			new LuaMethod("TaskHintCheck", TaskHintCheck),
			new LuaMethod("New", _CreateSociatyManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the getter and setter callbacks for the SociatyManager member of the
		// same name. Both callbacks must be supplied for every field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("toggleList", get_toggleList, set_toggleList),
			new LuaField("lobbyManager", get_lobbyManager, set_lobbyManager),
			new LuaField("memberManager", get_memberManager, set_memberManager),
			new LuaField("taskManager", get_taskManager, set_taskManager),
			new LuaField("rankManager", get_rankManager, set_rankManager),
			new LuaField("soTaskNumSpr", get_soTaskNumSpr, set_soTaskNumSpr),
			new LuaField("taskNumLab", get_taskNumLab, set_taskNumLab),
			new LuaField("redCircle", get_redCircle, set_redCircle),
			new LuaField("applyRedCircle", get_applyRedCircle, set_applyRedCircle),
			new LuaField("applyRedCircleLab", get_applyRedCircleLab, set_applyRedCircleLab),
			new LuaField("applyBtnEffect", get_applyBtnEffect, set_applyBtnEffect),
			new LuaField("reqBtn", get_reqBtn, set_reqBtn),
		};

		// Passes the library name, the wrapped type, both tables, and typeof(HotFixBridge) as the
		// final argument.
		LuaScriptMgr.RegisterLib(L, "SociatyManager", typeof(SociatyManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyManager(IntPtr L)
	{
		// Lua has no way to construct a SociatyManager, because calling New raises a Lua error
		// with this message. luaL_error unwinds the Lua call, so the return below only satisfies
		// the delegate signature.
		LuaDLL.luaL_error(L, "SociatyManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes a single value, the System.Type. Returning 1 tells Lua how many results are on
		// the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toggleList(IntPtr L)
	{
		// Slot 1 holds the value being indexed. A null result leads to the error branch below. The
		// cast throws if it finds a non-null object of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		// Separates a Lua table in slot 1, reported as an unknown member, from any other value,
		// which is reported as indexing a nil value.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toggleList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toggleList on a nil value");
			}
		}

		// toggleList is a List<GameObject>, not a UnityEngine.Object. It therefore goes through
		// the general PushObject rather than the typed Push calls the other getters use.
		LuaScriptMgr.PushObject(L, obj.toggleList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyManager on a nil value");
			}
		}

		// Pushes the SociatyLobbyManager reference as one result. Every getter below repeats this
		// check-then-push shape for its own member.
		LuaScriptMgr.Push(L, obj.lobbyManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memberManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.memberManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_taskManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.taskManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soTaskNumSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTaskNumSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTaskNumSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.soTaskNumSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_taskNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskNumLab on a nil value");
			}
		}

		// The UILabel component itself is pushed, not its text, so Lua code reads or changes the
		// label through the returned object.
		LuaScriptMgr.Push(L, obj.taskNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.redCircle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyRedCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyRedCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyRedCircle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.applyRedCircle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyRedCircleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyRedCircleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyRedCircleLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.applyRedCircleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyBtnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyBtnEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.applyBtnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reqBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reqBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reqBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.reqBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toggleList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		// Setters use the same null check and messages as the getters, so a failed write reports
		// exactly like a failed read.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toggleList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toggleList on a nil value");
			}
		}

		// The new value is read from slot 3, and slot 2, between the instance and the value, is
		// not read. GetNetObject is used with the List<GameObject> type because the list is a
		// plain CLR object rather than a Unity object.
		obj.toggleList = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		// Returns zero results, because a write leaves nothing for Lua to receive.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyManager on a nil value");
			}
		}

		// GetUnityObject is given the expected component type. The cast result replaces the
		// field's reference on the live instance, and no copy of the component is made here.
		obj.lobbyManager = (SociatyLobbyManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SociatyLobbyManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memberManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberManager on a nil value");
			}
		}

		obj.memberManager = (SociatyMemberManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SociatyMemberManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_taskManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskManager on a nil value");
			}
		}

		obj.taskManager = (SociatyTaskManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SociatyTaskManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankManager on a nil value");
			}
		}

		obj.rankManager = (SociatyRankManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SociatyRankManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soTaskNumSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTaskNumSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTaskNumSpr on a nil value");
			}
		}

		// soTaskNumSpr, redCircle, applyRedCircle, applyBtnEffect and reqBtn all take a GameObject
		// from slot 3 in this same way.
		obj.soTaskNumSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_taskNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskNumLab on a nil value");
			}
		}

		// taskNumLab and applyRedCircleLab take a UILabel from slot 3 instead of a GameObject.
		obj.taskNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircle on a nil value");
			}
		}

		obj.redCircle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyRedCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyRedCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyRedCircle on a nil value");
			}
		}

		obj.applyRedCircle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyRedCircleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyRedCircleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyRedCircleLab on a nil value");
			}
		}

		obj.applyRedCircleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyBtnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyBtnEffect on a nil value");
			}
		}

		obj.applyBtnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reqBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyManager obj = (SociatyManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reqBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reqBtn on a nil value");
			}
		}

		obj.reqBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUserPosition(IntPtr L)
	{
		// The call is static, so exactly one argument is expected: the number in slot 1, with no
		// instance before it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The int cast truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1 before the
		// lookup.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LeaguePositionPro o = SociatyManager.GetUserPosition(arg0);
		// The LeaguePositionPro result goes back to Lua as one value through PushObject.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSociatyIcon(IntPtr L)
	{
		// Expects three arguments in order: two UISprite components and a string. SetSociatyIcon
		// is static, so none of them is a SociatyManager.
		LuaScriptMgr.CheckArgsCount(L, 3);
		UISprite arg0 = (UISprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISprite));
		UISprite arg1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 2, typeof(UISprite));
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		SociatyManager.SetSociatyIcon(arg0, arg1, arg2);
		// Nothing is returned to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskHintCheck(IntPtr L)
	{
		// The single argument is the instance itself, which GetUnityObjectSelf reads from slot 1
		// using the Lua-side class name, since TaskHintCheck takes no parameters.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SociatyManager obj = (SociatyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyManager");
		obj.TaskHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Expects the two operands of the Lua == comparison.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for anything that is not a UnityEngine.Object. So two values
		// that both come back as non-Unity objects end up as null and compare true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so besides matching the same live object, a destroyed
		// object compares equal to null.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
