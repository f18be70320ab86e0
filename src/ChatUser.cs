/*
 * Holds per-user chat and profile values as public fields with no logic or checks, so any code
 * holding an instance may read or change them directly.
 */
using UnityEngine;
[LuaExport]
public class ChatUser
{
    public int tUserId;
    public FriendType tType;
    public int tCreateTime;
    public int tLastChatTime;
    public int tNotOpenMsgNum;
    public string tNickName;
    public int tLoginTime;
    public string tHeadImg;
    public bool tIsOnline;
    public int tLv;
    public HeroStarsPro mHeroStarsPro;
    public int tLeagueId;
    public string tLeagueName;
    public bool tIsSend;
    public FriendGetRewardType tGetRewardType;
    public int tBattleEffect;
   
}
