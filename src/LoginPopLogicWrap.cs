/*
 * Exposes LoginPopLogic instances to Lua. Register publishes a method table and seven field
 * accessors under the name LoginPopLogic. Each accessor is a static callback that finds its target
 * in Lua stack slot 1. Getters push the field and return one result, while setters read the new
 * value from slot 3 and return none. Lua cannot create instances because New always raises an
 * error, so scripts only handle objects pushed from C#. Equality uses Unity's object comparison
 * rather than Lua reference identity.
 */
using System;
using LuaInterface;
public class LoginPopLogicWrap
{
	/// <summary>
	/// Cached Type that GetClassType hands to Lua.
	/// </summary>
	private static Type classType = typeof(LoginPopLogic);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateLoginPopLogic(IntPtr L)
    {
        // Registered as New, so any LoginPopLogic.New call from Lua fails here. luaL_error raises
        // a Lua error, so the return below is not reached in the normal way.
        LuaDLL.luaL_error(L, "LoginPopLogic class does not have a constructor function");
        return 0;
    }

	public static void Register(IntPtr L)
	{
		// Only New, GetClassType and the __eq metamethod are registered; no LoginPopLogic instance
		// methods are exposed to Lua.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLoginPopLogic),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with its getter and setter callbacks. Renaming a
		// field means editing this entry, both callbacks, and the names inside their error
		// messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("registerBtn", get_registerBtn, set_registerBtn),
			new LuaField("loginBtn", get_loginBtn, set_loginBtn),
			new LuaField("guestBtn", get_guestBtn, set_guestBtn),
			new LuaField("accountInput", get_accountInput, set_accountInput),
			new LuaField("pwdInput", get_pwdInput, set_pwdInput),
			new LuaField("registerBtnLabel", get_registerBtnLabel, set_registerBtnLabel),
		};

		// The string is the name the library is registered under. The final type argument here is
		// HotFixBridge, where the other wrappers pass object and MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "LoginPopLogic", typeof(LoginPopLogic), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_closeBtn(IntPtr L)
    {
		// Slot 1 holds the object being indexed. If slot 1 maps to no C# object, obj is null and
		// the branch below turns that into a Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table that is not a wrapped LoginPopLogic is reported as an unknown member.
			// Anything else, such as nil or a number, is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error, so control never reaches the Push below with a
				// null obj.
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

        // Pushes the closeBtn GameObject as the single result, which matches the return count of
        // 1.
        LuaScriptMgr.Push(L, obj.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_registerBtn(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name registerBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index registerBtn on a nil value");
			}
		}

        // Uses the same null handling as get_closeBtn and pushes registerBtn.
        LuaScriptMgr.Push(L, obj.registerBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_loginBtn(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name loginBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index loginBtn on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.loginBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_guestBtn(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name guestBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index guestBtn on a nil value");
			}
		}

        // Identical pattern for guestBtn; only the field and the message names differ.
        LuaScriptMgr.Push(L, obj.guestBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_accountInput(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name accountInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index accountInput on a nil value");
			}
		}

        // Pushes the UIInput component itself, not its text.
        LuaScriptMgr.Push(L, obj.accountInput);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pwdInput(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pwdInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pwdInput on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.pwdInput);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_registerBtnLabel(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name registerBtnLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index registerBtnLabel on a nil value");
			}
		}

        // The last getter; registerBtnLabel is pushed as the UILabel it holds.
        LuaScriptMgr.Push(L, obj.registerBtnLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_closeBtn(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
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

        // The value comes from slot 3, so the caller passes object, key and value in that order
        // and slot 2 is ignored. The result is cast to GameObject. Returning 0 means an assignment
        // produces no Lua results.
        obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_registerBtn(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name registerBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index registerBtn on a nil value");
			}
		}

        // Same slot-3 read and GameObject cast as set_closeBtn.
        obj.registerBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_loginBtn(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name loginBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index loginBtn on a nil value");
			}
		}

        obj.loginBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_guestBtn(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name guestBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index guestBtn on a nil value");
			}
		}

        obj.guestBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_accountInput(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name accountInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index accountInput on a nil value");
			}
		}

        // Same pattern as the GameObject setters, except that UIInput is both the requested type
        // and the cast type.
        obj.accountInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pwdInput(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pwdInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pwdInput on a nil value");
			}
		}

        // pwdInput is a UIInput like accountInput, so it is read and cast the same way.
        obj.pwdInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_registerBtnLabel(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginPopLogic obj = (LoginPopLogic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name registerBtnLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index registerBtnLabel on a nil value");
			}
		}

        // registerBtnLabel is the only field of type UILabel, so its setter requests and casts
        // that type.
        obj.registerBtnLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// CheckArgsCount requires exactly two operands.
		LuaScriptMgr.CheckArgsCount(L, 2);

		// The as casts turn any non-Unity value into null. As a result, two non-Unity values
		// compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both locals are typed UnityEngine.Object, so Unity's overloaded == applies and a
		// destroyed object compares equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
