/*
 * Holds the id of the last box that can be claimed; OpenBox overwrites it with the next 32-bit
 * integer read from the stream.
 */
using UnityEngine;
using System.IO;

[LuaExport]
public class BoxDataManager
{
	//	目前只要最后一个宝箱的id，用到什么修改什么
	public int mLastGetId = 0; //!< 当前可以领取的最后一个宝箱ID

	public BoxDataManager()
	{
	}

	/*********************************************开箱子******************************************/
	public void OpenBox(BinaryReader br)
	{
		mLastGetId = br.ReadInt32();
	}
}
