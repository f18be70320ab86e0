/*
 * Gem picker popup for one equipment socket. The static Show opens the panel once and keeps its
 * component in self, then runs Init and sets panel depths above those in use. Init counts the gem
 * types already socketed, drops types that reached the equipment's per-type cap, keeps bag items
 * of type 2 whose gem type is still allowed, sorts them by gem level, highest first, and fills the
 * grid. OnDestroy clears self so the next Show loads a new panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SelectGemManager : HotFixBridge
{
    public GameObject prefab;
    public UIGrid grid;
    public GameObject[] closeBtns;
    public UIPanel[] panelList;

    /// <summary>
    /// Single open instance, set by the load callback and cleared in OnDestroy.
    /// </summary>
    private static SelectGemManager self = null;
    public static void Show(EquipData equipdata, EquipGemPosEnum tGemType, System.Action<ItemData, EquipGemPosEnum> SelectGem)
    {
        if (self == null)
        {
            System.Action<GameObject> LoadPanelFinsh = (obj) =>
            {
                self = obj.GetComponent<SelectGemManager>();
            };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SelectGemPanel, LoadPanelFinsh);
        }

        // Init and depths are applied only if self is set, which needs the load callback to have
        // run by this point.
        if (self != null)
        {
            self.Init(equipdata, tGemType, SelectGem);
            //调整层级
            int tPropertyLevel = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                // Depths follow the next unused depth in order; e.g. with 20 and three panels,
                // they get 21, 22 and 23.
                self.panelList[i].depth = i + 1 + tPropertyLevel;
            }
        }   
    }
    public void Init(EquipData equipdata, EquipGemPosEnum tGemType, System.Action<ItemData, EquipGemPosEnum> SelectGem)
    {


        Dictionary<int, ItemPro> itemProDic = DownLoadDataManager.Instance.itemProList;
        Dictionary<int, EquipGemAttrPro> equipGemAttrProDic = DownLoadDataManager.Instance.equipGemAttrProList;
        EquipPro equippro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];

        // Counts how many sockets of this equipment already hold each gem type.
        Dictionary<int, int> usedGemTypeAndNumDic = new Dictionary<int, int>();
        foreach (KeyValuePair<EquipGemPosEnum, EquipGem> keyValue in equipdata.EquipPosGemMap)
        {
            int key = keyValue.Value.iGemType;
            if (usedGemTypeAndNumDic.ContainsKey(key))
            {
                usedGemTypeAndNumDic[key]++;
            }
            else
            {
                usedGemTypeAndNumDic[key] = 1;
            }
        }
        // Starts from every gem type the equipment accepts.
        List<int> useableGemTypeList = new List<int>(equippro.tGemTypeArray);
        foreach (KeyValuePair<int, int> keyValue in usedGemTypeAndNumDic)
        {
            // A type is removed once its count reaches tSameGemMaxNum; e.g. with a cap of 2, a
            // type in two sockets is no longer offered, but a type in one socket still is.
            if (useableGemTypeList.Contains(keyValue.Key) && usedGemTypeAndNumDic[keyValue.Key] >= equippro.tSameGemMaxNum)
            {
                useableGemTypeList.Remove(keyValue.Key);
            }
        }

        List<ItemData> itemDataList = new List<ItemData>();
        foreach (KeyValuePair<int, ItemData> keyValue in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
        {
            ItemData item = keyValue.Value;
            ItemPro itempro = itemProDic[item.tItemProID];
            // Only bag items of type 2 are read through the gem attribute table; all others are
            // skipped.
            if (itempro.tItemType == 2)
            {
                int gemType = equipGemAttrProDic[itempro.tItemTypeValue].tGemType;
                if (useableGemTypeList.Contains(gemType))
                {
                    itemDataList.Add(item);
                }
            }
        }


        itemDataList.Sort((ItemData o, ItemData oo) =>
        {
            int lv1 = equipGemAttrProDic[itemProDic[o.tItemProID].tItemTypeValue].tGemLv;
            int lv2 = equipGemAttrProDic[itemProDic[oo.tItemProID].tItemTypeValue].tGemLv;
            // The negated comparison puts higher gem levels first.
            return -lv1.CompareTo(lv2);
        });




        // The grid is made to hold one child per gem, and each child is then filled in list order.
        GlobalCommonFunc.InitGridFunc(itemDataList.Count, grid, prefab);
        Transform trans = grid.transform;
        for (int i = 0; i < itemDataList.Count; i++)
        {
            SelectGemItem item = trans.GetChild(i).GetComponent<SelectGemItem>();
            item.Init(itemDataList[i], SelectGem, tGemType, Close);

        }
        for (int i = 0; i < closeBtns.Length; i++)
        {
            // Every close button gets the same Close handler, replacing any earlier one.
            UIEventListener.Get(closeBtns[i]).onClick = Close;
        }

    }

    private void Close(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    void OnDestroy()
    {
        base.OnDestroy();
        if(isUseLua)
        {
            return;
        }
        self = null;
    }
}
