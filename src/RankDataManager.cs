/*
 * Parses leaderboard packets into nested containers that map board type to subtype to a
 * GeneralRank, which holds the player's own row and the listed rows. GetRankInfo and
 * GetSimpRankInfo both clear the arena enemy user dictionary, read a header for each board and
 * pass the reader to GetGeneralRankData. That method reads the own row and then a counted list of
 * rows through GetOneGeneralRankInfo. The board's mRankType decides the row layout, so it is set
 * before any row is read.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// One leaderboard row; it exposes its fields through IGetRank, with GetLayer returning the rank
/// value text and GetUnionName returning the league name.
/// </summary>
[LuaExport]
public class GeneralRankInfo : IGetRank
{
	/// <summary>
	/// Set to true by GetOneGeneralRankInfo only when the row's user id is nonzero.
	/// </summary>
	public bool mIsValid;   
	public int tUserId;
    public int tRank;
    public string tRankValue;
    public string tNickName;
    public int tMaxBattleEffect;
    public int tLv;
	public string tStrRoleHead;
    /// <summary>
    /// Filled only for arena boards; other rank types leave it null.
    /// </summary>
    public string tLeagueName;

    public GeneralRankInfo() 
	{
		mIsValid = false;
	}

    public int GetUserId()
    {
        return this.tUserId;
    }

    public int GetRank()
    {
        return this.tRank;
    }

    public string GetNickName()
    {
        return this.tNickName;
    }

    public int GetLv()
    {
        return this.tLv;
    }

    public int GetMaxBattle()
    {
        return this.tMaxBattleEffect;
    }

    public string GetStrHead()
    {
        return this.tStrRoleHead;
    }

    public string GetLayer()
    {
        return this.tRankValue;
    }

    public string GetUnionName()
    {
        return this.tLeagueName;
    }
}


[LuaExport]
public class GeneralRank
{
	public int mIndex;
    public int mSubIndex;
    public int mRankType;
	public bool mIsValid;
	public GeneralRankInfo self_RankInfo = new GeneralRankInfo();
    public List<GeneralRankInfo> mGeneralRankData = new List<GeneralRankInfo>();

    public GeneralRank()
    {
        mIsValid = false;
    }

	/// <summary>
	/// Only the listed rows are cleared; self_RankInfo, mRankType and mIsValid keep their values
	/// until the next read overwrites them.
	/// </summary>
	public void Clear()
	{
		mGeneralRankData.Clear();
	}
}

[LuaExport]
public class GeneralRankClassify
{
    public int mGetRankUT;
    /// <summary>
    /// Maps a subtype id to its board; a board is created the first time its subtype appears and
    /// reused afterwards.
    /// </summary>
    public Dictionary<int, GeneralRank> mOneGeneralRank = new Dictionary<int, GeneralRank>();
}

[LuaExport]
public class RankDataManager
{
	public Dictionary<int, GeneralRankClassify> mGeneralRankClassify = new Dictionary<int, GeneralRankClassify>();
	/// <summary>
	/// Single board filled by GetSimpRankInfo and kept apart from mGeneralRankClassify.
	/// </summary>
	public GeneralRank mSimpGeneralRankData = new GeneralRank();
	
	/*------------CLI SVR CMD------------*/
	
    /**
     * @brief 排行榜数据返回
     */
	public void GetRankInfo(BinaryReader br)
	{
        Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Clear();
		int mCount = br.ReadInt32();
        int mConut2 = 0;
        // Each board header is type, subtype and rank type as Int32, followed by a flag; when the
        // flag is zero, no row data follows for that board.
        for (int i = 0; i < mCount; ++i)
        {
            int mType = br.ReadInt32();
            int mSubType = br.ReadInt32();
            int mRankType = br.ReadInt32();

            if (!mGeneralRankClassify.ContainsKey(mType))
            {
                mGeneralRankClassify[mType] = new GeneralRankClassify();
            }
            if (!mGeneralRankClassify[mType].mOneGeneralRank.ContainsKey(mSubType))
            {
                mGeneralRankClassify[mType].mOneGeneralRank[mSubType] = new GeneralRank();
            }

            // Reused boards are emptied here, so a board sent with a zero flag ends up with no
            // rows.
            mGeneralRankClassify[mType].mOneGeneralRank[mSubType].Clear();

            mConut2 = br.ReadInt32();
            mGeneralRankClassify[mType].mOneGeneralRank[mSubType].mIsValid =
                mConut2 != 0 ? true : false;
            if (mGeneralRankClassify[mType].mOneGeneralRank[mSubType].mIsValid)
            {
                // The type is stored before reading rows because GetOneGeneralRankInfo uses it to
                // decide whether a league name string follows each row.
                mGeneralRankClassify[mType].mOneGeneralRank[mSubType].mRankType = mRankType;
                GetGeneralRankData(mGeneralRankClassify[mType].mOneGeneralRank[mSubType], br);
            }
        }
	}

    /**
     * @brief 简易GET排行榜信息
     */
    public void GetSimpRankInfo(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Clear();
        mSimpGeneralRankData.Clear();
        int mRankType = br.ReadInt32();

        int mCount = br.ReadInt32();

        mSimpGeneralRankData.mIsValid = mCount != 0 ? true : false;
        if (mSimpGeneralRankData.mIsValid)
        {
            mSimpGeneralRankData.mRankType = mRankType;
            GetGeneralRankData(mSimpGeneralRankData, br);
        }
    }

    public void GetGeneralRankData(GeneralRank generalRank, BinaryReader br)
    {
        generalRank.self_RankInfo = GetOneGeneralRankInfo(generalRank.mRankType, br);
        int mCount = br.ReadInt32();
        // The own row comes first and is kept even when its user id is 0. Listed rows with user id
        // 0 are still read, which keeps the stream aligned, but they are left out of the list.
        for (int j = 1; j <= mCount; ++j)
        {
            GeneralRankInfo tGeneralRankInfo = GetOneGeneralRankInfo(generalRank.mRankType, br);
            if (tGeneralRankInfo.mIsValid)
            {
                generalRank.mGeneralRankData.Add(tGeneralRankInfo);
            }
        }
    }

    public GeneralRankInfo GetOneGeneralRankInfo(int mRankType, BinaryReader br)
    {
        GeneralRankInfo oneGeneralRankInfo = new GeneralRankInfo();

        // Row layout: user id, rank, rank value string, nickname string, tMaxBattleEffect, level
        // and head string, then a league name string only for RANK_TYPE_ARENA.
        oneGeneralRankInfo.tUserId = br.ReadInt32();
        oneGeneralRankInfo.tRank = br.ReadInt32();
        oneGeneralRankInfo.tRankValue = Singleton<PacketManager>.Instance.GetString(br);
        oneGeneralRankInfo.tNickName = Singleton<PacketManager>.Instance.GetString(br);
        oneGeneralRankInfo.tMaxBattleEffect = br.ReadInt32();
        oneGeneralRankInfo.tLv = br.ReadInt32();
        oneGeneralRankInfo.tStrRoleHead = Singleton<PacketManager>.Instance.GetString(br);
        if (oneGeneralRankInfo.tUserId != 0)
        {
            oneGeneralRankInfo.mIsValid = true;
        }

        switch ((RankTypeEnum)mRankType)
        {
            case RankTypeEnum.RANK_TYPE_ARENA:
                oneGeneralRankInfo.tLeagueName = Singleton<PacketManager>.Instance.GetString(br);
                break;
        }
            
        return oneGeneralRankInfo;
    }
}//end class
