/*
 * Keeps talent trees from server packets in mTalentTreeMap, keyed by tree id.
 * TALENT_SC_TALENT_INIT rebuilds the whole map. Each tree's body is read by ReadTalentTreePack,
 * which replaces that tree's level entries. The other handlers update single level entries, clear
 * a tree's levels, set its points or reread whole trees. tTalentPoint and tTalentTreeId read
 * current values from user attributes and daily activity data.
 */
using System.Collections.Generic;
using System.IO;

[LuaExport]
public class TalentDataManager {
    public Dictionary<int, TalentTree> mTalentTreeMap = new Dictionary<int, TalentTree>();
    public TalentDataManager() {
    }

    public void ReadTalentTreePack(BinaryReader br,TalentTree tagTalentTree) {
        // Tree body: point count, then a counted list of (tree id, position, level) records keyed
        // by position, so a repeated position keeps its last record.
        tagTalentTree.tTalentTreePoint = br.ReadInt32();
        int iCount = br.ReadInt32();
        // The point is already stored when the count check returns, and the old levels remain,
        // because the clear comes afterwards.
        if (GlobalCalculateTool.CheckCount(iCount))
            return;
        tagTalentTree.mTalentLvMap.Clear();
        for (int i = 0; i < iCount; i++) {
            TalentLv tTnfo = new TalentLv();
            tTnfo.tTalenTreeId = br.ReadInt32();
            tTnfo.tTalentPos = br.ReadInt32();
            ReadTalentLvPack(br, tTnfo);
            tagTalentTree.mTalentLvMap[tTnfo.tTalentPos] = tTnfo;
        }
    }
    public void ReadTalentLvPack(BinaryReader br, TalentLv tagTalentLv)
    {
        // A level record is a single int, and both full and incremental packets read it through
        // this method.
        tagTalentLv.tTalentLv = br.ReadInt32();
    }

    public void TALENT_SC_TALENT_INIT(BinaryReader br){
        mTalentTreeMap.Clear();
        int Count = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(Count))
            return;
        for (int i = 0; i < Count; i++)
        {
           // Each record is the tree id followed by its body.
           TalentTree tTemp = new TalentTree();
           tTemp.tTalentTreeId = br.ReadInt32();
           ReadTalentTreePack(br, tTemp);
           mTalentTreeMap[tTemp.tTalentTreeId] = tTemp;
        }
    }
/// <summary>
///    由天赋树服务器发来 所有 天赋树的 改变
/// </summary>
    /// <param name="br"></param>
    public void TALENT_SC_TALENT_CHANGE(BinaryReader br) {
        int Count = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(Count))
            return;
        for (int i = 0; i < Count; i++) {
            TalentLv tTemp = new TalentLv();
            tTemp.tTalenTreeId = br.ReadInt32();
            tTemp.tTalentPos = br.ReadInt32();
            ReadTalentLvPack(br, tTemp);
            // Records for unknown trees are still fully read, then dropped. Existing positions are
            // updated in place, and new positions insert the decoded record.
            if (mTalentTreeMap.ContainsKey(tTemp.tTalenTreeId)) {
                TalentTree tTTTemp = mTalentTreeMap[tTemp.tTalenTreeId];
                TalentLv TTTemp;
                if (tTTTemp.mTalentLvMap.ContainsKey(tTemp.tTalentPos)){
                    TTTemp = tTTTemp.mTalentLvMap[tTemp.tTalentPos];
                    TTTemp.tTalentLv = tTemp.tTalentLv;
                }
                else
                {
                    TTTemp = tTemp;
                    tTTTemp.mTalentLvMap[tTemp.tTalentPos] = TTTemp;
                }
            }
        }
    }
/// <summary>
    ///    由天赋树服务器发来 天赋树的重置
    /// </summary>
    /// <param name="br"></param>   
    public void TALENT_SC_TALENT_DEL(BinaryReader br) {
        int tTalentTreeId = br.ReadInt32();
        if (mTalentTreeMap.ContainsKey(tTalentTreeId))
        {
            // Only the level entries are removed; the tree and its tTalentTreePoint remain.
            mTalentTreeMap[tTalentTreeId].mTalentLvMap.Clear();
        }

    }
      /// <summary>
    ///   由天赋树服务器发来 天赋树的天赋点发生变化
    /// </summary>
    /// <param name="br"></param>
    public void TALENT_TREE_SC_TALENT_POINT_CHANGE(BinaryReader br) {
        int tTreeId = br.ReadInt32();
        // Only a tree already in the map gets the new point value.
        if(mTalentTreeMap.ContainsKey(tTreeId))
        {
            TalentTree tTalentTree = mTalentTreeMap[tTreeId];
            tTalentTree.tTalentTreePoint = br.ReadInt32();
        }
        
    }
     /// <summary>
    ///   由天赋树服务器发来 天赋树的状态发生变化
    /// </summary>
    /// <param name="br"></param>
    public void TALENT_TREE_SC_TALENT_CHANGE(BinaryReader br) {
        int Count = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(Count))
            return;
        for (int i = 0; i < Count; i++) {
            int TalentTreeId = br.ReadInt32();
            TalentTree talentTree;
            // Unknown trees are created first. The whole body is then reread, replacing all level
            // entries of that tree.
            if (mTalentTreeMap.ContainsKey(TalentTreeId)) {
                talentTree = mTalentTreeMap[TalentTreeId];
            }
            else {
                talentTree = new TalentTree();
                talentTree.tTalentTreeId = TalentTreeId;
                mTalentTreeMap[TalentTreeId] = talentTree;
            }
            ReadTalentTreePack(br, talentTree);
        }
    }

    public int tTalentPoint
    {
        // Read from the user attributes on each access rather than cached here.
        get { return Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_TALENT_POINT);  }
    }

    public int tTalentTreeId
    {
        get {

            // Returns 0 when the daily activity map has no entry for this action.
            if (Singleton<UserDataManager>.Instance.mDailyActivityData.mUserActionMap.ContainsKey((int)UserActionEnum.User_Action_Enum_tTalentTreeId)) 
                return Singleton<UserDataManager>.Instance.mDailyActivityData.mUserActionMap[(int)UserActionEnum.User_Action_Enum_tTalentTreeId];

            return 0;
        }
    }
}
