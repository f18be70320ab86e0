/*
 * Tracks crusade progress: per-stage logs, the player's hero health per mille, and opponents' hero
 * health, all updated from server messages. Init handlers clear a dictionary and then reuse the
 * matching change handler. Reset clears all three dictionaries without reading the stream, and
 * ResetHero drops one hero's stored health.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

[LuaExport]
public class CrusadeLog
{
	public int tCrusadeId; // 远征关卡id
	public int tEnemyUserId;//对手的ID
	public bool tAlreadyWin; // 对手是否胜利
	public bool tAlreadyOpenBox; // 是否开过宝箱
	
	public CrusadeLog()
	{
	}
}

[LuaExport]
public class CrusadeDataManager
{
	public int tCrusadeGateId; // 远征关卡id
	public int mCrusadeDiff = 0;//当前战斗的难度

	public Dictionary<int, CrusadeLog> mCrusadeLogDic = new Dictionary<int, CrusadeLog>();//玩家的远征数据
	public Dictionary<int, int> mCrusadeHeroHpPermilDic = new Dictionary<int, int>();//玩家英雄血量千分比,自己的
	public Dictionary<int, EnemyUserInfo> mCrusadeEnemyUserInfoDic = new Dictionary<int, EnemyUserInfo>();//玩家的对手英雄数据，暂时只有id和血量

	public CrusadeDataManager()
	{
	}

	public void CrusadeLogInit(BinaryReader br)
	{
		mCrusadeLogDic.Clear();
		CrusadeLogChange(br);
	}

	/// <summary>
	/// Merges records into the map, updating existing ids in place and creating entries for new
	/// ones. Each record is the stage id, enemy id, win flag and box flag, and any nonzero flag is
	/// read as true.
	/// </summary>
	public void CrusadeLogChange(BinaryReader br)
	{
		int iCount = br.ReadInt32();
		for (int i = 0; i < iCount; i++)
		{
			int crusadeId = br.ReadInt32();
			CrusadeLog crusadeLog = null;
			if (!mCrusadeLogDic.ContainsKey(crusadeId))
			{
				mCrusadeLogDic[crusadeId] = new CrusadeLog();
			}
			crusadeLog = mCrusadeLogDic[crusadeId];
			crusadeLog.tCrusadeId = crusadeId;
			crusadeLog.tEnemyUserId = br.ReadInt32();//对手的ID
			crusadeLog.tAlreadyWin = br.ReadInt32() == 0 ? false : true;
			crusadeLog.tAlreadyOpenBox = br.ReadInt32() == 0 ? false : true;
		}
	}

	public void HeroHpInit(BinaryReader br)
	{
		mCrusadeHeroHpPermilDic.Clear();
		HeroHpChange(br);
	}

	/// <summary>
	/// Values are per mille, so 750 stands for 75%. A later entry for the same hero overwrites an
	/// earlier one.
	/// </summary>
	public void HeroHpChange(BinaryReader br)
	{
		int iCount = br.ReadInt32();
		for (int i = 0; i < iCount; i++)
		{
			int heroID = br.ReadInt32();
			int heroHpPermil = br.ReadInt32();
			mCrusadeHeroHpPermilDic[heroID] = heroHpPermil;
		}
	}

	public void EnemyHpChange(BinaryReader br)
	{
		int userId = br.ReadInt32();
		// For an unknown user nothing more is read, so that message's hero list is left unread in
		// the stream.
		if(mCrusadeEnemyUserInfoDic.ContainsKey(userId))
		{
			EnemyUserInfo enemyUserInfo = mCrusadeEnemyUserInfoDic[userId];
			int iCount = br.ReadInt32();
			for (int i = 0; i < iCount; i++)
			{
				int heroID = br.ReadInt32();
				int heroHpPermil = br.ReadInt32();
				enemyUserInfo.mHeroHpPermilDic[heroID] = heroHpPermil;
			}
		}
	}

	//重置远征
	public void Reset(BinaryReader br)
	{
		mCrusadeLogDic.Clear();
		mCrusadeHeroHpPermilDic.Clear();
		mCrusadeEnemyUserInfoDic.Clear();
	}

	//远征中英雄死亡重生
	public void ResetHero(BinaryReader br)
	{
		int heroID = br.ReadInt32();
		if (mCrusadeHeroHpPermilDic.ContainsKey(heroID))
		{
			mCrusadeHeroHpPermilDic.Remove(heroID);
		}
	}

	public void BattleBegin(BinaryReader br)
	{
		mCrusadeDiff = br.ReadInt32();
	}
}
