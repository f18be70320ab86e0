/*
 * Exposes RankDataInfo's fields and its RandomGate method to Lua scripts. Register builds a method
 * table and a field table of getter and setter callbacks, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "RankDataInfo". Each callback takes its arguments
 * from the Lua stack L and returns how many results it pushed. Member callbacks read the target
 * object from stack index 1. Getters push one value, setters read the new value from index 3 and
 * push nothing. "New" only raises a Lua error, so Lua code cannot construct instances and works
 * only on objects it has been handed.
 */
using System;
using LuaInterface;

public class RankDataInfoWrap
{
    /// <summary>
    /// Cached once for the class and returned unchanged by every GetClassType call.
    /// </summary>
    private static Type classType = typeof(RankDataInfo);

    public static void Register(IntPtr L)
    {
        // The strings are the names Lua code sees. "__eq" is the Lua equality metamethod name, so
        // a Lua == between two wrapped objects is routed to Lua_Eq instead of plain reference
        // comparison.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("RandomGate", RandomGate),
            new LuaMethod("New", _CreateRankDataInfo),
            new LuaMethod("GetClassType", GetClassType),
		    new LuaMethod("__eq", Lua_Eq),		
        };

        // Each entry pairs a Lua-visible field name with its getter and setter callback. Exposing
        // another RankDataInfo field needs a new entry here and both matching callbacks below.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("RankingLabel", get_RankingLabel, set_RankingLabel),
            new LuaField("RankPlayerNameLab", get_RankPlayerNameLab, set_RankPlayerNameLab),
            new LuaField("RankUnionLab", get_RankUnionLab, set_RankUnionLab),
            new LuaField("RankForceOrLvLab", get_RankForceOrLvLab, set_RankForceOrLvLab),
            new LuaField("lvLab", get_lvLab, set_lvLab),
            new LuaField("RankCheckLab", get_RankCheckLab, set_RankCheckLab),
            new LuaField("trophySpr", get_trophySpr, set_trophySpr),
            new LuaField("rankingSpr", get_rankingSpr, set_rankingSpr),
            new LuaField("enemyUserId", get_enemyUserId, set_enemyUserId),
            new LuaField("gradeRankHero", get_gradeRankHero, set_gradeRankHero),
            new LuaField("frameSpr", get_frameSpr, set_frameSpr),
            new LuaField("heroSpr", get_heroSpr, set_heroSpr),
        };

        // Lua code can reach these names only after this call has run on the same Lua state L.
        LuaScriptMgr.RegisterLib(L, "RankDataInfo", typeof(RankDataInfo), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateRankDataInfo(IntPtr L)
    {
        // Calling RankDataInfo.New from Lua always ends here with an error. Instances have to be
        // obtained from values C# has already pushed.
        LuaDLL.luaL_error(L, "RankDataInfo class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the System.Type cached in classType. The return of 1 tells Lua that one result is
        // on the stack.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RankingLabel(IntPtr L)
    {
        // Index 1 holds the receiver of a field read such as info.RankingLabel. A null from the
        // lookup casts to a null obj. A non-null object of another type makes the cast throw
        // InvalidCastException.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        // The message depends on what sits at index 1. A Lua table there gets the "unknown member
        // name" message, and any other type, nil included, gets the "nil value" message.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankingLabel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankingLabel on a nil value");
            }
        }

        // The field value is pushed as the one result, matching the return of 1. Every getter
        // below follows the same pattern with a different field and name string.
        LuaScriptMgr.Push(L, obj.RankingLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RankPlayerNameLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankPlayerNameLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankPlayerNameLab on a nil value");
            }
        }

        // Same pattern for RankPlayerNameLab, whose setter takes a UILabel.
        LuaScriptMgr.Push(L, obj.RankPlayerNameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RankUnionLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankUnionLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankUnionLab on a nil value");
            }
        }

        // Same pattern for RankUnionLab, whose setter takes a UILabel.
        LuaScriptMgr.Push(L, obj.RankUnionLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RankForceOrLvLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankForceOrLvLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankForceOrLvLab on a nil value");
            }
        }

        // Same pattern for RankForceOrLvLab, whose setter takes a UILabel.
        LuaScriptMgr.Push(L, obj.RankForceOrLvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lvLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name lvLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
            }
        }

        // Same pattern for lvLab, whose setter takes a UILabel.
        LuaScriptMgr.Push(L, obj.lvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RankCheckLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankCheckLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankCheckLab on a nil value");
            }
        }

        // RankCheckLab is typed as a UIButton by its setter, unlike the UILabel fields with
        // similar names.
        LuaScriptMgr.Push(L, obj.RankCheckLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_trophySpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name trophySpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index trophySpr on a nil value");
            }
        }

        // trophySpr is set from a UISprite.
        LuaScriptMgr.Push(L, obj.trophySpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rankingSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rankingSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rankingSpr on a nil value");
            }
        }

        // rankingSpr is set from a UISprite.
        LuaScriptMgr.Push(L, obj.rankingSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_enemyUserId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name enemyUserId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index enemyUserId on a nil value");
            }
        }

        // enemyUserId is the only non-Unity field here. It is set from a Lua number cast to int,
        // so a read always gives back a whole number.
        LuaScriptMgr.Push(L, obj.enemyUserId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_gradeRankHero(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name gradeRankHero");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index gradeRankHero on a nil value");
            }
        }

        // gradeRankHero is set from a UISprite.
        LuaScriptMgr.Push(L, obj.gradeRankHero);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_frameSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name frameSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
            }
        }

        // frameSpr is set from a UISprite.
        LuaScriptMgr.Push(L, obj.frameSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_heroSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
            }
        }

        // heroSpr is set from a UISprite.
        LuaScriptMgr.Push(L, obj.heroSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RankingLabel(IntPtr L)
    {
        // Setters check the receiver exactly like the getters, with the same two error messages
        // per field.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankingLabel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankingLabel on a nil value");
            }
        }

        // The new value is read from index 3, the slot after the receiver and the key, as in a
        // __newindex call. GetUnityObject is given the expected type, and the explicit cast must
        // match the field type. The return of 0 means nothing is pushed back.
        obj.RankingLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RankPlayerNameLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankPlayerNameLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankPlayerNameLab on a nil value");
            }
        }

        // RankPlayerNameLab is assigned from a UILabel taken from index 3.
        obj.RankPlayerNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RankUnionLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankUnionLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankUnionLab on a nil value");
            }
        }

        // RankUnionLab is assigned from a UILabel taken from index 3.
        obj.RankUnionLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RankForceOrLvLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankForceOrLvLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankForceOrLvLab on a nil value");
            }
        }

        // RankForceOrLvLab is assigned from a UILabel taken from index 3.
        obj.RankForceOrLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lvLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name lvLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
            }
        }

        // lvLab is assigned from a UILabel taken from index 3.
        obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RankCheckLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RankCheckLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RankCheckLab on a nil value");
            }
        }

        // The expected type here is UIButton, not UILabel, so Lua must pass a UIButton for this
        // field.
        obj.RankCheckLab = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_trophySpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name trophySpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index trophySpr on a nil value");
            }
        }

        // trophySpr is assigned from a UISprite taken from index 3.
        obj.trophySpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rankingSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rankingSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rankingSpr on a nil value");
            }
        }

        // rankingSpr is assigned from a UISprite taken from index 3.
        obj.rankingSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_enemyUserId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name enemyUserId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index enemyUserId on a nil value");
            }
        }

        // The Lua number arrives as a double, and the cast to int truncates toward zero. For
        // example, 12.9 becomes 12 and -3.7 becomes -3. A value outside the int range gives an
        // unspecified result in C#'s default unchecked context.
        obj.enemyUserId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_gradeRankHero(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name gradeRankHero");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index gradeRankHero on a nil value");
            }
        }

        // gradeRankHero is assigned from a UISprite taken from index 3.
        obj.gradeRankHero = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_frameSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name frameSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
            }
        }

        // frameSpr is assigned from a UISprite taken from index 3.
        obj.frameSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RankDataInfo obj = (RankDataInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
            }
        }

        // heroSpr is assigned from a UISprite taken from index 3.
        obj.heroSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RandomGate(IntPtr L)
    {
        // Exactly five stack slots are required: the receiver plus four arguments. A Lua call
        // info:RandomGate(rankInfo, text, flagA, flagB) supplies all five, because the colon
        // syntax passes info as the first slot.
        LuaScriptMgr.CheckArgsCount(L, 5);
        // Unlike the field callbacks, the receiver here is fetched with the class name, so a bad
        // receiver is handled inside LuaScriptMgr rather than by a local null check.
        RankDataInfo obj = (RankDataInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RankDataInfo");
        // Arguments are read in stack order 2 to 5 and passed positionally. Swapping the two
        // boolean slots in Lua silently swaps arg2 and arg3.
        GeneralRankInfo arg0 = (GeneralRankInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(GeneralRankInfo));
        string arg1 = LuaScriptMgr.GetLuaString(L, 3);
        bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
        bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
        // Nothing is pushed afterwards, so the Lua call yields no results, as the return of 0
        // states.
        obj.RandomGate(arg0, arg1, arg2, arg3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Called by Lua for a == b when the __eq metamethod applies, with a at index 1 and b at
        // index 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast yields null for any value that is not a UnityEngine.Object. If both sides
        // fail the cast, both are null and the result is true.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both operands are typed as UnityEngine.Object, so this uses Unity's overloaded ==
        // operator, not the plain reference comparison used for ordinary C# objects.
        bool o = obj1 == obj2;
        // The boolean is pushed as the single result that Lua's == expression evaluates to.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
