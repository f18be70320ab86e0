/*
 * Keeps the player's friend-invite data as read from server packets: the player's own invite code,
 * the player's inviter, and one log entry per invited user. FriendInviteDataInit reads the two
 * header strings, clears the table, and then hands the same reader to FriendInviteDataChange. That
 * method reads a count followed by that many fixed-order records.
 */
using System.Collections.Generic;
using System.IO;

[LuaExport]
public class FriendInviteLog {
    public int mBeInviteUserId;
    public string mBeInviteUserNickName;
    public string mBeInviteUserRoleHead;
    public string mBeInviteTimeStr;

    public int mBeInviteUserLv;
    public int mBeInviterRechargeNum;
}

[LuaExport]
public class FriendInviteDataManager {
    public string mMyInviteCode;
    public string mMyInviter;
    public Dictionary<int, FriendInviteLog> mInviteData = new Dictionary<int, FriendInviteLog>();

    public void FriendInviteDataInit(BinaryReader br) {
        Debuger.Log("===========  FriendInviteDataInit ============");
        this.mMyInviteCode = PacketManager.Instance.GetString(br);
        this.mMyInviter = PacketManager.Instance.GetString(br);
        Debuger.Log("mMyInviter: " + this.mMyInviter);
        mInviteData.Clear();
        // The init packet is the two strings followed by exactly the body a change packet carries,
        // so the stream stays aligned only if the header reads come first.
        FriendInviteDataChange(br);
    }

    public void FriendInviteDataChange(BinaryReader br) {
        int nTotal = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(nTotal)) {
            return;
        }
        for (int i = 0; i < nTotal; ++i) {
            FriendInviteLog mInviteLog = new FriendInviteLog();
            mInviteLog.mBeInviteUserId = br.ReadInt32();
            mInviteLog.mBeInviteUserNickName = PacketManager.Instance.GetString(br);
            mInviteLog.mBeInviteUserRoleHead = PacketManager.Instance.GetString(br);
            mInviteLog.mBeInviteTimeStr = PacketManager.Instance.GetString(br);
            mInviteLog.mBeInviteUserLv = br.ReadInt32();
            mInviteLog.mBeInviterRechargeNum = br.ReadInt32();
            Debuger.Log("mBeInviteUserId: " + mInviteLog.mBeInviteUserId + " nickName: " + mInviteLog.mBeInviteUserNickName);
            // Entries are keyed by invited user id, so a repeated id overwrites the earlier entry,
            // and ids absent from a change packet keep their old entries.
            mInviteData[mInviteLog.mBeInviteUserId] = mInviteLog;
        }
    }
}
