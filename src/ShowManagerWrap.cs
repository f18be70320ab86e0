/*
 * Exposes a ShowManager to Lua scripts: Register installs a method table ("Init", "New",
 * "GetClassType" and the "__eq" metamethod) and a field table of nine getter/setter pairs under
 * the Lua name "ShowManager". Each accessor takes the instance from Lua stack slot 1. If that slot
 * holds no ShowManager, the accessor raises a Lua error whose wording depends on whether the slot
 * is a table or something else. Getters push one field value and return 1. Setters read the new
 * value from slot 3 and return 0. Register must run on a Lua state before any of these callbacks
 * can be reached from script code.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ShowManagerWrap
{
	public ShowManagerWrap()
	{
	}

	/// <summary>
	/// Cached once per type so GetClassType pushes the same System.Type without calling typeof on
	/// every request.
	/// </summary>
	private static System.Type classType = typeof(ShowManager);

    /// <summary>
    /// Builds the method and field tables and passes both to LuaScriptMgr.RegisterLib; the string
    /// given to each LuaMethod or LuaField is the name Lua code uses, so renaming one changes the
    /// script-side API.
    /// </summary>
    public static void Register(System.IntPtr L)
	{
		// "__eq" is a Lua metamethod name, so Lua_Eq runs when Lua compares two wrapped values
		// with ==, not when scripts call a method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateShowManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter; a field left out of this table cannot be read or
		// written from Lua even though the C# class has it.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("titleLab", get_titleLab, set_titleLab),
			new LuaField("buttonlab", get_buttonlab, set_buttonlab),
			new LuaField("myInviteLab", get_myInviteLab, set_myInviteLab),
			new LuaField("wwwLab", get_wwwLab, set_wwwLab),
			new LuaField("mInput", get_mInput, set_mInput),
			new LuaField("button", get_button, set_button),
			new LuaField("inviteNum", get_inviteNum, set_inviteNum),
			new LuaField("input", get_input, set_input),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		};

		// HotFixBridge is passed as the base type here, unlike the wrapper that uses
		// typeof(object), so the registered library is tied to that type's Lua registration.
		LuaScriptMgr.RegisterLib(L, "ShowManager", typeof(ShowManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so Mono's ahead-of-time builds can hand it to
	/// native Lua as a C function pointer; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShowManager(IntPtr L)
	{
		// Calling ShowManager.New from Lua always ends in this error, so instances must reach Lua
		// from C# rather than being created by script.
		LuaDLL.luaL_error(L, "ShowManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes exactly one value, the cached Type, so the return count is 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_titleLab(IntPtr L)
	{
		// For a field read, Lua passes the indexed object in slot 1 and the key in slot 2, so slot
		// 1 is the instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		// obj is null when slot 1 is nil or maps to no ShowManager; the error text below tells the
		// script writer which case occurred.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A plain table in slot 1 means the lookup fell through to this wrapper for a name the
			// table itself lacks, so the message reports an unknown member instead of a nil index.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}

		// Pushed as a UILabel; the return value 1 tells Lua that one result sits on the stack.
		LuaScriptMgr.Push<UILabel>(L, obj.titleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buttonlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buttonlab on a nil value");
			}
		}

		// Same pattern as titleLab: one UILabel result.
		LuaScriptMgr.Push<UILabel>(L, obj.buttonlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myInviteLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myInviteLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myInviteLab on a nil value");
			}
		}

		// Pushes the myInviteLab label as the single return value.
		LuaScriptMgr.Push<UILabel>(L, obj.myInviteLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wwwLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wwwLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wwwLab on a nil value");
			}
		}

		// Pushes the wwwLab label as the single return value.
		LuaScriptMgr.Push<UILabel>(L, obj.wwwLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mInput(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mInput on a nil value");
			}
		}

		// mInput is typed UIInput, unlike the label fields above, so the generic argument differs.
		LuaScriptMgr.Push<UIInput>(L, obj.mInput);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
			}
		}

		// The remaining four fields are GameObjects, pushed with Push<GameObject>.
		LuaScriptMgr.Push<GameObject>(L, obj.button);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inviteNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteNum on a nil value");
			}
		}

		// Pushes the inviteNum GameObject as the single return value.
		LuaScriptMgr.Push<GameObject>(L, obj.inviteNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_input(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name input");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index input on a nil value");
			}
		}

		// Pushes the input GameObject as the single return value; input is a different field from
		// mInput.
		LuaScriptMgr.Push<GameObject>(L, obj.input);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Pushes the closeBtn GameObject as the single return value.
		LuaScriptMgr.Push<GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_titleLab(IntPtr L)
	{
		// For a field write Lua passes object, key and value in slots 1 to 3, so the instance
		// check matches the getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}

		// The assigned value sits in slot 3 because slot 2 holds the key "titleLab"; nothing is
		// pushed, so 0 is returned.
		obj.titleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buttonlab on a nil value");
			}
		}

		// Slot 3 is read as a UILabel, as in set_titleLab.
		obj.buttonlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myInviteLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myInviteLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myInviteLab on a nil value");
			}
		}

		// Slot 3 is read as a UILabel for myInviteLab.
		obj.myInviteLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wwwLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wwwLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wwwLab on a nil value");
			}
		}

		// Slot 3 is read as a UILabel for wwwLab.
		obj.wwwLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mInput(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mInput on a nil value");
			}
		}

		// The type requested from slot 3 must match the field, here UIInput.
		obj.mInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
			}
		}

		// GameObject fields are read from slot 3 with typeof(GameObject).
		obj.button = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inviteNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteNum on a nil value");
			}
		}

		// Slot 3 is read as a GameObject for inviteNum.
		obj.inviteNum = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_input(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name input");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index input on a nil value");
			}
		}

		// Slot 3 is read as a GameObject for input.
		obj.input = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowManager obj = (ShowManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Slot 3 is read as a GameObject for closeBtn.
		obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Two arguments are expected because a method call from Lua passes the instance first:
		// obj:Init(flag) arrives as (obj, flag).
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShowManager obj = (ShowManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShowManager");
		// Slot 2 is read as a Lua boolean and forwarded to ShowManager.Init.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Init(arg0);
		// Init produces no Lua result, so 0 is returned.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any value that is not a UnityEngine.Object into null before the
		// comparison.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so the result follows Unity's equality rules
		// rather than plain reference identity.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
