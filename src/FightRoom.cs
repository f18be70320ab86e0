/*
 * Client-side model of fight rooms filled from server packets: a list of open rooms, the result of
 * a room search, and the room the player is in together with its users. ReadFightRoomData parses
 * the shared room header used by the create, search and list packets. Only mNowRoom tracks users.
 * The join, quit, ready and troop handlers all act on it, and the ready and troop handlers expect
 * the user to have been added by FightRoomUserJoin.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

[LuaExport]
public class FightUser
{
    public int tUserID;
    public string strUserName;
    public TroopData   troop = new TroopData();
    public FightRoomUserStateEnum iState;
    public int iBattleEffect;
    /// <summary>
    /// Heroes of this user's troop, keyed by mHeroId and filled by FlushFightRoomUserHero.
    /// </summary>
    public Dictionary<int, HeroData> UserTroopHeroMap = new Dictionary<int, HeroData>();
}

[LuaExport]
public class FightRoom
{
    public int iRoomID;
    public int iOwnerID;
    public string strRoomName;
    public FightRoomStateEnum iState;
    public int iBattleEffect;
    public int iNeedPwd;
    /// <summary>
    /// Users in the room, keyed by user ID.
    /// </summary>
    public Dictionary<int, FightUser> mFightUserMap = new Dictionary<int, FightUser>();


    /// <summary>
    /// Reads the header in wire order. The name comes through PacketManager.GetString, and the
    /// other fields are int32.
    /// </summary>
    public void ReadFightRoomData(BinaryReader br)
    {
        iRoomID = br.ReadInt32();
        iOwnerID = br.ReadInt32();
        strRoomName = Singleton<PacketManager>.Instance.GetString(br);
        iState = (FightRoomStateEnum)br.ReadInt32();
        iBattleEffect = br.ReadInt32();
        iNeedPwd = br.ReadInt32();
    }

    public void clear()
    {
        mFightUserMap.Clear();
        iRoomID = 0;
        iOwnerID = 0;
        strRoomName = string.Empty;
        iState = FightRoomStateEnum.FightRoomInit;
        iBattleEffect = 0;
    }
}

[LuaExport]
public class FightRoomDataManager
{
    public Dictionary<int, FightRoom> mFightRoomMap = new Dictionary<int, FightRoom>();

    public FightRoom mSearchRoom = new FightRoom();
    public FightRoom mNowRoom = new FightRoom();
    public int mReadySecondTime = 0;

    public void CreateFightRoom(BinaryReader br)
    {
        // Clearing first drops users and values left over from a previous room.
        mNowRoom.clear();
        mNowRoom.ReadFightRoomData(br);
    }

    public void FightRoomUserJoin(BinaryReader br)
    {
        FightUser tUser = new FightUser();
        tUser.tUserID = br.ReadInt32();
        tUser.strUserName = Singleton<PacketManager>.Instance.GetString(br);
        tUser.iBattleEffect = br.ReadInt32();
        tUser.iState = (FightRoomUserStateEnum)br.ReadInt32();

        // Dictionary.Add throws ArgumentException if the user ID is already present, so each user
        // may join only once.
        mNowRoom.mFightUserMap.Add(tUser.tUserID, tUser);
       
    }

    public void FightRoomUserQuit(BinaryReader br)
    {
        int tUserID = br.ReadInt32();
        // When the quitting user is the player, the whole current room is reset. Otherwise only
        // that user is removed, and unknown IDs are ignored.
        if (tUserID == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            mNowRoom.clear();
        }
        else
        {
            if (mNowRoom.mFightUserMap.ContainsKey(tUserID))
            {
                mNowRoom.mFightUserMap.Remove(tUserID);
            }
        }
    }

    public void SearchFightRoomInfo(BinaryReader br)
    {
        mSearchRoom.clear();
        mSearchRoom.ReadFightRoomData(br);
    }

    public void FlushFightRoonInfo(BinaryReader br)
    {
        // The list is rebuilt on every packet. A room ID repeated within one packet makes Add
        // throw.
        mFightRoomMap.Clear();
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++)
        {
            FightRoom tRoom = new FightRoom();
            tRoom.ReadFightRoomData(br);
            mFightRoomMap.Add(tRoom.iRoomID, tRoom);
        }
    }

    public void RoomUserReady(BinaryReader br)
    {
        int iUserId = br.ReadInt32();
        int iState = br.ReadInt32(); 
        // The new state comes from the packet, and the user ID must be in the room's map or the
        // indexer throws.
        mNowRoom.mFightUserMap[iUserId].iState = (FightRoomUserStateEnum)iState ;
    }

    public void RoomUserCancelReady(BinaryReader br)
    {
        int iUserId = br.ReadInt32();
        int iState = br.ReadInt32(); 
        // As in RoomUserReady, the packet supplies the resulting state.
        mNowRoom.mFightUserMap[iUserId].iState = (FightRoomUserStateEnum)iState ;
    }

    public void FlushFightRoomUserHero(BinaryReader br)
    {
        int iUserID = br.ReadInt32();
        // Only other users' troops are stored. For the player's own ID, nothing after the ID is
        // read.
        if (iUserID != Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            mNowRoom.mFightUserMap[iUserID].troop.tTroopID = br.ReadInt32();
            mNowRoom.mFightUserMap[iUserID].troop.tTroopType = (TroopTypeEnum)br.ReadInt32();
            mNowRoom.mFightUserMap[iUserID].troop.ReadTroopData(br);

            int iCount = br.ReadInt32();
            // Clearing makes the map hold exactly the heroes in this packet. Each hero ID is read
            // before the rest of that hero's data.
            mNowRoom.mFightUserMap[iUserID].UserTroopHeroMap.Clear();
            for (int i = 0; i < iCount; i++)
            {
                HeroData tHero = new HeroData();
                tHero.mHeroId = br.ReadInt32();
                tHero.ReadHeroData(br);
                mNowRoom.mFightUserMap[iUserID].UserTroopHeroMap[tHero.mHeroId] = tHero;
            }
        }
    }

    public void FightRoomReadyTime(BinaryReader br)
    {
        // Stored as read; no countdown runs here.
        mReadySecondTime = br.ReadInt32();
    }
}
