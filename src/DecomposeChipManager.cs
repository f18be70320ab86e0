/*
 * Runs the hero-fragment decompose screen. It lists every bag stack of hero fragments, lets the
 * player fill up to six selection slots, totals the fragments and soul stones the choice yields,
 * and hands the batch to DecomposeChipSubmit. Selections live in selectDecomposeChipList, whose
 * order matches the slot sprites. Every change to that list or to a cell's count is followed by
 * RefreshSelect, so slots and totals stay in step. When the server answers the decompose request,
 * Init rebuilds the grid and clears the selection.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 英雄碎片分解界面.
/// </summary>
public class DecomposeChipManager : HotFixBridge {
    /// <summary>
    /// Caps the number of slots. The select arrays need at least this many entries, because
    /// RefreshSelect writes up to this index.
    /// </summary>
    const int decomposeChipMaxNum = 6;
    /// <summary>
    /// Holds one cell per fragment stack, in grid order. The selected list holds references to
    /// these same cells.
    /// </summary>
    List<DecomposeChipItem> decomposeChipItemList = new List<DecomposeChipItem>();
    List<DecomposeChipItem> selectDecomposeChipList = new List<DecomposeChipItem>();

    public GameObject[] selectBtns;
    public UISprite[] selectSprites;
    public UISprite[] selectSpriteBgs;
    public UILabel[] selectLabs;

    public GameObject oneKeyAddBtn;
    public GameObject decomposeBtn;
    public GameObject shopBtn;

    public UILabel chipNumLab;
    public UILabel getSoulStoneNumLab;
    public UILabel haveSoulStoneNumLab;

    public UIScrollView scrollView;
    public UIGrid grid;
    public GameObject prefab;


    public DecomposeChipSubmit decomposeChipSubmit;


    /// <summary>
    /// When Lua takes over Start, only the base start runs and the C# Init is skipped.
    /// </summary>
    protected override void Start() {
        if (UseLua("Start")) {
            base.Start();
            return;
        }

        Init();
    }

    void Init() {
        if (UseLua("Init")) {
            return;
        }

        var itemProDic = DownLoadDataManager.Instance.itemProList;
        var heroDic = DownLoadDataManager.Instance.heroDic;
        List<ItemData> itemDataList = new List<ItemData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values);
        // Keeps only stacks whose item type is hero debris, then sorts them by the grade of the
        // hero each fragment belongs to, lowest first.
        List<ItemData> tempList = itemDataList.FindAll(o => { ItemType tItemType = (ItemType)itemProDic[o.tItemProID].tItemType; return tItemType == ItemType.ITEM_HERO_DEBRIS; });
        tempList.Sort((o, oo) => {
            var grade_o = (int)heroDic[itemProDic[o.tItemProID].tItemTypeValue].tGrade;
            var grade_oo = (int)heroDic[itemProDic[oo.tItemProID].tItemTypeValue].tGrade;
            return grade_o.CompareTo(grade_oo);

        });
        selectDecomposeChipList.Clear();
        decomposeChipItemList.Clear();
        // The grid is sized to the stack count before its children are read by index in the loop
        // below.
        GlobalCommonFunc.InitGridFunc(tempList.Count, grid, prefab);
        SpringPanel.Begin(scrollView.gameObject, Vector3.zero, 7);
        for (int i = 0; i < tempList.Count; i++) {
            DecomposeChipItem decomposeChip = grid.transform.GetChild(i).GetComponent<DecomposeChipItem>();
            decomposeChipItemList.Add(decomposeChip);
            decomposeChip.Init(tempList[i], this);
            // UseNull starts every cell with nothing chosen, which also hides its reduce button.
            decomposeChip.UseNull();
            decomposeChip.name = DownLoadDataManager.Instance.itemProList[tempList[i].tItemProID].GetProID().ToString();
        }


        RefreshSelect();

        for (int i = 0; i < selectBtns.Length; i++) {
            UIEventListener.Get(selectBtns[i]).onClick = OnClickSelect;
        }
        UIEventListener.Get(oneKeyAddBtn).onClick = OneKeyAddFunc;
        UIEventListener.Get(shopBtn).onClick = SkipToShop;
        UIEventListener.Get(decomposeBtn).onClick = DecomposeFunc;

        haveSoulStoneNumLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SOUL_STONE).ToString();

        // Rebuilding also closes the confirm panel, which matters when Init is reached from the
        // server reply.
        HideDecomposeSubmit();
    }

    void OnClickSelect(GameObject sender) {
        if (UseLua("OnClickSelect", sender)) {
            return;
        }

        int index = -1;
        for (int i = 0; i < selectBtns.Length; i++) {
            if (sender == selectBtns[i]) {
                index = i;
                break;
            }
        }
        if (index == -1) {
            return;
        }
        // The freed cell is reset to nothing chosen first. Removing from the middle then shifts
        // later selections down one slot.
        if (selectDecomposeChipList.Count > index) {
            selectDecomposeChipList[index].UseNull();
            selectDecomposeChipList.RemoveAt(index);
            RefreshSelect();
        }
    }

    void OneKeyAddFunc(GameObject sender) {
        if (UseLua("OneKeyAddFunc", sender)) {
            return;
        }

        //已经没有了
        if (decomposeChipItemList.Count <= 0) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("DecomposeChipManager_NoChip"));
            return;
        }

        bool oneKeyAdd = false;
        // Candidates are taken in grid order, so lower-grade fragments fill free slots first,
        // stopping once six are selected.
        for (int i = 0; i < decomposeChipItemList.Count; i++) {
            if (selectDecomposeChipList.Count < DecomposeChipManager.decomposeChipMaxNum) { //选取碎片数目小于一次分解最大个数
                if (!HaveSelect(decomposeChipItemList[i]) && CanOneKeySelect(decomposeChipItemList[i])) {
                    selectDecomposeChipList.Add(decomposeChipItemList[i]);
                    oneKeyAdd = true;
                }
            } else {
                break;
            }
        }

        bool oneKeyUpdate = false;
        // Every selected cell, newly added or already chosen, is set to use its whole stack.
        for (int i = 0; i < selectDecomposeChipList.Count; i++) {
            if (selectDecomposeChipList[i].UseAll()) {
                oneKeyUpdate = true;
            }
        }

        // A tip is shown only when nothing was added and no count changed. The tip says whether
        // the slots are full or whether no fragment qualifies.
        if (!oneKeyUpdate && !oneKeyAdd) {
            if (selectDecomposeChipList.Count >= DecomposeChipManager.decomposeChipMaxNum) {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("DecomposeChipManager_ChipIsMaxPleaseDec"));
            } else {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("DecomposeChipManager_NoOneKeyAddChip"));
            }
        } else {
            RefreshSelect();
        }
    }

    bool HaveSelect(DecomposeChipItem decomposeChipItem) {
        bool luaResult;
        if (UseLua("HaveSelect", out luaResult, decomposeChipItem)) {
            return luaResult;
        }

        for (int i = 0; i < selectDecomposeChipList.Count; i++) {
            // Compares item data references, so two cells count as the same selection only when
            // they wrap the same bag entry.
            if (selectDecomposeChipList[i].itemdata == decomposeChipItem.itemdata) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Excludes fragments of heroes whose grade icon is SS, and of owned heroes that already
    /// include the common troop type. Only the first owned hero with the matching pro id is
    /// checked. The Lua override is looked up under the name CanSelect.
    /// </summary>
    bool CanOneKeySelect(DecomposeChipItem decomposeChipItem) {
        bool luaResult;
        if (UseLua("CanSelect", out luaResult, decomposeChipItem)) {
            return luaResult;
        }

        bool haveTroop = false;
        bool isSSQuality = false;
        var itemData = decomposeChipItem.itemdata;
        var itemPro = DownLoadDataManager.Instance.itemProList[itemData.tItemProID];
        var heroPro = DownLoadDataManager.Instance.heroDic[itemPro.tItemTypeValue];
        var heroGradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)heroPro.tGrade];
        isSSQuality = heroGradePro.tStrHeroGradeIcon == "SS";
        //英雄已有兵种
        foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap) {
            if (item.Value.mHeroProId == heroPro.GetProID()) {
                if (TroopDataManager.HeroIncludedTroop(item.Value, TroopTypeEnum.TROOP_TYPE_COMMON)) {
                    haveTroop = true;
                }
                break;
            }
        }
        return !(haveTroop || isSSQuality);
    }

    void SkipToShop(GameObject sender) {
        if (UseLua("SkipToShop", sender)) {
            return;
        }

        ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_MATE, LobbyPopEnum.None, true, false);
    }

    void DecomposeFunc(GameObject sender) {
        if (UseLua("DecomposeFunc", sender)) {
            return;
        }

        if (selectDecomposeChipList.Count <= 0) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("DecomposeChipManager_PleaseAddChip"));
            return;
        }

        for (int i = 0; i < selectDecomposeChipList.Count; i++) {
            var itemPro = DownLoadDataManager.Instance.itemProList[selectDecomposeChipList[i].itemdata.tItemProID];
            var heroDebrisCombine = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[itemPro.tItemTypeValue];
            //分解得到SS品质要提示
            if ((int)DownLoadDataManager.Instance.heroDic[heroDebrisCombine.tHeroProId].tGrade == 4) {
                Action<GameObject> action = (obj) => {
                    TipsManager manager = obj.GetComponent<TipsManager>();
                    manager.Init(LabelDescManager.GetStr("IfDecomposeSSChip"), DecomposeSSSure, true, LabelDescManager.GetStr("IfDecomposeSSChipTittle"));
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_WindowTips, action, null);
                return;
            }
        }
        DecomposeSSSure();
    }

    void DecomposeSSSure() {
        decomposeChipSubmit.gameObject.SetActive(true);
        // The submit panel receives the live selection list rather than a copy.
        decomposeChipSubmit.Init(selectDecomposeChipList, this);
    }

    public void HideDecomposeSubmit() {
        if (UseLua("HideDecomposeSubmit")) {
            return;
        }

        decomposeChipSubmit.gameObject.SetActive(false);
    }


    public void SelectFunc(DecomposeChipItem decomposeChipItem) {
        if (UseLua("SelectFunc", decomposeChipItem)) {
            return;
        }

        // Clicking an unselected cell takes a free slot only if fewer than six are used. Clicking
        // a selected cell just chooses its whole stack again.
        if (!selectDecomposeChipList.Contains(decomposeChipItem)) {
            if (selectDecomposeChipList.Count < DecomposeChipManager.decomposeChipMaxNum) {
                selectDecomposeChipList.Add(decomposeChipItem);
                decomposeChipItem.UseAll();
                RefreshSelect();
            }
        } else {
            decomposeChipItem.UseAll();
            RefreshSelect();
        }
    }

    public void RemoveSelectDecomposeChip(DecomposeChipItem decomposeChipItem) {
        if (UseLua("RemoveSelectDecomposeChip", decomposeChipItem)) {
            return;
        }

        if (selectDecomposeChipList.Contains(decomposeChipItem)) {
            selectDecomposeChipList.Remove(decomposeChipItem);
        }
    }

    /// <summary>
    /// Slot i shows selection i with its chosen count. Slots after the last selection, up to six,
    /// are blanked.
    /// </summary>
    public void RefreshSelect() {
        if (UseLua("RefreshSelect")) {
            return;
        }

        for (int i = 0; i < selectDecomposeChipList.Count; i++) {
            var item = DownLoadDataManager.Instance.itemProList[selectDecomposeChipList[i].itemdata.tItemProID];
            KitBagAtlasManager.SetSprite(selectSprites[i], item.GetIcon());
            KitBagAtlasManager.SetSprite(selectSpriteBgs[i], item.GetBoundIcon());
            selectLabs[i].text = selectDecomposeChipList[i].UseNum().ToString();
        }
        for (int i = selectDecomposeChipList.Count; i < DecomposeChipManager.decomposeChipMaxNum; i++) {
            selectSprites[i].spriteName = string.Empty;
            selectSpriteBgs[i].spriteName = string.Empty;
            selectLabs[i].text = string.Empty;
        }
        RefreshChipAndSoulStone();
    }

    void RefreshChipAndSoulStone() {
        if (UseLua("RefreshChipAndSoulStone")) {
            return;
        }

        int chipNum = 0;
        int soulStone = 0;
        // Example: 2 chosen of a fragment worth 10 soul stones each, plus 3 of one worth 20, give
        // 5 fragments and 80 soul stones.
        for (int i = 0; i < selectDecomposeChipList.Count; i++) {
            int num = selectDecomposeChipList[i].UseNum();
            chipNum += num;
            var item = DownLoadDataManager.Instance.itemProList[selectDecomposeChipList[i].itemdata.tItemProID];
            var heroDebrisCombine = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[item.tItemTypeValue];
            soulStone += heroDebrisCombine.tSoulStoneNum * num;
        }
        chipNumLab.text = chipNum.ToString();
        getSoulStoneNumLab.text = soulStone.ToString();
    }

    #region 网络协议交互

    /// <summary>
    /// The packet handler is attached only while this screen is enabled.
    /// </summary>
    protected override void OnEnable() {
        if (UseLua("OnEnable")) {
            base.OnEnable();
            return;
        }

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable() {
        if (UseLua("OnDisable")) {
            base.OnDisable();
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode) {
        if (UseLua("OnReceive", opCode)) {
            return;
        }

        switch (opCode) {
            // On the decompose reply, the grid is rebuilt from the bag data, which drops all
            // selections and closes the submit panel.
            case Opcodes.HERO_DEBRIS_DECOMPOSE:
                GoodsDownManager.ShowDown(null, false);
                Init();
                break;
        }
    }
    #endregion
}
