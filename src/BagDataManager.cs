/*
 * Keeps the client's bag: item instances by id, one representative instance per prototype,
 * equipment, cost records and lists of new ids. Server packets replace the whole bag, change or
 * delete single items, and update cost records. An item whose prototype has a time limit gets an
 * absolute expiry when read and is tracked in mItemDelMap. TimeCountDown, subscribed to the global
 * timer by BagItemInit, sends a delete request for expired items. Lookups by prototype go through
 * mBagItemNum and hide items whose prototype date limit has passed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

[LuaExport]
public class CostLog
{
    public int tCostId;
    public int tCount;
    /// <summary>
    /// Shallow copy; both fields are ints, so the copy is independent of the original.
    /// </summary>
    public CostLog Copy() { return this.MemberwiseClone() as CostLog; }
}


[LuaExport]
public class BagDataManager
{
    public Dictionary<int, ItemData> mBagItemData = new Dictionary<int, ItemData>();
    /// <summary>
    /// Keyed by prototype id, so only one item of a prototype is kept here: the last read, or after
    /// its deletion another still in the bag.
    /// </summary>
    public Dictionary<int, ItemData> mBagItemNum = new Dictionary<int, ItemData>();
    public Dictionary<int, EquipData> mBagEquipData = new Dictionary<int, EquipData>();

    public Dictionary<int, CostLog> mBagCostLogData = new Dictionary<int, CostLog>();

    //物品计时消失特殊处理
    public Dictionary<int, ItemData> mItemDelMap = new Dictionary<int, ItemData>();
    /// <summary>
    /// Reusable buffer of expired item ids, rebuilt on each TimeCountDown tick that has tracked
    /// items.
    /// </summary>
    public List<int> mItemDelList = new List<int>();

    public List<int> newItemIdList = new List<int>();
    public List<int> newEquipIdList = new List<int>();
    /// <summary>
    /// Returns null when no instance of the prototype is recorded or when the prototype date limit
    /// has passed.
    /// </summary>
    public ItemData GetItemByProId(int iProId)
    {
        ItemData data;
        if (mBagItemNum.TryGetValue(iProId, out data) && !IsItemOutDate(data))
            return data;
        else
            return null;
    }
    public bool IsItemOutDate(ItemData _ItemData)
    {
        // Throws when the prototype is absent from itemProList; expiry compares the current time
        // with the prototype limit, where 0 means no limit.
        int limit = DownLoadDataManager.Instance.itemProList[_ItemData.tItemProID].tLimitDataStr;
        return limit > 0 && TimeManager.GetEpochSyn() > limit;
    }
    /// <summary>
    /// Gives the count of the one instance kept for the prototype, not a sum. With stacks of 5 and
    /// 3 of one prototype it returns whichever stack mBagItemNum holds, and 0 when none is usable.
    /// </summary>
    public int GetItemNumByProId(int iProId)
    {
        ItemData data = GetItemByProId(iProId);
        if (data == null) return 0;
        return data.tNum;
    }

    public void AddNewEquipId(int id)
    {
        // Keeps the list free of duplicates.
        if (!newEquipIdList.Contains(id))
        {
            newEquipIdList.Add(id);
        }
    }
    public void RemoveNewEquipId(int id)
    {
        if (newEquipIdList.Contains(id))
        {
            newEquipIdList.Remove(id);
        }
    }
    public void ClearNewEquipList()
    {
        newEquipIdList.Clear();
    }

    public void ReadItemData(ItemData itemData, BinaryReader br)
    {
        // Wire order: item id, prototype id, count, overlay, time limit.
        itemData.tItemID = br.ReadInt32();
        itemData.tItemProID = br.ReadInt32();
        itemData.tNum = br.ReadInt32();
        itemData.tOverLay = br.ReadInt32();
        itemData.tLimitIime = br.ReadInt32();
    }

    /// <summary>
    /// The pack holds the whole bag, so the instance, prototype and timed-item maps start empty.
    /// </summary>
    public void BagItemInit(BinaryReader br)
    {
        mBagItemData.Clear();
        mBagItemNum.Clear();
        mItemDelMap.Clear();
        int itemCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(itemCount)) return;
        for (int i = 0; i < itemCount; ++i)
        {
            ItemData item = new ItemData();
            ReadItemData(item, br);
            mBagItemNum[item.tItemProID] = item;
            if (DownLoadDataManager.Instance.itemProList.ContainsKey(item.tItemProID) && DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemTimeLimit > 0)
            {
                // The received time limit is treated as an offset from now and turned into an
                // absolute epoch: 3600 read at epoch 1000000 is stored as 1003600, which
                // TimeCountDown compares with the current time.
                item.tLimitIime = TimeManager.GetEpochSyn() + item.tLimitIime;
                mItemDelMap[item.tItemID] = item;
            }
            mBagItemData[item.tItemID] = item;
        }
        // Subscribed once however many inits arrive, so the countdown runs once per tick.
        GlobalModule.Instance.timer -= TimeCountDown;
        GlobalModule.Instance.timer += TimeCountDown;
    }

    public void BagItemChange(BinaryReader br)
    {
        // Unlike init, the prototype entry is always replaced by the changed instance, and a timed
        // item gets a fresh absolute expiry from its received remaining time.
        ItemData item = new ItemData();
        ReadItemData(item, br);
        mBagItemData[item.tItemID] = item;
        mBagItemNum[item.tItemProID] = item;
        if (DownLoadDataManager.Instance.itemProList.ContainsKey(item.tItemProID) && DownLoadDataManager.Instance.itemProList[item.tItemProID].tItemTimeLimit > 0)
        {
            item.tLimitIime = TimeManager.GetEpochSyn() + item.tLimitIime;
            mItemDelMap[item.tItemID] = item;
        }
    }

    public void BagItemDel(BinaryReader br)
    {
        int itemId = br.ReadInt32();
        if (mBagItemData.ContainsKey(itemId))
        {
            // The prototype entry goes only when it is this instance, and then points at another
            // instance of the same prototype still in the bag, if any.
            int proId = mBagItemData[itemId].tItemProID;
            if (mBagItemNum.ContainsKey(proId) && mBagItemNum[proId].tItemID == itemId)
            {
                mBagItemNum.Remove(proId);
                foreach (ItemData other in mBagItemData.Values)
                    if (other.tItemProID == proId && other.tItemID != itemId)
                        mBagItemNum[proId] = other;
            }
            mBagItemData.Remove(itemId);
        }
    }

    public void CostLogInit(BinaryReader br)
    {
        Debuger.Log("消耗记录初始化");
        mBagCostLogData.Clear();
        int itemCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(itemCount)) return;
        for (int i = 0; i < itemCount; ++i)
        {
            CostLog costLog = ReadOneCostLog(br);
            mBagCostLogData[costLog.tCostId] = costLog;
        }
    }

    public void CostLogChange(BinaryReader br)
    {
        // Merges into the existing records without clearing them and without a CheckCount guard.
        int costLogCount = br.ReadInt32();
        for (int i = 0; i < costLogCount; ++i)
        {
            CostLog costLog = ReadOneCostLog(br);
            mBagCostLogData[costLog.tCostId] = costLog;
        }
    }

    public CostLog ReadOneCostLog(BinaryReader br)
    {
        CostLog costLog = new CostLog();
        costLog.tCostId = br.ReadInt32();
        costLog.tCount = br.ReadInt32();
        Debuger.Log("costId: " + costLog.tCostId + " tCount: " + costLog.tCount);
        return costLog;
    }

    //物品倒计时删除
    public void TimeCountDown()
    {
        // Expired ids are collected first and removed afterwards, because removing while
        // enumerating the dictionary would throw InvalidOperationException. Only mItemDelMap
        // changes here; mBagItemData and mBagItemNum are not touched.
        if (mItemDelMap.Count > 0)
        {
            mItemDelList.Clear();
            foreach (KeyValuePair<int, ItemData> item in mItemDelMap)
            {
                if ((item.Value.tLimitIime - TimeManager.GetEpochSyn()) <= 0)
                {
                    mItemDelList.Add(item.Value.tItemID);
                }
            }
            for (int i = 0; i < mItemDelList.Count; i++)
            {
                mItemDelMap.Remove(mItemDelList[i]);
            }
            // Sent only on a tick where some item has expired.
            if (mItemDelList.Count > 0)
                Singleton<SendPacket>.Instance.BAG_ITEM_DEL(mItemDelList);
        }
    }
}
