/*
 * Records the outcome of a treasure search: an event type and id, then a gate id for battle events
 * or a reward id otherwise.
 */
using System.IO;

[LuaExport]
public class TreasureDataManager {
    public TreasureEvent mEventType;
    public int mEventId;

    public int mCommmonGateId;
    public int mRewardId;

    public void SearchTreasure(BinaryReader br) {
        mEventType = (TreasureEvent)br.ReadInt32();
        mEventId = br.ReadInt32();
        if (mEventType == TreasureEvent.TREASURE_EVENT_ENTER_BATTLE) {
            mCommmonGateId = br.ReadInt32();
        }
        else {
            mRewardId = br.ReadInt32();
        }
    }

    /// <summary>
    /// Ignores the reader and clears only the gate and event ids. mEventType and mRewardId stay as
    /// they were.
    /// </summary>
    public void GateWin(BinaryReader br) {
        mCommmonGateId = 0;
        mEventId = 0;
    }
}
