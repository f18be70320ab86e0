/*
 * Exposes the FightEndPanelMan component to Lua scripts through LuaInterface. Register builds a
 * method table and a field table and hands both to LuaScriptMgr.RegisterLib under the global name
 * "FightEndPanelMan". Each of the nine fields has a getter and a setter, and all eighteen first
 * resolve the panel from stack slot 1 through GetPanel. Getters then push one UI reference, and
 * setters assign one read from slot 3. Lua's == on these objects is routed to Lua_Eq, and New only
 * raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class FightEndPanelManWrap
{
    /// <summary>
    /// Cached once per type load so GetClassType can push the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(FightEndPanelMan);

    public static void Register(IntPtr L)
    {
        // The "__eq" entry uses Lua's metamethod name, which is what makes the == operator on two
        // wrapped panels call Lua_Eq instead of comparing references.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", new LuaCSFunction(_CreateFightEndPanelMan)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // The name string in each entry should match the memberName its getter and setter pass to
        // GetPanel, since that string is what appears in the error text when the panel cannot be
        // resolved.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("bgCloseBtn", new LuaCSFunction(get_bgCloseBtn), new LuaCSFunction(set_bgCloseBtn)),
            new LuaField("highestLayerLab", new LuaCSFunction(get_highestLayerLab), new LuaCSFunction(set_highestLayerLab)),
            new LuaField("currLayerLab", new LuaCSFunction(get_currLayerLab), new LuaCSFunction(set_currLayerLab)),
            new LuaField("rewardOneNameLab", new LuaCSFunction(get_rewardOneNameLab), new LuaCSFunction(set_rewardOneNameLab)),
            new LuaField("rewardIconOne", new LuaCSFunction(get_rewardIconOne), new LuaCSFunction(set_rewardIconOne)),
            new LuaField("rewardOneNumLab", new LuaCSFunction(get_rewardOneNumLab), new LuaCSFunction(set_rewardOneNumLab)),
            new LuaField("rewardTwoNameLab", new LuaCSFunction(get_rewardTwoNameLab), new LuaCSFunction(set_rewardTwoNameLab)),
            new LuaField("rewardIconTwo", new LuaCSFunction(get_rewardIconTwo), new LuaCSFunction(set_rewardIconTwo)),
            new LuaField("rewardTwoNumLab", new LuaCSFunction(get_rewardTwoNumLab), new LuaCSFunction(set_rewardTwoNumLab)),
        };

        // The Lua-visible name and the wrapped type are given separately, so renaming the C# class
        // does not change the name scripts use unless this string changes too.
        LuaScriptMgr.RegisterLib(L, "FightEndPanelMan", typeof(FightEndPanelMan), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateFightEndPanelMan(IntPtr L)
    {
        // luaL_error raises a Lua error and does not return, so the return below is never reached
        // and every Lua call to New fails.
        LuaDLL.luaL_error(L, "FightEndPanelMan class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // The return value is the number of results left on the Lua stack, here the one Type
        // pushed above.
        return 1;
    }

    /// <summary>
    /// Resolves the panel from stack slot 1 for every getter and setter. The panel is a
    /// UnityEngine.Object, so Unity's == counts a destroyed panel as null as well as a missing one.
    /// luaL_error raises a Lua error and does not return, so callers never go on with a null panel.
    /// </summary>
    private static FightEndPanelMan GetPanel(IntPtr L, string memberName)
    {
        // The direct cast throws InvalidCastException if slot 1 holds a C# object of another type;
        // the null branch only covers a missing or destroyed panel.
        FightEndPanelMan panel = (FightEndPanelMan)LuaScriptMgr.GetLuaObject(L, 1);
        if (panel == null)
        {
            // The error text depends on what slot 1 actually holds: a table gets "unknown member
            // name", and anything else, such as nil, gets "attempt to index ... on a nil value".
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return panel;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_bgCloseBtn(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "bgCloseBtn");
        // The field's current value is pushed unchanged, so an unassigned or destroyed GameObject
        // reaches Lua in that state.
        LuaScriptMgr.Push<GameObject>(L, panel.bgCloseBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_highestLayerLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "highestLayerLab");
        LuaScriptMgr.Push<UILabel>(L, panel.highestLayerLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_currLayerLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "currLayerLab");
        LuaScriptMgr.Push<UILabel>(L, panel.currLayerLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardOneNameLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardOneNameLab");
        LuaScriptMgr.Push<UILabel>(L, panel.rewardOneNameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardIconOne(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardIconOne");
        // The two reward icons are UISprite, not UILabel, so their getters and setters use a
        // different generic argument and type check from the label fields.
        LuaScriptMgr.Push<UISprite>(L, panel.rewardIconOne);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardOneNumLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardOneNumLab");
        LuaScriptMgr.Push<UILabel>(L, panel.rewardOneNumLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardTwoNameLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardTwoNameLab");
        LuaScriptMgr.Push<UILabel>(L, panel.rewardTwoNameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardIconTwo(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardIconTwo");
        LuaScriptMgr.Push<UISprite>(L, panel.rewardIconTwo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardTwoNumLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardTwoNumLab");
        LuaScriptMgr.Push<UILabel>(L, panel.rewardTwoNumLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_bgCloseBtn(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "bgCloseBtn");
        // The new value is read from slot 3 and slot 2 is not read. GetUnityObject is given the
        // expected type, and the cast makes the assignment fail if the result is not a GameObject.
        panel.bgCloseBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_highestLayerLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "highestLayerLab");
        panel.highestLayerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_currLayerLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "currLayerLab");
        panel.currLayerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardOneNameLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardOneNameLab");
        panel.rewardOneNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardIconOne(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardIconOne");
        // This uses the same slot-3 read as the other setters, typed as UISprite to match
        // rewardIconOne.
        panel.rewardIconOne = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardOneNumLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardOneNumLab");
        panel.rewardOneNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardTwoNameLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardTwoNameLab");
        panel.rewardTwoNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardIconTwo(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardIconTwo");
        panel.rewardIconTwo = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardTwoNumLab(IntPtr L)
    {
        FightEndPanelMan panel = GetPanel(L, "rewardTwoNumLab");
        // Setters return 0 because they leave no results for Lua.
        panel.rewardTwoNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        // The check runs before either slot is read, so a call with a different argument count
        // does not reach the comparison.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns a non-Unity value into null instead of throwing. For example,
        // comparing two plain Lua numbers gives null on both sides and so reports true.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both operands are typed UnityEngine.Object, so Unity's overloaded == is used. A
        // destroyed panel compared with nil therefore yields true, and a live panel compared with
        // nil yields false.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
