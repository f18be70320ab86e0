/*
 * Exposes BreakHeroIcon to Lua. Register builds tables of method callbacks and field getter/setter
 * pairs and registers them under the class name, with HotFixBridge as the base type. Field
 * accessors find their receiver through GetSelf at stack slot 1; setters read the new value from
 * slot 3, the value position in a Lua field assignment. Each callback returns the number of values
 * it pushed. Creating the class from Lua raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BreakHeroIconWrap
{
    /// <summary>
    /// Cached once and pushed by GetClassType, so Lua receives the CLR Type rather than an
    /// instance.
    /// </summary>
    private static Type classType = typeof(BreakHeroIcon);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateBreakHeroIcon)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("frame", new LuaCSFunction(get_frame), new LuaCSFunction(set_frame)),
            new LuaField("icon", new LuaCSFunction(get_icon), new LuaCSFunction(set_icon)),
            new LuaField("grade", new LuaCSFunction(get_grade), new LuaCSFunction(set_grade)),
            new LuaField("star", new LuaCSFunction(get_star), new LuaCSFunction(set_star)),
            new LuaField("starPosi", new LuaCSFunction(get_starPosi), new LuaCSFunction(set_starPosi)),
        };

        LuaScriptMgr.RegisterLib(L, "BreakHeroIcon", typeof(BreakHeroIcon), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Resolves the receiver at slot 1 and reports a Lua error when it is not a BreakHeroIcon. A
    /// table receiver is reported as an unknown member; anything else is reported as indexing nil.
    /// </summary>
    private static BreakHeroIcon GetSelf(IntPtr L, string member)
    {
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        BreakHeroIcon self = (BreakHeroIcon)target;
        if (self == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        return self;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateBreakHeroIcon(IntPtr L)
    {
        // Lua cannot construct this component, so New always raises an error.
        LuaDLL.luaL_error(L, "BreakHeroIcon class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returns 1 because exactly the cached Type is pushed.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_frame(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "frame");
        LuaScriptMgr.Push<UISprite>(L, self.frame);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_icon(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "icon");
        LuaScriptMgr.Push<UISprite>(L, self.icon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_grade(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "grade");
        LuaScriptMgr.Push<UISprite>(L, self.grade);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_star(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "star");
        // The star array goes through PushArray instead of the single-object Push that the other
        // fields use.
        LuaScriptMgr.PushArray(L, self.star);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_starPosi(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "starPosi");
        LuaScriptMgr.Push<GameObject>(L, self.starPosi);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_frame(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "frame");
        // Slot 3 holds the assigned value; slot 1 is the object and slot 2 is the key.
        self.frame = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_icon(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "icon");
        self.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_grade(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "grade");
        self.grade = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_star(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "star");
        // Replaces the whole array with one converted from the Lua value, which changes how many
        // stars Init iterates over.
        self.star = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_starPosi(IntPtr L)
    {
        BreakHeroIcon self = GetSelf(L, "starPosi");
        self.starPosi = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Init has a single form here, so exactly self, data and breakLev are required and any
        // other count is rejected.
        LuaScriptMgr.CheckArgsCount(L, 3);
        BreakHeroIcon self = (BreakHeroIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreakHeroIcon");
        HeroData data = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
        // A fractional Lua number is truncated by the int cast, so 2.9 behaves as break level 2.
        int breakLev = (int)LuaScriptMgr.GetNumber(L, 3);
        self.Init(data, breakLev);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The `as` casts give null for values that are not Unity objects, so two such values
        // compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object equality, so a destroyed component compares equal to null.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
