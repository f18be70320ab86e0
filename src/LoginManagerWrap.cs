/*
 * Lets Lua scripts read and write the public fields of a LoginManager instance through the
 * LuaInterface binding layer. Register builds a method table (New, GetClassType, __eq) and a field
 * table that pairs each exposed name with a getter and a setter, then passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "LoginManager". Every getter and setter takes the
 * target object from Lua stack index 1 and raises a Lua error if it does not resolve to a
 * LoginManager. A getter pushes the field's current value, and a setter takes the new value from
 * stack index 3. Lua code cannot construct instances.
 */
using System;
using LuaInterface;

public class LoginManagerWrap
{
	public LoginManagerWrap()
    {
        
    }
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so each call avoids evaluating typeof again.
	/// </summary>
	private static System.Type classType = typeof(LoginManager);

	/// <summary>
	/// Must run against a live Lua state before any script refers to LoginManager. Until it runs,
	/// none of the callbacks below are reachable from Lua.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Static functions callable on the LoginManager library table. "__eq" is the metamethod
		// name Lua uses for the == operator.
		LuaMethod[] regs = new LuaMethod[]
		{
		new LuaMethod("New", _CreateLoginManager),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
		};

		// Each string is the exact key Lua code indexes with. Renaming a C# field means changing
		// the matching string here, or scripts will stop finding that member.
		LuaField[] fields = new LuaField[]
		{
		new LuaField("serverListPop", get_serverListPop, set_serverListPop),
		new LuaField("accountBtn", get_accountBtn, set_accountBtn),
		new LuaField("serverListBtn", get_serverListBtn, set_serverListBtn),
		new LuaField("enterGameBtn", get_enterGameBtn, set_enterGameBtn),
		new LuaField("logo", get_logo, set_logo),
		new LuaField("serverStateSprite", get_serverStateSprite, set_serverStateSprite),
		new LuaField("accountLabel", get_accountLabel, set_accountLabel),
		new LuaField("serverNameLabel", get_serverNameLabel, set_serverNameLabel),
		new LuaField("serverIp", get_serverIp, set_serverIp),
		new LuaField("serverPort", get_serverPort, set_serverPort),
		new LuaField("serverId", get_serverId, set_serverId),
		new LuaField("showHitoryToggle", get_showHitoryToggle, set_showHitoryToggle),
		new LuaField("fbLoginBtn", get_fbLoginBtn, set_fbLoginBtn),
		};

