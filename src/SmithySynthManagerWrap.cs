/*
 * Exposes SmithySynthManager to Lua scripts. Register gives LuaScriptMgr a table of callable
 * methods and a table of nine fields, each field paired with a getter and a setter. Every callback
 * takes the raw Lua state, reads its arguments from the Lua stack, calls or assigns on the
 * SmithySynthManager instance, and returns how many values it pushed back. Getters and setters
 * share one guard: if stack slot 1 does not resolve to an instance, they raise a Lua error whose
 * text depends on whether that slot was a table. Lua cannot construct the class, because "New"
 * only raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no instance state. Every member that does work is a static callback that reaches its
/// target through the Lua stack.
/// </summary>
public class SmithySynthManagerWrap
{
    public SmithySynthManagerWrap()
    {
    }

    /// <summary>
    /// Cached once and returned by GetClassType, so Lua can obtain the Type object without
    /// reflection on each call.
    /// </summary>
    private static Type classType = typeof(SmithySynthManager);

    /// <summary>
    /// Must run against a live Lua state before any script indexes SmithySynthManager. The names
    /// given here are the exact keys Lua code uses.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // "__eq" is a Lua metamethod name, so Lua's == operator on two wrapped instances is routed
        // to Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("InitEquipPanel", InitEquipPanel),
            new LuaMethod("InitSynthPanel", InitSynthPanel),
            new LuaMethod("InitExchangePanel", InitExchangePanel),
            new LuaMethod("New", _CreateSmithySynthManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a Lua-visible field name with the getter run on read and the setter run
        // on assignment.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("smithyManager", get_smithyManager, set_smithyManager),
            new LuaField("synthManager", get_synthManager, set_synthManager),
            new LuaField("exchangeManager", get_exchangeManager, set_exchangeManager),
            new LuaField("smithyBtn", get_smithyBtn, set_smithyBtn),
            new LuaField("synthBtn", get_synthBtn, set_synthBtn),
            new LuaField("exchangeBtn", get_exchangeBtn, set_exchangeBtn),
            new LuaField("redPointSynth", get_redPointSynth, set_redPointSynth),
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("markBtn", get_markBtn, set_markBtn),
        };

        // Registers everything under the global name SmithySynthManager, tied to the C# type.
        // HotFixBridge is passed as the final type argument of the registration.
        LuaScriptMgr.RegisterLib(L, "SmithySynthManager", typeof(SmithySynthManager), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Bound to "New". luaL_error raises a Lua error and does not return normally, so the return 0
    /// only satisfies the delegate signature.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateSmithySynthManager(IntPtr L)
    {
        LuaDLL.luaL_error(L, "SmithySynthManager class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Pushes the cached Type and reports one result to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter pattern shared by all nine fields: slot 1 holds the indexed object, exactly one value
    /// is pushed, and 1 is returned as the result count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_smithyManager(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        // A null target means slot 1 was not a live SmithySynthManager. A table there points to a
        // misspelled member on a Lua-side table; anything else is treated as indexing nil.
        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name smithyManager");
            else
                LuaDLL.luaL_error(L, "attempt to index smithyManager on a nil value");
        }

        // Reached only with a non-null target, since luaL_error in the branch above does not
        // return.
        LuaScriptMgr.Push<SmithyManager>(L, target.smithyManager);
        return 1;
    }

    /// <summary>
    /// Same guard as the other getters. It pushes the SynthManager reference held by the target.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_synthManager(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name synthManager");
            else
                LuaDLL.luaL_error(L, "attempt to index synthManager on a nil value");
        }

        LuaScriptMgr.Push<SynthManager>(L, target.synthManager);
        return 1;
    }

    /// <summary>
    /// Pushes the EquipExchangeManager reference after the shared null-target guard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_exchangeManager(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name exchangeManager");
            else
                LuaDLL.luaL_error(L, "attempt to index exchangeManager on a nil value");
        }

        LuaScriptMgr.Push<EquipExchangeManager>(L, target.exchangeManager);
        return 1;
    }

    /// <summary>
    /// The six GameObject getters from here down differ only in which field they read and in the
    /// member name used in their error text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_smithyBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name smithyBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index smithyBtn on a nil value");
        }

        LuaScriptMgr.Push<GameObject>(L, target.smithyBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_synthBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name synthBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index synthBtn on a nil value");
        }

        LuaScriptMgr.Push<GameObject>(L, target.synthBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_exchangeBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name exchangeBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index exchangeBtn on a nil value");
        }

        LuaScriptMgr.Push<GameObject>(L, target.exchangeBtn);
        return 1;
    }

    /// <summary>
    /// Returns the GameObject stored in redPointSynth, or raises the shared error if slot 1 is not
    /// an instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_redPointSynth(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name redPointSynth");
            else
                LuaDLL.luaL_error(L, "attempt to index redPointSynth on a nil value");
        }

        LuaScriptMgr.Push<GameObject>(L, target.redPointSynth);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_closeBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
        }

        LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
        return 1;
    }

    /// <summary>
    /// Last of the getters; it reads markBtn after the shared guard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_markBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name markBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index markBtn on a nil value");
        }

        LuaScriptMgr.Push<GameObject>(L, target.markBtn);
        return 1;
    }

    /// <summary>
    /// Setter pattern shared by all nine fields: slot 1 is the target, slot 2 is the key (Lua's
    /// __newindex passes table, key, value), and slot 3 is the new value. Nothing is pushed, so 0
    /// is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_smithyManager(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name smithyManager");
            else
                LuaDLL.luaL_error(L, "attempt to index smithyManager on a nil value");
        }

        // GetUnityObject converts the slot-3 value to the requested Unity type before the cast and
        // assignment.
        target.smithyManager = (SmithyManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SmithyManager));
        return 0;
    }

    /// <summary>
    /// Assigns a SynthManager taken from slot 3 after the shared guard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_synthManager(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name synthManager");
            else
                LuaDLL.luaL_error(L, "attempt to index synthManager on a nil value");
        }

        target.synthManager = (SynthManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SynthManager));
        return 0;
    }

    /// <summary>
    /// Assigns an EquipExchangeManager read from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_exchangeManager(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name exchangeManager");
            else
                LuaDLL.luaL_error(L, "attempt to index exchangeManager on a nil value");
        }

        target.exchangeManager = (EquipExchangeManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipExchangeManager));
        return 0;
    }

    /// <summary>
    /// The GameObject setters from here down share one shape; only the field written and the error
    /// text change.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_smithyBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name smithyBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index smithyBtn on a nil value");
        }

        target.smithyBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_synthBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name synthBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index synthBtn on a nil value");
        }

        target.synthBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_exchangeBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name exchangeBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index exchangeBtn on a nil value");
        }

        target.exchangeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    /// <summary>
    /// Writes redPointSynth from the slot-3 value after checking slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_redPointSynth(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name redPointSynth");
            else
                LuaDLL.luaL_error(L, "attempt to index redPointSynth on a nil value");
        }

        target.redPointSynth = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_closeBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
        }

        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    /// <summary>
    /// Last setter; it writes markBtn from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_markBtn(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SmithySynthManager target = (SmithySynthManager)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name markBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index markBtn on a nil value");
        }

        target.markBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    /// <summary>
    /// Called from Lua as a method, so self sits in slot 1 and the two real arguments in slots 2
    /// and 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitEquipPanel(IntPtr L)
    {
        // Requires exactly three stack values: self, a number and a ProfressionEnum.
        LuaScriptMgr.CheckArgsCount(L, 3);
        // GetUnityObjectSelf resolves slot 1 to the instance, using the given class name in any
        // error it raises.
        SmithySynthManager obj = (SmithySynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SmithySynthManager");
        // Lua numbers arrive as double, and the cast truncates toward zero: 2.9 becomes 2 and -1.5
        // becomes -1.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // The enum arrives as a boxed object. It is unboxed as int, then converted to
        // ProfressionEnum.
        ProfressionEnum arg1 = (ProfressionEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(ProfressionEnum));
        // Returns no values to Lua; any effect happens inside the instance method.
        obj.InitEquipPanel(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Expects self plus one ItemType, two stack values in all.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitSynthPanel(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SmithySynthManager obj = (SmithySynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SmithySynthManager");
        // Unboxes the boxed ItemType as int and converts it back to the enum, in the same way as
        // the profession argument above.
        ItemType arg0 = (ItemType)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemType));
        obj.InitSynthPanel(arg0);
        return 0;
    }

    /// <summary>
    /// Expects self plus one object that is treated as an ICard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitExchangePanel(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SmithySynthManager obj = (SmithySynthManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SmithySynthManager");
        // The object is cast straight to ICard, so the value in slot 2 must implement that
        // interface for the cast to succeed.
        ICard arg0 = (ICard)LuaScriptMgr.GetNetObject(L, 2, typeof(ICard));
        obj.InitExchangePanel(arg0);
        return 0;
    }

    /// <summary>
    /// Handles Lua's == between wrapped values by comparing them with UnityEngine.Object's
    /// overloaded equality operator.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns any value that is not a Unity object into null, so two such values
        // compare equal to each other.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Unity's overloaded == also treats a destroyed object as equal to null.
        bool o = obj1 == obj2;
        // Pushes the boolean result, and the method returns 1 to report that one value was pushed.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
