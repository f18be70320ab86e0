/*
 * One NPC's id plus its finished, can-get and in-progress quest id lists, filled by
 * NpcDataManager.ReadOneNpc.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class Npc {
	public int mNpcProId;
	public List<int> mFinishedQuestIdList = new List<int>(); //完成的任务
	public List<int> mCanGetQuestIdList = new List<int>();  //可接任务
	public List<int> mDoingQuestList = new List<int>();   //正在进行的任务

   
}
