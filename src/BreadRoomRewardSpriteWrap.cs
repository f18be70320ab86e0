/*
 * Exposes BreadRoomRewardSprite to Lua. Register builds tables of method callbacks and field
 * getter/setter pairs and registers them under the class name, with ItemBase as the base type.
 * Each callback reads its arguments from the Lua stack, calls the component and returns how many
 * values it pushed. Field accessors find their receiver through GetSelf at stack slot 1. Creating
 * the class from Lua raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BreadRoomRewardSpriteWrap
{
    /// <summary>
    /// Cached once and pushed by GetClassType, so Lua receives the CLR Type rather than an
    /// instance.
    /// </summary>
    private static Type classType = typeof(BreadRoomRewardSprite);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("InitVip", new LuaCSFunction(InitVip)),
            new LuaMethod("Effect", new LuaCSFunction(Effect)),
            new LuaMethod("New", new LuaCSFunction(_CreateBreadRoomRewardSprite)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("rewardIcon", new LuaCSFunction(get_rewardIcon), new LuaCSFunction(set_rewardIcon)),
            new LuaField("rewardNum", new LuaCSFunction(get_rewardNum), new LuaCSFunction(set_rewardNum)),
            new LuaField("gradeSprite", new LuaCSFunction(get_gradeSprite), new LuaCSFunction(set_gradeSprite)),
        };

        LuaScriptMgr.RegisterLib(L, "BreadRoomRewardSprite", typeof(BreadRoomRewardSprite), methods, fields, typeof(ItemBase));
    }

    /// <summary>
    /// Resolves the receiver at stack slot 1 for field accessors and reports a Lua error when it is
    /// not a BreadRoomRewardSprite. A table receiver is reported as an unknown member; anything
    /// else is reported as indexing nil.
    /// </summary>
    private static BreadRoomRewardSprite GetSelf(IntPtr L, string member)
    {
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        BreadRoomRewardSprite self = (BreadRoomRewardSprite)target;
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
    private static int _CreateBreadRoomRewardSprite(IntPtr L)
    {
        // Lua cannot construct this component, so New always raises an error.
        LuaDLL.luaL_error(L, "BreadRoomRewardSprite class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returns 1 because exactly one value, the cached Type, is left on the stack for Lua.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardIcon(IntPtr L)
    {
        BreadRoomRewardSprite self = GetSelf(L, "rewardIcon");
        // Every getter pushes one value and returns 1; setters push nothing and return 0.
        LuaScriptMgr.Push<UISprite>(L, self.rewardIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rewardNum(IntPtr L)
    {
        BreadRoomRewardSprite self = GetSelf(L, "rewardNum");
        LuaScriptMgr.Push<UILabel>(L, self.rewardNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gradeSprite(IntPtr L)
    {
        BreadRoomRewardSprite self = GetSelf(L, "gradeSprite");
        LuaScriptMgr.Push<UISprite>(L, self.gradeSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardIcon(IntPtr L)
    {
        BreadRoomRewardSprite self = GetSelf(L, "rewardIcon");
        // The value comes from slot 3 because a Lua field assignment passes the object, the key
        // and then the value.
        self.rewardIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rewardNum(IntPtr L)
    {
        BreadRoomRewardSprite self = GetSelf(L, "rewardNum");
        self.rewardNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gradeSprite(IntPtr L)
    {
        BreadRoomRewardSprite self = GetSelf(L, "gradeSprite");
        self.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Chooses between the C# Init overloads by stack size: 2 means self and data, 4 means
        // self, data and both grades.
        int argCount = LuaDLL.lua_gettop(L);
        if (argCount == 2)
        {
            BreadRoomRewardSprite self = (BreadRoomRewardSprite)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreadRoomRewardSprite");
            RewardGoodPro data = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
            self.Init(data);
            return 0;
        }
        if (argCount == 4)
        {
            BreadRoomRewardSprite self = (BreadRoomRewardSprite)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreadRoomRewardSprite");
            RewardGoodPro data = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
            // Lua numbers are cast to int, so a fractional value such as 2.7 is truncated to 2
            // before the grade comparisons.
            int bsGrade = (int)LuaScriptMgr.GetNumber(L, 3);
            int sxbGrade = (int)LuaScriptMgr.GetNumber(L, 4);
            self.Init(data, bsGrade, sxbGrade);
            return 0;
        }
        // Any other argument count, such as 3, raises this error instead of guessing an overload.
        LuaDLL.luaL_error(L, "invalid arguments to method: BreadRoomRewardSprite.Init");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitVip(IntPtr L)
    {
        // Requires exactly self and data; a different count is rejected before the component is
        // touched.
        LuaScriptMgr.CheckArgsCount(L, 2);
        BreadRoomRewardSprite self = (BreadRoomRewardSprite)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreadRoomRewardSprite");
        RewardGoodPro data = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
        self.InitVip(data);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Effect(IntPtr L)
    {
        // Only self is expected, because Effect takes no arguments.
        LuaScriptMgr.CheckArgsCount(L, 1);
        BreadRoomRewardSprite self = (BreadRoomRewardSprite)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreadRoomRewardSprite");
        self.Effect();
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
