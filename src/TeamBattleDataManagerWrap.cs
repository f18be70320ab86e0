/*
 * Exposes TeamBattleDataManager to Lua scripts through LuaInterface. Register builds one table of
 * callable methods and one of field getter/setter pairs, then registers both under the Lua name
 * "TeamBattleDataManager". Each method wrapper checks the Lua argument count and takes the manager
 * from stack slot 1. Message handlers also take a BinaryReader from slot 2, call the matching C#
 * method and return how many values they pushed back. Field accessors find their object through
 * GetFieldOwner, which raises a Lua error when slot 1 holds no manager, and New creates an
 * instance only when called with no arguments.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;

public class TeamBattleDataManagerWrap
{
    /// <summary>
    /// Type object of the wrapped class, pushed to scripts by GetClassType.
    /// </summary>
    private static Type classType = typeof(TeamBattleDataManager);

    /// <summary>
    /// Takes the Lua state pointer. Every name in the two arrays becomes a member of the Lua
    /// library, so a C# member that is not listed here cannot be reached from scripts.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each LuaMethod pairs the name scripts call with the static wrapper below that runs; New
        // maps to the constructor wrapper.
        LuaMethod[] tMethods = new LuaMethod[]
        {
            new LuaMethod("GetInLobbyDic", GetInLobbyDic),
            new LuaMethod("GetSelfTeamRoomSeat", GetSelfTeamRoomSeat),
            new LuaMethod("InitTeamBattleEventProList", InitTeamBattleEventProList),
            new LuaMethod("HpInit", HpInit),
            new LuaMethod("GameOver", GameOver),
            new LuaMethod("MoveToNextLayer", MoveToNextLayer),
            new LuaMethod("UserMoveToNextLayer", UserMoveToNextLayer),
            new LuaMethod("ClearData", ClearData),
            new LuaMethod("BossStartSynData", BossStartSynData),
            new LuaMethod("HpChange", HpChange),
            new LuaMethod("InitDiceNum", InitDiceNum),
            new LuaMethod("StarBattle", StarBattle),
            new LuaMethod("InitEnterBoss", InitEnterBoss),
            new LuaMethod("InitTeamBattleMoveEvent", InitTeamBattleMoveEvent),
            new LuaMethod("InitQuestion", InitQuestion),
            new LuaMethod("InitTeamBattleActionTypeEnum", InitTeamBattleActionTypeEnum),
            new LuaMethod("InitAnswerMsg", InitAnswerMsg),
            new LuaMethod("AddGemEffectProList", AddGemEffectProList),
            new LuaMethod("InitMonster", InitMonster),
            new LuaMethod("SyncLife", SyncLife),
            new LuaMethod("InitUnknowMoveStep", InitUnknowMoveStep),
            new LuaMethod("InitUnkonwChangeLife", InitUnkonwChangeLife),
            new LuaMethod("InitBackData", InitBackData),
            new LuaMethod("InitSkillBuff", InitSkillBuff),
            new LuaMethod("AddGemEffect", AddGemEffect),
            new LuaMethod("BackAddGem", BackAddGem),
            new LuaMethod("InitJoinFriendList", InitJoinFriendList),
            new LuaMethod("ChangeJoinFriendList", ChangeJoinFriendList),
            new LuaMethod("ChangeTitle", ChangeTitle),
            new LuaMethod("InitTeamRoomInLobby", InitTeamRoomInLobby),
            new LuaMethod("ChangeTeamRoomInLobby", ChangeTeamRoomInLobby),
            new LuaMethod("DeleteTeamRoomInLobby", DeleteTeamRoomInLobby),
            new LuaMethod("InitTeamRoomSeat", InitTeamRoomSeat),
            new LuaMethod("ChangeTeamRoomSeat", ChangeTeamRoomSeat),
            new LuaMethod("InitSelfRoomData", InitSelfRoomData),
            new LuaMethod("InitMainHero", InitMainHero),
            new LuaMethod("InitDoubleTime", InitDoubleTime),
            new LuaMethod("New", _CreateTeamBattleDataManager),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each LuaField pairs a field name with its get_ and set_ wrappers, so scripts can both
        // read and replace every listed field.
        LuaField[] tFields = new LuaField[]
        {
            new LuaField("mTeamRoomInLobbyList", get_mTeamRoomInLobbyList, set_mTeamRoomInLobbyList),
            new LuaField("mTeamRoomSeatList", get_mTeamRoomSeatList, set_mTeamRoomSeatList),
            new LuaField("mSelfRoomData", get_mSelfRoomData, set_mSelfRoomData),
            new LuaField("tMaxSeatNum", get_tMaxSeatNum, set_tMaxSeatNum),
            new LuaField("tIsHideLimit", get_tIsHideLimit, set_tIsHideLimit),
            new LuaField("mTimeGapList", get_mTimeGapList, set_mTimeGapList),
            new LuaField("mDoubleTimeDesc", get_mDoubleTimeDesc, set_mDoubleTimeDesc),
            new LuaField("mTeamBattleEventProList", get_mTeamBattleEventProList, set_mTeamBattleEventProList),
            new LuaField("mTeamBossHpDic", get_mTeamBossHpDic, set_mTeamBossHpDic),
            new LuaField("mTeamBattleActionTypeEnum", get_mTeamBattleActionTypeEnum, set_mTeamBattleActionTypeEnum),
            new LuaField("mTeamBattleBossPro", get_mTeamBattleBossPro, set_mTeamBattleBossPro),
            new LuaField("mQuestion", get_mQuestion, set_mQuestion),
            new LuaField("mTeamBattleMoveEvent", get_mTeamBattleMoveEvent, set_mTeamBattleMoveEvent),
            new LuaField("tDiceNum", get_tDiceNum, set_tDiceNum),
            new LuaField("mSkillBuffProList", get_mSkillBuffProList, set_mSkillBuffProList),
            new LuaField("mIsAnswerRight", get_mIsAnswerRight, set_mIsAnswerRight),
            new LuaField("mRightAnswerId", get_mRightAnswerId, set_mRightAnswerId),
            new LuaField("mCommonGatePro", get_mCommonGatePro, set_mCommonGatePro),
            new LuaField("mUnknowMoveStep", get_mUnknowMoveStep, set_mUnknowMoveStep),
            new LuaField("mUnkonwChangeLife", get_mUnkonwChangeLife, set_mUnkonwChangeLife),
            new LuaField("mIsEnterMap", get_mIsEnterMap, set_mIsEnterMap),
            new LuaField("mIsNeedBack", get_mIsNeedBack, set_mIsNeedBack),
            new LuaField("mIsWin", get_mIsWin, set_mIsWin),
            new LuaField("mGameOverShowMsgDataList", get_mGameOverShowMsgDataList, set_mGameOverShowMsgDataList),
        };

        // Registers both tables for the TeamBattleDataManager type under that Lua name, with
        // object as the base type.
        LuaScriptMgr.RegisterLib(L, "TeamBattleDataManager", typeof(TeamBattleDataManager), tMethods, tFields, typeof(object));
    }

    /// <summary>
    /// 取得被访问字段所属的对象，对象为空时向Lua报错
    /// </summary>
    private static TeamBattleDataManager GetFieldOwner(IntPtr L, string pName)
    {
        // The object being indexed sits at Lua stack slot 1. By the language's cast rules, a
        // non-null object of another type makes this cast throw InvalidCastException, while null
        // passes through and is handled below.
        object tObj = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBattleDataManager tManager = (TeamBattleDataManager)tObj;

        // A null owner raises a Lua error whose text depends on what slot 1 held. A table is
        // reported as an unknown member name; any other value is reported as indexing a nil value.
        if (tManager == null)
        {
            LuaTypes tType = LuaDLL.lua_type(L, 1);
            if (tType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + pName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + pName + " on a nil value");
            }
        }

        return tManager;
    }

    /// <summary>
    /// Validates the Lua argument count against pArgCount, then reads the manager from slot 1.
    /// GetNetObjectSelf receives the type name for use in its error text.
    /// </summary>
    private static TeamBattleDataManager GetSelf(IntPtr L, int pArgCount)
    {
        LuaScriptMgr.CheckArgsCount(L, pArgCount);
        return (TeamBattleDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamBattleDataManager");
    }

    /// <summary>
    /// Message handlers read their BinaryReader from slot 2, right after the manager, so scripts
    /// call them as manager:Method(reader).
    /// </summary>
    private static BinaryReader GetReader(IntPtr L)
    {
        return (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
    }

    /// <summary>
    /// MonoPInvokeCallback marks the static method as callable from native Lua code under
    /// ahead-of-time compilation; every wrapper below carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateTeamBattleDataManager(IntPtr L)
    {
        // lua_gettop gives the number of values on the stack. Only zero is accepted, so
        // TeamBattleDataManager.New() creates an instance and New(x) raises an error.
        int tCount = LuaDLL.lua_gettop(L);

        if (tCount == 0)
        {
            TeamBattleDataManager tManager = new TeamBattleDataManager();
            // Pushes the new manager and returns 1, the number of values handed back to the
            // script.
            LuaScriptMgr.PushObject(L, tManager);
            return 1;
        }

        // The 0 after luaL_error is only the declared result count; the script sees the error
        // raised on the line before.
        LuaDLL.luaL_error(L, "invalid arguments to method: TeamBattleDataManager.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type and returns one result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Every getter returns 1 because it pushes exactly one value. Reference-typed fields such as
    /// this list go through PushObject, while numbers, booleans and strings use the Push overloads.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTeamRoomInLobbyList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamRoomInLobbyList");
        LuaScriptMgr.PushObject(L, tManager.mTeamRoomInLobbyList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTeamRoomSeatList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamRoomSeatList");
        // Same pattern for the seat list; GetSelfTeamRoomSeat searches this list.
        LuaScriptMgr.PushObject(L, tManager.mTeamRoomSeatList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSelfRoomData(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mSelfRoomData");
        // Pushes the SelfRoomData that most message handlers in the manager fill.
        LuaScriptMgr.PushObject(L, tManager.mSelfRoomData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tMaxSeatNum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "tMaxSeatNum");
        // Integer fields are pushed as Lua numbers through the int overload of Push.
        LuaScriptMgr.Push(L, tManager.tMaxSeatNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tIsHideLimit(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "tIsHideLimit");
        // Boolean fields use the bool overload of Push.
        LuaScriptMgr.Push(L, tManager.tIsHideLimit);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTimeGapList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTimeGapList");
        LuaScriptMgr.PushObject(L, tManager.mTimeGapList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mDoubleTimeDesc(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mDoubleTimeDesc");
        // The description string is pushed through the string overload; it starts as an empty
        // string in a new manager.
        LuaScriptMgr.Push(L, tManager.mDoubleTimeDesc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTeamBattleEventProList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleEventProList");
        // Pushes the event list that InitTeamBattleEventProList appends to.
        LuaScriptMgr.PushObject(L, tManager.mTeamBattleEventProList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTeamBossHpDic(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBossHpDic");
        // Pushes whichever dictionary the manager holds at that moment, which may be one installed
        // earlier by HpChange or set_mTeamBossHpDic.
        LuaScriptMgr.PushObject(L, tManager.mTeamBossHpDic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTeamBattleActionTypeEnum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleActionTypeEnum");
        // The enum goes through the generic Push<TeamBattleActionTypeEnum> rather than the numeric
        // overloads.
        LuaScriptMgr.Push<TeamBattleActionTypeEnum>(L, tManager.mTeamBattleActionTypeEnum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTeamBattleBossPro(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleBossPro");
        LuaScriptMgr.PushObject(L, tManager.mTeamBattleBossPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mQuestion(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mQuestion");
        // Pushes whatever mQuestion holds, which is null after ClearData.
        LuaScriptMgr.PushObject(L, tManager.mQuestion);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTeamBattleMoveEvent(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleMoveEvent");
        // Like mQuestion, this field is null after ClearData.
        LuaScriptMgr.PushObject(L, tManager.mTeamBattleMoveEvent);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tDiceNum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "tDiceNum");
        // The dice count pushed here is the value last stored by InitDiceNum or set_tDiceNum.
        LuaScriptMgr.Push(L, tManager.tDiceNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSkillBuffProList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mSkillBuffProList");
        // After InitSkillBuff this list holds a single entry.
        LuaScriptMgr.PushObject(L, tManager.mSkillBuffProList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mIsAnswerRight(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsAnswerRight");
        // This flag and mRightAnswerId below both come from InitAnswerMsg.
        LuaScriptMgr.Push(L, tManager.mIsAnswerRight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mRightAnswerId(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mRightAnswerId");
        LuaScriptMgr.Push(L, tManager.mRightAnswerId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mCommonGatePro(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mCommonGatePro");
        // Pushes the object that AddGemEffectProList parses into.
        LuaScriptMgr.PushObject(L, tManager.mCommonGatePro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mUnknowMoveStep(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mUnknowMoveStep");
        LuaScriptMgr.Push(L, tManager.mUnknowMoveStep);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mUnkonwChangeLife(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mUnkonwChangeLife");
        // The life change is pushed as a number exactly as InitUnkonwChangeLife stored it.
        LuaScriptMgr.Push(L, tManager.mUnkonwChangeLife);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mIsEnterMap(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsEnterMap");
        // Reflects the flag that UserMoveToNextLayer clears.
        LuaScriptMgr.Push(L, tManager.mIsEnterMap);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mIsNeedBack(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsNeedBack");
        LuaScriptMgr.Push(L, tManager.mIsNeedBack);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mIsWin(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsWin");
        // Together with the reward list below, this holds the GameOver result.
        LuaScriptMgr.Push(L, tManager.mIsWin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mGameOverShowMsgDataList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mGameOverShowMsgDataList");
        LuaScriptMgr.PushObject(L, tManager.mGameOverShowMsgDataList);
        return 1;
    }

    /// <summary>
    /// Setters read the new value from stack slot 3 and return 0 because they push nothing. This
    /// one swaps the whole list reference, so the manager stops holding the previous list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTeamRoomInLobbyList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamRoomInLobbyList");
        tManager.mTeamRoomInLobbyList = (List<TeamRoomInLobby>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<TeamRoomInLobby>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTeamRoomSeatList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamRoomSeatList");
        tManager.mTeamRoomSeatList = (List<TeamRoomSeat>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<TeamRoomSeat>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSelfRoomData(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mSelfRoomData");
        // Replacing mSelfRoomData here changes the target of every handler that delegates to it,
        // such as SyncLife and the seat and lobby methods.
        tManager.mSelfRoomData = (SelfRoomData)LuaScriptMgr.GetNetObject(L, 3, typeof(SelfRoomData));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tMaxSeatNum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "tMaxSeatNum");
        // GetNumber yields a double, and the cast truncates toward zero, so 20.9 from Lua is
        // stored as 20 and -1.5 as -1.
        tManager.tMaxSeatNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tIsHideLimit(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "tIsHideLimit");
        // Booleans are read from slot 3 with GetBoolean.
        tManager.tIsHideLimit = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTimeGapList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTimeGapList");
        tManager.mTimeGapList = (List<TimeGap>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<TimeGap>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mDoubleTimeDesc(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mDoubleTimeDesc");
        // Strings are read from slot 3 with GetString.
        tManager.mDoubleTimeDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTeamBattleEventProList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleEventProList");
        // InitTeamBattleEventProList appends to whatever list is installed here.
        tManager.mTeamBattleEventProList = (List<TeamBattleEventPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<TeamBattleEventPro>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTeamBossHpDic(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBossHpDic");
        // Has the same effect as HpChange: the manager keeps the dictionary reference the script
        // passed, and HpInit then adds to it.
        tManager.mTeamBossHpDic = (Dictionary<int, TeamBossHp>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, TeamBossHp>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTeamBattleActionTypeEnum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleActionTypeEnum");
        // The value arrives as an object through GetNetObject and is unboxed by the cast; an
        // object of another type makes the cast throw.
        tManager.mTeamBattleActionTypeEnum = (TeamBattleActionTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBattleActionTypeEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTeamBattleBossPro(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleBossPro");
        // BossStartSynData parses into whichever TeamBattleBossPro object is installed here.
        tManager.mTeamBattleBossPro = (TeamBattleBossPro)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBattleBossPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mQuestion(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mQuestion");
        // InitQuestion calls BinaryRead on whatever Question object this assigns.
        tManager.mQuestion = (Question)LuaScriptMgr.GetNetObject(L, 3, typeof(Question));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTeamBattleMoveEvent(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mTeamBattleMoveEvent");
        // InitTeamBattleMoveEvent calls BinaryRead on whatever object this assigns.
        tManager.mTeamBattleMoveEvent = (TeamBattleMoveEvent)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBattleMoveEvent));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tDiceNum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "tDiceNum");
        // Truncated like the other numeric setters; InitDiceNum overwrites the value on the next
        // dice message.
        tManager.tDiceNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSkillBuffProList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mSkillBuffProList");
        // After this assignment, InitSkillBuff clears and refills the list the script supplied.
        tManager.mSkillBuffProList = (List<SkillBuffPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SkillBuffPro>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mIsAnswerRight(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsAnswerRight");
        tManager.mIsAnswerRight = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mRightAnswerId(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mRightAnswerId");
        // The answer id is truncated to an int by the cast.
        tManager.mRightAnswerId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mCommonGatePro(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mCommonGatePro");
        tManager.mCommonGatePro = (CommonGatePro)LuaScriptMgr.GetNetObject(L, 3, typeof(CommonGatePro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mUnknowMoveStep(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mUnknowMoveStep");
        // Numeric value from slot 3, truncated toward zero like the other int fields.
        tManager.mUnknowMoveStep = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mUnkonwChangeLife(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mUnkonwChangeLife");
        // Same truncation rule as set_mUnknowMoveStep.
        tManager.mUnkonwChangeLife = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mIsEnterMap(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsEnterMap");
        // A value set here is what UserMoveToNextLayer later reads through the global
        // TeamBattleManager.
        tManager.mIsEnterMap = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mIsNeedBack(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsNeedBack");
        // InitBackData sets this flag and ClearData clears it; a script may also set it directly
        // here.
        tManager.mIsNeedBack = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mIsWin(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mIsWin");
        // GameOver overwrites this value on the next result message.
        tManager.mIsWin = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mGameOverShowMsgDataList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetFieldOwner(L, "mGameOverShowMsgDataList");
        // GameOver appends to whichever list is installed here, and ClearData empties it.
        tManager.mGameOverShowMsgDataList = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RewardGoodPro>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetInLobbyDic(IntPtr L)
    {
        // Wrappers for methods without a reader pass 1 to GetSelf, so only the manager may be on
        // the stack. The dictionary pushed back is newly built on each call.
        TeamBattleDataManager tManager = GetSelf(L, 1);
        Dictionary<int, TeamRoomInLobby> tResult = tManager.GetInLobbyDic();
        LuaScriptMgr.PushObject(L, tResult);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSelfTeamRoomSeat(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 1);
        TeamRoomSeat tResult = tManager.GetSelfTeamRoomSeat();
        // Pushes null when the logged-in hero holds no seat.
        LuaScriptMgr.PushObject(L, tResult);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitTeamBattleEventProList(IntPtr L)
    {
        // Two arguments are expected, the manager and the reader. The wrapper returns 0 because
        // the C# method returns nothing.
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.InitTeamBattleEventProList(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int HpInit(IntPtr L)
    {
        // The reader is advanced by HpInit, so the script's reader is positioned after the records
        // read.
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.HpInit(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GameOver(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Fills mIsWin and the reward list from the reader in one call.
        tManager.GameOver(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int MoveToNextLayer(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Forwards the reader so the layer, life and dice values land in mSelfRoomData.
        tManager.MoveToNextLayer(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UserMoveToNextLayer(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.UserMoveToNextLayer(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearData(IntPtr L)
    {
        // ClearData takes no reader, so the count check allows only the manager.
        TeamBattleDataManager tManager = GetSelf(L, 1);
        tManager.ClearData();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int BossStartSynData(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.BossStartSynData(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int HpChange(IntPtr L)
    {
        // HpChange is the only method here that needs three arguments, and slot 3 holds the
        // dictionary that becomes mTeamBossHpDic. The reader from slot 2 is still fetched and
        // passed along.
        TeamBattleDataManager tManager = GetSelf(L, 3);
        BinaryReader tReader = GetReader(L);
        Dictionary<int, TeamBossHp> tBossHpDic = (Dictionary<int, TeamBossHp>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, TeamBossHp>));
        tManager.HpChange(tReader, tBossHpDic);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitDiceNum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // After storing the count, the call also triggers the TeamBattleManager dice-list refresh.
        tManager.InitDiceNum(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StarBattle(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Same two-argument shape as the other message handlers.
        tManager.StarBattle(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitEnterBoss(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Sets the boss-battle flag and the lobby room's layer as described on InitEnterBoss.
        tManager.InitEnterBoss(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitTeamBattleMoveEvent(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Parsing is delegated to mTeamBattleMoveEvent.
        tManager.InitTeamBattleMoveEvent(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitQuestion(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // The reader is forwarded to mQuestion's BinaryRead.
        tManager.InitQuestion(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitTeamBattleActionTypeEnum(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // May clear mSelfRoomData.mIsInBossBattle, depending on the action type read.
        tManager.InitTeamBattleActionTypeEnum(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitAnswerMsg(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Reads the answer flag and the correct answer id.
        tManager.InitAnswerMsg(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddGemEffectProList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Parses into mCommonGatePro.
        tManager.AddGemEffectProList(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitMonster(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Consumes the boss id, wave index and seat id from the reader.
        tManager.InitMonster(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SyncLife(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Delegates through the manager to mSelfRoomData.SyncLife.
        tManager.SyncLife(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitUnknowMoveStep(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Stores one Int32 read from the reader.
        tManager.InitUnknowMoveStep(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitUnkonwChangeLife(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.InitUnkonwChangeLife(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitBackData(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Only sets mIsNeedBack; the reader is still required by the argument count.
        tManager.InitBackData(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitSkillBuff(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Replaces the skill-buff list contents with one parsed record.
        tManager.InitSkillBuff(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddGemEffect(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Two arguments are required here too, matching the handler signature.
        tManager.AddGemEffect(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int BackAddGem(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Same shape as AddGemEffect.
        tManager.BackAddGem(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitJoinFriendList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Argument handling is identical to the other reader-taking wrappers.
        tManager.InitJoinFriendList(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeJoinFriendList(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.ChangeJoinFriendList(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeTitle(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Appends the title ids read from the message to mSelfRoomData.
        tManager.ChangeTitle(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitTeamRoomInLobby(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // From here on, the lobby and seat wrappers reach mSelfRoomData through the manager's
        // forwarding methods.
        tManager.InitTeamRoomInLobby(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeTeamRoomInLobby(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.ChangeTeamRoomInLobby(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DeleteTeamRoomInLobby(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.DeleteTeamRoomInLobby(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitTeamRoomSeat(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Besides parsing seats, the manager resets its mIsHostile and mIsTaStop flags.
        tManager.InitTeamRoomSeat(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeTeamRoomSeat(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        tManager.ChangeTeamRoomSeat(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitSelfRoomData(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Forwards to mSelfRoomData.InitRoomData.
        tManager.InitSelfRoomData(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitMainHero(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Stores the leader id read from the message.
        tManager.InitMainHero(tReader);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitDoubleTime(IntPtr L)
    {
        TeamBattleDataManager tManager = GetSelf(L, 2);
        BinaryReader tReader = GetReader(L);
        // Forwards the reader to the manager's InitDoubleTime, which scripts reach through the
        // InitDoubleTime entry in Register.
        tManager.InitDoubleTime(tReader);
        return 0;
    }
}
