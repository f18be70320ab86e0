/*
 * Exposes BossDamageItem to Lua. Register builds a table of method callbacks and a table of field
 * getter and setter pairs, then passes both to LuaScriptMgr.RegisterLib under the name
 * BossDamageItem. Each callback reads its arguments from the Lua stack of L and returns the number
 * of values it pushed. The six field accessors share one pattern: resolve slot 1 to a
 * BossDamageItem, raise a Lua error if that fails, then read or write a UILabel or UISprite field.
 * Lua cannot construct instances, so it works with existing ones through Init, the fields and
 * __eq.
 */
using System;
using LuaInterface;

public class BossDamageItemWrap
{
    /// <summary>
    /// Looked up once per type, so GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(BossDamageItem);

    public static void Register(IntPtr L)
    {
        // Maps Lua-visible names to callbacks. New points at a stub that always raises an error,
        // and __eq supplies equality between wrapped instances.
        LuaMethod[] arrayFunctions = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateBossDamageItem),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a getter and a setter under the field's Lua name. The three Lab fields
        // hold UILabel references and the three Spr fields hold UISprite references.
        LuaField[] arrayFields = new LuaField[]
        {
            new LuaField("nameLab", get_nameLab, set_nameLab),
            new LuaField("damageLab", get_damageLab, set_damageLab),
            new LuaField("rankLab", get_rankLab, set_rankLab),
            new LuaField("damageSpr", get_damageSpr, set_damageSpr),
            new LuaField("heroSpr", get_heroSpr, set_heroSpr),
            new LuaField("backSpr", get_backSpr, set_backSpr),
        };

        // The last argument differs between wrappers: it is HotFixBridge here and in
        // BoxChapterRewardWrap, and object in BoxDataManagerWrap.
        LuaScriptMgr.RegisterLib(L, "BossDamageItem", typeof(BossDamageItem), arrayFunctions, arrayFields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBossDamageItem(IntPtr L)
    {
        // luaL_error raises a Lua error, so any Lua call to BossDamageItem.New fails with this
        // message and produces no instance.
        LuaDLL.luaL_error(L, "BossDamageItem class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nameLab(IntPtr L)
    {
        // Slot 1 holds the value being indexed. The explicit cast keeps a null as null but throws
        // InvalidCastException for a non-null object of another type.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            // The two messages distinguish indexing a plain Lua table from indexing nil or any
            // other value that is not a wrapped object.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name nameLab");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
            }
        }

        // Pushes the field's current UILabel through the generic Push overload, which leaves
        // exactly one value on the stack, hence the return of 1.
        LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_damageLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name damageLab");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index damageLab on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.damageLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rankLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name rankLab");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.rankLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_damageSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name damageSpr");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index damageSpr on a nil value");
            }
        }

        // Sprite fields go through Push<UISprite>, which matches the declared field type, and
        // otherwise follow the same lookup and error split as the label getters.
        LuaScriptMgr.Push<UISprite>(L, obj.damageSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_heroSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name heroSpr");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
            }
        }

        LuaScriptMgr.Push<UISprite>(L, obj.heroSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_backSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name backSpr");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index backSpr on a nil value");
            }
        }

        LuaScriptMgr.Push<UISprite>(L, obj.backSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nameLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name nameLab");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
            }
        }

        // The new value is read from slot 3, and slot 2 is not read at all. GetUnityObject is
        // asked for a UILabel so that the cast matches, and the return of 0 tells Lua that nothing
        // was pushed.
        obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_damageLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name damageLab");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index damageLab on a nil value");
            }
        }

        obj.damageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rankLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name rankLab");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
            }
        }

        obj.rankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_damageSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name damageSpr");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index damageSpr on a nil value");
            }
        }

        // Sprite setters keep the same slot-3 rule but request typeof(UISprite) for the value.
        obj.damageSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name heroSpr");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
            }
        }

        obj.heroSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_backSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        BossDamageItem obj = (BossDamageItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name backSpr");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index backSpr on a nil value");
            }
        }

        obj.backSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Exactly four stack values are accepted: the instance in slot 1 and the three Init
        // arguments in slots 2 to 4.
        LuaScriptMgr.CheckArgsCount(L, 4);
        BossDamageItem obj = (BossDamageItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BossDamageItem");
        TeamBossBeatHistory arg0 = (TeamBossBeatHistory)LuaScriptMgr.GetNetObject(L, 2, typeof(TeamBossBeatHistory));
        // Lua numbers are narrowed by explicit casts, to int for the second Init argument and to
        // long for the third.
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        long arg2 = (long)LuaScriptMgr.GetNumber(L, 4);
        obj.Init(arg0, arg1, arg2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any value that is not a UnityEngine.Object into null, so two such
        // values compare equal. For two Unity objects the comparison uses UnityEngine.Object's own
        // == operator, under which a destroyed object equals null.
        UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = arg0 == arg1;
        // The boolean is the single result returned to Lua.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
