/*
 * Drives one cell of the hero-fragment decompose grid for a single bag stack. RemainNum counts the
 * pieces not yet chosen, so UseNum is the number chosen. UseAll, UseNull and the reduce button
 * change that count and report back to the owning DecomposeChipManager, which redraws its slots.
 * Each method with a UseLua check runs its C# body only when no Lua override handles the call.
 */
using UnityEngine;
using System.Collections.Generic;

public class DecomposeChipItem : HotFixBridge {
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel numLab;
    public UILabel troopDescLab;
    public GameObject reduceBtn;
    public ItemData itemdata;
    DecomposeChipManager decomposeChipManager;
    int remainNum;

    public void Init(ItemData tItemdata, DecomposeChipManager tDecomposeChipManager) {
        if (UseLua("Init", tItemdata, tDecomposeChipManager)) {
            return;
        }

        // Init must run before RemainNum is set, because the setter reads itemdata for the total.
        itemdata = tItemdata;
        decomposeChipManager = tDecomposeChipManager;
        var tItem = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID];
        KitBagAtlasManager.SetSprite(iconSprite, tItem.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, tItem.tItemColor);
        nameLab.text = tItem.GetName();
        CheckHeroAndTroop();
        UIEventListener.Get(gameObject).onClick = OnSelectItem;
        UIEventListener.Get(reduceBtn).onClick = ReduceFunc;
    }

    /// <summary>
    /// 确认英雄对应的兵种.
    /// </summary>
    void CheckHeroAndTroop() {
        int proId = DownLoadDataManager.Instance.itemProList[itemdata.tItemProID].tItemTypeValue;
        HeroData hero = null;
        //先找到背包碎片对应的目标英雄
        foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap) {
            // There is no break, so if several owned heroes match, the last one visited wins.
            if (proId == item.Value.mHeroProId) {
                hero = item.Value;
            }
        }
        // If no owned hero matches, or the hero has mIfTroop zero or below, the troop label is
        // left empty.
        if (hero == null || hero != null && hero.mIfTroop <= 0) {
            troopDescLab.text = string.Empty;
            return;
        }
        var troopTypeDataDic = DownLoadDataManager.Instance.mTroopTypeProDic;
        var troopTypeList = DownLoadDataManager.Instance.troopTypeListBasePriority;
        var tempList = new List<TroopTypePro>();
        // Troop types are walked in priority order, and only the first one the hero includes is
        // kept.
        for (int i = 0; i < troopTypeList.Count; i++) {
            if (TroopDataManager.HeroIncludedTroop(hero, troopTypeList[i])) {
                tempList.Add(troopTypeDataDic[troopTypeList[i]]);
                break;
            }
        }
        troopDescLab.text = tempList[0].tTroopName;
    }

    public int RemainNum {
        get {
            return remainNum;
        }
        // Example: with tNum 5, setting 3 shows 3/5 and the reduce button. Setting 5 shows 5/5 and
        // hides the button, since nothing of this stack is chosen.
        set {
            remainNum = value;
            numLab.text = remainNum + "/" + itemdata.tNum;
            if (remainNum == itemdata.tNum) {
                reduceBtn.SetActive(false);
            } else {
                reduceBtn.SetActive(true);
            }
        }
    }

    public int UseNum() {
        int luaResult = 0;
        if (UseLua("UseNum", out luaResult)) {
            return luaResult;
        }

        return itemdata.tNum - remainNum;
    }

    public bool UseAll() {
        bool luaResult = false;
        if (UseLua("UseAll", out luaResult)) {
            return luaResult;
        }

        // Returns false when the whole stack is already chosen, so callers can tell whether
        // anything changed.
        if (RemainNum == 0) {
            return false;
        }
        RemainNum = 0;
        return true;
    }

    public void UseNull() {
        if (UseLua("UseNull")) {
            return;
        }

        RemainNum = itemdata.tNum;
    }

    void OnSelectItem(GameObject sender) {
        if (UseLua("OnSelectItem", sender)) {
            return;
        }

        decomposeChipManager.SelectFunc(this);
    }

    void ReduceFunc(GameObject sender) {
        if (UseLua("ReduceFunc", sender)) {
            return;
        }

        // Example: with tNum 5, RemainNum 4 becomes 5, so the cell leaves the manager's selection
        // before the slots are redrawn. If RemainNum is already 5, nothing happens.
        if (RemainNum < itemdata.tNum) {
            RemainNum++;
            if (RemainNum == itemdata.tNum) {
                decomposeChipManager.RemoveSelectDecomposeChip(this);
            }
            decomposeChipManager.RefreshSelect();
        }
    }
}
