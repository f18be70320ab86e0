/*
 * Exposes UserAttrPro to Lua scripts through a table of static callbacks that the Lua runtime
 * calls with a raw state pointer. Register runs first: it binds a constructor, eight read-only
 * query methods, SetData and fourteen get/set field pairs under the global name "UserAttrPro".
 * Every callback follows the Lua C-function contract: it reads its arguments from the Lua stack of
 * L, converts them with LuaScriptMgr helpers, and returns how many results it pushed back. Field
 * accessors find the target object at stack slot 1, raise a Lua error when it is missing, and move
 * one value between the stack and the matching UserAttrPro field.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no instance state; the static classType is the only field, and all bridging happens
/// through static callbacks handed to Lua.
/// </summary>
public class UserAttrProWrap {
    /// <summary>
    /// Nothing to initialise, because every callback is static and works only on the Lua state
    /// passed in.
    /// </summary>
    public UserAttrProWrap()
    {

    }

    /// <summary>
    /// Cached once per type so GetClassType can push the same Type object on every call instead of
    /// evaluating typeof each time.
    /// </summary>
    static System.Type classType = typeof(UserAttrPro);

    /// <summary>
    /// Must run against a live Lua state before any script refers to UserAttrPro, since the tables
    /// built here are the only route from Lua to these callbacks.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Each string is the name a Lua script calls, and it is bound to the callback beside it;
        // "New" is the Lua-side constructor and maps to _CreateUserAttrPro rather than to a method
        // of the same name.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("GetObjectType", GetObjectType),
            new LuaMethod("GetName", GetName),
            new LuaMethod("GetProID", GetProID),
            new LuaMethod("GetDesc", GetDesc),
            new LuaMethod("GetIcon", GetIcon),
            new LuaMethod("GetBoundIcon", GetBoundIcon),
            new LuaMethod("GetSellMoney", GetSellMoney),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateUserAttrPro),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a Lua-visible field name with its getter and setter, so reading
        // obj.tName in Lua runs get_tName and assigning it runs set_tName; all fourteen fields are
        // writable.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tName", get_tName, set_tName),
            new LuaField("tImg", get_tImg, set_tImg),
            new LuaField("tDesc", get_tDesc, set_tDesc),
            new LuaField("tItemColor", get_tItemColor, set_tItemColor),
            new LuaField("tStrObjectGetWayType", get_tStrObjectGetWayType, set_tStrObjectGetWayType),
            new LuaField("getWayTypes", get_getWayTypes, set_getWayTypes),
            new LuaField("tStrObjectGetWayValue", get_tStrObjectGetWayValue, set_tStrObjectGetWayValue),
            new LuaField("getWayValues", get_getWayValues, set_getWayValues),
            new LuaField("tAttItemId", get_tAttItemId, set_tAttItemId),
            new LuaField("tCostId", get_tCostId, set_tCostId),
            new LuaField("tPerCount", get_tPerCount, set_tPerCount),
            new LuaField("tDailyRefreshNum", get_tDailyRefreshNum, set_tDailyRefreshNum),
            new LuaField("tVipId", get_tVipId, set_tVipId),
        };

        // Publishes both tables under the global "UserAttrPro" and records System.Object as the
        // base type for the registered class.
        LuaScriptMgr.RegisterLib(L, "UserAttrPro", typeof(UserAttrPro), methods, fields, typeof(System.Object));
    }

    /// <summary>
    /// Lua-side constructor that chooses an overload by argument count. The MonoPInvokeCallback
    /// attribute lets this static method be passed to native Lua code on ahead-of-time compiled
    /// Mono/IL2CPP targets, and every callback below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUserAttrPro(System.IntPtr L)
    {
        // lua_gettop gives the number of values on the stack, which at entry is the number of
        // arguments passed to New.
        int count = LuaDLL.lua_gettop(L);

        // UserAttrPro.New() with no arguments uses the parameterless constructor.
        if (count == 0)
        {
            UserAttrPro obj = new UserAttrPro();
            // The new object goes onto the stack as the single result, which is why 1 is returned.
            LuaScriptMgr.PushObject(L, obj); 
            return 1;
        }
        else if (count == 1)
        {
            // Any single argument is read as a string and passed to the string overload, so
            // UserAttrPro.New(x) always takes this branch whatever x holds.
            string num = LuaScriptMgr.GetString(L, 1);
            UserAttrPro obj = new UserAttrPro(num);
            LuaScriptMgr.PushObject(L, obj); 
            return 1;
        }
        // Two or more arguments match neither overload and raise a Lua error naming the method;
        // the following return 0 runs only if luaL_error returns to its caller.
        LuaDLL.luaL_error(L, "invalid arguments to method: UserAttrPro.New");
        return 0;
    }

    /// <summary>
    /// Takes no arguments and returns one result: the Type object cached in classType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter for tId; the getters and setters after it share this layout: fetch the object from
    /// slot 1, report a missing object as a Lua error, then move one field value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tId(System.IntPtr L)
    {
        // Slot 1 holds the receiver, the Lua value the field was read from.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A null object passes through the cast unchanged, while a non-null object of another type
        // makes the cast throw InvalidCastException before the null check runs.
        UserAttrPro obj = (UserAttrPro)o;

        // A null result means slot 1 held no UserAttrPro, so the code tells the Lua caller which
        // kind of value was indexed.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A plain Lua table in slot 1 is reported as a lookup of an unknown member, and every
            // other value is reported as indexing nil; the same two messages appear in every
            // accessor, with only the field name changed.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }

        // Exactly one value is pushed, so the getter returns 1 and Lua receives obj.tId as the
        // result of the field read.
        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    /// <summary>
    /// Getter for tName; pushes the string field through the same steps as get_tId.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tName(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tName);
        return 1;
    }

    /// <summary>
    /// Getter for tImg; same steps as get_tId, pushing the string field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tImg(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tImg");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tImg on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tImg);
        return 1;
    }

    /// <summary>
    /// Getter for tDesc; same steps as get_tId.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tDesc(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tDesc);
        return 1;
    }

    /// <summary>
    /// Getter for tItemColor; pushes the stored string, with the same error handling for a missing
    /// object as the other getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemColor(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemColor");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemColor on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemColor);
        return 1;
    }

    /// <summary>
    /// Getter for the string field tStrObjectGetWayType, kept apart from the array getWayTypes that
    /// has its own accessor below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrObjectGetWayType(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStrObjectGetWayType);
        return 1;
    }

    /// <summary>
    /// Getter for getWayTypes; unlike the scalar getters it pushes the array field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getWayTypes(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayTypes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
            }
        }

        // PushArray is used because the field is an array, so Lua receives the whole array as one
        // result instead of a scalar.
        LuaScriptMgr.PushArray(L, obj.getWayTypes);
        return 1;
    }

    /// <summary>
    /// Getter for the string field tStrObjectGetWayValue, paired with the array getWayValues below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrObjectGetWayValue(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayValue on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStrObjectGetWayValue);
        return 1;
    }

    /// <summary>
    /// Getter for getWayValues; pushes the int array with PushArray, the same way get_getWayTypes
    /// does.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getWayValues(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayValues");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
            }
        }

        LuaScriptMgr.PushArray(L, obj.getWayValues);
        return 1;
    }

    /// <summary>
    /// Getter for tAttItemId; pushes the int field as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tAttItemId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tAttItemId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tAttItemId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tAttItemId);
        return 1;
    }

    /// <summary>
    /// Getter for tCostId; same steps as the other int getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tCostId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCostId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tCostId);
        return 1;
    }

    /// <summary>
    /// Getter for tPerCount; same steps as the other int getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tPerCount(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPerCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPerCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tPerCount);
        return 1;
    }

    /// <summary>
    /// Getter for tDailyRefreshNum; same steps as the other int getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tDailyRefreshNum(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDailyRefreshNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDailyRefreshNum on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tDailyRefreshNum);
        return 1;
    }

    /// <summary>
    /// Getter for tVipId, the last field getter; same steps as the other int getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tVipId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tVipId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tVipId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tVipId);
        return 1;
    }

    /// <summary>
    /// Setter for tId; the setters repeat the getters' object lookup and error messages, then store
    /// a value and return 0 because they push nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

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

        // The new value is read from slot 3, with the object at slot 1 and one more value between
        // them, and is converted to AttrType through GetNetObject; reading slot 2 here would fetch
        // the wrong value.
        obj.tId = (AttrType)LuaScriptMgr.GetNetObject(L, 3, typeof(AttrType));
        return 0;
    }

    /// <summary>
    /// Setter for tName; stores the string found at slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tName(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
            }
        }

        // GetString converts slot 3 to a string, and that result replaces the field.
        obj.tName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tImg; same steps as set_tName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tImg(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tImg");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tImg on a nil value");
            }
        }

        obj.tImg = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tDesc; same steps as set_tName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tDesc(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
            }
        }

        obj.tDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tItemColor; the colour is stored as a string, exactly as read from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemColor(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemColor");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemColor on a nil value");
            }
        }

        obj.tItemColor = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tStrObjectGetWayType; writing it leaves the separate getWayTypes array unchanged,
    /// because each field has its own setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrObjectGetWayType(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
            }
        }

        obj.tStrObjectGetWayType = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for getWayTypes; expects an array of FunctionType at slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getWayTypes(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayTypes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
            }
        }

        // GetArrayObject<FunctionType> builds the typed array from the Lua value, and the result
        // replaces the whole field rather than merging into the old array.
        obj.getWayTypes = LuaScriptMgr.GetArrayObject<FunctionType>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tStrObjectGetWayValue; leaves the getWayValues array unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrObjectGetWayValue(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayValue on a nil value");
            }
        }

        obj.tStrObjectGetWayValue = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for getWayValues; expects a sequence of numbers at slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getWayValues(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayValues");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
            }
        }

        // GetArrayNumber<int> converts each element to int and replaces the whole array at once.
        obj.getWayValues = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tAttItemId; the int setters share this layout.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tAttItemId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tAttItemId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tAttItemId on a nil value");
            }
        }

        // The (int) cast drops any fractional part, so assigning 2.7 from Lua stores 2 and
        // assigning -2.7 stores -2.
        obj.tAttItemId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tCostId; a fractional value is truncated the same way as in set_tAttItemId.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tCostId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCostId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
            }
        }

        obj.tCostId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tPerCount; same conversion as the other int setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tPerCount(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tPerCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tPerCount on a nil value");
            }
        }

        obj.tPerCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tDailyRefreshNum; same conversion as the other int setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tDailyRefreshNum(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDailyRefreshNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDailyRefreshNum on a nil value");
            }
        }

        obj.tDailyRefreshNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for tVipId, the last field setter; same conversion as the other int setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tVipId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UserAttrPro obj = (UserAttrPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tVipId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tVipId on a nil value");
            }
        }

        obj.tVipId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Bridges obj:GetKey(). Each query method below first requires exactly one stack value, the
    /// receiver, then calls the C# method and pushes its single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(System.IntPtr L)
    {
        // CheckArgsCount rejects any other count, so calling GetKey with an extra argument fails
        // here before the object is fetched.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetNetObjectSelf fetches the receiver and checks it against the "UserAttrPro" type name;
        // the field accessors use GetLuaObject for this step instead.
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        System.Object o = obj.GetKey();
        // The return type is object, so PushVarObject is used; it is the variant for values whose
        // type is not fixed.
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:GetObjectType(); pushes the returned ObjectTypeEnum value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetObjectType(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        ObjectTypeEnum o = obj.GetObjectType();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:GetName(); pushes the returned string, which is produced by the C# method and is
    /// not read from a field here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetName(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        System.String o = obj.GetName();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:GetProID(); pushes the returned Int32 as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetProID(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        System.Int32 o = obj.GetProID();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:GetDesc(); same steps as GetName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDesc(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        System.String o = obj.GetDesc();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:GetIcon(); same steps as GetName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIcon(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        System.String o = obj.GetIcon();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:GetBoundIcon(); same steps as GetIcon, but calls the other C# method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoundIcon(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        System.String o = obj.GetBoundIcon();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:GetSellMoney(); pushes the returned Int32 as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSellMoney(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        System.Int32 o = obj.GetSellMoney();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Bridges obj:SetData(s), the only method taking an argument besides the receiver, so it
    /// requires exactly two stack values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UserAttrPro obj = (UserAttrPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttrPro");
        // The data argument sits at slot 2, right after the receiver, and GetLuaString reads it as
        // a string.
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        // SetData returns nothing, so no value is pushed and 0 results go back to Lua.
        return 0;
    }
}
