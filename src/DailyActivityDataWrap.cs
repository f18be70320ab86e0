/*
 * Exposes DailyActivityData objects to Lua scripts. Register builds two tables, the callable
 * methods (New and GetClassType) and the field accessors, and hands them to
 * LuaScriptMgr.RegisterLib under the Lua name "DailyActivityData". Each accessor is a static
 * callback that receives the Lua state. Through GetTarget it fetches the wrapped instance from
 * stack slot 1 and then pushes or assigns one field. Getters exist for every field. Only
 * mUserActionMap and activitySeat get setters; every other field is registered with a null setter.
 * Adding a field to DailyActivityData therefore also needs a LuaField entry and a getter here.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// DailyActivityData 的 Lua 绑定
/// </summary>
public class DailyActivityDataWrap
{
    /// <summary>
    /// Cached once when the class is first used, so GetClassType pushes the same Type object on
    /// every call instead of evaluating typeof each time.
    /// </summary>
    private static Type classType = typeof(DailyActivityData);

    /// <summary>
    /// Builds the method and field tables and registers them on the Lua state L. The string in each
    /// LuaMethod or LuaField is the name Lua code uses, so it must match exactly for a script
    /// lookup to reach the callback.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // "New" routes to the constructor wrapper and "GetClassType" to the cached Type; no other
        // instance methods of DailyActivityData are exposed.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateDailyActivityData),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a Lua-visible name with a getter and a setter. Only the first two
        // entries supply a setter; the rest pass null, so these fields are registered with a
        // getter only.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mUserActionMap", get_mUserActionMap, set_mUserActionMap),
            new LuaField("activitySeat", get_activitySeat, set_activitySeat),
            new LuaField("tMonsterNestTimes", get_tMonsterNestTimes, null),
            new LuaField("tMonsterNestWeekDayID", get_tMonsterNestWeekDayID, null),
            new LuaField("tFollowerExploreTimes", get_tFollowerExploreTimes, null),
            new LuaField("tWashTimes", get_tWashTimes, null),
            new LuaField("tSignTimes", get_tSignTimes, null),
            new LuaField("tResetSignTimes", get_tResetSignTimes, null),
            new LuaField("tbSign", get_tbSign, null),
            new LuaField("tBreadRoomReset", get_tBreadRoomReset, null),
            new LuaField("tBuildingReset", get_tBuildingReset, null),
            new LuaField("tGroundMazeCount", get_tGroundMazeCount, null),
            new LuaField("tMysteryHouseCount", get_tMysteryHouseCount, null),
            new LuaField("tGreedyHouseCount", get_tGreedyHouseCount, null),
            new LuaField("tEvolutionHouseCount", get_tEvolutionHouseCount, null),
            new LuaField("tLeagueSendMailCount", get_tLeagueSendMailCount, null),
            new LuaField("tbLeagueDonateType_1", get_tbLeagueDonateType_1, null),
            new LuaField("tbLeagueDonateType_2", get_tbLeagueDonateType_2, null),
            new LuaField("tbLeagueDonateType_3", get_tbLeagueDonateType_3, null),
            new LuaField("tLeagueBossCount", get_tLeagueBossCount, null),
            new LuaField("tbLeagueBossReward_1", get_tbLeagueBossReward_1, null),
            new LuaField("tbLeagueBossReward_2", get_tbLeagueBossReward_2, null),
            new LuaField("tbLeagueBossReward_3", get_tbLeagueBossReward_3, null),
            new LuaField("tLeagueBossRecoverySec", get_tLeagueBossRecoverySec, null),
            new LuaField("tSignStageId", get_tSignStageId, null),
            new LuaField("tSignStageOnLineTime", get_tSignStageOnLineTime, null),
            new LuaField("tSignStageGetTime", get_tSignStageGetTime, null),
            new LuaField("tSignStageDayId", get_tSignStageDayId, null),
            new LuaField("tSignStageCount", get_tSignStageCount, null),
            new LuaField("tEvaluateStatus", get_tEvaluateStatus, null),
            new LuaField("tPopPannelStatus", get_tPopPannelStatus, null),
        };

        // Passes typeof(object) as the base type argument, so no other registered wrapper is named
        // as this class's base.
        LuaScriptMgr.RegisterLib(L, "DailyActivityData", typeof(DailyActivityData), methods, fields, typeof(object));
    }

    /// <summary>
    /// Marks the static method as a callback invoked from native Lua code, which ahead-of-time
    /// compiled platforms need for delegates passed to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateDailyActivityData(IntPtr L)
    {
        // lua_gettop gives the number of values on the stack, which on entry is the number of
        // arguments passed to New.
        int count = LuaDLL.lua_gettop(L);

        // Only the zero-argument form is accepted. New() has count 0 and builds an object, while
        // New(5) has count 1 and falls through to the error.
        if (count == 0)
        {
            DailyActivityData obj = new DailyActivityData();
            LuaScriptMgr.PushObject(L, obj);
            // The return value tells Lua how many results were pushed, here the single new object.
            return 1;
        }

        // In the Lua C API, luaL_error raises a Lua error instead of returning normally. The
        // following return 0 satisfies the C# signature.
        LuaDLL.luaL_error(L, "invalid arguments to method: DailyActivityData.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type from classType rather than calling typeof again.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// 取栈上第一个参数对应的对象，取不到时报 Lua 错误
    /// </summary>
    private static DailyActivityData GetTarget(IntPtr L, string memberName)
    {
        // Every getter and setter funnels through here with the member name for error text. Slot 1
        // holds the object being indexed. If a non-null object of a different type sits there, the
        // cast throws InvalidCastException rather than reaching the null branch.
        DailyActivityData obj = (DailyActivityData)LuaScriptMgr.GetLuaObject(L, 1);

        // A null result means slot 1 held no wrapped DailyActivityData instance.
        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            // A plain Lua table in slot 1 gets an "unknown member" message. Any other value, such
            // as nil, gets the nil-index message with the member name, for example "attempt to
            // index tbSign on a nil value".
            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mUserActionMap(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "mUserActionMap");
        // Pushes the dictionary as an object reference, unlike the numeric fields, which are
        // pushed as Lua values.
        LuaScriptMgr.PushObject(L, obj.mUserActionMap);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_activitySeat(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "activitySeat");
        // Each int getter follows this pattern: resolve the target, push the field value, and
        // return 1 for the single result.
        LuaScriptMgr.Push(L, obj.activitySeat);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tMonsterNestTimes(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tMonsterNestTimes");
        // Reports the current value, so a freshly constructed object from New shows its field
        // initializer value of 1.
        LuaScriptMgr.Push(L, obj.tMonsterNestTimes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tMonsterNestWeekDayID(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tMonsterNestWeekDayID");
        LuaScriptMgr.Push(L, obj.tMonsterNestWeekDayID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tFollowerExploreTimes(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tFollowerExploreTimes");
        LuaScriptMgr.Push(L, obj.tFollowerExploreTimes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tWashTimes(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tWashTimes");
        LuaScriptMgr.Push(L, obj.tWashTimes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tSignTimes(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tSignTimes");
        LuaScriptMgr.Push(L, obj.tSignTimes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tResetSignTimes(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tResetSignTimes");
        LuaScriptMgr.Push(L, obj.tResetSignTimes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tbSign(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tbSign");
        // Uses the generic Push so the BoolEnum value is pushed through the enum overload rather
        // than as a plain number.
        LuaScriptMgr.Push<BoolEnum>(L, obj.tbSign);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tBreadRoomReset(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tBreadRoomReset");
        LuaScriptMgr.Push(L, obj.tBreadRoomReset);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tBuildingReset(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tBuildingReset");
        LuaScriptMgr.Push(L, obj.tBuildingReset);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tGroundMazeCount(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tGroundMazeCount");
        LuaScriptMgr.Push(L, obj.tGroundMazeCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tMysteryHouseCount(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tMysteryHouseCount");
        LuaScriptMgr.Push(L, obj.tMysteryHouseCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tGreedyHouseCount(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tGreedyHouseCount");
        LuaScriptMgr.Push(L, obj.tGreedyHouseCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tEvolutionHouseCount(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tEvolutionHouseCount");
        LuaScriptMgr.Push(L, obj.tEvolutionHouseCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tLeagueSendMailCount(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tLeagueSendMailCount");
        LuaScriptMgr.Push(L, obj.tLeagueSendMailCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tbLeagueDonateType_1(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tbLeagueDonateType_1");
        // The three donate flags are C# bool, so they go through the boolean Push overload. The
        // BoolEnum reward flags below use the generic enum overload instead.
        LuaScriptMgr.Push(L, obj.tbLeagueDonateType_1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tbLeagueDonateType_2(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tbLeagueDonateType_2");
        LuaScriptMgr.Push(L, obj.tbLeagueDonateType_2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tbLeagueDonateType_3(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tbLeagueDonateType_3");
        LuaScriptMgr.Push(L, obj.tbLeagueDonateType_3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tLeagueBossCount(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tLeagueBossCount");
        LuaScriptMgr.Push(L, obj.tLeagueBossCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tbLeagueBossReward_1(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tbLeagueBossReward_1");
        // Unlike reward flags 2 and 3, tbLeagueBossReward_1 has no initializer, so a new object
        // reports the enum's default value here.
        LuaScriptMgr.Push<BoolEnum>(L, obj.tbLeagueBossReward_1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tbLeagueBossReward_2(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tbLeagueBossReward_2");
        LuaScriptMgr.Push<BoolEnum>(L, obj.tbLeagueBossReward_2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tbLeagueBossReward_3(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tbLeagueBossReward_3");
        LuaScriptMgr.Push<BoolEnum>(L, obj.tbLeagueBossReward_3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tLeagueBossRecoverySec(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tLeagueBossRecoverySec");
        // Pushes the stored int as is; nothing here compares it with the current time.
        LuaScriptMgr.Push(L, obj.tLeagueBossRecoverySec);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tSignStageId(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tSignStageId");
        LuaScriptMgr.Push(L, obj.tSignStageId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tSignStageOnLineTime(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tSignStageOnLineTime");
        LuaScriptMgr.Push(L, obj.tSignStageOnLineTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tSignStageGetTime(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tSignStageGetTime");
        LuaScriptMgr.Push(L, obj.tSignStageGetTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tSignStageDayId(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tSignStageDayId");
        LuaScriptMgr.Push(L, obj.tSignStageDayId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tSignStageCount(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tSignStageCount");
        LuaScriptMgr.Push(L, obj.tSignStageCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tEvaluateStatus(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tEvaluateStatus");
        // EvaluateStatusEnum also goes through the generic enum overload. A fresh object has no
        // initializer for this field and reports the enum default.
        LuaScriptMgr.Push<EvaluateStatusEnum>(L, obj.tEvaluateStatus);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tPopPannelStatus(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "tPopPannelStatus");
        // This is the last getter; every getter returns 1 and leaves the object untouched.
        LuaScriptMgr.Push(L, obj.tPopPannelStatus);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mUserActionMap(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "mUserActionMap");
        // Slot 3 holds the assigned value while slot 1 holds the object; slot 2 is not read.
        // GetNetObject is asked for a Dictionary<int, int>. The assignment replaces the whole map
        // reference instead of merging entries into the existing one.
        obj.mUserActionMap = (Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, int>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_activitySeat(IntPtr L)
    {
        DailyActivityData obj = GetTarget(L, "activitySeat");
        // The cast to int drops any fractional part, so assigning 2.9 from Lua stores 2, and
        // assigning -2.9 stores -2.
        obj.activitySeat = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
