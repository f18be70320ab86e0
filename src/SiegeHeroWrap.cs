/*
 * Exposes SiegeHero to Lua through LuaInterface. Register passes a table of method bindings and
 * field getter/setter pairs to LuaScriptMgr.RegisterLib, together with HotFixBridge as an extra
 * type. Each binding is a static callback that reads its arguments off the Lua stack, forwards the
 * call to the component, pushes any result and returns how many values it pushed. The field
 * accessors find the component through GetSelf, which raises a Lua error naming the member when
 * the first slot holds no SiegeHero.
 */
using System;
using LuaInterface;

public class SiegeHeroWrap
{
    /// <summary>
    /// Cached Type that GetClassType pushes back to Lua.
    /// </summary>
    private static Type classType = typeof(SiegeHero);

    public static void Register(IntPtr L)
    {
        // Lua code calls these exactly as spelled here. The "__eq" entry makes Lua's == operator
        // go through Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("ClearHero", new LuaCSFunction(ClearHero)),
            new LuaMethod("New", new LuaCSFunction(_CreateSiegeHero)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each field pairs a getter with a setter. pendingShareHero and loadingShare are private
        // and have no entry, so Lua cannot reach them.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("heroBack", new LuaCSFunction(get_heroBack), new LuaCSFunction(set_heroBack)),
            new LuaField("capatainSpr", new LuaCSFunction(get_capatainSpr), new LuaCSFunction(set_capatainSpr)),
            new LuaField("star", new LuaCSFunction(get_star), new LuaCSFunction(set_star)),
            new LuaField("lvLab", new LuaCSFunction(get_lvLab), new LuaCSFunction(set_lvLab)),
            new LuaField("sprite", new LuaCSFunction(get_sprite), new LuaCSFunction(set_sprite)),
            new LuaField("abcsSpr", new LuaCSFunction(get_abcsSpr), new LuaCSFunction(set_abcsSpr)),
            new LuaField("lobbyShare", new LuaCSFunction(get_lobbyShare), new LuaCSFunction(set_lobbyShare)),
        };

        LuaScriptMgr.RegisterLib(L, "SiegeHero", typeof(SiegeHero), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// MonoPInvokeCallback marks the static method for use as a native callback, which AOT
    /// platforms need before Lua can call it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateSiegeHero(IntPtr L)
    {
        // SiegeHero is a MonoBehaviour, so Lua gets no constructor, and calling New raises a Lua
        // error.
        LuaDLL.luaL_error(L, "SiegeHero class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Slot 1 holds the object being indexed. member is used only in the error text.
    /// </summary>
    static SiegeHero GetSelf(IntPtr L, string member)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SiegeHero obj = (SiegeHero)o;

        // A null here comes from either a Lua table that lacks this member or a nil value, and the
        // message tells the two cases apart.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }

        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_heroBack(IntPtr L)
    {
        // Getters return 1 because exactly one value, the field, is pushed onto the stack.
        SiegeHero obj = GetSelf(L, "heroBack");
        LuaScriptMgr.Push<UISprite>(L, obj.heroBack);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_capatainSpr(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "capatainSpr");
        LuaScriptMgr.Push<UISprite>(L, obj.capatainSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_star(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "star");
        LuaScriptMgr.Push<UIGrid>(L, obj.star);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lvLab(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "lvLab");
        LuaScriptMgr.Push<UILabel>(L, obj.lvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sprite(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "sprite");
        LuaScriptMgr.Push<UISprite>(L, obj.sprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_abcsSpr(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "abcsSpr");
        LuaScriptMgr.Push<UISprite>(L, obj.abcsSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lobbyShare(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "lobbyShare");
        LuaScriptMgr.Push<UIAtlas>(L, obj.lobbyShare);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroBack(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "heroBack");
        // Setters are called with the object, key and value, so the new value is read from slot 3.
        // Returning 0 pushes nothing back.
        obj.heroBack = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_capatainSpr(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "capatainSpr");
        obj.capatainSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_star(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "star");
        obj.star = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lvLab(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "lvLab");
        obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sprite(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "sprite");
        obj.sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_abcsSpr(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "abcsSpr");
        obj.abcsSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lobbyShare(IntPtr L)
    {
        SiegeHero obj = GetSelf(L, "lobbyShare");
        obj.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Requires exactly self and the HeroData. Self is read from slot 1 through
        // GetUnityObjectSelf, not GetSelf.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SiegeHero obj = (SiegeHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SiegeHero");
        HeroData hero = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
        obj.Init(hero);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearHero(IntPtr L)
    {
        // Only the component itself is expected as an argument.
        LuaScriptMgr.CheckArgsCount(L, 1);
        SiegeHero obj = (SiegeHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SiegeHero");
        obj.ClearHero();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to nil.
        // A value that is not a Unity object becomes null through as.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
