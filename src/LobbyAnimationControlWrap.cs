/*
 * Exposes LobbyAnimationControl to Lua, registered with HotFixBridge as its base type, with read
 * and write access to spriteAnimObj and waitTime plus an equality metamethod. Lua cannot create
 * instances because New always raises an error, so scripts can only work with objects handed to
 * them from C#. The getters and setters all share the same check on stack index 1 and report a
 * missing object as a Lua error.
 */
using System;
using LuaInterface;

public class LobbyAnimationControlWrap
{
	static Type classType = typeof(LobbyAnimationControl);

	public static void Register(IntPtr L)
	{
        // __eq is registered as a metamethod, so Lua's == on these wrapped values calls Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateLobbyAnimationControl),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("spriteAnimObj", get_spriteAnimObj,set_spriteAnimObj),
			new LuaField("waitTime", get_waitTime,set_waitTime),
		};

		LuaScriptMgr.RegisterLib(L, "LobbyAnimationControl", typeof(LobbyAnimationControl), methods, fields, typeof(HotFixBridge));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateLobbyAnimationControl(IntPtr L)
    {
        // This fails whatever arguments are passed, and nothing is pushed.
        LuaDLL.luaL_error(L, "LobbyAnimationControl class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_spriteAnimObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LobbyAnimationControl obj = (LobbyAnimationControl)o;
        // Null when index 1 is not a wrapped LobbyAnimationControl: a table gets the
        // unknown-member message, and anything else gets the nil-index message.
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
               LuaDLL.luaL_error(L, "unknown member name spriteAnimObj");
            else
               LuaDLL.luaL_error(L, "attempt to index spriteAnimObj on a nil value");
        }

        LuaScriptMgr.Push(L, obj.spriteAnimObj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_waitTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LobbyAnimationControl obj = (LobbyAnimationControl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
               LuaDLL.luaL_error(L, "unknown member name waitTime");
            else
               LuaDLL.luaL_error(L, "attempt to index waitTime on a nil value");
        }

        LuaScriptMgr.Push(L, obj.waitTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_spriteAnimObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LobbyAnimationControl obj = (LobbyAnimationControl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
               LuaDLL.luaL_error(L, "unknown member name spriteAnimObj");
            else
               LuaDLL.luaL_error(L, "attempt to index spriteAnimObj on a nil value");
        }

        // The value at index 3 is fetched through GetUnityObject with GameObject as the requested
        // type, then cast.
        obj.spriteAnimObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_waitTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LobbyAnimationControl obj = (LobbyAnimationControl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
               LuaDLL.luaL_error(L, "unknown member name waitTime");
            else
               LuaDLL.luaL_error(L, "attempt to index waitTime on a nil value");
        }

        // The Lua number is narrowed to float, so values with many significant digits lose
        // precision.
        obj.waitTime = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any operand that is not a UnityEngine.Object into null, so two such
        // operands compare equal. Otherwise UnityEngine.Object's == operator decides, and that
        // operator also treats a destroyed object as equal to null.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
