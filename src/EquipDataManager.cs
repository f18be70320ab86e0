/*
 * Applies server packets about equipment to client state: the bag's equipment dictionary owned by
 * UserDataManager's BagDataManager, this manager's per-hero worn-equipment map and a buffer of
 * fetched wash attributes. Every handler reads int32 fields from the BinaryReader in the exact
 * order the packet lays them out, so changing the read order misaligns every later field.
 * BagEquipInit and EquipInitHeroWear clear and refill their collection, while the other handlers
 * patch one equipment found by ID. The bag must be filled before gem and inscription packets
 * arrive, because several of those handlers index it directly.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Worn equipment of one hero, where EquipPartMap maps a wear position to the equipment ID in it.
/// </summary>
public class HeroWearEquip
{
    public int                              tHeroID;
    public Dictionary<int, int>             EquipPartMap  = new Dictionary<int, int>();
}

[LuaExport]
public class EquipDataManager
{
    /// <summary>
    /// Keyed by hero ID. EquipTakeOff drops a hero's entry once its last position is emptied, so
    /// heroes with nothing worn have no entry.
    /// </summary>
    public Dictionary<int, HeroWearEquip> mHeroWearEquipMap = new Dictionary<int, HeroWearEquip>();
    /// <summary>
    /// Wash attributes from the latest EquipGetWashAttr packet, keyed by attribute ID. Each such
    /// packet replaces the whole set.
    /// </summary>
    public Dictionary<int, EquipAttr> mEquipWashAttr = new Dictionary<int, EquipAttr>();

    /// <summary>
    /// Rebuilds the bag from a full list. The bag is cleared first, so if CheckCount returns true
    /// for the count, the bag stays empty. Entries are keyed by tEquipID, so a repeated ID keeps
    /// the later record.
    /// </summary>
    public void BagEquipInit(BinaryReader br)
    {      
        Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Clear();
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        for (int i = 0; i < iCount; i++)
        {
            EquipData Data = new EquipData();
            Data.ReadEquipData(br);
            Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[Data.tEquipID] = Data;
        }
  
    }

    /// <summary>
    /// Replaces the gem layout of each listed equipment in tagEquipBag. Each entry holds an
    /// equipment ID and a gem count, then type, item ID and position for each gem. Each ID must
    /// already be in the bag, because the indexer throws KeyNotFoundException otherwise. Example:
    /// equipment 42 has gems at two positions and the packet lists one gem, so only that gem
    /// remains, because the map is cleared before refilling.
    /// </summary>
    public void ReadAmendEquipGem(BinaryReader br,Dictionary<int, EquipData> tagEquipBag)
    {
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        Debuger.Log("ReadAmendEquipGem iCount " + iCount, Color.yellow);
        for (int i = 0; i < iCount; i++)
        {
            int iEquipID = br.ReadInt32();
            EquipData Data = tagEquipBag[iEquipID];
            Data.EquipPosGemMap.Clear();
            int iGemCount = br.ReadInt32();
            // When CheckCount returns true for a gem count, the whole method returns, so later
            // equipment in the packet is not processed.
            if (GlobalCalculateTool.CheckCount(iGemCount))
            {
                return;
            }
            for (int j = 0; j < iGemCount; j++)
            {
                EquipGem tagGemData = new EquipGem();
                tagGemData.iGemType = br.ReadInt32();
                tagGemData.iGemItemID = br.ReadInt32();
                tagGemData.iGemPos = (EquipGemPosEnum)br.ReadInt32();

                // Keyed by position, so two gems sent for the same position leave only the last
                // one.
                Data.EquipPosGemMap[tagGemData.iGemPos] = tagGemData;
            }
        }
    }

    public void EQUIP_SC_AMEND_EQUIP_GEM(BinaryReader br)
    {
        ReadAmendEquipGem(br, Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData);
    }

    public void BagEquipDel(BinaryReader br)
    {
        //删除背包物品
        int iEquipID = br.ReadInt32();
        // An ID not in the bag is ignored.
        if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.ContainsKey(iEquipID))
        {
            Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Remove(iEquipID);
        }
    }

    /// <summary>
    /// Builds a fresh entry from four fields. Any existing entry with the same ID is replaced by
    /// this new object, along with everything that entry held.
    /// </summary>
    public void BagEquipAdd(BinaryReader br)
    {
        //添加背包物品
        EquipData Data = new EquipData();
        Data.tEquipID = br.ReadInt32();
        Data.tEquipProID = br.ReadInt32();
        Data.tEquipGradeLv = br.ReadInt32();
        Data.tEquipInscriptionId = br.ReadInt32();
        Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[Data.tEquipID] = Data;
    }


    public void EquipChangeAttr(BinaryReader br)
    {
        //装备强化
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        // Both values are read before the lookup, so the stream advances the same way whether or
        // not the equipment is known.
        int iEquipID = br.ReadInt32();
        int iInteLv = br.ReadInt32();
        if (tEquipBag.ContainsKey(iEquipID))
        {
            tEquipBag[iEquipID].tEquipInteLv = iInteLv;
        }
    }

    public void EquipChangeWashAttr(BinaryReader br)
    {
        //装备保存洗练属性
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        int iEquipID = br.ReadInt32();
        // The attribute count and entries are read only for a known ID. Attributes merge by
        // attribute ID: listed ones are overwritten or added, and unlisted ones stay.
        if (tEquipBag.ContainsKey(iEquipID))
        {
            int iAttrCount = br.ReadInt32();
            for (int i = 0; i < iAttrCount; i++)
            {
                EquipAttr Attr = new EquipAttr();
                Attr.ReadEquipAttrData(br);
                tEquipBag[iEquipID].EquipAttrMap[Attr.iAttrID] = Attr;
            }
        }
    }

    /// <summary>
    /// Updates gems position by position without clearing the map. For each gem, the EquipGem
    /// already at that position is reused, or a new one is created and stored, and then its type
    /// and item ID are overwritten. Example: position A holds item 500 and the packet sends item
    /// 600 for A, so the same object now holds 600 and other positions are untouched.
    /// </summary>
    public void EquipChangeGem(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        int iEquipID = br.ReadInt32();
        Debuger.Log("EquipChangeGem iEquipID" + iEquipID, Color.yellow);
        if (tEquipBag.ContainsKey(iEquipID))
        {
            int iGemCount = br.ReadInt32();
            Debuger.Log("EquipChangeGem iCount" + iGemCount, Color.yellow);
            for (int i = 0; i < iGemCount; i++)
            {
                int iGemType = br.ReadInt32();
                int iGemItemID = br.ReadInt32();
                EquipGemPosEnum iGemPos = (EquipGemPosEnum)br.ReadInt32();


                EquipData eqData = tEquipBag[iEquipID];
                EquipGem eg;
                if (eqData.EquipPosGemMap.ContainsKey(iGemPos))
                {
                    eg = eqData.EquipPosGemMap[iGemPos];
                }
                else {
                    eg = new EquipGem();
                    eg.iGemPos = iGemPos;
                    eqData.EquipPosGemMap[iGemPos] = eg;

                }

                eg.iGemType = iGemType;
                eg.iGemItemID = iGemItemID;
                Debuger.Log("EquipChangeGem iGemType" + iGemType, Color.yellow);
                Debuger.Log("EquipChangeGem iGemItemID" + iGemItemID, Color.yellow);
                Debuger.Log("EquipChangeGem iGemPos" + iGemPos, Color.yellow);
            }
        }
    }

    public void EquipGetWashAttr(BinaryReader br)
    {
        //装备获取洗练属性
        mEquipWashAttr.Clear();
        // mEquipWashAttr keeps no equipment ID, only the attributes that follow this ID in the
        // packet.
        int iEquipID = br.ReadInt32();
        int iAttrCount = br.ReadInt32();
        for (int i = 0; i < iAttrCount; i++)
        {
            EquipAttr Attr = new EquipAttr();
            Attr.ReadEquipAttrData(br);
            mEquipWashAttr[Attr.iAttrID] = Attr;
        }
    }

    /// <summary>
    /// For a known equipment, reads the type, item ID and position. An existing gem at that
    /// position keeps its type and gets only the new item ID. A new gem takes its type, position
    /// and item ID from the packet.
    /// </summary>
    public void EquipInlayGem(BinaryReader br)
    {
        int iEquipID = br.ReadInt32();
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        Debuger.Log("EquipInlayGem iEquipID " + iEquipID, Color.yellow);
        if (tEquipBag.ContainsKey(iEquipID))
        {
            int iGemType = br.ReadInt32();
            int iGemItemID = br.ReadInt32();
            EquipGemPosEnum iGemPos = (EquipGemPosEnum)br.ReadInt32();
            EquipGem tagOldGem;
            EquipData eqData = tEquipBag[iEquipID];
            if (eqData.EquipPosGemMap.ContainsKey(iGemPos))
            {
                tagOldGem = eqData.EquipPosGemMap[iGemPos];
            }
            else
            {
                tagOldGem = new EquipGem();
                tagOldGem.iGemType = iGemType;
                tagOldGem.iGemPos = iGemPos;
                eqData.EquipPosGemMap[iGemPos] = tagOldGem;
            }
            tagOldGem.iGemItemID = iGemItemID;
        }
    }

    /// <summary>
    /// Removes the gem at the given position. The gem type is read only for logging, and removing
    /// an empty position leaves the map unchanged.
    /// </summary>
    public void EquipTakeDownGem(BinaryReader br)
    {
        int iEquipID = br.ReadInt32();
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        Debuger.Log("EquipTakeDownGem iEquipID " + iEquipID, Color.yellow);
        if (tEquipBag.ContainsKey(iEquipID))
        {
            int iGemType = br.ReadInt32();
            EquipGemPosEnum iGemPos = (EquipGemPosEnum)br.ReadInt32();

            EquipData eqData = tEquipBag[iEquipID];
            eqData.EquipPosGemMap.Remove(iGemPos);

            Debuger.Log("EquipTakeDownGem iGemType " + iGemType, Color.yellow);
            Debuger.Log("EquipTakeDownGem iGemPos " + iGemPos, Color.yellow);
        }
    }

    /// <summary>
    /// For an equipment in the bag, overwrites six fields in packet order, including the ID of the
    /// hero wearing it. The fields are read only when the ID is in the bag.
    /// </summary>
    public void EQUIP_SC_CHANGE_ATT_PACK(BinaryReader br)
    {
        int iEquipID = br.ReadInt32();
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        if (tEquipBag.ContainsKey(iEquipID))
        {
            EquipData data = tEquipBag[iEquipID];
          
            data.tEquipProID = br.ReadInt32();
            data.tEquipInteLv = br.ReadInt32();
            data.tEquipGradeLv = br.ReadInt32();
            data.tEquipGradeValue =  br.ReadInt32();

            data.tEuqipWearHeroID = br.ReadInt32();
            data.tEquipInscriptionId = br.ReadInt32();
        }
    }

    public void EquipEvolution(BinaryReader br)
    {
        int iEquipID = br.ReadInt32();
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        if (tEquipBag.ContainsKey(iEquipID))
        {
            int iProID = br.ReadInt32();
            tEquipBag[iEquipID].tEquipProID = iProID;
        }
    }

    /// <summary>
    /// Sets grade level and grade value together from two consecutive fields.
    /// </summary>
    public void EquipGradeUp(BinaryReader br)
    {
        int iEquipID = br.ReadInt32();
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        if (tEquipBag.ContainsKey(iEquipID))
        {
            int iGradeLv = br.ReadInt32();
            int iGradeValue = br.ReadInt32();
            tEquipBag[iEquipID].tEquipGradeLv = iGradeLv;
            tEquipBag[iEquipID].tEquipGradeValue = iGradeValue;
        }
    } 

    /// <summary>
    /// Marks the equipment as worn by the hero and records it at the position, creating the hero's
    /// HeroWearEquip on first use. Nothing changes unless the hero is in mHeroMap and the equipment
    /// is in the bag. Example: hero 7 has no entry and wears equipment 100 at position 2, so a new
    /// entry {2: 100} is created; a later wear at position 2 overwrites that slot.
    /// </summary>
    public void EquipWear(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        Dictionary<int, HeroData> tHeroDataMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        int iHeroID = br.ReadInt32();
        int iEquipID = br.ReadInt32();
        int iPos = br.ReadInt32();

        if (tHeroDataMap.ContainsKey(iHeroID) && tEquipBag.ContainsKey(iEquipID))
        {
            tEquipBag[iEquipID].tEuqipWearHeroID = iHeroID;

            if (mHeroWearEquipMap.ContainsKey(iHeroID))
            {
                mHeroWearEquipMap[iHeroID].EquipPartMap[iPos] = iEquipID;
            }
            else
            {
                HeroWearEquip tWearEquip = new HeroWearEquip();
                tWearEquip.tHeroID = iHeroID;
                tWearEquip.EquipPartMap[iPos] = iEquipID;
                mHeroWearEquipMap[iHeroID] = tWearEquip;
            }
        }
    }

    /// <summary>
    /// Clears the equipment's wearer and removes the position from the hero's entry, without
    /// consulting the hero data map. Example: hero 7 holds {2: 100} and takes off position 2, which
    /// empties the map and removes hero 7's entry.
    /// </summary>
    public void EquipTakeOff(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        Dictionary<int, HeroData> tHeroDataMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        int iHeroID = br.ReadInt32();
        int iEquipID = br.ReadInt32();
        int iPos = br.ReadInt32();

        if (tEquipBag.ContainsKey(iEquipID))
        {
            tEquipBag[iEquipID].tEuqipWearHeroID = 0;

            if (mHeroWearEquipMap.ContainsKey(iHeroID) && mHeroWearEquipMap[iHeroID].EquipPartMap.ContainsKey(iPos))
            {
                mHeroWearEquipMap[iHeroID].EquipPartMap.Remove(iPos);
                if (mHeroWearEquipMap[iHeroID].EquipPartMap.Count == 0)
                {
                    mHeroWearEquipMap.Remove(iHeroID);
                }
            }
        }
    }

    /// <summary>
    /// Reads per-hero entries: a hero ID and a pair count, then a position and an equipment ID for
    /// each pair. Each hero gets a new HeroWearEquip, which replaces any earlier entry. Example:
    /// hero 12 with pairs (1, 300) and (2, 301) becomes {1: 300, 2: 301}. The caller decides
    /// whether the map is cleared first.
    /// </summary>
    public void ReadHeroWearPack(BinaryReader br, Dictionary<int,HeroWearEquip> heroWearEquipMap)
    {
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        for (int i = 0; i < iCount; i++)
        {
            int HeroId = br.ReadInt32();
            HeroWearEquip tHeroWearEquip = new HeroWearEquip();
            tHeroWearEquip.tHeroID = HeroId;
            int iEqupArrCount = br.ReadInt32();
            if (GlobalCalculateTool.CheckCount(iEqupArrCount))
            {
                return;
            }
            for (int m = 0; m < iEqupArrCount; m++)
            {
                int pos = br.ReadInt32();
                int EquipId = br.ReadInt32();
                tHeroWearEquip.EquipPartMap[pos] = EquipId;
            }
            heroWearEquipMap[HeroId] = tHeroWearEquip;
        }
    }

    /// <summary>
    /// Clearing before reading makes this packet the complete worn-equipment state.
    /// </summary>
    public void EquipInitHeroWear(BinaryReader br)
    {
        mHeroWearEquipMap.Clear();
        ReadHeroWearPack(br, mHeroWearEquipMap);
    }

    /// <summary>
    /// For each listed equipment, sets the inscription ID and refills mEquipSoulMap from pairs read
    /// as soul ID, then level. Each ID must be in the bag, because the indexer throws otherwise. A
    /// count for which CheckCount returns true ends the whole method.
    /// </summary>
    public void EqupInscriptionInitPack(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        for (int i = 0; i < iCount; i++)
        {
            int iEquipID = br.ReadInt32();
            EquipData Data = tEquipBag[iEquipID];
            Data.tEquipInscriptionId = br.ReadInt32();
            Data.mEquipSoulMap.Clear();
            int iEquipSoulCount = br.ReadInt32();
            if (GlobalCalculateTool.CheckCount(iEquipSoulCount))
            {
                return;
            }
            for (int j = 0; j < iEquipSoulCount; j++)
            {
                int equipSouldProID = br.ReadInt32();

                int equipSouldLv = br.ReadInt32();

                Data.mEquipSoulMap[equipSouldProID] = equipSouldLv;
            }
        }
    }


    /// <summary>
    /// Sets the new inscription ID and empties the soul map of an equipment that must already be in
    /// the bag.
    /// </summary>
    public void EquipInscriptionUpPack(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        int iEquipID = br.ReadInt32();
        Debuger.Log("EquipInscriptionUpPack iEquipId " + iEquipID);
        EquipData Data = tEquipBag[iEquipID];
        Data.tEquipInscriptionId = br.ReadInt32();
        Data.mEquipSoulMap.Clear();
    }

    /// <summary>
    /// Sets the inscription ID and writes one soul entry, mapping a slot index to a soul ID, and
    /// leaves other slots as they were.
    /// </summary>
    public void EquipChangeInscriptionPack(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        int iEquipID = br.ReadInt32();
        Debuger.Log("EquipChangeInscriptionPack iEquipId " + iEquipID);
        EquipData Data = tEquipBag[iEquipID];
        Data.tEquipInscriptionId = br.ReadInt32();
        Debuger.Log("EquipChangeInscriptionPack tEquipInscriptionId " + Data.tEquipInscriptionId);
        int iIndex = br.ReadInt32();
        int iEquipSoulProId = br.ReadInt32();
        Data.mEquipSoulMap[iIndex] = iEquipSoulProId;
    }

    /// <summary>
    /// Empties only the soul map; the inscription ID stays.
    /// </summary>
    public void EQUIP_SC_INSCRIPTION_DEL(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        int iEquipID = br.ReadInt32();
        Debuger.Log("EQUIP_SC_INSCRIPTION_DEL iEquipId " + iEquipID);
        EquipData Data = tEquipBag[iEquipID];
        Data.mEquipSoulMap.Clear();
    }

    /// <summary>
    /// Replaces the whole soul map with the index-to-soul pairs from the packet. A count of zero
    /// leaves it empty.
    /// </summary>
    public void EQUIP_SC_INSCRIPTION_CHANGE(BinaryReader br)
    {
        Dictionary<int, EquipData> tEquipBag = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        int iEquipID = br.ReadInt32();
        EquipData Data = tEquipBag[iEquipID];
        Data.mEquipSoulMap.Clear();
        int iCount = br.ReadInt32();
        Debuger.Log("EQUIP_SC_INSCRIPTION_CHANGE iEquipId iCount" + iEquipID + " " + iCount, Color.yellow);
        for (int i = 0; i < iCount; i++)
        {
            int iIndex = br.ReadInt32();
            int iEquipSoulProId = br.ReadInt32();
            Data.mEquipSoulMap[iIndex] = iEquipSoulProId;
        }
    }
}
