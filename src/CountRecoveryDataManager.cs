/*
 * Tracks, for each CountRecoveryType, when its count last recovered, and asks the server for the
 * next recovery once the configured interval has passed. CountRecoveryLogInit replaces the whole
 * table, while CountRecoveryLogChange merges updates from the same binary format. After reading,
 * it runs one check per type, and each check hooks an update handler onto the shared GlobalModule
 * timer while the interval is still running. On the first tick after the interval ends, the
 * handler sends COUNT_RECOVERY_CHANGE only if the current count is below its maximum, then unhooks
 * itself. Every check and handler first offers the call to a Lua override and skips the C# logic
 * if the override handles it.
 */
using System.Collections.Generic;
using System.IO;

[LuaExport]
public class CountRecoveryLog {
    public CountRecoveryType tType;
    /// <summary>
    /// Compared against TimeManager.GetEpochSyn after adding the type's tRecoverySpeed, so it must
    /// use the same time units.
    /// </summary>
    public int tLastRecoveryUT;
}

[LuaExport]
public class CountRecoveryDataManager {
    /// <summary>
    /// Holds one entry per type, and later reads overwrite earlier ones. The checks index it
    /// directly, so all five checked types must be present after a read or the indexer throws
    /// KeyNotFoundException.
    /// </summary>
    public Dictionary<CountRecoveryType, CountRecoveryLog> mCountRecoveryDic = new Dictionary<CountRecoveryType, CountRecoveryLog>();

    public void CountRecoveryLogInit(BinaryReader br) {
        Debuger.Log("=======次数恢复======");
        // Clearing first makes Init a full replacement, whereas Change alone keeps entries not in
        // the stream.
        mCountRecoveryDic.Clear();
        CountRecoveryLogChange(br);
    }

    public void CountRecoveryLogChange(BinaryReader br) {
        // The stream holds an Int32 count, then that many pairs of Int32 type and Int32 timestamp.
        int nTotal = br.ReadInt32();
        // When CheckCount returns true, nothing more is read and no check runs, so existing timer
        // subscriptions stay as they are.
        if (GlobalCalculateTool.CheckCount(nTotal)) {
            return;
        }
        for (int i = 0; i < nTotal; ++i) {
            CountRecoveryLog srl = new CountRecoveryLog();
            srl.tType = (CountRecoveryType)br.ReadInt32();
            srl.tLastRecoveryUT = br.ReadInt32();
            Debuger.Log("tType: " + srl.tType + " tLastRecoveryUT: " + srl.tLastRecoveryUT);
            // Assigning through the indexer means a type repeated in one batch keeps its last
            // timestamp.
            mCountRecoveryDic[srl.tType] = srl;
        }
        // The checks run only after the whole batch is stored, because each one reads the
        // dictionary.
        TreasureCdCheck();
        StaminaCdCheck();
        ArenaCdCheck();
        SkillPointCheck();
        SociatyBossCheck();
    }

