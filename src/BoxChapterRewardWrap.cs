/*
 * Registers BoxChapterReward with Lua under that name. It exposes InitRewardInfo, GetClassType and
 * __eq, no fields, and a New that only raises an error. InitRewardInfo takes the instance from
 * slot 1 and a List of RewardGoodPro from slot 2, then forwards the list to the instance.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class BoxChapterRewardWrap
{
    private static Type classType = typeof(BoxChapterReward);

    public static void Register(IntPtr L)
    {
        LuaMethod[] arrayFunctions = new LuaMethod[]
        {
            new LuaMethod("InitRewardInfo", InitRewardInfo),
            new LuaMethod("New", _CreateBoxChapterReward),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] arrayFields = new LuaField[]
        {

        };

        LuaScriptMgr.RegisterLib(L, "BoxChapterReward", typeof(BoxChapterReward), arrayFunctions, arrayFields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBoxChapterReward(IntPtr L)
    {
        LuaDLL.luaL_error(L, "BoxChapterReward class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitRewardInfo(IntPtr L)
    {
        // Exactly two stack values are accepted: the instance and the list.
        LuaScriptMgr.CheckArgsCount(L, 2);
        BoxChapterReward obj = (BoxChapterReward)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxChapterReward");
        // The list is fetched as a wrapped .NET object of the exact type List<RewardGoodPro>.
        List<RewardGoodPro> arg0 = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<RewardGoodPro>));
        obj.InitRewardInfo(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Uses the same equality rule as the BossDamageItem wrapper: values that are not Unity
        // objects become null before the comparison.
        UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = arg0 == arg1;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
