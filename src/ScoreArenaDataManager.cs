/*
 * Decodes a score arena record of four ints (user id, score level, score star, win streak) and
 * keeps it only when it belongs to the local user.
 */
using System.Collections.Generic;
using System.IO;

[LuaExport]
public class ScoreArenaUser {
    public int mUserId;
    public int mScoreLv;
    public int mScoreStar;
    public int tSeriesWinCount;
}
[LuaExport]
public class ScoreArenaDataManager {
    public List<RewardGoodPro> showList = new List<RewardGoodPro>();
    public ScoreArenaUser mSelfScoreArena = new ScoreArenaUser();
    public ScoreArenaDataManager() {
    }
    public void GetUserInfo(BinaryReader br) {
        ScoreArenaUser user = ReadOneUserInfo(br);
        // Records for other users are read and dropped, leaving mSelfScoreArena unchanged.
        if (user.mUserId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId) {
            mSelfScoreArena = user;
        }
    }
    private ScoreArenaUser ReadOneUserInfo(BinaryReader br) {
        ScoreArenaUser user = new ScoreArenaUser();
        user.mUserId = br.ReadInt32();
        user.mScoreLv = br.ReadInt32();
        user.mScoreStar = br.ReadInt32();
        user.tSeriesWinCount = br.ReadInt32();
        return user;
    }
}
