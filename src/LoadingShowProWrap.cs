/*
 * Exposes LoadingShowPro to Lua. Register builds a table of Lua-callable methods and a table of
 * field accessors, then passes both to LuaScriptMgr.RegisterLib under the name LoadingShowPro,
 * with System.Object as the base type. Each callback reads its arguments from the Lua stack L,
 * calls into the wrapped object, pushes any result and returns how many values it pushed. Field
 * getters take the object from stack index 1. Setters take the object from index 1 and the new
 * value from index 3. Register has to run before Lua code can call LoadingShowPro.New or touch its
 * fields.
 */
using System;
using LuaInterface;
public class LoadingShowProWrap
{
    /// <summary>
    /// Cached type that GetClassType pushes back to Lua.
    /// </summary>
    static System.Type classType = typeof(LoadingShowPro);
    public static void Register(IntPtr L)
    {
        // Each Lua name maps to one of the static callbacks below; New goes to
        // _CreateLoadingShowPro rather than to a method of the same name.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("New", _CreateLoadingShowPro),
            new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each entry pairs a getter with a setter, so Lua reads and writes of tId, tBgName and
		// tTipsSpriteName reach the object's members.
		LuaField[] fields = new LuaField[]
		{
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tBgName", get_tBgName, set_tBgName),
            new LuaField("tTipsSpriteName", get_tTipsSpriteName, set_tTipsSpriteName),
		};
        
		LuaScriptMgr.RegisterLib(L, "LoadingShowPro", typeof(LoadingShowPro), methods, fields, typeof(System.Object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLoadingShowPro(IntPtr L)
	{
		// The argument count on the stack picks the constructor: LoadingShowPro.New() gives 0 and
		// the parameterless constructor, LoadingShowPro.New("a") gives 1 and the string
		// constructor, and any other count ends in the error below.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			LoadingShowPro obj = new LoadingShowPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			LoadingShowPro obj = new LoadingShowPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Two or more arguments are rejected with a Lua error; the 0 returned means no results
		// were pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: LoadingShowPro.New");
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoadingShowPro obj = (LoadingShowPro)o;

        // A null object means index 1 did not hold a wrapped LoadingShowPro; the message tells a
        // plain Lua table apart from nil or any other value.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tBgName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoadingShowPro obj = (LoadingShowPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tBgName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tBgName on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.tBgName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTipsSpriteName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoadingShowPro obj = (LoadingShowPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTipsSpriteName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTipsSpriteName on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.tTipsSpriteName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoadingShowPro obj = (LoadingShowPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }
        // The Lua number is cast to int, so any fractional part is dropped: assigning 3.7 stores
        // 3.
        obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tBgName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoadingShowPro obj = (LoadingShowPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tBgName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tBgName on a nil value");
            }
        }
        obj.tBgName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTipsSpriteName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LoadingShowPro obj = (LoadingShowPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTipsSpriteName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTipsSpriteName on a nil value");
            }
        }
        // Like the other setters, the new value is read from stack index 3, not from index 2.
        obj.tTipsSpriteName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments are expected: the object itself at index 1 and the string at index
		// 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LoadingShowPro obj = (LoadingShowPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LoadingShowPro");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only self is accepted; the key goes out through PushVarObject, so its runtime type
		// decides how it appears in Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LoadingShowPro obj = (LoadingShowPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LoadingShowPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
