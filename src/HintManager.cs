/*
 * Keeps one on/off red-dot flag per HintTypeEnum and recomputes each flag from player data in
 * UserDataManager and config tables in DownLoadDataManager. RefreshHint runs most of the checks in
 * a fixed order. Each check ends in HintTypeChange, which stores the flag and fires onHintChange,
 * and callers read the flags back through GetHintType. All methods except GateRewardBoxNum and the
 * finalizer first pass the call to a LuaHander bound to the singleton, and they skip their C# body
 * when it reports true. Some checks also send packets, post LocalMessage counts or schedule JPush
 * local notifications.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using JPush;

[LuaExport]
public class HintManager
{
    /// <summary>
    /// Created lazily by Instance, which is also where the handler is attached. Code must therefore
    /// go through Instance: an object made with new HintManager() keeps a null mLuaHander, and its
    /// first UseLua call throws.
    /// </summary>
    private static HintManager _Instance;
    /// <summary>
    /// One flag per hint type. Each write replaces the old value, and a type never written reads as
    /// false in GetHintType.
    /// </summary>
    private Dictionary<HintTypeEnum, bool> hintTypeDic = new Dictionary<HintTypeEnum, bool>();
    private LuaHander mLuaHander;
    /// <summary>
    /// Invoked after every HintTypeChange write, even when the value did not change, so a single
    /// RefreshHint can fire it many times.
    /// </summary>
    public Action onHintChange;
    /// <summary>
    /// MineHintCheck overwrites this with the examined mine's tGetRewardSecond. It holds the last
    /// value read, not a running total.
    /// </summary>
    public int lastGetRewardTime;
    public static HintManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new HintManager();
                // The handler is bound after construction, using the Lua path and this instance.
                // Every method depends on it being set before its first call.
                _Instance.mLuaHander = LuaHander.GetInstance("Login/HintManager_Lua", _Instance);
            }
            return _Instance;
        }
    }

    ~HintManager()
    {
        // Releases the Lua handler when the garbage collector finalizes the singleton.
        mLuaHander.Dispose();
    }
    /// <summary>
    /// 所有的红点检查都在这里[刷新各红点提示的最外层方法]
    /// </summary>
    public void RefreshHint()
    {
        // When UseLua reports true, the whole C# sequence below is skipped. Otherwise each check
        // writes its own key, and order matters only where two checks share a key. WorldBossCheck
        // is not part of this pass; its state comes from its caller.
        if (mLuaHander.UseLua("RefreshHint")) return;

        TaskHintCheck();//task
        OAHintCheck();//活动OA
        GenHintCheck();//常规活动
        WeekDayHintCheck();//周日活动
        BreadroomHintCheck();//面包房
        ShopHintCheck();//商店
        MineHintCheck();//金矿
        IniMailTipInfo(Singleton<UserDataManager>.Instance.mMailDataManager.mMailList);//邮件
        SignHintCheck();//签到
        FollowerExplotionTips();//伙伴探险
        BoxHintCheck();//打开宝箱
        HeroCheck();//英雄相关
        SmithySynthCheck();//铁匠铺背包合成材料
        SociatyHintCheck();//工会
        FriendHintCheck();//好友
        // This must stay after FriendHintCheck. Both write HINT_FRIEND; with no invite reward
        // claimable, the later call keeps the friend state.
        FriendIniviteCheck();//好友邀请
        WallCheck();//城墙
        GateRewardBoxNum();//开启关卡奖励宝箱数
        // VipRechargeCheck runs only while the VIP shop is open. When it is closed,
        // HINT_VIPRECHARGE keeps whatever value it had before.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_VIPSHOP, false))  VipRechargeCheck();//VIP充值

    }

    /// <summary>
    /// Sets HINT_QUEST and posts a taskMessage count, looking only at quests whose config type is
    /// DayTask or AchieveTask. hintNum counts quests 106 and 107 that are not complete while now
    /// lies inside a strength window. canGetRewardNum counts other CAN_DONE quests whose function
    /// is open. hintNumTest counts every DayTask that is not complete.
    /// </summary>
    public void TaskHintCheck()
    {
        if (mLuaHander.UseLua("TaskHintCheck")) return;


        Debuger.Log("call TaskHintCheck");
        // With the quest function closed, the dot is cleared and no taskMessage is sent.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_QUEST, false))
        {
            HintTypeChange(HintTypeEnum.HINT_QUEST, false);
            return;
        }
        Dictionary<int, QuestLog> questLogMap = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
        Dictionary<int, QuestPro> questProDic = DownLoadDataManager.Instance.mQuestProDic;
        int now = TimeManager.GetEpochSyn();
        // Window bounds are this day base plus config offsets, in the same unit as GetEpochSyn. A
        // base of 1000 with offsets 100 and 200 gives [1100, 1200): now 1150 is inside, but 1200
        // is not. intDic must hold all four keys, or its indexer throws.
        int nowDay = TimeManager.GetNowDayEpochFromString("0");
        int startOne = nowDay + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LUNCH_BEGIN].tValue;
        int overOne = nowDay + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LUNCH_END].tValue;
        int startTwo = nowDay + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_DINNER_BEGIN].tValue;
        int overTwo = nowDay + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_DINNER_END].tValue;
        int hintNum = 0;
        int canGetRewardNum = 0;
        int hintNumTest = 0;
        foreach (QuestLog questLog in questLogMap.Values)
        {
            // Quest logs with no config entry are skipped.
            if (questProDic.ContainsKey(questLog.mQuestProId))
            {
                TaskTypeEnum questType = (TaskTypeEnum)questProDic[questLog.mQuestProId].tType;
                if (questType == TaskTypeEnum.DayTask || questType == TaskTypeEnum.AchieveTask)
                {
                    // Each window is tested on its own. A pending quest 106 or 107 adds one to
                    // hintNum for every window that now falls inside.
                    if (now >= startOne && now < overOne && LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST, false) &&
                        (questLog.mQuestProId == 106 ||
                        questLog.mQuestProId == 107) &&
                        questLog.mStatus != QuestState.QUEST_STATUS_FLAG_COMPLETE
                        )
                    {
                        hintNum++;
                    }
                    if (now >= startTwo && now < overTwo && LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST, false) &&
                          (questLog.mQuestProId == 106 ||
                          questLog.mQuestProId == 107) &&
                          questLog.mStatus != QuestState.QUEST_STATUS_FLAG_COMPLETE
                        )
                    {
                        hintNum++;
                    }

                    // Quests 106 and 107 are counted only by the window checks above, never here.
                    if (questLog.mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE && questLog.mQuestProId != 106 && questLog.mQuestProId != 107)
                    {
                        if (questType == TaskTypeEnum.DayTask && LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DAILY_QUEST, false))
                        {
                            canGetRewardNum++;
                        }
                        else if (questType == TaskTypeEnum.AchieveTask && LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_ACHIEVE_QUEST, false))
                        {
                            canGetRewardNum++;
                        }
                    }

                    // This counter includes quests 106 and 107 when they are DayTask. So one
                    // pending 106 inside the lunch window adds 1 here and 1 to hintNum, and the
                    // message reports 2 for it.
                    if (questType == TaskTypeEnum.DayTask && questLog.mStatus != QuestState.QUEST_STATUS_FLAG_COMPLETE)
                    {
                        hintNumTest++;
                    }

                }
            }
        }
        LocalMessage.SendLocalMessage(LocalOpcodes.Lobby_Message, "taskMessage", new object[1] { hintNumTest + hintNum });
        // hintNumTest feeds only the message, not the dot. Pending daily quests light HINT_QUEST
        // only when one is 106 or 107 inside a window.
        HintTypeChange(HintTypeEnum.HINT_QUEST, canGetRewardNum + hintNum > 0);
    }

    /// <summary>
    /// Refreshes the society task message first, then sets HINT_SOCIATY by the first rule that
    /// applies. A closed function gives false. A league id of 0 gives true. A chairman or vice
    /// chairman with a non-empty mRequestUserMap gives true. Otherwise the dot is true only if some
    /// SociatyTask quest is in CAN_DONE.
    /// </summary>
    public void SociatyHintCheck()
    {
        if (mLuaHander.UseLua("SociatyHintCheck")) return;

        SociatyTaskCheck();
        Dictionary<int, QuestLog> questLogMap = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
        Dictionary<int, QuestPro> questProDic = DownLoadDataManager.Instance.mQuestProDic;

        bool isChairOrViceman = false;
        League socLeague = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
        // mLeague is read on every call, before the function-open check.
        if (socLeague.mUserLeagueMap.ContainsKey(Singleton<UserDataManager>.Instance.mUserAttr.tUserId))
        {
            UserLeague userLeague = socLeague.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId];
            isChairOrViceman = userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_CHAIRMAN || userLeague.tPosition == LeaguePositionTypeEnum.LEAGUE_POSITION_TYPE_VICE_CHAIRMAN;
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY, false))
        {
            HintTypeChange(HintTypeEnum.HINT_SOCIATY, false);
        }
        else if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId == 0)
        {
            HintTypeChange(HintTypeEnum.HINT_SOCIATY, true);
        }
        else if (isChairOrViceman && socLeague.mRequestUserMap.Count > 0)
        {
            HintTypeChange(HintTypeEnum.HINT_SOCIATY, true);
        }
        else
        {
            foreach (QuestLog questLog in questLogMap.Values)
            {
                if (questProDic.ContainsKey(questLog.mQuestProId))
                {
                    TaskTypeEnum questType = (TaskTypeEnum)questProDic[questLog.mQuestProId].tType;
                    if (questLog.mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE && questType == TaskTypeEnum.SociatyTask)
                    {
                        HintTypeChange(HintTypeEnum.HINT_SOCIATY, true);
                        return;
                    }
                }
            }
            HintTypeChange(HintTypeEnum.HINT_SOCIATY, false);
        }
    }

    /// <summary>
    /// Posts sociatyTaskMessage with the number of SociatyTask quests not yet complete, or 0 when
    /// the league id is 0. It changes no flag.
    /// </summary>
    private void SociatyTaskCheck()
    {
        if (mLuaHander.UseLua("SociatyTaskCheck")) return;

        if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId == 0)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.Lobby_Message, "sociatyTaskMessage", new object[1] { 0 });
        }
        else
        {
            int hintNumTest = 0;
            Dictionary<int, QuestLog> questLogMap = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap;
            Dictionary<int, QuestPro> questProDic = DownLoadDataManager.Instance.mQuestProDic;
            foreach (QuestLog questLog in questLogMap.Values)
            {
                if (questProDic.ContainsKey(questLog.mQuestProId))
                {
                    TaskTypeEnum questType = (TaskTypeEnum)questProDic[questLog.mQuestProId].tType;
                    if (questType == TaskTypeEnum.SociatyTask && questLog.mStatus != QuestState.QUEST_STATUS_FLAG_COMPLETE)
                    {
                        hintNumTest++;
                    }
                }
            }
            LocalMessage.SendLocalMessage(LocalOpcodes.Lobby_Message, "sociatyTaskMessage", new object[1] { hintNumTest });
        }
    }

    /// <summary>
    /// 活动OA
    /// </summary>
    public void OAHintCheck()
    {
        // Only entries whose config tEntrancePanel is 1 count; entries missing from mOADataDic at
        // either level are skipped. The first claimable entry sets HINT_ACTIVITY and returns.
        // Otherwise the dot can still come from the type 33 rule or from the notice attribute at
        // the end.
        if (mLuaHander.UseLua("OAHintCheck")) return;

        Dictionary<int, OAData> oaDic = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        Dictionary<int, Dictionary<int, OAPro>> proDic = DownLoadDataManager.Instance.mOADataDic;
        bool isFirst = true;
        List<int> cangetRewardCellList = new List<int>();//可领取奖励的单元格的oaindex列表
        foreach (OAData oaData in oaDic.Values)
        {
            foreach (SubOAData data in oaData.mOneOADic.Values)
            {
                if (proDic.ContainsKey(data.index) && proDic[data.index].ContainsKey(data.subIndex))
                {
                    OAPro pro = proDic[data.index][data.subIndex];
                    if (pro.tEntrancePanel == 1)
                    {
                        if (data.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET)
                        {
                            HintTypeChange(HintTypeEnum.HINT_ACTIVITY, true);
                            return;
                        }
                        else if (pro.tType == 33 && isFirst)// 每日充值红点特殊处理
                        {
                            if (data.mLastReceiveCount == pro.tReceiveCount)
                            {
                                HintTypeChange(HintTypeEnum.HINT_ACTIVITY, true);
                                return;
                            }
                            else
                            {
                                isFirst = false;
                            }
                        }
                        // Every panel-1 entry that gets this far is added, whatever its button
                        // status. The list is therefore non-empty whenever any such entry exists.
                        cangetRewardCellList.Add(data.index);
                    }
                }
            }
        }
        // At this point the dot depends on ATTR_NOTICE_OA_UPDATE being non-zero while at least one
        // panel-1 entry was seen.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_NOTICE_OA_UPDATE) != 0 && cangetRewardCellList.Count != 0)
        {
            HintTypeChange(HintTypeEnum.HINT_ACTIVITY, true);
            return;
        }
        HintTypeChange(HintTypeEnum.HINT_ACTIVITY, false);
    }
    /// <summary>
    /// 常规活动
    /// </summary>
    public void GenHintCheck()
    {
        // Same scan as OAHintCheck, narrowed to entries with tEntrancePanel 4 and tOASystem 4. The
        // first claimable one sets HINT_GENACTIVE; if none is found, the flag is cleared.
        if (mLuaHander.UseLua("GenHintCheck")) return;

        Dictionary<int, OAData> oaDic = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        Dictionary<int, Dictionary<int, OAPro>> proDic = DownLoadDataManager.Instance.mOADataDic;
        foreach (OAData oaData in oaDic.Values)
        {
            foreach (SubOAData data in oaData.mOneOADic.Values)
            {
                if (proDic.ContainsKey(data.index) && proDic[data.index].ContainsKey(data.subIndex))
                {
                    OAPro pro = proDic[data.index][data.subIndex];
                    if (pro.tEntrancePanel == 4 && pro.tOASystem == 4 && data.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET)
                    {
                        HintTypeChange(HintTypeEnum.HINT_GENACTIVE, true);
                        return;
                    }
                }
            }
        }
        HintTypeChange(HintTypeEnum.HINT_GENACTIVE, false);
    }
    /// <summary>
    /// 周日活动
    /// </summary>
    public void WeekDayHintCheck()
    {
        // Same scan with tEntrancePanel 2 and tOASystem 3, writing HINT_WEEKDAY.
        if (mLuaHander.UseLua("WeekDayHintCheck")) return;

        Dictionary<int, OAData> oaDic = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        Dictionary<int, Dictionary<int, OAPro>> proDic = DownLoadDataManager.Instance.mOADataDic;
        foreach (OAData oaData in oaDic.Values)
        {
            foreach (SubOAData data in oaData.mOneOADic.Values)
            {
                if (proDic.ContainsKey(data.index) && proDic[data.index].ContainsKey(data.subIndex))
                {
                    OAPro pro = proDic[data.index][data.subIndex];
                    if (pro.tEntrancePanel == 2 && pro.tOASystem == 3 && data.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET)
                    {
                        HintTypeChange(HintTypeEnum.HINT_WEEKDAY, true);
                        return;
                    }
                }
            }
        }
        HintTypeChange(HintTypeEnum.HINT_WEEKDAY, false);
    }
    /// <summary>
    /// 打开宝箱
    /// </summary>
    public void BoxHintCheck()
    {
        // Scans every lottery config. A lottery with no user record lights HINT_BOX at once. One
        // with a record lights it when its used tDailyFreeTimes is below the config value and
        // GetFitureSyn of tLotterySecCD is zero or less. With a config value of 3 and 2 used, the
        // count test passes.
        if (mLuaHander.UseLua("BoxHintCheck")) return;


        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_LUCKY_BOX, false))
        {
            HintTypeChange(HintTypeEnum.HINT_BOX, false);
            return;
        }
        foreach (LotteryActivityPro pro in DownLoadDataManager.Instance.lotteryActivityProList.Values)
        {
            int lotteryID = pro.tLotteryID;
            if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap.ContainsKey(lotteryID))
            {
                if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[lotteryID].tDailyFreeTimes < pro.tDailyFreeTimes && TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[lotteryID].tLotterySecCD) <= 0)//服务器发来的都是UTC时间
                {
                    HintTypeChange(HintTypeEnum.HINT_BOX, true);
                    return;
                }
            }
            else
            {
                HintTypeChange(HintTypeEnum.HINT_BOX, true);
                return;
            }
        }
        HintTypeChange(HintTypeEnum.HINT_BOX, false);
    }
    /// <summary>
    /// 签到
    /// </summary>
    public void SignHintCheck()
    {
        // HINT_SIGN is on exactly while tbSign is BOOL_FALSE.
        if (mLuaHander.UseLua("SignHintCheck")) return;

        if (Singleton<UserDataManager>.Instance.mDailyActivityData.tbSign == BoolEnum.BOOL_FALSE)
        {
            HintTypeChange(HintTypeEnum.HINT_SIGN, true);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_SIGN, false);
        }
    }
    /// <summary>
    /// 世界boss[isShowRedPoint:是否显示红点]
    /// </summary>
    public void WorldBossCheck(bool isShowRedPoint)
    {
        // Not called by RefreshHint; the caller supplies the state. The flag is stored in
        // WorldBossManager.isShowHint even when the function is closed, but the dot turns on only
        // when the function is open and the flag is true.
        if (mLuaHander.UseLua<bool>("WorldBossCheck", isShowRedPoint)) return;

        WorldBossManager.isShowHint = isShowRedPoint;
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_WORLD_BOSS, false))
        {
            if (WorldBossManager.isShowHint)
            {
                HintTypeChange(HintTypeEnum.HINT_WORLDBOSS, true);
            }
            else
            {
                HintTypeChange(HintTypeEnum.HINT_WORLDBOSS, false);
            }
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_WORLDBOSS, false);
        }
    }
    /// <summary>
    /// 伙伴探险
    /// </summary>
    public void FollowerExplotionTips()
    {
        // HINT_FOLLOWEREXPLORE is on while MGetRewardList returns any entries.
        if (mLuaHander.UseLua("FollowerExplotionTips")) return;

        if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.MGetRewardList().Count > 0)
        {
            HintTypeChange(HintTypeEnum.HINT_FOLLOWEREXPLORE, true);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_FOLLOWEREXPLORE, false);
        }
    }
    /// <summary>
    /// 面包房
    /// </summary>
    public void BreadroomHintCheck()
    {
        // A stove is ready when tOutPutTims is set and not later than now, and tStoveProID is set.
        // The first ready stove lights HINT_BAKERY, may send GET_BREAD, schedules notification 2
        // with delay 0 and returns. Busy stoves met before it get notification 2 with their
        // remaining time. With no ready stove, the dot is cleared and BreadroomEmptyCheck may turn
        // it back on.
        if (mLuaHander.UseLua("BreadroomHintCheck")) return;

        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_BAKERY, false))
        {
            foreach (BreadRoomData data in Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap.Values)
            {
                if (data.tOutPutTims != 0 && data.tOutPutTims <= TimeManager.GetEpochSyn() && data.tStoveProID != 0)
                {
                    HintTypeChange(HintTypeEnum.HINT_BAKERY, true);
                    // Auto-collect needs the gold-mine auto-reward function open and the current
                    // scene named Lobby. The dot is set in either case.
                    if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_GOLDMINE_AUTO_GETREWARD, false) && GlobalModule.Instance.currentScene == "Lobby")
                    {
                        Singleton<SendPacket>.Instance.GET_BREAD(data.tStoveProID);
                    }
                    JPushBinding.addLocalNotification(2, 0);
                    return;
                }
                else if (data.tOutPutTims != 0 && data.tStoveProID != 0)
                {
                    // The delay is the output time minus now: for output 1500 and now 1200, it is
                    // 300.
                    JPushBinding.addLocalNotification(2, data.tOutPutTims - TimeManager.GetEpochSyn());
                }
            }
            HintTypeChange(HintTypeEnum.HINT_BAKERY, false);
            // Runs only when no stove is ready, so onHintChange fires once for the clear above and
            // again here.
            BreadroomEmptyCheck();
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_BAKERY, false);
        }
    }

    /// <summary>
    /// 面包房内是否有可以
    /// </summary>
    public void BreadroomEmptyCheck()
    {
        // Any stove with tOutPutTims set keeps the dot off. With all stoves idle, the dot is on
        // when mBakeCount is above 0. With no stoves at all, the loop is skipped and mBakeCount
        // alone decides.
        if (mLuaHander.UseLua("BreadroomEmptyCheck")) return;

        foreach (BreadRoomData data in Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBreadRoomDataMap.Values)
        {
            if (data.tOutPutTims != 0)
            {
                HintTypeChange(HintTypeEnum.HINT_BAKERY, false);
                return;
            }
        }
        if (Singleton<UserDataManager>.Instance.mBreadRoomDataManager.mBakeCount > 0)
        {
            HintTypeChange(HintTypeEnum.HINT_BAKERY, true);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_BAKERY, false);
        }
    }
    /// <summary>
    /// 好友
    /// </summary>
    public void FriendHintCheck()
    {
        // Merges mFriendChatUserList and mLastChatUserList into a new list, so a user in both
        // lists is checked twice with no other effect. HINT_FRIEND lights for unread messages or a
        // claimable friend reward on any user, or for any pending friend request.
        if (mLuaHander.UseLua("FriendHintCheck")) return;

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FRIEND, false))
        {
            HintTypeChange(HintTypeEnum.HINT_FRIEND, false);
            return;
        }
        List<ChatUser> friendList = new List<ChatUser>();
        friendList.AddRange(Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendChatUserList);
        friendList.AddRange(Singleton<UserDataManager>.Instance.mUserChatDataManager.mLastChatUserList);
        foreach (ChatUser user in friendList)
        {
            if (user.tNotOpenMsgNum != 0 || user.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeCanGetReward)
            {
                HintTypeChange(HintTypeEnum.HINT_FRIEND, true);
                return;
            }
        }
        if (Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendReqList.Count != 0)
        {
            HintTypeChange(HintTypeEnum.HINT_FRIEND, true);
            return;
        }
        HintTypeChange(HintTypeEnum.HINT_FRIEND, false);
    }
    /// <summary>
    /// 商店
    /// </summary>
    public void ShopHintCheck()
    {
        // When the user has fewer shop records than OpenShopList returns, the dot goes on at once.
        // Otherwise each record in the open list that passes the id rule and has tIfShow 1 lights
        // it when now has passed one of its refresh points and tShopRefreshTime is earlier than
        // that point.
        if (mLuaHander.UseLua("ShopHintCheck")) return;


        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMMON_SHOP, false))
        {
            HintTypeChange(HintTypeEnum.HINT_SHOP, false);
            return;
        }
        if (Singleton<UserDataManager>.Instance.mShopDataManager.mShopData.Values.Count >= DownLoadDataManager.Instance.OpenShopList().Count)
        {
            foreach (ShopData shopData in Singleton<UserDataManager>.Instance.mShopDataManager.mShopData.Values)
            {
                if (!DownLoadDataManager.Instance.OpenShopList().Contains(shopData.tShopProId))
                {
                    continue;
                }
                else if (shopData.tShopProId != 0 && shopData.tShopProId <= 6 && shopData.tShopProId != 4 || (shopData.tShopProId == 15 ||
                      shopData.tShopProId == 18 || shopData.tShopProId == 20))
                {
                    // Because && binds tighter than ||, the test above reads: id not 0, at most 6
                    // and not 4; or id 15, 18 or 20. mShopConfigProDic and mShopProDic must hold
                    // every id that passes.
                    if (DownLoadDataManager.Instance.mShopConfigProDic[shopData.tShopProId].tIfShow == 1)
                    {
                        ShopPro pro = DownLoadDataManager.Instance.mShopProDic[shopData.tShopProId];
                        // Refresh points are tested from tRefreshTime_3 down to _1, and a point of
                        // 0 is skipped. Now is GetEpochSyn turned into a string by
                        // GetEpochSecondString and parsed back as an int, so the points must be in
                        // that form. Example: with points 0, 1800 and 1200, now 1900 and last
                        // refresh 1500, the _2 test hits because 1900 > 1800 and 1500 < 1800.
                        if (pro.tRefreshTime_3 > 0 && int.Parse(TimeManager.GetEpochSecondString(TimeManager.GetEpochSyn())) > pro.tRefreshTime_3 && shopData.tShopRefreshTime < pro.tRefreshTime_3)
                        {
                            HintTypeChange(HintTypeEnum.HINT_SHOP, true);
                            return;
                        }
                        else if (pro.tRefreshTime_2 > 0 && int.Parse(TimeManager.GetEpochSecondString(TimeManager.GetEpochSyn())) > pro.tRefreshTime_2 && shopData.tShopRefreshTime < pro.tRefreshTime_2)
                        {
                            HintTypeChange(HintTypeEnum.HINT_SHOP, true);
                            return;
                        }
                        else if (pro.tRefreshTime_1 > 0 && int.Parse(TimeManager.GetEpochSecondString(TimeManager.GetEpochSyn())) > pro.tRefreshTime_1 && shopData.tShopRefreshTime < pro.tRefreshTime_1)
                        {
                            HintTypeChange(HintTypeEnum.HINT_SHOP, true);
                            return;
                        }
                    }
                }
            }
            HintTypeChange(HintTypeEnum.HINT_SHOP, false);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_SHOP, true);
        }
    }
    /// <summary>
    /// 金矿
    /// </summary>
    public void MineHintCheck()
    {
        // Only the first mine building whose config exists is examined; the loop ends with return
        // or break after it. Gold owed is whole output periods since the last collection times
        // tOutPutValue, minus what later plunder logs took. When that reaches tOutPutValueLimit
        // periods of output, the reward is auto-collected or flagged. Otherwise notification 1 is
        // scheduled for when it fills.
        if (mLuaHander.UseLua("MineHintCheck")) return;


        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_MINE, false))
        {
            foreach (BuildingData data in Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values)
            {
                if (DownLoadDataManager.Instance.buildingProList.ContainsKey(data.tBuildingProID) && data.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_MINES)
                {
                    BuildingPro pro = DownLoadDataManager.Instance.buildingProList[data.tBuildingProID];
                    int outPutValue = pro.tOutPutValue;
                    lastGetRewardTime = data.tGetRewardSecond;
                    // Integer division keeps only full periods, and tOutPutSecond must not be 0.
                    // For now minus last = 650 at 60 per period, that is 10 periods; with
                    // tOutPutValue 5, nowTotalPrice is 50.
                    int dailyPrice = (TimeManager.GetEpochSyn() - lastGetRewardTime) / pro.tOutPutSecond;
                    int nowTotalPrice = dailyPrice * outPutValue;
                    int nowReduceValue = 0;
                    foreach (AttackCityLog log in Singleton<UserDataManager>.Instance.mAttackCityDataManager.mAttackCityLogDic.Values)
                    {
                        if (log.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_MINES && log.tBattleUT > lastGetRewardTime)
                        {
                            // t is the output accrued up to the battle, less what earlier logs
                            // already removed. value comes from attackCityDic entry 33 read as a
                            // percent, so 30 gives 0.3.
                            int daiPrice = (log.tBattleUT - lastGetRewardTime) / pro.tOutPutSecond;
                            int t = daiPrice * outPutValue - nowReduceValue;
                            float value = int.Parse(DownLoadDataManager.Instance.attackCityDic[33].tValue) / 100.0f;
                            // If the unprotected share t*(1-value) exceeds the amount actually
                            // plundered, only the plundered amount is removed. Otherwise that share
                            // is removed. For example, t=200 and value 0.3 give 140; if 80 was
                            // plundered, 80 is subtracted, and if 160 was plundered, 140 is subtracted.
                            if (t * (1 - value) > log.tBePlunderNum)
                            {
                                nowReduceValue += log.tBePlunderNum;
                            }
                            else
                            {
                                nowReduceValue += (int)(t * (1 - value));
                            }
                        }
                    }
                    BuildingPro bp = DownLoadDataManager.Instance.buildingProList[data.tBuildingProID];
                    // The threshold is limit periods of output: limit 10 at value 5 needs 50, so
                    // the example above fills exactly when nothing was deducted.
                    if (nowTotalPrice - nowReduceValue >= bp.tOutPutValueLimit * bp.tOutPutValue)
                    {
                        // With auto-collect open, the dot is not touched and a packet is sent only
                        // in the Lobby scene. The return below skips the clear at the end, so
                        // HINT_MINE keeps its previous value.
                        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_GOLDMINE_AUTO_GETREWARD, false))
                        {
                            if (GlobalModule.Instance.currentScene == "Lobby")
                            {
                                Singleton<SendPacket>.Instance.BUILDING_GET_REWARD(data.tBuildingID);
                            }
                        }
                        else
                        {
                            HintTypeChange(HintTypeEnum.HINT_MINE, true);
                            JPushBinding.addLocalNotification(1, 0);
                        }
                        return;
                    }
                    else
                    {
                        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_GOLDMINE_AUTO_GETREWARD, false))
                        {
                            // x is the time left to fill: full-limit seconds, plus whole periods
                            // needed to regrow the plundered amount, minus the time since
                            // collection. Limit 10, 60 seconds, value 5, reduce 12 and 300 elapsed
                            // give 600 + 2*60 - 300 = 420.
                            int x = bp.tOutPutValueLimit * bp.tOutPutSecond + nowReduceValue / bp.tOutPutValue * bp.tOutPutSecond - (TimeManager.GetEpoch() - lastGetRewardTime);
                            JPushBinding.addLocalNotification(1, x);
                        }
                    }
                    break;
                }
            }
            // Reached after a mine that is not full, or when no mine qualified.
            HintTypeChange(HintTypeEnum.HINT_MINE, false);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_MINE, false);
        }
    }
    /// <summary>
    /// The single write path for flags. When Lua does not take the call, it stores the value and
    /// invokes onHintChange, without checking whether the value changed.
    /// </summary>
    private void HintTypeChange(HintTypeEnum key, bool value)
    {
        if (mLuaHander.UseLua<int, bool>("HintTypeChange", (int)key, value)) return;

        hintTypeDic[key] = value;
        if (onHintChange != null) onHintChange();
    }
    public bool GetHintType(HintTypeEnum key)
    {

        bool bRet = false;
        // If Lua takes the read, its out value is returned. Otherwise a key never written yields
        // false.
        if (mLuaHander.UseLua<bool, int>("GetHintType", out bRet, (int)key))
            return bRet;

        if (!hintTypeDic.ContainsKey(key))
        {
            return false;
        }
        return hintTypeDic[key];
    }
    /// <summary>
    ///  邮箱红点方法
    /// </summary>
    /// <param name="mMailInfo"></param>
    public void IniMailTipInfo(List<MailData> mMailInfo)
    {
        // Each mail adds 1 if unread and 1 more if it has rewards not yet received. Only whether
        // the sum is above 0 matters, so an empty list clears HINT_MAIL.
        if (mLuaHander.UseLua<List<MailData>>("IniMailTipInfo", mMailInfo)) return;

        int i = 0;
        for (int j = 0; j < mMailInfo.Count; j++)
        {
            if (mMailInfo[j].tReadFlag == ReadFlag.NOT_READ)
                i += 1;
            if (mMailInfo[j].mRewardDataList.Count > 0 && mMailInfo[j].tIsReceive == ReceiveFlag.NOT_RECEIVE)
                i += 1;
        }
        if (i > 0)
        {
            HintTypeChange(HintTypeEnum.HINT_MAIL, true);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_MAIL, false);
        }
    }
    /// <summary>
    /// 英雄相关小红点
    /// </summary>
    public void HeroCheck()
    {
        // Stops at the first hero that lights the dot, and a new hero counts at once, before any
        // troop filter. When INT_PROMPTNOBATTLEHERO_EQUIPTIPS is 0, heroes outside the current
        // troop, mArenaTroop and mArenaAttackTroop are skipped. The hero-level checks run next,
        // then the six equipment parts, each with the flags as given.
        if (mLuaHander.UseLua("HeroCheck")) return;


        bool isHintHero = false;
        EquipPartTypeEnum[] equipPart = new EquipPartTypeEnum[]{ EquipPartTypeEnum.EQUIP_PART_HEAD, EquipPartTypeEnum.EQUIP_PART_WEAPON,
                                               EquipPartTypeEnum.EQUIP_PART_CLOTHES, EquipPartTypeEnum.EQUIP_PART_HAND,
                                               EquipPartTypeEnum.EQUIP_PART_PANTS, EquipPartTypeEnum.EQUIP_PART_SHOES};
        foreach (KeyValuePair<int, HeroData> kv in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap)
        {
            if (kv.Value.IsNewHeroData)
            {
                isHintHero = true;
                break;
            }
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_PROMPTNOBATTLEHERO_EQUIPTIPS) == 0)
            {
                // The troop for tNowTroopId is fetched again on every loop step through
                // GetDicValue, and its result is used directly.
                List<int> troopHeroIDList = DownLoadDataManager.GetDicValue<int, TroopData>(Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId, Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap).mTroopHeroIdList;
                List<int> arenaTroopHeroIDList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.mTroopHeroIdList;
                List<int> arenaAttackTroopHeroIDList = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaAttackTroop.mTroopHeroIdList;
                if (!troopHeroIDList.Contains(kv.Value.mHeroId) && !arenaTroopHeroIDList.Contains(kv.Value.mHeroId)
                    && !arenaAttackTroopHeroIDList.Contains(kv.Value.mHeroId))
                    continue;
            }
            HeroData heroData = kv.Value;
            if (heroData.CanEatExpToLv(true) || heroData.CanTrain(true) || heroData.CanAdvanced(false) ||
                heroData.CanStarUp(false) || heroData.CanSynthSoulAnyOnePosition(false) ||
                heroData.CanWake(false) || heroData.CanWearMark(0, false) ||
                heroData.CanLvUpSkillList(true).Count > 0)
            {
                isHintHero = true;
                break;
            }
            // The inner break leaves only the part loop; the isHintHero test below ends the hero
            // loop.
            for (int i = 0; i < equipPart.Length; i++)
            {
                if (heroData.CanAddEquipAtPart(equipPart[i]) || heroData.CanUpdateBetterEquip(equipPart[i]) || heroData.CanEvolveEquipAtPart(equipPart[i], false) ||
                 heroData.CanSthengthenEquipAtPart(equipPart[i], true) || heroData.CanMosaicEquipAtPart(equipPart[i], true) ||
                      heroData.CanGradeUpEquipAtPart(equipPart[i], true) || heroData.CanSynthStarSoulEquipAtPart(equipPart[i], true))
                {
                    isHintHero = true;
                    break;
                }
            }
            if (isHintHero)
                break;
        }
        HintTypeChange(HintTypeEnum.HINT_HERO, isHintHero);
    }
    /// <summary>
    /// 锻造厂背包 可合成宝箱，宝物，神器装备
    /// </summary>
    public void SmithySynthCheck()
    {
        // HINT_SMITHY is on when any bag item can be synthesized as equipment, hero or gem. All
        // three tests run for an item before the break.
        if (mLuaHander.UseLua("SmithySynthCheck")) return;

        bool isHintHero = false;
        foreach (ItemData data in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values)
        {
            if (data.CanSynthEquip()) isHintHero = true;
            if (data.CanSynthHero()) isHintHero = true;
            if (data.CanSynthGem()) isHintHero = true;
            if (isHintHero)
                break;
        }
        HintTypeChange(HintTypeEnum.HINT_SMITHY, isHintHero);
    }
    /// <summary>
    /// 好友邀请奖励
    /// </summary>
    public void FriendIniviteCheck()
    {
        // RefreshHint has already run FriendHintCheck, so when no invite reward is claimable,
        // FriendHintCheck runs a second time here.
        if (mLuaHander.UseLua("FriendIniviteCheck")) return;

        // This writes HINT_FRIEND, the same key FriendHintCheck sets. When no invite reward is
        // claimable, the friend state from FriendHintCheck decides the dot.
        if (FriendInviteManager.JudgeInviteCanGetReward())
            HintTypeChange(HintTypeEnum.HINT_FRIEND, true);
        else
            FriendHintCheck();
    }
    /// <summary>
    /// 城墙
    /// </summary>
    public void WallCheck()
    {
        // With the wall function closed, it returns without touching HINT_WALL, so the old flag
        // stays. If several wall buildings exist, the last one enumerated supplies the config id.
        if (mLuaHander.UseLua("WallCheck")) return;

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_WALL, false))
            return;
        int proID = 0;
        foreach (BuildingData data in Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingDataMap.Values)
        {
            if (data.tBuildingType == BuildingTypeEnum.BUILDING_TYPE_WALL)
            {
                proID = data.tBuildingProID;
            }
        }
        if (proID != 0)
        {
            BuildingPro pro = DownLoadDataManager.Instance.buildingProList[proID];
            // flag requires wood, mineral and metal from CheckResource, and ATTR_COIN, each to
            // meet its upgrade cost.
            bool flag = DownLoadDataManager.Instance.CheckResource(pro.tUpConsWoodID) >= pro.tUpConsWoodNum
                       && DownLoadDataManager.Instance.CheckResource(pro.tUpConsMineralID) >= pro.tUpConsMineralNum && DownLoadDataManager.Instance.CheckResource(pro.tUpConsMetalID) >= pro.tUpConsMetalNum
                       && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= pro.tUpConsCoin;
            // The dot also needs a next level (tUpLvNextID not 0) and a player level above the
            // wall level. Wall level 5 allows it at player level 6, but not at 5.
            if ((flag)
                && DownLoadDataManager.Instance.buildingProList[proID].tUpLvNextID != 0 && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) > pro.tLevel)
            {
                HintTypeChange(HintTypeEnum.HINT_WALL, true);
            }
            else
            {
                HintTypeChange(HintTypeEnum.HINT_WALL, false);
            }
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_WALL, false);
        }
    }
    /// <summary>
    /// VIP充值红点检查
    /// </summary>
    public void VipRechargeCheck()
    {
        // Checks the VIP shop function again and passes shop id 17 on.
        if (mLuaHander.UseLua("VipRechargeCheck")) return;

        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_VIPSHOP, false))
        {
            InitNormalShopGoods(17);
        }
    }
    /// <summary>
    /// 充值VIP礼包[VIP充值红点]
    /// </summary>
    /// <param name="shopID">商店ID</param>
    private void InitNormalShopGoods(int shopID)
    {
        // shopID is forwarded to Lua only; the C# path does not read it. It counts VIP levels from
        // 0 up to mMaxVipLv - 1 that are at most the player's VIP level and whose reward state is
        // false. At VIP level 3, with levels 0 and 2 already true, levels 1 and 3 give giftCount
        // 2.
        if (mLuaHander.UseLua<int>("InitNormalShopGoods", shopID)) return;


        int giftCount = 0;
        VipLvDataManager vipLvMgr = Singleton<UserDataManager>.Instance.mVipLvDataManager;

        for (int lv = 0; lv < VipLvAboutPro.mMaxVipLv; ++lv)
            if (!vipLvMgr.GetVipRewardState(lv) && lv <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV)) ++giftCount;

        if (giftCount > 0)
        {
            HintTypeChange(HintTypeEnum.HINT_VIPRECHARGE, true);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_VIPRECHARGE, false);
        }
    }
    /// <summary>
    /// 开启关卡宝箱奖励数
    /// </summary>
    public void GateRewardBoxNum()
    {
        // Runs with no Lua hook. LoadGateInfo is called first to fill mChapterDic, and chapters
        // listed under several difficulties are kept once.
        DownLoadDataManager.Instance.LoadGateInfo();
        Dictionary<CommonGateDiffcultyType, List<GateChapter>> chapterDic = DownLoadDataManager.Instance.mChapterDic;
        List<GateChapter> tmpList = new List<GateChapter>();
        foreach (var kv in chapterDic)
        {
            foreach (GateChapter gate in kv.Value)
            {
                if (!tmpList.Contains(gate))
                {
                    tmpList.Add(gate);
                }
            }
        }
        int hint = 0;
        for (int i = 0; i < tmpList.Count; i++)
        {
            int starNum = 0;
            List<int> starList = new List<int>();
            if (DownLoadDataManager.Instance.mChapterRewardProDic.ContainsKey(tmpList[i].tChapterId))
            {
                ChapterRewardPro chapterRewardPro = DownLoadDataManager.Instance.mChapterRewardProDic[tmpList[i].tChapterId];
                // Only non-zero thresholds enter starList, in order from Num1 to Num5. starList[k]
                // is paired with mReceiveRewardLog[k].
                if (chapterRewardPro.tTotalStarNum1 != 0)
                {
                    starList.Add(chapterRewardPro.tTotalStarNum1);
                }
                if (chapterRewardPro.tTotalStarNum2 != 0)
                {
                    starList.Add(chapterRewardPro.tTotalStarNum2);
                }
                if (chapterRewardPro.tTotalStarNum3 != 0)
                {
                    starList.Add(chapterRewardPro.tTotalStarNum3);
                }
                if (chapterRewardPro.tTotalStarNum4 != 0)
                {
                    starList.Add(chapterRewardPro.tTotalStarNum4);
                }
                if (chapterRewardPro.tTotalStarNum5 != 0)
                {
                    starList.Add(chapterRewardPro.tTotalStarNum5);
                }
            }
            else
            {
                // A chapter without a reward config logs an error and ends the whole check without
                // setting HINT_GATEREWARDBOX, so its last value stays.
                Debuger.LogError("dont contain this Key: " + tmpList[i].tChapterId);
                return;
            }
            Dictionary<int, GateData> tempGateDataDic = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
            for (int j = 0; j < tmpList[i].mCommonGatePro.Count; j++)
            {
                // Stars are summed over the chapter's gates. Every gate must have an entry in
                // mGateDataDic, or the indexer throws.
                GateData tmpData = tempGateDataDic[tmpList[i].mCommonGatePro[j].tId];
                starNum += tmpData.tStarLv;
            }
            for (int k = 0; k < starList.Count; k++)
            {
                // A box counts when its log entry equals 0 and the star sum reaches its threshold.
                // Thresholds 10, 20, 30 with 22 stars and log 0, 1, 0 count only the first box.
                // mChapterRewardLog must hold the chapter, with at least as many entries as
                // starList.
                if (Singleton<UserDataManager>.Instance.mGateDataManager.mChapterRewardLog[tmpList[i].tChapterId].mReceiveRewardLog[k].Equals(0) && starNum >= starList[k])
                {
                    hint++;
                }
            }
        }
        // hint is a count across all chapters, but only whether it is above 0 reaches the flag.
        if (hint > 0)
        {
            HintTypeChange(HintTypeEnum.HINT_GATEREWARDBOX, true);
        }
        else
        {
            HintTypeChange(HintTypeEnum.HINT_GATEREWARDBOX, false);
        }
    }
}