		// Hands both tables, LoginManager's type and a second type to the script manager, which
		// sets up the Lua-side library under the name "LoginManager".
		LuaScriptMgr.RegisterLib(L, "LoginManager", typeof(LoginManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// Mono builds need before a managed method can be called from the Lua C library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLoginManager(IntPtr L)
	{
		// Lua's New always fails here, so any LoginManager seen by scripts has to be created on
		// the C# side and pushed in.
		LuaDLL.luaL_error(L, "LoginManager class does not have a constructor function");
		// luaL_error raises a Lua error and does not return in the Lua C API, so this return is
		// never reached. It only satisfies the C# signature.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
        LuaScriptMgr.Push(L, classType);
		// A LuaCSFunction's return value is the number of results it left on the Lua stack, here
		// the single Type object.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverListPop(IntPtr L)
	{
		// Index 1 holds the object being indexed. GetLuaObject maps that Lua value back to the C#
		// object it stands for, or yields null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A plain cast is used, so a non-null object of some other type throws
		// InvalidCastException here before the null check runs.
		LoginManager obj = (LoginManager)o;

        // A null object here means index 1 is nil, or a value with no C# object behind it. Since
        // luaL_error does not return, obj.serverListPop below is only read when obj is non-null.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // The message depends on the Lua type: a plain table gets the unknown-member text, and
            // nil or any other value gets the nil-index text. Every getter and setter in this
            // class repeats this branch with its own field name.
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverListPop");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverListPop on a nil value");
            }
        }

        // The generic Push overload is given the field's declared type, here ServerListManager. A
        // null field pushes whatever that overload uses for null.
        LuaScriptMgr.Push<ServerListManager>(L, obj.serverListPop);
		// One result, the field value, is returned to the Lua indexing expression.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_accountBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name accountBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index accountBtn on a nil value");
            }
        }

        // Same pattern as serverListPop, but the value is pushed as a UnityEngine.GameObject, the
        // declared type of accountBtn.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.accountBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverListBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverListBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverListBtn on a nil value");
            }
        }

        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.serverListBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enterGameBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name enterGameBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index enterGameBtn on a nil value");
            }
        }

        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.enterGameBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name logo");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index logo on a nil value");
            }
        }

        // logo is pushed as a UITexture component, not as its GameObject, so Lua receives the
        // component itself.
        LuaScriptMgr.Push<UITexture>(L, obj.logo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverStateSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverStateSprite");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverStateSprite on a nil value");
            }
        }

        LuaScriptMgr.Push<UISprite>(L, obj.serverStateSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_accountLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name accountLabel");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index accountLabel on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.accountLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverNameLabel");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverNameLabel on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.serverNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverIp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverIp");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverIp on a nil value");
            }
        }

        // No type argument here: the compiler picks the Push overload that matches serverIp's
        // static type. serverPort and serverId below do the same.
        LuaScriptMgr.Push(L, obj.serverIp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverPort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverPort");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverPort on a nil value");
            }
        }

        // serverPort is pushed with the Push overload that matches its C# type, so Lua sees a
        // number.
        LuaScriptMgr.Push(L, obj.serverPort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.serverId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showHitoryToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name showHitoryToggle");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index showHitoryToggle on a nil value");
            }
        }

        // The toggle component is pushed as a UIToggle.
        LuaScriptMgr.Push<UIToggle>(L, obj.showHitoryToggle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fbLoginBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name fbLoginBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index fbLoginBtn on a nil value");
            }
        }

        // This is the last getter. It pushes fbLoginBtn as a UnityEngine.GameObject.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.fbLoginBtn);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverListPop(IntPtr L)
	{
		// Setters use the same lookup and error branch as the getters, so assigning to a nil or
		// table target raises the same messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverListPop");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverListPop on a nil value");
            }
        }

        // The new value is taken from stack index 3, not 2. GetUnityObject is given the expected
        // type and its result is cast to ServerListManager before being stored.
        obj.serverListPop = (ServerListManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(ServerListManager));
		// Assignment pushes nothing, so zero results are reported to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_accountBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name accountBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index accountBtn on a nil value");
            }
        }

        // Sets accountBtn. The value at index 3 is fetched with GameObject as the expected type.
        // serverListBtn, enterGameBtn and fbLoginBtn below use the same call.
        obj.accountBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverListBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverListBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverListBtn on a nil value");
            }
        }

        obj.serverListBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enterGameBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name enterGameBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index enterGameBtn on a nil value");
            }
        }

        obj.enterGameBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name logo");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index logo on a nil value");
            }
        }

        // The value is requested as a UITexture, so a Lua value holding some other component type
        // cannot be stored in logo through this path.
        obj.logo = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverStateSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverStateSprite");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverStateSprite on a nil value");
            }
        }

        // Stores the value at index 3 as a UISprite.
        obj.serverStateSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_accountLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name accountLabel");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index accountLabel on a nil value");
            }
        }

        // Stores the value at index 3 as a UILabel. serverNameLabel below uses the same code.
        obj.accountLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverNameLabel");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverNameLabel on a nil value");
            }
        }

        obj.serverNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverIp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverIp");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverIp on a nil value");
            }
        }

        // GetString reads index 3 as a string and stores it as the new serverIp.
        obj.serverIp = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverPort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverPort");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverPort on a nil value");
            }
        }

        // Lua numbers arrive as double, and the cast to int truncates toward zero. A script
        // assigning 8080.7 stores 8080, and -1.5 stores -1.
        obj.serverPort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name serverId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index serverId on a nil value");
            }
        }

        // Same truncating conversion as serverPort: 42.9 becomes 42.
        obj.serverId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showHitoryToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name showHitoryToggle");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index showHitoryToggle on a nil value");
            }
        }

        // The toggle value is fetched from index 3 as a UIToggle.
        obj.showHitoryToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fbLoginBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoginManager obj = (LoginManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name fbLoginBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index fbLoginBtn on a nil value");
            }
        }

        // This is the last setter. It assigns fbLoginBtn in the same way as accountBtn.
        obj.fbLoginBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    /// <summary>
    /// Bound to "__eq", so it runs when Lua compares two values with == that share this metamethod.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Exactly two operands are required, and the count is checked before either is read.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-conversion turns any value that is not a UnityEngine.Object into null instead of
        // throwing. Two such values therefore compare equal.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both variables are typed UnityEngine.Object, so Unity's overloaded == is used. It also
        // treats a destroyed object as equal to null, not just compare references.
        bool o = obj1 == obj2;
        // The boolean result goes back to Lua as the single value of the comparison.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
