/*
 * Binds TalentManager to Lua with HotFixBridge as its registered base type, giving scripts
 * read-write access to three Unity references and an __eq metamethod, but no way to construct one.
 * Field callbacks share one pattern: take the instance from stack slot 1, raise a Lua error if it
 * is missing, then either push the field or store the value found in slot 3. Setters go through
 * GetUnityObject with the field's exact type before casting, so the stored reference is typed as
 * GameObject, UIGrid or TalentElem.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TalentManagerWrap
{
    /// <summary>
    /// Empty instance constructor; everything used for registration is static.
    /// </summary>
    public TalentManagerWrap()
    {
    }

    /// <summary>
    /// Cached Type returned to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(TalentManager);

    /// <summary>
    /// Besides New and GetClassType, the method table carries __eq, the standard Lua metamethod
    /// name for equality, so == between wrapped values can reach Lua_Eq.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs =
        {
            new LuaMethod("New", _CreateTalentManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq)
        };

        LuaField[] fields =
        {
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("mGrid", get_mGrid, set_mGrid),
            new LuaField("mTalentElem", get_mTalentElem, set_mTalentElem)
        };

        // HotFixBridge is passed as the base type here, unlike the System.Object base used for the
        // plain data wrappers.
        LuaScriptMgr.RegisterLib(L, "TalentManager", typeof(TalentManager), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateTalentManager(IntPtr L)
    {
        LuaDLL.luaL_error(L, "TalentManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        // Slot 1 is the object being indexed; when it is null, a table in that slot yields the
        // unknown-member message and any other value yields the nil-index message.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentManager obj = (TalentManager)o;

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

        // Reached only with a non-null obj, since both branches above raise a Lua error.
        LuaScriptMgr.Push(L, obj.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentManager obj = (TalentManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
            }
        }

        // Pushes the UIGrid reference as the single result.
        LuaScriptMgr.Push(L, obj.mGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTalentElem(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentManager obj = (TalentManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mTalentElem");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mTalentElem on a nil value");
            }
        }

        // Pushes the TalentElem reference as the single result.
        LuaScriptMgr.Push(L, obj.mTalentElem);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentManager obj = (TalentManager)o;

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

        // Reads slot 3 as a GameObject through GetUnityObject; the setter leaves nothing on the
        // stack, hence return 0.
        obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentManager obj = (TalentManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
            }
        }

        // Slot 3 is read with UIGrid as the requested type, matching the cast.
        obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTalentElem(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentManager obj = (TalentManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mTalentElem");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mTalentElem on a nil value");
            }
        }

        // Slot 3 is read with TalentElem as the requested type, matching the cast.
        obj.mTalentElem = (TalentElem)LuaScriptMgr.GetUnityObject(L, 3, typeof(TalentElem));
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns any value that is not a UnityEngine.Object into null instead of
        // throwing.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
