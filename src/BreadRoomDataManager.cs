/*
 * Keeps the client copy of bread stove state, with one BreadRoomData per stove id in
 * mBreadRoomDataMap. Each handler reads its fields from a BinaryReader in the exact order the
 * server writes them. BreadRoomDataInit rebuilds the whole map, and the other handlers patch
 * single stoves or their positions. When a handler assigns a future epoch second to tOutPutTims,
 * that stove hooks itself onto GlobalModule's timer, runs the bread room hint check once the time
 * is reached, and then unhooks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

//	面包机种类ID	tStoveProID
[LuaExport]
public class BreadRoomData
{
	public int tStoveProID;
	private int outPurtTims;
	public int tOutPutTims
	{
		get{
			return outPurtTims;
		}
		// Setting a future time registers UpdateOutPutTimes on the global timer, and a time at or
		// before now registers nothing. Example: a value of 1000 with a synced epoch of 990 gives
		// 10 > 0, so the stove is hooked.
		set{
			outPurtTims = value;
			if(outPurtTims - TimeManager.GetEpochSyn() > 0)
			{
				// Removing before adding keeps a single subscription when the time is set again
				// before the earlier one fires.
				GlobalModule.Instance.timer -= new System.Action(UpdateOutPutTimes);
				GlobalModule.Instance.timer += new System.Action(UpdateOutPutTimes);
			} 
		}
	}
	/// <summary>
	/// Runs on each timer tick; once the stored time is no longer in the future, it triggers the
	/// hint check and removes itself.
	/// </summary>
	private void UpdateOutPutTimes()
	{
		if(outPurtTims - TimeManager.GetEpochSyn() <= 0)
		{
			HintManager.Instance.BreadroomHintCheck();
			GlobalModule.Instance.timer -= new System.Action(UpdateOutPutTimes);
		}
	}
	public int tOutFactor;
	public List<RewardGoodPro> mReWardList_1 = new List<RewardGoodPro>();
	public List<RewardGoodPro> mReWardList_2 = new List<RewardGoodPro>();

	public int tPos;

	public BreadRoomData()
	{
	}
}
[LuaExport]
public class BreadRoomDataManager
{
	public int mUserStoveProID = 0;
	public Dictionary<int, BreadRoomData> mBreadRoomDataMap = new Dictionary<int, BreadRoomData>();

	public BreadRoomDataManager()
	{
	}
	
	/*********************************************面包房数据处理******************************************/
	public void BREAD_ROOM_SC_INIT_1(BinaryReader br)
	{	
		int iCount = br.ReadInt32();							//!< 面包机数量
		Debuger.Log("BREAD_ROOM_SC_INIT_1 iCount: " + iCount);
		if (GlobalCalculateTool.CheckCount(iCount))
		{
			return;
		}
		for (int i = 0; i < iCount; ++i)
		{
			int stoveProID = br.ReadInt32();//面包机id
			BreadRoomData breadRoomData = mBreadRoomDataMap[stoveProID];
			breadRoomData.tPos = br.ReadInt32();
		}
	}
	
	public void BreadRoomDataInit(BinaryReader br)
	{
		mBreadRoomDataMap.Clear();

		mUserStoveProID = br.ReadInt32();						//面包机id

		int iCount = br.ReadInt32();	//! < 面包机数量
		if (GlobalCalculateTool.CheckCount(iCount))
		{
			return;
		}
		// Each stove record is the stove id, output time and output factor, then a count of normal
		// reward triples (type, id, count), then a count of activity reward triples.
		for (int i = 0; i < iCount; ++i)
		{
			BreadRoomData breadRoomData = new BreadRoomData();
			breadRoomData.tStoveProID = br.ReadInt32();			//面包机id
			// The value goes through the property, not the field, so a future output time hooks
			// the stove onto the timer.
			breadRoomData.tOutPutTims = br.ReadInt32();			//出货时间
			breadRoomData.tOutFactor = br.ReadInt32();			//出货倍率

			int iCount_1 = br.ReadInt32();						//!< 普通产出数量
			// A return here or at the second count drops the stove being built and every later
			// record, because a stove is stored only at the end of the loop body.
			if (GlobalCalculateTool.CheckCount(iCount_1))
			{
				return;
			}
			Debuger.Log("BreadRoomDataInit iCount_1: " + iCount_1);
			breadRoomData.mReWardList_1.Clear();

			for (int j = 0; j < iCount_1; ++j)
			{
				ObjectTypeEnum eObjectType = (ObjectTypeEnum)br.ReadInt32();	//!< 道具类型
				int iObjectID = br.ReadInt32();									//!< 道具ID
				int iObjectCount = br.ReadInt32();								//!< 道具数量
				RewardGoodPro rewardGoodPro = new RewardGoodPro(eObjectType, iObjectID, iObjectCount, (int)BoolEnum.False);
				breadRoomData.mReWardList_1.Add(DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0));
			}

			int iCount_2 = br.ReadInt32();						//!< 活动产出数量
			Debuger.Log("BreadRoomDataInit iCount_2: " + iCount_2);
			if (GlobalCalculateTool.CheckCount(iCount_2))
			{
				return;
			}
			breadRoomData.mReWardList_2.Clear();
			
			for (int j = 0; j < iCount_2; ++j)
			{
				ObjectTypeEnum eObjectType = (ObjectTypeEnum)br.ReadInt32();	//!< 道具类型
				int iObjectID = br.ReadInt32();									//!< 道具ID
				int iObjectCount = br.ReadInt32();								//!< 道具数量
				RewardGoodPro rewardGoodPro = new RewardGoodPro(eObjectType, iObjectID, iObjectCount, (int)BoolEnum.False);
				// Activity rewards are kept in mReWardList_2, apart from the normal rewards.
				breadRoomData.mReWardList_2.Add(DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0));
			}

			mBreadRoomDataMap[breadRoomData.tStoveProID] = breadRoomData;
		}
	}
	
	/// <summary>
	/// Uses the same layout as one init record, but two ids come first and the position comes last.
	/// An unknown stove is created, and both reward lists are replaced, not appended to.
	/// </summary>
	public void UseBreadStove(BinaryReader br)
	{
		mUserStoveProID = br.ReadInt32();						//面包机id
		int iStoveProID = br.ReadInt32();						//面包机id

		BreadRoomData breadRoomData;
		if (mBreadRoomDataMap.ContainsKey(iStoveProID))
		{
			breadRoomData = mBreadRoomDataMap[iStoveProID];
		}
		else
		{
			breadRoomData = new BreadRoomData();
			breadRoomData.tStoveProID = iStoveProID;
			mBreadRoomDataMap[iStoveProID] = breadRoomData;
		}

		breadRoomData.tOutPutTims = br.ReadInt32();				//出货时间
		breadRoomData.tOutFactor = br.ReadInt32();				//出货倍率

		int iCount_1 = br.ReadInt32();							//!< 普通产出数量
		Debuger.Log("UseBreadStove iCount_1: " + iCount_1);
		breadRoomData.mReWardList_1.Clear();
		for (int i = 0; i < iCount_1; ++i)
		{
			ObjectTypeEnum eObjectType = (ObjectTypeEnum)br.ReadInt32();	//!< 道具类型
			int iObjectID = br.ReadInt32();									//!< 道具ID
			int iObjectCount = br.ReadInt32();								//!< 道具数量
			RewardGoodPro rewardGoodPro = new RewardGoodPro(eObjectType, iObjectID, iObjectCount, (int)BoolEnum.False);
			breadRoomData.mReWardList_1.Add(DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0));
		}

		int iCount_2 = br.ReadInt32();							//!< 活动产出数量
		Debuger.Log("UseBreadStove iCount_2: " + iCount_2);
		breadRoomData.mReWardList_2.Clear();
		for (int i = 0; i < iCount_2; ++i)
		{
			ObjectTypeEnum eObjectType = (ObjectTypeEnum)br.ReadInt32();	//!< 道具类型
			int iObjectID = br.ReadInt32();									//!< 道具ID
			int iObjectCount = br.ReadInt32();								//!< 道具数量
			RewardGoodPro rewardGoodPro = new RewardGoodPro(eObjectType, iObjectID, iObjectCount, (int)BoolEnum.False);
			breadRoomData.mReWardList_2.Add(DownLoadDataManager.Instance.CreateRewardPro(rewardGoodPro, 0));
		}

		breadRoomData.tPos = br.ReadInt32();
	}
	
	/// <summary>
	/// Reads the user stove id, the stove id, a new output time and the position; the factor and
	/// rewards stay as they were.
	/// </summary>
	public void GetBread(BinaryReader br)
	{
		mUserStoveProID = br.ReadInt32();						//面包机id
		int iStoveProID = br.ReadInt32();						//面包机id
		int iOutPutTims = br.ReadInt32();						//出面包时间

		BreadRoomData breadRoomData;
		if (mBreadRoomDataMap.ContainsKey(iStoveProID))
		{
			breadRoomData = mBreadRoomDataMap[iStoveProID];
		}
		else
		{
			breadRoomData = new BreadRoomData();
			breadRoomData.tStoveProID = iStoveProID;
			mBreadRoomDataMap[iStoveProID] = breadRoomData;
		}

		breadRoomData.tOutPutTims = iOutPutTims;
		breadRoomData.tPos = br.ReadInt32();
	}
	
	//!< 重新开启面包机(有可能清空面包)
	public void ResetBreadStoveCd(BinaryReader br)
	{
		int iStoveProID = br.ReadInt32();						//面包机id
		int iOutPutTims = br.ReadInt32();						//出面包时间

		// Only the output time changes here. Position, factor, rewards and mUserStoveProID are
		// left alone, and an unknown stove is created with just its id.
		BreadRoomData breadRoomData;
		if (mBreadRoomDataMap.ContainsKey(iStoveProID))
		{
			breadRoomData = mBreadRoomDataMap[iStoveProID];
		}
		else
		{
			breadRoomData = new BreadRoomData();
			breadRoomData.tStoveProID = iStoveProID;
			mBreadRoomDataMap[iStoveProID] = breadRoomData;
		}
		
		breadRoomData.tOutPutTims = iOutPutTims;
	}
	
	/// <summary>
	/// Always stores a fresh object, so any earlier entry for this id loses its output time, factor
	/// and reward lists; only the id and position are set.
	/// </summary>
	public void BREAD_ROOM_SC_ADD(BinaryReader br)
	{
		int iStoveProID = br.ReadInt32();						//面包机ID
		BreadRoomData breadRoomData = new BreadRoomData();
		breadRoomData.tStoveProID = iStoveProID;
		breadRoomData.tPos = br.ReadInt32();
		Common.DebugLog("BREAD_ROOM_SC_ADD", "tStoveProID", iStoveProID, "tPos", breadRoomData.tPos);
		mBreadRoomDataMap[iStoveProID] = breadRoomData;
	}

	/// <summary>
	/// Updates only the position of a stove that must already be in the map, since the indexer
	/// throws otherwise.
	/// </summary>
	public void GET_RANDOM_POS(BinaryReader br)
	{
		int iStoveProID = br.ReadInt32();						//面包机ID
		BreadRoomData breadRoomData = mBreadRoomDataMap[iStoveProID];
		breadRoomData.tPos = br.ReadInt32();
		Common.DebugLog("GET_RANDOM_POS", "tStoveProID", iStoveProID, "tPos", breadRoomData.tPos);
	}

	public int mBakeCount
	{
		get
		{
			return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_BREAD_ROOM_BAKE_COUNT);
		}
	}
}