    void TreasureCdCheck() {
        // If the Lua side handles this call, the C# check is skipped entirely.
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_TREASURE].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_TREASURE].tRecoverySpeed;
        // Hooks the timer only while time remains. For example, with lastUT 1000, speed 300 and
        // now 1200, 100 remains, so the handler is hooked. At now 1300 the result is 0, nothing is
        // hooked, and this check sends no request.
        if (lastUT + speedUT - TimeManager.GetEpochSyn() > 0) {
            // Removing before adding keeps at most one subscription when the check runs after
            // repeated updates. Removing a handler that is not subscribed does nothing.
            GlobalModule.Instance.timer -= UpdateTreasureTimes;
            GlobalModule.Instance.timer += UpdateTreasureTimes;
        }
    }

    void UpdateTreasureTimes() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_TREASURE].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_TREASURE].tRecoverySpeed;
        // The handler unhooks itself whether or not a request is sent, so a full count stops
        // polling. A later CountRecoveryLogChange can hook it again.
        if (lastUT + speedUT - TimeManager.GetEpochSyn() <= 0) {
            int maxTreasureCount = DownLoadDataManager.Instance.GetTreasureMaxCount();
            int attrLastCount = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_TREASEUR_LAST_COUNT);
            // The request is sent only below the treasure maximum, so the server is not asked to
            // add past it.
            if (attrLastCount < maxTreasureCount) {
                SendPacket.Instance.COUNT_RECOVERY_CHANGE(CountRecoveryType.CRCY_TREASURE);
            }
            GlobalModule.Instance.timer -= UpdateTreasureTimes;
        }

    }

    void ArenaCdCheck() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_ARENA].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_ARENA].tRecoverySpeed;
        int maxCount = (int)DownLoadDataManager.Instance.intDic[1114].tValue;
        int attrCount = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_TIMES);
        if (lastUT + speedUT - TimeManager.GetEpochSyn() > 0) {
            GlobalModule.Instance.timer -= UpdateArenaCd;
            GlobalModule.Instance.timer += UpdateArenaCd;
        }
    }

    void UpdateArenaCd() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_ARENA].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_ARENA].tRecoverySpeed;
        // The arena maximum is read from the intDic configuration table.
        int maxCount = (int)DownLoadDataManager.Instance.intDic[1114].tValue;
        int attrCount = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_ARENA_TIMES);
        // Uses the same expiry test and self-unhooking as UpdateTreasureTimes, but for CRCY_ARENA
        // and ATTR_ARENA_TIMES.
        if (lastUT + speedUT - TimeManager.GetEpochSyn() <= 0) {
            if (attrCount < maxCount) {
                SendPacket.Instance.COUNT_RECOVERY_CHANGE(CountRecoveryType.CRCY_ARENA);
            }
            GlobalModule.Instance.timer -= UpdateArenaCd;
        }
    }

    void StaminaCdCheck() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_ENERGY].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_ENERGY].tRecoverySpeed;
        int attrCount = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_ENERGY);
        if (lastUT + speedUT - TimeManager.GetEpochSyn() > 0) {
            GlobalModule.Instance.timer -= UpdateStamina;
            GlobalModule.Instance.timer += UpdateStamina;
        }
    }

    void UpdateStamina() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_ENERGY].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_ENERGY].tRecoverySpeed;
        // The energy maximum comes from intDic under INT_ATTR_ENERGY_MAX_NUM.
        int maxCount = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTR_ENERGY_MAX_NUM].tValue;
        int attrCount = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_ENERGY);
        if (lastUT + speedUT - TimeManager.GetEpochSyn() <= 0) {
            if (attrCount < maxCount) {
                SendPacket.Instance.COUNT_RECOVERY_CHANGE(CountRecoveryType.CRCY_ENERGY);
            }
            GlobalModule.Instance.timer -= UpdateStamina;
        }
    }

    void SkillPointCheck() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_SKILL_POINT].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SKILL_POINT].tRecoverySpeed;
        // Equivalent to the subtraction form used by the other checks: the timer is hooked only
        // while lastUT + speedUT is still in the future.
        if (lastUT + speedUT > TimeManager.GetEpochSyn()) {
            GlobalModule.Instance.timer -= UpdateSkillPoint;
            GlobalModule.Instance.timer += UpdateSkillPoint;
        }
    }

    void UpdateSkillPoint() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_SKILL_POINT].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SKILL_POINT].tRecoverySpeed;
        // For skill points, the maximum comes from the recovery configuration's tMaxCount instead
        // of intDic.
        int maxCount = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SKILL_POINT].tMaxCount;
        int attrCount = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT);
        // Becomes true on the first tick at or after lastUT + speedUT, the complement of the
        // condition in SkillPointCheck.
        if (lastUT + speedUT <= TimeManager.GetEpochSyn()) {
            if (attrCount < maxCount) {
                SendPacket.Instance.COUNT_RECOVERY_CHANGE(CountRecoveryType.CRCY_SKILL_POINT);
            }
            GlobalModule.Instance.timer -= UpdateSkillPoint;
        }
    }

    void SociatyBossCheck() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_SOCIATY_BOSS].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SOCIATY_BOSS].tRecoverySpeed;
        if (lastUT + speedUT > TimeManager.GetEpochSyn()) {
            GlobalModule.Instance.timer -= UpdateSociatyBoss;
            GlobalModule.Instance.timer += UpdateSociatyBoss;
        }
    }

    void UpdateSociatyBoss() {
        if (UserDataManager.Instance.mPELVATOLuaHander.TryCallLuaOverrideFunVoid(this)) {
            return;
        }
        int lastUT = mCountRecoveryDic[CountRecoveryType.CRCY_SOCIATY_BOSS].tLastRecoveryUT;
        int speedUT = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SOCIATY_BOSS].tRecoverySpeed;
        // The CRCY_SOCIATY_BOSS maximum also comes from tMaxCount and is compared with
        // ATTR_LEAGUE_BOSS_COUNT.
        int maxCount = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SOCIATY_BOSS].tMaxCount;
        int attrCount = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_BOSS_COUNT);
        if (lastUT + speedUT <= TimeManager.GetEpochSyn()) {
            if (attrCount < maxCount) {
                SendPacket.Instance.COUNT_RECOVERY_CHANGE(CountRecoveryType.CRCY_SOCIATY_BOSS);
            }
            // Unhooks after expiry even when the count is already at its maximum.
            GlobalModule.Instance.timer -= UpdateSociatyBoss;
        }
    }
}
