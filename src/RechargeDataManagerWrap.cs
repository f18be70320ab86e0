/*
 * Exposes RechargeDataManager to Lua by handing a table of method callbacks and a table of field
 * getter/setter callbacks to LuaScriptMgr.RegisterLib under the name "RechargeDataManager". Each
 * method callback checks the Lua argument count, takes the manager from stack slot 1 through
 * GetSelf, converts the remaining stack slots, calls the matching instance method and returns how
 * many values it pushed. Field getters and setters look the object up through GetFieldTarget,
 * which raises a Lua error when slot 1 does not hold a manager. Setters read the new value from
 * stack slot 3.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

/// <summary>
/// Static callbacks only; it holds no state apart from the cached type.
/// </summary>
public class RechargeDataManagerWrap
{
    /// <summary>
    /// Cached Type returned to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(RechargeDataManager);

    public static void Register(IntPtr L)
    {
        // Each string is the name Lua sees and maps to the static callback of the same name below;
        // "New" maps to the constructor wrapper.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("ReadRechargeData", new LuaCSFunction(ReadRechargeData)),
            new LuaMethod("ReadRechargeData_1", new LuaCSFunction(ReadRechargeData_1)),
            new LuaMethod("InitReChargeData_1", new LuaCSFunction(InitReChargeData_1)),
            new LuaMethod("InitReChargeData", new LuaCSFunction(InitReChargeData)),
            new LuaMethod("ChangeChargeData", new LuaCSFunction(ChangeChargeData)),
            new LuaMethod("RechargeGetInfo", new LuaCSFunction(RechargeGetInfo)),
            new LuaMethod("RECHARGE_SC_SUCCESS_PACK", new LuaCSFunction(RECHARGE_SC_SUCCESS_PACK)),
            new LuaMethod("CanGetCardReward", new LuaCSFunction(CanGetCardReward)),
            new LuaMethod("GetSuperMonthCardId", new LuaCSFunction(GetSuperMonthCardId)),
            new LuaMethod("CheckRechargeEffect", new LuaCSFunction(CheckRechargeEffect)),
            new LuaMethod("New", new LuaCSFunction(_CreateRechargeDataManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Every field is both readable and writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mUserRechargeMap", new LuaCSFunction(get_mUserRechargeMap), new LuaCSFunction(set_mUserRechargeMap)),
            new LuaField("mStrOrderNum", new LuaCSFunction(get_mStrOrderNum), new LuaCSFunction(set_mStrOrderNum)),
            new LuaField("iRechargeProId", new LuaCSFunction(get_iRechargeProId), new LuaCSFunction(set_iRechargeProId)),
            new LuaField("mCostRMB", new LuaCSFunction(get_mCostRMB), new LuaCSFunction(set_mCostRMB)),
            new LuaField("mSourceMd5", new LuaCSFunction(get_mSourceMd5), new LuaCSFunction(set_mSourceMd5)),
            new LuaField("mHashMd5", new LuaCSFunction(get_mHashMd5), new LuaCSFunction(set_mHashMd5)),
            new LuaField("iSuccessProId", new LuaCSFunction(get_iSuccessProId), new LuaCSFunction(set_iSuccessProId)),
            new LuaField("iSuccessGoldNum", new LuaCSFunction(get_iSuccessGoldNum), new LuaCSFunction(set_iSuccessGoldNum)),
            new LuaField("mhander", new LuaCSFunction(get_mhander), new LuaCSFunction(set_mhander)),
        };

        // typeof(object) is passed as the base type of the registered class.
        LuaScriptMgr.RegisterLib(L, "RechargeDataManager", typeof(RechargeDataManager), methods, fields, typeof(object));
    }

    /// <summary>
    /// 取得字段访问的目标对象，对象为空时向Lua报错
    /// </summary>
    private static RechargeDataManager GetFieldTarget(IntPtr L, string memberName)
    {
        // The Lua error message depends on slot 1: a table gets "unknown member name", anything
        // else an index-on-nil message.
        RechargeDataManager target = (RechargeDataManager)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return target;
    }

    private static RechargeDataManager GetSelf(IntPtr L)
    {
        // Converts stack slot 1 into the instance the called method runs on.
        return (RechargeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RechargeDataManager");
    }

    /// <summary>
    /// The reader's slot differs by method: 3 for the record readers, which take a record before
    /// it, and 2 for the rest.
    /// </summary>
    private static BinaryReader GetReader(IntPtr L, int index)
    {
        return (BinaryReader)LuaScriptMgr.GetNetObject(L, index, typeof(BinaryReader));
    }

    /// <summary>
    /// Unity's MonoPInvokeCallback attribute lets native Lua code call this static method under AOT
    /// builds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateRechargeDataManager(IntPtr L)
    {
        // Only a call with no arguments creates an instance; any argument raises a Lua error.
        int argCount = LuaDLL.lua_gettop(L);
        if (argCount == 0)
        {
            RechargeDataManager manager = new RechargeDataManager();
            LuaScriptMgr.PushObject(L, manager);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: RechargeDataManager.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the cached type object as the single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mUserRechargeMap(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mUserRechargeMap");
        // Reference values (the map, the handler) go through PushObject; strings and numbers use
        // Push.
        LuaScriptMgr.PushObject(L, target.mUserRechargeMap);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mStrOrderNum(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mStrOrderNum");
        LuaScriptMgr.Push(L, target.mStrOrderNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iRechargeProId(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "iRechargeProId");
        LuaScriptMgr.Push(L, target.iRechargeProId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mCostRMB(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mCostRMB");
        LuaScriptMgr.Push(L, target.mCostRMB);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSourceMd5(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mSourceMd5");
        LuaScriptMgr.Push(L, target.mSourceMd5);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mHashMd5(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mHashMd5");
        LuaScriptMgr.Push(L, target.mHashMd5);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iSuccessProId(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "iSuccessProId");
        LuaScriptMgr.Push(L, target.iSuccessProId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iSuccessGoldNum(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "iSuccessGoldNum");
        LuaScriptMgr.Push(L, target.iSuccessGoldNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mhander(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mhander");
        LuaScriptMgr.PushObject(L, target.mhander);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mUserRechargeMap(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mUserRechargeMap");
        // Replaces the whole map, so every later read, query and clear works on the dictionary
        // given here.
        target.mUserRechargeMap = (Dictionary<int, UserRecharge>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, UserRecharge>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mStrOrderNum(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mStrOrderNum");
        target.mStrOrderNum = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iRechargeProId(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "iRechargeProId");
        // Lua numbers arrive as double and the cast truncates toward zero, e.g. 3.7 becomes 3.
        target.iRechargeProId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mCostRMB(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mCostRMB");
        // The double is narrowed to float to match the field.
        target.mCostRMB = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSourceMd5(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mSourceMd5");
        target.mSourceMd5 = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mHashMd5(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mHashMd5");
        target.mHashMd5 = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iSuccessProId(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "iSuccessProId");
        target.iSuccessProId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iSuccessGoldNum(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "iSuccessGoldNum");
        target.iSuccessGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mhander(IntPtr L)
    {
        RechargeDataManager target = GetFieldTarget(L, "mhander");
        // The handler set here is the one RechargeGetInfo calls after each order-info reply.
        target.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReadRechargeData(IntPtr L)
    {
        // Three arguments: self, the record to fill, and the reader.
        LuaScriptMgr.CheckArgsCount(L, 3);
        RechargeDataManager self = GetSelf(L);
        // The record comes from Lua and is filled in place, and the same object is stored in the
        // map.
        UserRecharge data = (UserRecharge)LuaScriptMgr.GetNetObject(L, 2, typeof(UserRecharge));
        self.ReadRechargeData(data, GetReader(L, 3));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReadRechargeData_1(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        RechargeDataManager self = GetSelf(L);
        UserRecharge data = (UserRecharge)LuaScriptMgr.GetNetObject(L, 2, typeof(UserRecharge));
        self.ReadRechargeData_1(data, GetReader(L, 3));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitReChargeData_1(IntPtr L)
    {
        // Two arguments: self and the reader.
        LuaScriptMgr.CheckArgsCount(L, 2);
        RechargeDataManager self = GetSelf(L);
        self.InitReChargeData_1(GetReader(L, 2));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitReChargeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        RechargeDataManager self = GetSelf(L);
        self.InitReChargeData(GetReader(L, 2));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeChargeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        RechargeDataManager self = GetSelf(L);
        self.ChangeChargeData(GetReader(L, 2));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RechargeGetInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        RechargeDataManager self = GetSelf(L);
        self.RechargeGetInfo(GetReader(L, 2));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RECHARGE_SC_SUCCESS_PACK(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        RechargeDataManager self = GetSelf(L);
        self.RECHARGE_SC_SUCCESS_PACK(GetReader(L, 2));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CanGetCardReward(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        RechargeDataManager self = GetSelf(L);
        // The condition is fetched from slot 2 as a CLR object and cast to the enum.
        FinishCondition condition = (FinishCondition)LuaScriptMgr.GetNetObject(L, 2, typeof(FinishCondition));
        bool result = self.CanGetCardReward(condition);
        // One boolean result, hence the return value of 1.
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSuperMonthCardId(IntPtr L)
    {
        // Only self is expected; the card id, or -1, is pushed back.
        LuaScriptMgr.CheckArgsCount(L, 1);
        RechargeDataManager self = GetSelf(L);
        int cardId = self.GetSuperMonthCardId();
        LuaScriptMgr.Push(L, cardId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CheckRechargeEffect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        RechargeDataManager self = GetSelf(L);
        // The product id arrives as a Lua number and is truncated to int before the check.
        int nextId = (int)LuaScriptMgr.GetNumber(L, 2);
        bool result = self.CheckRechargeEffect(nextId);
        LuaScriptMgr.Push(L, result);
        return 1;
    }
}
