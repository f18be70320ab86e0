/*
 * Exposes GetPathManager to Lua. Register builds a method table and a getter/setter pair for each
 * serialized field, and registers them under the name GetPathManager with HotFixBridge as the base
 * type. Every field accessor resolves the instance from stack index 1 through GetTarget. Getters
 * push one value and return 1; setters read the new value from index 3 and return 0. Show is
 * forwarded as a static call, New always raises an error, and __eq compares two values by Unity
 * object equality.
 */
using System;

using LuaInterface;

using UnityEngine;

public class GetPathManagerWrap
{
    /// <summary>
    /// Cached type that GetClassType hands back to Lua.
    /// </summary>
    private static Type classType = typeof(GetPathManager);

    public static void Register(IntPtr L)
    {
        // Lua names map to the static callbacks below. __eq is the metamethod Lua uses for the ==
        // operator.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Show", new LuaCSFunction(Show)),
            new LuaMethod("New", new LuaCSFunction(_CreateGetPathManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each entry pairs a getter with a setter, so Lua can both read and replace every listed
        // field.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("panels", new LuaCSFunction(get_panels), new LuaCSFunction(set_panels)),
            new LuaField("iconSprite", new LuaCSFunction(get_iconSprite), new LuaCSFunction(set_iconSprite)),
            new LuaField("iconBoundSprite", new LuaCSFunction(get_iconBoundSprite), new LuaCSFunction(set_iconBoundSprite)),
            new LuaField("nameLab", new LuaCSFunction(get_nameLab), new LuaCSFunction(set_nameLab)),
            new LuaField("numLab", new LuaCSFunction(get_numLab), new LuaCSFunction(set_numLab)),
            new LuaField("grid", new LuaCSFunction(get_grid), new LuaCSFunction(set_grid)),
            new LuaField("specialGrid", new LuaCSFunction(get_specialGrid), new LuaCSFunction(set_specialGrid)),
            new LuaField("goldLab", new LuaCSFunction(get_goldLab), new LuaCSFunction(set_goldLab)),
            new LuaField("feLab", new LuaCSFunction(get_feLab), new LuaCSFunction(set_feLab)),
            new LuaField("addFeBtn", new LuaCSFunction(get_addFeBtn), new LuaCSFunction(set_addFeBtn)),
            new LuaField("addGoldBtn", new LuaCSFunction(get_addGoldBtn), new LuaCSFunction(set_addGoldBtn)),
            new LuaField("pathPrefab", new LuaCSFunction(get_pathPrefab), new LuaCSFunction(set_pathPrefab)),
            new LuaField("buyItem", new LuaCSFunction(get_buyItem), new LuaCSFunction(set_buyItem)),
            new LuaField("exchangeItem", new LuaCSFunction(get_exchangeItem), new LuaCSFunction(set_exchangeItem)),
            new LuaField("closeBtns", new LuaCSFunction(get_closeBtns), new LuaCSFunction(set_closeBtns)),
        };

        LuaScriptMgr.RegisterLib(L, "GetPathManager", typeof(GetPathManager), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGetPathManager(IntPtr L)
    {
        // Lua cannot construct this component and must work with instances pushed from C#.
        LuaDLL.luaL_error(L, "GetPathManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // One value pushed: the cached typeof(GetPathManager).
        return 1;
    }

    /// <summary>
    /// Reads the instance from stack slot 1 for every field getter and setter. As a
    /// UnityEngine.Object it uses Unity's equality, so a destroyed component counts as null as well as
    /// a real nil.
    /// </summary>
    private static GetPathManager GetTarget(IntPtr L, string memberName)
    {
        GetPathManager manager = (GetPathManager)LuaScriptMgr.GetLuaObject(L, 1);
        if (manager == null)
        {
            // The message depends on what was at index 1. A table is reported as an unknown
            // member; anything else is reported as indexing a nil value.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            else
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
        }
        return manager;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_panels(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "panels");
        // PushArray sends the whole array as one Lua value. Show relies on its slot
        // (int)PanelType.GetPathTip - 1.
        LuaScriptMgr.PushArray(L, manager.panels);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iconSprite(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "iconSprite");
        // Pushes the icon component whose spriteName and scale Show sets for each card.
        LuaScriptMgr.Push<UISprite>(L, manager.iconSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iconBoundSprite(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "iconBoundSprite");
        // The frame sprite that Show sets from the card level, or clears for unframed types.
        LuaScriptMgr.Push<UISprite>(L, manager.iconBoundSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nameLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "nameLab");
        LuaScriptMgr.Push<UILabel>(L, manager.nameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_numLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "numLab");
        LuaScriptMgr.Push<UILabel>(L, manager.numLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_grid(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "grid");
        // Show sets maxPerLine on this grid and takes the CardPool from its transform.
        LuaScriptMgr.Push<UIGrid>(L, manager.grid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_specialGrid(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "specialGrid");
        LuaScriptMgr.Push<UIGrid>(L, manager.specialGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goldLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "goldLab");
        // Show writes the gold price into this label only when the price is above zero.
        LuaScriptMgr.Push<UILabel>(L, manager.goldLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_feLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "feLab");
        LuaScriptMgr.Push<UILabel>(L, manager.feLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_addFeBtn(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "addFeBtn");
        // Show makes this button visible only while the user's Fe is below the item's fe price.
        LuaScriptMgr.Push<GameObject>(L, manager.addFeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_addGoldBtn(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "addGoldBtn");
        LuaScriptMgr.Push<GameObject>(L, manager.addGoldBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_pathPrefab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "pathPrefab");
        // The template that Show passes to CardPool.Pop.
        LuaScriptMgr.Push<GameObject>(L, manager.pathPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_buyItem(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "buyItem");
        LuaScriptMgr.Push<GetPathBuyItem>(L, manager.buyItem);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_exchangeItem(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "exchangeItem");
        // The shared popup that exchange buttons fill, and that close buttons hide.
        LuaScriptMgr.Push<GetPathExchangeItem>(L, manager.exchangeItem);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtns(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "closeBtns");
        LuaScriptMgr.PushArray(L, manager.closeBtns);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_panels(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "panels");
        // GetArrayObject builds an array from the Lua value at index 3 and replaces the field
        // reference. When opening without animation, Show needs the new array to reach index
        // (int)PanelType.GetPathTip - 1.
        manager.panels = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iconSprite(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "iconSprite");
        // GetUnityObject reads index 3 as a UISprite before the cast. The next Show draws the card
        // icon on whichever sprite is set here.
        manager.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iconBoundSprite(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "iconBoundSprite");
        manager.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nameLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "nameLab");
        // Show writes the colour-prefixed name into whichever label is set here at the time of the
        // call.
        manager.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_numLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "numLab");
        manager.numLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_grid(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "grid");
        // The replacement needs a CardPool on its transform, because Show calls
        // GetComponent<CardPool> on it and uses the result directly.
        manager.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_specialGrid(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "specialGrid");
        manager.specialGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goldLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "goldLab");
        manager.goldLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_feLab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "feLab");
        manager.feLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_addFeBtn(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "addFeBtn");
        manager.addFeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_addGoldBtn(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "addGoldBtn");
        manager.addGoldBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_pathPrefab(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "pathPrefab");
        // Show pops entries from this template and then deactivates it, so a new template is
        // switched off after the next call.
        manager.pathPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_buyItem(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "buyItem");
        // The close-button handlers read Single.buyItem and Single.exchangeItem when clicked.
        // Replacing these on the Single instance changes which popups those clicks hide.
        manager.buyItem = (GetPathBuyItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetPathBuyItem));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_exchangeItem(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "exchangeItem");
        manager.exchangeItem = (GetPathExchangeItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetPathExchangeItem));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtns(IntPtr L)
    {
        GetPathManager manager = GetTarget(L, "closeBtns");
        // Click handlers are attached inside Show, so buttons set here respond only after the next
        // Show call.
        manager.closeBtns = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Show(IntPtr L)
    {
        // Exactly two arguments with no instance, because Show is static. Index 1 is read as a
        // plain .NET object of type ICard, and index 2 as the animation flag.
        LuaScriptMgr.CheckArgsCount(L, 2);
        ICard card = (ICard)LuaScriptMgr.GetNetObject(L, 1, typeof(ICard));
        bool isAddPanelAnim = LuaScriptMgr.GetBoolean(L, 2);
        GetPathManager.Show(card, isAddPanelAnim);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both sides are converted with as, so any non-Unity value becomes null. Unity's == then
        // treats a destroyed object as null, so a destroyed component equals nil, and two
        // non-Unity values compare as equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
