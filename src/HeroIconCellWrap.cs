/*
 * Exposes the HeroIconCell component to Lua scripts by registering a method table and a field
 * table with LuaScriptMgr. Each getter and setter reads the target object from Lua stack slot 1,
 * raises a Lua error when it is not a HeroIconCell, and then reads or writes one member. Init
 * picks between two HeroIconCell.Init overloads by counting the arguments on the Lua stack. Lua
 * scripts cannot construct a HeroIconCell through the New entry. Equality compares the two
 * operands as UnityEngine.Object references.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class HeroIconCellWrap
{
    public HeroIconCellWrap()
    {
        
    }

    /// <summary>
    /// Cached so that GetClassType can push the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(HeroIconCell);

    /// <summary>
    /// Must run against a Lua state before any script uses the HeroIconCell table. The names given
    /// in these arrays are the names Lua code sees.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] fun =
        {
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateHeroIconCell),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // HeroData is registered with a null setter, so Lua can read it but has no way to assign
        // it through this binding.
        LuaField[] field =
        {
            new LuaField("mainSprite", get_mainSprite, set_mainSprite),
            new LuaField("mainFrame", get_mainFrame, set_mainFrame),
            new LuaField("haveLabObj", get_haveLabObj, set_haveLabObj),
            new LuaField("mainHeroObj", get_mainHeroObj, set_mainHeroObj),
            new LuaField("HeroData", get_HeroData, null),
        };

        // Besides the two tables, typeof(HotFixBridge) is passed to RegisterLib next to the
        // HeroIconCell type.
        LuaScriptMgr.RegisterLib(L, "HeroIconCell", typeof(HeroIconCell), fun, field, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateHeroIconCell(IntPtr L)
    {
        // "New" is mapped here, so a Lua call such as HeroIconCell.New() always ends in this
        // error.
        LuaDLL.luaL_error(L, "HeroIconCell class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Returns one value, the cached System.Type, to the Lua caller.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mainSprite(IntPtr L)
    {
        // Slot 1 holds the indexed object, and the cast turns a non-null object of another type
        // into an InvalidCastException. The same guard is repeated in every getter and setter
        // below.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A Lua table in slot 1 means the field was looked up on a plain table rather than on
            // a bound object, so the message names an unknown member. Any other type, such as nil,
            // gets the nil-index message.
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mainSprite");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mainSprite on a nil value");
            }
        }

        // The return value 1 tells Lua that one value was pushed as the field's result.
        LuaScriptMgr.Push(L, obj.mainSprite);
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mainFrame(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mainFrame");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mainFrame on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mainFrame);
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_haveLabObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name haveLabObj");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index haveLabObj on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.haveLabObj);
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mainHeroObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mainHeroObj");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mainHeroObj on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mainHeroObj);
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HeroData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name HeroData");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index HeroData on a nil value");
            }
        }

        // HeroData goes through PushObject rather than one of the Push overloads used by the other
        // getters.
        LuaScriptMgr.PushObject(L, obj.HeroData);
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mainSprite(IntPtr L)
    {
        // For assignments, Lua passes the object, the key and the value, so the new value is read
        // from slot 3 and slot 2 (the field name) is skipped.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mainSprite");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mainSprite on a nil value");
            }
        }

        // GetUnityObject is asked for a UISprite, and the cast then stores the result as
        // mainSprite. Returning 0 tells Lua that nothing was pushed.
        obj.mainSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mainFrame(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mainFrame");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mainFrame on a nil value");
            }
        }

        obj.mainFrame = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_haveLabObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name haveLabObj");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index haveLabObj on a nil value");
            }
        }

        // The GameObject fields follow the same slot-3 rule, with the type requested as
        // UnityEngine.GameObject.
        obj.haveLabObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mainHeroObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroIconCell obj = (HeroIconCell)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mainHeroObj");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mainHeroObj on a nil value");
            }
        }

        obj.mainHeroObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // The stack count includes the self object in slot 1, so 2 means one real argument and 4
        // means three.
        int count = LuaDLL.lua_gettop(L);

        // Two entries: self plus a HeroData, which goes to the single-argument Init overload.
        if (count == 2)
        {
            HeroIconCell obj = (HeroIconCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroIconCell");
            HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
            obj.Init(arg0);
            return 0;
        }
        else if (count == 4)
        {
            // Four entries: self, an EquipData, a List<EquipData> and a List<EquipPro>, passed in
            // that order to the three-argument overload.
            HeroIconCell obj = (HeroIconCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroIconCell");
            EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
            List<EquipData> arg1 = (List<EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<EquipData>));
            List<EquipPro> arg2 = (List<EquipPro>)LuaScriptMgr.GetNetObject(L, 4, typeof(List<EquipPro>));
            obj.Init(arg0, arg1, arg2);
            return 0;
        }
        else
        {
            // Any other count, for example 3 (self plus two arguments), matches neither overload
            // and raises this error.
            LuaDLL.luaL_error(L, "invalid arguments to method: HeroIconCell.Init");
            return 0;
        }
    }
    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Handles the Lua __eq metamethod and requires exactly two operands.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The "as" cast turns any operand that is not a UnityEngine.Object into null before the
        // two operands are compared.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // The operands are typed as UnityEngine.Object, so this uses Unity's overloaded ==
        // operator. Under that operator, a destroyed Unity object compares equal to null.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
