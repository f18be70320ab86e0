/*
 * Keeps NPC quest state in two maps keyed by NPC id, one for the main city and one for gates,
 * built from server packets. NpcChange replaces a whole set, NpcUpate routes one NPC by its
 * configured scene id, and NpcDelete removes one. NpcChange and NpcUpate read NPC records through
 * ReadOneNpc.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[LuaExport]
[LuaExport]
public class NpcDataManager {
	public Dictionary<int, Npc> mMainCityNpcMap = new Dictionary<int, Npc>();
	public Dictionary<int, Npc> mGateNpcMap = new Dictionary<int, Npc>();

	public void PrintNpcData(){
		foreach(Npc npc in mMainCityNpcMap.Values){
            foreach (int questID in npc.mCanGetQuestIdList)
            {
            }

            foreach (int questID in npc.mDoingQuestList)
            {
            }

            foreach (int questID in npc.mFinishedQuestIdList)
            {
            }
		}
	}

	public void	NpcChange(BinaryReader br){
		// The gate map is cleared on every change packet, whichever set it carries. changeType 0
		// also clears the main city map and sends every entry there; any other value sends them to
		// the gate map.
		mGateNpcMap.Clear ();
		int changeType = br.ReadInt32 ();
		if (changeType == 0) {
			mMainCityNpcMap.Clear();
		}

		int npcMainCityCount = br.ReadInt32 ();
        if (GlobalCalculateTool.CheckCount(npcMainCityCount))
        {
            return;
        }
		for (int i = 0; i < npcMainCityCount; i++) {
			// Dictionary.Add throws ArgumentException if the packet repeats an NPC id within the
			// target map.
			Npc npc = ReadOneNpc (br);
			if(changeType == 0){
				mMainCityNpcMap.Add (npc.mNpcProId, npc); //主城的
			}else{
				mGateNpcMap.Add(npc.mNpcProId, npc);   //副本的
			}
		}
	}

	/// <summary>
	/// Wire format: an Int32 NPC id, then three Int32-counted lists of Int32 quest ids in the order
	/// finished, can-get, in-progress. A count of zero or less reads no ids for that list.
	/// </summary>
	public Npc ReadOneNpc(BinaryReader br){
		Npc npc = new Npc ();
		npc.mNpcProId = br.ReadInt32();
		int finishIdCount = br.ReadInt32 ();
		for (int i = 0; i < finishIdCount; i++) {
			int id = br.ReadInt32 ();
			npc.mFinishedQuestIdList.Add (id); //完成的任务
		}
		int canGetCount = br.ReadInt32();
		for (int i = 0; i < canGetCount; i++) {
			int id = br.ReadInt32();
			npc.mCanGetQuestIdList.Add(id);  //可接任务
		}

		int DoingCount = br.ReadInt32 ();
		for (int i = 0; i < DoingCount; i++) {
			int id = br.ReadInt32 ();
			npc.mDoingQuestList.Add (id);   //正在进行的任务
		}

		return npc;
	}

	public void NpcUpate(BinaryReader br){
		Npc npc = ReadOneNpc(br);
		// The NPC id must exist in DownLoadDataManager.mNpcProDic, otherwise the indexer throws
		// KeyNotFoundException; a scene id of 0 routes the NPC to the main city map.
		NpcPro tNpcPro = DownLoadDataManager.Instance.mNpcProDic [npc.mNpcProId];
		if (tNpcPro.tScenseId == 0) {
			mMainCityNpcMap [npc.mNpcProId] = npc;
		} else {
			mGateNpcMap [npc.mNpcProId] = npc;
		}
	}

	public void NpcDelete(BinaryReader br){
		int npcId = br.ReadInt32 ();
		// The main city map is checked first, so an id present in both maps is removed only from
		// the main city map; an unknown id is ignored.
		if (mMainCityNpcMap.ContainsKey (npcId)) {
			mMainCityNpcMap.Remove (npcId);
		} else if (mGateNpcMap.ContainsKey (npcId)) {
			mGateNpcMap.Remove (npcId);
		}
	}
}
