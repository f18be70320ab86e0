/*
 * Confirms a batch decomposition. Init shows the soul stones the current selection yields and
 * wires the close and OK buttons. SendFunc then sends the chosen item ids with their counts to the
 * server. The panel stays open until the manager hides it.
 */
using UnityEngine;
using System.Collections.Generic;

public class DecomposeChipSubmit : HotFixBridge {
    public GameObject[] closeBtns;
    public GameObject okBtn;
    public UILabel descLab;
    List<DecomposeChipItem> selectDecomposeChipList;

    public void Init(List<DecomposeChipItem> tSelectDecomposeChipList, DecomposeChipManager decomposeChipManager) {
        if (UseLua("Init", tSelectDecomposeChipList, decomposeChipManager)) {
            return;
        }

        for (int i = 0; i < closeBtns.Length; i++) {
            // Assigning onClick replaces the earlier handler, so calling Init again does not stack
            // handlers.
            UIEventListener.Get(closeBtns[i]).onClick = (o) => {
                decomposeChipManager.HideDecomposeSubmit();
            };
        }
        UIEventListener.Get(okBtn).onClick = SendFunc;
        selectDecomposeChipList = tSelectDecomposeChipList;
        int soulStone = 0;
        // Computes the same total as the manager: each chosen count times the soul stones its
        // fragment gives.
        for (int i = 0; i < selectDecomposeChipList.Count; i++) {
            int num = selectDecomposeChipList[i].UseNum();
            var item = DownLoadDataManager.Instance.itemProList[selectDecomposeChipList[i].itemdata.tItemProID];
            var heroDebrisCombine = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[item.tItemTypeValue];
            soulStone += heroDebrisCombine.tSoulStoneNum * num;
        }
        descLab.text = string.Format(LabelDescManager.GetStr("DecomposeChipManager_DecomposeGetSoulStoneDesc"), soulStone);
    }

    void SendFunc(GameObject sender) {
        if (UseLua("SendFunc", sender)) {
            return;
        }

        List<int> itemIDList = new List<int>();
        List<int> itemNumList = new List<int>();
        // Ids and counts go into two parallel lists, one entry per selected cell, in slot order.
        for (int i = 0; i < selectDecomposeChipList.Count; i++) {
            itemIDList.Add(selectDecomposeChipList[i].itemdata.tItemID);
            itemNumList.Add(selectDecomposeChipList[i].UseNum());
        }
        Singleton<SendPacket>.Instance.HERO_DEBRIS_DECOMPOSE(itemIDList, itemNumList);
    }
}
