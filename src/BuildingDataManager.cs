/*
 * Mirrors the player's buildings in two maps that share the same BuildingData objects, one keyed
 * by building id and one by building type. Init rebuilds both maps from a count-prefixed list. The
 * upgrade, destroy and change handlers then patch single buildings read from the stream.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

[LuaExport]
public class BuildingData
{
	public int tBuildingID;
	public int tBuildingProID;
	public BuildingTypeEnum tBuildingType;
	public int tGetRewardSecond;

	public BuildingData()
	{
	}

	/// <summary>
	/// Reads four int32 fields in this fixed order, so the order must match the layout the server
	/// writes.
	/// </summary>
	public void ReadBuildingData(BinaryReader br)
	{
		tBuildingID = br.ReadInt32();						//建筑ID
		tBuildingProID = br.ReadInt32();					//建筑ProID
		tBuildingType = (BuildingTypeEnum)br.ReadInt32();	//建筑类型
		tGetRewardSecond = br.ReadInt32();					//建筑结算时间
	}
}
[LuaExport]
public class BuildingDataManager
{
	public Dictionary<int, BuildingData> mBuildingDataMap = new Dictionary<int, BuildingData>();
	/// <summary>
	/// Holds one building per type, and when several buildings share a type the last one read wins.
	/// For example, ids 5 then 7 of the same type leave 7 here.
	/// </summary>
	public Dictionary<BuildingTypeEnum, BuildingData> mBuildingTypeDataMap = new Dictionary<BuildingTypeEnum, BuildingData>();

	public BuildingDataManager()
	{
	}

	//!< 初始化建筑数据
	public void BuildingInitData(BinaryReader br)
	{
		// Both maps are cleared here, so no entries from an earlier init stay.
		mBuildingDataMap.Clear();
		mBuildingTypeDataMap.Clear();

		int iCount = br.ReadInt32();					//!< 建筑物数量
		if (GlobalCalculateTool.CheckCount(iCount))
		{
			return;
		}
		for (int i = 0; i < iCount; ++i)
		{
			BuildingData buildingData = new BuildingData();
			buildingData.ReadBuildingData(br);
			mBuildingDataMap[buildingData.tBuildingID] = buildingData;
			mBuildingTypeDataMap[buildingData.tBuildingType] = buildingData;
		}
	}

	//!< 升级建筑
	public void BuildingUpLv(BinaryReader br)
	{
		int iBuildingID = br.ReadInt32();                   //!< 建筑物ID
		int iBuildingProID = br.ReadInt32();				//!< 当前升到哪级建筑

		// Unknown ids are ignored. The change is made on the shared object, so the type map sees
		// it as well.
		if (mBuildingDataMap.ContainsKey(iBuildingID))
		{
			mBuildingDataMap[iBuildingID].tBuildingProID = iBuildingProID;
		}
	}
	
	//!< 建筑物摧毁
	public void BuildingDestroy(BinaryReader br)
	{
		int iBuildingID = br.ReadInt32();                   //!< 建筑物ID
		
		if (mBuildingDataMap.ContainsKey(iBuildingID))
		{
			BuildingData buildingData = mBuildingDataMap[iBuildingID];
			// The id map loses the entry; the type map loses it too if it points to this building.
			mBuildingDataMap.Remove(iBuildingID);
			BuildingData typeData;
			// The reference check keeps a newer building of the same type from being removed.
			if (mBuildingTypeDataMap.TryGetValue(buildingData.tBuildingType, out typeData) && typeData == buildingData)
			{
				mBuildingTypeDataMap.Remove(buildingData.tBuildingType);
			}
		}
	}
	
	//!< 修改建筑数据
	public void BuildingChange(BinaryReader br)
	{
		BuildingData buildingData = new BuildingData();
		buildingData.ReadBuildingData(br);
		// If the building's type differs from the stored one, the entry under the old type is left
		// pointing at the old object.
		mBuildingDataMap[buildingData.tBuildingID] = buildingData;
		mBuildingTypeDataMap[buildingData.tBuildingType] = buildingData;
	}
}
