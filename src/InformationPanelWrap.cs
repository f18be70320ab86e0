/*
 * Exposes the InformationPanel component to Lua scripts through LuaInterface. Register collects
 * the method callbacks and the getter/setter pairs for three fields, then hands them to
 * LuaScriptMgr.RegisterLib under the Lua name "InformationPanel". Each callback reads its
 * arguments from the Lua stack at L and returns how many values it pushed back onto that stack.
 * Field accessors take the panel instance from stack slot 1. Lua cannot construct a panel, so
 * instances have to be handed to Lua from C#.
 */
using System;
using LuaInterface;

public class InformationPanelWrap
{
    /// <summary>
    /// Cached once so that GetClassType can push the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(InformationPanel);

    public static void Register(IntPtr L)
    {
        // Lua names map to wrapper callbacks, and "__eq" makes Lua's == operator on panels go
        // through Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Show", Show),
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateInformationPanel),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a field name with its getter and its setter; all three fields are both
        // readable and writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("bgMask", get_bgMask, set_bgMask),
            new LuaField("contentLabel", get_contentLabel, set_contentLabel),
        };

        LuaScriptMgr.RegisterLib(L, "InformationPanel", typeof(InformationPanel), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateInformationPanel(IntPtr L)
    {
        // Calling InformationPanel.New from Lua always raises this error.
        LuaDLL.luaL_error(L, "InformationPanel class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes one value, the Type, so the method returns 1.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        // A null value in slot 1 casts to a null obj without an exception. An object of another
        // type would fail the cast with InvalidCastException before the null check runs.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InformationPanel obj = (InformationPanel)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A Lua table in slot 1 means the field was looked up on something that has no such
            // member. Any other kind of value is reported as indexing a nil value.
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name closeBtn");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.closeBtn);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_bgMask(IntPtr L)
    {
        // Follows the same null handling as get_closeBtn, and only the field name in the messages
        // differs.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InformationPanel obj = (InformationPanel)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name bgMask");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index bgMask on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.bgMask);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_contentLabel(IntPtr L)
    {
        // Follows the same null handling as get_closeBtn, and only the field name in the messages
        // differs.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InformationPanel obj = (InformationPanel)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name contentLabel");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index contentLabel on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.contentLabel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InformationPanel obj = (InformationPanel)o;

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

        // The new value is read from slot 3 and must be a UnityEngine.GameObject. The setter
        // pushes nothing, so it returns 0.
        obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_bgMask(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InformationPanel obj = (InformationPanel)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name bgMask");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index bgMask on a nil value");
            }
        }

        // Uses the same slot 3 read as set_closeBtn, also typed as GameObject.
        obj.bgMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_contentLabel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InformationPanel obj = (InformationPanel)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name contentLabel");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index contentLabel on a nil value");
            }
        }

        // Unlike the other two fields, this one takes a UILabel from slot 3.
        obj.contentLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Show(IntPtr L)
    {
        // Show is called statically, so the stack holds just the message string and no panel
        // instance.
        LuaScriptMgr.CheckArgsCount(L, 1);
        string arg0 = LuaScriptMgr.GetLuaString(L, 1);
        InformationPanel.Show(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Init is an instance call: slot 1 is the panel itself and slot 2 is the string, making
        // exactly two arguments.
        LuaScriptMgr.CheckArgsCount(L, 2);
        InformationPanel obj = (InformationPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "InformationPanel");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.Init(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Any value that is not a UnityEngine.Object becomes null through "as". Because of that,
        // two such values compare equal.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Compares using UnityEngine.Object's == operator rather than plain reference equality.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
