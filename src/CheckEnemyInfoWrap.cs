/*
 * Exposes CheckEnemyInfo components to Lua: Register builds the method and field tables and passes
 * them to LuaScriptMgr.RegisterLib, and each entry is a static callback that reads its arguments
 * from the Lua stack, works on the component and returns how many results it pushed. Field getters
 * and setters all go through GetTarget, which takes the instance from stack slot 1 and raises a
 * Lua error when it is missing. GetId unpacks eight stack slots and forwards them to the
 * component, and __eq compares two values as Unity objects.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// 将 CheckEnemyInfo 注册给 Lua
/// </summary>
public class CheckEnemyInfoWrap
{
    /// <summary>
    /// Cached type object that GetClassType pushes back to Lua.
    /// </summary>
    private static Type classType = typeof(CheckEnemyInfo);

    public static void Register(IntPtr L)
    {
        // 'New' is listed, but its callback only raises an error, so no instance can be created
        // from Lua through this table.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetId", new LuaCSFunction(GetId)),
            new LuaMethod("New", new LuaCSFunction(_CreateCheckEnemyInfo)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each field pairs a getter and a setter callback whose names match the component's public
        // fields, so Lua reads and writes those fields directly.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
            new LuaField("userNameLab", new LuaCSFunction(get_userNameLab), new LuaCSFunction(set_userNameLab)),
            new LuaField("userHeroPicSpr", new LuaCSFunction(get_userHeroPicSpr), new LuaCSFunction(set_userHeroPicSpr)),
            new LuaField("userIconSpr", new LuaCSFunction(get_userIconSpr), new LuaCSFunction(set_userIconSpr)),
            new LuaField("forceLab", new LuaCSFunction(get_forceLab), new LuaCSFunction(set_forceLab)),
            new LuaField("userLvLab", new LuaCSFunction(get_userLvLab), new LuaCSFunction(set_userLvLab)),
            new LuaField("maskClose", new LuaCSFunction(get_maskClose), new LuaCSFunction(set_maskClose)),
            new LuaField("heroObj", new LuaCSFunction(get_heroObj), new LuaCSFunction(set_heroObj)),
            new LuaField("heroGrdi", new LuaCSFunction(get_heroGrdi), new LuaCSFunction(set_heroGrdi)),
            new LuaField("friendBtn", new LuaCSFunction(get_friendBtn), new LuaCSFunction(set_friendBtn)),
        };

        // Registers under the name CheckEnemyInfo, the same name the error texts below use.
        LuaScriptMgr.RegisterLib(L, "CheckEnemyInfo", typeof(CheckEnemyInfo), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// 取出栈上第一个参数对应的实例，不存在时向 Lua 报错
    /// </summary>
    private static CheckEnemyInfo GetTarget(IntPtr L, string member)
    {
        // Slot 1 holds the receiver for both reads and writes; the explicit cast throws if slot 1
        // maps to a C# object of another type.
        CheckEnemyInfo target = (CheckEnemyInfo)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            // A table in slot 1 means the key was looked up on a plain Lua table rather than a
            // bound object, so the message names an unknown member; anything else, such as nil,
            // gets the nil-index message.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        // Lua's luaL_error does not return normally, so callers only get here with a non-null
        // target.
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateCheckEnemyInfo(IntPtr L)
    {
        // Always raises; the return after it is not reached in normal flow.
        LuaDLL.luaL_error(L, "CheckEnemyInfo class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // The returned count is the number of values pushed for Lua, here the one Type.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        // Every getter has this shape: resolve the receiver, passing the member name for the error
        // text, push the field value, and report one result.
        CheckEnemyInfo target = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_userNameLab(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userNameLab");
        LuaScriptMgr.Push<UILabel>(L, target.userNameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_userHeroPicSpr(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userHeroPicSpr");
        LuaScriptMgr.Push<UISprite>(L, target.userHeroPicSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_userIconSpr(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userIconSpr");
        LuaScriptMgr.Push<UISprite>(L, target.userIconSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_forceLab(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "forceLab");
        LuaScriptMgr.Push<UILabel>(L, target.forceLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_userLvLab(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userLvLab");
        LuaScriptMgr.Push<UILabel>(L, target.userLvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_maskClose(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "maskClose");
        LuaScriptMgr.Push<GameObject>(L, target.maskClose);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroObj(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "heroObj");
        LuaScriptMgr.Push<GameObject>(L, target.heroObj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroGrdi(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "heroGrdi");
        LuaScriptMgr.Push<UIGrid>(L, target.heroGrdi);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_friendBtn(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "friendBtn");
        LuaScriptMgr.Push<GameObject>(L, target.friendBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "closeBtn");
        // Setters run as __newindex with the stack holding object, key and value, so the new value
        // is at slot 3; each setter pushes nothing and returns 0.
        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_userNameLab(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userNameLab");
        target.userNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_userHeroPicSpr(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userHeroPicSpr");
        target.userHeroPicSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_userIconSpr(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userIconSpr");
        target.userIconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_forceLab(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "forceLab");
        target.forceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_userLvLab(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "userLvLab");
        target.userLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_maskClose(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "maskClose");
        target.maskClose = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroObj(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "heroObj");
        target.heroObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroGrdi(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "heroGrdi");
        target.heroGrdi = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_friendBtn(IntPtr L)
    {
        CheckEnemyInfo target = GetTarget(L, "friendBtn");
        target.friendBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetId(IntPtr L)
    {
        // Eight slots: the receiver plus the seven parameters of CheckEnemyInfo.GetId.
        LuaScriptMgr.CheckArgsCount(L, 8);
        CheckEnemyInfo target = (CheckEnemyInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CheckEnemyInfo");
        // Lua numbers are doubles and the cast truncates toward zero, so 12.9 arrives as 12 and
        // -1.5 as -1.
        int id = (int)LuaScriptMgr.GetNumber(L, 2);
        int lv = (int)LuaScriptMgr.GetNumber(L, 3);
        string name = LuaScriptMgr.GetLuaString(L, 4);
        int rank = (int)LuaScriptMgr.GetNumber(L, 5);
        // The two enums and the GeneralRankInfo are fetched as C# objects and cast to the
        // parameter types.
        RankType type = (RankType)LuaScriptMgr.GetNetObject(L, 6, typeof(RankType));
        LobbyPopEnum relationEnum = (LobbyPopEnum)LuaScriptMgr.GetNetObject(L, 7, typeof(LobbyPopEnum));
        GeneralRankInfo info = (GeneralRankInfo)LuaScriptMgr.GetNetObject(L, 8, typeof(GeneralRankInfo));
        // Nothing is pushed back, so the Lua call yields no results.
        target.GetId(id, lv, name, rank, type, relationEnum, info);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // `as` turns any value that is not a UnityEngine.Object into null, so two such values
        // compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses Unity's overloaded ==, so a destroyed component also compares equal to null.
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
