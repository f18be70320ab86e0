/*
 * Binds the StrategyHero component to Lua. Register builds a method table and a field table of
 * static callbacks and passes both to LuaScriptMgr.RegisterLib under the name "StrategyHero".
 * Every field getter and setter first resolves the component from stack slot 1 through GetTarget,
 * which raises a Lua error when no live object is there. Getters push one value and setters store
 * the value found in slot 3. New always raises an error, so scripts cannot create the component
 * through this binding.
 */
using System;
using LuaInterface;
using UnityEngine;

public class StrategyHeroWrap
{
    /// <summary>
    /// The System.Type that GetClassType hands back to Lua.
    /// </summary>
    private static Type classType = typeof(StrategyHero);

    public static void Register(IntPtr L)
    {
        // Name-to-callback pairs; the "__eq" entry uses Lua's equality metamethod name, which
        // routes == between wrapped instances to Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("JudgeHeroPanelOpen", new LuaCSFunction(JudgeHeroPanelOpen)),
            new LuaMethod("New", new LuaCSFunction(_CreateStrategyHero)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each entry pairs the Lua-visible field name with its getter and setter, so every listed
        // field is both readable and writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("heroCellPre", new LuaCSFunction(get_heroCellPre), new LuaCSFunction(set_heroCellPre)),
            new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
            new LuaField("tabList", new LuaCSFunction(get_tabList), new LuaCSFunction(set_tabList)),
            new LuaField("scrollView", new LuaCSFunction(get_scrollView), new LuaCSFunction(set_scrollView)),
            new LuaField("heroTable", new LuaCSFunction(get_heroTable), new LuaCSFunction(set_heroTable)),
            new LuaField("strategyShowHeroPanel", new LuaCSFunction(get_strategyShowHeroPanel), new LuaCSFunction(set_strategyShowHeroPanel)),
            new LuaField("isHeroPanelShow", new LuaCSFunction(get_isHeroPanelShow), new LuaCSFunction(set_isHeroPanelShow)),
        };

        LuaScriptMgr.RegisterLib(L, "StrategyHero", typeof(StrategyHero), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Reads stack slot 1 as the component an accessor works on. Because StrategyHero is a
    /// UnityEngine.Object, the == null test also holds for a destroyed component, not only a
    /// missing one. A plain Lua table in slot 1 is reported as an unknown member; anything else,
    /// such as nil, gets the "attempt to index" message. memberName appears only in these messages.
    /// </summary>
    private static StrategyHero GetTarget(IntPtr L, string memberName)
    {
        StrategyHero target = (StrategyHero)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return target;
    }

    /// <summary>
    /// MonoPInvokeCallback marks each static callback as callable from native Lua code, which AOT
    /// platforms such as IL2CPP need for reverse P/Invoke.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateStrategyHero(IntPtr L)
    {
        // Any call to New raises this Lua error, since StrategyHero has no Lua constructor.
        LuaDLL.luaL_error(L, "StrategyHero class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returns one result, the cached Type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter pattern used by every field below: resolve the component from slot 1, push the
    /// field's current value, and return 1 as the count of results left for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroCellPre(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "heroCellPre");
        LuaScriptMgr.Push<GameObject>(L, target.heroCellPre);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tabList(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "tabList");
        LuaScriptMgr.Push<GameObject>(L, target.tabList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_scrollView(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "scrollView");
        LuaScriptMgr.Push<GameObject>(L, target.scrollView);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroTable(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "heroTable");
        // Pushed as UITable, matching the field's type rather than GameObject.
        LuaScriptMgr.Push<UITable>(L, target.heroTable);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_strategyShowHeroPanel(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "strategyShowHeroPanel");
        LuaScriptMgr.Push<GameObject>(L, target.strategyShowHeroPanel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isHeroPanelShow(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "isHeroPanelShow");
        // Uses the non-generic overload because the field is a bool, so Lua receives a boolean.
        LuaScriptMgr.Push(L, target.isHeroPanelShow);
        return 1;
    }

    /// <summary>
    /// Setter pattern used by every field below: the new value comes from slot 3, since slot 1
    /// holds the component and slot 2 is skipped, matching the object, key, value order of a Lua
    /// __newindex call. Returning 0 means nothing goes back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroCellPre(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "heroCellPre");
        target.heroCellPre = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "closeBtn");
        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tabList(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "tabList");
        target.tabList = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_scrollView(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "scrollView");
        target.scrollView = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroTable(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "heroTable");
        // The value is requested as typeof(UITable), not GameObject, to fit the field's type.
        target.heroTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_strategyShowHeroPanel(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "strategyShowHeroPanel");
        target.strategyShowHeroPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_isHeroPanelShow(IntPtr L)
    {
        StrategyHero target = GetTarget(L, "isHeroPanelShow");
        // The flag is read with GetBoolean rather than as a Unity object.
        target.isHeroPanelShow = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int JudgeHeroPanelOpen(IntPtr L)
    {
        // Exactly two arguments are required: the component as self in slot 1, as a Lua colon call
        // supplies it, and the HeroData in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        StrategyHero self = (StrategyHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "StrategyHero");
        // HeroData is read with GetNetObject rather than GetUnityObject.
        HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
        self.JudgeHeroPanelOpen(heroData);
        // Zero results, because the C# method returns void.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any value that is not a UnityEngine.Object into null before Unity's
        // overloaded == compares them. A destroyed object therefore equals null, and two non-Unity
        // values both become null and compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool isEqual = left == right;
        // One boolean result for Lua's == operator.
        LuaScriptMgr.Push(L, isEqual);
        return 1;
    }
}
