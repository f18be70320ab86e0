/*
 * Exposes BoxDataManager to Lua through the .NET object helpers. New builds an instance with the
 * parameterless constructor, mLastGetId can be read and written, and OpenBox passes a BinaryReader
 * to an instance. Registration passes object as the last RegisterLib argument and registers no
 * __eq. Instances are resolved with GetNetObjectSelf, where the other two wrappers use
 * GetUnityObjectSelf.
 */
using System;
using LuaInterface;
using System.IO;

public class BoxDataManagerWrap
{
    private static Type classType = typeof(BoxDataManager);

    public static void Register(IntPtr L)
    {
        LuaMethod[] arrayFunctions = new LuaMethod[] 
        {
        	new LuaMethod("OpenBox", OpenBox),
        	new LuaMethod("New", _CreateBoxDataManager),
        	new LuaMethod("GetClassType", GetClassType),
        };
        
        LuaField[] arrayFields = new LuaField[] 
        {
        	new LuaField("mLastGetId", get_mLastGetId, set_mLastGetId),
        };

        LuaScriptMgr.RegisterLib(L, "BoxDataManager", typeof(BoxDataManager), arrayFunctions, arrayFields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBoxDataManager(IntPtr L)
    {
        // lua_gettop gives the number of arguments. Only a call with none, such as
        // BoxDataManager.New(), creates an instance, while BoxDataManager.New(1) ends in the error
        // below.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            BoxDataManager obj = new BoxDataManager();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            return LuaDLL.luaL_error(L, "invalid arguments to method: BoxDataManager.New");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mLastGetId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BoxDataManager obj = (BoxDataManager)o;

        // Uses the same table-versus-nil error split as the BossDamageItem accessors.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name mLastGetId");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index mLastGetId on a nil value");
            }
        }

        // mLastGetId is pushed to Lua as a number.
        LuaScriptMgr.Push(L, obj.mLastGetId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mLastGetId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BoxDataManager obj = (BoxDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name mLastGetId");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index mLastGetId on a nil value");
            }
        }

        // Slot 3 holds the new value, which is narrowed to int by an explicit cast.
        obj.mLastGetId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenBox(IntPtr L)
    {
        // Two stack values are expected: the manager in slot 1 and the reader in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);

        BoxDataManager obj = (BoxDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BoxDataManager");
        BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
        obj.OpenBox(arg0);
        // Nothing is pushed, so Lua receives no results from this call.
        return 0;
    }
}
