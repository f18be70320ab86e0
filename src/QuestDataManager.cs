/*
 * Keeps the client copy of the player's quest logs in step with server packets, and decides when
 * to ask the server to re-check the meal quests. Each reader takes fixed-width Int32 fields from a
 * BinaryReader in packet order. ReadOneQuestLog reuses the stored QuestLog for a known id, so
 * mQuestLogMap and the per-type buckets in mQuestLogMapByType hold the same objects, and an
 * in-place update shows in both. Init and Add file each log under the type taken from
 * DownLoadDataManager's quest config, while finish and give-up packets remove logs from both maps.
 * CheckStrengthFoodQuestChange compares the stored statuses with today's meal windows and sends at
 * most one packet per call.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

[LuaExport]
public class QuestDataManager
{
    public TaskTypeEnum mTaskTypeEnum;
    public StrengthFoodQuestEnum mFoodQuestType;

    /// <summary>
    /// Maps a quest config id to its latest QuestLog; readers overwrite entries by id, so a
    /// repeated id keeps a single entry.
    /// </summary>
    public Dictionary<int, QuestLog> mQuestLogMap = new Dictionary<int, QuestLog>();
    /// <summary>
    /// Holds the same QuestLog objects as mQuestLogMap, grouped by the quest config's tType; the
    /// inner key is the quest config id.
    /// </summary>
    public Dictionary<TaskTypeEnum, Dictionary<int, QuestLog>> mQuestLogMapByType = new Dictionary<TaskTypeEnum, Dictionary<int, QuestLog>>();
    /// <summary>
    /// Maps a quest id to its remaining get-back count; only positive counts are stored, and an
    /// entry is dropped when it reaches zero.
    /// </summary>
    public Dictionary<int, int> mDailyQuestGetBackCountDic = new Dictionary<int, int>();
    public Dictionary<int, QuestTypeCfgPro> mQuestTypeCfgMap = new Dictionary<int, QuestTypeCfgPro>();

    /*------------public functions------------*/
    /**
     * 美食任务检验，检查美食任务是否在可见时间范围内
     * 如果条件不符合，主动发送消息检查任务，服务器会维护任务，这个检查是为了应对程序吊着在后台的情况
     */
    public void CheckStrengthFoodQuestChange()
    {
        // When the Lua override reports that it handled the call, it replaces the whole C# check.
        if (Singleton<UserDataManager>.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this))
        {
            return;
        }
        int tTime = TimeManager.GetEpochSyn();
        // Base for today's windows: each window below is this base plus a seconds offset from
        // intDic, and each window is half-open, [begin, end).
        int tZeroTime = TimeManager.GetNowDayEpochFromString("0") + TimeManager._timeZoneOffset;

        int tQuestOpenTimeLunch = tZeroTime + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LUNCH_BEGIN].tValue;
        int tQuestOverTimeLunch = tZeroTime + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LUNCH_END].tValue;
        int tQuestOpenTimeDinner = tZeroTime + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_DINNER_BEGIN].tValue;
        int tQuestOverTimeDinner = tZeroTime + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_DINNER_END].tValue;
        int tQuestOpenTimeLateSnak = tZeroTime + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LAST_SNACK_BEGIN].tValue;
        int tQuestOverTimeLateSnak = tZeroTime + (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_QUEST_STRENGTH_LAST_SNACK_END].tValue;

        // First pass: a meal quest still marked can-done while the clock is outside its window is
        // stale, so the server is asked to re-check it; only the first stale quest, in lunch,
        // dinner, late-snack order, sends a packet.
        if (mQuestLogMap.ContainsKey(QuestPro.mLunchQuestId) &&
            mQuestLogMap[QuestPro.mLunchQuestId].mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
        {
            // For example, with begin and end offsets of 39600 and 50400, a time of base+50400
            // already counts as outside the window.
            if (tTime < tQuestOpenTimeLunch || tTime >= tQuestOverTimeLunch)
            {
                Singleton<SendPacket>.Instance.QUEST_CHECK_FOOD_QUEST();
                return;
            }
        }
        if (mQuestLogMap.ContainsKey(QuestPro.mDinnerQuestId) &&
            mQuestLogMap[QuestPro.mDinnerQuestId].mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
        {
            if (tTime < tQuestOpenTimeDinner || tTime >= tQuestOverTimeDinner)
            {
                Singleton<SendPacket>.Instance.QUEST_CHECK_FOOD_QUEST();
                return;
            }
        }
        if (mQuestLogMap.ContainsKey(QuestPro.mLateSnackQuestId) &&
            mQuestLogMap[QuestPro.mLateSnackQuestId].mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
        {
            if (tTime < tQuestOpenTimeLateSnak || tTime >= tQuestOverTimeLateSnak)
            {
                Singleton<SendPacket>.Instance.QUEST_CHECK_FOOD_QUEST();
                return;
            }
        }

        // Second pass, reached only when no stale can-done quest was found: a meal quest still in
        // progress inside its open window is reported, so the server can mark it submittable.
        if (mQuestLogMap.ContainsKey(QuestPro.mLunchQuestId) && tTime >= tQuestOpenTimeLunch &&
           tTime < tQuestOverTimeLunch && mQuestLogMap[QuestPro.mLunchQuestId].mStatus == QuestState.QUEST_STATUS_FLAG_DOING)
        {
            Singleton<SendPacket>.Instance.QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT();
            return;
        }
        if (mQuestLogMap.ContainsKey(QuestPro.mDinnerQuestId) && tTime >= tQuestOpenTimeDinner &&
           tTime < tQuestOverTimeDinner && mQuestLogMap[QuestPro.mDinnerQuestId].mStatus == QuestState.QUEST_STATUS_FLAG_DOING)
        {
            Singleton<SendPacket>.Instance.QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT();
            return;
        }
        if (mQuestLogMap.ContainsKey(QuestPro.mLateSnackQuestId) && tTime >= tQuestOpenTimeLateSnak &&
           tTime < tQuestOverTimeLateSnak && mQuestLogMap[QuestPro.mLateSnackQuestId].mStatus == QuestState.QUEST_STATUS_FLAG_DOING)
        {
            Singleton<SendPacket>.Instance.QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT();
            return;
        }
    }

    /*------------CLI SVR CMD------------*/

    /**
     * @brief 接收任务数据初始化
     * . 用户初始化时调用
     */
    public void QuestLogInit(BinaryReader br)
    {
        // Only the id map is cleared; the by-type buckets keep earlier entries and have matching
        // ids overwritten below.
        mQuestLogMap.Clear();
        int tCount = br.ReadInt32();
        // When GlobalCalculateTool.CheckCount returns true, reading ends and mQuestLogMap stays
        // empty.
        if (GlobalCalculateTool.CheckCount(tCount))
        {
            return;
        }

        for (int i = 0; i < tCount; ++i)
        {
            // The log is read even when its id turns out to be unknown, which keeps the reader
            // aligned on the next record.
            QuestLog tQuestLog = ReadOneQuestLog(br);
            mQuestLogMap[tQuestLog.mQuestProId] = tQuestLog;
            // Ids without a config entry are removed again, because their type cannot be looked up
            // for the by-type map.
            if (!DownLoadDataManager.Instance.mQuestProDic.ContainsKey(tQuestLog.mQuestProId))
            {
                mQuestLogMap.Remove(tQuestLog.mQuestProId);
            }
            else
            {
                QuestPro tQuestPro = DownLoadDataManager.Instance.mQuestProDic[tQuestLog.mQuestProId];
                if (!mQuestLogMapByType.ContainsKey((TaskTypeEnum)tQuestPro.tType))
                {
                    mQuestLogMapByType.Add((TaskTypeEnum)tQuestPro.tType, new Dictionary<int, QuestLog>());
                }
                mQuestLogMapByType[(TaskTypeEnum)tQuestPro.tType][tQuestLog.mQuestProId] = tQuestLog;
                CheckFoodQuest(tQuestLog);
            }
        }
    }

    /**
     * @brief 接收任务数据更新
     * . 用户任务数据更新
     */
    public void QuestLogUpdate(BinaryReader br)
    {
        // Only mQuestLogMap is written here; for a known id, ReadOneQuestLog changed the stored
        // object in place, so the by-type bucket also sees the new values.
        QuestLog tQuestLog = ReadOneQuestLog(br);
        mQuestLogMap[tQuestLog.mQuestProId] = tQuestLog;
        CheckFoodQuest(tQuestLog);
    }

    /**
     * @brief 接收任务数据添加
     * . 主要是为了传输数据赋值
     */
    public void QuestLogAdd(BinaryReader br)
    {
        QuestLog tQuestLog = ReadOneQuestLog(br);
        // Removing first makes Add act as an overwrite for an id that is already present.
        if (mQuestLogMap.ContainsKey(tQuestLog.mQuestProId))
        {
            mQuestLogMap.Remove(tQuestLog.mQuestProId);
        }

        mQuestLogMap.Add(tQuestLog.mQuestProId, tQuestLog);
        // by types
        QuestPro tQuestPro = DownLoadDataManager.Instance.mQuestProDic[tQuestLog.mQuestProId];
        // The config lookup just above throws KeyNotFoundException for an unknown id, so this
        // packet expects the quest to be configured.
        if (!mQuestLogMapByType.ContainsKey((TaskTypeEnum)tQuestPro.tType))
        {
            mQuestLogMapByType.Add((TaskTypeEnum)tQuestPro.tType, new Dictionary<int, QuestLog>());
        }
        mQuestLogMapByType[(TaskTypeEnum)tQuestPro.tType][tQuestLog.mQuestProId] = tQuestLog;

        CheckFoodQuest(tQuestLog);
    }

    /// <summary>
    /// Reads one record as four Int32 values in order: quest id, status, progress (mSpeed) and
    /// finish count.
    /// </summary>
    public QuestLog ReadOneQuestLog(BinaryReader br)
    {
        QuestLog tQuestLog;
        int mQuestProId = br.ReadInt32();
        // An existing log is updated in place rather than replaced, which keeps every reference to
        // it in both maps current.
        if (mQuestLogMap.ContainsKey(mQuestProId))
        {
            tQuestLog = mQuestLogMap[mQuestProId];
        }
        else
        {
            tQuestLog = new QuestLog();
        }
        tQuestLog.mQuestProId = mQuestProId;
        tQuestLog.mStatus = (QuestState)br.ReadInt32();
        tQuestLog.mSpeed = br.ReadInt32();
        tQuestLog.mFinishCount = br.ReadInt32();

        return tQuestLog;
    }

    /**
     * 任务完成
     */
    public void _QuestFinished(int questId)
    {
        Debuger.Log("QuestFinished: " + questId);
        QuestPro tQuestPro = DownLoadDataManager.Instance.mQuestProDic[questId];
        // Daily and achievement quests stay in the maps marked complete, while any other type is
        // removed from both maps; the daily/achievement path needs the id to be in mQuestLogMap
        // already.
        if (tQuestPro.tType == (int)TaskTypeEnum.DayTask || tQuestPro.tType == (int)TaskTypeEnum.AchieveTask)
        {
            mQuestLogMap[questId].mStatus = QuestState.QUEST_STATUS_FLAG_COMPLETE;
        }
        else
        {
            Debuger.Log("删除: " + questId);
            mQuestLogMap.Remove(questId);
            if (mQuestLogMapByType.ContainsKey((TaskTypeEnum)tQuestPro.tType))
                mQuestLogMapByType[(TaskTypeEnum)tQuestPro.tType].Remove(questId);
        }
    }

    /**
     * @brief 单个任务完成
     * . 日常、主线、成就任务完成时，都用这个包
     */
    public void QuestFinished(BinaryReader br)
    {
        int questId = br.ReadInt32();
        _QuestFinished(questId);
    }

    /**
     * @brief 多个任务完成
     * . 每日活跃度奖励点击时用
     */
    public void QuestFinishedMany(BinaryReader br)
    {
        // The packet holds a count followed by that many quest ids, each finished through
        // _QuestFinished.
        int tCount = br.ReadInt32();
        for (int i = 0; i < tCount; ++i)
        {
            int questId = br.ReadInt32();
            _QuestFinished(questId);
        }
    }

    /**
     * @brief 筹建日常，昨日找回初始化， 只初始化一次
     */
    public void DailyQuestGetBackInit(BinaryReader br)
    {
        // Clearing before the shared change reader makes the init packet a full replacement of the
        // get-back counts.
        mDailyQuestGetBackCountDic.Clear();
        DailyQuestGetBackChange(br);
    }

    /**
     * @brief 日常，昨日找回状态改变
     */
    public void DailyQuestGetBackChange(BinaryReader br)
    {
        int tCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(tCount))
        {
            return;
        }

        for (int i = 0; i < tCount; i++)
        {
            int tQuestId = br.ReadInt32();
            int tGetBackCount = br.ReadInt32();
            // Zero or negative counts are skipped without removing an older entry; for example,
            // (7, 2) followed by (7, 0) leaves 2 stored for quest 7.
            if (tGetBackCount > 0)
            {
                mDailyQuestGetBackCountDic[tQuestId] = tGetBackCount;
            }
        }
    }

    /**
     * @brief 找回日常，完成日常
     */
    public void DailyQuestGetBack(BinaryReader br)
    {
        int tQuestId = br.ReadInt32();
        if (mDailyQuestGetBackCountDic.ContainsKey(tQuestId))
        {
            // For example, a stored count of 1 becomes 0 and the entry is removed; ids with no
            // entry are not decremented.
            mDailyQuestGetBackCountDic[tQuestId] -= 1;
            Debuger.LogError("找回一次日常任务 questId: " + tQuestId + " 剩余找回次数: " + mDailyQuestGetBackCountDic[tQuestId] + " 今日已完成次数: " + (mQuestLogMap.ContainsKey(tQuestId) ? mQuestLogMap[tQuestId].mFinishCount.ToString() : ""));
            if (mDailyQuestGetBackCountDic[tQuestId] <= 0)
            {
                mDailyQuestGetBackCountDic.Remove(tQuestId);
            }
        }
        // The quest's progress is reset and it goes back to in progress whether or not a get-back
        // count was stored.
        if (mQuestLogMap.ContainsKey(tQuestId))
        {
            mQuestLogMap[tQuestId].mSpeed = 0;
            mQuestLogMap[tQuestId].mStatus = QuestState.QUEST_STATUS_FLAG_DOING;
        }
    }

    /**
     * @brief 随机任务放弃
     */
    public void RandQuestGiveUp(BinaryReader br)
    {
        int tQuestId = br.ReadInt32();
        if (mQuestLogMap.ContainsKey(tQuestId))
        {
            mQuestLogMap.Remove(tQuestId);
            // The quest's type is not looked up here, so the id is removed from every bucket.
            foreach (Dictionary<int, QuestLog> tTypeMap in mQuestLogMapByType.Values)
            {
                tTypeMap.Remove(tQuestId);
            }
        }
    }

    /**
     * @brief 大餐任务改变
     */
    public void FoodQuestChange(BinaryReader br)
    {
        int changeQuestId = br.ReadInt32();
        Debuger.Log("FoodQuestChange changeQuestId: " + changeQuestId);
        // Both Int32 values are read before the zero check, so a zero id still consumes its full
        // packet.
        QuestState questStatus = (QuestState)br.ReadInt32();
        // Id 0 carries no quest change and is ignored.
        if (changeQuestId == 0)
        {
            return;
        }
        if (mQuestLogMap.ContainsKey(changeQuestId))
        {
            mQuestLogMap[changeQuestId].mStatus = questStatus;
            Debuger.Log("修改大餐任务， changeQuestId: " + changeQuestId + " 任务进度: " + questStatus);
        }
    }

    /*------------private functions------------*/
    /**
     * @brief 检查是否是美食任务
     */
    public void CheckFoodQuest(QuestLog log)
    {
        // Only the lunch and dinner ids set mFoodQuestType; any other id, including the late-snack
        // one, leaves the last value in place.
        if (log.mQuestProId == QuestPro.mLunchQuestId)
        {
            mFoodQuestType = StrengthFoodQuestEnum.QUEST_LUNCH;
        }
        if (log.mQuestProId == QuestPro.mDinnerQuestId)
        {
            mFoodQuestType = StrengthFoodQuestEnum.QUEST_DINNER;
        }
    }
}//end class
