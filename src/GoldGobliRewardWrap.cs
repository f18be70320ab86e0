/*
 * Exposes GoldGobliReward to Lua scripts. Register builds a method table (Init, a New that only
 * raises an error, GetClassType and __eq) and getter/setter pairs for the three UI fields. It then
 * registers them under the name GoldGobliReward with ItemBase as the base type. Each field
 * accessor resolves its object through GetTarget, which raises a Lua error naming the member when
 * the first argument is not a GoldGobliReward. Each callback returns the number of values it
 * pushed onto the Lua stack.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Class: GoldGobliRewardWrap
/// </summary>
public class GoldGobliRewardWrap
{
    /// <summary>
    /// Cached Type object that GetClassType pushes, so Lua can get the C# type of the wrapped
    /// class.
    /// </summary>
    private static Type classType = typeof(GoldGobliReward);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateGoldGobliReward)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("rewardIcon", new LuaCSFunction(get_rewardIcon), new LuaCSFunction(set_rewardIcon)),
            new LuaField("rewardNum", new LuaCSFunction(get_rewardNum), new LuaCSFunction(set_rewardNum)),
            new LuaField("outlineIcon", new LuaCSFunction(get_outlineIcon), new LuaCSFunction(set_outlineIcon)),
        };

        LuaScriptMgr.RegisterLib(L, "GoldGobliReward", typeof(GoldGobliReward), methods, fields, typeof(ItemBase));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGoldGobliReward(IntPtr L)
    {
        // New raises a Lua error instead of creating an object, so Lua code can only work with
        // GoldGobliReward instances it receives from elsewhere.
        LuaDLL.luaL_error(L, "GoldGobliReward class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Reads the object in stack slot 1; when that is null, a Lua table there is reported as an
    /// unknown member and any other value as indexing nil, and luaL_error does not return normally.
    /// </summary>
    private static GoldGobliReward GetTarget(IntPtr L, string member)
    {
        GoldGobliReward target = (GoldGobliReward)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardIcon(IntPtr L)
    {
        GoldGobliReward target = GetTarget(L, "rewardIcon");
        // Getters push the current field value, which may be null if the field is unassigned, and
        // report one result.
        LuaScriptMgr.Push<UISprite>(L, target.rewardIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardNum(IntPtr L)
    {
        GoldGobliReward target = GetTarget(L, "rewardNum");
        LuaScriptMgr.Push<UILabel>(L, target.rewardNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_outlineIcon(IntPtr L)
    {
        GoldGobliReward target = GetTarget(L, "outlineIcon");
        LuaScriptMgr.Push<UISprite>(L, target.outlineIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardIcon(IntPtr L)
    {
        GoldGobliReward target = GetTarget(L, "rewardIcon");
        // Setters take the target from slot 1 and the new value from slot 3, cast to the field's
        // UI type, and push nothing back.
        target.rewardIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardNum(IntPtr L)
    {
        GoldGobliReward target = GetTarget(L, "rewardNum");
        target.rewardNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_outlineIcon(IntPtr L)
    {
        GoldGobliReward target = GetTarget(L, "outlineIcon");
        target.outlineIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Expects exactly two arguments: the self object in slot 1, checked against the name
        // GoldGobliReward, and a RewardGoodPro in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GoldGobliReward self = (GoldGobliReward)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GoldGobliReward");
        RewardGoodPro reward = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
        self.Init(reward);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // as gives null for values that are not UnityEngine.Object, and == uses Unity's Object
        // equality, which also treats a destroyed object as equal to null.
        Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
        Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
