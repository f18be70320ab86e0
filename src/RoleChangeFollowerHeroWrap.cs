/*
 * Exposes RoleChangeFollowerHero to Lua as a library named RoleChangeFollowerHero. Register binds
 * four callable entries and getter/setter pairs for all eight public widget fields. Each callback
 * reads its arguments from the Lua stack and returns how many values it pushed back. Field
 * accessors fetch the component from stack slot 1 through GetTarget, which raises a Lua error when
 * that slot does not hold one. Init forwards to the component's own Init, and __eq compares two
 * wrapped values as Unity objects.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes RoleChangeFollowerHero to Lua
/// </summary>
public class RoleChangeFollowerHeroWrap
{
    private static Type classType = typeof(RoleChangeFollowerHero);

    /// <summary>
    /// Call once per Lua state before scripts use the library; later Lua calls resolve by the names
    /// given in these tables.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateRoleChangeFollowerHero),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("heroIcon", get_heroIcon, set_heroIcon),
            new LuaField("heroNameLabel", get_heroNameLabel, set_heroNameLabel),
            new LuaField("heroLv", get_heroLv, set_heroLv),
            new LuaField("heroBroder", get_heroBroder, set_heroBroder),
            new LuaField("heroProfessionIcon", get_heroProfessionIcon, set_heroProfessionIcon),
            new LuaField("heroProfessionBroder", get_heroProfessionBroder, set_heroProfessionBroder),
            new LuaField("HeroGradeIcon", get_HeroGradeIcon, set_HeroGradeIcon),
            new LuaField("starGrid", get_starGrid, set_starGrid),
        };

        LuaScriptMgr.RegisterLib(L, "RoleChangeFollowerHero", typeof(RoleChangeFollowerHero), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Reads the component at stack slot 1 and raises a Lua error when it is missing
    /// </summary>
    private static RoleChangeFollowerHero GetTarget(IntPtr L, string member)
    {
        // The value at slot 1 is the object being indexed; for a field access it is the receiver.
        RoleChangeFollowerHero target = (RoleChangeFollowerHero)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            // A table in slot 1 means a plain Lua table was indexed, so the member name is
            // reported as unknown; anything else is reported as indexing nil.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }

        return target;
    }

    /// <summary>
    /// Bound as New, so calling New from Lua raises an error; instances have to come from existing
    /// game objects.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateRoleChangeFollowerHero(IntPtr L)
    {
        LuaDLL.luaL_error(L, "RoleChangeFollowerHero class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the Type object itself, one return value.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    #region Getters

    /// <summary>
    /// Every getter resolves the target through GetTarget, pushes exactly one widget reference, and
    /// returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroIcon(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "heroIcon").heroIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroNameLabel(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "heroNameLabel").heroNameLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroLv(IntPtr L)
    {
        LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "heroLv").heroLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroBroder(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "heroBroder").heroBroder);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroProfessionIcon(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "heroProfessionIcon").heroProfessionIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroProfessionBroder(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "heroProfessionBroder").heroProfessionBroder);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_HeroGradeIcon(IntPtr L)
    {
        LuaScriptMgr.Push<UISprite>(L, GetTarget(L, "HeroGradeIcon").HeroGradeIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_starGrid(IntPtr L)
    {
        LuaScriptMgr.Push<UIGrid>(L, GetTarget(L, "starGrid").starGrid);
        return 1;
    }

    #endregion

    #region Setters

    /// <summary>
    /// Every setter reads the new value from stack slot 3 and converts it to the field's widget
    /// type; slot 2 is not read. Each setter returns 0 because it pushes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroIcon(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "heroIcon");
        target.heroIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroNameLabel(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "heroNameLabel");
        target.heroNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroLv(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "heroLv");
        target.heroLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroBroder(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "heroBroder");
        target.heroBroder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroProfessionIcon(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "heroProfessionIcon");
        target.heroProfessionIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroProfessionBroder(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "heroProfessionBroder");
        target.heroProfessionBroder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_HeroGradeIcon(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "HeroGradeIcon");
        target.HeroGradeIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_starGrid(IntPtr L)
    {
        RoleChangeFollowerHero target = GetTarget(L, "starGrid");
        target.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    #endregion

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Expects exactly two arguments: the component in slot 1 and the HeroData in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Resolves the receiver by its registered type name.
        RoleChangeFollowerHero self = (RoleChangeFollowerHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RoleChangeFollowerHero");
        HeroData data = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
        // Same behaviour as the C# call, including the early return when the widgets already
        // match.
        self.Init(data);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Values that are not Unity objects become null through the as cast, so two such values
        // compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object equality, so comparing a destroyed object with a null value
        // yields true.
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
