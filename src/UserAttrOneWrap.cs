/*
 * Binds UserAttrOne for Lua. Register publishes New, GetClassType and read-write accessors for
 * mValue and mUserAttrPro under the global name UserAttrOne, with object as the base type. Unlike
 * UpGradeManager, instances can be created from Lua, and the accessors use GetNetObject, PushValue
 * and PushObject instead of the Unity-object calls.
 */
using UnityEngine;
using System;
using LuaInterface;
using UnityEngine.Profiling;
public class UserAttrOneWrap
{
    public static void Register(IntPtr L)
    {
        LuaMethod[] staticMethods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateUserAttrOne),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[]
        {			
            new LuaField("mValue", get_mValue, set_mValue),
            new LuaField("mUserAttrPro", get_mUserAttrPro, set_mUserAttrPro),
        };

        LuaScriptMgr.RegisterLib(L, "UserAttrOne", typeof(UserAttrOne), staticMethods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUserAttrOne(IntPtr L)
    {
        // lua_gettop gives the argument count, and only a call with no arguments creates an
        // object. For example, UserAttrOne.New() pushes a new instance, while UserAttrOne:New()
        // passes the table as one argument and hits the error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            UserAttrOne obj = new UserAttrOne();
            // PushObject hands the new instance to Lua as the single return value.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: UserAttrOne.New");
        }

        return 0;
    }

    static Type classType = typeof(UserAttrOne);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrOne obj = (UserAttrOne)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mValue");
			else
				LuaDLL.luaL_error(L, "attempt to index mValue on a nil value");
		}

        // mValue is pushed with PushValue, while mUserAttrPro below uses PushObject. Keep each
        // push call in line with its field's type if either field changes.
        LuaScriptMgr.PushValue(L, obj.mValue);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mUserAttrPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrOne obj = (UserAttrOne)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserAttrPro");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserAttrPro on a nil value");
		}

        LuaScriptMgr.PushObject(L, obj.mUserAttrPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrOne obj = (UserAttrOne)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mValue");
			else
				LuaDLL.luaL_error(L, "attempt to index mValue on a nil value");
		}

        // GetNetObject fetches slot 3 as an ObscuredInt, and the cast stores it with that type.
        // The assigned value must therefore reach C# as an ObscuredInt object.
        obj.mValue = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mUserAttrPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrOne obj = (UserAttrOne)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserAttrPro");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserAttrPro on a nil value");
		}

        // Follows the same pattern for mUserAttrPro, fetched from slot 3 as a UserAttrPro.
        obj.mUserAttrPro = (UserAttrPro)LuaScriptMgr.GetNetObject(L, 3, typeof(UserAttrPro));
        return 0;
    }
}
